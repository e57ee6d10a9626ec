// Stand-in for the UI library's plain controls (DevExpress.XtraEditors): forms, labels, buttons, panels and progress bars.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

	public class XtraForm : Form
	{
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
	}

	/// <summary>Shared look settings of editors; only kept.</summary>
	public class StyleController : Component, ISupportInitialize
	{
		public StyleController() { }
		public StyleController(IContainer container) { container?.Add(this); }
		/// <summary>
		/// In this stub these settings are only stored, and no editor reads them back, while the
		/// library applies a style controller's appearance and border to every editor linked to it.
		/// </summary>
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
		public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public BorderStyles BorderStyle { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>A label whose Appearance colour, font and alignment show; Vertical auto-size wraps to its width.</summary>
	public class LabelControl : Label
	{
		LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

		public LabelControl()
		{
			AutoSize = true;
			Appearance.Changed += (s, e) => ApplyAppearance();
		}

		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		/// <summary>
		/// Only stored in this stub, so Text always shows as plain text, whereas the library's
		/// label renders HTML-like tags in Text when this is true.
		/// </summary>
		public bool AllowHtmlString { get; set; }
		public StyleController StyleController { get; set; }

		public LabelAutoSizeMode AutoSizeMode
		{
			get => autoSizeMode;
			set { autoSizeMode = value; AutoSize = value == LabelAutoSizeMode.Default || value == LabelAutoSizeMode.Horizontal; FitHeight(); }
		}

		void ApplyAppearance()
		{
			if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
			if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
			if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
			TextAlign = Appearance.GetContentAlignment(ContentAlignment.TopLeft);
			FitHeight();
		}

		void FitHeight()
		{
			if (autoSizeMode == LabelAutoSizeMode.Vertical && Width > 0)
				Height = TextRenderer.MeasureText(Text, Font, new Size(Width, 0), TextFormatFlags.WordBreak).Height + Padding.Vertical;
		}

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); FitHeight(); }
		protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); FitHeight(); }
		protected override void OnSizeChanged(EventArgs e) { base.OnSizeChanged(e); if (autoSizeMode == LabelAutoSizeMode.Vertical) BeginInvokeFit(); }

		void BeginInvokeFit()
		{
			int h = TextRenderer.MeasureText(Text, Font, new Size(Width, 0), TextFormatFlags.WordBreak).Height + Padding.Vertical;
			if (h != Height) Height = h;
		}
	}

	public class SimpleButton : Button
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public StyleController StyleController { get; set; }

		public SimpleButton() { Appearance.Changed += (s, e) => ApplyAppearance(); }

		protected void ApplyAppearance()
		{
			if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
			if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor;
			if (Appearance.Options.UseFont && Appearance.Font != null) Font = Appearance.Font;
		}
	}

	/// <summary>A button that stays pressed: each click toggles Checked.</summary>
	public class CheckButton : SimpleButton
	{
		bool isChecked;

		public event EventHandler CheckedChanged;

		[DefaultValue(false)]
		public bool Checked
		{
			get => isChecked;
			set
			{
				if (isChecked == value) return;
				isChecked = value;
				FlatStyle = value ? FlatStyle.Flat : FlatStyle.Standard;
				BackColor = value ? SystemColors.ControlDark : SystemColors.Control;
				UseVisualStyleBackColor = !value;
				CheckedChanged?.Invoke(this, EventArgs.Empty);
			}
		}

		protected override void OnClick(EventArgs e)
		{
			Checked = !Checked;
			base.OnClick(e);
		}
	}

	public class PanelControl : Panel, ISupportInitialize
	{
		BorderStyles borderStyle;

		public void BeginInit() { }
		public void EndInit() { }

		public PanelControl() { base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; }; }
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

		public new BorderStyles BorderStyle
		{
			get => borderStyle;
			set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
		}
	}

	public class RepositoryItemMarqueeProgressBar : RepositoryItem
	{
		public int MarqueeAnimationSpeed { get; set; } = 100;
		public bool ShowTitle { get; set; }
		public override BaseEdit CreateEditor() => new MarqueeProgressBarControl(this);
	}

	/// <summary>A progress bar that keeps moving while something runs.</summary>
	public class MarqueeProgressBarControl : BaseEdit
	{
		public MarqueeProgressBarControl() : this(new RepositoryItemMarqueeProgressBar()) { }
		/// <summary>
		/// The speed is read once here, so later changes to the item do not reach the bar, and
		/// ShowTitle is never read, while the library's bar follows both settings.
		/// </summary>
		public MarqueeProgressBarControl(RepositoryItemMarqueeProgressBar properties) : base(properties)
			=> SetInner(new ProgressBar { Dock = DockStyle.Fill, Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = properties.MarqueeAnimationSpeed });

		public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;
		protected override void UpdateDisplay() { }
	}
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
	public enum ErrorType { None, Default, Information, Warning, Critical }

	/// <summary>Marks controls with an error text, as the Windows Forms error provider does.</summary>
	public class DXErrorProvider : Component
	{
		readonly ErrorProvider provider = new ErrorProvider();
		public DXErrorProvider() { }
		public DXErrorProvider(IContainer container) { container?.Add(this); }
		public ContainerControl ContainerControl { get => provider.ContainerControl; set => provider.ContainerControl = value; }
		public void SetError(Control control, string text) => provider.SetError(control, text);
		/// <summary>
		/// The type is ignored in this stub, so every error gets the same icon, unlike the library,
		/// which chooses the icon by ErrorType.
		/// </summary>
		public void SetError(Control control, string text, ErrorType type) => provider.SetError(control, text);
		public string GetError(Control control) => provider.GetError(control);
		public void ClearErrors() => provider.Clear();
		protected override void Dispose(bool disposing) { if (disposing) provider.Dispose(); base.Dispose(disposing); }
	}
}

namespace DevExpress.XtraEditors.ViewInfo
{
	/// <summary>Where an editor's parts lie, for code that hit-tests an in-place editor.</summary>
	public class BaseEditViewInfo
	{
		public BaseEditViewInfo(BaseEdit editor) { Editor = editor; }
		public BaseEdit Editor { get; }
		public Rectangle Bounds => Editor.Bounds;
		public object EditValue => Editor.EditValue;
		public string DisplayText => Editor.Text;
	}
}
