// Stand-in for the UI library's vertical grid (DevExpress.XtraVerticalGrid): records as columns, rows as fields, over a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraVerticalGrid.Events;
using DevExpress.XtraVerticalGrid.Rows;

namespace DevExpress.XtraVerticalGrid
{
	public class VGridOptionsView
	{
		/// <summary>
		/// MaxRowAutoHeight is read nowhere in this stub, so it sets no limit on how tall a row
		/// gets; in DevExpress it caps the height of rows whose height is adjusted automatically.
		/// </summary>
		public int MaxRowAutoHeight { get; set; } = -1;
		public int MinRowAutoHeight { get; set; } = 16;
		public bool ShowRows { get; set; } = true;
	}

	public class VGridAppearances
	{
		public AppearanceObject Empty { get; } = new AppearanceObject();
		public AppearanceObject ReadOnlyRecordValue { get; } = new AppearanceObject();
		public AppearanceObject ReadOnlyRow { get; } = new AppearanceObject();
	}

	/// <summary>Shows DataSource records side by side, RecordWidth wide, and its rows top to bottom.</summary>
	public class VGridControl : UserControl, ISupportInitialize
	{
		readonly DataGridView table = new VTable();
		IList list;
		PropertyDescriptorCollection props;
		object dataSource;
		int focusedRecord, recordWidth = 100, rowHeaderWidth = 100, updateCount;
		List<BaseRow> shown = new List<BaseRow>();

		public VGridControl()
		{
			Rows = new VGridRows(this);
			table.Dock = DockStyle.Fill;
			// The inner table is read-only in this stub, so values can only be shown and never
			// edited in their cells, unlike DevExpress, where a row's editor opens in the focused
			// cell to edit the value.
			table.VirtualMode = table.ReadOnly = true;
			table.AllowUserToAddRows = table.AllowUserToDeleteRows = table.AllowUserToResizeRows = false;
			table.ColumnHeadersVisible = false;
			table.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing;
			table.BorderStyle = System.Windows.Forms.BorderStyle.None;
			table.MultiSelect = false;
			table.CellPainting += OnCellPainting;
			table.CellMouseClick += OnCellMouseClick;
			Controls.Add(table);
			Size = new Size(200, 200);
		}

		public VGridAppearances Appearance { get; } = new VGridAppearances();
		/// <summary>
		/// BorderStyle is only stored in this stub and never applied; the drawn border comes from
		/// the inner table, which has none, while DevExpress draws the border this property
		/// selects.
		/// </summary>
		public new BorderStyles BorderStyle { get; set; }
		/// <summary>
		/// LookAndFeel is kept but never applied in this stub; DevExpress paints the grid in the
		/// skin or style it names.
		/// </summary>
		public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
		public VGridOptionsView OptionsView { get; } = new VGridOptionsView();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public VGridRows Rows { get; }
		public int RecordCount => list?.Count ?? 0;

		public int RecordWidth { get => recordWidth; set { recordWidth = value; Rebuild(); } }
		public int RowHeaderWidth { get => rowHeaderWidth; set { rowHeaderWidth = value; Rebuild(); } }

		/// <summary>
		/// In this stub the event's arguments offer only Appearance, Row, RecordIndex and CellText,
		/// and a handler cannot take over the painting; DevExpress also passes the drawing surface,
		/// the cell bounds and a Handled flag so that a handler can draw the cell itself.
		/// </summary>
		public event CustomDrawRowValueCellEventHandler CustomDrawRowValueCell;

		public object DataSource
		{
			get => dataSource;
			set
			{
				if (list is IBindingList old) old.ListChanged -= OnListChanged;
				dataSource = value;
				list = (value is IListSource ls ? ls.GetList() : value) as IList;
				props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
				if (list is IBindingList bl) bl.ListChanged += OnListChanged;
				focusedRecord = 0;
				Rebuild();
			}
		}

		public int FocusedRecord
		{
			get => RecordCount == 0 ? -1 : Math.Min(focusedRecord, RecordCount - 1);
			set { focusedRecord = Math.Max(0, value); table.Invalidate(); }
		}

		public object GetRecordObject(int record) => record >= 0 && record < RecordCount ? list[record] : null;

		public object GetCellValue(BaseRow row, int record)
		{
			var o = GetRecordObject(record);
			var p = row == null || o == null || string.IsNullOrEmpty(row.Properties.FieldName) ? null : props?.Find(row.Properties.FieldName, true);
			return p?.GetValue(o);
		}

		public void RefreshDataSource() => Rebuild();
		public void BeginUpdate() => updateCount++;
		public void EndUpdate() { if (updateCount > 0 && --updateCount == 0) Rebuild(); }
		public void BeginInit() => BeginUpdate();
		public void EndInit() => EndUpdate();

