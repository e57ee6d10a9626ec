// Stand-in for the UI library's dock panels (DevExpress.XtraBars.Docking): captioned panels on a side of the form.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraBars.Docking
{
	public enum DockingStyle { Float, Top, Bottom, Left, Right, Fill }
	public enum TabsPosition { Bottom, Top, Left, Right }
	public enum DockVisibility { Visible, Hidden, AutoHide }

	/// <summary>The dock settings of a form; the panels place themselves.</summary>
	public class DockManager : Component, ISupportInitialize
	{
		public DockManager() { }
		public DockManager(IContainer container) { container?.Add(this); }
		public List<AutoHideContainer> AutoHideContainers { get; } = new List<AutoHideContainer>();
		public List<string> TopZIndexControls { get; } = new List<string>();
		public BarAndDockingController Controller { get; set; }
		public ContainerControl Form { get; set; }
		public object MenuManager { get; set; }
		public void BeginInit() { }
		public void EndInit() { }
	}

	public class DockPanelOptions
	{
		public bool AllowDockBottom { get; set; } = true;
		public bool AllowDockFill { get; set; } = true;
		public bool AllowDockLeft { get; set; } = true;
		public bool AllowDockRight { get; set; } = true;
		public bool AllowDockTop { get; set; } = true;
		public bool AllowFloating { get; set; } = true;
		public bool FloatOnDblClick { get; set; } = true;
		public bool ShowCloseButton { get; set; } = true;
	}

	/// <summary>The area of a dock panel that holds its controls.</summary>
	public class ControlContainer : Panel { }

	/// <summary>A panel with its Text as caption above its ControlContainer.</summary>
	public class DockPanel : Panel
	{
		const int CaptionHeight = 20;
		DockingStyle dock = DockingStyle.Left;

		public DockPanel()
		{
			Padding = new Padding(2, CaptionHeight + 2, 2, 2);
			SetStyle(ControlStyles.ResizeRedraw, true);
			Appearance.Changed += (s, e) => { if (Appearance.Options.UseBackColor) BackColor = Appearance.BackColor; };
		}

		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public DockPanelOptions Options { get; } = new DockPanelOptions();
		public Guid ID { get; set; }
		public Size OriginalSize { get; set; }
		public DockingStyle SavedDock { get; set; }
		public int SavedIndex { get; set; }
		public TabsPosition TabsPosition { get; set; }
		/// <summary>
		/// Setting this neither hides the panel nor auto-hides it, unlike DevExpress; here a panel
		/// is auto-hidden only by being added to an AutoHideContainer.
		/// </summary>
		public DockVisibility Visibility { get; set; }
		public ControlContainer ControlContainer { get; private set; }
		public new DockingStyle Dock { get => dock; set { dock = value; if (!(Parent is AutoHideContainer)) base.Dock = ToWinForms(value); } }

		/// <summary>
		/// Float maps to DockStyle.None, so the panel stays in its parent rather than opening in a
		/// float window as in DevExpress.
		/// </summary>
		static DockStyle ToWinForms(DockingStyle d) =>
			d == DockingStyle.Top ? DockStyle.Top : d == DockingStyle.Bottom ? DockStyle.Bottom : d == DockingStyle.Right ? DockStyle.Right : d == DockingStyle.Fill ? DockStyle.Fill : d == DockingStyle.Left ? DockStyle.Left : DockStyle.None;

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (e.Control is ControlContainer c) { ControlContainer = c; c.Dock = DockStyle.Fill; }
		}

		protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); (Parent as AutoHideContainer)?.Invalidate(true); }

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			// Only the caption text is drawn, with no close or pin buttons, and Options is never
			// read, unlike DevExpress.
			var r = new Rectangle(0, 0, Width, CaptionHeight);
			e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, r);
			TextRenderer.DrawText(e.Graphics, Text, Font, Rectangle.Inflate(r, -4, 0), SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
		}
	}

	/// <summary>
	/// A strip on the form's side with a tab per auto-hidden panel; clicking a tab opens its panel beside the
	/// strip, clicking it again closes it.
	/// </summary>
	public class AutoHideContainer : Panel
	{
		readonly FlowLayoutPanel strip = new FlowLayoutPanel { Dock = DockStyle.Left, Width = 19, FlowDirection = FlowDirection.TopDown, Padding = Padding.Empty, WrapContents = false };
		DockPanel open;

		public AutoHideContainer() { Controls.Add(strip); }

		protected override void OnControlAdded(ControlEventArgs e)
		{
			base.OnControlAdded(e);
			if (!(e.Control is DockPanel p)) return;
			p.Visible = false;
			p.Dock = p.Dock;
			((Control)p).Dock = DockStyle.Fill;
			var tab = new VerticalTab(p) { Width = strip.Width - 1, Margin = new Padding(0, 0, 0, 4) };
			// A click opens or closes the panel; DevExpress instead slides it out on hover and
			// hides it when focus leaves.
			tab.Click += (s, a) => Open(open == p ? null : p);
			strip.Controls.Add(tab);
			strip.SendToBack();
		}

		/// <summary>Shows <paramref name="panel"/> beside the strip (null closes the open one).</summary>
		public void Open(DockPanel panel)
		{
			if (open != null) open.Visible = false;
			open = panel;
			int width = panel == null ? 0 : panel.OriginalSize.Width > 0 ? panel.OriginalSize.Width : 200;
			Width = strip.Width + width;
			if (panel != null) { panel.Visible = true; panel.BringToFront(); }
			strip.Invalidate(true);
		}

		public DockPanel OpenPanel => open;

		class VerticalTab : Control
		{
			readonly DockPanel panel;

			public VerticalTab(DockPanel panel)
			{
				this.panel = panel;
				panel.TextChanged += (s, e) => { Height = MeasureHeight(); Invalidate(); };
				Height = MeasureHeight();
				Cursor = Cursors.Hand;
				SetStyle(ControlStyles.ResizeRedraw, true);
			}

			int MeasureHeight() => TextRenderer.MeasureText(panel.Text ?? "", Font).Width + 16;

			protected override void OnPaint(PaintEventArgs e)
			{
				bool isOpen = panel.Visible;
				e.Graphics.FillRectangle(isOpen ? SystemBrushes.ControlLightLight : SystemBrushes.ControlLight, ClientRectangle);
				e.Graphics.DrawRectangle(SystemPens.ControlDark, 0, 0, Width - 1, Height - 1);
				e.Graphics.TranslateTransform(Width, 0);
				e.Graphics.RotateTransform(90);
				using (var brush = new SolidBrush(Enabled ? ForeColor : SystemColors.GrayText))
					e.Graphics.DrawString(panel.Text, Font, brush, 8, (Width - Font.Height) / 2f);
			}
		}
	}
}
