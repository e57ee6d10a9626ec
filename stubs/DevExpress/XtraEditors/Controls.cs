// Stand-in for the UI library's editor parts (DevExpress.XtraEditors.Controls and .Mask): buttons, lookup columns and event arguments.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
	public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, SpinUp, SpinDown, Ellipsis, Delete, Search, Clear }
	public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
	public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

	/// <summary>A button beside an editor's text; Index is its place in the editor's button list.</summary>
	public class EditorButton
	{
		public EditorButton() : this(ButtonPredefines.Ellipsis) { }
		public EditorButton(ButtonPredefines kind) { Kind = kind; }
		/// <summary>
		/// The isLeft and alignment arguments are ignored in this stub, so the button has no
		/// left-side setting and keeps the default alignment, unlike the library's EditorButton,
		/// whose IsLeft property places the button on the editor's left.
		/// </summary>
		public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment alignment, Image image)
		{
			Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; Image = image;
		}

		public ButtonPredefines Kind { get; set; }
		public string Caption { get; set; } = "";
		public int Width { get; set; } = -1;
		public bool Enabled { get; set; } = true;
		public bool Visible { get; set; } = true;
		public Image Image { get; set; }
		public object Tag { get; set; }
		public string ToolTip { get; set; }
		public EditorButtonCollection Collection { get; internal set; }
		public int Index => Collection == null ? -1 : Collection.IndexOf(this);

		/// <summary>What the button shows: its caption, or a sign for its kind.</summary>
		public string DisplayText
		{
			get
			{
				if (!string.IsNullOrEmpty(Caption)) return Caption;
				switch (Kind)
				{
					case ButtonPredefines.Combo: case ButtonPredefines.Down: return "\u25BC";
					case ButtonPredefines.Plus: return "+";
					case ButtonPredefines.Minus: return "-";
					case ButtonPredefines.Close: case ButtonPredefines.Delete: return "\u00D7";
					case ButtonPredefines.OK: return "OK";
					case ButtonPredefines.Glyph: return "";
					default: return "...";
				}
			}
		}
	}

	public class EditorButtonCollection : List<EditorButton>
	{
		public event EventHandler Changed;
		public new void Add(EditorButton b) { b.Collection = this; base.Add(b); Changed?.Invoke(this, EventArgs.Empty); }
		public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
		public new void Clear() { base.Clear(); Changed?.Invoke(this, EventArgs.Empty); }
	}

	/// <summary>A column of a lookup editor's drop-down list.</summary>
	public class LookUpColumnInfo
	{
		public LookUpColumnInfo() { }
		public LookUpColumnInfo(string fieldName) { FieldName = fieldName; Caption = fieldName; }
		public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
		public LookUpColumnInfo(string fieldName, int width, string caption) { FieldName = fieldName; Width = width; Caption = caption; }
		public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
		{
			FieldName = fieldName; Caption = caption; Width = width; Visible = visible;
			FormatType = formatType; FormatString = formatString; Alignment = alignment;
		}

		public string FieldName { get; set; }
		public string Caption { get; set; }
		public int Width { get; set; } = 20;
		public bool Visible { get; set; } = true;
		public FormatType FormatType { get; set; }
		public string FormatString { get; set; }
		public HorzAlignment Alignment { get; set; }
	}

	public class LookUpColumnInfoCollection : List<LookUpColumnInfo>
	{
		public void AddRange(LookUpColumnInfo[] columns) => base.AddRange(columns);
		public LookUpColumnInfo this[string fieldName] => Find(c => c.FieldName == fieldName);
	}

	public class ButtonPressedEventArgs : EventArgs
	{
		public ButtonPressedEventArgs(EditorButton button) { Button = button; }
		public EditorButton Button { get; }
	}
	public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

	public class ChangingEventArgs : CancelEventArgs
	{
		public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
		public object OldValue { get; }
		public object NewValue { get; set; }
	}
	public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

	public class OpenLinkEventArgs : EventArgs
	{
		public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
		public object EditValue { get; set; }
		public bool Handled { get; set; }
	}
	public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
	public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }

	public class MaskProperties
	{
		public MaskType MaskType { get; set; }
		public string EditMask { get; set; } = "";
		public bool UseMaskAsDisplayFormat { get; set; }
	}
}