		void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged) table.Invalidate(); else Rebuild();
		}

		static IEnumerable<BaseRow> Flatten(IEnumerable<BaseRow> rows) =>
			rows.Where(r => r.Visible).SelectMany(r => new[] { r }.Concat(Flatten(r.ChildRows)));

		internal void Rebuild()
		{
			if (updateCount > 0) return;
			shown = Flatten(Rows).ToList();
			table.RowHeadersVisible = OptionsView.ShowRows;
			if (OptionsView.ShowRows) table.RowHeadersWidth = Math.Max(4, rowHeaderWidth);
			int n = shown.Count == 0 ? 0 : RecordCount;
			if (table.ColumnCount != n) { table.RowCount = 0; table.ColumnCount = n; }
			foreach (DataGridViewColumn c in table.Columns) { c.Width = recordWidth + 1; c.SortMode = DataGridViewColumnSortMode.NotSortable; }
			table.RowCount = n == 0 ? 0 : shown.Count;
			for (int i = 0; i < table.RowCount; i++)
				table.Rows[i].Height = Math.Max(shown[i].Height, OptionsView.MinRowAutoHeight) + 1;
			table.BackgroundColor = Appearance.Empty.Options.UseBackColor ? Appearance.Empty.BackColor : SystemColors.Window;
			table.Invalidate();
		}

		string DisplayText(BaseRow row, object value)
		{
			var item = row.Properties.RowEdit;
			if (item != null && row.Properties.Format.FormatType == FormatType.None) return item.GetDisplayText(value);
			if (value is DateTime d && row.Properties.Format.FormatType == FormatType.None) return d.ToShortDateString();
			return row.Properties.Format.GetDisplayText(value);
		}

		/// <summary>The buttons a button row draws in a cell.</summary>
		static List<KeyValuePair<EditorButton, Rectangle>> CellButtons(RepositoryItem item, Rectangle cell)
		{
			if (!(item is RepositoryItemButtonEdit be) || item is RepositoryItemHyperLinkEdit || item is RepositoryItemLookUpEdit || item is RepositoryItemDateEdit)
				return new List<KeyValuePair<EditorButton, Rectangle>>();
			return be.LayOutButtons(cell);
		}

		void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.RowIndex < 0 || e.RowIndex >= shown.Count) return;
			e.Handled = true;
			var g = e.Graphics;
			var r = e.CellBounds;
			var row = shown[e.RowIndex];
			using (var p = new Pen(Color.FromArgb(200, 200, 200)))
			{
				if (e.ColumnIndex < 0 || row is CategoryRow)
				{
					var a = new AppearanceObject();
					a.Font = row is CategoryRow ? new Font(table.Font, FontStyle.Bold) : table.Font;
					if (row.Properties.ReadOnly) a.Combine(Appearance.ReadOnlyRow);
					g.FillRectangle(SystemBrushes.Control, r);
					if (e.ColumnIndex < 0 || e.ColumnIndex == 0 && !OptionsView.ShowRows)
						TextRenderer.DrawText(g, row.Properties.Caption, a.Font, Rectangle.Inflate(r, -3, 0), a.Options.UseForeColor ? a.ForeColor : SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				}
				else
				{
					int record = e.ColumnIndex;
					object value = GetCellValue(row, record);
					var item = row.Properties.RowEdit;
					var a = new AppearanceObject();
					a.BackColor = SystemColors.Window;
					a.ForeColor = SystemColors.WindowText;
					a.Font = table.Font;
					if (row.Properties.ReadOnly) a.Combine(Appearance.ReadOnlyRecordValue);
					if (item is RepositoryItemHyperLinkEdit) a.Combine(item.Appearance);
					a.Combine(row.Appearance);
					var args = new CustomDrawRowValueCellEventArgs(a, row, record, DisplayText(row, value));
					CustomDrawRowValueCell?.Invoke(this, args);
					using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, r);
					var text = new Rectangle(r.X + 2, r.Y, r.Width - 5, r.Height - 1);
					if (item is RepositoryItemCheckEdit ci)
						ControlPaint.DrawCheckBox(g, r.Left + (r.Width - 13) / 2, r.Top + (r.Height - 13) / 2, 13, 13, (ci.IsChecked(value) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
					else
					{
						foreach (var kv in CellButtons(item, r))
						{
							ControlPaint.DrawButton(g, kv.Value, ButtonState.Normal);
							TextRenderer.DrawText(g, kv.Key.DisplayText, table.Font, kv.Value, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
							text.Width = Math.Min(text.Width, kv.Value.Left - text.Left);
						}
						if (!(item is RepositoryItemButtonEdit rb && rb.TextEditStyle == TextEditStyles.HideTextEditor))
						{
							var h = a.TextOptions.HAlignment;
							var flags = (h == HorzAlignment.Far ? TextFormatFlags.Right : h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left)
								| TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | TextFormatFlags.SingleLine;
							TextRenderer.DrawText(g, args.CellText, a.Font, text, a.ForeColor, flags);
						}
					}
				}
				g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
				g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
			}
		}

		/// <summary>A click on a record focuses it; on a link or button row it raises the editor's OpenLink or ButtonClick.</summary>
		void OnCellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex < 0 || e.RowIndex >= shown.Count || e.ColumnIndex < 0 || e.Button != MouseButtons.Left) return;
			// After the table's own click handling: a button may take the clicked record (and its column) away.
			BeginInvoke((Action)(() => ClickCell(e)));
		}

		void ClickCell(DataGridViewCellMouseEventArgs e)
		{
			if (e.RowIndex >= shown.Count || e.ColumnIndex >= table.ColumnCount) return;
			FocusedRecord = e.ColumnIndex;
			var row = shown[e.RowIndex];
			var item = row.Properties.RowEdit;
			var cell = table.GetCellDisplayRectangle(e.ColumnIndex, e.RowIndex, false);
			var pt = new Point(cell.Left + e.X, cell.Top + e.Y);
			BaseEdit ed = null;
			if (item is RepositoryItemHyperLinkEdit)
			{
				var link = (HyperLinkEdit)(ed = item.CreateEditor());
				link.InitEditValue(GetCellValue(row, e.ColumnIndex));
				link.PerformOpenLink();
			}
			else
			{
				var hit = CellButtons(item, cell).FirstOrDefault(b => b.Value.Contains(pt)).Key;
				if (hit == null) return;
				var be = (ButtonEdit)(ed = item.CreateEditor());
				be.InitEditValue(GetCellValue(row, e.ColumnIndex));
				be.PerformClick(hit);
			}
			if (!IsDisposed) BeginInvoke((Action)ed.Dispose);
		}

		class VTable : DataGridView
		{
			public VTable() { DoubleBuffered = true; }
		}
	}
}

