/*
 * Shows one runsheet in two linked grids: a vertical grid of jobs, and below it a banded grid of
 * territories with one read-only volume column per job. LoadData binds the lookup lists, adds a
 * volume column for each job and binds both grids, and ResetRunsheet undoes the columns and
 * lookups. Adding or removing a job changes both the territory columns and the job grid's width by
 * 111 pixels, so each job record stays above its own column. Each volume column's tag carries its
 * job number, and the right-click menu handlers read it back from the focused column. The parent
 * MainForm supplies the district and week commencing, saves before jobs are added, and reloads the
 * runsheet on refresh.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Deployment.Application;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraPrinting;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DradeVik.Popups;
using System.Linq;

namespace DradeVik
{
	public partial class Runsheet : UserControl
	{
		/// <summary>
		/// Prefix of every volume column's tag. ResetRunsheet and the right-click handler find
		/// volume columns by checking whether the tag contains it.
		/// </summary>
		private const string VOLUME_COLUMN = "VOLUME_COLUMN";

		#region Class members

		/// <summary>
		/// Set only by LoadData. Holds the job list, territory list and lookup tables that the
		/// grids and handlers use. LoadDropDowns does nothing while it is null.
		/// </summary>
		RunsheetData _RunsheetData;
		/// <summary>
		/// Cleared by LoadData and set when a job that was already in the saved runsheet is
		/// removed.
		/// </summary>
		private bool _SaveRequired = false;

		/// <summary>
		/// Raised after a job and its volume column have been removed, while the territory grid is
		/// still inside its data update.
		/// </summary>
		public event System.EventHandler JobRemoved;

		public event System.EventHandler CompletionDateChanged;
		#endregion // Class members
		DevExpress.XtraEditors.DateEdit _ActiveDateEdit = null;

		#region Controls

		private DevExpress.XtraGrid.GridControl grdTerritories;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowClient;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowJobNumber;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowJobStatus;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVolumeDistrict;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowTerritoriesInDistrict;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVolumeOnRunsheet;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVolumeExpected;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowStockOnHand;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAdditionalVolumeExpected;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAdditionalExpectedDate;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowClientDeadline;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInstructions;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDelButton;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnDelete;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDeleteButton;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTerritoryName;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTerritoryCode;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDwellings;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRateTotal;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colComments;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDistAgent;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDistAgentContact;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPickupDeliver;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWarehouse;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPickupDeliverDate;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colStartDate;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colForecastCompletion;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colActualCompletion;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDelayReason;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupervisor;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupervisorContact;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colForecastSupDate;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupervisionDate;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colSupervisionResult;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPaymentApproved;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPaymentApprover;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPaymentMade;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateEdit;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDatePaymentApproved;
		private DevExpress.XtraEditors.SimpleButton btnAddJobs;
		private DevExpress.XtraBars.PopupMenu mnuVolumePopup;
		private DevExpress.XtraBars.BarButtonItem muiSpecialInst;
		private DevExpress.XtraBars.BarButtonItem muiVolumeBreakdown;
		private DevExpress.XtraBars.BarManager barManager;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem muiOverrideRate;
		private DevExpress.XtraBars.PopupMenu mnuRatePopup;
		private DevExpress.XtraBars.BarButtonItem muiEditComments;
		private DevExpress.XtraBars.PopupMenu mnuComments;
		private DevExpress.XtraBars.PopupMenu mnuContact;
		private DevExpress.XtraBars.PopupMenu mnuConfirmation;
		private DevExpress.XtraBars.BarButtonItem mnuBtnContact;
		private DevExpress.XtraBars.BarButtonItem mnuBtnContacted;
		private DevExpress.XtraBars.BarButtonItem mnuBtnAccepted;
		private DevExpress.XtraBars.BarButtonItem mnuBtnDeclined;
		private DevExpress.XtraBars.BarButtonItem mnuBtnClear;
		private DevExpress.XtraBars.BarButtonItem mnuBtnConfirmed;
		private DevExpress.XtraBars.BarButtonItem mnuBtnConfClear;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateEditExtraButton;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCboDistAgent;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCboSupervisor;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCboWarehouse;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCboPickupDeliver;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCboDelayReasons;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnEditResult;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repBtnRemoveJob;
		private DevExpress.XtraEditors.StyleController styleController1;
		private System.Windows.Forms.Panel pnlVGridLabels;
		private System.Windows.Forms.Panel pnlVGridJobs;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkPaymentApproved;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsEnabled;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVolRemainAfterAllocation;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repLnkClient;
		private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit repLnkVolume;
		private DevExpress.XtraEditors.SimpleButton btnRefresh;
		public DevExpress.XtraVerticalGrid.VGridControl vgdJobs;
		public DevExpress.XtraGrid.Views.BandedGrid.BandedGridView gvTerritories;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInterimStatusReport;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowFinalStatusReport;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem mnuContactedApplytoAll;
		private DevExpress.XtraBars.BarButtonItem mnuAcceptedApplytoAll;
		private DevExpress.XtraBars.BarButtonItem mnuDeclinedApplytoAll;
		private DevExpress.XtraBars.BarButtonItem mnuDateApplytoAll;
		private DevExpress.XtraBars.BarButtonItem mnuBtnConfirmedApplyToAll;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colJobNumber;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colClient;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGPSTracker;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCboGPSTracker;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGPSReturned;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateGPSEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCboMaterialReceived;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMaterialReceived;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colQualityAssurance;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repCboQualityAssurance;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.PopupMenu mnuApplyAll;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDistributionTotal;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkGPSReceived;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repDateGPSReceived;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGPSMapReceived;
		private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGPSMapReceivedDate;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandTerritoryDetails;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandVolumes;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAgent;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandStock;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandSupervision;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandPayment;
		private System.ComponentModel.IContainer components = null;

		#endregion // Controls
		
		public Runsheet()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Places the job panels against the territory details band once the control has loaded.
		/// Column width changes repeat the same alignment later.
		/// </summary>
		private void Runsheet_Load(object sender, EventArgs e)
		{
			AlignJobList();
		}

		#region Methods

		/// <summary>
		/// LoadData adds columns without removing any, so ResetRunsheet is the step that clears a
		/// previous runsheet's volume columns and lookups. The volume columns are added before the
		/// territory grid is bound, so they are in place when it first reads its rows.
		/// </summary>
		public void LoadData(RunsheetData runsheetData)
		{
			_RunsheetData = runsheetData;

			LoadPickupDeliverList();
			LoadMaterialReceivedList();

			LoadDropDowns();

			//add job volume columns
			foreach (Job j in runsheetData.JobList)
				AddJobVolumeColumn(j);

			// The job grid binds to the same JobList that has just had one column added per job.
			vgdJobs.DataSource = _RunsheetData.JobList;

			grdTerritories.DataSource = _RunsheetData.TerritoryList;

			// Freshly loaded data has no unsaved changes.
			_SaveRequired = false;
		}

		/// <summary>
		/// Builds the fixed pickup/deliver choices. Id 0 has an empty caption and gives a blank
		/// entry, while ids 1 and 2 are the two real options.
		/// </summary>
		private void LoadPickupDeliverList()
		{
			List<PickupDeliverItem> items = new List<PickupDeliverItem>();

			items.Add(new PickupDeliverItem(0, ""));
			items.Add(new PickupDeliverItem(1, "Pickup"));
			items.Add(new PickupDeliverItem(2, "Deliver"));

			repCboPickupDeliver.DataSource = items;
		}

		/// <summary>
		/// Only two entries and no blank one: 1 shows as Yes and 0 as No.
		/// </summary>
		private void LoadMaterialReceivedList()
		{
			List<MaterialReceivedStatus> items = new List<MaterialReceivedStatus>();

			items.Add(new MaterialReceivedStatus(1, "Yes"));
			items.Add(new MaterialReceivedStatus(0, "No"));

			repCboMaterialReceived.DataSource = items;
		}

		/// <summary>
		/// Each capped list's drop-down height is cut to its row count, so the list shows no empty
		/// rows. For example, DropDownRows 7 with 3 agents becomes 3. The GPS tracker and quality
		/// assurance lists are bound without this cap.
		/// </summary>
		public void LoadDropDowns()
		{
			if (_RunsheetData == null) return;

			repCboDistAgent.DataSource = _RunsheetData.DistAgentList;
			if (_RunsheetData.DistAgentList != null && repCboDistAgent.DropDownRows > _RunsheetData.DistAgentList.Rows.Count)
				repCboDistAgent.DropDownRows = _RunsheetData.DistAgentList.Rows.Count;

			repCboSupervisor.DataSource = _RunsheetData.SupervisorList;
			if (_RunsheetData.SupervisorList != null && repCboSupervisor.DropDownRows > _RunsheetData.SupervisorList.Rows.Count)
				repCboSupervisor.DropDownRows = _RunsheetData.SupervisorList.Rows.Count;

			repCboWarehouse.DataSource = _RunsheetData.WarehouseList;
			if (_RunsheetData.WarehouseList != null && repCboWarehouse.DropDownRows > _RunsheetData.WarehouseList.Rows.Count)
				repCboWarehouse.DropDownRows = _RunsheetData.WarehouseList.Rows.Count;

			repCboDelayReasons.DataSource = _RunsheetData.DelayReasonList;
			if (_RunsheetData.DelayReasonList != null && repCboDelayReasons.DropDownRows > _RunsheetData.DelayReasonList.Rows.Count)
				repCboDelayReasons.DropDownRows = _RunsheetData.DelayReasonList.Rows.Count;

			repCboGPSTracker.DataSource = _RunsheetData.GPSTrackerList;


			repCboQualityAssurance.DataSource = _RunsheetData.QualityAssurance;
		}

		/// <summary>
		/// Leaves _RunsheetData and _SaveRequired as they are, and the next LoadData replaces both.
		/// </summary>
		public void ResetRunsheet()
		{
			// The territory grid is unbound before its columns and lookup sources are cleared, so
			// it does not redraw against half-removed columns. vgdJobs keeps its data source and
			// loses the width of the removed columns.
			grdTerritories.DataSource = null;

			//remove job volume columns
			List<BandedGridColumn> jobVolumeColumns = new List<BandedGridColumn>();
			// Matching columns are collected first and removed in a second loop, because removing
			// from Columns while enumerating it would invalidate the enumerator.
			foreach (BandedGridColumn col in gvTerritories.Columns)
			{
				if (Convert.ToString(col.Tag).Contains(VOLUME_COLUMN))
					jobVolumeColumns.Add(col);
			}

			foreach (BandedGridColumn col in jobVolumeColumns)
			{
				gvTerritories.Columns.Remove(col);
			}
			// Reverses the 111 pixels added per column. For example, removing 4 volume columns
			// narrows the job grid by 444.
			vgdJobs.Width -= 111 * jobVolumeColumns.Count;

			//clear dropdown data sources
			repCboPickupDeliver.DataSource = null;
			repCboDistAgent.DataSource = null;
			repCboSupervisor.DataSource = null;
			repCboWarehouse.DataSource = null;
			repCboDelayReasons.DataSource = null;
			repCboGPSTracker.DataSource = null;
			repCboMaterialReceived.DataSource = null;
			repCboQualityAssurance.DataSource = null;
		}
		#endregion // Methods

		/// <summary>
		/// Deletes the focused territory row after confirmation, then recalculates the job totals
		/// and refreshes the job grid so it shows them without that territory.
		/// </summary>
		private void repBtnDelete_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to remove this Territory?", "Runsheet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			gvTerritories.DeleteRow(gvTerritories.FocusedRowHandle);
			_RunsheetData.CalcJobTotals();

			vgdJobs.RefreshDataSource();
		}

		/// <summary>
		/// Adds a volume column for the job to the territory grid
		/// </summary>
		private void AddJobVolumeColumn(Job newJob)
		{
			// The width change is wrapped in BeginUpdate/EndUpdate so the job grid redraws once.
			vgdJobs.BeginUpdate();
			// The job grid widens by the same 111 pixels as each volume column, so that each job
			// record lines up above its volume column. Removing a job and ResetRunsheet shrink it again.
			vgdJobs.Width += 111;
			vgdJobs.EndUpdate();

			// Every column setting below is applied inside one update, so the territory grid lays
			// out the finished column once.
			gvTerritories.BeginUpdate();

			BandedGridColumn gridCol = new BandedGridColumn();

			gridCol.Caption = newJob.ItemDescription;
			gridCol.Width = 111;
			gridCol.Visible = true;
			// The position depends on the current job count. For example, with 3 jobs in JobList
			// the column gets visible index 5.
			gridCol.VisibleIndex = 2 + _RunsheetData.JobList.Count;
			gridCol.OptionsColumn.AllowEdit = false;
			// For job 42 the tag is "VOLUME_COLUMN_JOBID_42", and this same string becomes the
			// Name and FieldName. The remove handler rebuilds this string to find the column, and
			// GetJobIdFromVolumeColumnTag parses the number back out of it.
			gridCol.Tag = string.Format("{0}_JOBID_{1}", VOLUME_COLUMN, newJob.JobNumber);
			gridCol.Name = gridCol.Tag.ToString();
			gridCol.FieldName = gridCol.Name;
			// An unbound integer column: the grid treats its values as supplied rather than read
			// from a bound field.
			gridCol.UnboundType = UnboundColumnType.Integer;
			gridCol.DisplayFormat.FormatType = FormatType.Numeric;
			gridCol.DisplayFormat.FormatString = "n0";

			// The footer sums the job's volume over all territories with thousands separators, so
			// 12345 shows as 12,345.
			gridCol.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Sum;
			gridCol.SummaryItem.DisplayFormat = "{0:n0}";

			gridCol.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.Default;

			// All job columns are grouped under the volumes band.
			gridCol.OwnerBand = bandVolumes;

			gvTerritories.EndUpdate();
		}

		/// <summary>
		/// Asks MainForm to save first and stops if that returns false. It then needs a district
		/// and week commencing, lets AddJobsForm pick the job ids, and adds a volume column for
		/// each job that AddJobs returns.
		/// </summary>
		private void btnAddJobs_Click(object sender, EventArgs e)
		{
			if (!(this.Parent as MainForm).SaveBeforeOperation()) return;

			string newJobIds = null;
			int districtId = Convert.ToInt32((this.ParentForm as MainForm).cboDistrict.EditValue);
			DateTime ws = (this.ParentForm as MainForm).dteWeekCommencing.DateTime;

			// A district id of 0 means none is chosen. A date equal to DateTime.MinValue is
			// treated as no week chosen.
			if (districtId == 0 || ws == new DateTime(1, 1, 1))
			{
				MessageBox.Show("You must choose a District and Week Commencing before you can add Jobs", string.Empty, MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}

			// A false return means the form was cancelled; otherwise newJobIds holds the chosen
			// ids as one string for AddJobs.
			if (!AddJobsForm.ShowEx(_RunsheetData, districtId, ws, out newJobIds))
				return;

			Cursor oldCursor = Cursor.Current;
			try
			{
				Cursor.Current = Cursors.WaitCursor;
				List<Job> jobsToRefresh = _RunsheetData.AddJobs(newJobIds, districtId);
				foreach (Job j in jobsToRefresh)
				{
					AddJobVolumeColumn(j);
				}
			}
			finally
			{
				// Runs even if AddJobs throws, so the job grid shows whatever jobs were added and
				// the cursor is always restored.
				vgdJobs.RefreshDataSource();
				Cursor.Current = oldCursor;
			}
		}

		/// <summary>
		/// Two prompts: the first confirms removal, the second offers to copy the job to a new
		/// runsheet. The data removal, column removal, width change and JobRemoved event all happen
		/// between BeginDataUpdate and EndDataUpdate, so the territory grid reloads once at the
		/// end.
		/// </summary>
		private void repBtnRemoveJob_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			if (MessageBox.Show("Are you sure you want to remove this Job?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

			// The job comes from the focused record of the job grid, whose record button was
			// clicked.
			Job j = ((Job)vgdJobs.GetRecordObject(vgdJobs.FocusedRecord));

			// Only removing a job that was already part of the runsheet marks the runsheet as
			// needing a save. A job added since loading does not set the flag.
			if (j.IsAllreadyExistingInRunsheet)
				_SaveRequired = true;

			if (MessageBox.Show("Do you want to duplicate this job in a new runsheet?", "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// Called before RemoveJob, while the job is still part of the runsheet data.
				_RunsheetData.NewRunsheet(j);
			}

			gvTerritories.BeginDataUpdate();

			//remove job
			_RunsheetData.RemoveJob(j);

			//remove volume column
			string colName = string.Format("{0}_JOBID_{1}", VOLUME_COLUMN, j.JobNumber);

			BandedGridColumn colToRemove = null;
			// A linear search by Name that stops at the first match. Names hold the job number, so
			// each job has at most one column.
			foreach (BandedGridColumn col in gvTerritories.Columns)
			{
				if (col.Name == colName)
				{
					colToRemove = col;
					break;
				}
			}

			gvTerritories.Columns.Remove(colToRemove);
			// Keeps the job grid width in step with the one removed 111-pixel column.
			vgdJobs.Width -= 111;

			// Subscribers are called only if any are attached.
			if (JobRemoved != null)
				JobRemoved(this, EventArgs.Empty);

			gvTerritories.EndDataUpdate();
		}

		/// <summary>
		/// Only right-clicks on enabled territories open a menu. The menu opens at the lower-left
		/// corner of the clicked cell, which is read from the view info and converted to screen
		/// coordinates. The two contact columns share one menu, three columns share the
		/// apply-to-all menu, and other columns open nothing.
		/// </summary>
		private void gvTerritories_RowCellClick(object sender, DevExpress.XtraGrid.Views.Grid.RowCellClickEventArgs e)
		{
			if (e.Button == MouseButtons.Right)
			{
				Territory t = GetFocusedTerritory();
				if (!t.IsEnabled) return;

				DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridViewInfo viewInfo = (DevExpress.XtraGrid.Views.BandedGrid.ViewInfo.BandedGridViewInfo)gvTerritories.GetViewInfo();
				GridCellInfo cellInfo = viewInfo.GetGridCellInfo(e.RowHandle, e.Column);

				// Convert.ToInt32 turns a null cell into 0, so empty or zero volume cells get no
				// volume menu.
				if (Convert.ToString(e.Column.Tag).Contains(VOLUME_COLUMN) && Convert.ToInt32(e.CellValue) != 0)
				{
					mnuVolumePopup.ShowPopup(grdTerritories.PointToScreen(new Point(cellInfo.Bounds.Left, cellInfo.Bounds.Bottom)));
				}
				else if (e.Column == colRateTotal)
				{
					mnuRatePopup.ShowPopup(grdTerritories.PointToScreen(new Point(cellInfo.Bounds.Left, cellInfo.Bounds.Bottom)));
				}
				else if (e.Column == colComments)
				{
					mnuComments.ShowPopup(grdTerritories.PointToScreen(new Point(cellInfo.Bounds.Left, cellInfo.Bounds.Bottom)));
				}
				else if (e.Column == colDistAgentContact)
				{
					mnuContact.ShowPopup(grdTerritories.PointToScreen(new Point(cellInfo.Bounds.Left, cellInfo.Bounds.Bottom)));
				}
				else if (e.Column == colSupervisorContact)
				{
					mnuContact.ShowPopup(grdTerritories.PointToScreen(new Point(cellInfo.Bounds.Left, cellInfo.Bounds.Bottom)));
				}
				else if(e.Column == colPickupDeliver || e.Column == colWarehouse || e.Column == colMaterialReceived)
				{
					mnuApplyAll.ShowPopup(grdTerritories.PointToScreen(new Point(cellInfo.Bounds.Left, cellInfo.Bounds.Bottom)));
				}
			}
		}

		/// <summary>
		/// After confirmation, MainForm reloads the runsheet and unsaved edits are discarded.
		/// </summary>
		private void btnRefresh_Click(object sender, EventArgs e)
		{
			if (MessageBox.Show("Refreshing the Runsheet will overwrite any unsaved changes.  Do you want to continue?", "Refresh Runsheet", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
				return;

			(this.Parent as MainForm).ReloadRunsheet();
		}

		/// <summary>
		/// Only width changes in these three columns re-run AlignJobList, which reads the territory
		/// details band width.
		/// </summary>
		private void gvTerritories_ColumnWidthChanged(object sender, ColumnEventArgs e)
		{
			if(e.Column == colTerritoryName || e.Column == colJobNumber || e.Column == colClient) AlignJobList();
		}

		private Territory GetFocusedTerritory()
		{
			return (Territory)gvTerritories.GetRow(gvTerritories.FocusedRowHandle);
		}

		/// <summary>
		/// Strips the literal prefix from a tag built by AddJobVolumeColumn, so
		/// "VOLUME_COLUMN_JOBID_42" gives 42. The literal must equal VOLUME_COLUMN followed by
		/// "_JOBID_".
		/// </summary>
		private int GetJobIdFromVolumeColumnTag(object tag)
		{
			return Convert.ToInt32(Convert.ToString(tag).Replace("VOLUME_COLUMN_JOBID_",string.Empty));
		}

		/// <summary>
		/// With a band width of 400 and a label panel width of 150, the labels start at 252 and end
		/// at 402, and the job panel starts at 403, just right of the territory details band.
		/// </summary>
		private void AlignJobList()
		{
			pnlVGridLabels.Left = bandTerritoryDetails.Width - pnlVGridLabels.Width + 2;
			pnlVGridJobs.Left = bandTerritoryDetails.Width + 3;
		}

		/// <summary>
		/// Reached from the volume menu, so the focused column is a volume column and its tag gives
		/// the job id. The row is redrawn only when ShowEx returns true.
		/// </summary>
		private void muiSpecialInst_ItemClick(object sender, ItemClickEventArgs e)
		{
			Territory t = (Territory)gvTerritories.GetRow(gvTerritories.FocusedRowHandle);

			if (!t.IsEnabled) return;

			if (TerritorySpecInstForm.ShowEx(t, GetJobIdFromVolumeColumnTag(gvTerritories.FocusedColumn.Tag),_RunsheetData))
				gvTerritories.RefreshRow(gvTerritories.FocusedRowHandle);
		}

		/// <summary>
		/// Builds a page address from the global domain name, the territory id and the job id read
		/// from the focused volume column's tag, then opens it in a 400 by 500 browser form.
		/// </summary>
		private void muiVolumeBreakdown_ItemClick(object sender, ItemClickEventArgs e)
		{
			Territory t = (Territory)gvTerritories.GetRow(gvTerritories.FocusedRowHandle);

			if (!t.IsEnabled) return;

			int jobId = GetJobIdFromVolumeColumnTag(gvTerritories.FocusedColumn.Tag);

			string url = string.Format(
				"http://{0}/Runsheets/TerritoryVolBreakDown.aspx?TID={1}&JID={2}&winapp=1",
				Globals.QueryStringParams.DomainName,
				t.TerritoryId,
				jobId
			);
			
			WebBrowserForm.ShowEx(url,"Volume Breakdown",400,500);
		}
	}
}
