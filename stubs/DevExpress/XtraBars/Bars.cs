// Stand-in for the UI library's bars and menus (DevExpress.XtraBars), shown as Windows Forms tool strips and context menus.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
	public enum BarDockStyle { None, Left, Top, Right, Bottom, Standalone }
	public enum BarItemPaintStyle { Standard, Caption, CaptionInMenu, CaptionGlyph }
	public enum BarItemVisibility { Always, Never, OnlyInCustomizing, OnlyInRuntime }
	public enum BarLinkUserDefines { None, Caption, Glyph, PaintStyle, Width }

	public class ItemClickEventArgs : EventArgs
	{
		public ItemClickEventArgs(BarItem item, BarItemLink link) { Item = item; Link = link; }
		public BarItem Item { get; }
		public BarItemLink Link { get; }
	}
	public delegate void ItemClickEventHandler(object sender, ItemClickEventArgs e);

	public class BarItemAppearance
	{
		public AppearanceObject Normal { get; } = new AppearanceObject();
		public AppearanceObject Hovered { get; } = new AppearanceObject();
		public AppearanceObject Pressed { get; } = new AppearanceObject();
		public AppearanceObject Disabled { get; } = new AppearanceObject();
	}

	/// <summary>A command shown by its links in bars and menus; a click raises ItemClick with the BarManager as sender.</summary>
	public class BarItem : Component
	{
		string caption = "";
		Image glyph;
		bool enabled = true;
		BarItemVisibility visibility;
		internal readonly List<ToolStripItem> Views = new List<ToolStripItem>();

		public string Caption { get => caption; set { caption = value; Refresh(); } }
		public Image Glyph { get => glyph; set { glyph = value; Refresh(); } }
		public bool Enabled { get => enabled; set { enabled = value; Refresh(); } }
		public BarItemVisibility Visibility { get => visibility; set { visibility = value; Refresh(); } }
		public BarItemPaintStyle PaintStyle { get; set; }
		public int Id { get; set; }
		public string Name { get; set; }
		public object Tag { get; set; }
		public string Hint { get; set; }
		public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
		public BarManager Manager { get; set; }

		public event ItemClickEventHandler ItemClick;

		/// <summary>Clicks the item as the user would.</summary>
		public void PerformClick() => (Manager ?? new BarManager()).OnLinkClicked(new BarItemLink(this, false, PaintStyle));

		internal void RaiseItemClick(BarManager manager, ItemClickEventArgs e) => ItemClick?.Invoke(manager, e);

		/// <summary>Brings the tool strip items showing this item up to date.</summary>
		protected void Refresh()
		{
			Views.RemoveAll(v => v.IsDisposed);
			foreach (var v in Views) UpdateView(v);
		}

		internal virtual void UpdateView(ToolStripItem v)
		{
			v.Text = caption;
			v.Image = glyph;
			v.Enabled = enabled;
			v.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
			v.ToolTipText = Hint;
			// Only the normal fore colour reaches the tool strip item; its font, back colour and
			// the hovered, pressed and disabled appearances are never drawn, unlike DevExpress.
			if (ItemAppearance.Normal.Options.UseForeColor) v.ForeColor = ItemAppearance.Normal.ForeColor;
		}
	}

	public class BarButtonItem : BarItem { }

	public class BarCheckItem : BarItem
	{
		bool isChecked;
		public event ItemClickEventHandler CheckedChanged;
		public bool Checked { get => isChecked; set { if (isChecked == value) return; isChecked = value; Refresh(); CheckedChanged?.Invoke(Manager, new ItemClickEventArgs(this, null)); } }

		internal override void UpdateView(ToolStripItem v)
		{
			base.UpdateView(v);
			if (v is ToolStripButton b) b.Checked = isChecked;
			else if (v is ToolStripMenuItem m) m.Checked = isChecked;
		}
	}

	/// <summary>An item that opens a drop-down of its own links.</summary>
	public class BarSubItem : BarItem
	{
		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
	}

	/// <summary>One place where an item is shown; BeginGroup draws a separator before it.</summary>
	public class BarItemLink
	{
		public BarItemLink(BarItem item, bool beginGroup, BarItemPaintStyle paintStyle) { Item = item; BeginGroup = beginGroup; PaintStyle = paintStyle; }
		public BarItem Item { get; }
		public bool BeginGroup { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		public string Caption => Item.Caption;
	}

	public class LinkPersistInfo
	{
		public LinkPersistInfo(BarItem item) : this(item, false) { }
		public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; PaintStyle = item.PaintStyle; }
		public LinkPersistInfo(BarLinkUserDefines userDefine, BarItem item, BarItemPaintStyle paintStyle) : this(item, false) { UserDefine = userDefine; PaintStyle = paintStyle; }
		public BarItem Item { get; set; }
		public bool BeginGroup { get; set; }
		public BarLinkUserDefines UserDefine { get; set; }
		public BarItemPaintStyle PaintStyle { get; set; }
		internal BarItemLink ToLink() => new BarItemLink(Item, BeginGroup, UserDefine == BarLinkUserDefines.PaintStyle ? PaintStyle : Item.PaintStyle);
	}

	public class LinksInfo : List<LinkPersistInfo>
	{
		public void AddRange(LinkPersistInfo[] links) => base.AddRange(links);
	}

	public class BarOptions
	{
		public bool AllowQuickCustomization { get; set; } = true;
		public bool DisableCustomization { get; set; }
		public bool DrawDragBorder { get; set; } = true;
		public bool UseWholeRow { get; set; }
	}

	/// <summary>A tool bar: its links shown as a tool strip in the dock control of its DockStyle.</summary>
	public class Bar
	{
		public string BarName { get; set; }
		public string Text { get; set; }
		public int DockCol { get; set; }
		public int DockRow { get; set; }
		public BarDockStyle DockStyle { get; set; }
		public Point FloatLocation { get; set; }
		/// <summary>
		/// Read only when the bars are built, so a later change neither shows nor hides the tool
		/// strip, unlike DevExpress.
		/// </summary>
		public bool Visible { get; set; } = true;
		public BarOptions OptionsBar { get; } = new BarOptions();
		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
		public BarManager Manager { get; internal set; }
		/// <summary>The tool strip showing this bar once the manager has built it.</summary>
		public ToolStrip ToolStrip { get; internal set; }
	}

	public class BarDockControl : Panel
	{
		public BarManager Manager { get; set; }
	}

	public class BarAndDockingControllerProperties
	{
		public bool AllowLinkLighting { get; set; } = true;
		public Size DefaultGlyphSize { get; set; } = new Size(16, 16);
		public Size DefaultLargeGlyphSize { get; set; } = new Size(32, 32);
	}

	/// <summary>Shared look of bars and dock panels; only kept.</summary>
	public class BarAndDockingController : Component, ISupportInitialize
	{
		public BarAndDockingController() { }
		public BarAndDockingController(IContainer container) { container?.Add(this); }
		public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
		public BarAndDockingControllerProperties PropertiesBar { get; } = new BarAndDockingControllerProperties();
		public void BeginInit() { }
		public void EndInit() { }
	}

	/// <summary>
	/// Owns the bars and items of a form. On EndInit each bar becomes a tool strip in its dock control.
	/// A click sets PressedLink and raises the item's ItemClick, then the manager's, with the manager as sender.
	/// </summary>
	public class BarManager : Component, ISupportInitialize
	{
		public BarManager() { }
		public BarManager(IContainer container) { container?.Add(this); }

		public List<Bar> Bars { get; } = new List<Bar>();
		public List<BarItem> Items { get; } = new List<BarItem>();
		public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public BarAndDockingController Controller { get; set; }
		public Docking.DockManager DockManager { get; set; }
		public Control Form { get; set; }
		public int MaxItemId { get; set; }
		public BarItemLink PressedLink { get; private set; }

		public event ItemClickEventHandler ItemClick;

		public void BeginInit() { }
		public void EndInit() => BuildBars();

		internal void OnLinkClicked(BarItemLink link)
		{
			PressedLink = link;
			var e = new ItemClickEventArgs(link.Item, link);
			link.Item.RaiseItemClick(this, e);
			ItemClick?.Invoke(this, e);
		}

		/// <summary>Makes the tool strips for the bars, in the dock control of each bar's side.</summary>
		public void BuildBars()
		{
			foreach (var item in Items) item.Manager = this;
			foreach (var bar in Bars)
			{
				bar.Manager = this;
				// None and Standalone bars go into the top dock control, and DockCol, DockRow and
				// FloatLocation are never read, unlike DevExpress, which floats a None bar and
				// puts a Standalone bar in its own standalone dock control.
				DockStyle side = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : bar.DockStyle == BarDockStyle.Left ? DockStyle.Left : bar.DockStyle == BarDockStyle.Right ? DockStyle.Right : DockStyle.Top;
				var host = DockControls.Find(d => d.Dock == side);
				if (host == null) continue;
				bar.ToolStrip?.Dispose();
				// The grip is always hidden and OptionsBar is never read, so DrawDragBorder and
				// UseWholeRow change nothing, unlike DevExpress.
				var strip = new ToolStrip { GripStyle = ToolStripGripStyle.Hidden, Dock = DockStyle.Fill, Stretch = true, Text = bar.Text };
				if (side == DockStyle.Left || side == DockStyle.Right) strip.LayoutStyle = ToolStripLayoutStyle.VerticalStackWithOverflow;
				AddLinks(strip.Items, bar.LinksPersistInfo, false);
				bar.ToolStrip = strip;
				host.Controls.Add(strip);
				if (strip.Items.Count == 0 || !bar.Visible) host.Size = side == DockStyle.Top || side == DockStyle.Bottom ? new Size(host.Width, 0) : new Size(0, host.Height);
				else if (side == DockStyle.Top || side == DockStyle.Bottom) host.Height = Math.Max(host.Height, strip.PreferredSize.Height);
			}
		}

		/// <summary>Adds a tool strip item per link; <paramref name="inMenu"/> makes menu items.</summary>
		internal void AddLinks(ToolStripItemCollection target, LinksInfo links, bool inMenu)
		{
			foreach (var info in links)
			{
				var link = info.ToLink();
				if (link.Item == null) continue;
				link.Item.Manager = link.Item.Manager ?? this;
				if (link.BeginGroup && target.Count > 0) target.Add(new ToolStripSeparator());
				ToolStripItem v;
				if (link.Item is BarSubItem sub)
				{
					var drop = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
					AddLinks(drop.DropDownItems, sub.LinksPersistInfo, true);
					v = drop;
				}
				else
				{
					v = inMenu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
					v.Click += (s, e) =>
					{
						if (link.Item is BarCheckItem check) check.Checked = !check.Checked;
						OnLinkClicked(link);
					};
				}
				link.Item.Views.RemoveAll(x => x.IsDisposed);
				link.Item.Views.Add(v);
				link.Item.UpdateView(v);
				if (!inMenu) v.DisplayStyle = link.PaintStyle == BarItemPaintStyle.Caption || v.Image == null ? ToolStripItemDisplayStyle.Text
					: link.PaintStyle == BarItemPaintStyle.CaptionGlyph ? ToolStripItemDisplayStyle.ImageAndText : ToolStripItemDisplayStyle.Image;
				target.Add(v);
			}
		}
	}

	/// <summary>A context menu of links; ShowPopup opens it at a screen point.</summary>
	public class PopupMenu : Component, ISupportInitialize
	{
		ContextMenuStrip menu;

		public void BeginInit() { }
		public void EndInit() { }

		public PopupMenu() { }
		public PopupMenu(IContainer container) { container?.Add(this); }

		public LinksInfo LinksPersistInfo { get; } = new LinksInfo();
		public BarManager Manager { get; set; }
		public string Name { get; set; }
		public bool Visible => menu != null && menu.Visible;

		public event CancelEventHandler BeforePopup;
		public event EventHandler CloseUp;

		public void ShowPopup(Point screenPoint)
		{
			var cancel = new CancelEventArgs();
			BeforePopup?.Invoke(this, cancel);
			if (cancel.Cancel) return;
			HidePopup();
			menu?.Dispose();
			menu = new ContextMenuStrip();
			(Manager ?? (Manager = new BarManager())).AddLinks(menu.Items, LinksPersistInfo, true);
			menu.Closed += (s, e) => CloseUp?.Invoke(this, EventArgs.Empty);
			menu.Show(screenPoint);
		}

		public void HidePopup() => menu?.Close();

		protected override void Dispose(bool disposing) { if (disposing) menu?.Dispose(); base.Dispose(disposing); }
	}
}
