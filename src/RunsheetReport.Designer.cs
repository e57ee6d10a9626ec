namespace DradeVik
{
    partial class RunsheetReport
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

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.ReportHeader = new DevExpress.XtraReports.UI.ReportHeaderBand();
            this.lblTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.lblSubTitle = new DevExpress.XtraReports.UI.XRLabel();
            this.PageHeader = new DevExpress.XtraReports.UI.PageHeaderBand();
            this.Detail = new DevExpress.XtraReports.UI.DetailBand();
            // 
            // ReportHeader
            // 
            this.ReportHeader.Controls.Add(this.lblTitle);
            this.ReportHeader.Controls.Add(this.lblSubTitle);
            this.ReportHeader.HeightF = 60F;
            // 
            // lblTitle
            // 
            this.lblTitle.BoundsF = new System.Drawing.RectangleF(0F, 0F, 1000F, 25F);
            this.lblTitle.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.lblTitle.Text = "Runsheet";
            // 
            // lblSubTitle
            // 
            this.lblSubTitle.BoundsF = new System.Drawing.RectangleF(0F, 28F, 1000F, 20F);
            this.lblSubTitle.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.lblSubTitle.Text = "";
            // 
            // PageHeader
            // 
            this.PageHeader.HeightF = 30F;
            // 
            // Detail
            // 
            this.Detail.HeightF = 18F;
            // 
            // RunsheetReport
            // 
            this.Bands.AddRange(new DevExpress.XtraReports.UI.Band[] {
            this.ReportHeader,
            this.PageHeader,
            this.Detail});
            this.Landscape = true;
            this.Margins = new System.Drawing.Printing.Margins(40, 40, 40, 40);

        }

        #endregion

        private DevExpress.XtraReports.UI.ReportHeaderBand ReportHeader;
        private DevExpress.XtraReports.UI.XRLabel lblTitle;
        private DevExpress.XtraReports.UI.XRLabel lblSubTitle;
        private DevExpress.XtraReports.UI.PageHeaderBand PageHeader;
        private DevExpress.XtraReports.UI.DetailBand Detail;
    }
}
