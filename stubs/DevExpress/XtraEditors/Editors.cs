// Stand-in for the UI library's data editors (DevExpress.XtraEditors), each a Windows Forms control around its repository item.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
	/// <summary>
	/// An editor of one value. Its Properties (a repository item, shared when a grid made the editor) hold
	/// the settings and a second list of handlers, which are raised with this editor as sender.
	/// </summary>
	[ToolboxItem(false)]
	public abstract class BaseEdit : UserControl
	{
		readonly RepositoryItem properties;
		object editValue;
		/// <summary>True while the editor writes its own display, so the inner control's change events are ignored.</summary>
		protected bool Updating;

		protected BaseEdit(RepositoryItem properties)
		{
			this.properties = properties;
			properties.PropertiesChanged += (s, e) => { if (!IsDisposed) OnPropertiesChanged(); };
			properties.Appearance.Changed += (s, e) => ApplyAppearance();
			Size = new Size(100, 20);
		}

		[Browsable(false)]
		public RepositoryItem Properties => properties;
		public new BorderStyles BorderStyle { get; set; }
		public StyleController StyleController { get; set; }
		public object MenuManager { get; set; }
		public LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new LookAndFeel.UserLookAndFeel();
		public bool IsModified { get; set; }
		public object OldEditValue { get; private set; }
		/// <summary>The control inside that shows the value.</summary>
		protected Control Inner { get; private set; }

		public event EventHandler EditValueChanged;
		public event ChangingEventHandler EditValueChanging;

		[Browsable(false)]
		public virtual object EditValue
		{
			get => editValue;
			set
			{
				if (RepositoryItem.ValuesEqual(value, editValue) && (value == null) == (editValue == null)) return;
				OldEditValue = editValue;
				editValue = value;
				UpdateDisplay();
				OnEditValueChanged();
			}
		}

		public override string Text { get => GetDisplayText(); set => SetText(value); }

		/// <summary>Puts a value in without raising any event (a grid filling its in-place editor).</summary>
		internal void InitEditValue(object value)
		{
			editValue = OldEditValue = value;
			IsModified = false;
			UpdateDisplay();
		}

		/// <summary>Sets the value as the user chose it: EditValueChanging may cancel it. False when cancelled.</summary>
		protected bool SetUserValue(object value)
		{
			if (RepositoryItem.ValuesEqual(value, editValue) && (value == null) == (editValue == null)) return true;
			var e = new ChangingEventArgs(editValue, value);
			OnEditValueChanging(e);
			if (e.Cancel) { UpdateDisplay(); return false; }
			IsModified = true;
			EditValue = e.NewValue;
			return true;
		}

		protected virtual void OnEditValueChanging(ChangingEventArgs e)
		{
			EditValueChanging?.Invoke(this, e);
			if (!e.Cancel) properties.RaiseEditValueChanging(this, e);
		}

		protected virtual void OnEditValueChanged()
		{
			EditValueChanged?.Invoke(this, EventArgs.Empty);
			properties.RaiseEditValueChanged(this, EventArgs.Empty);
		}

		/// <summary>Takes what the user typed but has not yet committed; false when it was refused.</summary>
		public virtual bool DoValidate() => true;

		protected virtual string GetDisplayText() => properties.GetDisplayText(editValue);
		protected virtual void SetText(string text) => EditValue = text;
		protected abstract void UpdateDisplay();
		protected virtual void OnPropertiesChanged() { UpdateDisplay(); ApplyAppearance(); }

		/// <summary>Puts <paramref name="inner"/> in the editor and passes its keys and mouse on as the editor's.</summary>
		protected void SetInner(Control inner)
		{
			Inner = inner;
			inner.KeyDown += (s, e) => OnKeyDown(e);
			inner.KeyUp += (s, e) => OnKeyUp(e);
			inner.KeyPress += (s, e) => OnKeyPress(e);
			inner.MouseDown += (s, e) => OnMouseDown(e);
			inner.Click += (s, e) => OnClick(e);
			Controls.Add(inner);
			ApplyAppearance();
		}

		protected virtual void ApplyAppearance()
		{
			if (Inner == null) return;
			var a = properties.ReadOnly && properties.AppearanceReadOnly.Options.UseForeColor ? properties.AppearanceReadOnly : properties.Appearance;
			if (a.Options.UseForeColor) Inner.ForeColor = a.ForeColor;
			if (properties.Appearance.Options.UseBackColor) Inner.BackColor = properties.Appearance.BackColor;
			if (properties.Appearance.Options.UseFont) Inner.Font = properties.Appearance.Font;
		}

		protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); if (Inner != null) Inner.BackColor = BackColor; }
		protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); if (Inner != null) Inner.ForeColor = ForeColor; }
		protected override void OnKeyDown(KeyEventArgs e) { base.OnKeyDown(e); properties.RaiseKeyDown(this, e); }
		protected override void OnKeyUp(KeyEventArgs e) { base.OnKeyUp(e); properties.RaiseKeyUp(this, e); }
		protected override void OnKeyPress(KeyPressEventArgs e) { base.OnKeyPress(e); properties.RaiseKeyPress(this, e); }
		protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); properties.RaiseMouseDown(this, e); }
		protected override void OnClick(EventArgs e) { base.OnClick(e); properties.RaiseClick(this); }
		protected override void OnEnter(EventArgs e) { base.OnEnter(e); properties.RaiseEnter(this); }
		protected override void OnLeave(EventArgs e) { DoValidate(); base.OnLeave(e); properties.RaiseLeave(this); }
		protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }

		/// <summary>
		/// Enter in a grid's in-place editor goes to the editor's KeyDown, by which the grid posts the value. A text
		/// box does not take Enter as its own key, and the grid around it would take it as a dialog key first.
		/// </summary>
		protected override bool ProcessDialogKey(Keys keyData)
		{
			if (keyData != Keys.Enter || !(Parent is DataGridView)) return base.ProcessDialogKey(keyData);
			OnKeyDown(new KeyEventArgs(keyData));
			return true;
		}
	}

	/// <summary>A text box editor; a numeric mask keeps digits only.</summary>
	public class TextEdit : BaseEdit
	{
		protected readonly TextBox Box = new TextBox { Dock = DockStyle.Fill };

		public TextEdit() : this(new RepositoryItemTextEdit()) { }
		public TextEdit(RepositoryItemTextEdit properties) : base(properties)
		{
			Box.TextChanged += (s, e) => { if (!Updating) OnBoxTextChanged(); };
			Box.KeyPress += (s, e) =>
			{
				if (Properties.Mask.MaskType == Mask.MaskType.Numeric && !char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar)) e.Handled = true;
			};
			SetInner(Box);
			OnPropertiesChanged();
		}

		public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;
		public int SelectionStart { get => Box.SelectionStart; set => Box.SelectionStart = value; }
		public int SelectionLength { get => Box.SelectionLength; set => Box.SelectionLength = value; }
		public void SelectAll() => Box.SelectAll();

		/// <summary>Text typed becomes the edit value at once (a number again when the value was one).</summary>
		protected virtual void OnBoxTextChanged()
		{
			string text = Properties.ApplyMask(Box.Text);
			if (text != Box.Text) { Updating = true; Box.Text = text; Box.SelectionStart = text.Length; Updating = false; }
			object v = text.Length == 0 && Properties.Mask.MaskType == Mask.MaskType.Numeric ? null : text;
			if (v != null && EditValue != null && !(EditValue is string) && EditValue is IConvertible)
				try { v = text.Length == 0 ? null : Convert.ChangeType(text, EditValue.GetType(), CultureInfo.CurrentCulture); }
				catch (Exception ex) when (ex is FormatException || ex is OverflowException || ex is InvalidCastException) { v = text; }
			SetUserValue(v);
		}

		protected override string GetDisplayText() => EditValue == null || EditValue is DBNull ? "" : Box.Focused ? Box.Text : base.GetDisplayText();

		protected override void UpdateDisplay()
		{
			string text = EditValue == null || EditValue is DBNull ? "" : Properties.EditFormat.GetDisplayText(EditValue);
			if (Box.Text == text) return;
			Updating = true;
			Box.Text = text;
			Updating = false;
		}

		protected override void OnPropertiesChanged()
		{
			Box.ReadOnly = Properties.ReadOnly;
			Box.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
			Box.CharacterCasing = Properties.CharacterCasing;
			Box.Visible = Properties.TextEditStyle != TextEditStyles.HideTextEditor;
			base.OnPropertiesChanged();
		}
	}

	public class MemoEdit : TextEdit
	{
		public MemoEdit() : this(new RepositoryItemMemoEdit()) { }
		public MemoEdit(RepositoryItemMemoEdit properties) : base(properties)
		{
			Box.Multiline = true;
			Box.AcceptsReturn = true;
			Box.ScrollBars = properties.ScrollBars;
			Box.WordWrap = properties.WordWrap;
		}

		public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
		public string[] Lines { get => Box.Lines; set => Box.Lines = value; }
	}

	/// <summary>A text editor with buttons; a pressed button raises ButtonClick with it.</summary>
	public class ButtonEdit : TextEdit
	{
		readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };

		public ButtonEdit() : this(new RepositoryItemButtonEdit()) { }
		public ButtonEdit(RepositoryItemButtonEdit properties) : base(properties)
		{
			Controls.Add(buttonPanel);
			buttonPanel.SendToBack();
			BuildButtons();
		}

		public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
		public event ButtonPressedEventHandler ButtonClick;

		/// <summary>Acts as if the user pressed <paramref name="button"/>.</summary>
		public void PerformClick(EditorButton button)
		{
			var e = new ButtonPressedEventArgs(button);
			ButtonClick?.Invoke(this, e);
			Properties.RaiseButtonClick(this, e);
			OnButtonClicked(button);
		}

		protected virtual void OnButtonClicked(EditorButton button) { }

		protected override void OnPropertiesChanged() { base.OnPropertiesChanged(); BuildButtons(); }

		void BuildButtons()
		{
			if (buttonPanel == null) return;
			buttonPanel.Controls.Clear();
			bool hideText = Properties.TextEditStyle == TextEditStyles.HideTextEditor;
			buttonPanel.Dock = hideText ? DockStyle.Fill : DockStyle.Right;
			int width = 0;
			foreach (EditorButton b in Properties.Buttons)
			{
				if (!b.Visible) continue;
				var btn = new ButtonView { Text = b.DisplayText, Image = b.Image, Enabled = b.Enabled, Dock = hideText ? DockStyle.Fill : DockStyle.Right, Tag = b };
				btn.Width = b.Width > 0 ? b.Width : Math.Max(18, TextRenderer.MeasureText(btn.Text, Font).Width + 8);
				btn.Click += (s, e) => { DoValidate(); PerformClick((EditorButton)((Control)s).Tag); };
				buttonPanel.Controls.Add(btn);
				width += btn.Width;
			}
			if (!hideText) buttonPanel.Width = width;
		}
	}

	/// <summary>An editor button drawn small: its caption or image centred.</summary>
	class ButtonView : Control
	{
		bool pressed;
		public Image Image { get; set; }

		public ButtonView() { SetStyle(ControlStyles.Selectable, false); SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true); }

		protected override void OnMouseDown(MouseEventArgs e) { pressed = true; Invalidate(); base.OnMouseDown(e); }
		protected override void OnMouseUp(MouseEventArgs e) { pressed = false; Invalidate(); base.OnMouseUp(e); }

		protected override void OnPaint(PaintEventArgs e)
		{
			ControlPaint.DrawButton(e.Graphics, ClientRectangle, !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal);
			if (Image != null) e.Graphics.DrawImage(Image, (Width - Image.Width) / 2, (Height - Image.Height) / 2);
			else TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding);
		}
	}

	/// <summary>A date editor: empty EditValue (null) shows no text; the drop-down button opens a calendar.</summary>
	public class DateEdit : ButtonEdit
	{
		ToolStripDropDown popup;

		public DateEdit() : this(new RepositoryItemDateEdit()) { }
		public DateEdit(RepositoryItemDateEdit properties) : base(properties)
		{
			Box.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) DoValidate(); };
		}

		public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

		/// <summary>The date or null (DBNull becomes null).</summary>
		public override object EditValue { get => base.EditValue; set => base.EditValue = value is DBNull ? null : value; }

		/// <summary>The date, DateTime.MinValue when empty.</summary>
		public DateTime DateTime
		{
			get => EditValue is DateTime d ? d : DateTime.MinValue;
			set => EditValue = value;
		}

		protected override void OnBoxTextChanged() { }

		/// <summary>Commits the typed date: empty text clears, an unreadable one is put back.</summary>
		public override bool DoValidate()
		{
			string text = Box.Text.Trim();
			if (text == GetDisplayText()) return true;
			if (text.Length == 0) return SetUserValue(null);
			if (DateTime.TryParse(text, out DateTime d)) return SetUserValue(d);
			UpdateDisplay();
			return false;
		}

		protected override string GetDisplayText() => Properties.GetDisplayText(EditValue);

		protected override void UpdateDisplay()
		{
			Updating = true;
			Box.Text = Properties.GetDisplayText(EditValue);
			Updating = false;
		}

		protected override void OnButtonClicked(EditorButton button)
		{
			if (button.Kind == ButtonPredefines.Combo && !Properties.ReadOnly) ShowPopup();
		}

		public void ShowPopup()
		{
			var cal = new MonthCalendar { MaxSelectionCount = 1 };
			if (EditValue is DateTime d && d != DateTime.MinValue) cal.SetDate(d);
			popup = new ToolStripDropDown { Padding = Padding.Empty };
			popup.Items.Add(new ToolStripControlHost(cal) { Padding = Padding.Empty, Margin = Padding.Empty });
			var clear = new ToolStripButton("Clear");
			clear.Click += (s, e) => { ClosePopup(); SetUserValue(null); };
			popup.Items.Add(clear);
			cal.DateSelected += (s, e) => { ClosePopup(); SetUserValue(e.Start.Date); };
			popup.Show(this, new Point(0, Height));
		}

		public void ClosePopup() { popup?.Close(); popup = null; }
	}

	/// <summary>
	/// A drop-down list over Properties.DataSource: EditValue is the chosen row's ValueMember (null when none),
	/// Text its DisplayMember.
	/// </summary>
	public class LookUpEdit : BaseEdit
	{
		readonly ComboBox combo = new ComboBox { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList, IntegralHeight = false };
		object[] rows = new object[0];

		public LookUpEdit() : this(new RepositoryItemLookUpEdit()) { }
		public LookUpEdit(RepositoryItemLookUpEdit properties) : base(properties)
		{
			combo.SelectedIndexChanged += (s, e) =>
			{
				if (Updating) return;
				int i = combo.SelectedIndex;
				SetUserValue(i < 0 || i >= rows.Length ? null : Properties.GetKeyValue(rows[i]));
			};
			combo.DropDown += (s, e) => FillList();
			SetInner(combo);
			OnPropertiesChanged();
		}

		public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
		public bool IsPopupOpen => combo.DroppedDown;
		public void ShowPopup() => combo.DroppedDown = true;
		public void ClosePopup() => combo.DroppedDown = false;

		/// <summary>The data row of the current value, or null.</summary>
		public object GetSelectedDataRow() => Properties.GetRowByKeyValue(EditValue);

		/// <summary>Chooses the row showing <paramref name="text"/>, as if the user picked it.</summary>
		protected override void SetText(string text)
		{
			foreach (object row in Properties.GetRows())
				if (Properties.GetRowText(row) == text) { SetUserValue(Properties.GetKeyValue(row)); return; }
		}

		void FillList()
		{
			var list = Properties.GetRows();
			var now = new object[list.Count];
			list.CopyTo(now, 0);
			Updating = true;
			var texts = Array.ConvertAll(now, Properties.GetRowText);
			if (!texts.SequenceEqual(combo.Items.Cast<object>().Select(o => o as string)))
			{
				combo.BeginUpdate();
				combo.Items.Clear();
				combo.Items.AddRange(texts);
				combo.EndUpdate();
			}
			rows = now;
			combo.SelectedIndex = Array.FindIndex(rows, r => RepositoryItem.ValuesEqual(Properties.GetKeyValue(r), EditValue) && EditValue != null);
			Updating = false;
		}

		protected override void UpdateDisplay() => FillList();

		protected override void OnPropertiesChanged()
		{
			combo.Enabled = !Properties.ReadOnly;
			combo.MaxDropDownItems = Math.Max(1, Properties.DropDownRows);
			base.OnPropertiesChanged();
		}
	}

	/// <summary>A check box; EditValue is the item's ValueChecked or ValueUnchecked.</summary>
	public class CheckEdit : BaseEdit
	{
		readonly CheckBox box = new CheckBox { Dock = DockStyle.Fill };

		public CheckEdit() : this(new RepositoryItemCheckEdit()) { }
		public CheckEdit(RepositoryItemCheckEdit properties) : base(properties)
		{
			box.CheckedChanged += (s, e) => { if (!Updating && !SetUserValue(Properties.GetValue(box.Checked, EditValue))) UpdateDisplay(); };
			SetInner(box);
			InitEditValue(properties.ValueUnchecked);
			OnPropertiesChanged();
		}

		public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
		public event EventHandler CheckedChanged;
		public bool Checked { get => Properties.IsChecked(EditValue); set => EditValue = Properties.GetValue(value, EditValue); }
		public CheckState CheckState { get => Checked ? CheckState.Checked : CheckState.Unchecked; set => Checked = value != CheckState.Unchecked; }

		protected override void OnEditValueChanged()
		{
			CheckedChanged?.Invoke(this, EventArgs.Empty);
			Properties.RaiseCheckedChanged(this);
			base.OnEditValueChanged();
		}

		protected override string GetDisplayText() => Properties.Caption;
		protected override void SetText(string text) => Properties.Caption = text;

		protected override void UpdateDisplay()
		{
			Updating = true;
			box.Checked = Checked;
			box.Text = Properties.Caption;
			box.Enabled = !Properties.ReadOnly;
			Updating = false;
		}
	}

	/// <summary>A link; clicking it raises OpenLink with this editor as sender, and opens the link unless handled.</summary>
	public class HyperLinkEdit : BaseEdit
	{
		readonly LinkLabel link = new LinkLabel { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, AutoEllipsis = true };

		public HyperLinkEdit() : this(new RepositoryItemHyperLinkEdit()) { }
		public HyperLinkEdit(RepositoryItemHyperLinkEdit properties) : base(properties)
		{
			link.LinkClicked += (s, e) => PerformOpenLink();
			SetInner(link);
		}

		public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;
		public event OpenLinkEventHandler OpenLink;

		/// <summary>Raises OpenLink as a click does, then opens the link when no handler took it.</summary>
		public void PerformOpenLink()
		{
			var e = new OpenLinkEventArgs(EditValue);
			OpenLink?.Invoke(this, e);
			Properties.RaiseOpenLink(this, e);
			string target = Convert.ToString(e.EditValue);
			if (!e.Handled && target.Length > 0)
				try { Process.Start(target); } catch (Exception ex) when (ex is Win32Exception || ex is InvalidOperationException) { }
		}

		protected override void UpdateDisplay() => link.Text = GetDisplayText();
	}

	/// <summary>Shows a value as formatted text (HTML when the item says so), read-only.</summary>
	public class RichTextEdit : BaseEdit
	{
		readonly RichTextBox box = new RichTextBox { Dock = DockStyle.Fill, ReadOnly = true, BorderStyle = System.Windows.Forms.BorderStyle.None, ScrollBars = RichTextBoxScrollBars.None };

		public RichTextEdit() : this(new RepositoryItemRichTextEdit()) { }
		public RichTextEdit(RepositoryItemRichTextEdit properties) : base(properties) => SetInner(box);

		public new RepositoryItemRichTextEdit Properties => (RepositoryItemRichTextEdit)base.Properties;

		protected override void UpdateDisplay()
		{
			string s = Convert.ToString(EditValue);
			if (Properties.DocumentFormat == XtraRichEdit.DocumentFormat.Html) box.Rtf = XtraRichEdit.HtmlConverter.ToRtf(s);
			else box.Text = s;
		}
	}
}
