using System.ComponentModel;
using System.Windows.Forms;

namespace DradeVik
{
    public partial class NotesControl : UserControl
    {
        public NotesControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The notes as an HTML fragment (see RichEditUtil); blank notes give an empty string and
        /// null shows no notes.
        /// </summary>
        [DefaultValue("")]
        public string Html
        {
            // Converted from the editor's current content on every read, not cached from the
            // setter.
            get { return RichEditUtil.GetHtmlFragment(richEditNotes); }
            set { richEditNotes.HtmlText = value ?? string.Empty; }
        }
    }
}
