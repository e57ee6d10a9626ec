using System;
using System.Drawing;
using System.Windows.Forms;

namespace DradeVik
{
	partial class MainForm
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barBtnSaveAndClose = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnSave = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnCancel = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnTools = new DevExpress.XtraBars.BarSubItem();
			this.btnCarryForward = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnPrint = new DevExpress.XtraBars.BarSubItem();
			this.barBtnPrintAllMaps = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnPrintSelectedMaps = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrintSupervisorMaps = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnPrintDeliveryManifest = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnPrintPickupManifest = new DevExpress.XtraBars.BarButtonItem();
			this.barBtnPrintRunsheet = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrintRunsheet2 = new DevExpress.XtraBars.BarButtonItem();
			this.btnTest = new DevExpress.XtraBars.BarButtonItem();
			this.barAndDockingController1 = new DevExpress.XtraBars.BarAndDockingController(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
			this.dpnlAlerts = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
			this.mmoAlerts = new DevExpress.XtraEditors.MemoEdit();
			this.dpnlNotes = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.ctlNotes = new NotesControl();
			this.barCheckItem1 = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem2 = new DevExpress.XtraBars.BarCheckItem();
			this.barCheckItem3 = new DevExpress.XtraBars.BarCheckItem();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.pnlTopControls = new DevExpress.XtraEditors.PanelControl();
			this.lblVersionNumber = new DevExpress.XtraEditors.LabelControl();
			this.lblLockStatus = new DevExpress.XtraEditors.LabelControl();
			this.chkbShowPayment = new DevExpress.XtraEditors.CheckButton();
			this.chkbShowSupervision = new DevExpress.XtraEditors.CheckButton();
			this.chkbShowStock = new DevExpress.XtraEditors.CheckButton();
			this.chkbShowAgents = new DevExpress.XtraEditors.CheckButton();
			this.lblSuperCompl = new DevExpress.XtraEditors.LabelControl();
			this.dteWeekCommencing = new DevExpress.XtraEditors.DateEdit();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
			this.lblDistCompl = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.lblRunsheetNo = new DevExpress.XtraEditors.LabelControl();
			this.cboState = new DevExpress.XtraEditors.LookUpEdit();
			this.cboRegion = new DevExpress.XtraEditors.LookUpEdit();
			this.cboDistrict = new DevExpress.XtraEditors.LookUpEdit();
			this.cboStatus = new DevExpress.XtraEditors.LookUpEdit();
			this.pnlLoading = new DevExpress.XtraEditors.PanelControl();
			this.lblLoadingMessage = new DevExpress.XtraEditors.LabelControl();
			this.marqueeProgressBarControl1 = new DevExpress.XtraEditors.MarqueeProgressBarControl();
			this.pnlMsg = new DevExpress.XtraEditors.PanelControl();
			this.lblMsgPanelMessage = new DevExpress.XtraEditors.LabelControl();
			this.tmrMessagePanel = new System.Windows.Forms.Timer(this.components);
			this.ctlRunsheet = new Runsheet();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.hideContainerLeft.SuspendLayout();
			this.dpnlAlerts.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mmoAlerts.Properties)).BeginInit();
			this.dpnlNotes.SuspendLayout();
			this.dockPanel2_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTopControls)).BeginInit();
			this.pnlTopControls.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteWeekCommencing.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dteWeekCommencing.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDistrict.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlLoading)).BeginInit();
			this.pnlLoading.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMsg)).BeginInit();
			this.pnlMsg.SuspendLayout();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
				this.bar1});
			this.barManager1.Controller = this.barAndDockingController1;
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockManager = this.dockManager1;
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
				this.barBtnSaveAndClose,
				this.barBtnSave,
				this.barBtnCancel,
				this.barBtnTools,
				this.btnCarryForward,
				this.barCheckItem1,
				this.barCheckItem2,
				this.barCheckItem3,
				this.barBtnPrint,
				this.barBtnPrintAllMaps,
				this.barBtnPrintSelectedMaps,
				this.btnPrintSupervisorMaps,
				this.barBtnPrintDeliveryManifest,
				this.barBtnPrintPickupManifest,
				this.btnTest,
				this.barBtnPrintRunsheet,
				this.btnPrintRunsheet2});
			this.barManager1.MaxItemId = 23;
			this.barManager1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
				this.repositoryItemTextEdit1});
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSaveAndClose),
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnSave, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnCancel, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnTools, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrint, true),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnTest)});
			this.bar1.OptionsBar.AllowQuickCustomization = false;
			this.bar1.OptionsBar.DisableCustomization = true;
			this.bar1.OptionsBar.DrawDragBorder = false;
			this.bar1.OptionsBar.UseWholeRow = true;
			this.bar1.Text = "Tools";
			// 
			// barBtnSaveAndClose
			// 
			this.barBtnSaveAndClose.Caption = "Save and Close";
			this.barBtnSaveAndClose.Glyph = global::DradeVik.Properties.Resources.disk_blue_ok;
			this.barBtnSaveAndClose.Id = 0;
			this.barBtnSaveAndClose.Name = "barBtnSaveAndClose";
			this.barBtnSaveAndClose.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barBtnSaveAndClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSaveAndClose_ItemClick);
			// 
			// barBtnSave
			// 
			this.barBtnSave.Caption = "Save";
			this.barBtnSave.Glyph = global::DradeVik.Properties.Resources.disk_blue;
			this.barBtnSave.Id = 1;
			this.barBtnSave.Name = "barBtnSave";
			this.barBtnSave.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barBtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnSave_ItemClick);
			// 
			// barBtnCancel
			// 
			this.barBtnCancel.Caption = "Cancel (Do not save)";
			this.barBtnCancel.Glyph = ((System.Drawing.Image)(resources.GetObject("barBtnCancel.Glyph")));
			this.barBtnCancel.Id = 2;
			this.barBtnCancel.Name = "barBtnCancel";
			this.barBtnCancel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
			this.barBtnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnCancel_ItemClick);
			// 
			// barBtnTools
			// 
			this.barBtnTools.Caption = "Tools";
			this.barBtnTools.Id = 3;
			this.barBtnTools.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.btnCarryForward)});
			this.barBtnTools.Name = "barBtnTools";
			// 
			// btnCarryForward
			// 
			this.btnCarryForward.Caption = "Carry forward undistributed remainder";
			this.btnCarryForward.Id = 4;
			this.btnCarryForward.Name = "btnCarryForward";
			this.btnCarryForward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCarryForward_ItemClick);
			// 
			// barBtnPrint
			// 
			this.barBtnPrint.Caption = "Print";
			this.barBtnPrint.Id = 10;
			this.barBtnPrint.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintAllMaps),
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintSelectedMaps),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintSupervisorMaps),
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintDeliveryManifest),
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintPickupManifest),
				new DevExpress.XtraBars.LinkPersistInfo(this.barBtnPrintRunsheet),
				new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintRunsheet2)});
			this.barBtnPrint.Name = "barBtnPrint";
			// 
			// barBtnPrintAllMaps
			// 
			this.barBtnPrintAllMaps.Caption = "All Maps";
			this.barBtnPrintAllMaps.Id = 11;
			this.barBtnPrintAllMaps.Name = "barBtnPrintAllMaps";
			this.barBtnPrintAllMaps.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintAllMaps_ItemClick);
			// 
			// barBtnPrintSelectedMaps
			// 
			this.barBtnPrintSelectedMaps.Caption = "Selected Maps";
			this.barBtnPrintSelectedMaps.Id = 12;
			this.barBtnPrintSelectedMaps.Name = "barBtnPrintSelectedMaps";
			this.barBtnPrintSelectedMaps.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSelectedMaps_ItemClick);
			// 
			// btnPrintSupervisorMaps
			// 
			this.btnPrintSupervisorMaps.Caption = "Supervisor Maps";
			this.btnPrintSupervisorMaps.Id = 13;
			this.btnPrintSupervisorMaps.Name = "btnPrintSupervisorMaps";
			this.btnPrintSupervisorMaps.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintSupervisorMaps_ItemClick);
			// 
			// barBtnPrintDeliveryManifest
			// 
			this.barBtnPrintDeliveryManifest.Caption = "Delivery Manifest";
			this.barBtnPrintDeliveryManifest.Id = 14;
			this.barBtnPrintDeliveryManifest.Name = "barBtnPrintDeliveryManifest";
			this.barBtnPrintDeliveryManifest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintDeliveryManifest_ItemClick);
			// 
			// barBtnPrintPickupManifest
			// 
			this.barBtnPrintPickupManifest.Caption = "Pickup Manifest";
			this.barBtnPrintPickupManifest.Id = 15;
			this.barBtnPrintPickupManifest.Name = "barBtnPrintPickupManifest";
			this.barBtnPrintPickupManifest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintPickupManifest_ItemClick);
			// 
			// barBtnPrintRunsheet
			// 
			this.barBtnPrintRunsheet.Caption = "Runsheet";
			this.barBtnPrintRunsheet.Id = 19;
			this.barBtnPrintRunsheet.Name = "barBtnPrintRunsheet";
			this.barBtnPrintRunsheet.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barBtnPrintRunsheet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barBtnPrintRunsheet_ItemClick);
			// 
			// btnPrintRunsheet2
			// 
			this.btnPrintRunsheet2.Caption = "Runsheet (Excel)";
			this.btnPrintRunsheet2.Id = 22;
			this.btnPrintRunsheet2.Name = "btnPrintRunsheet2";
			this.btnPrintRunsheet2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintRunsheet2_ItemClick);
			// 
			// btnTest
			// 
			this.btnTest.Caption = "Test";
			this.btnTest.Id = 18;
			this.btnTest.ItemAppearance.Normal.ForeColor = System.Drawing.Color.Red;
			this.btnTest.ItemAppearance.Normal.Options.UseForeColor = true;
			this.btnTest.Name = "btnTest";
			this.btnTest.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barAndDockingController1
			// 
			this.barAndDockingController1.LookAndFeel.SkinName = "Blue";
			this.barAndDockingController1.LookAndFeel.UseDefaultLookAndFeel = false;
			this.barAndDockingController1.PropertiesBar.AllowLinkLighting = false;
			this.barAndDockingController1.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
			this.barAndDockingController1.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1073, 31);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 598);
			this.barDockControlBottom.Size = new System.Drawing.Size(1073, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 567);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1073, 31);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 567);
			// 
			// dockManager1
			// 
			this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
				this.hideContainerLeft});
			this.dockManager1.Controller = this.barAndDockingController1;
			this.dockManager1.Form = this;
			this.dockManager1.MenuManager = this.barManager1;
			this.dockManager1.TopZIndexControls.AddRange(new string[] {
				"DevExpress.XtraBars.BarDockControl",
				"DevExpress.XtraBars.StandaloneBarDockControl",
				"System.Windows.Forms.StatusBar",
				"DevExpress.XtraBars.Ribbon.RibbonStatusBar",
				"DevExpress.XtraBars.Ribbon.RibbonControl"});
			// 
			// hideContainerLeft
			// 
			this.hideContainerLeft.BackColor = System.Drawing.SystemColors.Control;
			this.hideContainerLeft.Controls.Add(this.dpnlAlerts);
			this.hideContainerLeft.Controls.Add(this.dpnlNotes);
			this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.hideContainerLeft.Location = new System.Drawing.Point(0, 31);
			this.hideContainerLeft.Name = "hideContainerLeft";
			this.hideContainerLeft.Size = new System.Drawing.Size(19, 567);
			// 
			// dpnlAlerts
			// 
			this.dpnlAlerts.Appearance.BackColor = System.Drawing.Color.White;
			this.dpnlAlerts.Appearance.Options.UseBackColor = true;
			this.dpnlAlerts.Controls.Add(this.dockPanel1_Container);
			this.dpnlAlerts.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dpnlAlerts.ID = new System.Guid("ed4d4603-0fc9-4945-9605-6e0efa91a217");
			this.dpnlAlerts.Location = new System.Drawing.Point(19, 31);
			this.dpnlAlerts.Name = "dpnlAlerts";
			this.dpnlAlerts.Options.AllowDockBottom = false;
			this.dpnlAlerts.Options.AllowDockFill = false;
			this.dpnlAlerts.Options.AllowDockRight = false;
			this.dpnlAlerts.Options.AllowDockTop = false;
			this.dpnlAlerts.Options.AllowFloating = false;
			this.dpnlAlerts.Options.FloatOnDblClick = false;
			this.dpnlAlerts.Options.ShowCloseButton = false;
			this.dpnlAlerts.OriginalSize = new System.Drawing.Size(200, 200);
			this.dpnlAlerts.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dpnlAlerts.SavedIndex = 0;
			this.dpnlAlerts.Size = new System.Drawing.Size(200, 567);
			this.dpnlAlerts.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Right;
			this.dpnlAlerts.Text = "Alerts";
			this.dpnlAlerts.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.labelControl9);
			this.dockPanel1_Container.Controls.Add(this.mmoAlerts);
			this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.Size = new System.Drawing.Size(192, 540);
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// labelControl9
			// 
			this.labelControl9.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.labelControl9.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.labelControl9.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl9.Location = new System.Drawing.Point(3, 511);
			this.labelControl9.Name = "labelControl9";
			this.labelControl9.Size = new System.Drawing.Size(186, 26);
			this.labelControl9.TabIndex = 1;
			this.labelControl9.Text = "To update the Alerts,\r\nsave the Runsheet";
			// 
			// mmoAlerts
			// 
			this.mmoAlerts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.mmoAlerts.Location = new System.Drawing.Point(0, 0);
			this.mmoAlerts.MenuManager = this.barManager1;
			this.mmoAlerts.Name = "mmoAlerts";
			this.mmoAlerts.Properties.Appearance.ForeColor = System.Drawing.Color.Red;
			this.mmoAlerts.Properties.Appearance.Options.UseForeColor = true;
			this.mmoAlerts.Properties.ReadOnly = true;
			this.mmoAlerts.Size = new System.Drawing.Size(192, 507);
			this.mmoAlerts.TabIndex = 0;
			// 
			// dpnlNotes
			// 
			this.dpnlNotes.Controls.Add(this.dockPanel2_Container);
			this.dpnlNotes.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dpnlNotes.ID = new System.Guid("dfc4a3ad-3508-464b-8fd0-1ee4a9f11685");
			this.dpnlNotes.Location = new System.Drawing.Point(19, 31);
			this.dpnlNotes.Name = "dpnlNotes";
			this.dpnlNotes.Options.AllowDockBottom = false;
			this.dpnlNotes.Options.AllowDockFill = false;
			this.dpnlNotes.Options.AllowDockRight = false;
			this.dpnlNotes.Options.AllowDockTop = false;
			this.dpnlNotes.Options.AllowFloating = false;
			this.dpnlNotes.Options.FloatOnDblClick = false;
			this.dpnlNotes.Options.ShowCloseButton = false;
			this.dpnlNotes.OriginalSize = new System.Drawing.Size(220, 200);
			this.dpnlNotes.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dpnlNotes.SavedIndex = 0;
			this.dpnlNotes.Size = new System.Drawing.Size(220, 567);
			this.dpnlNotes.TabsPosition = DevExpress.XtraBars.Docking.TabsPosition.Right;
			this.dpnlNotes.Text = "Notes";
			this.dpnlNotes.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
			// 
			// dockPanel2_Container
			// 
			this.dockPanel2_Container.Controls.Add(this.ctlNotes);
			this.dockPanel2_Container.Location = new System.Drawing.Point(4, 23);
			this.dockPanel2_Container.Name = "dockPanel2_Container";
			this.dockPanel2_Container.Size = new System.Drawing.Size(212, 540);
			this.dockPanel2_Container.TabIndex = 0;
			// 
			// ctlNotes
			// 
			this.ctlNotes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlNotes.Html = "";
			this.ctlNotes.Location = new System.Drawing.Point(0, 0);
			this.ctlNotes.Name = "ctlNotes";
			this.ctlNotes.Size = new System.Drawing.Size(212, 540);
			this.ctlNotes.TabIndex = 0;
			// 
			// barCheckItem1
			// 
			this.barCheckItem1.Caption = "Planning";
			this.barCheckItem1.Id = 6;
			this.barCheckItem1.Name = "barCheckItem1";
			// 
			// barCheckItem2
			// 
			this.barCheckItem2.Caption = "Distribution";
			this.barCheckItem2.Id = 8;
			this.barCheckItem2.Name = "barCheckItem2";
			// 
			// barCheckItem3
			// 
			this.barCheckItem3.Caption = "Dispatch";
			this.barCheckItem3.Id = 9;
			this.barCheckItem3.Name = "barCheckItem3";
			// 
			// repositoryItemTextEdit1
			// 
			this.repositoryItemTextEdit1.AutoHeight = false;
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// styleController1
			// 
			this.styleController1.LookAndFeel.SkinName = "Blue";
			this.styleController1.LookAndFeel.UseDefaultLookAndFeel = false;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(12, 10);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(66, 13);
			this.labelControl1.TabIndex = 10;
			this.labelControl1.Text = "Runsheet No:";
			// 
			// pnlTopControls
			// 
			this.pnlTopControls.Controls.Add(this.lblVersionNumber);
			this.pnlTopControls.Controls.Add(this.lblLockStatus);
			this.pnlTopControls.Controls.Add(this.chkbShowPayment);
			this.pnlTopControls.Controls.Add(this.chkbShowSupervision);
			this.pnlTopControls.Controls.Add(this.chkbShowStock);
			this.pnlTopControls.Controls.Add(this.chkbShowAgents);
			this.pnlTopControls.Controls.Add(this.lblSuperCompl);
			this.pnlTopControls.Controls.Add(this.dteWeekCommencing);
			this.pnlTopControls.Controls.Add(this.labelControl10);
			this.pnlTopControls.Controls.Add(this.labelControl7);
			this.pnlTopControls.Controls.Add(this.labelControl5);
			this.pnlTopControls.Controls.Add(this.labelControl6);
			this.pnlTopControls.Controls.Add(this.labelControl3);
			this.pnlTopControls.Controls.Add(this.labelControl4);
			this.pnlTopControls.Controls.Add(this.labelControl8);
			this.pnlTopControls.Controls.Add(this.lblDistCompl);
			this.pnlTopControls.Controls.Add(this.labelControl2);
			this.pnlTopControls.Controls.Add(this.lblRunsheetNo);
			this.pnlTopControls.Controls.Add(this.labelControl1);
			this.pnlTopControls.Controls.Add(this.cboState);
			this.pnlTopControls.Controls.Add(this.cboRegion);
			this.pnlTopControls.Controls.Add(this.cboDistrict);
			this.pnlTopControls.Controls.Add(this.cboStatus);
			this.pnlTopControls.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopControls.Location = new System.Drawing.Point(19, 31);
			this.pnlTopControls.LookAndFeel.SkinName = "Blue";
			this.pnlTopControls.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pnlTopControls.Name = "pnlTopControls";
			this.pnlTopControls.Size = new System.Drawing.Size(1054, 86);
			this.pnlTopControls.TabIndex = 11;
			// 
			// lblVersionNumber
			// 
			this.lblVersionNumber.Appearance.ForeColor = System.Drawing.Color.Gray;
			this.lblVersionNumber.Location = new System.Drawing.Point(996, 64);
			this.lblVersionNumber.Name = "lblVersionNumber";
			this.lblVersionNumber.Size = new System.Drawing.Size(50, 13);
			this.lblVersionNumber.TabIndex = 15;
			this.lblVersionNumber.Text = "Not locked";
			// 
			// lblLockStatus
			// 
			this.lblLockStatus.Location = new System.Drawing.Point(587, 64);
			this.lblLockStatus.Name = "lblLockStatus";
			this.lblLockStatus.Size = new System.Drawing.Size(50, 13);
			this.lblLockStatus.TabIndex = 15;
			this.lblLockStatus.Text = "Not locked";
			// 
			// chkbShowPayment
			// 
			this.chkbShowPayment.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.chkbShowPayment.Appearance.Options.UseFont = true;
			this.chkbShowPayment.Checked = true;
			this.chkbShowPayment.Location = new System.Drawing.Point(930, 35);
			this.chkbShowPayment.Name = "chkbShowPayment";
			this.chkbShowPayment.Size = new System.Drawing.Size(116, 23);
			this.chkbShowPayment.StyleController = this.styleController1;
			this.chkbShowPayment.TabIndex = 13;
			this.chkbShowPayment.Text = "Show Payment";
			this.chkbShowPayment.CheckedChanged += new System.EventHandler(this.chkbShowPayment_CheckedChanged);
			// 
			// chkbShowSupervision
			// 
			this.chkbShowSupervision.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.chkbShowSupervision.Appearance.Options.UseFont = true;
			this.chkbShowSupervision.Checked = true;
			this.chkbShowSupervision.Location = new System.Drawing.Point(930, 6);
			this.chkbShowSupervision.Name = "chkbShowSupervision";
			this.chkbShowSupervision.Size = new System.Drawing.Size(116, 23);
			this.chkbShowSupervision.StyleController = this.styleController1;
			this.chkbShowSupervision.TabIndex = 13;
			this.chkbShowSupervision.Text = "Show Supervision";
			this.chkbShowSupervision.CheckedChanged += new System.EventHandler(this.chkbShowSupervision_CheckedChanged);
			// 
			// chkbShowStock
			// 
			this.chkbShowStock.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.chkbShowStock.Appearance.Options.UseFont = true;
			this.chkbShowStock.Checked = true;
			this.chkbShowStock.Location = new System.Drawing.Point(808, 35);
			this.chkbShowStock.Name = "chkbShowStock";
			this.chkbShowStock.Size = new System.Drawing.Size(116, 23);
			this.chkbShowStock.StyleController = this.styleController1;
			this.chkbShowStock.TabIndex = 13;
			this.chkbShowStock.Text = "Show Stock";
			this.chkbShowStock.CheckedChanged += new System.EventHandler(this.chkbShowStock_CheckedChanged);
			// 
			// chkbShowAgents
			// 
			this.chkbShowAgents.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.chkbShowAgents.Appearance.Options.UseFont = true;
			this.chkbShowAgents.Checked = true;
			this.chkbShowAgents.Location = new System.Drawing.Point(808, 6);
			this.chkbShowAgents.Name = "chkbShowAgents";
			this.chkbShowAgents.Size = new System.Drawing.Size(116, 23);
			this.chkbShowAgents.StyleController = this.styleController1;
			this.chkbShowAgents.TabIndex = 13;
			this.chkbShowAgents.Text = "Show Agents";
			this.chkbShowAgents.CheckedChanged += new System.EventHandler(this.chkbShowAgents_CheckedChanged);
			// 
			// lblSuperCompl
			// 
			this.lblSuperCompl.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lblSuperCompl.Location = new System.Drawing.Point(84, 62);
			this.lblSuperCompl.Name = "lblSuperCompl";
			this.lblSuperCompl.Size = new System.Drawing.Size(67, 13);
			this.lblSuperCompl.TabIndex = 10;
			this.lblSuperCompl.Text = "lblSuperCompl";
			// 
			// dteWeekCommencing
			// 
			this.dteWeekCommencing.EditValue = null;
			this.dteWeekCommencing.Location = new System.Drawing.Point(587, 7);
			this.dteWeekCommencing.MenuManager = this.barManager1;
			this.dteWeekCommencing.Name = "dteWeekCommencing";
			this.dteWeekCommencing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteWeekCommencing.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton()});
			this.dteWeekCommencing.Size = new System.Drawing.Size(170, 20);
			this.dteWeekCommencing.StyleController = this.styleController1;
			this.dteWeekCommencing.TabIndex = 12;
			this.dteWeekCommencing.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.dteWeekCommencing_EditValueChanging);
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(487, 64);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(58, 13);
			this.labelControl10.TabIndex = 10;
			this.labelControl10.Text = "Lock status:";
			// 
			// labelControl7
			// 
			this.labelControl7.Location = new System.Drawing.Point(487, 36);
			this.labelControl7.Name = "labelControl7";
			this.labelControl7.Size = new System.Drawing.Size(35, 13);
			this.labelControl7.StyleController = this.styleController1;
			this.labelControl7.TabIndex = 10;
			this.labelControl7.Text = "Status:";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(237, 62);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(37, 13);
			this.labelControl5.StyleController = this.styleController1;
			this.labelControl5.TabIndex = 10;
			this.labelControl5.Text = "District:";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(487, 10);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(92, 13);
			this.labelControl6.StyleController = this.styleController1;
			this.labelControl6.TabIndex = 10;
			this.labelControl6.Text = "Week commencing:";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(12, 62);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(59, 13);
			this.labelControl3.TabIndex = 10;
			this.labelControl3.Text = "Supervision:";
			// 
			// labelControl4
			// 
			this.labelControl4.Location = new System.Drawing.Point(237, 10);
			this.labelControl4.Name = "labelControl4";
			this.labelControl4.Size = new System.Drawing.Size(30, 13);
			this.labelControl4.StyleController = this.styleController1;
			this.labelControl4.TabIndex = 10;
			this.labelControl4.Text = "State:";
			// 
			// labelControl8
			// 
			this.labelControl8.Location = new System.Drawing.Point(237, 36);
			this.labelControl8.Name = "labelControl8";
			this.labelControl8.Size = new System.Drawing.Size(37, 13);
			this.labelControl8.StyleController = this.styleController1;
			this.labelControl8.TabIndex = 10;
			this.labelControl8.Text = "Region:";
			// 
			// lblDistCompl
			// 
			this.lblDistCompl.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lblDistCompl.Location = new System.Drawing.Point(84, 36);
			this.lblDistCompl.Name = "lblDistCompl";
			this.lblDistCompl.Size = new System.Drawing.Size(57, 13);
			this.lblDistCompl.TabIndex = 10;
			this.lblDistCompl.Text = "lblDistCompl";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(12, 36);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(58, 13);
			this.labelControl2.TabIndex = 10;
			this.labelControl2.Text = "Distribution:";
			// 
			// lblRunsheetNo
			// 
			this.lblRunsheetNo.Appearance.ForeColor = System.Drawing.Color.Blue;
			this.lblRunsheetNo.Location = new System.Drawing.Point(84, 10);
			this.lblRunsheetNo.Name = "lblRunsheetNo";
			this.lblRunsheetNo.Size = new System.Drawing.Size(69, 13);
			this.lblRunsheetNo.TabIndex = 10;
			this.lblRunsheetNo.Text = "lblRunsheetNo";
			// 
			// cboState
			// 
			this.cboState.Location = new System.Drawing.Point(285, 7);
			this.cboState.MenuManager = this.barManager1;
			this.cboState.Name = "cboState";
			this.cboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboState.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "Name3", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name4")});
			this.cboState.Properties.DisplayMember = "Name";
			this.cboState.Properties.DropDownRows = 8;
			this.cboState.Properties.NullText = "";
			this.cboState.Properties.PopupSizeable = false;
			this.cboState.Properties.ShowFooter = false;
			this.cboState.Properties.ShowHeader = false;
			this.cboState.Properties.ValueMember = "ID";
			this.cboState.Size = new System.Drawing.Size(170, 20);
			this.cboState.StyleController = this.styleController1;
			this.cboState.TabIndex = 11;
			this.cboState.EditValueChanged += new System.EventHandler(this.cboState_EditValueChanged);
			// 
			// cboRegion
			// 
			this.cboRegion.Location = new System.Drawing.Point(285, 33);
			this.cboRegion.Name = "cboRegion";
			this.cboRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboRegion.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RegionID", "Name5", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name6")});
			this.cboRegion.Properties.DisplayMember = "Name";
			this.cboRegion.Properties.DropDownRows = 10;
			this.cboRegion.Properties.NullText = "";
			this.cboRegion.Properties.PopupSizeable = false;
			this.cboRegion.Properties.ShowFooter = false;
			this.cboRegion.Properties.ShowHeader = false;
			this.cboRegion.Properties.ValueMember = "RegionID";
			this.cboRegion.Size = new System.Drawing.Size(170, 20);
			this.cboRegion.StyleController = this.styleController1;
			this.cboRegion.TabIndex = 11;
			this.cboRegion.EditValueChanged += new System.EventHandler(this.cboRegion_EditValueChanged);
			// 
			// cboDistrict
			// 
			this.cboDistrict.Location = new System.Drawing.Point(285, 59);
			this.cboDistrict.Name = "cboDistrict";
			this.cboDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboDistrict.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("DistrictID", "Name1", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name2")});
			this.cboDistrict.Properties.DisplayMember = "Name";
			this.cboDistrict.Properties.DropDownRows = 30;
			this.cboDistrict.Properties.NullText = "";
			this.cboDistrict.Properties.PopupSizeable = false;
			this.cboDistrict.Properties.ShowFooter = false;
			this.cboDistrict.Properties.ShowHeader = false;
			this.cboDistrict.Properties.ValueMember = "DistrictID";
			this.cboDistrict.Size = new System.Drawing.Size(170, 20);
			this.cboDistrict.StyleController = this.styleController1;
			this.cboDistrict.TabIndex = 11;
			this.cboDistrict.EditValueChanged += new System.EventHandler(this.cboDistrict_EditValueChanged);
			// 
			// cboStatus
			// 
			this.cboStatus.Location = new System.Drawing.Point(587, 33);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboStatus.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "Name15", 20, DevExpress.Utils.FormatType.None, "", false, DevExpress.Utils.HorzAlignment.Default),
				new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name16")});
			this.cboStatus.Properties.DisplayMember = "Name";
			this.cboStatus.Properties.DropDownRows = 30;
			this.cboStatus.Properties.NullText = "";
			this.cboStatus.Properties.PopupSizeable = false;
			this.cboStatus.Properties.ShowFooter = false;
			this.cboStatus.Properties.ShowHeader = false;
			this.cboStatus.Properties.ValueMember = "ID";
			this.cboStatus.Size = new System.Drawing.Size(170, 20);
			this.cboStatus.StyleController = this.styleController1;
			this.cboStatus.TabIndex = 11;
			// 
			// pnlLoading
			// 
			this.pnlLoading.Controls.Add(this.lblLoadingMessage);
			this.pnlLoading.Controls.Add(this.marqueeProgressBarControl1);
			this.pnlLoading.Location = new System.Drawing.Point(826, 132);
			this.pnlLoading.LookAndFeel.SkinName = "Blue";
			this.pnlLoading.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pnlLoading.Name = "pnlLoading";
			this.pnlLoading.Size = new System.Drawing.Size(200, 89);
			this.pnlLoading.TabIndex = 17;
			this.pnlLoading.Visible = false;
			// 
			// lblLoadingMessage
			// 
			this.lblLoadingMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblLoadingMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblLoadingMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblLoadingMessage.Location = new System.Drawing.Point(0, 18);
			this.lblLoadingMessage.Name = "lblLoadingMessage";
			this.lblLoadingMessage.Size = new System.Drawing.Size(200, 13);
			this.lblLoadingMessage.TabIndex = 1;
			this.lblLoadingMessage.Text = "Loading Runsheet...";
			// 
			// marqueeProgressBarControl1
			// 
			this.marqueeProgressBarControl1.EditValue = 0;
			this.marqueeProgressBarControl1.Location = new System.Drawing.Point(27, 47);
			this.marqueeProgressBarControl1.MenuManager = this.barManager1;
			this.marqueeProgressBarControl1.Name = "marqueeProgressBarControl1";
			this.marqueeProgressBarControl1.Size = new System.Drawing.Size(145, 18);
			this.marqueeProgressBarControl1.TabIndex = 0;
			// 
			// pnlMsg
			// 
			this.pnlMsg.Controls.Add(this.lblMsgPanelMessage);
			this.pnlMsg.Location = new System.Drawing.Point(827, 227);
			this.pnlMsg.LookAndFeel.SkinName = "Blue";
			this.pnlMsg.LookAndFeel.UseDefaultLookAndFeel = false;
			this.pnlMsg.Name = "pnlMsg";
			this.pnlMsg.Size = new System.Drawing.Size(200, 63);
			this.pnlMsg.TabIndex = 17;
			this.pnlMsg.Visible = false;
			// 
			// lblMsgPanelMessage
			// 
			this.lblMsgPanelMessage.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblMsgPanelMessage.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.lblMsgPanelMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
			this.lblMsgPanelMessage.Location = new System.Drawing.Point(0, 23);
			this.lblMsgPanelMessage.Name = "lblMsgPanelMessage";
			this.lblMsgPanelMessage.Size = new System.Drawing.Size(200, 13);
			this.lblMsgPanelMessage.TabIndex = 1;
			this.lblMsgPanelMessage.Text = "Loading Runsheet...";
			// 
			// tmrMessagePanel
			// 
			this.tmrMessagePanel.Interval = 2000;
			this.tmrMessagePanel.Tick += new System.EventHandler(this.tmrMessagePanel_Tick);
			// 
			// ctlRunsheet
			// 
			this.ctlRunsheet.barCIAcceptedToAll_ItemClick = null;
			this.ctlRunsheet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlRunsheet.Location = new System.Drawing.Point(19, 117);
			this.ctlRunsheet.Name = "ctlRunsheet";
			this.ctlRunsheet.ShowAgentColumns = true;
			this.ctlRunsheet.ShowPaymentColumns = true;
			this.ctlRunsheet.ShowStockColumns = true;
			this.ctlRunsheet.ShowSupervisionColumns = true;
			this.ctlRunsheet.Size = new System.Drawing.Size(1054, 481);
			this.ctlRunsheet.TabIndex = 0;
			this.ctlRunsheet.JobRemoved += new System.EventHandler(this.ctlRunsheet_JobRemoved);
			this.ctlRunsheet.CompletionDateChanged += new System.EventHandler(this.ctlRunsheet_CompletionDateChanged);
			// 
			// MainForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1073, 598);
			this.Controls.Add(this.pnlMsg);
			this.Controls.Add(this.pnlLoading);
			this.Controls.Add(this.ctlRunsheet);
			this.Controls.Add(this.pnlTopControls);
			this.Controls.Add(this.hideContainerLeft);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "MainForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Runsheet";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
			this.Load += new System.EventHandler(this.MainForm_Load);
			this.Shown += new System.EventHandler(this.MainForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barAndDockingController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.hideContainerLeft.ResumeLayout(false);
			this.dpnlAlerts.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.mmoAlerts.Properties)).EndInit();
			this.dpnlNotes.ResumeLayout(false);
			this.dockPanel2_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlTopControls)).EndInit();
			this.pnlTopControls.ResumeLayout(false);
			this.pnlTopControls.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteWeekCommencing.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dteWeekCommencing.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboRegion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDistrict.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlLoading)).EndInit();
			this.pnlLoading.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.marqueeProgressBarControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pnlMsg)).EndInit();
			this.pnlMsg.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarButtonItem barBtnSaveAndClose;
		private DevExpress.XtraBars.BarButtonItem barBtnSave;
		private DevExpress.XtraBars.BarButtonItem barBtnCancel;
		private DevExpress.XtraBars.BarSubItem barBtnTools;
		private DevExpress.XtraBars.BarButtonItem btnCarryForward;
		private DevExpress.XtraBars.BarCheckItem barCheckItem1;
		private DevExpress.XtraBars.BarCheckItem barCheckItem2;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.StyleController styleController1;
		private DevExpress.XtraEditors.PanelControl pnlTopControls;
		private DevExpress.XtraEditors.LabelControl labelControl7;
		private DevExpress.XtraEditors.LabelControl labelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl6;
		private DevExpress.XtraEditors.LabelControl lblSuperCompl;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.LabelControl labelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl8;
		private DevExpress.XtraEditors.LabelControl lblDistCompl;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.LabelControl lblRunsheetNo;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraBars.BarCheckItem barCheckItem3;
		private DevExpress.XtraBars.BarSubItem barBtnPrint;
		private DevExpress.XtraBars.BarButtonItem barBtnPrintAllMaps;
		private DevExpress.XtraBars.BarButtonItem barBtnPrintSelectedMaps;
		private DevExpress.XtraBars.BarButtonItem btnPrintSupervisorMaps;
		private DevExpress.XtraBars.BarButtonItem barBtnPrintDeliveryManifest;
		private DevExpress.XtraBars.BarButtonItem barBtnPrintPickupManifest;
		private DevExpress.XtraEditors.CheckButton chkbShowPayment;
		private DevExpress.XtraEditors.CheckButton chkbShowSupervision;
		private DevExpress.XtraEditors.CheckButton chkbShowStock;
		private DevExpress.XtraEditors.CheckButton chkbShowAgents;
		private DevExpress.XtraBars.BarAndDockingController barAndDockingController1;
		private DevExpress.XtraBars.Docking.DockManager dockManager1;
		private DevExpress.XtraBars.Docking.DockPanel dpnlNotes;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
		private DevExpress.XtraBars.Docking.DockPanel dpnlAlerts;
		private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
		private DevExpress.XtraBars.Docking.AutoHideContainer hideContainerLeft;
		private DevExpress.XtraEditors.LookUpEdit cboState;
		private DevExpress.XtraEditors.LookUpEdit cboRegion;
		private DevExpress.XtraEditors.LookUpEdit cboStatus;
		private DevExpress.XtraEditors.PanelControl pnlLoading;
		private DevExpress.XtraEditors.LabelControl lblLoadingMessage;
		private DevExpress.XtraEditors.MarqueeProgressBarControl marqueeProgressBarControl1;
		private NotesControl ctlNotes;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraBars.BarButtonItem btnTest;
		private DevExpress.XtraBars.BarButtonItem barBtnPrintRunsheet;
		public DevExpress.XtraEditors.DateEdit dteWeekCommencing;
		public DevExpress.XtraEditors.LookUpEdit cboDistrict;
		private DevExpress.XtraEditors.LabelControl lblLockStatus;
		private DevExpress.XtraEditors.LabelControl labelControl10;
		private DevExpress.XtraEditors.PanelControl pnlMsg;
		private DevExpress.XtraEditors.LabelControl lblMsgPanelMessage;
		private System.Windows.Forms.Timer tmrMessagePanel;
		private DevExpress.XtraEditors.LabelControl lblVersionNumber;
		private DevExpress.XtraEditors.MemoEdit mmoAlerts;
		private DevExpress.XtraEditors.LabelControl labelControl9;
		private DevExpress.XtraBars.BarButtonItem btnPrintRunsheet2;
		private Runsheet ctlRunsheet;
	}
}
