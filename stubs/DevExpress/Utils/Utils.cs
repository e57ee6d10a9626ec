// Stand-in for the UI library's shared helpers (DevExpress.Utils): appearances, formats and mouse arguments.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.Utils
{
	public enum HorzAlignment { Default, Near, Center, Far }
	public enum VertAlignment { Default, Top, Center, Bottom }
	public enum FormatType { None, Numeric, DateTime, Custom }
	public enum DefaultBoolean { True, False, Default }

	public class AppearanceOptions
	{
		public bool UseBackColor { get; set; }
		public bool UseForeColor { get; set; }
		public bool UseFont { get; set; }
		public bool UseTextOptions { get; set; }
		public bool HighPriority { get; set; }
	}

	public class TextOptions
	{
		HorzAlignment hAlignment;
		internal Action Changed;
		public HorzAlignment HAlignment { get => hAlignment; set { hAlignment = value; Changed?.Invoke(); } }
		/// <summary>
		/// Setting VAlignment or WordWrap raises no Changed on the owning appearance, unlike
		/// DevExpress, where a change to any text option does.
		/// </summary>
		public VertAlignment VAlignment { get; set; }
		public WordWrap WordWrap { get; set; }
	}

	public enum WordWrap { Default, Wrap, NoWrap }

	/// <summary>Colours, font and alignment of a painted part; a setting counts once set.</summary>
	public class AppearanceObject
	{
		Color backColor = Color.Empty, foreColor = Color.Empty;
		Font font;

		public AppearanceObject() { TextOptions.Changed = OnChanged; }

		public event EventHandler Changed;
		public AppearanceOptions Options { get; } = new AppearanceOptions();
		public TextOptions TextOptions { get; } = new TextOptions();

		public Color BackColor { get => backColor; set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
		public Color BackColor2 { get; set; }
		public Color ForeColor { get => foreColor; set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
		public Font Font { get => font; set { font = value; Options.UseFont = value != null; OnChanged(); } }
		public HorzAlignment HAlignment => TextOptions.HAlignment;

		public Color GetBackColor() => backColor;
		public Color GetForeColor() => foreColor;
		public Font GetFont() => font ?? Control.DefaultFont;

		/// <summary>Copies what <paramref name="other"/> sets over this appearance.</summary>
		public void Combine(AppearanceObject other)
		{
			if (other == null) return;
			if (!other.backColor.IsEmpty) BackColor = other.backColor;
			if (!other.foreColor.IsEmpty) ForeColor = other.foreColor;
			if (other.font != null) Font = other.font;
			if (other.TextOptions.HAlignment != HorzAlignment.Default) TextOptions.HAlignment = other.TextOptions.HAlignment;
		}

		public void Assign(AppearanceObject other)
		{
			backColor = other.backColor; foreColor = other.foreColor; font = other.font;
			TextOptions.HAlignment = other.TextOptions.HAlignment;
			OnChanged();
		}

		public void Reset() { backColor = foreColor = Color.Empty; font = null; TextOptions.HAlignment = HorzAlignment.Default; OnChanged(); }

		/// <summary>The WinForms alignment for this appearance, <paramref name="fallback"/> when not set.</summary>
		public ContentAlignment GetContentAlignment(ContentAlignment fallback)
		{
			switch (TextOptions.HAlignment)
			{
				case HorzAlignment.Near: return ContentAlignment.MiddleLeft;
				case HorzAlignment.Center: return ContentAlignment.MiddleCenter;
				case HorzAlignment.Far: return ContentAlignment.MiddleRight;
				default: return fallback;
			}
		}

		protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
	}

	/// <summary>How a value is turned into display text.</summary>
	public class FormatInfo
	{
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; } = "";

		public string GetDisplayText(object value)
		{
			if (value == null || value is DBNull) return "";
			if (FormatType != FormatType.None && !string.IsNullOrEmpty(FormatString) && value is IFormattable f)
			{
				string fs = FormatString;
				return fs.Contains("{") ? string.Format(fs, value) : f.ToString(fs, null);
			}
			return value.ToString();
		}
	}

	/// <summary>Mouse arguments a handler may mark as handled.</summary>
	public class DXMouseEventArgs : MouseEventArgs
	{
		public DXMouseEventArgs(MouseButtons buttons, int clicks, int x, int y, int delta) : base(buttons, clicks, x, y, delta) { }
		public bool Handled { get; set; }

		public static DXMouseEventArgs GetMouseArgs(MouseEventArgs e) => e as DXMouseEventArgs ?? new DXMouseEventArgs(e.Button, e.Clicks, e.X, e.Y, e.Delta);
	}

	public struct PointFloat
	{
		public PointFloat(float x, float y) { X = x; Y = y; }
		public float X { get; set; }
		public float Y { get; set; }
	}
}

namespace DevExpress.LookAndFeel
{
	/// <summary>The skin settings of a control; nothing here changes how Windows Forms draws it.</summary>
	public class UserLookAndFeel
	{
		public string SkinName { get; set; } = "";
		public bool UseDefaultLookAndFeel { get; set; } = true;
		public bool UseWindowsXPTheme { get; set; }
	}
}
