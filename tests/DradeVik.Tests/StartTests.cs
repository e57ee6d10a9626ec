/*
 * Drives the startup dialog and the main window end to end on the live service. Ui.Run runs each
 * test on a UI thread, Ui.Get and Ui.Call reach private controls and handlers, Ui.OnDialog answers
 * the next dialog of a type, and Ui.Messages and Ui.MessageAnswer record and answer message boxes.
 * Each window is closed through its Cancel handler so its runsheet lock is released before another
 * test opens the same runsheet. Changes to globals and settings are put back in finally blocks.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using Xunit;

namespace DradeVik.Tests
{
	public class StartTests
	{
		[Fact]
		public void ActivationUriParametersReachTheGlobals()
		{
			var uri = new Uri("http://127.0.0.1:5080/DradeVik.application?rsid=1427&userid=981&domain=127.0.0.1:5080");
			// The activation query string supplies the runsheet id, the user id and the domain
			// through the shared globals.
			Globals.QueryStringParams.LoadQueryStringParams(MainForm.ParseQueryString(uri.Query));
			Assert.Equal(1427, Globals.QueryStringParams.RunsheetId);
			Assert.Equal(981, Globals.QueryStringParams.CurrentUserId);
			Assert.Equal("127.0.0.1:5080", Globals.QueryStringParams.DomainName);

			Ui.Run(() =>
			{
				// Id -1 opens an unsaved runsheet, and the data keeps -1 until a save.
				MainForm form = Ui.OpenMainForm(-1);
				Assert.Equal("New Runsheet", Ui.Get<Control>(form, "lblRunsheetNo").Text);
				Assert.Equal(-1, Ui.Data(form).RunsheetId);
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);
			});
			Ui.Run(() =>
			{
				// The handler is registered before the window opens, so the startup dialog that id
				// 0 brings up is answered with New.
				Ui.OnDialog<StartupForm>(f => Ui.Call(f, "btnNewRunsheet_Click", null, EventArgs.Empty));
				Ui.Activate(0, 979);
				var form = new MainForm();
				form.Show();
				Ui.WaitForLoad(form);
				Assert.Equal("New Runsheet", form.Text);
			});
		}

		[Fact]
		public void StartupDialogChoices()
		{
			Ui.Run(() =>
			{
				bool refusedZero = false;
				Ui.OnDialog<StartupForm>(f =>
				{
					// Id 0 must be refused, leaving the dialog result None so the dialog stays
					// open.
					Ui.Get<TextEdit>(f, "txtRunsheetId").EditValue = 0;
					Ui.Call(f, "btnOpenRunsheet_Click", null, EventArgs.Empty);
					refusedZero = f.DialogResult == DialogResult.None;
					Ui.Get<TextEdit>(f, "txtRunsheetId").EditValue = 1426;
					Ui.Get<TextEdit>(f, "txtUserId").EditValue = 981;
					// The session value is typed into the editor's inner text box, and the dialog
					// passes it on to the globals.
					Ui.Get<TextBox>(Ui.Get<TextEdit>(f, "txtSession"), "Box").Text = "sess-42";
					Ui.Call(f, "btnOpenRunsheet_Click", null, EventArgs.Empty);
				});
				int runsheetId, userId;
				Assert.Equal(StartupForm.StatupFormResult.Open, StartupForm.ShowEx(out runsheetId, out userId));
				Assert.True(refusedZero);
				Assert.Equal(1426, runsheetId);
				Assert.Equal(981, userId);
				Assert.Equal("sess-42", Globals.QueryStringParams.SessionCookieValue);
				// Cleared so that later tests do not carry the session value.
				Globals.QueryStringParams.SessionCookieValue = null;

				Ui.OnDialog<StartupForm>(f => Ui.Call(f, "btnNewRunsheet_Click", null, EventArgs.Empty));
				Assert.Equal(StartupForm.StatupFormResult.New, StartupForm.ShowEx(out runsheetId, out userId));
				// New returns -1 as the runsheet id, and a closed dialog returns Cancel with 0.
				Assert.Equal(-1, runsheetId);

				Ui.OnDialog<StartupForm>(f => f.Close());
				Assert.Equal(StartupForm.StatupFormResult.Cancel, StartupForm.ShowEx(out runsheetId, out userId));
				Assert.Equal(0, runsheetId);
			});
		}

		[Fact]
		public void WindowShowsTheRunsheetAndAnUnknownIdSaysSo()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				Assert.Equal("Runsheet #1426", form.Text);
				// The state, region and district combos show names resolved from the stored ids of
				// runsheet 1426.
				Assert.Equal("New South Wales", Ui.Get<LookUpEdit>(form, "cboState").Text);
				Assert.Equal("Sydney West", Ui.Get<LookUpEdit>(form, "cboRegion").Text);
				Assert.Equal("Parramatta", Ui.Get<LookUpEdit>(form, "cboDistrict").Text);
				Assert.Equal(new DateTime(2024, 3, 4), Ui.Get<DateEdit>(form, "dteWeekCommencing").DateTime);
				Assert.NotEqual(string.Empty, Ui.Get<LookUpEdit>(form, "cboStatus").Text);
				Runsheet runsheet = Ui.Sheet(form);
				Assert.Equal(3, runsheet.vgdJobs.RecordCount);
				Assert.Equal(12, runsheet.gvTerritories.RowCount);
				Assert.EndsWith("% completed", Ui.Get<Control>(form, "lblDistCompl").Text);
				// Matches both "Locked by" and "locked by", so either lock holder passes.
				Assert.Contains("ocked by", Ui.Get<Control>(form, "lblLockStatus").Text);
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);

				// An id the service does not know is reported in a message instead of opening a
				// window.
				Ui.Activate(987654, 979);
				new MainForm().Show();
				Ui.WaitFor(() => Ui.Messages.Count > 0);
				Assert.Equal("Runsheet 987654 not found.", Ui.Messages[0]);

				// A load the service refuses is reported, not thrown.
				Properties.Settings.Default["WS_UserPass"] = "wrong";
				try
				{
					Ui.Activate(1426, 979);
					new MainForm().Show();
					Ui.WaitFor(() => Ui.Messages.Count > 1);
					// The second message is checked because the first is the not-found message
					// above.
					Assert.StartsWith("Unable to load Runsheet: ", Ui.Messages[1]);
				}
				finally { Properties.Settings.Default.Reload(); }
			});
		}

		/// <summary>Fills a new runsheet's header in district Newcastle and saves it; returns its number.</summary>
		private static int CreateRunsheet(MainForm form, DateTime week)
		{
			Ui.Get<LookUpEdit>(form, "cboState").EditValue = 1;
			Ui.Get<LookUpEdit>(form, "cboRegion").EditValue = 11;
			Ui.Get<LookUpEdit>(form, "cboDistrict").EditValue = 102;
			Ui.Get<DateEdit>(form, "dteWeekCommencing").EditValue = week;
			Ui.Get<LookUpEdit>(form, "cboStatus").EditValue = 1;
			// Earlier messages are cleared so Single sees only the message from this save.
			Ui.Messages.Clear();
			Ui.Call(form, "barBtnSave_ItemClick", null, null);
			int id = Ui.Data(form).RunsheetId;
			// The message holds the number the service assigned.
			Assert.Equal("New Runsheet created.  Runsheet number " + id, Ui.Messages.Single());
			return id;
		}

		[Fact]
		public void NewRunsheetListsFollowEachOtherAndSaveCreatesIt()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(-1);
				// Reads the id column of a combo's data source, so the lists can be checked after
				// each choice above them.
				Func<string, string, int[]> ids = (combo, column) => ((DataTable)Ui.Get<LookUpEdit>(form, combo).Properties.DataSource)
					.Rows.Cast<DataRow>().Select(r => Convert.ToInt32(r[column])).ToArray();
				Ui.Get<LookUpEdit>(form, "cboState").EditValue = 1;
				// Choosing state 1 narrows the regions to 10 and 11, and region 11 narrows the
				// districts to 102.
				Assert.Equal(new[] { 10, 11 }, ids("cboRegion", "RegionID"));
				Ui.Get<LookUpEdit>(form, "cboRegion").EditValue = 11;
				Assert.Equal(new[] { 102 }, ids("cboDistrict", "DistrictID"));
				Ui.Get<LookUpEdit>(form, "cboDistrict").EditValue = 102;
				RunsheetData data = Ui.Data(form);
				// Choosing the district loads its agents and warehouses.
				Assert.Contains(data.DistAgentList.Rows.Cast<DataRow>(), r => Convert.ToString(r["UserID"]) == "511");
				Assert.Contains(data.WarehouseList.Rows.Cast<DataRow>(), r => Convert.ToString(r["WarehouseID"]) == "3");

				DateEdit week = Ui.Get<DateEdit>(form, "dteWeekCommencing");
				// A Tuesday typed into the date editor fails validation, shows the Monday message
				// and clears the value.
				Ui.Get<TextBox>(week, "Box").Text = new DateTime(2024, 3, 5).ToShortDateString();
				Assert.False(week.DoValidate());
				Assert.Equal("The Week Commencing date MUST be a Monday", Ui.Messages.Single());
				Assert.Null(week.EditValue);

				int id = CreateRunsheet(form, new DateTime(2024, 3, 4));
				// The new number has to be above 1427, the highest runsheet the service already
				// holds for these tests.
				Assert.True(id > 1427);
				Assert.Equal(id.ToString(), Ui.Get<Control>(form, "lblRunsheetNo").Text);
				// Saving a new runsheet locks it for its creator.
				Assert.Equal("Runsheet locked by you", Ui.Get<Control>(form, "lblLockStatus").Text);
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);
			});
		}

		[Fact]
		public void SaveValidatesAndWhatWasSavedComesBack()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(-1);
				Ui.Call(form, "barBtnSave_ItemClick", null, null);
				// An empty header gives one message naming the five missing fields on separate
				// lines.
				string[] missing = Ui.Messages.Single().Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
				Assert.Equal(new[] { "You must select a State", "You must select a Region", "You must select a District",
					"You must select a Week Commencing", "You must select a Status" }, missing);

				int id = CreateRunsheet(form, new DateTime(2024, 3, 11));
				// Changes the status to 2 on the saved runsheet; it reads back later as "Booked".
				Ui.Get<LookUpEdit>(form, "cboStatus").EditValue = 2;
				Ui.Call(form, "barBtnSave_ItemClick", null, null);
				Assert.Equal("Runsheet saved", Ui.Get<Control>(form, "lblMsgPanelMessage").Text);
				Assert.True(Ui.Get<Control>(form, "pnlMsg").Visible);

				// A save the service refuses (an unknown status) stops the print after it and keeps the window and its lock.
				Ui.Get<LookUpEdit>(form, "cboStatus").EditValue = 99;
				bool printed = false;
				Ui.OnDialog<Popups.WebBrowserForm>(f => { printed = true; f.DialogResult = DialogResult.Cancel; });
				Ui.Call(form, "barBtnPrintDeliveryManifest_ItemClick", null, null);
				Ui.Call(form, "barBtnSaveAndClose_ItemClick", null, null);
				Assert.False(printed);
				// Each of the two actions adds its own failure message.
				Assert.Equal(new[] { "Unable to save Runsheet", "Unable to save Runsheet" }, Ui.Messages.Skip(Ui.Messages.Count - 2));
				// The failed save-and-close leaves the window and its lock in place.
				Assert.Equal(RunsheetLockManager.RunsheetLockStatus.LockedByCurrentUser, Ui.Get<RunsheetLockManager>(form, "_LockManager").LockStatus);
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);

				form = Ui.OpenMainForm(id);
				Assert.Equal("Booked", Ui.Get<LookUpEdit>(form, "cboStatus").Text);
				Assert.Equal("Newcastle", Ui.Get<LookUpEdit>(form, "cboDistrict").Text);
				Assert.Equal(new DateTime(2024, 3, 11), Ui.Get<DateEdit>(form, "dteWeekCommencing").DateTime);
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);
			});
		}

		[Fact]
		public void SecondUserSeesTheLock()
		{
			// The current user is saved here and restored in the finally block, because the test
			// switches users.
			int user = Globals.QueryStringParams.CurrentUserId;
			Ui.Run(() =>
			{
				try
				{
					Globals.QueryStringParams.CurrentUserId = 979;
					MainForm first = Ui.OpenMainForm(-1);
					int id = CreateRunsheet(first, new DateTime(2024, 3, 18));

					Globals.QueryStringParams.CurrentUserId = 980;
					MainForm second = Ui.OpenMainForm(id);
					// The second user is told who holds the lock and cannot save.
					Assert.Equal("Runsheet is locked by Dana Whitfield", Ui.Messages.Last());
					Assert.Equal("Locked by Dana Whitfield (changes cannot be saved)", Ui.Get<Control>(second, "lblLockStatus").Text);
					Assert.False(Ui.Get<DevExpress.XtraBars.BarItem>(second, "barBtnSave").Enabled);
					// Disposed without Cancel because this window never held the lock.
					second.Dispose();

					// Cancelling the first window releases the lock, so the next open gets it.
					Ui.Call(first, "barBtnCancel_ItemClick", null, null);
					MainForm third = Ui.OpenMainForm(id);
					Assert.Equal("Runsheet locked by you", Ui.Get<Control>(third, "lblLockStatus").Text);
					Ui.Call(third, "barBtnCancel_ItemClick", null, null);
				}
				finally { Globals.QueryStringParams.CurrentUserId = user; }
			});
		}

		[Fact]
		public void ShowButtonsToggleTheirBands()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				Runsheet runsheet = Ui.Sheet(form);
				foreach (string name in new[] { "Agent", "Stock", "Supervision", "Payment" })
				{
					// The buttons are named in the plural only for Agents.
					var button = Ui.Get<CheckButton>(form, "chkbShow" + (name == "Agent" ? "Agents" : name));
					var band = Ui.Get<DevExpress.XtraGrid.Views.BandedGrid.GridBand>(runsheet, "band" + name);
					// Every band starts visible with its button checked; unchecking hides the band
					// and clears the bold font.
					Assert.True(button.Checked && band.Visible);
					button.Checked = false;
					Assert.False(band.Visible);
					Assert.False(button.Font.Bold);
					button.Checked = true;
					Assert.True(band.Visible);
					Assert.True(button.Font.Bold);
				}
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);
			});
		}

		[Fact]
		public void RefreshAsksAndReloads()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(1426);
				RunsheetData before = Ui.Data(form);
				Runsheet runsheet = Ui.Sheet(form);
				// The first job's column of the jobs grid stands above job 101's volume column, the first.
				Action aligned = () =>
				{
					var volume = runsheet.gvTerritories.Columns.Cast<GridColumn>().First(c => Convert.ToString(c.Tag) == "VOLUME_COLUMN_JOBID_101");
					Point cell = runsheet.gvTerritories.GetViewInfo().GetGridCellInfo(0, volume).Bounds.Location;
					Assert.InRange(runsheet.vgdJobs.PointToScreen(Point.Empty).X - runsheet.gvTerritories.GridControl.PointToScreen(cell).X, 0, 4);
				};
				aligned();
				DataGridView table = Ui.Get<DataGridView>(runsheet.gvTerritories.GridControl, "Table");
				// The user scrolls a column or two to the right, then to the far right.
				table.CurrentCell = table[table.DisplayedColumnCount(false), 0];
				Application.DoEvents();
				aligned();
				table.CurrentCell = table[table.ColumnCount - 1, 0];
				Application.DoEvents();
				// Declining the warning keeps the same data object, so nothing is reloaded.
				Ui.MessageAnswer = DialogResult.No;
				Ui.Call(runsheet, "btnRefresh_Click", null, EventArgs.Empty);
				Assert.Same(before, Ui.Data(form));

				Ui.MessageAnswer = DialogResult.Yes;
				Ui.Call(runsheet, "btnRefresh_Click", null, EventArgs.Empty);
				// Waits until the reload has replaced the data captured before.
				Ui.WaitForLoad(form, before);
				Assert.Contains(Ui.Messages, m => m.StartsWith("Refreshing the Runsheet will overwrite any unsaved changes."));
				Assert.Equal(12, runsheet.gvTerritories.RowCount);
				Assert.Equal(3, runsheet.vgdJobs.RecordCount);
				// Alignment has to hold again after the grids are rebuilt.
				aligned();
				// Answers any message shown while the window closes.
				Ui.MessageAnswer = DialogResult.OK;
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);
			});
		}

		[Fact]
		public void AlertsAreCountedAndNotesAreSaved()
		{
			Ui.Run(() =>
			{
				MainForm form = Ui.OpenMainForm(-1);
				int id = CreateRunsheet(form, new DateTime(2024, 3, 25));
				int count;
				string alerts;
				Ui.Data(form).GetAlerts(out count, out alerts);
				// The caption is "Alerts" when there are none and "Alerts (n)" otherwise.
				Assert.Equal(count == 0 ? "Alerts" : string.Format("Alerts ({0})", count), Ui.Get<Control>(form, "dpnlAlerts").Text);

				Ui.Get<NotesControl>(form, "ctlNotes").Html = "<p>Call <b>Beresfield</b> first.</p>";
				Ui.Call(form, "barBtnSave_ItemClick", null, null);
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);

				form = Ui.OpenMainForm(id);
				string notes = Ui.Get<NotesControl>(form, "ctlNotes").Html;
				Assert.Contains("Beresfield", notes);
				// Only "bold" is required because the reloaded HTML need not match the saved
				// markup exactly.
				Assert.Contains("bold", notes);
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);

				form = Ui.OpenMainForm(1426);
				Ui.Data(form).GetAlerts(out count, out alerts);
				Assert.True(count > 0);
				// Runsheet 1426 has alerts, so its caption shows the count and the memo is not
				// empty.
				Assert.Equal(string.Format("Alerts ({0})", count), Ui.Get<Control>(form, "dpnlAlerts").Text);
				Assert.NotEqual(string.Empty, Ui.Get<Control>(form, "mmoAlerts").Text);
				Ui.Call(form, "barBtnCancel_ItemClick", null, null);
			});
		}
	}
}
