using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;

namespace DradeVik.Popups
{
    public partial class PrintMapsForm : DevExpress.XtraEditors.XtraForm
    {
    }
}
