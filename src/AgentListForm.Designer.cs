namespace DradeVik
{
	partial class AgentListForm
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
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.dockManager1 = new DevExpress.XtraBars.Docking.DockManager(this.components);
			this.hideContainerLeft = new DevExpress.XtraBars.Docking.AutoHideContainer();
			this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.notesControl = new NotesControl();
			this.dockPanel2 = new DevExpress.XtraBars.Docking.DockPanel();
			this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
			this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
			this.rowDistAgent = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowEmployeeNumber = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowEmail = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowMobile = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.categoryRow1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.rowRate1Basic = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowRate2Premium = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.categoryRow2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
			this.rowJobID = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
			this.pnlTopControls = new System.Windows.Forms.Panel();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
			this.dteWeekCommencing = new DevExpress.XtraEditors.DateEdit();
			this.cboState = new DevExpress.XtraEditors.LookUpEdit();
			this.cboRegion = new DevExpress.XtraEditors.LookUpEdit();
			this.cboDistrict = new DevExpress.XtraEditors.LookUpEdit();
			this.cboStatus = new DevExpress.XtraEditors.LookUpEdit();
			this.ctlRunsheet = new Runsheet();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).BeginInit();
			this.hideContainerLeft.SuspendLayout();
			this.dockPanel1.SuspendLayout();
			this.dockPanel1_Container.SuspendLayout();
			this.dockPanel2.SuspendLayout();
			this.dockPanel2_Container.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
			this.pnlTopControls.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteWeekCommencing.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboRegion.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDistrict.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// barManager1
			// 
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.DockManager = this.dockManager1;
			this.barManager1.Form = this;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Size = new System.Drawing.Size(1073, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Size = new System.Drawing.Size(1073, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 598);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Size = new System.Drawing.Size(0, 598);
			// 
			// dockManager1
			// 
			this.dockManager1.AutoHideContainers.AddRange(new DevExpress.XtraBars.Docking.AutoHideContainer[] {
				this.hideContainerLeft});
			this.dockManager1.Form = this;
			// 
			// hideContainerLeft
			// 
			this.hideContainerLeft.BackColor = System.Drawing.SystemColors.Control;
			this.hideContainerLeft.Controls.Add(this.dockPanel1);
			this.hideContainerLeft.Controls.Add(this.dockPanel2);
			this.hideContainerLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.hideContainerLeft.Name = "hideContainerLeft";
			this.hideContainerLeft.Size = new System.Drawing.Size(19, 598);
			// 
			// dockPanel1
			// 
			this.dockPanel1.Controls.Add(this.dockPanel1_Container);
			this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel1.Location = new System.Drawing.Point(19, 0);
			this.dockPanel1.Name = "dockPanel1";
			this.dockPanel1.Size = new System.Drawing.Size(220, 598);
			this.dockPanel1.Text = "Notes";
			this.dockPanel1.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
			// 
			// dockPanel1_Container
			// 
			this.dockPanel1_Container.Controls.Add(this.notesControl);
			this.dockPanel1_Container.Name = "dockPanel1_Container";
			this.dockPanel1_Container.TabIndex = 0;
			// 
			// dockPanel2
			// 
			this.dockPanel2.Controls.Add(this.dockPanel2_Container);
			this.dockPanel2.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
			this.dockPanel2.Location = new System.Drawing.Point(19, 0);
			this.dockPanel2.Name = "dockPanel2";
			this.dockPanel2.Size = new System.Drawing.Size(300, 598);
			this.dockPanel2.Text = "Agent";
			this.dockPanel2.Visibility = DevExpress.XtraBars.Docking.DockVisibility.AutoHide;
			// 
			// dockPanel2_Container
			// 
			this.dockPanel2_Container.Controls.Add(this.vGridControl1);
			this.dockPanel2_Container.Name = "dockPanel2_Container";
			this.dockPanel2_Container.TabIndex = 0;
			// 
			// notesControl
			// 
			this.notesControl.Dock = System.Windows.Forms.DockStyle.Fill;
			this.notesControl.Html = "";
			this.notesControl.Name = "notesControl";
			this.notesControl.TabIndex = 0;
			// 
			// vGridControl1
			// 
			this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.vGridControl1.Name = "vGridControl1";
			this.vGridControl1.RecordWidth = 110;
			this.vGridControl1.RowHeaderWidth = 150;
			this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
				this.rowDistAgent,
				this.rowEmployeeNumber,
				this.rowEmail,
				this.rowMobile,
				this.categoryRow1,
				this.rowRate1Basic,
				this.rowRate2Premium,
				this.categoryRow2,
				this.rowJobID});
			this.vGridControl1.TabIndex = 0;
			// 
			// rowDistAgent
			// 
			this.rowDistAgent.Name = "rowDistAgent";
			this.rowDistAgent.Properties.Caption = "Distribution Agent";
			this.rowDistAgent.Properties.FieldName = "Name";
			// 
			// rowEmployeeNumber
			// 
			this.rowEmployeeNumber.Name = "rowEmployeeNumber";
			this.rowEmployeeNumber.Properties.Caption = "Employee Number";
			this.rowEmployeeNumber.Properties.FieldName = "EmployeeNumber";
			// 
			// rowEmail
			// 
			this.rowEmail.Name = "rowEmail";
			this.rowEmail.Properties.Caption = "Email";
			this.rowEmail.Properties.FieldName = "Email";
			// 
			// rowMobile
			// 
			this.rowMobile.Name = "rowMobile";
			this.rowMobile.Properties.Caption = "Mobile";
			this.rowMobile.Properties.FieldName = "Mobile";
			// 
			// categoryRow1
			// 
			this.categoryRow1.Name = "categoryRow1";
			this.categoryRow1.Properties.Caption = "Rates";
			// 
			// rowRate1Basic
			// 
			this.rowRate1Basic.Name = "rowRate1Basic";
			this.rowRate1Basic.Properties.Caption = "Rate 1 (Basic)";
			this.rowRate1Basic.Properties.FieldName = "Rate1Basic";
			// 
			// rowRate2Premium
			// 
			this.rowRate2Premium.Name = "rowRate2Premium";
			this.rowRate2Premium.Properties.Caption = "Rate 2 (Premium)";
			this.rowRate2Premium.Properties.FieldName = "Rate2Premium";
			// 
			// categoryRow2
			// 
			this.categoryRow2.Name = "categoryRow2";
			this.categoryRow2.Properties.Caption = "Job";
			// 
			// rowJobID
			// 
			this.rowJobID.Name = "rowJobID";
			this.rowJobID.Properties.Caption = "Job ID";
			this.rowJobID.Properties.FieldName = "JobID";
			// 
			// styleController1
			// 
			this.styleController1.LookAndFeel.SkinName = "Blue";
			this.styleController1.LookAndFeel.UseDefaultLookAndFeel = false;
			// 
			// pnlTopControls
			// 
			this.pnlTopControls.Controls.Add(this.labelControl1);
			this.pnlTopControls.Controls.Add(this.labelControl3);
			this.pnlTopControls.Controls.Add(this.labelControl5);
			this.pnlTopControls.Controls.Add(this.labelControl6);
			this.pnlTopControls.Controls.Add(this.labelControl10);
			this.pnlTopControls.Controls.Add(this.labelControl11);
			this.pnlTopControls.Controls.Add(this.labelControl12);
			this.pnlTopControls.Controls.Add(this.labelControl13);
			this.pnlTopControls.Controls.Add(this.dteWeekCommencing);
			this.pnlTopControls.Controls.Add(this.cboState);
			this.pnlTopControls.Controls.Add(this.cboRegion);
			this.pnlTopControls.Controls.Add(this.cboDistrict);
			this.pnlTopControls.Controls.Add(this.cboStatus);
			this.pnlTopControls.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTopControls.Location = new System.Drawing.Point(19, 0);
			this.pnlTopControls.Name = "pnlTopControls";
			this.pnlTopControls.Size = new System.Drawing.Size(1054, 86);
			this.pnlTopControls.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(237, 10);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(30, 13);
			this.labelControl1.Text = "State:";
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(237, 36);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(37, 13);
			this.labelControl3.Text = "Region:";
			// 
			// labelControl5
			// 
			this.labelControl5.Location = new System.Drawing.Point(237, 62);
			this.labelControl5.Name = "labelControl5";
			this.labelControl5.Size = new System.Drawing.Size(37, 13);
			this.labelControl5.Text = "District:";
			// 
			// labelControl6
			// 
			this.labelControl6.Location = new System.Drawing.Point(487, 10);
			this.labelControl6.Name = "labelControl6";
			this.labelControl6.Size = new System.Drawing.Size(92, 13);
			this.labelControl6.Text = "Week commencing:";
			// 
			// labelControl10
			// 
			this.labelControl10.Location = new System.Drawing.Point(487, 36);
			this.labelControl10.Name = "labelControl10";
			this.labelControl10.Size = new System.Drawing.Size(35, 13);
			this.labelControl10.Text = "Status:";
			// 
			// labelControl11
			// 
			this.labelControl11.Location = new System.Drawing.Point(12, 10);
			this.labelControl11.Name = "labelControl11";
			this.labelControl11.Size = new System.Drawing.Size(58, 13);
			this.labelControl11.Text = "Distribution:";
			// 
			// labelControl12
			// 
			this.labelControl12.Location = new System.Drawing.Point(12, 36);
			this.labelControl12.Name = "labelControl12";
			this.labelControl12.Size = new System.Drawing.Size(59, 13);
			this.labelControl12.Text = "Supervision:";
			// 
			// labelControl13
			// 
			this.labelControl13.Location = new System.Drawing.Point(487, 62);
			this.labelControl13.Name = "labelControl13";
			this.labelControl13.Size = new System.Drawing.Size(58, 13);
			this.labelControl13.Text = "Lock status:";
			// 
			// dteWeekCommencing
			// 
			this.dteWeekCommencing.EditValue = null;
			this.dteWeekCommencing.Location = new System.Drawing.Point(587, 7);
			this.dteWeekCommencing.Name = "dteWeekCommencing";
			this.dteWeekCommencing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteWeekCommencing.Size = new System.Drawing.Size(170, 20);
			this.dteWeekCommencing.StyleController = this.styleController1;
			this.dteWeekCommencing.TabIndex = 12;
			// 
			// cboState
			// 
			this.cboState.Location = new System.Drawing.Point(285, 7);
			this.cboState.Name = "cboState";
			this.cboState.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboState.Properties.DisplayMember = "Name";
			this.cboState.Properties.ValueMember = "ID";
			this.cboState.Size = new System.Drawing.Size(170, 20);
			this.cboState.StyleController = this.styleController1;
			this.cboState.TabIndex = 11;
			// 
			// cboRegion
			// 
			this.cboRegion.Location = new System.Drawing.Point(285, 33);
			this.cboRegion.Name = "cboRegion";
			this.cboRegion.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboRegion.Properties.DisplayMember = "Name";
			this.cboRegion.Properties.ValueMember = "RegionID";
			this.cboRegion.Size = new System.Drawing.Size(170, 20);
			this.cboRegion.StyleController = this.styleController1;
			this.cboRegion.TabIndex = 11;
			// 
			// cboDistrict
			// 
			this.cboDistrict.Location = new System.Drawing.Point(285, 59);
			this.cboDistrict.Name = "cboDistrict";
			this.cboDistrict.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboDistrict.Properties.DisplayMember = "Name";
			this.cboDistrict.Properties.ValueMember = "DistrictID";
			this.cboDistrict.Size = new System.Drawing.Size(170, 20);
			this.cboDistrict.StyleController = this.styleController1;
			this.cboDistrict.TabIndex = 11;
			// 
			// cboStatus
			// 
			this.cboStatus.Location = new System.Drawing.Point(587, 33);
			this.cboStatus.Name = "cboStatus";
			this.cboStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.cboStatus.Properties.DisplayMember = "Name";
			this.cboStatus.Properties.ValueMember = "ID";
			this.cboStatus.Size = new System.Drawing.Size(170, 20);
			this.cboStatus.StyleController = this.styleController1;
			this.cboStatus.TabIndex = 11;
			// 
			// ctlRunsheet
			// 
			this.ctlRunsheet.Dock = System.Windows.Forms.DockStyle.Fill;
			this.ctlRunsheet.Name = "ctlRunsheet";
			this.ctlRunsheet.TabIndex = 0;
			// 
			// AgentListForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1073, 598);
			this.Controls.Add(this.ctlRunsheet);
			this.Controls.Add(this.pnlTopControls);
			this.Controls.Add(this.hideContainerLeft);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "AgentListForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Agent List";
			this.Load += new System.EventHandler(this.AgentListForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dockManager1)).EndInit();
			this.hideContainerLeft.ResumeLayout(false);
			this.dockPanel1.ResumeLayout(false);
			this.dockPanel1_Container.ResumeLayout(false);
			this.dockPanel2.ResumeLayout(false);
			this.dockPanel2_Container.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
			this.pnlTopControls.ResumeLayout(false);
			this.pnlTopControls.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dteWeekCommencing.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboState.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboRegion.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboDistrict.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cboStatus.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}

