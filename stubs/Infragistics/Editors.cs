// Stand-in for the Infragistics library: Infragistics.Win.UltraWinEditors, editors built on a standard inner control.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinEditors
{
    public enum NumericType { Integer, Double, Decimal }
    public enum SpinButtonItem { NextItem, PreviousItem, NextPage, PreviousPage, First, Last }

    public class EditorButton : IKeyedSubObject
    {
        internal Button Control;
        bool visible = true;
        public EditorButton() : this(null) { }
        public EditorButton(string key) { Key = key; }
        public string Key { get; set; }
        public string Text { get; set; }
        public object Tag { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public bool Visible { get => visible; set { visible = value; if (Control != null) Control.Visible = value; } }
    }

    public class EditorButtonsCollection : KeyedItems<EditorButton> { }

    public class EditorButtonEventArgs : EventArgs
    {
        public EditorButtonEventArgs(EditorButton button, object context) { Button = button; Context = context; }
        public EditorButton Button { get; }
        public object Context { get; }
    }
    public delegate void EditorButtonEventHandler(object sender, EditorButtonEventArgs e);

    public class SpinButtonClickEventArgs : EventArgs
    {
        public SpinButtonClickEventArgs(SpinButtonItem buttonType) { ButtonType = buttonType; }
        public SpinButtonItem ButtonType { get; }
        public bool Handled { get; set; }
    }
    public delegate void SpinButtonClickEventHandler(object sender, SpinButtonClickEventArgs e);

    /// <summary>An editor control: one standard inner control filling it, with editor buttons on the right.</summary>
    public abstract class EditorButtonControlBase : Control, ISupportInitialize
    {
        Infragistics.Win.Appearance appearance = new Infragistics.Win.Appearance();
        readonly Panel buttonPanel = new Panel { Dock = DockStyle.Right, Width = 0 };
        protected EditorButtonControlBase()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            ButtonsRight.Changed += (s, e) => LayoutButtons();
            Controls.Add(buttonPanel);
            Size = new Size(100, 21);
        }
        /// <summary>The standard control doing the editing.</summary>
        protected Control Inner { get; private set; }
        protected void SetInner(Control inner)
        {
            Inner = inner;
            inner.Dock = DockStyle.Fill;
            Controls.Add(inner);
            inner.BringToFront();
            inner.KeyDown += (s, e) => OnKeyDown(e);
            inner.KeyPress += (s, e) => OnKeyPress(e);
            inner.KeyUp += (s, e) => OnKeyUp(e);
            inner.Click += (s, e) => OnClick(e);
            inner.DoubleClick += (s, e) => OnDoubleClick(e);
        }
        public EditorButtonsCollection ButtonsRight { get; } = new EditorButtonsCollection();
        /// <summary>
        /// Buttons added here are never laid out or shown in this stub; only ButtonsRight gets
        /// buttons. Infragistics, by contrast, shows these buttons on the editor's left side.
        /// </summary>
        public EditorButtonsCollection ButtonsLeft { get; } = new EditorButtonsCollection();
        public event EditorButtonEventHandler EditorButtonClick;
        public virtual bool ReadOnly { get; set; }
        public ImageList ImageList { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public bool UseAppStyling { get; set; }
        public bool UseOsThemes { get; set; }
        public Infragistics.Win.Appearance Appearance
        {
            get => appearance;
            set { appearance = value ?? new Infragistics.Win.Appearance(); ApplyAppearance(); }
        }
        /// <summary>
        /// Only Appearance.BackColor (when fully opaque) and ForeColor reach the inner control in
        /// this stub, and its other settings, such as font and image, are ignored. Infragistics
        /// draws the editor with all of its appearance settings.
        /// </summary>
        protected virtual void ApplyAppearance()
        {
            if (Inner == null) return;
            if (appearance.BackColor.A == 255) Inner.BackColor = appearance.BackColor;
            if (appearance.ForeColor != Color.Empty) Inner.ForeColor = appearance.ForeColor;
        }
        public override Color BackColor { get => base.BackColor; set { base.BackColor = value; if (Inner != null && (value.A == 255 || value.IsEmpty)) Inner.BackColor = value; } }
        public override Font Font { get => base.Font; set { base.Font = value; if (Inner != null) Inner.Font = value; } }
        public override bool Focused => Inner != null && Inner.ContainsFocus;
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner?.Focus(); }
        void LayoutButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (var b in ButtonsRight.Reverse())
            {
                var eb = b;
                var btn = new Button { Dock = DockStyle.Right, Width = 22, Text = eb.Text ?? "...", Visible = eb.Visible, TabStop = false };
                var img = eb.Appearance.GetImage(ImageList);
                if (img != null) { btn.Image = img; btn.Text = ""; }
                btn.Click += (s, e) => EditorButtonClick?.Invoke(this, new EditorButtonEventArgs(eb, null));
                eb.Control = btn;
                buttonPanel.Controls.Add(btn);
            }
            buttonPanel.Width = 22 * ButtonsRight.Count;
        }
        public virtual void BeginInit() { }
        public virtual void EndInit() { ApplyAppearance(); LayoutButtons(); }
    }

    public abstract class TextEditorControlBase : EditorButtonControlBase
    {
        protected readonly TextBox Box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected TextEditorControlBase()
        {
            SetInner(Box);
            Box.TextChanged += (s, e) => { OnTextChanged(e); OnValueChanged(e); };
        }
        public event EventHandler ValueChanged;
        /// <summary>
        /// This event is never raised in this stub, which draws no spin buttons. Infragistics
        /// raises it when one of the editor's spin buttons is clicked.
        /// </summary>
        public event SpinButtonClickEventHandler EditorSpinButtonClick;
        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);
        public override string Text { get => Box.Text; set => Box.Text = value ?? ""; }
        public override bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
        public int MaxLength { get => Box.MaxLength; set => Box.MaxLength = value; }
        public char PasswordChar { get => Box.PasswordChar; set => Box.PasswordChar = value; }
        public bool AcceptsReturn { get => Box.AcceptsReturn; set => Box.AcceptsReturn = value; }
        public bool AcceptsTab { get => Box.AcceptsTab; set => Box.AcceptsTab = value; }
        public bool Multiline { get => Box.Multiline; set => Box.Multiline = value; }
        public ScrollBars Scrollbars { get => Box.ScrollBars; set => Box.ScrollBars = value; }
        public CharacterCasing CharacterCasing { get => Box.CharacterCasing; set => Box.CharacterCasing = value; }
        public bool Nullable { get; set; } = true;
        public string NullText { get; set; }
        public int SelectionStart { get => Box.SelectionStart; set => Box.SelectionStart = value; }
        public int SelectionLength { get => Box.SelectionLength; set => Box.SelectionLength = value; }
        public string SelectedText { get => Box.SelectedText; set => Box.SelectedText = value; }
        public int TextLength => Box.TextLength;
        public void SelectAll() => Box.SelectAll();
        public EmbeddableEditorBase Editor => new EmbeddableEditorBase(() => Box, () => Box.Focused);
        public bool IsInEditMode => Box.Focused;
    }

    public class UltraTextEditor : TextEditorControlBase
    {
        /// <summary>The text, or DBNull when it's empty and the editor is nullable.</summary>
        public object Value
        {
            get => Box.Text.Length == 0 && Nullable ? (object)DBNull.Value : Box.Text;
            set => Box.Text = value == null || value is DBNull ? "" : Convert.ToString(value);
        }
    }

    /// <summary>Base of the masked editors (numbers): a text box parsing its text as a value.</summary>
    public abstract class UltraWinEditorMaskedControlBase : EditorButtonControlBase
    {
        protected readonly TextBox Box = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle };
        protected UltraWinEditorMaskedControlBase()
        {
            SetInner(Box);
            Box.TextChanged += (s, e) => { OnTextChanged(e); ValueChanged?.Invoke(this, e); };
            Box.Leave += (s, e) => { Box.Text = Format(Value); AfterExitEditMode?.Invoke(this, EventArgs.Empty); };
        }
        public event EventHandler ValueChanged;
        public event EventHandler AfterExitEditMode;
        public override string Text { get => Box.Text; set => Box.Text = value ?? ""; }
        public override bool ReadOnly { get => Box.ReadOnly; set => Box.ReadOnly = value; }
        public char PromptChar { get; set; } = '_';
        /// <summary>
        /// The mask is only stored in this stub, so the box accepts any text. Infragistics limits
        /// typing to what the mask allows.
        /// </summary>
        public string InputMask { get; set; }
        public string FormatString { get; set; }
        public string NullText { get; set; }
        public bool Nullable { get; set; }
        public int SelectionStart { get => Box.SelectionStart; set => Box.SelectionStart = value; }
        public int SelectionLength { get => Box.SelectionLength; set => Box.SelectionLength = value; }
        public bool IsInEditMode => Box.Focused;
        public EmbeddableEditorBase Editor => new EmbeddableEditorBase(() => Box, () => Box.Focused);
        public abstract object Value { get; set; }
        protected string Format(object v) => v == null || v is DBNull ? "" : v is IFormattable f ? f.ToString(FormatString, CultureInfo.CurrentCulture) : Convert.ToString(v);
    }

    public abstract class UltraNumericEditorBase : UltraWinEditorMaskedControlBase
    {
        object min, max;
        public NumericType NumericType { get; set; }
        public object MinValue { get => min; set => min = value; }
        public object MaxValue { get => max; set => max = value; }
        /// <summary>
        /// This setting is only stored in this stub: no spin buttons are drawn and SpinIncrement is
        /// never used. Infragistics shows spin buttons that step the value by SpinIncrement.
        /// </summary>
        public ButtonDisplayStyle SpinButtonDisplayStyle { get; set; }
        public int SpinIncrement { get; set; } = 1;
        /// <summary>The number typed (of NumericType, held within MinValue..MaxValue), or DBNull when blank and nullable.</summary>
        public override object Value
        {
            get
            {
                var t = Box.Text.Replace(PromptChar.ToString(), "").Trim();
                if (t.Length == 0) return Nullable ? (object)DBNull.Value : Convert.ChangeType(0, Kind);
                if (!decimal.TryParse(t, NumberStyles.Number | NumberStyles.AllowCurrencySymbol, CultureInfo.CurrentCulture, out var d))
                    return Nullable ? (object)DBNull.Value : Convert.ChangeType(0, Kind);
                if (min != null && d < Convert.ToDecimal(min)) d = Convert.ToDecimal(min);
                if (max != null && d > Convert.ToDecimal(max)) d = Convert.ToDecimal(max);
                return Convert.ChangeType(NumericType == NumericType.Integer ? Math.Round(d) : d, Kind);
            }
            set => Box.Text = Format(value);
        }
        Type Kind => NumericType == NumericType.Double ? typeof(double) : NumericType == NumericType.Decimal ? typeof(decimal) : typeof(int);
    }

    public class UltraNumericEditor : UltraNumericEditorBase { }

    public class UltraCurrencyEditor : UltraNumericEditorBase { public UltraCurrencyEditor() { NumericType = NumericType.Decimal; } }

    /// <summary>A drop-down of value list items (or of a bound list's DisplayMember/ValueMember).</summary>
    public class UltraComboEditor : EditorButtonControlBase
    {
        readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDown };
        readonly ValueList list = new ValueList();
        object dataSource, looseValue; string displayMember, valueMember; bool filling;
        public UltraComboEditor()
        {
            SetInner(combo);
            list.ValueListItems.Changed += (s, e) => Fill();
            combo.SelectedIndexChanged += (s, e) => { if (filling) return; SelectionChanged?.Invoke(this, e); ValueChanged?.Invoke(this, e); };
            combo.SelectionChangeCommitted += (s, e) => SelectionChangeCommitted?.Invoke(this, e);
            combo.TextChanged += (s, e) => { if (filling) return; OnTextChanged(e); if (combo.SelectedIndex < 0) ValueChanged?.Invoke(this, e); };
        }
        public event EventHandler SelectionChanged, ValueChanged, SelectionChangeCommitted;
        public ValueListItemsCollection Items => list.ValueListItems;
        public ValueList ValueList => list;
        public void Clear() => Items.Clear();
        public override string Text { get => combo.Text; set => combo.Text = value ?? ""; }
        /// <summary>
        /// Read-only disables the inner combo box in this stub, so it greys out and can't take
        /// focus. Infragistics keeps a read-only editor enabled and only blocks changes to its
        /// value.
        /// </summary>
        public override bool ReadOnly { get => !combo.Enabled; set => combo.Enabled = !value; }
        public int MaxLength { get => combo.MaxLength; set => combo.MaxLength = value; }
        public ValueListSortStyle SortStyle { get; set; }
        /// <summary>
        /// This setting is only stored in this stub, and the inner combo box gets no auto-complete.
        /// Infragistics completes or suggests items as text is typed.
        /// </summary>
        public AutoCompleteMode AutoCompleteMode
        {
            get; set;
        }
        public ButtonDisplayStyle DropDownButtonDisplayStyle { get; set; }
        public string NullText { get; set; }
        public DropDownStyle DropDownStyle
        {
            get => combo.DropDownStyle == ComboBoxStyle.DropDownList ? DropDownStyle.DropDownList : DropDownStyle.DropDown;
            set => combo.DropDownStyle = value == DropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
        }
        public int SelectedIndex { get => combo.SelectedIndex; set => combo.SelectedIndex = value; }
        public ValueListItem SelectedItem
        {
            get => combo.SelectedIndex < 0 ? null : (ValueListItem)combo.SelectedItem;
            set => combo.SelectedItem = value;
        }
        /// <summary>The selected item's data value; a value set that is not in the list; else the typed text.</summary>
        public object Value
        {
            get => SelectedItem != null ? SelectedItem.DataValue
                : looseValue != null && (combo.DropDownStyle == ComboBoxStyle.DropDownList || Convert.ToString(looseValue) == combo.Text) ? looseValue
                : (combo.Text.Length == 0 ? null : combo.Text);
            set
            {
                var item = value == null || value is DBNull ? null : Items.ByValue(value);
                looseValue = item == null && !(value is DBNull) ? value : null;
                if (item != null) combo.SelectedItem = item;
                else { combo.SelectedIndex = -1; if (combo.DropDownStyle != ComboBoxStyle.DropDownList) combo.Text = value == null || value is DBNull ? "" : Convert.ToString(value); }
            }
        }
        public object DataSource { get => dataSource; set { dataSource = value; FillFromSource(); } }
        public string DataMember { get; set; }
        public string DisplayMember { get => displayMember; set { displayMember = value; FillFromSource(); } }
        public string ValueMember { get => valueMember; set { valueMember = value; FillFromSource(); } }
        void FillFromSource()
        {
            if (dataSource == null) return;
            var cm = Infragistics.Win.UltraWinGrid.UltraGrid.Manager(dataSource, DataMember);
            var rows = cm?.List;
            var props = cm?.GetItemProperties() ?? new PropertyDescriptorCollection(null);
            PropertyDescriptor pd = string.IsNullOrEmpty(displayMember) ? null : props.Find(displayMember, true);
            PropertyDescriptor pv = string.IsNullOrEmpty(valueMember) ? null : props.Find(valueMember, true);
            var items = rows == null ? new ValueListItem[0] : rows.Cast<object>()
                .Select(o => new ValueListItem(pv != null ? pv.GetValue(o) : o, Convert.ToString(pd != null ? pd.GetValue(o) : o))).ToArray();
            filling = true;
            try { Items.Clear(); Items.AddRange(items); } finally { filling = false; }
            Fill();
        }
        void Fill()
        {
            var keep = SelectedItem;
            bool was = filling; filling = true;
            try
            {
                combo.Items.Clear();
                var items = Items.AsEnumerable();
                if (SortStyle == ValueListSortStyle.Ascending) items = items.OrderBy(i => i.DisplayText);
                else if (SortStyle == ValueListSortStyle.Descending) items = items.OrderByDescending(i => i.DisplayText);
                combo.Items.AddRange(items.Cast<object>().ToArray());
                if (keep != null && combo.Items.Contains(keep)) combo.SelectedItem = keep;
            }
            finally { filling = was; }
        }
    }

    public class UltraCheckEditor : CheckBox, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public new Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Color BackColorInternal { get => BackColor; set => BackColor = value; }
        public UIElementButtonStyle Style { get; set; }
        public bool GlyphInfo { get; set; }
        /// <summary>Checked as a value: true/false, DBNull when indeterminate.</summary>
        public object CheckedValue
        {
            get => CheckState == CheckState.Indeterminate ? (object)DBNull.Value : Checked;
            set { if (value == null || value is DBNull) CheckState = ThreeState ? CheckState.Indeterminate : CheckState.Unchecked; else Checked = Convert.ToBoolean(value); }
        }
        public event EventHandler CheckedValueChanged;
        protected override void OnCheckStateChanged(EventArgs e) { base.OnCheckStateChanged(e); CheckedValueChanged?.Invoke(this, e); }
    }

    /// <summary>A date picker whose Value is null when its box is unticked (or when it's left unset).</summary>
    public class UltraDateTimeEditor : EditorButtonControlBase
    {
        readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };
        public UltraDateTimeEditor()
        {
            SetInner(picker);
            picker.ValueChanged += (s, e) => { ValueChanged?.Invoke(this, e); OnTextChanged(e); };
        }
        public event EventHandler ValueChanged;
        public object Value
        {
            get => picker.Checked ? (object)picker.Value : null;
            set
            {
                if (value == null || value is DBNull || Convert.ToDateTime(value) < DateTimePicker.MinimumDateTime) picker.Checked = false;
                else { picker.Value = Convert.ToDateTime(value); picker.Checked = true; }
            }
        }
        public DateTime DateTime { get => picker.Value; set => picker.Value = value; }
        public string FormatString { get => picker.CustomFormat; set { picker.CustomFormat = value; picker.Format = string.IsNullOrEmpty(value) ? DateTimePickerFormat.Short : DateTimePickerFormat.Custom; } }
        /// <summary>
        /// The mask is only stored in this stub, and the picker ignores it. Infragistics shapes
        /// typed dates by this mask.
        /// </summary>
        public string MaskInput { get; set; }
        public override string Text { get => Value == null ? "" : picker.Text; set { if (DateTime.TryParse(value, out var d)) Value = d; else Value = null; } }
        /// <summary>
        /// As in UltraComboEditor, read-only disables the picker in this stub. Infragistics keeps a
        /// read-only editor enabled and only blocks changes.
        /// </summary>
        public override bool ReadOnly { get => !picker.Enabled; set => picker.Enabled = !value; }
    }

    /// <summary>Option buttons, one per value list item, stacked vertically.</summary>
    public class UltraOptionSet : EditorButtonControlBase
    {
        readonly FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, WrapContents = false, AutoScroll = true };
        readonly ValueList list = new ValueList();
        int checkedIndex = -1;
        public UltraOptionSet()
        {
            SetInner(panel);
            list.ValueListItems.Changed += (s, e) => Fill();
        }
        public event EventHandler ValueChanged;
        public ValueList ValueList => list;
        public ValueListItemsCollection Items => list.ValueListItems;
        public int ItemSpacingVertical { get; set; }
        public int ItemSpacingHorizontal { get; set; }
        public int TextIndentation { get; set; }
        public int CheckedIndex
        {
            get => checkedIndex;
            set
            {
                if (checkedIndex == value) return;
                checkedIndex = value;
                for (int i = 0; i < panel.Controls.Count; i++) ((RadioButton)panel.Controls[i]).Checked = i == value;
                ValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }
        public ValueListItem CheckedItem { get => checkedIndex < 0 || checkedIndex >= Items.Count ? null : Items[checkedIndex]; set => CheckedIndex = value == null ? -1 : Items.IndexOf(value); }
        public object Value { get => CheckedItem?.DataValue; set => CheckedItem = Items.ByValue(value); }
        void Fill()
        {
            panel.Controls.Clear();
            for (int i = 0; i < Items.Count; i++)
            {
                int n = i;
                var rb = new RadioButton { Text = Items[i].DisplayText, AutoSize = true, Checked = i == checkedIndex, Margin = new Padding(3, ItemSpacingVertical, 3, 0) };
                rb.CheckedChanged += (s, e) => { if (rb.Checked) CheckedIndex = n; };
                panel.Controls.Add(rb);
            }
            if (checkedIndex >= Items.Count) checkedIndex = -1;
        }
    }
}
