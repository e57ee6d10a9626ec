/*
 * Shows a territory's comments in one of two ways: as a modal editor whose Save button writes the
 * edited text back to the territory, or as a borderless, read-only tip beside the mouse pointer.
 * Both ways set the territory before the form loads, because the Load handler reads its name, code
 * and comments. Only one tip is open at a time, held in a static field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DradeVik.Popups
{
    public partial class TerritoryCommentForm : XtraForm
    {
        /// <summary>
        /// The open tip, or null; only ShowExPopup and HidePopup change it.
        /// </summary>
        private static TerritoryCommentForm _Popup = null;
        private Territory _Territory = null;
        /// <summary>
        /// Must be set before Show, so ShowWithoutActivation already returns true when the tip's
        /// window is created.
        /// </summary>
        private bool _IsPopup = false;

        public TerritoryCommentForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Edits the territory's comments; Save keeps them as an HTML fragment and returns true.
        /// </summary>
        public static bool ShowEx(Territory territory)
        {
            using (TerritoryCommentForm f = new TerritoryCommentForm())
            {
                f._Territory = territory;

                // Cancel and closing the window give a result other than OK, and the territory's
                // comments are left as they were.
                return f.ShowDialog() == DialogResult.OK;
            }
        }

        /// <summary>
        /// Shows the comments beside the mouse pointer, without buttons and without taking the
        /// focus, until HidePopup.
        /// </summary>
        public static void ShowExPopup(Territory territory)
        {
            // Closes any earlier tip first, so showing tips for one territory after another leaves
            // one window, not a stack.
            HidePopup();

            _Popup = new TerritoryCommentForm();
            _Popup._Territory = territory;
            _Popup._IsPopup = true;
            _Popup.btnOK.Visible = false;
            _Popup.btnClose.Visible = false;
            _Popup.richEditComments.ReadOnly = true;
            _Popup.BackColor = _Popup.richEditComments.BackColor = SystemColors.Info;
            _Popup.FormBorderStyle = FormBorderStyle.None;
            _Popup.TopMost = true;
            _Popup.StartPosition = FormStartPosition.Manual;
            _Popup.Location = Cursor.Position + new Size(12, 12);
            _Popup.ClientSize = new Size(360, 180);
            // With the buttons hidden, the editor is stretched to 6 pixels above the bottom edge:
            // top 34 in a 180-high client area gives 180 - 34 - 6 = 140.
            _Popup.richEditComments.Height = _Popup.ClientSize.Height - _Popup.richEditComments.Top - 6;
            _Popup.Show();
        }

        public static void HidePopup()
        {
            if (_Popup == null) return;

            _Popup.Close();
            _Popup.Dispose();
            _Popup = null;
        }

        protected override bool ShowWithoutActivation
        {
            get { return _IsPopup; }
        }

        private void TerritoryCommentForm_Load(object sender, EventArgs e)
        {
            lblTerritoryName.Text = string.Format("{0} [{1}]", _Territory.TerritoryName, _Territory.TerritoryCode);
            richEditComments.HtmlText = _Territory.Comments;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            _Territory.Comments = RichEditUtil.GetHtmlFragment(richEditComments);
            DialogResult = DialogResult.OK;
        }
    }
}