namespace DevExpress.XtraVerticalGrid.Rows
{
	public class RowProperties
	{
		public string Caption { get; set; } = "";
		public string FieldName { get; set; } = "";
		public bool ReadOnly { get; set; }
		public RepositoryItem RowEdit { get; set; }
		public FormatInfo Format { get; } = new FormatInfo();
	}

	public class VGridOptionsRow
	{
		/// <summary>
		/// AllowFocus is read nowhere in this stub; in DevExpress setting it to false keeps the row
		/// from receiving focus.
		/// </summary>
		public bool AllowFocus { get; set; } = true;
	}

	/// <summary>A row of the vertical grid: one field shown for every record.</summary>
	public abstract class BaseRow
	{
		bool visible = true;
		int height = -1;

		protected BaseRow() { ChildRows = new VGridRows(null); }

		public string Name { get; set; } = "";
		public RowProperties Properties { get; } = new RowProperties();
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public VGridOptionsRow OptionsRow { get; } = new VGridOptionsRow();
		public VGridRows ChildRows { get; }
		public VGridControl Grid { get; internal set; }
		public bool Visible { get => visible; set { visible = value; Grid?.Rebuild(); } }
		public int Height { get => height; set { height = value; Grid?.Rebuild(); } }
	}

	public class EditorRow : BaseRow { }

	/// <summary>A header row; its ChildRows follow it.</summary>
	public class CategoryRow : BaseRow { }

	public class VGridRows : Collection<BaseRow>
	{
		readonly VGridControl grid;
		internal VGridRows(VGridControl grid) { this.grid = grid; }

		public void AddRange(BaseRow[] rows) { foreach (var r in rows) Add(r); }

		protected override void InsertItem(int index, BaseRow item)
		{
			base.InsertItem(index, item);
			if (grid != null) item.Grid = grid;
			grid?.Rebuild();
		}

		protected override void RemoveItem(int index)
		{
			base.RemoveItem(index);
			grid?.Rebuild();
		}
	}
}

namespace DevExpress.XtraVerticalGrid.Events
{
	public delegate void CustomDrawRowValueCellEventHandler(object sender, CustomDrawRowValueCellEventArgs e);

	/// <summary>Lets a handler change a value cell's Appearance and CellText before it is painted.</summary>
	public class CustomDrawRowValueCellEventArgs : EventArgs
	{
		internal CustomDrawRowValueCellEventArgs(AppearanceObject appearance, BaseRow row, int recordIndex, string cellText)
		{
			Appearance = appearance; Row = row; RecordIndex = recordIndex; CellText = cellText;
		}

		public AppearanceObject Appearance { get; }
		public BaseRow Row { get; }
		public int RecordIndex { get; }
		public string CellText { get; set; }
	}
}
