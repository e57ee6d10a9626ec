using System;
using System.Windows.Forms;

namespace DradeVik
{
	public partial class Runsheet : System.Windows.Forms.UserControl
	{
		public event EventHandler CompletionDateChanged;
		public event EventHandler JobRemoved;
	}
}
