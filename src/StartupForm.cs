/*
 * Modal dialog that picks a new runsheet, opens an existing one by number, or cancels, and also
 * reports the typed user id. Closing it without pressing a button leaves the result at Cancel.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DradeVik
{
    public partial class StartupForm : DevExpress.XtraEditors.XtraForm
    {
		public enum StatupFormResult
		{
			New,
			Open,
			Cancel,
		}
		private StatupFormResult _StatupFormResult = StatupFormResult.Cancel;
		private int _RunsheetId = 0;
		public StartupForm()
        {
            InitializeComponent();
        }
		public static StatupFormResult ShowEx(out int runsheetId ,out int userId)
		{

			using (var frm = new StartupForm())
			{
				frm.ShowDialog();
				// Both ids are read after the dialog closes, whatever the result, and Cancel
				// leaves the runsheet id at 0.
				userId = Convert.ToInt32(frm.txtUserId.EditValue);
				runsheetId = frm._RunsheetId;
				return frm._StatupFormResult;
			}
		}

		private void btnNewRunsheet_Click(object sender, EventArgs e)
		{
			_StatupFormResult = StatupFormResult.New;
			_RunsheetId = -1;
			DialogResult = DialogResult.OK;
		}

		private void btnOpenRunsheet_Click(object sender, EventArgs e)
		{
			//Don't allow RunsheetId = 0
			if (Convert.ToInt32(txtRunsheetId.EditValue)==0) return;

			_StatupFormResult = StatupFormResult.Open;
			_RunsheetId = Convert.ToInt32(txtRunsheetId.EditValue);

			//If we have a value in the Session box, store it
			if (!string.IsNullOrWhiteSpace(txtSession.Text))
			{
				// The session value is kept in the shared parameters, where WebBrowserForm sets it
				// as the site's session cookie before navigating.
				Globals.QueryStringParams.SessionCookieValue = txtSession.Text;
			}

			DialogResult = DialogResult.OK;
		}
	}

}
