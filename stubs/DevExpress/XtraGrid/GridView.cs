// Stand-in for the UI library's grid views (DevExpress.XtraGrid.Views): rows, cells, editors and painting over a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

namespace DevExpress.XtraGrid.Views.Base
{
	/// <summary>A view of a GridControl's data.</summary>
	public abstract class BaseView : Component, ISupportInitialize
	{
		GridControl grid;

		public string Name { get; set; } = "";

		public GridControl GridControl
		{
			get => grid;
			set
			{
				if (grid == value) return;
				grid = value;
				if (value == null) return;
				if (value.MainView != this) value.MainView = this;
				Attach();
				SetDataSource(value.DataSource);
			}
		}

		public event MouseEventHandler MouseDown, MouseUp;
		public event EventHandler Click;

		public abstract object GetRow(int rowHandle);
		public abstract void BeginUpdate();
		public abstract void EndUpdate();
		public void BeginInit() => BeginUpdate();
		public void EndInit() => EndUpdate();
		internal abstract void SetDataSource(object dataSource);
		internal abstract void Attach();

		protected void RaiseMouseDown(MouseEventArgs e) => MouseDown?.Invoke(this, e);
		protected void RaiseMouseUp(MouseEventArgs e) => MouseUp?.Invoke(this, e);
		protected void RaiseClick(MouseEventArgs e) => Click?.Invoke(this, e);
	}

	/// <summary>A view of records in columns: data, sorting, filtering, summaries, in-place editors and painting.</summary>
	public abstract class ColumnView : BaseView
	{
		public const int InvalidRowHandle = int.MinValue;
		protected internal DataGridView Table => GridControl?.Table;
		IList list;
		PropertyDescriptorCollection props;
		List<int> rows = new List<int>();
		int focusedRow = InvalidRowHandle, updateCount, shownLeft;
		bool dataDirty, layoutDirty, building, posting;
		GridColumn focusedColumn;
		CriteriaOperator filter;
		RepositoryItem textItem, checkItem, dateItem;
		BaseEdit editor;
		int editRow;
		GridColumn editColumn;

		protected ColumnView()
		{
			Columns = new GridColumnCollection(this);
			SortInfo.View = this;
		}

		public GridColumnCollection Columns { get; }
		public GridColumnSortInfoCollection SortInfo { get; } = new GridColumnSortInfoCollection();
		public StyleFormatConditionCollection FormatConditions { get; } = new StyleFormatConditionCollection();
		public ViewAppearances Appearance { get; } = new ViewAppearances();
		public ColumnViewOptionsView OptionsView { get; } = new ColumnViewOptionsView();
		public ColumnViewOptionsSelection OptionsSelection { get; } = new ColumnViewOptionsSelection();
		public ColumnViewOptionsMenu OptionsMenu { get; } = new ColumnViewOptionsMenu();
		public ColumnViewOptionsCustomization OptionsCustomization { get; } = new ColumnViewOptionsCustomization();
		public int RowCount => rows.Count;
		public bool ActiveFilterEnabled { get => activeFilterEnabled; set { activeFilterEnabled = value; OnDataLayoutChanged(); } }
		bool activeFilterEnabled = true;

		public CriteriaOperator ActiveFilterCriteria
		{
			get => filter;
			set { filter = value; OnDataLayoutChanged(); }
		}

		public event CustomColumnDataEventHandler CustomUnboundColumnData;
		public event RowCellCustomDrawEventHandler CustomDrawCell;
		public event CellValueChangedEventHandler CellValueChanged;
		public event CancelEventHandler ShowingEditor;
		public event ColumnEventHandler ColumnWidthChanged;
		public event EventHandler LeftCoordChanged;
		public event RowCellClickEventHandler RowCellClick;
		public event FooterCellCustomDrawEventHandler CustomDrawFooterCell;

		#region Rows and cells

		public int FocusedRowHandle
		{
			get => focusedRow;
			set
			{
				int v = rows.Count == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(rows.Count - 1, value));
				if (v == focusedRow) return;
				CloseEditor();
				int old = focusedRow;
				focusedRow = v;
				InvalidateRow(old);
				InvalidateRow(v);
			}
		}

		public GridColumn FocusedColumn
		{
			get => focusedColumn;
			set
			{
				if (value == focusedColumn) return;
				CloseEditor();
				focusedColumn = value;
				InvalidateRow(focusedRow);
			}
		}

		internal bool IsValidRowHandle(int rowHandle) => rowHandle >= 0 && rowHandle < rows.Count;
		public int GetRowHandle(int listSourceIndex) { int h = rows.IndexOf(listSourceIndex); return h < 0 ? InvalidRowHandle : h; }
		/// <summary>
		/// Gives at most one handle, the focused row. DevExpress returns every selected row when
		/// multiple selection is turned on, which this stub does not offer.
		/// </summary>
		public int[] GetSelectedRows() => IsValidRowHandle(focusedRow) ? new[] { focusedRow } : new int[0];

