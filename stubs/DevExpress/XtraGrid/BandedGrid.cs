// Stand-in for the UI library's banded grid view (DevExpress.XtraGrid.Views.BandedGrid): bands over groups of columns.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.BandedGrid
{
	/// <summary>A header over a group of columns; hiding it hides its columns.</summary>
	public class GridBand
	{
		string caption = "";
		bool visible = true;
		int width = 75;

		public GridBand() { Columns = new GridBandColumnCollection(this); }

		public string Name { get; set; } = "";
		public int MinWidth { get; set; } = 20;
		public int VisibleIndex { get; set; }
		public FixedStyle Fixed { get; set; }
		public GridBandColumnCollection Columns { get; }
		internal BandedGridView View { get; set; }

		public string Caption { get => caption; set { caption = value ?? ""; View?.OnLayoutChanged(); } }
		public bool Visible { get => visible; set { visible = value; View?.OnLayoutChanged(); } }

		/// <summary>The sum of the shown columns' widths (the set width while it has none).</summary>
		public int Width
		{
			get { var shown = Columns.Where(c => c.Visible).ToList(); return shown.Count > 0 ? shown.Sum(c => c.Width) : width; }
			set => width = value;
		}

		public override string ToString() => caption;
	}

	public class GridBandColumnCollection : Collection<BandedGridColumn>
	{
		readonly GridBand band;
		internal GridBandColumnCollection(GridBand band) { this.band = band; }

		protected override void InsertItem(int index, BandedGridColumn item)
		{
			if (item == null || Contains(item)) return;
			item.OwnerBand?.Columns.Detach(item);
			base.InsertItem(index, item);
			item.SetBand(band);
			if (band.View != null && !band.View.Columns.Contains(item)) band.View.Columns.Add(item);
			band.View?.OnLayoutChanged();
		}

		protected override void RemoveItem(int index)
		{
			this[index].SetBand(null);
			base.RemoveItem(index);
			band.View?.OnLayoutChanged();
		}

		internal void Detach(BandedGridColumn column)
		{
			int i = IndexOf(column);
			if (i >= 0) RemoveItem(i);
		}
	}

	public class GridBandCollection : Collection<GridBand>
	{
		readonly BandedGridView view;
		internal GridBandCollection(BandedGridView view) { this.view = view; }

		public void AddRange(GridBand[] bands) { foreach (var b in bands) Add(b); }

		protected override void InsertItem(int index, GridBand item)
		{
			base.InsertItem(index, item);
			item.View = view;
			foreach (var c in item.Columns) if (!view.Columns.Contains(c)) view.Columns.Add(c);
			view.OnLayoutChanged();
		}

		protected override void RemoveItem(int index)
		{
			this[index].View = null;
			base.RemoveItem(index);
			view.OnLayoutChanged();
		}
	}

	/// <summary>A column shown under its OwnerBand; setting OwnerBand adds it to that band's view.</summary>
	public class BandedGridColumn : GridColumn
	{
		GridBand band;

		public GridBand OwnerBand
		{
			get => band;
			set
			{
				if (value == band) return;
				band?.Columns.Detach(this);
				value?.Columns.Add(this);
			}
		}

		internal void SetBand(GridBand value) { band = value; Changed(); }
	}

	public class BandedGridHitInfo : GridHitInfo
	{
		public bool InBandPanel { get; internal set; }
		public GridBand Band { get; internal set; }
	}

	/// <summary>A grid view whose columns sit under bands, fixed bands first.</summary>
	public class BandedGridView : GridView
	{
		public BandedGridView() { Bands = new GridBandCollection(this); }

		public GridBandCollection Bands { get; }

		/// <summary>
		/// Only bands fixed Left are moved ahead here. A band fixed Right keeps its VisibleIndex
		/// place, whereas the library keeps such bands at the right edge.
		/// </summary>
		List<GridBand> ShownBands() =>
			Bands.Where(b => b.Visible).Select((b, i) => new { b, i }).OrderBy(x => x.b.Fixed == FixedStyle.Left ? 0 : 1).ThenBy(x => x.b.VisibleIndex).ThenBy(x => x.i).Select(x => x.b).ToList();

		protected internal override List<GridColumn> GetShownColumns() =>
			ShownBands().SelectMany(b => b.Columns.Where(c => c.Visible && Columns.Contains(c))).Cast<GridColumn>().ToList();

		/// <summary>
		/// A fixed height in this stub. The library sizes the band panel from its font and paint
		/// style.
		/// </summary>
		protected internal override int BandPanelHeight => Bands.Any(b => b.Visible) ? 22 : 0;

		/// <summary>Each shown band with its header rectangle and the part of it in sight.</summary>
		IEnumerable<(GridBand band, Rectangle full, Rectangle seen)> BandRects()
		{
			var t = Table;
			if (t == null) yield break;
			foreach (var band in ShownBands())
			{
				Rectangle full = Rectangle.Empty, seen = Rectangle.Empty;
				for (int i = 0; i < t.Columns.Count; i++)
				{
					if ((t.Columns[i].Tag as BandedGridColumn)?.OwnerBand != band) continue;
					var r = t.GetColumnDisplayRectangle(i, false);
					var s = ColumnSpan(i);
					if (!r.IsEmpty) full = full.IsEmpty ? r : Rectangle.Union(full, r);
					if (!s.IsEmpty) seen = seen.IsEmpty ? s : Rectangle.Union(seen, s);
				}
				if (seen.IsEmpty) continue;
				full.Height = seen.Height = BandPanelHeight;
				full.Y = seen.Y = 0;
				yield return (band, full, seen);
			}
		}

		protected override void PaintBands(Graphics g)
		{
			foreach (var (band, full, seen) in BandRects())
			{
				g.SetClip(seen);
				g.FillRectangle(SystemBrushes.Control, full);
				ControlPaint.DrawBorder3D(g, full, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
				TextRenderer.DrawText(g, band.Caption, Table.Font, Rectangle.Inflate(full, -3, 0), SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				g.ResetClip();
			}
		}

		internal override GridViewInfo CreateViewInfo() => new BandedGridViewInfo(this);
		public new BandedGridViewInfo GetViewInfo() => (BandedGridViewInfo)CreateViewInfo();

		public new BandedGridHitInfo CalcHitInfo(Point pt)
		{
			var hit = CalcHitInfoCore(pt, new BandedGridHitInfo());
			var t = Table;
			if (t == null || pt.Y - t.Top < 0 || pt.Y - t.Top >= BandPanelHeight) return hit;
			foreach (var (band, _, seen) in BandRects())
				if (pt.X - t.Left >= seen.Left && pt.X - t.Left < seen.Right) { hit.InBandPanel = true; hit.Band = band; hit.Column = null; }
			return hit;
		}
	}
}

namespace DevExpress.XtraGrid.Views.BandedGrid.ViewInfo
{
	public class BandedGridViewInfo : GridViewInfo
	{
		internal BandedGridViewInfo(BandedGridView view) : base(view) { }
	}
}
