namespace DradeVik.Popups
{
    partial class TerritorySpecInstForm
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
            this.grdSpecInst = new DevExpress.XtraGrid.GridControl();
            this.gvSpecInst = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInstructionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTerritoryId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwner = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInclude = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResInstruction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemRichTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.colBusTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBusInstruction = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblTerritoryName = new DevExpress.XtraEditors.LabelControl();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.styleController1 = new DevExpress.XtraEditors.StyleController(this.components);
            this.chkCustom = new DevExpress.XtraEditors.CheckEdit();
            this.mmoCustomInstruction = new DevExpress.XtraEditors.MemoEdit();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdSpecInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpecInst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmoCustomInstruction.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdSpecInst
            // 
            this.grdSpecInst.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdSpecInst.Location = new System.Drawing.Point(12, 37);
            this.grdSpecInst.LookAndFeel.SkinName = "Blue";
            this.grdSpecInst.LookAndFeel.UseDefaultLookAndFeel = false;
            this.grdSpecInst.MainView = this.gvSpecInst;
            this.grdSpecInst.Name = "grdSpecInst";
            this.grdSpecInst.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRichTextEdit1,
            this.repositoryItemCheckEdit1});
            this.grdSpecInst.Size = new System.Drawing.Size(800, 321);
            this.grdSpecInst.TabIndex = 0;
            this.grdSpecInst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvSpecInst});
            // 
            // gvSpecInst
            // 
            this.gvSpecInst.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInstructionId,
            this.colTerritoryId,
            this.colOwner,
            this.colInclude,
            this.colResTitle,
            this.colResInstruction,
            this.colBusTitle,
            this.colBusInstruction});
            this.gvSpecInst.GridControl = this.grdSpecInst;
            this.gvSpecInst.Name = "gvSpecInst";
            this.gvSpecInst.OptionsSelection.EnableAppearanceFocusedRow = false;
            this.gvSpecInst.OptionsSelection.EnableAppearanceHideSelection = false;
            this.gvSpecInst.OptionsView.RowAutoHeight = true;
            this.gvSpecInst.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.gvSpecInst.OptionsView.ShowGroupPanel = false;
            this.gvSpecInst.OptionsView.ShowIndicator = false;
            this.gvSpecInst.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gvSpecInst_CustomUnboundColumnData);
            // 
            // colInstructionId
            // 
            this.colInstructionId.Caption = "InstructionId";
            this.colInstructionId.FieldName = "TerritorySpecialInstructionID";
            this.colInstructionId.Name = "colInstructionId";
            // 
            // colTerritoryId
            // 
            this.colTerritoryId.Caption = "TerritoryId";
            this.colTerritoryId.FieldName = "TerritoryID";
            this.colTerritoryId.Name = "colTerritoryId";
            // 
            // colOwner
            // 
            this.colOwner.Caption = "Owner";
            this.colOwner.FieldName = "Owner";
            this.colOwner.Name = "colOwner";
            // 
            // colInclude
            // 
            this.colInclude.Caption = "Include";
            this.colInclude.FieldName = "colInclude";
            this.colInclude.Name = "colInclude";
            this.colInclude.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colInclude.Visible = true;
            this.colInclude.VisibleIndex = 0;
            this.colInclude.Width = 56;
            // 
            // colResTitle
            // 
            this.colResTitle.Caption = "Res Title";
            this.colResTitle.FieldName = "ResTitle";
            this.colResTitle.Name = "colResTitle";
            this.colResTitle.OptionsColumn.AllowEdit = false;
            this.colResTitle.OptionsColumn.AllowFocus = false;
            this.colResTitle.Width = 169;
            // 
            // colResInstruction
            // 
            this.colResInstruction.Caption = "Res Inst";
            this.colResInstruction.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colResInstruction.FieldName = "colResInstruction";
            this.colResInstruction.Name = "colResInstruction";
            this.colResInstruction.OptionsColumn.AllowEdit = false;
            this.colResInstruction.OptionsColumn.AllowFocus = false;
            this.colResInstruction.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colResInstruction.Visible = true;
            this.colResInstruction.VisibleIndex = 1;
            this.colResInstruction.Width = 348;
            // 
            // repositoryItemRichTextEdit1
            // 
            this.repositoryItemRichTextEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.repositoryItemRichTextEdit1.Name = "repositoryItemRichTextEdit1";
            // 
            // colBusTitle
            // 
            this.colBusTitle.Caption = "Bus Title";
            this.colBusTitle.FieldName = "BusTitle";
            this.colBusTitle.Name = "colBusTitle";
            this.colBusTitle.OptionsColumn.AllowEdit = false;
            this.colBusTitle.OptionsColumn.AllowFocus = false;
            this.colBusTitle.Width = 203;
            // 
            // colBusInstruction
            // 
            this.colBusInstruction.Caption = "Bus Inst";
            this.colBusInstruction.ColumnEdit = this.repositoryItemRichTextEdit1;
            this.colBusInstruction.FieldName = "colBusInstruction";
            this.colBusInstruction.Name = "colBusInstruction";
            this.colBusInstruction.OptionsColumn.AllowEdit = false;
            this.colBusInstruction.OptionsColumn.AllowFocus = false;
            this.colBusInstruction.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colBusInstruction.Visible = true;
            this.colBusInstruction.VisibleIndex = 2;
            this.colBusInstruction.Width = 392;
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 12);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(46, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Territory:";
            // 
            // lblTerritoryName
            // 
            this.lblTerritoryName.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.lblTerritoryName.Appearance.ForeColor = System.Drawing.Color.Blue;
            this.lblTerritoryName.Location = new System.Drawing.Point(64, 12);
            this.lblTerritoryName.Name = "lblTerritoryName";
            this.lblTerritoryName.Size = new System.Drawing.Size(96, 13);
            this.lblTerritoryName.TabIndex = 1;
            this.lblTerritoryName.Text = "lblTerritoryName";
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(737, 508);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.StyleController = this.styleController1;
            this.btnClose.TabIndex = 2;
            this.btnClose.Text = "&Cancel";
            // 
            // styleController1
            // 
            this.styleController1.LookAndFeel.SkinName = "Blue";
            this.styleController1.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // chkCustom
            // 
            this.chkCustom.Location = new System.Drawing.Point(10, 364);
            this.chkCustom.Name = "chkCustom";
            this.chkCustom.Properties.Caption = "Add Custom Special Instruction";
            this.chkCustom.Size = new System.Drawing.Size(191, 19);
            this.chkCustom.StyleController = this.styleController1;
            this.chkCustom.TabIndex = 3;
            // 
            // mmoCustomInstruction
            // 
            this.mmoCustomInstruction.Location = new System.Drawing.Point(31, 389);
            this.mmoCustomInstruction.Name = "mmoCustomInstruction";
            this.mmoCustomInstruction.Size = new System.Drawing.Size(468, 96);
            this.mmoCustomInstruction.StyleController = this.styleController1;
            this.mmoCustomInstruction.TabIndex = 4;
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(656, 508);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "Save";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // TerritorySpecInstForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(824, 543);
            this.Controls.Add(this.mmoCustomInstruction);
            this.Controls.Add(this.chkCustom);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.lblTerritoryName);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.grdSpecInst);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TerritorySpecInstForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Territory Special Instructions";
            this.Load += new System.EventHandler(this.TerritorySpecInstForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grdSpecInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvSpecInst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRichTextEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.styleController1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkCustom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmoCustomInstruction.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl grdSpecInst;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblTerritoryName;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit repositoryItemRichTextEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView gvSpecInst;
        private DevExpress.XtraGrid.Columns.GridColumn colInstructionId;
        private DevExpress.XtraGrid.Columns.GridColumn colTerritoryId;
        private DevExpress.XtraGrid.Columns.GridColumn colOwner;
        private DevExpress.XtraGrid.Columns.GridColumn colInclude;
        private DevExpress.XtraGrid.Columns.GridColumn colResTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colResInstruction;
        private DevExpress.XtraGrid.Columns.GridColumn colBusTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colBusInstruction;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.CheckEdit chkCustom;
        private DevExpress.XtraEditors.MemoEdit mmoCustomInstruction;
        private DevExpress.XtraEditors.StyleController styleController1;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
