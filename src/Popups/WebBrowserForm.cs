using System.Windows.Forms;

namespace DradeVik.Popups   
{
    public partial class WebBrowserForm : Form
    {
    }
}
