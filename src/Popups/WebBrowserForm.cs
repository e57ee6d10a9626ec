using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DradeVik.Popups
{
    public partial class WebBrowserForm : Form
    {
		private string _Url;

		/// <summary>
		/// Writes into the WinINet cookie store, which the WebBrowser control reads, so the session
		/// cookie goes with its requests.
		/// </summary>
		[DllImport("wininet.dll", CharSet = CharSet.Auto, SetLastError = true)]
		public static extern bool InternetSetCookie(string lpszUrlName, string lbszCookieName, string lpszCookieData);       

		public WebBrowserForm()
        {
            InitializeComponent();
        }

		/// <summary>
		/// Display the browser form
		/// </summary>
		/// <param name="url">URL of the page to display</param>
		/// <param name="title">form title to display</param>
		/// <param name="width">form width</param>
		/// <param name="height">form height</param>
		public static void ShowEx(string url, string title,int width, int height)
		{
			// Modal: this returns only after the user closes the browser, and the form is then
			// disposed.
			using (var frm = new WebBrowserForm())
			{
				frm.Width = width;
				frm.Height = height;
				frm.Text = title;
				frm._Url = url;
				frm.ShowDialog();
			}
		}

		/// <summary>
		/// The cookie is written only when a session value was entered in the startup form.
		/// </summary>
		private void Navigate()
		{
			//If we have a session cookie value, set it
			if (!string.IsNullOrEmpty(Globals.QueryStringParams.SessionCookieValue))
			{
				// Set before Navigate so the first request already carries the cookie.
				InternetSetCookie(_Url, Globals.QueryStringParams.SessionCookieName, Globals.QueryStringParams.SessionCookieValue);
			}
			ctlWebBrowser.Navigate(_Url);

		}

		private void WebBrowserForm_Load(object sender, EventArgs e)
		{
			// The address box starts with the report URL. Editing it and pressing its button
			// navigates with the same session cookie.
			txtUrl.Text = _Url;
			Navigate();
		}

		private void txtUrl_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			// A typed address replaces _Url, so the cookie is set for that address too.
			_Url = txtUrl.Text;
			Navigate();
		}
	}
}
