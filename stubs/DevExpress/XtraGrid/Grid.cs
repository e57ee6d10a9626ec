// Stand-in for the UI library's grid (DevExpress.XtraGrid): the control, columns, bands, summaries and event types.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.BandedGrid;

namespace DevExpress.XtraGrid
{
	/// <summary>
	/// The library's ColumnSortMode also has Custom, which this stub lacks.
	/// </summary>
	public enum ColumnSortMode { Default, Value, DisplayText }
	/// <summary>
	/// This stub's condition kinds stop at the six comparisons. The library's FormatConditionEnum
	/// also has Between, NotBetween and Expression.
	/// </summary>
	public enum FormatConditionEnum { None, Equal, NotEqual, Greater, Less, GreaterOrEqual, LessOrEqual }

	/// <summary>Shows its MainView over DataSource; the view draws into a DataGridView inside, with a footer strip below.</summary>
	public class GridControl : UserControl, ISupportInitialize
	{
		internal readonly DataGridView Table = new GridTable();
		internal readonly Panel Footer = new FooterPanel { Dock = DockStyle.Bottom, Height = 20, Visible = false };
		BaseView mainView;
		object dataSource;

		public GridControl()
		{
			Table.Dock = DockStyle.Fill;
			Controls.Add(Table);
			Controls.Add(Footer);
			Size = new Size(400, 200);
		}

		public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
		public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
		public List<BaseView> ViewCollection { get; } = new List<BaseView>();

		public BaseView MainView
		{
			get => mainView;
			set { mainView = value; if (value != null && value.GridControl != this) value.GridControl = this; }
		}

		public object DataSource
		{
			get => dataSource;
			set { dataSource = value; mainView?.SetDataSource(value); }
		}

		public void BeginInit() { }
		public void EndInit() { }

		class GridTable : DataGridView
		{
			public GridTable() { DoubleBuffered = true; }
		}

		class FooterPanel : Panel
		{
			public FooterPanel() { DoubleBuffered = true; ResizeRedraw = true; }
		}
	}

	/// <summary>A footer figure of a column: Sum or Count over the shown rows, written with DisplayFormat.</summary>
	public class GridSummaryItem
	{
		public GridSummaryItem() { }
		public GridSummaryItem(SummaryItemType type, string fieldName, string displayFormat)
		{
			SummaryType = type; FieldName = fieldName; DisplayFormat = displayFormat;
		}

		public SummaryItemType SummaryType { get; set; } = SummaryItemType.None;
		public string FieldName { get; set; } = "";
		public string DisplayFormat { get; set; } = "";
		public object SummaryValue { get; internal set; }

		internal string GetDisplayText(object value)
		{
			if (SummaryType == SummaryItemType.None) return "";
			try { return string.Format(string.IsNullOrEmpty(DisplayFormat) ? "{0}" : DisplayFormat, value); }
			catch (FormatException) { return Convert.ToString(value); }
		}
	}

	public class GridColumnSummaryItem : GridSummaryItem
	{
		public GridColumnSummaryItem() { }
		public GridColumnSummaryItem(SummaryItemType type) { SummaryType = type; }
		public GridColumnSummaryItem(SummaryItemType type, string fieldName, string displayFormat) : base(type, fieldName, displayFormat) { }
	}

	public class GridColumnSummaryItemCollection : Collection<GridSummaryItem>
	{
		public void AddRange(GridSummaryItem[] items) { foreach (var i in items) Add(i); }
	}

	/// <summary>Colours a cell, or its whole row with ApplyToRow, when the column's value meets the condition.</summary>
	public class StyleFormatCondition
	{
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public bool ApplyToRow { get; set; }
		public GridColumn Column { get; set; }
		public FormatConditionEnum Condition { get; set; }
		public object Value1 { get; set; }

