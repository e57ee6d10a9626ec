namespace DradeVik
{
	partial class StartupForm
	{
		private DevExpress.XtraEditors.SimpleButton btnNewRunsheet;
		private DevExpress.XtraEditors.TextEdit txtRunsheetId;
		private DevExpress.XtraEditors.SimpleButton btnOpenRunsheet;
		private DevExpress.XtraEditors.TextEdit txtUserId;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.TextEdit txtSession;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.SimpleButton btnTest;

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

		private void InitializeComponent()
		{
			this.btnNewRunsheet = new DevExpress.XtraEditors.SimpleButton();
			this.txtRunsheetId = new DevExpress.XtraEditors.TextEdit();
			this.btnOpenRunsheet = new DevExpress.XtraEditors.SimpleButton();
			this.txtUserId = new DevExpress.XtraEditors.TextEdit();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.txtSession = new DevExpress.XtraEditors.TextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.btnTest = new DevExpress.XtraEditors.SimpleButton();
			((System.ComponentModel.ISupportInitialize)(this.txtRunsheetId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserId.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSession.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// btnNewRunsheet
			// 
			this.btnNewRunsheet.Location = new System.Drawing.Point(61, 20);
			this.btnNewRunsheet.Name = "btnNewRunsheet";
			this.btnNewRunsheet.Size = new System.Drawing.Size(112, 23);
			this.btnNewRunsheet.TabIndex = 2;
			this.btnNewRunsheet.Text = "New Runsheet";
			this.btnNewRunsheet.Click += new System.EventHandler(this.btnNewRunsheet_Click);
			// 
			// txtRunsheetId
			// 
			this.txtRunsheetId.EditValue = "1426";
			this.txtRunsheetId.Location = new System.Drawing.Point(119, 114);
			this.txtRunsheetId.Name = "txtRunsheetId";
			this.txtRunsheetId.Properties.Mask.EditMask = "f0";
			this.txtRunsheetId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtRunsheetId.Size = new System.Drawing.Size(72, 20);
			this.txtRunsheetId.TabIndex = 0;
			// 
			// btnOpenRunsheet
			// 
			this.btnOpenRunsheet.Location = new System.Drawing.Point(81, 149);
			this.btnOpenRunsheet.Name = "btnOpenRunsheet";
			this.btnOpenRunsheet.Size = new System.Drawing.Size(75, 23);
			this.btnOpenRunsheet.TabIndex = 1;
			this.btnOpenRunsheet.Text = "Open";
			this.btnOpenRunsheet.Click += new System.EventHandler(this.btnOpenRunsheet_Click);
			// 
			// txtUserId
			// 
			this.txtUserId.EditValue = "979";
			this.txtUserId.Location = new System.Drawing.Point(119, 88);
			this.txtUserId.Name = "txtUserId";
			this.txtUserId.Properties.Mask.EditMask = "f0";
			this.txtUserId.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
			this.txtUserId.Size = new System.Drawing.Size(72, 20);
			this.txtUserId.TabIndex = 4;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(49, 117);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(64, 13);
			this.labelControl1.TabIndex = 3;
			this.labelControl1.Text = "Runsheet ID:";
			// 
			// labelControl2
			// 
			this.labelControl2.Location = new System.Drawing.Point(49, 91);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(40, 13);
			this.labelControl2.TabIndex = 3;
			this.labelControl2.Text = "User ID:";
			// 
			// txtSession
			// 
			this.txtSession.EditValue = "";
			this.txtSession.Location = new System.Drawing.Point(119, 62);
			this.txtSession.Name = "txtSession";
			this.txtSession.Size = new System.Drawing.Size(96, 20);
			this.txtSession.TabIndex = 3;
			// 
			// labelControl3
			// 
			this.labelControl3.Location = new System.Drawing.Point(49, 65);
			this.labelControl3.Name = "labelControl3";
			this.labelControl3.Size = new System.Drawing.Size(40, 13);
			this.labelControl3.TabIndex = 3;
			this.labelControl3.Text = "Session:";
			// 
			// btnTest
			// 
			this.btnTest.Location = new System.Drawing.Point(319, 54);
			this.btnTest.Name = "btnTest";
			this.btnTest.Size = new System.Drawing.Size(75, 23);
			this.btnTest.TabIndex = 4;
			this.btnTest.Text = "Test";
			// 
			// StartupForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(265, 201);
			this.Controls.Add(this.btnTest);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.labelControl1);
			this.Controls.Add(this.txtSession);
			this.Controls.Add(this.txtUserId);
			this.Controls.Add(this.txtRunsheetId);
			this.Controls.Add(this.btnOpenRunsheet);
			this.Controls.Add(this.btnNewRunsheet);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "StartupForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "LANVORIA Runsheet";
			((System.ComponentModel.ISupportInitialize)(this.txtRunsheetId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtUserId.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.txtSession.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
