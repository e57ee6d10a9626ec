/*
 * Holds process-wide startup state in a single QueryStringParameters instance, which Globals'
 * static constructor creates and every caller then shares. LoadQueryStringParams fills it from an
 * activation query string, layered on top of the saved user id. The user id can also be written
 * back to application settings. RunsheetUser is a plain read-only record of a user's id and names.
 */
using System;
using System.ServiceModel;

namespace DradeVik
{
	public class Globals
	{
		static Globals()
		{
			_QueryStringParams = new QueryStringParameters();
		}

		private static QueryStringParameters _QueryStringParams;
		public static QueryStringParameters QueryStringParams
		{
			get { return _QueryStringParams; }
		}
	}

	public class QueryStringParameters
	{
		/// <summary>
		/// The value stays -1 when no rsid is supplied, and MainForm treats that as a request for a
		/// new runsheet.
		/// </summary>
		private int _RunsheetId = -1;
		public int RunsheetId { get { return _RunsheetId; } }

		private int _CurrentUserId;
		public int CurrentUserId
		{
			get { return _CurrentUserId; }
			// Assigning through the property also saves the id to user settings, while
			// SetCurrentUserId(int) changes it only in memory.
			set { SetCurrentUserId(value, true); }
		}
		public void SetCurrentUserId(int currentUserId)
		{
			SetCurrentUserId(currentUserId, false);
		}
		public void SetCurrentUserId(int currentUserId, bool save)
		{
			_CurrentUserId = currentUserId;
			if (save)
				Properties.Settings.Default.CurrentUserId = _CurrentUserId;
		}

		public string _DomainName;
		public string DomainName { get { return _DomainName; } }

		/// <summary>
		/// The web site's session cookie, sent with the browser window's requests.
		/// </summary>
		public string SessionCookieName { get { return "ASP.NET_SessionId"; } }
		public string SessionCookieValue { get; set; }

		public void LoadQueryStringParams(System.Collections.Specialized.NameValueCollection qstrings)
		{
			if (qstrings == null) qstrings = new System.Collections.Specialized.NameValueCollection();

			// The saved id is applied first, so a userid in the query overrides it for this run
			// without being saved. For example, a saved 1 with userid=196 gives CurrentUserId 196,
			// and the setting stays 1.
			SetCurrentUserId(Properties.Settings.Default.CurrentUserId);
			if (qstrings.Keys.Count > 0)
			{
				if (qstrings["rsid"] != null) _RunsheetId = System.Convert.ToInt32(qstrings["rsid"]);
				if (qstrings["userid"] != null) SetCurrentUserId(System.Convert.ToInt32(qstrings["userid"]));
				if (qstrings["domain"] != null) _DomainName = qstrings["domain"];
			}
		}
	}

	/// <summary>
	/// A user of the distribution system, as listed among the managers.
	/// </summary>
	public class RunsheetUser
	{
		public RunsheetUser(int userId, string firstName, string lastName)
		{
			UserID = userId;
			FirstName = firstName;
			LastName = lastName;
		}

		public int UserID { get; private set; }
		public string FirstName { get; private set; }
		public string LastName { get; private set; }

		/// <summary>
		/// "First Last"; empty for the blank user.
		/// </summary>
		public string FullName { get { return string.Format("{0} {1}", FirstName, LastName).Trim(); } }
	}
}
