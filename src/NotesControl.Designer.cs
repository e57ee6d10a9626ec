namespace DradeVik
{
    partial class NotesControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.richEditNotes = new DevExpress.XtraRichEdit.RichEditControl();
            this.SuspendLayout();
            // 
            // richEditNotes
            // 
            this.richEditNotes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richEditNotes.Location = new System.Drawing.Point(0, 0);
            this.richEditNotes.Name = "richEditNotes";
            this.richEditNotes.Size = new System.Drawing.Size(212, 540);
            this.richEditNotes.TabIndex = 0;
            // 
            // NotesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.richEditNotes);
            this.Name = "NotesControl";
            this.Size = new System.Drawing.Size(212, 540);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraRichEdit.RichEditControl richEditNotes;
    }
}
