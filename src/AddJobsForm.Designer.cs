namespace DradeVik
{
    partial class AddJobsForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.grdJobs = new DevExpress.XtraGrid.GridControl();
            this.gvJobs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repChkSelected = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colJobNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClient = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItemDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJobStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolumeDistrict = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolRemainAfterAllocation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClientDeadline = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblWeekCommencing = new DevExpress.XtraEditors.LabelControl();
            this.lblOnRunsheet = new DevExpress.XtraEditors.LabelControl();
            this.chkShowAllJobs = new DevExpress.XtraEditors.CheckEdit();
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJobs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllJobs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdJobs
            // 
            this.grdJobs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdJobs.Location = new System.Drawing.Point(12, 37);
            this.grdJobs.LookAndFeel.SkinName = "Blue";
            this.grdJobs.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdJobs.MainView = this.gvJobs;
            this.grdJobs.Name = "grdJobs";
            this.grdJobs.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repChkSelected});
            this.grdJobs.Size = new System.Drawing.Size(776, 380);
            this.grdJobs.TabIndex = 1;
            this.grdJobs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvJobs});
            // 
            // gvJobs
            // 
            this.gvJobs.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colJobNumber,
            this.colClient,
            this.colItemDescription,
            this.colJobStatus,
            this.colVolumeDistrict,
            this.colVolRemainAfterAllocation,
            this.colClientDeadline});
            this.gvJobs.GridControl = this.grdJobs;
            this.gvJobs.Name = "gvJobs";
            this.gvJobs.OptionsView.ShowGroupPanel = false;
            this.gvJobs.OptionsView.ShowIndicator = false;
            this.gvJobs.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.gvJobs_CustomDrawCell);
            this.gvJobs.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.gvJobs_ShowingEditor);
            // 
            // colIsSelected
            // 
            this.colIsSelected.Caption = "Add";
            this.colIsSelected.ColumnEdit = this.repChkSelected;
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 0;
            this.colIsSelected.Width = 40;
            // 
            // repChkSelected
            // 
            this.repChkSelected.AutoHeight = false;
            this.repChkSelected.Name = "repChkSelected";
            // 
            // colJobNumber
            // 
            this.colJobNumber.Caption = "Job Number";
            this.colJobNumber.FieldName = "JobNumber";
            this.colJobNumber.Name = "colJobNumber";
            this.colJobNumber.OptionsColumn.AllowEdit = false;
            this.colJobNumber.Visible = true;
            this.colJobNumber.VisibleIndex = 1;
            this.colJobNumber.Width = 70;
            // 
            // colClient
            // 
            this.colClient.Caption = "Client";
            this.colClient.FieldName = "Client";
            this.colClient.Name = "colClient";
            this.colClient.OptionsColumn.AllowEdit = false;
            this.colClient.Visible = true;
            this.colClient.VisibleIndex = 2;
            this.colClient.Width = 160;
            // 
            // colItemDescription
            // 
            this.colItemDescription.Caption = "Item";
            this.colItemDescription.FieldName = "ItemDescription";
            this.colItemDescription.Name = "colItemDescription";
            this.colItemDescription.OptionsColumn.AllowEdit = false;
            this.colItemDescription.Visible = true;
            this.colItemDescription.VisibleIndex = 3;
            this.colItemDescription.Width = 130;
            // 
            // colJobStatus
            // 
            this.colJobStatus.Caption = "Job Status";
            this.colJobStatus.FieldName = "JobStatus";
            this.colJobStatus.Name = "colJobStatus";
            this.colJobStatus.OptionsColumn.AllowEdit = false;
            this.colJobStatus.Visible = true;
            this.colJobStatus.VisibleIndex = 4;
            this.colJobStatus.Width = 90;
            // 
            // colVolumeDistrict
            // 
            this.colVolumeDistrict.Caption = "Volume for District";
            this.colVolumeDistrict.DisplayFormat.FormatString = "n0";
            this.colVolumeDistrict.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVolumeDistrict.FieldName = "VolumeDistrict";
            this.colVolumeDistrict.Name = "colVolumeDistrict";
            this.colVolumeDistrict.OptionsColumn.AllowEdit = false;
            this.colVolumeDistrict.Visible = true;
            this.colVolumeDistrict.VisibleIndex = 5;
            this.colVolumeDistrict.Width = 90;
            // 
            // colVolRemainAfterAllocation
            // 
            this.colVolRemainAfterAllocation.Caption = "Volume Remaining";
            this.colVolRemainAfterAllocation.DisplayFormat.FormatString = "n0";
            this.colVolRemainAfterAllocation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colVolRemainAfterAllocation.FieldName = "VolRemainAfterAllocation";
            this.colVolRemainAfterAllocation.Name = "colVolRemainAfterAllocation";
            this.colVolRemainAfterAllocation.OptionsColumn.AllowEdit = false;
            this.colVolRemainAfterAllocation.Visible = true;
            this.colVolRemainAfterAllocation.VisibleIndex = 6;
            this.colVolRemainAfterAllocation.Width = 90;
            // 
            // colClientDeadline
            // 
            this.colClientDeadline.Caption = "Client Deadline";
            this.colClientDeadline.DisplayFormat.FormatString = "d";
            this.colClientDeadline.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colClientDeadline.FieldName = "ClientDeadline";
            this.colClientDeadline.Name = "colClientDeadline";
            this.colClientDeadline.OptionsColumn.AllowEdit = false;
            this.colClientDeadline.Visible = true;
            this.colClientDeadline.VisibleIndex = 7;
            this.colClientDeadline.Width = 90;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(92, 13);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Week Commencing:";
            // 
            // lblWeekCommencing
            // 
            this.lblWeekCommencing.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblWeekCommencing.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblWeekCommencing.Location = new System.Drawing.Point(110, 12);
            this.lblWeekCommencing.Name = "lblWeekCommencing";
            this.lblWeekCommencing.Size = new System.Drawing.Size(100, 13);
            this.lblWeekCommencing.TabIndex = 0;
            this.lblWeekCommencing.Text = "lblWeekCommencing";
            // 
            // lblOnRunsheet
            // 
            this.lblOnRunsheet.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblOnRunsheet.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.lblOnRunsheet.Location = new System.Drawing.Point(12, 430);
            this.lblOnRunsheet.Name = "lblOnRunsheet";
            this.lblOnRunsheet.Size = new System.Drawing.Size(260, 13);
            this.lblOnRunsheet.TabIndex = 0;
            this.lblOnRunsheet.Text = "Jobs in grey are already on this runsheet.";
            // 
            // chkShowAllJobs
            // 
            this.chkShowAllJobs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chkShowAllJobs.Location = new System.Drawing.Point(658, 9);
            this.chkShowAllJobs.Name = "chkShowAllJobs";
            this.chkShowAllJobs.Properties.Caption = "Show all jobs";
            this.chkShowAllJobs.Size = new System.Drawing.Size(130, 19);
            this.chkShowAllJobs.StyleController = this.styleController1;
            this.chkShowAllJobs.TabIndex = 2;
            this.chkShowAllJobs.CheckedChanged += new System.EventHandler(this.chkShowAllJobs_CheckedChanged);
            // 
            // styleController1
            // 
            this.styleController1.LookAndFeel.SkinName = "Blue";
            this.styleController1.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(632, 425);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "&OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(713, 425);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "&Cancel";
            // 
            // AddJobsForm
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(800, 460);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkShowAllJobs);
            this.Controls.Add(this.lblOnRunsheet);
            this.Controls.Add(this.lblWeekCommencing);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.grdJobs);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddJobsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add Jobs";
            this.Load += new System.EventHandler(this.AddJobsForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvJobs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repChkSelected)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkShowAllJobs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdJobs;
        private DevExpress.XtraGrid.Views.Grid.GridView gvJobs;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repChkSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colJobNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colClient;
        private DevExpress.XtraGrid.Columns.GridColumn colItemDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colJobStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colVolumeDistrict;
        private DevExpress.XtraGrid.Columns.GridColumn colVolRemainAfterAllocation;
        private DevExpress.XtraGrid.Columns.GridColumn colClientDeadline;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblWeekCommencing;
        private DevExpress.XtraEditors.LabelControl lblOnRunsheet;
        private DevExpress.XtraEditors.CheckEdit chkShowAllJobs;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
