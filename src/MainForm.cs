/*
 * Main runsheet editing window. On load it reads the activation-URI query parameters into Globals,
 * then either loads a runsheet directly or, once shown, asks StartupForm what to open. Loading
 * runs on a BackgroundWorker that builds a RunsheetData; on completion the form binds its lookups
 * and the Runsheet control. It then asks the RunsheetLockManager for a lock, whose events decide
 * whether saving stays enabled. Carry-forward and web report printing save first through
 * SaveBeforeOperation. The Excel export writes a header, the job grid and the territory grid into
 * one worksheet from what the controls currently show.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace DradeVik
{
	public partial class MainForm : Form
	{
		/// <summary>
		/// This stays true only when the query gives a runsheet id that is neither -1 nor positive,
		/// such as rsid=0; MainForm_Shown then asks the user instead.
		/// </summary>
		private bool _ShowStartupForm = true;
		private SessionMaintainer _SessionMaintainer;
		private RunsheetData _RunsheetData;
		/// <summary>
		/// Created on the first LoadData and reused by every later load, including ReloadRunsheet.
		/// </summary>
		private BackgroundWorker _WorkerThread;
		/// <summary>
		/// Created once, with the first runsheet id loaded. A new runsheet's id is passed to it
		/// later through ChangeRunsheetId.
		/// </summary>
		private RunsheetLockManager _LockManager;

		public MainForm()
		{
			InitializeComponent();
		}

		private void MainForm_Load(object sender, EventArgs e)
		{
			this.lblVersionNumber.Text = GetApplicationVersionNumber();
			// Inputs stay disabled until the first load completes, which may only start after
			// Shown if the startup form is needed.
			ToggleControlsEnabledState(false);

			Globals.QueryStringParams.LoadQueryStringParams(GetQueryStringParameters());
			
			// With no rsid the id keeps its default of -1, so a plain launch goes straight to a
			// new runsheet.
			if (Globals.QueryStringParams.RunsheetId == -1)
			{
				_ShowStartupForm = false;
				LoadData(-1);
			}
			else if (Globals.QueryStringParams.RunsheetId > 0)
			{
				_ShowStartupForm = false;
				LoadData(Globals.QueryStringParams.RunsheetId);
			}

			_SessionMaintainer = new SessionMaintainer();
			_SessionMaintainer.Start();
		}

		private void MainForm_Shown(object sender, EventArgs e)
		{
			if (!_ShowStartupForm) return;

			// These starting values are overwritten by the out parameters.
			int userId = 1;
			int runsheetId = 0;

			StartupForm.StatupFormResult result = StartupForm.ShowEx(out runsheetId, out userId);

			// The property setter also saves this id to user settings, so it becomes the default
			// on the next launch.
			Globals.QueryStringParams.CurrentUserId = userId;

			// runsheetId may have been changed by the startup form
			switch (result)
			{
				case StartupForm.StatupFormResult.New:
					LoadData(-1);
					break;
				case StartupForm.StatupFormResult.Open:
					LoadData(runsheetId);
					break;
				case StartupForm.StatupFormResult.Cancel:
					// Ends the UI thread's message loop without loading any runsheet.
					Application.ExitThread();
					break;
			}
		}

		#region Loading Runsheet

		/// <summary>
		/// Inputs are disabled while the panel shows and re-enabled when it hides. The panel is
		/// centred with integer division: a client 1073 wide and a panel 200 wide give Left = 536 -
		/// 100 = 436.
		/// </summary>
		public void ToggleLoadingPanel(bool show, string message)
		{
			ToggleControlsEnabledState(!show);

			lblLoadingMessage.Text = message;
			pnlLoading.Left = this.ClientRectangle.Width / 2 - pnlLoading.Width / 2;
			pnlLoading.Top = this.ClientRectangle.Height / 2 - pnlLoading.Height / 2;
			pnlLoading.Visible = show;
		}

		private void ToggleControlsEnabledState(bool enabled)
		{
			// pnlTopControls holds all the header lookups, so disabling it covers state, region,
			// district, week and status at once.
			pnlTopControls.Enabled = enabled;
			ctlRunsheet.Enabled = enabled;
			barBtnSaveAndClose.Enabled = enabled;
			barBtnSave.Enabled = enabled;
			barBtnCancel.Enabled = enabled;
			barBtnTools.Enabled = enabled;
			barBtnPrint.Enabled = enabled;
			hideContainerLeft.Enabled = enabled; // Contains notes & alerts panels
		}

		// Accepts query string variables from the activation URI, e.g. ?rsid=123&userid=196&domain=runsheet.example
		private System.Collections.Specialized.NameValueCollection GetQueryStringParameters()
		{
			// Outside a ClickOnce network deployment there is no activation URI, so an empty
			// collection is returned and only the saved user id applies.
			System.Collections.Specialized.NameValueCollection result = new System.Collections.Specialized.NameValueCollection();
			if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
			{
				string query = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.ActivationUri.Query;
				result = ParseQueryString(query);
			}
			return result;
		}

		/// <summary>
		/// The string is split on '&amp;' and then on '=': "?rsid=123&amp;userid=196" gives
		/// rsid→123 and userid→196. A piece without exactly one '=' is kept with an empty value, so
		/// "a=b=c" becomes a→"". Values are not URL-decoded, and an empty input yields one entry
		/// with an empty name.
		/// </summary>
		public static System.Collections.Specialized.NameValueCollection ParseQueryString(string s)
		{
			System.Collections.Specialized.NameValueCollection querystrings = new System.Collections.Specialized.NameValueCollection();

			// Everything up to and including the first '?' is dropped, and a string with no '?' is
			// parsed whole.
			if (s.Contains("?"))
			{
				s = s.Substring(s.IndexOf('?') + 1);
			}

			foreach (string name in System.Text.RegularExpressions.Regex.Split(s, "&"))
			{
				string[] components = System.Text.RegularExpressions.Regex.Split(name, "=");
				if (components.Length == 2)
				{
					querystrings.Add(components[0], components[1]);
				}
				else
				{
					querystrings.Add(components[0], string.Empty);
				}
			}

			return querystrings;
		}

		#endregion

		private void SetCompletionPercentages()
		{
			int distCompl = 0;
			int superCompl = 0;
			_RunsheetData.GetCompletionPercentages(out distCompl, out superCompl);
			// These label texts are also copied into the Excel header rows.
			lblDistCompl.Text = string.Format("{0}% completed", distCompl);
			lblSuperCompl.Text = string.Format("{0}% completed", superCompl);
		}
		
		private void dteWeekCommencing_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			// A cleared date converts to DateTime.MinValue, which falls on a Monday, so clearing
			// passes here and ValidateControlsBeforeSave reports the missing week instead. Setting
			// e.Cancel keeps the previous date.
			if (Convert.ToDateTime(e.NewValue).DayOfWeek != DayOfWeek.Monday)
			{
				MessageBox.Show("The Week Commencing date MUST be a Monday", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
				e.Cancel = true;
			}
		}

		private void ValidateComboEnabledStates()
		{
			// Once the runsheet has any job, its location can no longer change. JobRemoved re-runs
			// this check, so removing the last job unlocks the lookups.
			cboState.Properties.ReadOnly = _RunsheetData.JobList.Count > 0;
			cboRegion.Properties.ReadOnly = _RunsheetData.JobList.Count > 0;
			cboDistrict.Properties.ReadOnly = _RunsheetData.JobList.Count > 0; 
		}

		private bool ValidateControlsBeforeSave()
		{
			StringBuilder msg = new StringBuilder();
			// Convert.ToInt32 turns a null EditValue into 0, so an empty lookup counts as not
			// selected. Every missing field is collected and shown in one message.
			if (Convert.ToInt32(cboState.EditValue) == 0)
				msg.AppendLine("You must select a State");
			if (Convert.ToInt32(cboRegion.EditValue) == 0)
				msg.AppendLine("You must select a Region");
			if (Convert.ToInt32(cboDistrict.EditValue) == 0)
				msg.AppendLine("You must select a District");
			if (dteWeekCommencing.EditValue == null)
				msg.AppendLine("You must select a Week Commencing");
			if (Convert.ToInt32(cboStatus.EditValue) == 0)
				msg.AppendLine("You must select a Status");

			if (msg.ToString().Trim() != string.Empty)
			{
				MessageBox.Show(msg.ToString(), string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			else
			{
				return true;
			}
		}
		
		/// <summary>
		/// Centred the same way as the loading panel; tmrMessagePanel, with its 2000 ms interval,
		/// hides it on the first tick.
		/// </summary>
		private void ShowQuickMessage(string message)
		{
			lblMsgPanelMessage.Text = message;
			pnlMsg.Left = this.ClientRectangle.Width / 2 - pnlMsg.Width / 2;
			pnlMsg.Top = this.ClientRectangle.Height / 2 - pnlMsg.Height / 2;
			pnlMsg.Visible = true;
			tmrMessagePanel.Start();
		}

		private void tmrMessagePanel_Tick(object sender, EventArgs e)
		{
			pnlMsg.Visible = false;
			// Stopping the timer here makes each message a single two-second flash.
			tmrMessagePanel.Stop();
		}

		private static string GetApplicationVersionNumber()
		{
			if (System.Deployment.Application.ApplicationDeployment.IsNetworkDeployed)
			{
				Version current = System.Deployment.Application.ApplicationDeployment.CurrentDeployment.CurrentVersion;
				return string.Format("Version: v{0}.{1}.{2}.{3}", current.Major, current.Minor, current.Build, current.Revision);
			}
			else
				return "Version: Dev";
		}


		private void barBtnCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Discards unsaved edits: the lock is released and the UI thread ends without saving.
			_LockManager.ReleaseLock();
			Application.ExitThread();
		}

		#region Show columns checkbox events

		private void chkbShowAgents_CheckedChanged(object sender, EventArgs e)
		{
			ctlRunsheet.ShowAgentColumns = chkbShowAgents.Checked;
			// Bold marks a shown column group, and the same Checked states feed the "Showing" row
			// of the Excel header.
			chkbShowAgents.Font = new Font(chkbShowAgents.Font, (chkbShowAgents.Checked ? FontStyle.Bold : FontStyle.Regular));
		}

		private void chkbShowStock_CheckedChanged(object sender, EventArgs e)
		{
			ctlRunsheet.ShowStockColumns = chkbShowStock.Checked;
			chkbShowStock.Font = new Font(chkbShowStock.Font, (chkbShowStock.Checked ? FontStyle.Bold : FontStyle.Regular));
		}

		private void chkbShowSupervision_CheckedChanged(object sender, EventArgs e)
		{
			ctlRunsheet.ShowSupervisionColumns = chkbShowSupervision.Checked;
			chkbShowSupervision.Font = new Font(chkbShowSupervision.Font, (chkbShowSupervision.Checked ? FontStyle.Bold : FontStyle.Regular));
		}

		private void chkbShowPayment_CheckedChanged(object sender, EventArgs e)
		{
			ctlRunsheet.ShowPaymentColumns = chkbShowPayment.Checked;
			chkbShowPayment.Font = new Font(chkbShowPayment.Font, (chkbShowPayment.Checked ? FontStyle.Bold : FontStyle.Regular));
		}

		#endregion

		#region Loading/Saving

		private void LoadData(int runsheetId)
		{
			// Only the first call creates the manager, so its runsheet id is the one first loaded,
			// which is -1 for a new runsheet.
			if (_LockManager == null)
			{
				_LockManager = new RunsheetLockManager(runsheetId, Globals.QueryStringParams.CurrentUserId);
				_LockManager.LockChange += new RunsheetLockManager.RunsheetLockEvent(_LockManager_LockChange);
			}

			if (_WorkerThread == null)
			{
				_WorkerThread = new BackgroundWorker();
				_WorkerThread.DoWork += new DoWorkEventHandler(_WorkerThread_DoWork);
				_WorkerThread.RunWorkerCompleted += new RunWorkerCompletedEventHandler(_WorkerThread_RunWorkerCompleted);
			}

			ToggleLoadingPanel(true, "Loading Runsheet...");
			// The id travels as the worker argument, where -1 means create rather than fetch.
			_WorkerThread.RunWorkerAsync(runsheetId);
		}

		/// <summary>
		/// Runs off the UI thread and touches no controls. Any exception thrown here arrives as
		/// e.Error in RunWorkerCompleted.
		/// </summary>
		private void _WorkerThread_DoWork(object sender, DoWorkEventArgs e)
		{
			RunsheetData loadResults = new RunsheetData();

			if (Convert.ToInt32(e.Argument) == -1)
				loadResults.CreateNewRunsheet();
			else
				loadResults.LoadFromWebService(Convert.ToInt32(e.Argument));

			e.Result = loadResults;
		}

		private void _WorkerThread_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			if (e.Error != null)
			{
				// A failed load ends the application rather than leaving an unbound form.
				MessageBox.Show("Unable to load Runsheet: " + e.Error.Message, "Runsheet Load", MessageBoxButtons.OK, MessageBoxIcon.Error);
				Application.ExitThread();
				return;
			}

			_RunsheetData = (RunsheetData)e.Result;

			// A positive id that the load did not find is reported and ends the application. An id
			// of -1 is a new runsheet and skips this check.
			if (_RunsheetData.RunsheetId != -1 && !_RunsheetData.RunsheetExists)
			{
				MessageBox.Show(string.Format("Runsheet {0} not found.", _RunsheetData.RunsheetId));
				Application.ExitThread();
				return;
			}

			// Binding comes before the panel is hidden, and locking after it. Hiding the panel
			// re-enables Save and Save and Close, so the lock handler's disabling of those buttons
			// has to come later or it would be undone.
			BindControls();
			ToggleLoadingPanel(false, string.Empty);
			ValidateComboEnabledStates();
			SetCompletionPercentages();
			_LockManager.LockRunsheet();
			UpdateAlerts();
		}

		private void BindControls()
		{
			// An id of -1 means the runsheet is unsaved, so every header field starts empty.
			if (_RunsheetData.RunsheetId == -1)
			{
				lblRunsheetNo.Text = "New Runsheet";
				this.Text = "New Runsheet";
			}
			else
			{
				lblRunsheetNo.Text = _RunsheetData.RunsheetId.ToString();
				this.Text = string.Format("Runsheet #{0}", _RunsheetData.RunsheetId);
			}
			
			// Values are set in state, region, district order because each EditValueChanged
			// handler below reloads the next list and clears the next value. Binding the district
			// before the region would let the region handler clear it.
			cboState.Properties.DataSource = _RunsheetData.StateList;
			cboState.EditValue = (_RunsheetData.RunsheetId == -1 ? null : _RunsheetData.RunsheetDetail["StateID"]);

			cboRegion.Properties.DataSource = _RunsheetData.RegionList;
			cboRegion.EditValue = (_RunsheetData.RunsheetId == -1 ? null : _RunsheetData.RunsheetDetail["RegionID"]);

			cboDistrict.Properties.DataSource = _RunsheetData.DistrictList;
			cboDistrict.EditValue = (_RunsheetData.RunsheetId == -1 ? null : _RunsheetData.RunsheetDetail["DistrictID"]);

			dteWeekCommencing.EditValue = (_RunsheetData.RunsheetId == -1 ? null : _RunsheetData.RunsheetDetail["WeekCommencing"]);
			
			cboStatus.Properties.DataSource = _RunsheetData.StatusList;
			cboStatus.EditValue = (_RunsheetData.RunsheetId == -1 ? null : _RunsheetData.RunsheetDetail["RunsheetStatusID"]);

			// NotesControl turns null into an empty editor.
			ctlNotes.Html = (_RunsheetData.RunsheetId == -1 ? null : Convert.ToString(_RunsheetData.RunsheetDetail["RunsheetNotes"]));

			ctlRunsheet.LoadData(_RunsheetData);
		}

		private void barBtnSave_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!ValidateControlsBeforeSave()) return;

			// Passing true means a first save of a new runsheet also locks it, since the form
			// stays open.
			SaveRunsheet(true);
			UpdateAlerts();
		}

		private void barBtnSaveAndClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!ValidateControlsBeforeSave()) return;

			// A failed save keeps the form open. A new runsheet is not locked here because the
			// application exits straight after.
			if (!SaveRunsheet(false)) return;

			if (_LockManager.LockStatus == RunsheetLockManager.RunsheetLockStatus.LockedByCurrentUser)
				_LockManager.ReleaseLock();

			Application.ExitThread();
		}

		// True/false should we obtain a lock after saving is performed; returns whether the save worked
		public bool SaveRunsheet(bool lockIfNew)
		{
			// The cursor is restored in finally even when the save throws.
			Cursor cursorCache = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				pnlTopControls.Focus();

				// This is read before saving because a successful save replaces -1 with the new
				// id, which is used below for the label and the lock.
				bool newRunsheet = (_RunsheetData.RunsheetId == -1);

				bool saveResult = (_RunsheetData.SaveRunsheet(Convert.ToInt32(cboDistrict.EditValue),
					dteWeekCommencing.DateTime,
					Convert.ToInt32(cboStatus.EditValue), ctlNotes.Html));

				if (!saveResult)
					MessageBox.Show("Unable to save Runsheet", "Runsheet Save", MessageBoxButtons.OK, MessageBoxIcon.Error);
				else
				{
					if (newRunsheet)
					{
						lblRunsheetNo.Text = string.Format("{0}", _RunsheetData.RunsheetId);
						MessageBox.Show("New Runsheet created.  " + "Runsheet number " + _RunsheetData.RunsheetId,
							"Runsheet Save", MessageBoxButtons.OK, MessageBoxIcon.Information);

						// Re-assign runsheet id to the process lock & obtain one
						if (lockIfNew)
						{
							// The lock manager was built with -1, so it is pointed at the new id
							// before the lock is requested.
							_LockManager.ChangeRunsheetId(_RunsheetData.RunsheetId);
							_LockManager.LockRunsheet();
						}
					}
					else
					{
						// Existing runsheets get only the two-second message panel rather than a
						// dialog.
						ShowQuickMessage("Runsheet saved");
					}
				}
				return saveResult;
			}
			catch (Exception ex)
			{
				throw ex;
			}
			finally
			{
				Cursor.Current = cursorCache;
			}
		}

		public bool SaveBeforeOperation()
		{
			bool newRunsheet = (_RunsheetData.RunsheetId == -1);
			// A new runsheet has no lock yet and may be saved, but an existing one needs this
			// user's lock. Returns false without saving when the lock is missing or fields are
			// incomplete; otherwise it returns the save result, and a new runsheet gets its id and
			// lock.
			if (_LockManager.LockStatus != RunsheetLockManager.RunsheetLockStatus.LockedByCurrentUser && !newRunsheet)
			{
				MessageBox.Show("You cannot make changes because you don't have a lock on this Runsheet",
					string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return false;
			}

			if (!ValidateControlsBeforeSave())
				return false;

			return SaveRunsheet(true);
		}

		#endregion

		#region Print Buttons

		private void PrintPreview(string url)
		{
			// Reports are read from the server, so the runsheet is saved first, and nothing opens
			// if the save is refused or fails. The dialog title is "Print All Maps" for every
			// report.
			if (!SaveBeforeOperation()) return;
			DradeVik.Popups.WebBrowserForm.ShowEx(url, "Print All Maps", 800, 800);
		}

		private void barBtnPrintAllMaps_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The host comes from the domain query parameter stored in Globals.
			string url = string.Format("http://{0}/Runsheets/RunsheetReports/TerritoryMapsWithInstruction.aspx?fromrs=1&rsid={1}&winapp=1",
			 Globals.QueryStringParams.DomainName, _RunsheetData.RunsheetId);

			PrintPreview(url);
		}

		private void barBtnPrintDeliveryManifest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string url;
			url = String.Format("http://{0}/Runsheets/RunsheetReports/DeliveryManifest.aspx?ID={1}&winapp=1", Globals.QueryStringParams.DomainName, _RunsheetData.RunsheetId);
			PrintPreview(url);
		}

		private void barBtnPrintSupervisorMaps_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string url = string.Format("http://{0}/Runsheets/RunsheetReports/SupervisorMap.aspx?ID={1}&winapp=1", Globals.QueryStringParams.DomainName, _RunsheetData.RunsheetId);
			PrintPreview(url);
		}

		private void barBtnPrintPickupManifest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string url = "";

			url = string.Format("http://{0}/Runsheets/RunsheetReports/PickupManifest.aspx?ID={1}&winapp=1",
				Globals.QueryStringParams.DomainName, _RunsheetData.RunsheetId);
			PrintPreview(url);
		}

		private void barBtnPrintRunsheet_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Prints straight from the control without saving first; the designer sets this
			// button's visibility to Never.
			ctlRunsheet.PrintPreviewRunsheet();
		}

		private void barBtnPrintSelectedMaps_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			string url = string.Empty;
			// False means the user cancelled the territory picker, and then no save happens.
			if (!DradeVik.Popups.PrintMapsForm.ShowEx(_RunsheetData, out url)) return;
			PrintPreview(url);
		}

		#endregion

		#region Main Runsheet control events

		private void ctlRunsheet_JobRemoved(object sender, EventArgs e)
		{
			// Removing a job may leave the runsheet empty, which unlocks the location lookups.
			ValidateComboEnabledStates();
		}

		private void ctlRunsheet_CompletionDateChanged(object sender, EventArgs e)
		{
			SetCompletionPercentages();
		}

		#endregion

		#region Combo EditValueChanged events

		private void cboState_EditValueChanged(object sender, EventArgs e)
		{
			Cursor cursorCache = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// A cleared state converts to 0. Region and district are cleared because they
				// belonged to the previous state, and the district list stays empty until a region
				// is picked.
				_RunsheetData.ReloadRegionList(Convert.ToInt32(cboState.EditValue));
				cboRegion.Properties.DataSource = _RunsheetData.RegionList;
				cboRegion.EditValue = null;

				cboDistrict.Properties.DataSource = null;
				cboDistrict.EditValue = null;
			}
			finally
			{
				Cursor.Current = cursorCache;
			}
		}

		private void cboRegion_EditValueChanged(object sender, EventArgs e)
		{
			Cursor cursorCache = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The district list depends on the chosen region, so any earlier district value is
				// cleared.
				_RunsheetData.ReloadDistrictList(Convert.ToInt32(cboRegion.EditValue));
				cboDistrict.Properties.DataSource = _RunsheetData.DistrictList;
				cboDistrict.EditValue = null;
			}
			finally
			{
				Cursor.Current = cursorCache;
			}
		}

		private void cboDistrict_EditValueChanged(object sender, EventArgs e)
		{
			Cursor cursorCache = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				// The lists depend on state and region; the district id itself is not passed.
				// ctlRunsheet then refreshes its dropdowns from the reloaded lists.
				_RunsheetData.LoadVariableLists(Convert.ToInt32(cboState.EditValue), Convert.ToInt32(cboRegion.EditValue));
				ctlRunsheet.LoadDropDowns();
			}
			finally
			{
				Cursor.Current = cursorCache;
			}
		}

		#endregion

		#region Run sheet Lock

		private void _LockManager_LockChange(object sender, RunsheetLockManager.LockEventType lockEvent)
		{
			// LockObtained and LockReleased only update the label and flash the message panel. The
			// other three outcomes also disable Save and Save and Close and show a dialog.
			switch (lockEvent)
			{
				case RunsheetLockManager.LockEventType.LockObtained:
					lblLockStatus.Text = "Runsheet locked by you";
					lblLockStatus.Appearance.ForeColor = Color.DarkGreen;
					lblLockStatus.Font = new Font(lblLockStatus.Font, FontStyle.Bold);
					ShowQuickMessage("Runsheet lock obtained");
					break;

				case RunsheetLockManager.LockEventType.LockReleased:
					lblLockStatus.Text = "Not locked (changes cannot be saved)";
					lblLockStatus.Appearance.ForeColor = Color.Blue;
					lblLockStatus.Font = new Font(lblLockStatus.Font, FontStyle.Regular);
					ShowQuickMessage("Runsheet lock released");
					break;

				case RunsheetLockManager.LockEventType.LockLost:
					lblLockStatus.Text = "Not locked (changes cannot be saved)";
					lblLockStatus.Appearance.ForeColor = Color.Blue;
					lblLockStatus.Font = new Font(lblLockStatus.Font, FontStyle.Regular);
					barBtnSave.Enabled = false;
					barBtnSaveAndClose.Enabled = false;
					MessageBox.Show("Runsheet lock lost", "LANVORIA Runsheet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;

				case RunsheetLockManager.LockEventType.UnableToLock:
					lblLockStatus.Text = "Not locked (changes cannot be saved)";
					lblLockStatus.Appearance.ForeColor = Color.Blue;
					lblLockStatus.Font = new Font(lblLockStatus.Font, FontStyle.Regular);
					barBtnSave.Enabled = false;
					barBtnSaveAndClose.Enabled = false;
					MessageBox.Show("Unable to lock Runsheet", "LANVORIA Runsheet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;

				case RunsheetLockManager.LockEventType.LockedByAnotherUser:
					// UserWhoHasLock is read from the lock manager when the event is handled.
					lblLockStatus.Text = string.Format("Locked by {0} (changes cannot be saved)", _LockManager.UserWhoHasLock);
					lblLockStatus.Appearance.ForeColor = Color.OrangeRed;
					lblLockStatus.Font = new Font(lblLockStatus.Font, FontStyle.Bold);
					barBtnSave.Enabled = false;
					barBtnSaveAndClose.Enabled = false;
					MessageBox.Show("Runsheet is locked by " + _LockManager.UserWhoHasLock, "LANVORIA Runsheet", MessageBoxButtons.OK, MessageBoxIcon.Warning);
					break;
			}
		}

		private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Only a lock held by this user is released.
			if (_LockManager.LockStatus == RunsheetLockManager.RunsheetLockStatus.LockedByCurrentUser)
				_LockManager.ReleaseLock();
		}
		#endregion

		public void UpdateAlerts()
		{
			int count;
			string alerts;
			// The count sets the dock panel caption, so 3 gives "Alerts (3)" and 0 gives "Alerts".
			// The memo shows the alert text, and per the panel's label only saving refreshes it.
			_RunsheetData.GetAlerts(out count, out alerts);

			if (count == 0)
				dpnlAlerts.Text = "Alerts";
			else
				dpnlAlerts.Text = string.Format("Alerts ({0})", count);

			mmoAlerts.Text = alerts;
		}

		private void btnCarryForward_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (!SaveBeforeOperation()) return;

			// The save runs first, so the carry-forward works on stored data; afterwards the whole
			// runsheet is reloaded to show the result.
			_RunsheetData.CarryForwardUndistRemainder();
			MessageBox.Show("Undistributed remainder has been carried forward", string.Empty,
				MessageBoxButtons.OK, MessageBoxIcon.Information);

			ReloadRunsheet();
		}

		public void ReloadRunsheet()
		{
			// The lock is dropped and then requested again, because LoadData's completion calls
			// LockRunsheet. When another user holds the lock, nothing is released and the reload
			// checks the lock again.
			if (_LockManager.LockStatus == RunsheetLockManager.RunsheetLockStatus.LockedByCurrentUser)
				_LockManager.ReleaseLock();

			ctlRunsheet.ResetRunsheet();
			LoadData(_RunsheetData.RunsheetId);
		}

		private void btnPrintRunsheet2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The workbook is written to the temp directory under a timestamped name.
			string path = OutputExcel(new System.IO.DirectoryInfo(System.IO.Path.GetTempPath()));

			System.Diagnostics.Process p = new System.Diagnostics.Process();
			System.Diagnostics.ProcessStartInfo s = new System.Diagnostics.ProcessStartInfo();
			s.WindowStyle = System.Diagnostics.ProcessWindowStyle.Hidden;
			// The desktop's opener opens the workbook; Mono cannot start a document itself.
			s.FileName = "xdg-open";
			s.Arguments = "\"" + path + "\"";
			p.StartInfo = s;
			p.Start();
		}

		public string OutputExcel(System.IO.DirectoryInfo outputDir)
		{
			// The name carries the runsheet id and a ddMMyy-HHmmss timestamp, so exports in
			// different seconds get different names. A file with the same name is deleted first,
			// so the package starts empty.
			string fileName = string.Format("\\Runsheet-{0}-{1:ddMMyy-HHmmss}.xlsx", _RunsheetData.RunsheetId, DateTime.Now);
			System.IO.FileInfo newFile = new System.IO.FileInfo(outputDir.FullName + fileName);
			if (newFile.Exists)
			{
				newFile.Delete();
				newFile = new System.IO.FileInfo(outputDir.FullName + fileName);
			}

			using (OfficeOpenXml.ExcelPackage xlPackage = new OfficeOpenXml.ExcelPackage(newFile))
			{
				OfficeOpenXml.ExcelWorksheet worksheet = xlPackage.Workbook.Worksheets.Add("Runsheet");
				// Header pairs go in columns A–B from row 3. Job grid labels are merged across C–E
				// from row 3, with values from column F. The territory grid starts at column S
				// (19), row 3.
				ExcelAddRSHeader(worksheet, 1, 3);
				ExcelAddRSJobGrid(worksheet, 3, 3);
				ExcelAddRSTerritoryGrid(worksheet, 3, 19);

				xlPackage.Save();
			}

			return newFile.FullName;
		}

		// Helper to generate column names for excel sheet
		private string ExcelHelperColumnAlpha(int columnNumber)
		{
			// Bijective base 26: 1→A, 26→Z, and 28 gives modulo (27)%26=1 → "B", then dividend
			// (28-1)/26=1, modulo 0 → "A", so the result is "AB". Zero or a negative number gives
			// an empty name.
			int dividend = columnNumber;
			string columnName = String.Empty;
			while (dividend > 0)
			{
				int modulo = (dividend - 1) % 26;
				columnName = Convert.ToChar(65 + modulo).ToString() + columnName;
				dividend = (dividend - modulo) / 26;
			}
			return columnName;
		}

		private void ExcelHelperAddPropertyPair(OfficeOpenXml.ExcelWorksheet worksheet, int col, int row, string name, string value)
		{
			// The name goes in bold in the given column, and the value in blue in the next column.
			worksheet.Cells[ExcelHelperColumnAlpha(col) + row].Value = name;
			worksheet.Cells[ExcelHelperColumnAlpha(col) + row].Style.Font.Bold = true;
			worksheet.Cells[ExcelHelperColumnAlpha(col + 1) + row].Value = value;
			worksheet.Cells[ExcelHelperColumnAlpha(col + 1) + row].Style.Font.Color.SetColor(Color.Blue);
		}

		private void ExcelAddRSHeader(OfficeOpenXml.ExcelWorksheet worksheet, int col, int row)
		{
			worksheet.Column(col).Width = 22;
			worksheet.Column(col + 1).Width = 35;

			ExcelHelperAddPropertyPair(worksheet, col, row + 0, "Runsheet No.", _RunsheetData.RunsheetId.ToString());
			ExcelHelperAddPropertyPair(worksheet, col, row + 1, "Distribution", lblDistCompl.Text);
			ExcelHelperAddPropertyPair(worksheet, col, row + 2, "Supervision", lblSuperCompl.Text);

			ExcelHelperAddPropertyPair(worksheet, col, row + 3, "State", cboState.Text);
			ExcelHelperAddPropertyPair(worksheet, col, row + 4, "Region", cboRegion.Text);
			ExcelHelperAddPropertyPair(worksheet, col, row + 5, "District", cboDistrict.Text);
			ExcelHelperAddPropertyPair(worksheet, col, row + 6, "Week Commencing", dteWeekCommencing.Text);
			ExcelHelperAddPropertyPair(worksheet, col, row + 7, "Status", cboStatus.Text);

			// With Agents and Supervision checked this builds "Agents, Supervision, " and trims it
			// to "Agents, Supervision"; with nothing checked the value is empty.
			string visible = string.Empty;
			if (chkbShowAgents.Checked) visible = "Agents, ";
			if (chkbShowStock.Checked) visible += "Stock, ";
			if (chkbShowSupervision.Checked) visible += "Supervision, ";
			if (chkbShowPayment.Checked) visible += "Payment";
			if (visible.EndsWith(", ")) visible = visible.Substring(0, visible.Length - 2);
			ExcelHelperAddPropertyPair(worksheet, col, row + 8, "Showing", visible);
		}

		private void ExcelHelperAddMergedLabel(OfficeOpenXml.ExcelWorksheet worksheet, int col, int row, string value)
		{
			// Column 3, row 5 merges "C5:E5", and the value and style go on the first cell.
			worksheet.Cells[string.Format("{0}{1}:{2}{1}", ExcelHelperColumnAlpha(col), row, ExcelHelperColumnAlpha(col + 2))].Merge = true;
			worksheet.Cells[ExcelHelperColumnAlpha(col) + row].Value = value;
			worksheet.Cells[ExcelHelperColumnAlpha(col) + row].Style.HorizontalAlignment = OfficeOpenXml.Style.ExcelHorizontalAlignment.Right;
			worksheet.Cells[ExcelHelperColumnAlpha(col) + row].Style.Font.Bold = true;
		}

		private void ExcelAddRSJobGrid(OfficeOpenXml.ExcelWorksheet worksheet, int col, int row)
		{
			ExcelHelperAddMergedLabel(worksheet, col, row + 0, "Client");
			ExcelHelperAddMergedLabel(worksheet, col, row + 1, "Job Number");
			ExcelHelperAddMergedLabel(worksheet, col, row + 2, "Job Status");
			ExcelHelperAddMergedLabel(worksheet, col, row + 3, "Total Volume for District");
			ExcelHelperAddMergedLabel(worksheet, col, row + 4, "Vol. remaining after alloc.");
			ExcelHelperAddMergedLabel(worksheet, col, row + 5, "Territories in District");
			ExcelHelperAddMergedLabel(worksheet, col, row + 6, "Volume on this Runsheet");
			ExcelHelperAddMergedLabel(worksheet, col, row + 7, "Volume Expected");
			ExcelHelperAddMergedLabel(worksheet, col, row + 8, "Stock On Hand");
			ExcelHelperAddMergedLabel(worksheet, col, row + 9, "Additional Volume Expected");
			ExcelHelperAddMergedLabel(worksheet, col, row + 10, "Additional Expected Date");
			ExcelHelperAddMergedLabel(worksheet, col, row + 11, "Client Deadline");
			ExcelHelperAddMergedLabel(worksheet, col, row + 12, "Interim Status Report");
			ExcelHelperAddMergedLabel(worksheet, col, row + 13, "Final Status Report");
			ExcelHelperAddMergedLabel(worksheet, col, row + 14, "Instructions");

			// Each vertical grid record becomes one sheet column, starting three columns right of
			// the labels and 20 wide.
			DevExpress.XtraVerticalGrid.VGridControl g = ctlRunsheet.vgdJobs;
			for (int i = 0; i < g.RecordCount; i++)
			{
				worksheet.Column(col + 3 + i).Width = 20;
				// Counting starts at -1, so the grid's first row is skipped and the second lands
				// on row+0, beside "Client". Offsets 10–13 are the four date rows and 14 is the
				// wrapped instructions, matching the labels above.
				int rowCount = -1;
				foreach (DevExpress.XtraVerticalGrid.Rows.BaseRow r in g.Rows)
				{
					if (rowCount > -1)
					{
						worksheet.Cells[ExcelHelperColumnAlpha(col + 3 + i) + (row + rowCount)].Value = g.GetCellValue(r, i);
					}

					if (rowCount == 10 || rowCount == 11 || rowCount == 12 || rowCount == 13)
					{
						worksheet.Cells[ExcelHelperColumnAlpha(col + 3 + i) + (row + rowCount)].Style.Numberformat.Format = "dd/mm/yy";
					}
					else if (rowCount == 14)
					{
						worksheet.Cells[ExcelHelperColumnAlpha(col + 3 + i) + (row + rowCount)].Style.WrapText = true;
					}
					rowCount++;
				}
			}
		}

		private void ExcelAddRSTerritoryGrid(OfficeOpenXml.ExcelWorksheet worksheet, int col, int row)
		{
			DevExpress.XtraGrid.Views.BandedGrid.BandedGridView g = ctlRunsheet.gvTerritories;
			int i = 0;
			object cellValue = null;
			string cellCoord = string.Empty;

			// Columns with a blank caption are skipped and don't advance i, so the sheet columns
			// stay contiguous. The caption goes on row, the data from row+1, and the summary on
			// row+RowCount+1.
			foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn g_col in g.Columns)
			{
				if (g_col.Caption.Trim() != string.Empty)
				{
					worksheet.Cells[ExcelHelperColumnAlpha(col + i) + row].Value = g_col.Caption;
					worksheet.Cells[ExcelHelperColumnAlpha(col + i) + row].Style.Font.Bold = true;

					// Volume columns keep the default width.
					if (g_col.Name == "colTerritoryName")
						worksheet.Column(col + i).Width = 30;
					else if (g_col.Name == "colTerritoryCode")
						worksheet.Column(col + i).Width = 15;
					else if (g_col.Name == "colDwellings")
						worksheet.Column(col + i).Width = 10;
					else if (!g_col.Name.Contains("VOLUME_COLUMN"))
					{
						worksheet.Column(col + i).Width = 15;
					}

					for (int j = 0; j < g.RowCount; j++)
					{
						cellCoord = ExcelHelperColumnAlpha(col + i) + (row + j + 1);
						// The visible index j is turned into a row handle, so the rows follow the
						// grid's current display order.
						cellValue = g.GetRowCellValue(g.GetRowHandle(j), g_col);

						if (g_col.Name.Contains("VOLUME_COLUMN"))
						{
							// A zero volume shows as an empty grey cell.
							if (Convert.ToInt32(cellValue) == 0)
							{
								cellValue = null;
								worksheet.Cells[cellCoord].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								worksheet.Cells[cellCoord].Style.Fill.BackgroundColor.SetColor(Color.LightGray);
							}
						}

						if (g_col.Name == "colRateTotal")
						{
							worksheet.Cells[cellCoord].Style.Numberformat.Format = "$#,##0.00;-$#,##0.00";

							// The rate cell turns light blue when the territory overrides its
							// rate.
							Territory t = (Territory)g.GetRow(g.GetRowHandle(j));
							if(t.OverrideRate)
							{
								worksheet.Cells[cellCoord].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
								worksheet.Cells[cellCoord].Style.Fill.BackgroundColor.SetColor(Color.LightSkyBlue);
							}
						}

						if (g_col.Name == "colComments")
						{
							if ((string)cellValue != null)
							{
								// These seem to be the only tags that can be stripped from SummaryNotes
								// by this method,  <br> <p> <div> present issues
								string noHTML = Regex.Replace((string)cellValue, @"<[^>]+>|&nbsp;", "").Trim();

								// Strip any newline stuff as well
								string noHTMLNormalised = Regex.Replace(noHTML, @"\s{2,}", " ");

								cellValue = noHTMLNormalised;
							}
						}

						if (g_col.Name == "colDistAgent" || g_col.Name == "colPickupDeliver" || g_col.Name == "colWarehouse" ||
							g_col.Name == "colPickupDeliverDate" || g_col.Name == "colDelayReason" || g_col.Name == "colSupervisor")
						{
							// For these columns the export takes the grid's display text rather
							// than the underlying value.
							cellValue = g.GetRowCellDisplayText(g.GetRowHandle(j), g_col);
						}

						if (g_col.Name == "colDistAgentContact" || g_col.Name == "colSupervisorContact")
						{
							// A null code becomes -1, with no fill and an empty cell. Code 0 is
							// Contacted on orange, 1 is Accepted on yellow, and 2 is Declined on
							// red with white text; any other code clears the value.
							int val = -1;
							if (cellValue != null)
							{
								val = Convert.ToInt16(cellValue);
								worksheet.Cells[cellCoord].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
							}

							switch (val)
							{
								case 0:
									worksheet.Cells[cellCoord].Style.Fill.BackgroundColor.SetColor(Color.Orange);
									cellValue = "Contacted";
									break;
								case 1:
									worksheet.Cells[cellCoord].Style.Fill.BackgroundColor.SetColor(Color.Yellow);
									cellValue = "Accepted";
									break;
								case 2:
									worksheet.Cells[cellCoord].Style.Fill.BackgroundColor.SetColor(Color.Red);
									worksheet.Cells[cellCoord].Style.Font.Color.SetColor(Color.White);
									cellValue = "Declined";
									break;
								default:
									cellValue = null;
									break;
							}
						}

						// Date cells use dd/mm/yy. Yellow marks a confirmed start, pickup or
						// forecast completion date, and an unconfirmed pickup date that is past
						// turns red with white text.
						if (g_col.Name == "colPickupDeliverDate" || g_col.Name == "colStartDate" || g_col.Name == "colForecastCompletion" || g_col.Name == "colActualCompletion" || g_col.Name == "colForecaseSupDate" || g_col.Name == "colSupervisionDate" || g_col.Name == "colDatePaymentApproved")
						{
							worksheet.Cells[cellCoord].Style.Numberformat.Format = "dd/mm/yy";
							Territory t = (Territory)g.GetRow(g.GetRowHandle(j));
							if (g_col.Name == "colStartDate")
							{
								if (t.IsStartDateConfirmed == 1)
								{
									worksheet.Cells[cellCoord].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
									worksheet.Cells[cellCoord].Style.Fill.BackgroundColor.SetColor(Color.Yellow);
								}
							}
							else if (g_col.Name == "colPickupDeliverDate")
							{
								if (t.IsPickupDateConfirmed == 1)
								{
									worksheet.Cells[cellCoord].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
									worksheet.Cells[cellCoord].Style.Fill.BackgroundColor.SetColor(Color.Yellow);
								}
								else if (t.IsPastPickupDate)
								{
									worksheet.Cells[cellCoord].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
									worksheet.Cells[cellCoord].Style.Fill.BackgroundColor.SetColor(Color.Red);
									worksheet.Cells[cellCoord].Style.Font.Color.SetColor(Color.White);
								}
							}
							else if (g_col.Name == "colForecastCompletion")
							{
								if (t.IsCompletedDateConfirmed == 1)
								{
									worksheet.Cells[cellCoord].Style.Fill.PatternType = OfficeOpenXml.Style.ExcelFillStyle.Solid;
									worksheet.Cells[cellCoord].Style.Fill.BackgroundColor.SetColor(Color.Yellow);
								}
							}
						}

						// The value is written last, so each conversion above decides what ends up
						// in the cell.
						worksheet.Cells[cellCoord].Value = cellValue;
					}

					// With row 3 and 5 grid rows, data fills rows 4–8 and the summary goes in row
					// 9, as SUM(S3:S8) or COUNTA(S4:S8) for the first column. SUM's range includes
					// the caption cell, whose text SUM ignores.
					string summaryCellCoord = ExcelHelperColumnAlpha(col + i) + (row + g.RowCount + 1);
					if (g_col.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Sum)
					{
						worksheet.Cells[summaryCellCoord].Formula =
							string.Format("SUM({0}{1}:{0}{2})", ExcelHelperColumnAlpha(col + i), row, row + g.RowCount);
						worksheet.Cells[summaryCellCoord].Style.Font.Bold = true;
					}
					else if (g_col.SummaryItem.SummaryType == DevExpress.Data.SummaryItemType.Count)
					{
						worksheet.Cells[summaryCellCoord].Formula =
							string.Format("COUNTA({0}{1}:{0}{2})", ExcelHelperColumnAlpha(col + i), row + 1, row + g.RowCount);
						worksheet.Cells[summaryCellCoord].Style.Font.Bold = true;
					}
					// i advances only for exported columns.
					i++;
				}
			}
		}
	}
}
