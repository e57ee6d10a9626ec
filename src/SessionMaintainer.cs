using System;
using System.Net;
using System.Threading;

namespace DradeVik
{
	/// <summary>
	/// Keeps the web site's session alive while the program runs by requesting one of its pages,
	/// with the session cookie, at an interval on a background timer.
	/// </summary>
	public class SessionMaintainer
	{
		private const int Interval = 300000;
		private Timer _Timer;

		public void Start()
		{
			if (_Timer == null)
				_Timer = new Timer(KeepAlive, null, Interval, Interval);
		}

		private void KeepAlive(object state)
		{
			QueryStringParameters qs = Globals.QueryStringParams;
			if (string.IsNullOrEmpty(qs.DomainName)) return;

			try
			{
				HttpWebRequest request = (HttpWebRequest)WebRequest.Create(string.Format("http://{0}/Default.aspx", qs.DomainName));
				request.Timeout = 30000;
				if (!string.IsNullOrEmpty(qs.SessionCookieValue))
					request.Headers[HttpRequestHeader.Cookie] = qs.SessionCookieName + "=" + qs.SessionCookieValue;
				using (request.GetResponse()) { }
			}
			catch (Exception)
			{
				// The next tick tries again.
			}
		}
	}
}