		internal bool Fits(object value)
		{
			if (Column == null) return false;
			int c = Compare(value, Value1);
			switch (Condition)
			{
				case FormatConditionEnum.Equal: return c == 0;
				case FormatConditionEnum.NotEqual: return c != 0;
				case FormatConditionEnum.Greater: return c > 0;
				case FormatConditionEnum.Less: return c < 0;
				case FormatConditionEnum.GreaterOrEqual: return c >= 0;
				case FormatConditionEnum.LessOrEqual: return c <= 0;
				default: return false;
			}
		}

		internal static int Compare(object a, object b)
		{
			if (a is DBNull) a = null;
			if (b is DBNull) b = null;
			if (a == null || b == null) return a == null && b == null ? 0 : a == null ? -1 : 1;
			if (RepositoryItem.ValuesEqual(a, b)) return 0;
			try
			{
				if (a.GetType() != b.GetType() && b is IConvertible) b = Convert.ChangeType(b, a.GetType());
				if (a is IComparable ca && a.GetType() == b.GetType()) return ca.CompareTo(b);
			}
			catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { }
			return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
		}
	}

	public class StyleFormatConditionCollection : Collection<StyleFormatCondition>
	{
		public void AddRange(StyleFormatCondition[] items) { foreach (var i in items) Add(i); }
	}
}

namespace DevExpress.XtraGrid.Columns
{
	public enum FixedStyle { None, Left, Right }

	public class OptionsColumn
	{
		public bool AllowEdit { get; set; } = true;
		public bool AllowFocus { get; set; } = true;
		public bool AllowSize { get; set; } = true;
		public DefaultBoolean AllowSort { get; set; } = DefaultBoolean.Default;
	}

	/// <summary>A grid column: reads its FieldName from the row, or asks CustomUnboundColumnData when the rows have no such field.</summary>
	public class GridColumn
	{
		string caption = "", fieldName = "";
		int width = 75, visibleIndex = -1;
		GridColumnSummaryItem summaryItem;

		public GridColumn() { Summary.Owner = this; }

		public string Name { get; set; } = "";
		public object Tag { get; set; }
		public RepositoryItem ColumnEdit { get; set; }
		public OptionsColumn OptionsColumn { get; } = new OptionsColumn();
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public AppearanceObject AppearanceCell { get; } = new AppearanceObject();
		public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();
		public SummaryCollection Summary { get; } = new SummaryCollection();
		public UnboundColumnType UnboundType { get; set; }
		public ColumnSortMode SortMode { get; set; }
		internal ColumnView View { get; set; }

		public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
		public string FieldName { get => fieldName; set { fieldName = value ?? ""; View?.OnDataLayoutChanged(); } }
		internal string GetCaption() => caption.Length > 0 ? caption : fieldName;

		public int Width
		{
			get => width;
			set { width = Math.Max(2, value); Changed(); }
		}

		internal void SetWidthFromUser(int value) => width = value;

		public bool Visible
		{
			get => visibleIndex >= 0;
			set { if (value != Visible) { visibleIndex = value ? int.MaxValue / 2 : -1; Changed(); } }
		}

		public int VisibleIndex
		{
			get => visibleIndex;
			set { visibleIndex = value < 0 ? -1 : value; Changed(); }
		}

		/// <summary>The column's first summary item (made on first use).</summary>
		public GridColumnSummaryItem SummaryItem
		{
			get
			{
				if (summaryItem == null)
				{
					summaryItem = new GridColumnSummaryItem();
					if (Summary.Count == 0) Summary.Add(summaryItem);
				}
				return Summary.Count > 0 && Summary[0] is GridColumnSummaryItem first ? first : summaryItem;
			}
		}

		protected void Changed() => View?.OnLayoutChanged();
		public override string ToString() => GetCaption();

		public class SummaryCollection : GridColumnSummaryItemCollection
		{
			internal GridColumn Owner;
			protected override void InsertItem(int index, GridSummaryItem item) { base.InsertItem(index, item); Owner.View?.OnLayoutChanged(); }
		}
	}

	public class GridColumnCollection : Collection<GridColumn>
	{
		readonly ColumnView view;
		internal GridColumnCollection(ColumnView view) { this.view = view; }

