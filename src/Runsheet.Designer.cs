using System;
namespace DradeVik
{
    partial class Runsheet
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.StyleFormatCondition styleFormatCondition1 = new DevExpress.XtraGrid.StyleFormatCondition();
            this.colIsEnabled = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grdTerritories = new DevExpress.XtraGrid.GridControl();
            this.gvTerritories = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandTerritoryDetails = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDeleteButton = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repBtnDelete = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colJobNumber = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colClient = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTerritoryName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTerritoryCode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDwellings = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandVolumes = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandAgent = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDistributionTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRateTotal = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colComments = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDistAgent = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCboDistAgent = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colGPSTracker = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCboGPSTracker = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colDistAgentContact = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPickupDeliver = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCboPickupDeliver = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bandStock = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWarehouse = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCboWarehouse = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colMaterialReceived = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCboMaterialReceived = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colPickupDeliverDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repDateEditExtraButton = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colStartDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colForecastCompletion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colActualCompletion = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repDateEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colGPSReturned = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repDateGPSEdit = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colDelayReason = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCboDelayReasons = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.bandSupervision = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colSupervisor = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCboSupervisor = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSupervisorContact = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colForecastSupDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colSupervisionDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGPSMapReceived = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repChkGPSReceived = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colGPSMapReceivedDate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repDateGPSReceived = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.colQualityAssurance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repCboQualityAssurance = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.colSupervisionResult = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repBtnEditResult = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bandPayment = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPaymentApproved = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.repChkPaymentApproved = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colPaymentApprover = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDatePaymentApproved = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPaymentMade = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.vgdJobs = new DevExpress.XtraVerticalGrid.VGridControl();
            this.repBtnRemoveJob = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.repLnkClient = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.repLnkVolume = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.rowDelButton = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowClient = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowJobNumber = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowJobStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowVolumeDistrict = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowVolRemainAfterAllocation = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowTerritoriesInDistrict = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowVolumeOnRunsheet = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowVolumeExpected = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowStockOnHand = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAdditionalVolumeExpected = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAdditionalExpectedDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowClientDeadline = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInterimStatusReport = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowFinalStatusReport = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInstructions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.btnAddJobs = new DevExpress.XtraEditors.SimpleButton();
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.mnuVolumePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.muiSpecialInst = new DevExpress.XtraBars.BarButtonItem();
            this.muiVolumeBreakdown = new DevExpress.XtraBars.BarButtonItem();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.muiOverrideRate = new DevExpress.XtraBars.BarButtonItem();
            this.muiEditComments = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBtnContact = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBtnContacted = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBtnAccepted = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBtnDeclined = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBtnClear = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBtnConfirmed = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBtnConfClear = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.mnuContactedApplytoAll = new DevExpress.XtraBars.BarButtonItem();
            this.mnuAcceptedApplytoAll = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDeclinedApplytoAll = new DevExpress.XtraBars.BarButtonItem();
            this.mnuDateApplytoAll = new DevExpress.XtraBars.BarButtonItem();
            this.mnuBtnConfirmedApplyToAll = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.mnuRatePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.mnuComments = new DevExpress.XtraBars.PopupMenu(this.components);
            this.mnuContact = new DevExpress.XtraBars.PopupMenu(this.components);
            this.mnuConfirmation = new DevExpress.XtraBars.PopupMenu(this.components);
            this.pnlVGridLabels = new System.Windows.Forms.Panel();
            this.pnlVGridJobs = new System.Windows.Forms.Panel();
            this.btnRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.mnuApplyAll = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.grdTerritories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerritories)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboDistAgent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboGPSTracker)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboPickupDeliver)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboWarehouse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboMaterialReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEditExtraButton.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEditExtraButton)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateGPSEdit.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateGPSEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboDelayReasons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboSupervisor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkGPSReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateGPSReceived.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateGPSReceived)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboQualityAssurance)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnEditResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkPaymentApproved)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vgdJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnRemoveJob)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLnkClient)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLnkVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuVolumePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuRatePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuComments)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuConfirmation)).BeginInit();
            this.pnlVGridJobs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mnuApplyAll)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsEnabled
            // 
            this.colIsEnabled.Caption = "bandedGridColumn1";
            this.colIsEnabled.FieldName = "IsEnabled";
            this.colIsEnabled.Name = "colIsEnabled";
            // 
            // grdTerritories
            // 
            this.grdTerritories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdTerritories.Location = new System.Drawing.Point(0, 276);
            this.grdTerritories.LookAndFeel.SkinName = "Blue";
            this.grdTerritories.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdTerritories.MainView = this.gvTerritories;
            this.grdTerritories.Name = "grdTerritories";
            this.grdTerritories.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnDelete,
            this.repDateEdit,
            this.repDateEditExtraButton,
            this.repCboDistAgent,
            this.repCboSupervisor,
            this.repCboWarehouse,
            this.repCboPickupDeliver,
            this.repCboDelayReasons,
            this.repBtnEditResult,
            this.repChkPaymentApproved,
            this.repCboGPSTracker,
            this.repDateGPSEdit,
            this.repCboMaterialReceived,
            this.repCboQualityAssurance,
            this.repChkGPSReceived,
            this.repDateGPSReceived});
            this.grdTerritories.Size = new System.Drawing.Size(1201, 504);
            this.grdTerritories.TabIndex = 0;
            this.grdTerritories.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvTerritories});
            // 
            // gvTerritories
            // 
            this.gvTerritories.Appearance.EvenRow.BackColor = System.Drawing.Color.AliceBlue;
            this.gvTerritories.Appearance.EvenRow.Options.UseBackColor = true;
            this.gvTerritories.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandTerritoryDetails,
            this.bandVolumes,
            this.bandAgent,
            this.bandStock,
            this.bandSupervision,
            this.bandPayment});
            this.gvTerritories.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDeleteButton,
            this.colJobNumber,
            this.colClient,
            this.colTerritoryName,
            this.colTerritoryCode,
            this.colDwellings,
            this.colDistributionTotal,
            this.colRateTotal,
            this.colComments,
            this.colDistAgent,
            this.colGPSTracker,
            this.colDistAgentContact,
            this.colPickupDeliver,
            this.colWarehouse,
            this.colMaterialReceived,
            this.colPickupDeliverDate,
            this.colStartDate,
            this.colForecastCompletion,
            this.colActualCompletion,
            this.colGPSReturned,
            this.colDelayReason,
            this.colSupervisor,
            this.colSupervisorContact,
            this.colForecastSupDate,
            this.colSupervisionDate,
            this.colGPSMapReceived,
            this.colGPSMapReceivedDate,
            this.colQualityAssurance,
            this.colSupervisionResult,
            this.colPaymentApproved,
            this.colDatePaymentApproved,
            this.colPaymentApprover,
            this.colPaymentMade,
            this.colIsEnabled});
            styleFormatCondition1.Appearance.BackColor = System.Drawing.Color.DarkSeaGreen;
            styleFormatCondition1.Appearance.Options.UseBackColor = true;
            styleFormatCondition1.ApplyToRow = true;
            styleFormatCondition1.Column = this.colIsEnabled;
            styleFormatCondition1.Condition = DevExpress.XtraGrid.FormatConditionEnum.Equal;
            styleFormatCondition1.Value1 = false;
            this.gvTerritories.FormatConditions.AddRange(new DevExpress.XtraGrid.StyleFormatCondition[] {
            styleFormatCondition1});
            this.gvTerritories.GridControl = this.grdTerritories;
            this.gvTerritories.Name = "gvTerritories";
            this.gvTerritories.OptionsMenu.EnableColumnMenu = false;
            this.gvTerritories.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gvTerritories.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvTerritories.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvTerritories.OptionsView.ColumnAutoWidth = false;
            this.gvTerritories.OptionsView.EnableAppearanceEvenRow = true;
            this.gvTerritories.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gvTerritories.OptionsView.ShowFooter = true;
            this.gvTerritories.OptionsView.ShowGroupPanel = false;
            this.gvTerritories.OptionsView.ShowIndicator = false;
            this.gvTerritories.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colTerritoryCode, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.gvTerritories.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gvTerritories_RowCellClick);
            this.gvTerritories.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvTerritories_CustomDrawCell);
            this.gvTerritories.LeftCoordChanged += new System.EventHandler(this.gvTerritories_LeftCoordChanged);
            this.gvTerritories.ColumnWidthChanged += new DevExpress.XtraGrid.Views.Base.ColumnEventHandler(this.gvTerritories_ColumnWidthChanged);
            this.gvTerritories.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvTerritories_ShowingEditor);
            this.gvTerritories.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvTerritories_CustomUnboundColumnData);
            this.gvTerritories.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gvTerritories_MouseDown);
            this.gvTerritories.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gvTerritories_MouseUp);
            this.gvTerritories.Click += new System.EventHandler(this.gvTerritories_Click);
            // 
            // bandTerritoryDetails
            // 
            this.bandTerritoryDetails.Caption = " ";
            this.bandTerritoryDetails.Columns.Add(this.colDeleteButton);
            this.bandTerritoryDetails.Columns.Add(this.colJobNumber);
            this.bandTerritoryDetails.Columns.Add(this.colClient);
            this.bandTerritoryDetails.Columns.Add(this.colTerritoryName);
            this.bandTerritoryDetails.Columns.Add(this.colTerritoryCode);
            this.bandTerritoryDetails.Columns.Add(this.colDwellings);
            this.bandTerritoryDetails.Fixed = DevExpress.XtraGrid.Columns.FixedStyle.Left;
            this.bandTerritoryDetails.MinWidth = 20;
            this.bandTerritoryDetails.Name = "bandTerritoryDetails";
            this.bandTerritoryDetails.VisibleIndex = 0;
            this.bandTerritoryDetails.Width = 513;
            // 
            // colDeleteButton
            // 
            this.colDeleteButton.Caption = " ";
            this.colDeleteButton.ColumnEdit = this.repBtnDelete;
            this.colDeleteButton.Name = "colDeleteButton";
            this.colDeleteButton.OptionsColumn.AllowSize = false;
            this.colDeleteButton.Visible = true;
            this.colDeleteButton.Width = 26;
            // 
            // repBtnDelete
            // 
            this.repBtnDelete.AutoHeight = false;
            this.repBtnDelete.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repBtnDelete.Name = "repBtnDelete";
            this.repBtnDelete.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnDelete.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnDelete_ButtonClick);
            // 
            // colJobNumber
            // 
            this.colJobNumber.Caption = "Job Number";
            this.colJobNumber.FieldName = "JobNumber";
            this.colJobNumber.Name = "colJobNumber";
            this.colJobNumber.OptionsColumn.AllowEdit = false;
            this.colJobNumber.OptionsColumn.AllowFocus = false;
            this.colJobNumber.Visible = true;
            this.colJobNumber.Width = 64;
            // 
            // colClient
            // 
            this.colClient.Caption = "Client";
            this.colClient.FieldName = "Client";
            this.colClient.Name = "colClient";
            this.colClient.OptionsColumn.AllowEdit = false;
            this.colClient.OptionsColumn.AllowFocus = false;
            this.colClient.Visible = true;
            this.colClient.Width = 146;
            // 
            // colTerritoryName
            // 
            this.colTerritoryName.Caption = "Territory Name";
            this.colTerritoryName.FieldName = "TerritoryName";
            this.colTerritoryName.Name = "colTerritoryName";
            this.colTerritoryName.OptionsColumn.AllowEdit = false;
            this.colTerritoryName.OptionsColumn.AllowFocus = false;
            this.colTerritoryName.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colTerritoryName.Visible = true;
            this.colTerritoryName.Width = 120;
            // 
            // colTerritoryCode
            // 
            this.colTerritoryCode.Caption = "Territory Code";
            this.colTerritoryCode.FieldName = "TerritoryCodeWithJobCount";
            this.colTerritoryCode.Name = "colTerritoryCode";
            this.colTerritoryCode.OptionsColumn.AllowEdit = false;
            this.colTerritoryCode.OptionsColumn.AllowFocus = false;
            this.colTerritoryCode.OptionsColumn.AllowSize = false;
            this.colTerritoryCode.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colTerritoryCode.Visible = true;
            this.colTerritoryCode.Width = 86;
            // 
            // colDwellings
            // 
            this.colDwellings.Caption = "Dwellings";
            this.colDwellings.DisplayFormat.FormatString = "n0";
            this.colDwellings.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colDwellings.FieldName = "Dwellings";
            this.colDwellings.Name = "colDwellings";
            this.colDwellings.OptionsColumn.AllowEdit = false;
            this.colDwellings.OptionsColumn.AllowFocus = false;
            this.colDwellings.OptionsColumn.AllowSize = false;
            this.colDwellings.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Dwellings", "{0:n0}")});
            this.colDwellings.Visible = true;
            this.colDwellings.Width = 71;
            // 
            // bandVolumes
            // 
            this.bandVolumes.Caption = "Volumes";
            this.bandVolumes.MinWidth = 20;
            this.bandVolumes.Name = "bandVolumes";
            this.bandVolumes.VisibleIndex = 1;
            // 
            // bandAgent
            // 
            this.bandAgent.Caption = "Agent (click for Agent Allocations)";
            this.bandAgent.Columns.Add(this.colDistributionTotal);
            this.bandAgent.Columns.Add(this.colRateTotal);
            this.bandAgent.Columns.Add(this.colComments);
            this.bandAgent.Columns.Add(this.colDistAgent);
            this.bandAgent.Columns.Add(this.colGPSTracker);
            this.bandAgent.Columns.Add(this.colDistAgentContact);
            this.bandAgent.Columns.Add(this.colPickupDeliver);
            this.bandAgent.MinWidth = 20;
            this.bandAgent.Name = "bandAgent";
            this.bandAgent.VisibleIndex = 2;
            this.bandAgent.Width = 477;
            // 
            // colDistributionTotal
            // 
            this.colDistributionTotal.Caption = "Total Media";
            this.colDistributionTotal.FieldName = "total";
            this.colDistributionTotal.Name = "colDistributionTotal";
            this.colDistributionTotal.OptionsColumn.AllowEdit = false;
            this.colDistributionTotal.OptionsColumn.AllowFocus = false;
            this.colDistributionTotal.OptionsColumn.AllowSize = false;
            this.colDistributionTotal.Visible = true;
            // 
            // colRateTotal
            // 
            this.colRateTotal.Caption = "Rate Total";
            this.colRateTotal.DisplayFormat.FormatString = "c";
            this.colRateTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colRateTotal.FieldName = "RateTotal";
            this.colRateTotal.Name = "colRateTotal";
            this.colRateTotal.OptionsColumn.AllowEdit = false;
            this.colRateTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RateTotal", "{0:c}")});
            this.colRateTotal.Visible = true;
            // 
            // colComments
            // 
            this.colComments.Caption = "Comments";
            this.colComments.FieldName = "Comments";
            this.colComments.Name = "colComments";
            this.colComments.OptionsColumn.AllowEdit = false;
            this.colComments.Visible = true;
            // 
            // colDistAgent
            // 
            this.colDistAgent.Caption = "Distribution Agent";
            this.colDistAgent.ColumnEdit = this.repCboDistAgent;
            this.colDistAgent.FieldName = "DistributionAgentId";
            this.colDistAgent.Name = "colDistAgent";
            this.colDistAgent.Visible = true;
            this.colDistAgent.Width = 98;
            // 
            // repCboDistAgent
            // 
            this.repCboDistAgent.AutoHeight = false;
            this.repCboDistAgent.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCboDistAgent.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name_FirstLast", "Name2")});
            this.repCboDistAgent.DisplayMember = "Name_FirstLast";
            this.repCboDistAgent.DropDownRows = 20;
            this.repCboDistAgent.Name = "repCboDistAgent";
            this.repCboDistAgent.NullText = "";
            this.repCboDistAgent.ShowFooter = false;
            this.repCboDistAgent.ShowHeader = false;
            this.repCboDistAgent.ValueMember = "UserID";
            this.repCboDistAgent.EditValueChanged += new System.EventHandler(this.repCboDistAgent_EditValueChanged);
            this.repCboDistAgent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyPaste_KeyDown);
            // 
            // colGPSTracker
            // 
            this.colGPSTracker.Caption = "GPS Tracker";
            this.colGPSTracker.ColumnEdit = this.repCboGPSTracker;
            this.colGPSTracker.FieldName = "GPSTrackerId";
            this.colGPSTracker.Name = "colGPSTracker";
            this.colGPSTracker.Width = 70;
            // 
            // repCboGPSTracker
            // 
            this.repCboGPSTracker.AutoHeight = false;
            this.repCboGPSTracker.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCboGPSTracker.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GPSTrackerId", "Name67", 10, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("GPSTrackerNo", 10, "Name68")});
            this.repCboGPSTracker.DisplayMember = "GPSTrackerNo";
            this.repCboGPSTracker.DropDownRows = 20;
            this.repCboGPSTracker.Name = "repCboGPSTracker";
            this.repCboGPSTracker.NullText = "";
            this.repCboGPSTracker.ShowFooter = false;
            this.repCboGPSTracker.ShowHeader = false;
            this.repCboGPSTracker.ValueMember = "GPSTrackerId";
            // 
            // colDistAgentContact
            // 
            this.colDistAgentContact.AppearanceCell.Options.UseTextOptions = true;
            this.colDistAgentContact.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDistAgentContact.Caption = "Contact";
            this.colDistAgentContact.FieldName = "ContactAgentStatus";
            this.colDistAgentContact.Name = "colDistAgentContact";
            this.colDistAgentContact.OptionsColumn.AllowEdit = false;
            this.colDistAgentContact.Visible = true;
            // 
            // colPickupDeliver
            // 
            this.colPickupDeliver.Caption = "Pickup/Deliver";
            this.colPickupDeliver.ColumnEdit = this.repCboPickupDeliver;
            this.colPickupDeliver.FieldName = "PickupDeliverId";
            this.colPickupDeliver.Name = "colPickupDeliver";
            this.colPickupDeliver.Visible = true;
            this.colPickupDeliver.Width = 79;
            // 
            // repCboPickupDeliver
            // 
            this.repCboPickupDeliver.AutoHeight = false;
            this.repCboPickupDeliver.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCboPickupDeliver.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name2")});
            this.repCboPickupDeliver.DisplayMember = "Name";
            this.repCboPickupDeliver.DropDownRows = 3;
            this.repCboPickupDeliver.Name = "repCboPickupDeliver";
            this.repCboPickupDeliver.NullText = "";
            this.repCboPickupDeliver.ShowFooter = false;
            this.repCboPickupDeliver.ShowHeader = false;
            this.repCboPickupDeliver.ValueMember = "ID";
            this.repCboPickupDeliver.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyPaste_KeyDown);
            // 
            // bandStock
            // 
            this.bandStock.Caption = "Stock (click for Stock Summary)";
            this.bandStock.Columns.Add(this.colWarehouse);
            this.bandStock.Columns.Add(this.colMaterialReceived);
            this.bandStock.Columns.Add(this.colPickupDeliverDate);
            this.bandStock.Columns.Add(this.colStartDate);
            this.bandStock.Columns.Add(this.colForecastCompletion);
            this.bandStock.Columns.Add(this.colActualCompletion);
            this.bandStock.Columns.Add(this.colGPSReturned);
            this.bandStock.Columns.Add(this.colDelayReason);
            this.bandStock.MinWidth = 20;
            this.bandStock.Name = "bandStock";
            this.bandStock.VisibleIndex = 3;
            this.bandStock.Width = 766;
            // 
            // colWarehouse
            // 
            this.colWarehouse.Caption = "Warehouse";
            this.colWarehouse.ColumnEdit = this.repCboWarehouse;
            this.colWarehouse.FieldName = "WarehouseId";
            this.colWarehouse.Name = "colWarehouse";
            this.colWarehouse.Visible = true;
            this.colWarehouse.Width = 122;
            // 
            // repCboWarehouse
            // 
            this.repCboWarehouse.AutoHeight = false;
            this.repCboWarehouse.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCboWarehouse.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseID", "Name5", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name6")});
            this.repCboWarehouse.DisplayMember = "Name";
            this.repCboWarehouse.Name = "repCboWarehouse";
            this.repCboWarehouse.NullText = "";
            this.repCboWarehouse.ShowFooter = false;
            this.repCboWarehouse.ShowHeader = false;
            this.repCboWarehouse.ValueMember = "WarehouseID";
            this.repCboWarehouse.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyPaste_KeyDown);
            // 
            // colMaterialReceived
            // 
            this.colMaterialReceived.Caption = "Material Received";
            this.colMaterialReceived.ColumnEdit = this.repCboMaterialReceived;
            this.colMaterialReceived.FieldName = "MaterialReceivedId";
            this.colMaterialReceived.Name = "colMaterialReceived";
            this.colMaterialReceived.Visible = true;
            this.colMaterialReceived.Width = 99;
            // 
            // repCboMaterialReceived
            // 
            this.repCboMaterialReceived.AutoHeight = false;
            this.repCboMaterialReceived.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCboMaterialReceived.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "Name8", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name10")});
            this.repCboMaterialReceived.DisplayMember = "Name";
            this.repCboMaterialReceived.DropDownRows = 2;
            this.repCboMaterialReceived.Name = "repCboMaterialReceived";
            this.repCboMaterialReceived.NullText = "";
            this.repCboMaterialReceived.ShowFooter = false;
            this.repCboMaterialReceived.ShowHeader = false;
            this.repCboMaterialReceived.ValueMember = "ID";
            this.repCboMaterialReceived.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyPaste_KeyDown);
            // 
            // colPickupDeliverDate
            // 
            this.colPickupDeliverDate.Caption = "Pickup/Del. Date";
            this.colPickupDeliverDate.ColumnEdit = this.repDateEditExtraButton;
            this.colPickupDeliverDate.FieldName = "PickupDelDate";
            this.colPickupDeliverDate.Name = "colPickupDeliverDate";
            this.colPickupDeliverDate.Visible = true;
            this.colPickupDeliverDate.Width = 99;
            // 
            // repDateEditExtraButton
            // 
            this.repDateEditExtraButton.AutoHeight = false;
            this.repDateEditExtraButton.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repDateEditExtraButton.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repDateEditExtraButton.Name = "repDateEditExtraButton";
            this.repDateEditExtraButton.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repDateEditExtraButton_ButtonClick);
            this.repDateEditExtraButton.Enter += new System.EventHandler(this.repDateEditExtraButton_Enter);
            // 
            // colStartDate
            // 
            this.colStartDate.Caption = "Start Date";
            this.colStartDate.ColumnEdit = this.repDateEditExtraButton;
            this.colStartDate.FieldName = "StartDate";
            this.colStartDate.Name = "colStartDate";
            this.colStartDate.Visible = true;
            this.colStartDate.Width = 103;
            // 
            // colForecastCompletion
            // 
            this.colForecastCompletion.Caption = "Forecast Completed";
            this.colForecastCompletion.ColumnEdit = this.repDateEditExtraButton;
            this.colForecastCompletion.FieldName = "ForecastCompleted";
            this.colForecastCompletion.Name = "colForecastCompletion";
            this.colForecastCompletion.Visible = true;
            this.colForecastCompletion.Width = 110;
            // 
            // colActualCompletion
            // 
            this.colActualCompletion.Caption = "Actual Compl'n Date";
            this.colActualCompletion.ColumnEdit = this.repDateEdit;
            this.colActualCompletion.FieldName = "ActualComplDate";
            this.colActualCompletion.Name = "colActualCompletion";
            this.colActualCompletion.Visible = true;
            this.colActualCompletion.Width = 108;
            // 
            // repDateEdit
            // 
            this.repDateEdit.AutoHeight = false;
            this.repDateEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repDateEdit.Name = "repDateEdit";
            this.repDateEdit.EditValueChanged += new System.EventHandler(this.repDateEdit_EditValueChanged);
            // 
            // colGPSReturned
            // 
            this.colGPSReturned.Caption = "GPS Returned";
            this.colGPSReturned.ColumnEdit = this.repDateGPSEdit;
            this.colGPSReturned.FieldName = "GPSReturned";
            this.colGPSReturned.Name = "colGPSReturned";
            this.colGPSReturned.Width = 78;
            // 
            // repDateGPSEdit
            // 
            this.repDateGPSEdit.AutoHeight = false;
            this.repDateGPSEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateGPSEdit.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repDateGPSEdit.Name = "repDateGPSEdit";
            // 
            // colDelayReason
            // 
            this.colDelayReason.Caption = "Delay Reason";
            this.colDelayReason.ColumnEdit = this.repCboDelayReasons;
            this.colDelayReason.FieldName = "DelayReasonId";
            this.colDelayReason.Name = "colDelayReason";
            this.colDelayReason.Visible = true;
            this.colDelayReason.Width = 125;
            // 
            // repCboDelayReasons
            // 
            this.repCboDelayReasons.AutoHeight = false;
            this.repCboDelayReasons.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCboDelayReasons.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name2")});
            this.repCboDelayReasons.DisplayMember = "Name";
            this.repCboDelayReasons.DropDownRows = 20;
            this.repCboDelayReasons.Name = "repCboDelayReasons";
            this.repCboDelayReasons.NullText = "";
            this.repCboDelayReasons.ShowFooter = false;
            this.repCboDelayReasons.ShowHeader = false;
            this.repCboDelayReasons.ValueMember = "ID";
            this.repCboDelayReasons.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyPaste_KeyDown);
            // 
            // bandSupervision
            // 
            this.bandSupervision.Caption = "Supervision (click for Supervisor Allocations)";
            this.bandSupervision.Columns.Add(this.colSupervisor);
            this.bandSupervision.Columns.Add(this.colSupervisorContact);
            this.bandSupervision.Columns.Add(this.colForecastSupDate);
            this.bandSupervision.Columns.Add(this.colSupervisionDate);
            this.bandSupervision.Columns.Add(this.colGPSMapReceived);
            this.bandSupervision.Columns.Add(this.colGPSMapReceivedDate);
            this.bandSupervision.Columns.Add(this.colQualityAssurance);
            this.bandSupervision.Columns.Add(this.colSupervisionResult);
            this.bandSupervision.MinWidth = 20;
            this.bandSupervision.Name = "bandSupervision";
            this.bandSupervision.VisibleIndex = 4;
            this.bandSupervision.Width = 758;
            // 
            // colSupervisor
            // 
            this.colSupervisor.Caption = "Supervisor";
            this.colSupervisor.ColumnEdit = this.repCboSupervisor;
            this.colSupervisor.FieldName = "SupervisorId";
            this.colSupervisor.Name = "colSupervisor";
            this.colSupervisor.Visible = true;
            this.colSupervisor.Width = 136;
            // 
            // repCboSupervisor
            // 
            this.repCboSupervisor.AutoHeight = false;
            this.repCboSupervisor.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCboSupervisor.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("UserID", "Name11", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name12")});
            this.repCboSupervisor.DisplayMember = "Name";
            this.repCboSupervisor.DropDownRows = 20;
            this.repCboSupervisor.Name = "repCboSupervisor";
            this.repCboSupervisor.NullText = "";
            this.repCboSupervisor.ShowFooter = false;
            this.repCboSupervisor.ShowHeader = false;
            this.repCboSupervisor.ValueMember = "UserID";
            this.repCboSupervisor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.copyPaste_KeyDown);
            // 
            // colSupervisorContact
            // 
            this.colSupervisorContact.AppearanceCell.Options.UseTextOptions = true;
            this.colSupervisorContact.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSupervisorContact.Caption = "Contact";
            this.colSupervisorContact.FieldName = "ContactSupervisiorStatus";
            this.colSupervisorContact.Name = "colSupervisorContact";
            this.colSupervisorContact.OptionsColumn.AllowEdit = false;
            this.colSupervisorContact.Visible = true;
            this.colSupervisorContact.Width = 78;
            // 
            // colForecastSupDate
            // 
            this.colForecastSupDate.Caption = "Forecast Sup. Date";
            this.colForecastSupDate.ColumnEdit = this.repDateEdit;
            this.colForecastSupDate.FieldName = "ForecastSupDate";
            this.colForecastSupDate.Name = "colForecastSupDate";
            this.colForecastSupDate.Visible = true;
            this.colForecastSupDate.Width = 109;
            // 
            // colSupervisionDate
            // 
            this.colSupervisionDate.Caption = "Date of Sup.";
            this.colSupervisionDate.ColumnEdit = this.repDateEdit;
            this.colSupervisionDate.FieldName = "SupervisionDate";
            this.colSupervisionDate.Name = "colSupervisionDate";
            this.colSupervisionDate.Visible = true;
            this.colSupervisionDate.Width = 92;
            // 
            // colGPSMapReceived
            // 
            this.colGPSMapReceived.Caption = "Is GPS Map Received";
            this.colGPSMapReceived.ColumnEdit = this.repChkGPSReceived;
            this.colGPSMapReceived.FieldName = "GPSMapReceived";
            this.colGPSMapReceived.Name = "colGPSMapReceived";
            this.colGPSMapReceived.Visible = true;
            this.colGPSMapReceived.Width = 110;
            // 
            // repChkGPSReceived
            // 
            this.repChkGPSReceived.AutoHeight = false;
            this.repChkGPSReceived.Name = "repChkGPSReceived";
            this.repChkGPSReceived.CheckedChanged += new System.EventHandler(this.repChkGPSReceived_CheckedChanged);
            // 
            // colGPSMapReceivedDate
            // 
            this.colGPSMapReceivedDate.Caption = "GPS Map ReceivedDate";
            this.colGPSMapReceivedDate.ColumnEdit = this.repDateGPSReceived;
            this.colGPSMapReceivedDate.FieldName = "GPSMapReceivedDate";
            this.colGPSMapReceivedDate.Name = "colGPSMapReceivedDate";
            this.colGPSMapReceivedDate.Visible = true;
            this.colGPSMapReceivedDate.Width = 131;
            // 
            // repDateGPSReceived
            // 
            this.repDateGPSReceived.AutoHeight = false;
            this.repDateGPSReceived.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateGPSReceived.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repDateGPSReceived.Name = "repDateGPSReceived";
            this.repDateGPSReceived.EditValueChanged += new System.EventHandler(this.repDateGPSReceived_EditValueChanged);
            // 
            // colQualityAssurance
            // 
            this.colQualityAssurance.Caption = "Quality Assurance";
            this.colQualityAssurance.ColumnEdit = this.repCboQualityAssurance;
            this.colQualityAssurance.FieldName = "QualityAssuranceId";
            this.colQualityAssurance.Name = "colQualityAssurance";
            this.colQualityAssurance.Visible = true;
            this.colQualityAssurance.Width = 102;
            // 
            // repCboQualityAssurance
            // 
            this.repCboQualityAssurance.AutoHeight = false;
            this.repCboQualityAssurance.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repCboQualityAssurance.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QualityAssuranceID", "Name71", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("QualityAssuranceType", "Name72")});
            this.repCboQualityAssurance.DisplayMember = "QualityAssuranceType";
            this.repCboQualityAssurance.Name = "repCboQualityAssurance";
            this.repCboQualityAssurance.NullText = "";
            this.repCboQualityAssurance.ShowFooter = false;
            this.repCboQualityAssurance.ShowHeader = false;
            this.repCboQualityAssurance.ValueMember = "QualityAssuranceId";
            // 
            // colSupervisionResult
            // 
            this.colSupervisionResult.Caption = "Result";
            this.colSupervisionResult.ColumnEdit = this.repBtnEditResult;
            this.colSupervisionResult.FieldName = "SupervisorRatingEx";
            this.colSupervisionResult.Name = "colSupervisionResult";
            // 
            // repBtnEditResult
            // 
            this.repBtnEditResult.AutoHeight = false;
            this.repBtnEditResult.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repBtnEditResult.Name = "repBtnEditResult";
            this.repBtnEditResult.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnEditResult_ButtonClick);
            // 
            // bandPayment
            // 
            this.bandPayment.Caption = "Payments";
            this.bandPayment.Columns.Add(this.colPaymentApproved);
            this.bandPayment.Columns.Add(this.colPaymentApprover);
            this.bandPayment.Columns.Add(this.colDatePaymentApproved);
            this.bandPayment.Columns.Add(this.colPaymentMade);
            this.bandPayment.MinWidth = 20;
            this.bandPayment.Name = "bandPayment";
            this.bandPayment.VisibleIndex = 5;
            this.bandPayment.Width = 347;
            // 
            // colPaymentApproved
            // 
            this.colPaymentApproved.Caption = "Payment Approved";
            this.colPaymentApproved.ColumnEdit = this.repChkPaymentApproved;
            this.colPaymentApproved.FieldName = "PaymentApproved";
            this.colPaymentApproved.Name = "colPaymentApproved";
            this.colPaymentApproved.Visible = true;
            this.colPaymentApproved.Width = 104;
            // 
            // repChkPaymentApproved
            // 
            this.repChkPaymentApproved.AutoHeight = false;
            this.repChkPaymentApproved.Name = "repChkPaymentApproved";
            this.repChkPaymentApproved.CheckedChanged += new System.EventHandler(this.repChkPaymentApproved_CheckedChanged);
            // 
            // colPaymentApprover
            // 
            this.colPaymentApprover.Caption = "Approver";
            this.colPaymentApprover.FieldName = "ApproverName";
            this.colPaymentApprover.Name = "colPaymentApprover";
            this.colPaymentApprover.OptionsColumn.AllowEdit = false;
            this.colPaymentApprover.OptionsColumn.AllowFocus = false;
            this.colPaymentApprover.Visible = true;
            // 
            // colDatePaymentApproved
            // 
            this.colDatePaymentApproved.Caption = "Date Approved";
            this.colDatePaymentApproved.ColumnEdit = this.repDateEdit;
            this.colDatePaymentApproved.FieldName = "DateApproved";
            this.colDatePaymentApproved.Name = "colDatePaymentApproved";
            this.colDatePaymentApproved.Visible = true;
            this.colDatePaymentApproved.Width = 85;
            // 
            // colPaymentMade
            // 
            this.colPaymentMade.Caption = "Payment Made";
            this.colPaymentMade.FieldName = "PaymentMade";
            this.colPaymentMade.Name = "colPaymentMade";
            this.colPaymentMade.OptionsColumn.AllowEdit = false;
            this.colPaymentMade.OptionsColumn.AllowFocus = false;
            this.colPaymentMade.Visible = true;
            this.colPaymentMade.Width = 83;
            // 
            // vgdJobs
            // 
            this.vgdJobs.Appearance.Empty.BackColor = System.Drawing.SystemColors.Control;
            this.vgdJobs.Appearance.Empty.Options.UseBackColor = true;
            this.vgdJobs.Appearance.ReadOnlyRecordValue.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vgdJobs.Appearance.ReadOnlyRecordValue.Options.UseForeColor = true;
            this.vgdJobs.Appearance.ReadOnlyRow.ForeColor = System.Drawing.SystemColors.WindowText;
            this.vgdJobs.Appearance.ReadOnlyRow.Options.UseForeColor = true;
            this.vgdJobs.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.vgdJobs.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.vgdJobs.Location = new System.Drawing.Point(0, -3);
            this.vgdJobs.LookAndFeel.SkinName = "Blue";
            this.vgdJobs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.vgdJobs.Name = "vgdJobs";
            this.vgdJobs.OptionsView.MaxRowAutoHeight = 16;
            this.vgdJobs.OptionsView.MinRowAutoHeight = 16;
            this.vgdJobs.OptionsView.ShowRows = false;
            this.vgdJobs.RecordWidth = 110;
            this.vgdJobs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repBtnRemoveJob,
            this.repLnkClient,
            this.repLnkVolume});
            this.vgdJobs.RowHeaderWidth = 180;
            this.vgdJobs.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDelButton,
            this.rowClient,
            this.rowJobNumber,
            this.rowJobStatus,
            this.rowVolumeDistrict,
            this.rowVolRemainAfterAllocation,
            this.rowTerritoriesInDistrict,
            this.rowVolumeOnRunsheet,
            this.rowVolumeExpected,
            this.rowStockOnHand,
            this.rowAdditionalVolumeExpected,
            this.rowAdditionalExpectedDate,
            this.rowClientDeadline,
            this.rowInterimStatusReport,
            this.rowFinalStatusReport,
            this.rowInstructions});
            this.vgdJobs.Size = new System.Drawing.Size(297, 277);
            this.vgdJobs.TabIndex = 1;
            this.vgdJobs.CustomDrawRowValueCell += new DevExpress.XtraVerticalGrid.Events.CustomDrawRowValueCellEventHandler(this.vgdJobs_CustomDrawRowValueCell);
            // 
            // repBtnRemoveJob
            // 
            this.repBtnRemoveJob.AutoHeight = false;
            this.repBtnRemoveJob.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)});
            this.repBtnRemoveJob.Name = "repBtnRemoveJob";
            this.repBtnRemoveJob.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.repBtnRemoveJob.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repBtnRemoveJob_ButtonClick);
            // 
            // repLnkClient
            // 
            this.repLnkClient.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repLnkClient.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.repLnkClient.Appearance.Options.UseFont = true;
            this.repLnkClient.Appearance.Options.UseForeColor = true;
            this.repLnkClient.AppearanceFocused.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repLnkClient.AppearanceFocused.ForeColor = System.Drawing.Color.Blue;
            this.repLnkClient.AppearanceFocused.Options.UseFont = true;
            this.repLnkClient.AppearanceFocused.Options.UseForeColor = true;
            this.repLnkClient.AppearanceReadOnly.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.repLnkClient.AppearanceReadOnly.ForeColor = System.Drawing.Color.Blue;
            this.repLnkClient.AppearanceReadOnly.Options.UseFont = true;
            this.repLnkClient.AppearanceReadOnly.Options.UseForeColor = true;
            this.repLnkClient.AutoHeight = false;
            this.repLnkClient.Name = "repLnkClient";
            this.repLnkClient.SingleClick = true;
            this.repLnkClient.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repLnkClient_OpenLink);
            // 
            // repLnkVolume
            // 
            this.repLnkVolume.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.repLnkVolume.Appearance.Options.UseForeColor = true;
            this.repLnkVolume.AppearanceFocused.ForeColor = System.Drawing.Color.Blue;
            this.repLnkVolume.AppearanceFocused.Options.UseForeColor = true;
            this.repLnkVolume.AppearanceReadOnly.ForeColor = System.Drawing.Color.Blue;
            this.repLnkVolume.AppearanceReadOnly.Options.UseForeColor = true;
            this.repLnkVolume.AutoHeight = false;
            this.repLnkVolume.DisplayFormat.FormatString = "n0";
            this.repLnkVolume.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repLnkVolume.EditFormat.FormatString = "n0";
            this.repLnkVolume.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repLnkVolume.Name = "repLnkVolume";
            this.repLnkVolume.SingleClick = true;
            this.repLnkVolume.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(this.repLnkVolume_OpenLink);
            // 
            // rowDelButton
            // 
            this.rowDelButton.Name = "rowDelButton";
            this.rowDelButton.Properties.FieldName = "IsSelected";
            this.rowDelButton.Properties.RowEdit = this.repBtnRemoveJob;
            // 
            // rowClient
            // 
            this.rowClient.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rowClient.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.rowClient.Appearance.Options.HighPriority = true;
            this.rowClient.Appearance.Options.UseFont = true;
            this.rowClient.Appearance.Options.UseForeColor = true;
            this.rowClient.Name = "rowClient";
            this.rowClient.Properties.Caption = "Client";
            this.rowClient.Properties.FieldName = "Client";
            this.rowClient.Properties.ReadOnly = true;
            this.rowClient.Properties.RowEdit = this.repLnkClient;
            // 
            // rowJobNumber
            // 
            this.rowJobNumber.Name = "rowJobNumber";
            this.rowJobNumber.OptionsRow.AllowFocus = false;
            this.rowJobNumber.Properties.Caption = "Job number";
            this.rowJobNumber.Properties.FieldName = "JobNumber";
            this.rowJobNumber.Properties.ReadOnly = true;
            // 
            // rowJobStatus
            // 
            this.rowJobStatus.Name = "rowJobStatus";
            this.rowJobStatus.OptionsRow.AllowFocus = false;
            this.rowJobStatus.Properties.Caption = "Job Status";
            this.rowJobStatus.Properties.FieldName = "JobStatus";
            this.rowJobStatus.Properties.ReadOnly = true;
            // 
            // rowVolumeDistrict
            // 
            this.rowVolumeDistrict.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.rowVolumeDistrict.Appearance.Options.HighPriority = true;
            this.rowVolumeDistrict.Appearance.Options.UseForeColor = true;
            this.rowVolumeDistrict.Height = 16;
            this.rowVolumeDistrict.Name = "rowVolumeDistrict";
            this.rowVolumeDistrict.Properties.Caption = "Total Volume for District";
            this.rowVolumeDistrict.Properties.FieldName = "VolumeDistrict";
            this.rowVolumeDistrict.Properties.Format.FormatString = "n0";
            this.rowVolumeDistrict.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowVolumeDistrict.Properties.ReadOnly = true;
            this.rowVolumeDistrict.Properties.RowEdit = this.repLnkVolume;
            // 
            // rowVolRemainAfterAllocation
            // 
            this.rowVolRemainAfterAllocation.Name = "rowVolRemainAfterAllocation";
            this.rowVolRemainAfterAllocation.OptionsRow.AllowFocus = false;
            this.rowVolRemainAfterAllocation.Properties.FieldName = "VolRemainAfterAllocation";
            this.rowVolRemainAfterAllocation.Properties.Format.FormatString = "n0";
            this.rowVolRemainAfterAllocation.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowVolRemainAfterAllocation.Properties.ReadOnly = true;
            // 
            // rowTerritoriesInDistrict
            // 
            this.rowTerritoriesInDistrict.Appearance.Options.UseTextOptions = true;
            this.rowTerritoriesInDistrict.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowTerritoriesInDistrict.Height = 16;
            this.rowTerritoriesInDistrict.Name = "rowTerritoriesInDistrict";
            this.rowTerritoriesInDistrict.OptionsRow.AllowFocus = false;
            this.rowTerritoriesInDistrict.Properties.Caption = "Territories in District";
            this.rowTerritoriesInDistrict.Properties.FieldName = "TerritoriesInDistrict";
            this.rowTerritoriesInDistrict.Properties.ReadOnly = true;
            // 
            // rowVolumeOnRunsheet
            // 
            this.rowVolumeOnRunsheet.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.rowVolumeOnRunsheet.Appearance.Options.UseFont = true;
            this.rowVolumeOnRunsheet.Name = "rowVolumeOnRunsheet";
            this.rowVolumeOnRunsheet.OptionsRow.AllowFocus = false;
            this.rowVolumeOnRunsheet.Properties.Caption = "Volume on this Runsheet";
            this.rowVolumeOnRunsheet.Properties.FieldName = "VolumeOnRunsheet";
            this.rowVolumeOnRunsheet.Properties.Format.FormatString = "n0";
            this.rowVolumeOnRunsheet.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowVolumeOnRunsheet.Properties.ReadOnly = true;
            // 
            // rowVolumeExpected
            // 
            this.rowVolumeExpected.Name = "rowVolumeExpected";
            this.rowVolumeExpected.OptionsRow.AllowFocus = false;
            this.rowVolumeExpected.Properties.Caption = "Volume expected";
            this.rowVolumeExpected.Properties.FieldName = "VolumeExpected";
            this.rowVolumeExpected.Properties.Format.FormatString = "n0";
            this.rowVolumeExpected.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowVolumeExpected.Properties.ReadOnly = true;
            // 
            // rowStockOnHand
            // 
            this.rowStockOnHand.Name = "rowStockOnHand";
            this.rowStockOnHand.OptionsRow.AllowFocus = false;
            this.rowStockOnHand.Properties.Caption = "Stock on hand";
            this.rowStockOnHand.Properties.FieldName = "StockOnHand";
            this.rowStockOnHand.Properties.Format.FormatString = "n0";
            this.rowStockOnHand.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.rowStockOnHand.Properties.ReadOnly = true;
            // 
            // rowAdditionalVolumeExpected
            // 
            this.rowAdditionalVolumeExpected.Height = 16;
            this.rowAdditionalVolumeExpected.Name = "rowAdditionalVolumeExpected";
            this.rowAdditionalVolumeExpected.OptionsRow.AllowFocus = false;
            this.rowAdditionalVolumeExpected.Properties.Caption = "Additional volume expected";
            this.rowAdditionalVolumeExpected.Properties.FieldName = "AdditionalVolumeExpected";
            this.rowAdditionalVolumeExpected.Properties.Format.FormatString = "n0";
            this.rowAdditionalVolumeExpected.Properties.Format.FormatType = DevExpress.Utils.FormatType.Numeric;
            // 
            // rowAdditionalExpectedDate
            // 
            this.rowAdditionalExpectedDate.Appearance.Options.UseTextOptions = true;
            this.rowAdditionalExpectedDate.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowAdditionalExpectedDate.Name = "rowAdditionalExpectedDate";
            this.rowAdditionalExpectedDate.OptionsRow.AllowFocus = false;
            this.rowAdditionalExpectedDate.Properties.Caption = "Additional expected date";
            this.rowAdditionalExpectedDate.Properties.FieldName = "AdditionalExpectedDate";
            this.rowAdditionalExpectedDate.Properties.ReadOnly = true;
            // 
            // rowClientDeadline
            // 
            this.rowClientDeadline.Appearance.Options.UseTextOptions = true;
            this.rowClientDeadline.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowClientDeadline.Name = "rowClientDeadline";
            this.rowClientDeadline.OptionsRow.AllowFocus = false;
            this.rowClientDeadline.Properties.Caption = "Client deadline";
            this.rowClientDeadline.Properties.FieldName = "ClientDeadline";
            this.rowClientDeadline.Properties.ReadOnly = true;
            // 
            // rowInterimStatusReport
            // 
            this.rowInterimStatusReport.Appearance.Options.UseTextOptions = true;
            this.rowInterimStatusReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowInterimStatusReport.Name = "rowInterimStatusReport";
            this.rowInterimStatusReport.OptionsRow.AllowFocus = false;
            this.rowInterimStatusReport.Properties.FieldName = "InterimStatusReport";
            this.rowInterimStatusReport.Properties.Format.FormatString = "d";
            this.rowInterimStatusReport.Properties.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.rowInterimStatusReport.Properties.ReadOnly = true;
            // 
            // rowFinalStatusReport
            // 
            this.rowFinalStatusReport.Appearance.Options.UseTextOptions = true;
            this.rowFinalStatusReport.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.rowFinalStatusReport.Name = "rowFinalStatusReport";
            this.rowFinalStatusReport.OptionsRow.AllowFocus = false;
            this.rowFinalStatusReport.Properties.FieldName = "FinalStatusReport";
            this.rowFinalStatusReport.Properties.Format.FormatString = "d";
            this.rowFinalStatusReport.Properties.Format.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.rowFinalStatusReport.Properties.ReadOnly = true;
            // 
            // rowInstructions
            // 
            this.rowInstructions.Name = "rowInstructions";
            this.rowInstructions.OptionsRow.AllowFocus = false;
            this.rowInstructions.Properties.Caption = "Instrictions";
            this.rowInstructions.Properties.FieldName = "Instructions";
            this.rowInstructions.Properties.ReadOnly = true;
            // 
            // btnAddJobs
            // 
            this.btnAddJobs.Location = new System.Drawing.Point(17, 3);
            this.btnAddJobs.Name = "btnAddJobs";
            this.btnAddJobs.Size = new System.Drawing.Size(137, 23);
            this.btnAddJobs.StyleController = this.styleController1;
            this.btnAddJobs.TabIndex = 3;
            this.btnAddJobs.Text = "&Add Jobs";
            this.btnAddJobs.Click += new System.EventHandler(this.btnAddJobs_Click);
            // 
            // styleController1
            // 
            this.styleController1.LookAndFeel.SkinName = "Blue";
            this.styleController1.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // mnuVolumePopup
            // 
            this.mnuVolumePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.muiSpecialInst),
            new DevExpress.XtraBars.LinkPersistInfo(this.muiVolumeBreakdown)});
            this.mnuVolumePopup.Manager = this.barManager;
            this.mnuVolumePopup.Name = "mnuVolumePopup";
            // 
            // muiSpecialInst
            // 
            this.muiSpecialInst.Caption = "Special Instructions";
            this.muiSpecialInst.Id = 0;
            this.muiSpecialInst.Name = "muiSpecialInst";
            this.muiSpecialInst.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.muiSpecialInst_ItemClick);
            // 
            // muiVolumeBreakdown
            // 
            this.muiVolumeBreakdown.Caption = "Volume Breakdown";
            this.muiVolumeBreakdown.Id = 1;
            this.muiVolumeBreakdown.Name = "muiVolumeBreakdown";
            this.muiVolumeBreakdown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.muiVolumeBreakdown_ItemClick);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.muiSpecialInst,
            this.muiVolumeBreakdown,
            this.muiOverrideRate,
            this.muiEditComments,
            this.mnuBtnContact,
            this.mnuBtnContacted,
            this.mnuBtnAccepted,
            this.mnuBtnDeclined,
            this.mnuBtnClear,
            this.mnuBtnConfirmed,
            this.mnuBtnConfClear,
            this.barButtonItem1,
            this.mnuContactedApplytoAll,
            this.mnuAcceptedApplytoAll,
            this.mnuDeclinedApplytoAll,
            this.mnuDateApplytoAll,
            this.mnuBtnConfirmedApplyToAll,
            this.barButtonItem2});
            this.barManager.MaxItemId = 41;
            this.barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit1,
            this.repositoryItemCheckEdit1});
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 2";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(349, 270);
            this.bar1.Text = "Custom 2";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1201, 29);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 780);
            this.barDockControlBottom.Size = new System.Drawing.Size(1201, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 751);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1201, 29);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 751);
            // 
            // muiOverrideRate
            // 
            this.muiOverrideRate.Caption = "Override Rate";
            this.muiOverrideRate.Id = 2;
            this.muiOverrideRate.Name = "muiOverrideRate";
            this.muiOverrideRate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.muiOverrideRate_ItemClick);
            // 
            // muiEditComments
            // 
            this.muiEditComments.Caption = "Edit Comments";
            this.muiEditComments.Id = 3;
            this.muiEditComments.Name = "muiEditComments";
            this.muiEditComments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.muiEditComments_ItemClick);
            // 
            // mnuBtnContact
            // 
            this.mnuBtnContact.Caption = "Contact...";
            this.mnuBtnContact.Id = 4;
            this.mnuBtnContact.Name = "mnuBtnContact";
            this.mnuBtnContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBtnContact_ItemClick);
            // 
            // mnuBtnContacted
            // 
            this.mnuBtnContacted.Caption = "Contacted";
            this.mnuBtnContacted.Glyph = global::DradeVik.Properties.Resources.orange;
            this.mnuBtnContacted.Id = 5;
            this.mnuBtnContacted.Name = "mnuBtnContacted";
            this.mnuBtnContacted.Tag = ((short)(0));
            this.mnuBtnContacted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuContact_ItemClick);
            // 
            // mnuBtnAccepted
            // 
            this.mnuBtnAccepted.Caption = "Accepted";
            this.mnuBtnAccepted.Glyph = global::DradeVik.Properties.Resources.yellow;
            this.mnuBtnAccepted.Id = 6;
            this.mnuBtnAccepted.Name = "mnuBtnAccepted";
            this.mnuBtnAccepted.Tag = ((short)(1));
            this.mnuBtnAccepted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuContact_ItemClick);
            // 
            // mnuBtnDeclined
            // 
            this.mnuBtnDeclined.Caption = "Declined";
            this.mnuBtnDeclined.Glyph = global::DradeVik.Properties.Resources.red;
            this.mnuBtnDeclined.Id = 7;
            this.mnuBtnDeclined.Name = "mnuBtnDeclined";
            this.mnuBtnDeclined.Tag = ((short)(2));
            this.mnuBtnDeclined.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuContact_ItemClick);
            // 
            // mnuBtnClear
            // 
            this.mnuBtnClear.Caption = "Clear";
            this.mnuBtnClear.Id = 8;
            this.mnuBtnClear.Name = "mnuBtnClear";
            this.mnuBtnClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuContact_ItemClick);
            // 
            // mnuBtnConfirmed
            // 
            this.mnuBtnConfirmed.Caption = "Confirmed";
            this.mnuBtnConfirmed.Id = 9;
            this.mnuBtnConfirmed.Name = "mnuBtnConfirmed";
            this.mnuBtnConfirmed.Tag = ((short)(1));
            this.mnuBtnConfirmed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuConfirmation_ItemClick);
            // 
            // mnuBtnConfClear
            // 
            this.mnuBtnConfClear.Caption = "Clear";
            this.mnuBtnConfClear.Id = 10;
            this.mnuBtnConfClear.Name = "mnuBtnConfClear";
            this.mnuBtnConfClear.Tag = ((short)(0));
            this.mnuBtnConfClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuConfirmation_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // mnuContactedApplytoAll
            // 
            this.mnuContactedApplytoAll.Caption = "Contacted - Apply to All";
            this.mnuContactedApplytoAll.Glyph = global::DradeVik.Properties.Resources.orange;
            this.mnuContactedApplytoAll.Id = 31;
            this.mnuContactedApplytoAll.Name = "mnuContactedApplytoAll";
            this.mnuContactedApplytoAll.Tag = ((short)(0));
            this.mnuContactedApplytoAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuContactedApplytoAll_ItemClick);
            // 
            // mnuAcceptedApplytoAll
            // 
            this.mnuAcceptedApplytoAll.Caption = "Accepted - Apply to All";
            this.mnuAcceptedApplytoAll.Glyph = global::DradeVik.Properties.Resources.yellow;
            this.mnuAcceptedApplytoAll.Id = 32;
            this.mnuAcceptedApplytoAll.Name = "mnuAcceptedApplytoAll";
            this.mnuAcceptedApplytoAll.Tag = ((short)(1));
            this.mnuAcceptedApplytoAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuContactedApplytoAll_ItemClick);
            // 
            // mnuDeclinedApplytoAll
            // 
            this.mnuDeclinedApplytoAll.Caption = "Declined - Apply to All";
            this.mnuDeclinedApplytoAll.Glyph = global::DradeVik.Properties.Resources.red;
            this.mnuDeclinedApplytoAll.Id = 33;
            this.mnuDeclinedApplytoAll.Name = "mnuDeclinedApplytoAll";
            this.mnuDeclinedApplytoAll.Tag = ((short)(2));
            this.mnuDeclinedApplytoAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuContactedApplytoAll_ItemClick);
            // 
            // mnuDateApplytoAll
            // 
            this.mnuDateApplytoAll.Caption = "Apply Date to All";
            this.mnuDateApplytoAll.Id = 34;
            this.mnuDateApplytoAll.Name = "mnuDateApplytoAll";
            this.mnuDateApplytoAll.Tag = ((short)(1));
            this.mnuDateApplytoAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuDateApplytoAll_ItemClick);
            // 
            // mnuBtnConfirmedApplyToAll
            // 
            this.mnuBtnConfirmedApplyToAll.Caption = "Confirmed - Apply to All";
            this.mnuBtnConfirmedApplyToAll.Id = 35;
            this.mnuBtnConfirmedApplyToAll.Name = "mnuBtnConfirmedApplyToAll";
            this.mnuBtnConfirmedApplyToAll.Tag = ((short)(1));
            this.mnuBtnConfirmedApplyToAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuBtnConfirmedApplyToAll_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Apply To All";
            this.barButtonItem2.Id = 39;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.mnuApplytoAll_ItemClick);
            // 
            // repositoryItemTextEdit1
            // 
            this.repositoryItemTextEdit1.AutoHeight = false;
            this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // mnuRatePopup
            // 
            this.mnuRatePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.muiOverrideRate)});
            this.mnuRatePopup.Manager = this.barManager;
            this.mnuRatePopup.Name = "mnuRatePopup";
            // 
            // mnuComments
            // 
            this.mnuComments.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.muiEditComments)});
            this.mnuComments.Manager = this.barManager;
            this.mnuComments.Name = "mnuComments";
            // 
            // mnuContact
            // 
            this.mnuContact.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBtnContact),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBtnContacted, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBtnAccepted),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.mnuBtnDeclined, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBtnClear, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.mnuContactedApplytoAll, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuAcceptedApplytoAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDeclinedApplytoAll)});
            this.mnuContact.Manager = this.barManager;
            this.mnuContact.Name = "mnuContact";
            // 
            // mnuConfirmation
            // 
            this.mnuConfirmation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBtnConfirmed),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBtnConfClear),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuDateApplytoAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.mnuBtnConfirmedApplyToAll)});
            this.mnuConfirmation.Manager = this.barManager;
            this.mnuConfirmation.Name = "mnuConfirmation";
            // 
            // pnlVGridLabels
            // 
            this.pnlVGridLabels.Location = new System.Drawing.Point(424, 13);
            this.pnlVGridLabels.Name = "pnlVGridLabels";
            this.pnlVGridLabels.Size = new System.Drawing.Size(147, 257);
            this.pnlVGridLabels.TabIndex = 25;
            this.pnlVGridLabels.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlVGridLabels_Paint);
            // 
            // pnlVGridJobs
            // 
            this.pnlVGridJobs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlVGridJobs.Controls.Add(this.vgdJobs);
            this.pnlVGridJobs.Location = new System.Drawing.Point(577, 2);
            this.pnlVGridJobs.Name = "pnlVGridJobs";
            this.pnlVGridJobs.Size = new System.Drawing.Size(624, 274);
            this.pnlVGridJobs.TabIndex = 30;
            // 
            // btnRefresh
            // 
            this.btnRefresh.Location = new System.Drawing.Point(17, 46);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(137, 23);
            this.btnRefresh.StyleController = this.styleController1;
            this.btnRefresh.TabIndex = 3;
            this.btnRefresh.Text = "&Refresh";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // mnuApplyAll
            // 
            this.mnuApplyAll.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.mnuApplyAll.Manager = this.barManager;
            this.mnuApplyAll.Name = "mnuApplyAll";
            // 
            // Runsheet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnlVGridJobs);
            this.Controls.Add(this.btnRefresh);
            this.Controls.Add(this.btnAddJobs);
            this.Controls.Add(this.grdTerritories);
            this.Controls.Add(this.pnlVGridLabels);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Runsheet";
            this.Size = new System.Drawing.Size(1201, 780);
            this.Load += new System.EventHandler(this.Runsheet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdTerritories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvTerritories)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboDistAgent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboGPSTracker)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboPickupDeliver)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboWarehouse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboMaterialReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEditExtraButton.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEditExtraButton)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateGPSEdit.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateGPSEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboDelayReasons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboSupervisor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkGPSReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateGPSReceived.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repDateGPSReceived)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repCboQualityAssurance)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnEditResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkPaymentApproved)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vgdJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repBtnRemoveJob)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLnkClient)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repLnkVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuVolumePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuRatePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuComments)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mnuConfirmation)).EndInit();
            this.pnlVGridJobs.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mnuApplyAll)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
