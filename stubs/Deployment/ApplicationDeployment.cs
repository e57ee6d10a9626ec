// Stand-in for ClickOnce's ApplicationDeployment: the activation URI is the program's first command-line argument.
using System.Reflection;

namespace System.Deployment.Application
{
	public sealed class ApplicationDeployment
	{
		private static readonly Uri Activation = GetActivationUri();

		private static Uri GetActivationUri()
		{
			string[] args = Environment.GetCommandLineArgs();
			Uri uri;
			// Reads the activation URI from the first command-line argument; ClickOnce takes it
			// from the launch URL.
			if (args.Length > 1 && Uri.TryCreate(args[1], UriKind.Absolute, out uri) && uri.Scheme.StartsWith("http"))
				return uri;
			return null;
		}

		private ApplicationDeployment() { }

		public static bool IsNetworkDeployed { get { return Activation != null; } }

		public static ApplicationDeployment CurrentDeployment
		{
			get
			{
				if (Activation == null) throw new InvalidOperationException("Application is not network deployed.");
				return new ApplicationDeployment();
			}
		}

		public Uri ActivationUri { get { return Activation; } }

		public Version CurrentVersion { get { return Assembly.GetEntryAssembly().GetName().Version; } }
	}
}
