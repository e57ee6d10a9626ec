using System.Windows.Forms;

namespace DradeVik
{
    public partial class NotesControl : UserControl
    {
    }
}