		/// <summary>The record behind a row: the list's object, or the DataRow of a table.</summary>
		public override object GetRow(int rowHandle) => IsValidRowHandle(rowHandle) ? ItemAt(rows[rowHandle]) : null;

		/// <summary>
		/// DevExpress's GetRow returns the DataRowView itself for a DataTable source and leaves the
		/// DataRow to GetDataRow. This stub unwraps the view to its DataRow, so its GetRow gives
		/// what the library's GetDataRow would.
		/// </summary>
		object ItemAt(int listIndex)
		{
			object o = list[listIndex];
			return o is DataRowView v ? v.Row : o;
		}

		public object GetRowCellValue(int rowHandle, GridColumn column) =>
			IsValidRowHandle(rowHandle) && column != null ? GetListValue(rows[rowHandle], column) : null;

		public object GetRowCellValue(int rowHandle, string fieldName)
		{
			if (!IsValidRowHandle(rowHandle)) return null;
			var p = props?.Find(fieldName, true);
			if (p != null) return p.GetValue(list[rows[rowHandle]]);
			var c = Columns.ColumnByFieldName(fieldName);
			return c == null ? null : GetListValue(rows[rowHandle], c);
		}

		public string GetRowCellDisplayText(int rowHandle, GridColumn column) => GetDisplayText(column, GetRowCellValue(rowHandle, column));

		public void SetRowCellValue(int rowHandle, GridColumn column, object value)
		{
			if (!IsValidRowHandle(rowHandle) || column == null) return;
			int i = rows[rowHandle];
			var p = Bound(column);
			if (p == null)
				CustomUnboundColumnData?.Invoke(this, new CustomColumnDataEventArgs(column, i, ItemAt(i), value, false));
			else if (!p.IsReadOnly)
				p.SetValue(list[i], ConvertTo(value, p.PropertyType, list[i] is DataRowView));
			UpdateTotalSummary();
			InvalidateRow(rowHandle);
			CellValueChanged?.Invoke(this, new CellValueChangedEventArgs(rowHandle, column, value));
		}

		PropertyDescriptor Bound(GridColumn column) => column.FieldName.Length == 0 ? null : props?.Find(column.FieldName, true);

		object GetListValue(int listIndex, GridColumn column)
		{
			var p = Bound(column);
			if (p != null) return p.GetValue(list[listIndex]);
			var e = new CustomColumnDataEventArgs(column, listIndex, ItemAt(listIndex), null, true);
			CustomUnboundColumnData?.Invoke(this, e);
			return e.Value;
		}

		object GetField(int listIndex, string name)
		{
			var p = props?.Find(name, true);
			if (p != null) return p.GetValue(list[listIndex]);
			var c = Columns.ColumnByFieldName(name);
			return c == null ? null : GetListValue(listIndex, c);
		}