		public void AddRange(IEnumerable<GridColumn> columns) { foreach (var c in columns) Add(c); }

		internal GridColumn ColumnByFieldName(string fieldName)
		{
			foreach (var c in this) if (c.FieldName == fieldName) return c;
			return null;
		}

		protected override void InsertItem(int index, GridColumn item)
		{
			if (item == null || Contains(item)) return;
			base.InsertItem(index, item);
			item.View = view;
			view.OnDataLayoutChanged();
		}

		protected override void RemoveItem(int index)
		{
			var col = this[index];
			base.RemoveItem(index);
			if (col is BandedGridColumn b && b.OwnerBand != null) b.OwnerBand.Columns.Detach(b);
			col.View = null;
			view.OnColumnRemoved(col);
		}

		protected override void ClearItems()
		{
			while (Count > 0) RemoveItem(Count - 1);
		}
	}

	public class GridColumnSortInfo
	{
		public GridColumnSortInfo(GridColumn column, ColumnSortOrder sortOrder) { Column = column; SortOrder = sortOrder; }
		public GridColumn Column { get; }
		public ColumnSortOrder SortOrder { get; }
	}

	public class GridColumnSortInfoCollection : Collection<GridColumnSortInfo>
	{
		internal ColumnView View;
		public void AddRange(GridColumnSortInfo[] items) { foreach (var i in items) Items.Add(i); View?.OnDataLayoutChanged(); }
		protected override void InsertItem(int index, GridColumnSortInfo item) { base.InsertItem(index, item); View?.OnDataLayoutChanged(); }
		protected override void RemoveItem(int index) { base.RemoveItem(index); View?.OnDataLayoutChanged(); }
		protected override void ClearItems() { base.ClearItems(); View?.OnDataLayoutChanged(); }
	}
}

namespace DevExpress.XtraGrid.Views.Base
{
	public enum ShowButtonModeEnum { Default, ShowAlways, ShowForFocusedCell, ShowForFocusedRow, ShowOnlyInEditor }
	public enum ShowFilterPanelMode { Default, ShowAlways, Never }

	public delegate void CustomColumnDataEventHandler(object sender, CustomColumnDataEventArgs e);
	public delegate void RowCellCustomDrawEventHandler(object sender, RowCellCustomDrawEventArgs e);
	public delegate void CellValueChangedEventHandler(object sender, CellValueChangedEventArgs e);
	public delegate void ColumnEventHandler(object sender, ColumnEventArgs e);

	public class ColumnEventArgs : EventArgs
	{
		public ColumnEventArgs(GridColumn column) { Column = column; }
		public GridColumn Column { get; }
	}

	/// <summary>Asks for (IsGetData) or hands over (IsSetData) the value of an unbound cell.</summary>
	public class CustomColumnDataEventArgs : EventArgs
	{
		public CustomColumnDataEventArgs(GridColumn column, int listSourceRowIndex, object row, object value, bool isGetData)
		{
			Column = column; ListSourceRowIndex = listSourceRowIndex; Row = row; Value = value; IsGetData = isGetData;
		}

		public GridColumn Column { get; }
		public int ListSourceRowIndex { get; }
		public object Row { get; }
		public object Value { get; set; }
		public bool IsGetData { get; }
		public bool IsSetData => !IsGetData;
	}

	/// <summary>Lets a handler change how a cell is painted: Appearance colours and DisplayText.</summary>
	public class RowCellCustomDrawEventArgs : EventArgs
	{
		internal RowCellCustomDrawEventArgs(AppearanceObject appearance, int rowHandle, GridColumn column, object cellValue, string displayText)
		{
			Appearance = appearance; RowHandle = rowHandle; Column = column; CellValue = cellValue; DisplayText = displayText;
		}

		public AppearanceObject Appearance { get; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object CellValue { get; }
		public string DisplayText { get; set; }
	}

	public class CellValueChangedEventArgs : EventArgs
	{
		public CellValueChangedEventArgs(int rowHandle, GridColumn column, object value) { RowHandle = rowHandle; Column = column; Value = value; }
		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object Value { get; }
	}

