using System;
using System.Windows.Forms;

namespace DradeVik
{
	public class DateEditNullable : DevExpress.XtraEditors.DateEdit
	{

		/// <summary>
		/// A DateEdit that can accept a Null Dat
		/// But retains the control date value when the control found to be Null
		/// This addresses a peculiarity in Dateedit, that sets the current date if given a corrupted value
		/// source: http://technet.rapaport.com/Info/Prices/Kb.aspx?kbid=1876800&print=true
		/// </summary>

		public DateTime NullValue = DateTime.Now;

		/// <summary>
		/// A null EditValue is replaced by NullValue, which is the last non-null date seen, or the
		/// creation time if there was none. The editor is therefore never left empty.
		/// </summary>
		protected override void OnEditValueChanged()
		{
			if (this.EditValue == null)
			{
				base.EditValue = NullValue;
			}
			else
			{
				// Remember this date as the fallback for a later null.
				NullValue = this.DateTime;
				base.OnEditValueChanged();
			}
		}
	}

	//Changed the namespace for the classes below - was AgentDistiller. This is part
	//of the Agent Distiller project. It has been moved here so I can share the code
	//between the agent distiller website and the runsheet.
	namespace WinFormsCLIsolation
	{
		public delegate void LoadMethod();
	}

	public static class Tools
	{

		/// <summary>
		/// DoubleBuffered is a protected member of Control, so it can only be reached through
		/// reflection. The setting applies to the whole GridControl, not just the view passed in.
		/// </summary>
		public static void doubleBufferGrids(DevExpress.XtraGrid.Views.Grid.GridView g)
		{
			//Sets the grid repaint to be draw to a buffer so the grid drawing/scrolling / doesn`t flicker

			DevExpress.XtraGrid.GridControl gc = g.GridControl;
			typeof(DevExpress.XtraGrid.GridControl).InvokeMember("DoubleBuffered",
				System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.SetProperty |
				System.Reflection.BindingFlags.Instance, null, gc, new object[] { true });
		}

		public static void GridRightToLeft(DevExpress.XtraGrid.Views.Grid.GridView g)
		{
			// Flip the alignment fields to bring grids into the right zone for RTL
			for (int i = 0; i < g.Columns.Count; i++)
			{
				if (g.Columns[i].ColumnEdit is DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit)
				{
					g.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				}
				else
				{
					g.Columns[i].AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
				}
			}
		}

		/// <summary>
		/// Accepts either "Name &lt;address&gt;" or a bare address with surrounding spaces.
		/// Regex.IsMatch throws ArgumentNullException for a null string.
		/// </summary>
		public static bool ValidateEmail(string emailAddress)
		{
			string emailRegex = @"^(?<Name>[\w \-]+?)<(?<Email>[\w\.\-\+]+\@[\w\.\-]+\.[a-zA-Z]+)>$|^\s*(?<Email>[\w\.\-\+]+\@[\w\.\-]+\.[a-zA-Z]+)\s*$";
			System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(emailRegex);

			if (re.IsMatch(emailAddress))
				return true;
			else
				return false;
		}

		/// <summary>
		/// The final alternative matches the empty string, so a blank landline counts as valid.
		/// "(02) 1234 5678" matches the second alternative.
		/// </summary>
		public static bool ValidateLandline(string phoneNumber)
		{
			string landlineRegex = @"^(?:\(((?:0[2,3,7,8])|0101|011|012|013|014|019)\)){0}(?(1)\s?\d{4,8}|\(?(?:0[2,3,7,8]|0101|011|012|013|014|019){0}\)?[ -]?\d{4}[ -]?\d{4})$|^\(?(?:0[2,3,7,8])\)[ -]?\d{4}[ -]?\d{4}$|^[0-9]{0}$";
			System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(landlineRegex);

			if (re.IsMatch(phoneNumber))
				return true;
			else
				return false;
		}

		/// <summary>
		/// Exactly ten digits beginning with 04, with no spaces. "0412345678" passes and "0412 345
		/// 678" fails.
		/// </summary>
		public static bool ValidateMobile(string phoneNumber)
		{
			string mobileRegex = @"^(04[0-9]{8})$";
			System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(mobileRegex);

			if (re.IsMatch(phoneNumber))
				return true;
			else
				return false;
		}

		public static void GridMouseWheelHijack(System.Windows.Forms.MouseEventArgs e, ref DevExpress.XtraGrid.Views.Grid.GridView g)
		{
			//Hijacks the grid scrollwheel so that it moves 2 minor rows at a time
			DevExpress.XtraGrid.Scrolling.GridHandlerAutoSelected hand = new DevExpress.XtraGrid.Scrolling.GridHandlerAutoSelected(g);
			// The cast throws InvalidCastException unless the grid raised a DXMouseEventArgs.
			DevExpress.Utils.DXMouseEventArgs arg = (DevExpress.Utils.DXMouseEventArgs)e;

			if (g.CanScrollMinorRow)
				arg.Handled = true;

			if (e.Delta > 1)
				hand.ScrollMinorRow(false);
			else if (e.Delta < 1)
				hand.ScrollMinorRow(true);

			// This is a second step in the same direction as the branch above, giving two minor
			// rows per wheel notch. A Delta of exactly 1 skips the branch and scrolls one row.
			hand.ScrollMinorRow(e.Delta < 1);
		}
	}
}
