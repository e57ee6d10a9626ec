namespace DradeVik.Popups
{
	partial class WebBrowserForm
	{
		private System.Windows.Forms.WebBrowser ctlWebBrowser;
		private DevExpress.XtraEditors.SimpleButton btnClose;
		private DevExpress.XtraEditors.ButtonEdit txtUrl;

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
			this.ctlWebBrowser = new System.Windows.Forms.WebBrowser();
			this.btnClose = new DevExpress.XtraEditors.SimpleButton();
			this.txtUrl = new DevExpress.XtraEditors.ButtonEdit();
			((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// ctlWebBrowser
			// 
			this.ctlWebBrowser.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.ctlWebBrowser.Location = new System.Drawing.Point(0, 0);
			this.ctlWebBrowser.MinimumSize = new System.Drawing.Size(20, 20);
			this.ctlWebBrowser.Name = "ctlWebBrowser";
			this.ctlWebBrowser.Size = new System.Drawing.Size(513, 382);
			this.ctlWebBrowser.TabIndex = 0;
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnClose.Location = new System.Drawing.Point(426, 400);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 1;
			this.btnClose.Text = "&Close";
			// 
			// txtUrl
			// 
			this.txtUrl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.txtUrl.Location = new System.Drawing.Point(9, 401);
			this.txtUrl.Name = "txtUrl";
			this.txtUrl.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.txtUrl.Size = new System.Drawing.Size(408, 20);
			this.txtUrl.TabIndex = 3;
			this.txtUrl.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.txtUrl_ButtonClick);
			// 
			// WebBrowserForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(513, 435);
			this.Controls.Add(this.txtUrl);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.ctlWebBrowser);
			this.MinimizeBox = false;
			this.Name = "WebBrowserForm";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "WebBrowserForm";
			this.Load += new System.EventHandler(this.WebBrowserForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.txtUrl.Properties)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