	public class ColumnViewOptionsView
	{
		public bool ShowFooter { get; set; }
		public bool ShowGroupPanel { get; set; } = true;
		public bool ShowIndicator { get; set; } = true;
		public bool ColumnAutoWidth { get; set; } = true;
		public bool EnableAppearanceEvenRow { get; set; }
		public bool RowAutoHeight { get; set; }
		public ShowButtonModeEnum ShowButtonMode { get; set; }
		public ShowFilterPanelMode ShowFilterPanelMode { get; set; }
	}

	public class ColumnViewOptionsSelection
	{
		public bool EnableAppearanceFocusedCell { get; set; } = true;
		public bool EnableAppearanceFocusedRow { get; set; } = true;
		public bool EnableAppearanceHideSelection { get; set; } = true;
	}

	public class ColumnViewOptionsMenu
	{
		public bool EnableColumnMenu { get; set; } = true;
	}

	public class ColumnViewOptionsCustomization
	{
		public bool AllowFilter { get; set; } = true;
		public bool AllowSort { get; set; } = true;
	}

	public class ViewAppearances
	{
		public AppearanceObject EvenRow { get; } = new AppearanceObject();
	}
}

namespace DevExpress.XtraGrid.Views.Grid
{
	public delegate void RowCellClickEventHandler(object sender, RowCellClickEventArgs e);
	public delegate void FooterCellCustomDrawEventHandler(object sender, FooterCellCustomDrawEventArgs e);

	/// <summary>A click on a data cell, left or right button, in grid coordinates.</summary>
	public class RowCellClickEventArgs : MouseEventArgs
	{
		public RowCellClickEventArgs(MouseEventArgs e, int rowHandle, GridColumn column, object cellValue)
			: base(e.Button, e.Clicks, e.X, e.Y, e.Delta)
		{
			RowHandle = rowHandle; Column = column; CellValue = cellValue;
		}

		public int RowHandle { get; }
		public GridColumn Column { get; }
		public object CellValue { get; }
	}

	public class FooterCellCustomDrawEventArgs : EventArgs
	{
		internal FooterCellCustomDrawEventArgs(GridColumn column, AppearanceObject appearance) { Column = column; Appearance = appearance; }

		public GridColumn Column { get; }
		public AppearanceObject Appearance { get; }
	}
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
	public class GridCellInfo
	{
		internal GridCellInfo(Rectangle bounds) { Bounds = bounds; }
		/// <summary>The cell rectangle in grid coordinates (empty when the cell is scrolled out of sight).</summary>
		public Rectangle Bounds { get; }
	}

	public class GridViewInfo
	{
		readonly GridView view;
		internal GridViewInfo(GridView view) { this.view = view; }
		/// <summary>
		/// Always gives an object here, with the bounds GetCellBounds returns. The library's
		/// GetGridCellInfo returns null for a cell that is not in view.
		/// </summary>
		public GridCellInfo GetGridCellInfo(int rowHandle, GridColumn column) => new GridCellInfo(view.GetCellBounds(rowHandle, column));
	}

	public class GridHitInfo
	{
		public int RowHandle { get; internal set; } = int.MinValue;
		public GridColumn Column { get; internal set; }
		public bool InRowCell { get; internal set; }
	}
}

namespace DevExpress.XtraGrid.Scrolling
{
	/// <summary>Scrolls a grid view a row at a time.</summary>
	public class GridHandlerAutoSelected
	{
		readonly Views.Grid.GridView view;
		public GridHandlerAutoSelected(Views.Grid.GridView view) { this.view = view; }
		public void ScrollMinorRow(bool down) => view.ScrollRows(down ? 1 : -1);
	}
}

namespace DevExpress.XtraGrid.Views.Layout
{
	/// <summary>A view showing each record as a card of fields; the program only names its namespace.</summary>
	public class LayoutView : Views.Grid.GridView { }
}