		static object ConvertTo(object value, Type type, bool table)
		{
			if (value == null || value is DBNull || (value is string s && s.Length == 0 && type != typeof(string)))
				return table ? DBNull.Value : null;
			Type u = Nullable.GetUnderlyingType(type) ?? type;
			if (u.IsInstanceOfType(value)) return value;
			try { return u.IsEnum ? Enum.ToObject(u, value) : Convert.ChangeType(value, u, CultureInfo.CurrentCulture); }
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return value; }
		}

		/// <summary>The text a cell shows: the column's DisplayFormat, else its editor's text for the value.</summary>
		internal string GetDisplayText(GridColumn column, object value)
		{
			if (column.ColumnEdit != null && column.DisplayFormat.FormatType == FormatType.None)
				return column.ColumnEdit.GetDisplayText(value);
			if (value is DateTime d && column.DisplayFormat.FormatType == FormatType.None) return d.TimeOfDay == TimeSpan.Zero ? d.ToShortDateString() : d.ToString();
			return column.DisplayFormat.GetDisplayText(value);
		}

		public void DeleteRow(int rowHandle)
		{
			if (!IsValidRowHandle(rowHandle)) return;
			HideEditor();
			int i = rows[rowHandle];
			if (list[i] is DataRowView v) v.Delete(); else list.RemoveAt(i);
			RefreshData();
		}

		public void RefreshData() { dataDirty = true; OnDataLayoutChanged(); }
		public void RefreshRow(int rowHandle) { UpdateTotalSummary(); InvalidateRow(rowHandle); }
		public void RefreshRowCell(int rowHandle, GridColumn column) => RefreshRow(rowHandle);

		public override void BeginUpdate() => updateCount++;

		public override void EndUpdate()
		{
			if (updateCount > 0 && --updateCount > 0) return;
			if (dataDirty) RebuildRows();
			if (layoutDirty) RebuildColumns();
			Table?.Invalidate();
		}

		public void BeginDataUpdate() => BeginUpdate();
		public void EndDataUpdate() { dataDirty = layoutDirty = true; EndUpdate(); }

		#endregion

		#region Data source, sorting, filtering, summaries

		internal override void SetDataSource(object dataSource)
		{
			HideEditor();
			if (list is IBindingList old) old.ListChanged -= OnListChanged;
			object ds = dataSource is IListSource ls ? ls.GetList() : dataSource;
			list = ds as IList;
			props = list == null ? null : ListBindingHelper.GetListItemProperties(list);
			if (list is IBindingList bl) bl.ListChanged += OnListChanged;
			dataDirty = layoutDirty = true;
			if (updateCount == 0) EndUpdate();
		}

		void OnListChanged(object sender, ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged)
			{
				if (updateCount == 0) { UpdateTotalSummary(); Table?.Invalidate(); }
				return;
			}
			if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded || e.ListChangedType == ListChangedType.PropertyDescriptorDeleted)
				props = ListBindingHelper.GetListItemProperties(list);
			RefreshData();
		}

		internal void OnDataLayoutChanged()
		{
			dataDirty = layoutDirty = true;
			if (updateCount == 0) EndUpdate();
		}

		internal void OnLayoutChanged()
		{
			layoutDirty = true;
			if (updateCount == 0 && !building) { RebuildColumns(); Table?.Invalidate(); }
		}

		internal void OnColumnRemoved(GridColumn column)
		{
			if (editColumn == column) HideEditor();
			if (focusedColumn == column) focusedColumn = null;
			SortInfo.Where(s => s.Column == column).ToList().ForEach(s => SortInfo.Remove(s));
			OnLayoutChanged();
		}

		void RebuildRows()
		{
			dataDirty = false;
			HideEditor();
			var keep = new List<int>();
			if (list != null)
				for (int i = 0; i < list.Count; i++)
					if (filter == null || !activeFilterEnabled || filter.Fit(name => GetField(i, name))) keep.Add(i);
			var sorts = SortInfo.Where(s => s.Column != null && s.SortOrder != ColumnSortOrder.None).ToList();
			if (sorts.Count > 0)
			{
				var keys = keep.ToDictionary(i => i, i => sorts.Select(s => SortKey(i, s.Column)).ToArray());
				keep.Sort((a, b) =>
				{
					for (int k = 0; k < sorts.Count; k++)
					{
						int c = StyleFormatCondition.Compare(keys[a][k], keys[b][k]);
						if (c != 0) return sorts[k].SortOrder == ColumnSortOrder.Descending ? -c : c;
					}
					return a.CompareTo(b);
				});
			}
			rows = keep;
			focusedRow = rows.Count == 0 ? InvalidRowHandle : Math.Max(0, Math.Min(rows.Count - 1, focusedRow));
			UpdateTotalSummary();
			SyncRowCount();
		}

		object SortKey(int listIndex, GridColumn column)
		{
			object v = GetListValue(listIndex, column);
			return column.SortMode == ColumnSortMode.DisplayText ? GetDisplayText(column, v) : v;
		}

		/// <summary>Works out every column's footer figures over the rows shown.</summary>
		public void UpdateTotalSummary()
		{
			foreach (var col in Columns)
				foreach (var item in col.Summary)
				{
					if (item.SummaryType == SummaryItemType.Count) { item.SummaryValue = rows.Count; continue; }
					// Only Count and Sum are worked out. Min, Max, Average and Custom items keep
					// whatever SummaryValue they had, whereas DevExpress computes them.
					if (item.SummaryType != SummaryItemType.Sum) continue;
					decimal sum = 0;
					foreach (int i in rows)
					{
						object v = GetListValue(i, col);
						if (v != null && !(v is DBNull)) try { sum += Convert.ToDecimal(v, CultureInfo.CurrentCulture); } catch (FormatException) { }
					}
					item.SummaryValue = sum;
				}
			GridControl?.Footer.Invalidate();
		}

		#endregion

		#region Columns on screen

		/// <summary>The columns shown, left to right.</summary>
		protected internal virtual List<GridColumn> GetShownColumns() =>
			Columns.Where(c => c.Visible).Select((c, i) => new { c, i }).OrderBy(x => x.c.VisibleIndex).ThenBy(x => x.i).Select(x => x.c).ToList();

		protected internal virtual int BandPanelHeight => 0;
		protected virtual void PaintBands(Graphics g) { }

		void RebuildColumns()
		{
			layoutDirty = false;
			var t = Table;
			if (t == null) return;
			building = true;
			t.SuspendLayout();
			t.RowCount = 0;
			t.Columns.Clear();
			var shown = GetShownColumns();
			if (focusedColumn == null || !shown.Contains(focusedColumn)) focusedColumn = shown.FirstOrDefault(c => c.OptionsColumn.AllowFocus);
			foreach (var col in shown)
			{
				var dc = new DataGridViewTextBoxColumn
				{
					Tag = col, HeaderText = col.GetCaption(), Width = col.Width,
					SortMode = DataGridViewColumnSortMode.NotSortable, Resizable = col.OptionsColumn.AllowSize ? DataGridViewTriState.True : DataGridViewTriState.False,
				};
				if (OptionsView.ColumnAutoWidth) { dc.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; dc.FillWeight = Math.Max(1, col.Width); }
				t.Columns.Add(dc);
			}
			t.ColumnHeadersHeight = 22 + BandPanelHeight;
			t.RowHeadersVisible = false;
			GridControl.Footer.Visible = OptionsView.ShowFooter;
			SyncRowCount();
			t.ResumeLayout();
			// The columns may stand elsewhere than before, as fewer or narrower ones leave less to scroll.
			bool moved = LeftCoord != shownLeft;
			shownLeft = LeftCoord;
			building = false;
			GridControl.Footer.Invalidate();
			if (moved) LeftCoordChanged?.Invoke(this, EventArgs.Empty);
		}

		void SyncRowCount()
		{
			var t = Table;
			if (t == null) return;
			bool was = building;
			building = true;
			t.RowCount = t.Columns.Count == 0 ? 0 : rows.Count;
			building = was;
			t.Invalidate();
		}

		internal int TableColumnIndex(GridColumn column)
		{
			var t = Table;
			if (t == null || column == null) return -1;
			for (int i = 0; i < t.Columns.Count; i++) if (t.Columns[i].Tag == column) return i;
			return -1;
		}

		GridColumn ColumnAt(int tableIndex) => tableIndex >= 0 && Table != null && tableIndex < Table.Columns.Count ? (GridColumn)Table.Columns[tableIndex].Tag : null;

		/// <summary>A cell's rectangle in grid coordinates; empty when it is out of sight.</summary>
		internal Rectangle GetCellBounds(int rowHandle, GridColumn column)
		{
			int c = TableColumnIndex(column);
			if (c < 0 || !IsValidRowHandle(rowHandle)) return Rectangle.Empty;
			var r = Table.GetCellDisplayRectangle(c, rowHandle, false);
			r.Offset(Table.Location);
			return r;
		}

		/// <summary>The part of a shown column in sight (columns scroll together; fixed bands are not frozen).</summary>
		protected internal Rectangle ColumnSpan(int tableIndex) => Table.GetColumnDisplayRectangle(tableIndex, true);

		/// <summary>
		/// How far the columns are scrolled to the left, in pixels: the width of the columns before the first one in
		/// sight, less where that one starts. Mono scrolls a whole column at a time, so HorizontalScrollingOffset
		/// (the scroll bar's value) is not where the columns stand.
		/// </summary>
		public int LeftCoord
		{
			get
			{
				int before = 0;
				if (Table != null)
					foreach (DataGridViewColumn dc in Table.Columns)
					{
						var r = Table.GetColumnDisplayRectangle(dc.Index, false);
						if (r.Width > 0) return before - r.X;
						before += dc.Width;
					}
				return 0;
			}
		}

		public bool CanScrollMinorRow => Table != null && Table.DisplayedRowCount(false) < rows.Count;

		internal void ScrollRows(int delta)
		{
			var t = Table;
			if (t == null || rows.Count == 0) return;
			t.FirstDisplayedScrollingRowIndex = Math.Max(0, Math.Min(rows.Count - 1, t.FirstDisplayedScrollingRowIndex + delta));
		}

		void InvalidateRow(int rowHandle)
		{
			if (Table != null && IsValidRowHandle(rowHandle) && rowHandle < Table.RowCount) Table.InvalidateRow(rowHandle);
		}

		#endregion

		#region Editing

		bool CanEdit(GridColumn column) =>
			column != null && column.OptionsColumn.AllowEdit && column.OptionsColumn.AllowFocus;

		/// <summary>Opens the focused cell's editor (the column's repository item) unless ShowingEditor cancels it.</summary>
		public void ShowEditor()
		{
			if (editor != null || Table == null || !IsValidRowHandle(focusedRow) || !CanEdit(focusedColumn)) return;
			var ce = new CancelEventArgs();
			ShowingEditor?.Invoke(this, ce);
			if (ce.Cancel) return;
			int c = TableColumnIndex(focusedColumn);
			if (c < 0) return;
			if (!Table.Columns[c].Frozen && Table.GetColumnDisplayRectangle(c, true).Width < Table.Columns[c].Width) Table.FirstDisplayedScrollingColumnIndex = c;
			if (Table.GetRowDisplayRectangle(focusedRow, true).Height < Table.Rows[focusedRow].Height) Table.FirstDisplayedScrollingRowIndex = focusedRow;
			var ed = EditItem(focusedColumn).CreateEditor();
			ed.InitEditValue(GetRowCellValue(focusedRow, focusedColumn));
			ed.IsModified = false;
			ed.Bounds = Table.GetCellDisplayRectangle(c, focusedRow, false);
			ed.KeyDown += (s, e) =>
			{
				if (e.KeyCode == Keys.Escape) { HideEditor(); Table.Focus(); }
				else if (e.KeyCode == Keys.Enter && !(s is MemoEdit)) { CloseEditor(); Table.Focus(); }
			};
			editor = ed;
			editRow = focusedRow;
			editColumn = focusedColumn;
			Table.Controls.Add(ed);
			ed.Focus();
		}

		/// <summary>The column's repository item, or a check, date or text editor after the column's type.</summary>
		RepositoryItem EditItem(GridColumn column)
		{
			if (column.ColumnEdit != null) return column.ColumnEdit;
			Type t = Bound(column)?.PropertyType;
			t = t == null ? null : Nullable.GetUnderlyingType(t) ?? t;
			if (t == typeof(bool) || column.UnboundType == UnboundColumnType.Boolean) return checkItem ?? (checkItem = new RepositoryItemCheckEdit());
			if (t == typeof(DateTime) || column.UnboundType == UnboundColumnType.DateTime) return dateItem ?? (dateItem = new RepositoryItemDateEdit());
			return textItem ?? (textItem = new RepositoryItemTextEdit());
		}

		/// <summary>Writes the open editor's value into its cell (when the user changed it).</summary>
		public void PostEditor()
		{
			var ed = editor;
			if (ed == null || posting) return;
			ed.DoValidate();
			if (!ed.IsModified) return;
			posting = true;
			try
			{
				ed.IsModified = false;
				SetRowCellValue(editRow, editColumn, ed.EditValue);
			}
			finally { posting = false; }
		}

		internal void CloseEditor() { PostEditor(); HideEditor(); }

		internal void HideEditor()
		{
			var ed = editor;
			if (ed == null) return;
			editor = null;
			bool focus = ed.ContainsFocus;
			ed.Parent?.Controls.Remove(ed);
			ed.BeginInvoke((Action)ed.Dispose);
			if (focus) Table?.Focus();
		}

		/// <summary>The editor buttons a ShowAlways cell draws, with their rectangles.</summary>
		List<KeyValuePair<EditorButton, Rectangle>> CellButtons(RepositoryItem item, Rectangle cell)
		{
			var result = new List<KeyValuePair<EditorButton, Rectangle>>();
			if (!(item is RepositoryItemButtonEdit be) || item is RepositoryItemHyperLinkEdit) return result;
			bool ownButtons = item.GetType() == typeof(RepositoryItemButtonEdit);
			if (!ownButtons && OptionsView.ShowButtonMode != ShowButtonModeEnum.ShowAlways) return result;
			return be.LayOutButtons(cell);
		}

		#endregion

		#region Table events

		internal override void Attach()
		{
			var t = Table;
			t.VirtualMode = true;
			t.ReadOnly = true;
			t.AllowUserToAddRows = t.AllowUserToDeleteRows = t.AllowUserToResizeRows = false;
			t.AllowUserToOrderColumns = false;
			t.MultiSelect = false;
			t.SelectionMode = DataGridViewSelectionMode.CellSelect;
			t.EditMode = DataGridViewEditMode.EditProgrammatically;
			t.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			t.BorderStyle = BorderStyle.None;
			t.BackgroundColor = SystemColors.Window;
			t.RowTemplate.Height = 20;
			t.CellPainting += OnCellPainting;
			t.Paint += (s, e) => PaintBands(e.Graphics);
			t.RowHeightInfoNeeded += OnRowHeightInfoNeeded;
			t.CellMouseClick += (s, e) =>
			{
				if (e.RowIndex < 0 || e.ColumnIndex < 0) return;
				var p = t.PointToClient(Cursor.Position);
				RowCellClick?.Invoke(this, new RowCellClickEventArgs(new MouseEventArgs(e.Button, e.Clicks, p.X + t.Left, p.Y + t.Top, 0), e.RowIndex, ColumnAt(e.ColumnIndex), GetRowCellValue(e.RowIndex, ColumnAt(e.ColumnIndex))));
			};
			t.ColumnHeaderMouseClick += OnHeaderClick;
			t.KeyDown += OnKeyDown;
			t.MouseDown += (s, e) => { OnCellMouseDown(e); RaiseMouseDown(ToGrid(e)); };
			t.MouseUp += (s, e) => RaiseMouseUp(ToGrid(e));
			t.MouseClick += (s, e) => RaiseClick(ToGrid(e));
			t.Scroll += (s, e) =>
			{
				if (building || e.OldValue == e.NewValue) return;
				CloseEditor();
				if (e.ScrollOrientation != ScrollOrientation.HorizontalScroll || LeftCoord == shownLeft) return;
				shownLeft = LeftCoord;
				GridControl.Footer.Invalidate();
				t.Invalidate(new Rectangle(0, 0, t.Width, t.ColumnHeadersHeight));
				LeftCoordChanged?.Invoke(this, EventArgs.Empty);
			};
			t.ColumnWidthChanged += (s, e) =>
			{
				if (building) return;
				var col = (GridColumn)e.Column.Tag;
				col.SetWidthFromUser(e.Column.Width);
				CloseEditor();
				if (OptionsView.RowAutoHeight && t.RowCount > 0) t.UpdateRowHeightInfo(0, true);
				GridControl.Footer.Invalidate();
				t.Invalidate();
				ColumnWidthChanged?.Invoke(this, new ColumnEventArgs(col));
			};
			GridControl.Footer.Paint += (s, e) => PaintFooter(e.Graphics);
			GridControl.Leave += (s, e) => CloseEditor();
			OnLayoutChanged();
		}

		DXMouseEventArgs ToGrid(MouseEventArgs e) => new DXMouseEventArgs(e.Button, e.Clicks, e.X + Table.Left, e.Y + Table.Top, e.Delta);

		void OnCellMouseDown(MouseEventArgs e)
		{
			var ht = Table.HitTest(e.X, e.Y);
			if (ht.Type != DataGridViewHitTestType.Cell) return;
			var col = ColumnAt(ht.ColumnIndex);
			if (editor != null && (editRow != ht.RowIndex || editColumn != col)) CloseEditor();
			FocusedRowHandle = ht.RowIndex;
			if (col.OptionsColumn.AllowFocus) FocusedColumn = col;
			if (e.Button != MouseButtons.Left || focusedColumn != col || !CanEdit(col)) return;
			var cell = Table.GetCellDisplayRectangle(ht.ColumnIndex, ht.RowIndex, false);
			var pt = e.Location;
			int row = ht.RowIndex;
			Table.BeginInvoke((Action)(() =>
			{
				FocusedRowHandle = row;
				FocusedColumn = col;
				ShowEditor();
				if (editor == null) return;
				var hit = CellButtons(col.ColumnEdit, cell).FirstOrDefault(b => b.Value.Contains(pt)).Key;
				if (editor is CheckEdit check)
				{
					check.IsModified = true;
					check.Checked = !check.Checked;
					PostEditor();
					if (editor == check) HideEditor();
				}
				else if (hit != null && editor is ButtonEdit be) be.PerformClick(hit);
				else if (editor is LookUpEdit le && pt.X > cell.Right - 18) le.ShowPopup();
			}));
		}

		/// <summary>Arrow keys move the focused cell, Enter and F2 open its editor.</summary>
		void OnKeyDown(object sender, KeyEventArgs e)
		{
			var shown = GetShownColumns().Where(c => c.OptionsColumn.AllowFocus).ToList();
			int c = shown.IndexOf(focusedColumn), page = Math.Max(1, Table.DisplayedRowCount(false));
			switch (e.KeyCode)
			{
				case Keys.F2: case Keys.Enter: ShowEditor(); break;
				case Keys.Up: FocusedRowHandle = focusedRow - 1; break;
				case Keys.Down: FocusedRowHandle = focusedRow + 1; break;
				case Keys.PageUp: FocusedRowHandle = focusedRow - page; break;
				case Keys.PageDown: FocusedRowHandle = focusedRow + page; break;
				case Keys.Left: if (c > 0) FocusedColumn = shown[c - 1]; break;
				case Keys.Right: if (c < shown.Count - 1) FocusedColumn = shown[c + 1]; break;
				default: return;
			}
			e.Handled = true;
			if (IsValidRowHandle(focusedRow) && Table.GetRowDisplayRectangle(focusedRow, true).Height < Table.Rows[focusedRow].Height)
				Table.FirstDisplayedScrollingRowIndex = focusedRow;
		}

		void OnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
		{
			var col = ColumnAt(e.ColumnIndex);
			if (e.Button != MouseButtons.Left || col == null || e.Y < BandPanelHeight || !OptionsCustomization.AllowSort || col.OptionsColumn.AllowSort == DefaultBoolean.False) return;
			var old = SortInfo.FirstOrDefault(s => s.Column == col);
			var order = old != null && old.SortOrder == ColumnSortOrder.Ascending ? ColumnSortOrder.Descending : ColumnSortOrder.Ascending;
			BeginUpdate();
			// Every click replaces all sorting with this single column. DevExpress instead adds
			// the column to the existing sort when Shift is held, and this stub ignores that.
			SortInfo.Clear();
			SortInfo.Add(new GridColumnSortInfo(col, order));
			EndUpdate();
		}

		void OnRowHeightInfoNeeded(object sender, DataGridViewRowHeightInfoNeededEventArgs e)
		{
			if (!OptionsView.RowAutoHeight || !IsValidRowHandle(e.RowIndex)) return;
			int h = 20;
			foreach (DataGridViewColumn dc in Table.Columns)
			{
				string text = GetRowCellDisplayText(e.RowIndex, (GridColumn)dc.Tag);
				h = Math.Max(h, TextRenderer.MeasureText(text, Table.Font, new Size(dc.Width - 7, 0), TextFormatFlags.WordBreak | TextFormatFlags.NoPrefix).Height + 8);
			}
			e.Height = Math.Min(h, 400);
		}

		#endregion

		#region Painting

		void OnCellPainting(object sender, DataGridViewCellPaintingEventArgs e)
		{
			if (e.ColumnIndex < 0) return;
			e.Handled = true;
			var g = e.Graphics;
			var r = e.CellBounds;
			var col = ColumnAt(e.ColumnIndex);
			if (e.RowIndex < 0)
			{
				var h = new Rectangle(r.X, r.Y + BandPanelHeight, r.Width, r.Height - BandPanelHeight);
				g.FillRectangle(SystemBrushes.Control, r);
				ControlPaint.DrawBorder3D(g, h, Border3DStyle.Etched, Border3DSide.Right | Border3DSide.Bottom);
				var ha = col.AppearanceHeader;
				var sort = SortInfo.FirstOrDefault(s => s.Column == col);
				string caption = col.GetCaption() + (sort == null ? "" : sort.SortOrder == ColumnSortOrder.Descending ? " ▼" : " ▲");
				TextRenderer.DrawText(g, caption, ha.Options.UseFont ? ha.Font : Table.Font, Rectangle.Inflate(h, -3, 0), SystemColors.ControlText, Align(ha.TextOptions.HAlignment, HorzAlignment.Near) | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				return;
			}
			int row = e.RowIndex;
			object value = GetRowCellValue(row, col);
			var a = new AppearanceObject();
			a.BackColor = SystemColors.Window;
			a.ForeColor = SystemColors.WindowText;
			a.Font = Table.Font;
			if (OptionsView.EnableAppearanceEvenRow && row % 2 == 1) a.Combine(Appearance.EvenRow);
			if (row == focusedRow && OptionsSelection.EnableAppearanceFocusedRow) { a.BackColor = SystemColors.Highlight; a.ForeColor = SystemColors.HighlightText; }
			a.Combine(col.AppearanceCell);
			foreach (var fc in FormatConditions)
				if ((fc.ApplyToRow || fc.Column == col) && fc.Fits(GetRowCellValue(row, fc.Column))) a.Combine(fc.Appearance);
			if (row == focusedRow && col == focusedColumn && OptionsSelection.EnableAppearanceFocusedCell) { a.BackColor = SystemColors.Highlight; a.ForeColor = SystemColors.HighlightText; }
			var args = new RowCellCustomDrawEventArgs(a, row, col, value, GetDisplayText(col, value));
			CustomDrawCell?.Invoke(this, args);
			using (var b = new SolidBrush(a.BackColor)) g.FillRectangle(b, r);
			using (var p = new Pen(Color.FromArgb(216, 216, 216)))
			{
				g.DrawLine(p, r.Left, r.Bottom - 1, r.Right - 1, r.Bottom - 1);
				g.DrawLine(p, r.Right - 1, r.Top, r.Right - 1, r.Bottom - 1);
			}
			var text = new Rectangle(r.X + 2, r.Y, r.Width - 5, r.Height - 1);
			if (EditItem(col) is RepositoryItemCheckEdit ci)
			{
				ControlPaint.DrawCheckBox(g, r.Left + (r.Width - 13) / 2, r.Top + (r.Height - 13) / 2, 13, 13, (ci.IsChecked(value) ? ButtonState.Checked : ButtonState.Normal) | ButtonState.Flat);
			}
			else
			{
				var buttons = CellButtons(col.ColumnEdit, r);
				foreach (var kv in buttons)
				{
					ControlPaint.DrawButton(g, kv.Value, ButtonState.Normal);
					TextRenderer.DrawText(g, kv.Key.DisplayText, Table.Font, kv.Value, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
					text.Width = Math.Min(text.Width, kv.Value.Left - text.Left);
				}
				if (!(col.ColumnEdit is RepositoryItemButtonEdit rb && rb.TextEditStyle == TextEditStyles.HideTextEditor))
				{
					var fallback = IsNumber(value) && !(col.ColumnEdit is RepositoryItemLookUpEdit) ? HorzAlignment.Far : HorzAlignment.Near;
					var flags = Align(a.TextOptions.HAlignment, fallback) | TextFormatFlags.EndEllipsis | TextFormatFlags.NoPrefix | (OptionsView.RowAutoHeight ? TextFormatFlags.WordBreak | TextFormatFlags.Top : TextFormatFlags.VerticalCenter);
					if (OptionsView.RowAutoHeight) text.Y += 3;
					TextRenderer.DrawText(g, args.DisplayText, a.Font, text, a.ForeColor, flags);
				}
			}
			if (row == focusedRow && col == focusedColumn && Table.Focused) ControlPaint.DrawFocusRectangle(g, Rectangle.Inflate(r, -1, -1));
		}

		static bool IsNumber(object v) => v is int || v is decimal || v is double || v is long || v is short || v is float;

		static TextFormatFlags Align(HorzAlignment h, HorzAlignment fallback)
		{
			if (h == HorzAlignment.Default) h = fallback;
			return h == HorzAlignment.Far ? TextFormatFlags.Right : h == HorzAlignment.Center ? TextFormatFlags.HorizontalCenter : TextFormatFlags.Left;
		}

		void PaintFooter(Graphics g)
		{
			var t = Table;
			var f = GridControl.Footer;
			g.FillRectangle(SystemBrushes.Control, f.ClientRectangle);
			for (int i = 0; i < t.Columns.Count; i++)
			{
				var span = ColumnSpan(i);
				if (span.IsEmpty) continue;
				var col = (GridColumn)t.Columns[i].Tag;
				var full = t.GetColumnDisplayRectangle(i, false);
				var r = new Rectangle(full.X, 1, full.Width - 1, f.Height - 3);
				var item = col.Summary.FirstOrDefault(s => s.SummaryType != SummaryItemType.None);
				if (item == null) continue;
				var a = new AppearanceObject();
				a.Font = t.Font;
				a.ForeColor = SystemColors.ControlText;
				CustomDrawFooterCell?.Invoke(this, new FooterCellCustomDrawEventArgs(col, a));
				g.SetClip(new Rectangle(span.X, 0, span.Width, f.Height));
				ControlPaint.DrawBorder3D(g, r, Border3DStyle.SunkenOuter);
				TextRenderer.DrawText(g, item.GetDisplayText(item.SummaryValue), a.Font, Rectangle.Inflate(r, -3, 0), a.ForeColor, Align(a.TextOptions.HAlignment, HorzAlignment.Far) | TextFormatFlags.VerticalCenter | TextFormatFlags.EndEllipsis);
				g.ResetClip();
			}
		}

		#endregion

		#region Layout

		/// <summary>Writes the shown columns in screen order as XML: a Layout element holding one Column element per
		/// column (Name, FieldName, Caption, Width, Band = its band's caption or empty). The stream is left at its end.</summary>
		public void SaveLayoutToStream(Stream stream)
		{
			// DevExpress saves the whole view's settings in its own serializer format. This stub
			// writes only the shown columns with five attributes each.
			using (var w = XmlWriter.Create(stream, new XmlWriterSettings { Indent = true, CloseOutput = false }))
			{
				w.WriteStartElement("Layout");
				foreach (var c in GetShownColumns())
				{
					w.WriteStartElement("Column");
					w.WriteAttributeString("Name", c.Name);
					w.WriteAttributeString("FieldName", c.FieldName);
					w.WriteAttributeString("Caption", c.GetCaption());
					w.WriteAttributeString("Width", c.Width.ToString(CultureInfo.InvariantCulture));
					w.WriteAttributeString("Band", (c as BandedGrid.BandedGridColumn)?.OwnerBand?.Caption ?? "");
					w.WriteEndElement();
				}
				w.WriteEndElement();
			}
		}

		#endregion
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	/// <summary>The table view of a grid: one row a record, one cell a column.</summary>
	public class GridView : Base.ColumnView
	{
		public GridViewInfo GetViewInfo() => CreateViewInfo();
		internal virtual GridViewInfo CreateViewInfo() => new GridViewInfo(this);

		/// <summary>What lies at a point in grid coordinates.</summary>
		public GridHitInfo CalcHitInfo(Point pt) => CalcHitInfoCore(pt, new GridHitInfo());

		protected T CalcHitInfoCore<T>(Point pt, T hit) where T : GridHitInfo
		{
			var t = Table;
			if (t == null) return hit;
			var ht = t.HitTest(pt.X - t.Left, pt.Y - t.Top);
			hit.Column = ht.ColumnIndex >= 0 ? (Columns.GridColumn)t.Columns[ht.ColumnIndex].Tag : null;
			// Only Column, InRowCell and RowHandle are filled in. A point on a header or footer
			// sets no area flags, unlike DevExpress's GridHitInfo, which reports such areas (for
			// example InColumnPanel, InFooter).
			if (ht.Type == DataGridViewHitTestType.Cell) { hit.InRowCell = true; hit.RowHandle = ht.RowIndex; }
			return hit;
		}
	}
}
