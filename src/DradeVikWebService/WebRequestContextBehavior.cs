using System;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Threading;

namespace DradeVik.DradeVikWebService
{
	/// <summary>
	/// Under Mono a web service call made on the window thread never returns: the web request waits
	/// for a completion that is posted to the window thread's synchronization context, which is the
	/// thread that waits. App.config adds this behaviour to the client endpoint, so each call runs
	/// without that context and gets it back with the reply.
	/// </summary>
	public class WebRequestContextBehavior : BehaviorExtensionElement, IEndpointBehavior, IClientMessageInspector
	{
		[ThreadStatic] private static SynchronizationContext _Saved;
		[ThreadStatic] private static bool _Cleared;

		public override Type BehaviorType { get { return GetType(); } }
		protected override object CreateBehavior() { return this; }

		public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime) { clientRuntime.MessageInspectors.Add(this); }
		public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
		public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
		public void Validate(ServiceEndpoint endpoint) { }

		public object BeforeSendRequest(ref Message request, System.ServiceModel.IClientChannel channel)
		{
			// A call that failed never got its reply; its saved context is still the one to restore.
			if (!_Cleared) { _Saved = SynchronizationContext.Current; _Cleared = true; }
			SynchronizationContext.SetSynchronizationContext(null);
			return null;
		}

		public void AfterReceiveReply(ref Message reply, object correlationState)
		{
			SynchronizationContext.SetSynchronizationContext(_Saved);
			_Cleared = false;
		}
	}
}
