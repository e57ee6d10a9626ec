// Stand-in for the UI library's repository items (DevExpress.XtraEditors.Repository): editor settings that create live editors.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
	/// <summary>
	/// The settings and events of an editor. A grid cell calls CreateEditor for its live editor; the item's
	/// events are raised with that live editor as sender.
	/// </summary>
	public abstract class RepositoryItem : Component, ISupportInitialize
	{
		public string Name { get; set; }
		public bool AutoHeight { get; set; } = true;
		public bool ReadOnly { get => readOnly; set { readOnly = value; OnPropertiesChanged(); } }
		bool readOnly;
		public object Tag { get; set; }
		public string NullText { get; set; } = "";
		public AppearanceObject Appearance { get; } = new AppearanceObject();
		public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
		public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
		public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
		public FormatInfo DisplayFormat { get; } = new FormatInfo();
		public FormatInfo EditFormat { get; } = new FormatInfo();
		public BorderStyles BorderStyle { get; set; }

		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;
		public event KeyEventHandler KeyDown;
		public event KeyEventHandler KeyUp;
		public event KeyPressEventHandler KeyPress;
		public event EventHandler Enter;
		public event EventHandler Leave;
		public event EventHandler Click;
		public event MouseEventHandler MouseDown;
		/// <summary>Raised when a setting that live editors show changes.</summary>
		public event EventHandler PropertiesChanged;

		/// <summary>Makes the live editor this item describes; it shares this item as its Properties.</summary>
		public abstract BaseEdit CreateEditor();

		/// <summary>The text a cell shows for <paramref name="editValue"/>.</summary>
		public virtual string GetDisplayText(object editValue)
		{
			if (editValue == null || editValue is DBNull) return NullText ?? "";
			return DisplayFormat.GetDisplayText(editValue);
		}

		public void BeginInit() { }
		public void EndInit() => OnPropertiesChanged();
		protected void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);

		protected internal virtual void RaiseEditValueChanged(BaseEdit editor, EventArgs e) => EditValueChanged?.Invoke(editor, e);
		protected internal virtual void RaiseEditValueChanging(BaseEdit editor, ChangingEventArgs e) => EditValueChanging?.Invoke(editor, e);
		protected internal void RaiseKeyDown(BaseEdit editor, KeyEventArgs e) => KeyDown?.Invoke(editor, e);
		protected internal void RaiseKeyUp(BaseEdit editor, KeyEventArgs e) => KeyUp?.Invoke(editor, e);
		protected internal void RaiseKeyPress(BaseEdit editor, KeyPressEventArgs e) => KeyPress?.Invoke(editor, e);
		protected internal void RaiseEnter(BaseEdit editor) => Enter?.Invoke(editor, EventArgs.Empty);
		protected internal void RaiseLeave(BaseEdit editor) => Leave?.Invoke(editor, EventArgs.Empty);
		protected internal void RaiseClick(BaseEdit editor) => Click?.Invoke(editor, EventArgs.Empty);
		protected internal void RaiseMouseDown(BaseEdit editor, MouseEventArgs e) => MouseDown?.Invoke(editor, e);

		/// <summary>True when two edit values mean the same (1 and 1L, 5 and "5").</summary>
		public static bool ValuesEqual(object a, object b)
		{
			if (a is DBNull) a = null;
			if (b is DBNull) b = null;
			if (Equals(a, b)) return true;
			if (a == null || b == null) return false;
			return a is IConvertible && b is IConvertible && Convert.ToString(a) == Convert.ToString(b);
		}
	}

	/// <summary>
	/// Only ReadOnly here, plus DataSource, ValueMember, DisplayMember, Caption and button changes
	/// in the subclasses below, raise PropertiesChanged. Setting NullText, AutoHeight, BorderStyle
	/// or the formats raises nothing, so live editors are not told. In the library, a change to an
	/// item's settings notifies its editors.
	/// </summary>
	public class RepositoryItemTextEdit : RepositoryItem
	{
		public MaskProperties Mask { get; } = new MaskProperties();
		public int MaxLength { get; set; }
		public CharacterCasing CharacterCasing { get; set; }
		public TextEditStyles TextEditStyle { get; set; }
		public override BaseEdit CreateEditor() => new TextEdit(this);

		/// <summary>Keeps only digits when the mask is numeric.</summary>
		public string ApplyMask(string text)
		{
			if (Mask.MaskType != MaskType.Numeric || text == null) return text;
			return Regex.Replace(text, "[^0-9]", "");
		}
	}

	public class RepositoryItemMemoEdit : RepositoryItemTextEdit
	{
		public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
		public bool WordWrap { get; set; } = true;
		public override BaseEdit CreateEditor() => new MemoEdit(this);
	}

	public class RepositoryItemButtonEdit : RepositoryItemTextEdit
	{
		public RepositoryItemButtonEdit() { Buttons.Changed += (s, e) => OnPropertiesChanged(); }
		public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
		public event ButtonPressedEventHandler ButtonClick;
		public event ButtonPressedEventHandler ButtonPressed;
		public override BaseEdit CreateEditor() => new ButtonEdit(this);
		protected internal void RaiseButtonClick(BaseEdit editor, ButtonPressedEventArgs e)
		{
			ButtonPressed?.Invoke(editor, e);
			ButtonClick?.Invoke(editor, e);
		}

		/// <summary>The visible buttons laid from the right of a grid cell, with their rectangles.</summary>
		internal List<KeyValuePair<EditorButton, System.Drawing.Rectangle>> LayOutButtons(System.Drawing.Rectangle cell)
		{
			var result = new List<KeyValuePair<EditorButton, System.Drawing.Rectangle>>();
			var shown = Buttons.Cast<EditorButton>().Where(b => b.Visible).ToList();
			bool fill = TextEditStyle == TextEditStyles.HideTextEditor;
			int x = cell.Right - 1;
			foreach (var b in Enumerable.Reverse(shown))
			{
				int w = fill ? (cell.Width - 1) / shown.Count : b.Width > 0 ? b.Width : 17;
				x -= w;
				result.Add(new KeyValuePair<EditorButton, System.Drawing.Rectangle>(b, new System.Drawing.Rectangle(x, cell.Top, w, cell.Height - 1)));
			}
			return result;
		}
	}

	/// <summary>The time part of a date editor's calendar.</summary>
	public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

	public class RepositoryItemDateEdit : RepositoryItemButtonEdit
	{
		public RepositoryItemDateEdit() { DisplayFormat.FormatType = FormatType.DateTime; DisplayFormat.FormatString = "d"; }
		public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
		public DateTime MinValue { get; set; } = DateTime.MinValue;
		public DateTime MaxValue { get; set; } = DateTime.MaxValue;
		public bool ShowClear { get; set; } = true;
		public override BaseEdit CreateEditor() => new DateEdit(this);

		public override string GetDisplayText(object editValue)
		{
			if (editValue is DateTime d) return d == DateTime.MinValue ? NullText ?? "" : d.ToString(string.IsNullOrEmpty(DisplayFormat.FormatString) ? "d" : DisplayFormat.FormatString);
			return base.GetDisplayText(editValue);
		}
	}

	/// <summary>Settings of a lookup: the rows of DataSource, the ValueMember kept and the DisplayMember shown.</summary>
	public class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
	{
		object dataSource;
		string valueMember = "", displayMember = "";

		public object DataSource { get => dataSource; set { dataSource = value; OnPropertiesChanged(); } }
		public string ValueMember { get => valueMember; set { valueMember = value ?? ""; OnPropertiesChanged(); } }
		public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; OnPropertiesChanged(); } }
		public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
		public int DropDownRows { get; set; } = 7;
		public bool ShowHeader { get; set; } = true;
		public bool ShowFooter { get; set; } = true;
		public bool PopupSizeable { get; set; } = true;
		public int PopupWidth { get; set; }
		public override BaseEdit CreateEditor() => new LookUpEdit(this);

		/// <summary>The rows of the data source (DataRowView for a table).</summary>
		public IList GetRows() => dataSource == null ? new object[0] : ListBindingHelper.GetList(dataSource) as IList ?? new object[0];

		public static object GetField(object row, string member)
		{
			if (row == null) return null;
			if (string.IsNullOrEmpty(member)) return row;
			var p = TypeDescriptor.GetProperties(row).Find(member, true);
			return p == null ? null : p.GetValue(row);
		}

		public object GetKeyValue(object row) => GetField(row, valueMember);
		public string GetRowText(object row) => Convert.ToString(GetField(row, displayMember.Length > 0 ? displayMember : valueMember));

		/// <summary>The row whose value member equals <paramref name="value"/>, or null.</summary>
		public object GetRowByKeyValue(object value)
		{
			if (value == null || value is DBNull) return null;
			foreach (object row in GetRows())
				if (ValuesEqual(GetKeyValue(row), value)) return row;
			return null;
		}

		public override string GetDisplayText(object editValue)
		{
			object row = GetRowByKeyValue(editValue);
			return row == null ? NullText ?? "" : GetRowText(row);
		}
	}

	public class RepositoryItemCheckEdit : RepositoryItem
	{
		string caption = "";
		public string Caption { get => caption; set { caption = value ?? ""; OnPropertiesChanged(); } }
		public object ValueChecked { get; set; } = true;
		public object ValueUnchecked { get; set; } = false;
		public HorzAlignment GlyphAlignment { get; set; }
		public event EventHandler CheckedChanged;
		public override BaseEdit CreateEditor() => new CheckEdit(this);
		protected internal void RaiseCheckedChanged(BaseEdit editor) => CheckedChanged?.Invoke(editor, EventArgs.Empty);

		/// <summary>Whether <paramref name="editValue"/> means ticked.</summary>
		public bool IsChecked(object editValue)
		{
			if (editValue == null || editValue is DBNull) return false;
			if (ValuesEqual(editValue, ValueChecked)) return true;
			if (ValueChecked is bool && !(editValue is string) && editValue is IConvertible)
				return Convert.ToBoolean(editValue);
			return false;
		}

		/// <summary>The edit value for a tick state, of the type <paramref name="like"/> had.</summary>
		public object GetValue(bool isChecked, object like)
		{
			object v = isChecked ? ValueChecked : ValueUnchecked;
			if (v is bool b && like != null && !(like is DBNull) && !(like is bool) && like is IConvertible)
				try { return Convert.ChangeType(b ? 1 : 0, like.GetType()); } catch (InvalidCastException) { }
			return v;
		}

		public override string GetDisplayText(object editValue) => IsChecked(editValue) ? "Checked" : "Unchecked";
	}

	public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
	{
		public string Caption { get; set; }
		public bool SingleClick { get; set; } = true;
		public event OpenLinkEventHandler OpenLink;
		public override BaseEdit CreateEditor() => new HyperLinkEdit(this);
		protected internal void RaiseOpenLink(BaseEdit editor, OpenLinkEventArgs e) => OpenLink?.Invoke(editor, e);
		public override string GetDisplayText(object editValue) => string.IsNullOrEmpty(Caption) ? base.GetDisplayText(editValue) : Caption;
	}

	/// <summary>Settings of an editor showing formatted (HTML) text.</summary>
	public class RepositoryItemRichTextEdit : RepositoryItem
	{
		public XtraRichEdit.DocumentFormat DocumentFormat { get; set; } = XtraRichEdit.DocumentFormat.PlainText;
		public int MaxHeight { get; set; }
		public override BaseEdit CreateEditor() => new RichTextEdit(this);

		public override string GetDisplayText(object editValue)
		{
			string s = Convert.ToString(editValue);
			return DocumentFormat == XtraRichEdit.DocumentFormat.Html ? XtraRichEdit.HtmlConverter.ToPlainText(s) : s;
		}
	}

	/// <summary>The repository items a grid holds.</summary>
	public class RepositoryItemCollection : List<RepositoryItem>
	{
		public void AddRange(RepositoryItem[] items) => base.AddRange(items);
		public RepositoryItem this[string name] => Find(i => i.Name == name);
	}
}
