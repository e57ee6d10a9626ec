using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace DradeVik
{
    public partial class StartupForm : DevExpress.XtraEditors.XtraForm
    {
    }
}
