// Stand-in for the Infragistics library: shared collections and Infragistics.Win (appearances, value lists, enums).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Infragistics.Shared
{
    /// <summary>An item with a key that keyed collections look up (case-insensitive, as the library does).</summary>
    public interface IKeyedSubObject { string Key { get; } }

    public class ItemEnumerator<T> : IEnumerator<T>
    {
        readonly IList<T> items; int pos = -1;
        public ItemEnumerator(IEnumerable<T> source) { items = source.ToList(); }
        public T Current => items[pos];
        object IEnumerator.Current => Current;
        public bool MoveNext() => ++pos < items.Count;
        public void Reset() { pos = -1; }
        public void Dispose() { }
    }

    /// <summary>A list of items reachable by index or key; Changed tells the owner to redraw.</summary>
    public class KeyedItems<T> : IEnumerable<T> where T : class
    {
        protected readonly List<T> List = new List<T>();
        public event EventHandler Changed;
        public int Count => List.Count;
        public T this[int index] => List[index];
        public T this[string key] => Find(key) ?? throw new KeyNotFoundException("Key not found: " + key);
        public bool Exists(string key) => Find(key) != null;
        public bool Contains(T item) => List.Contains(item);
        public int IndexOf(T item) => List.IndexOf(item);
        protected T Find(string key) => List.FirstOrDefault(x => string.Equals((x as IKeyedSubObject)?.Key, key, StringComparison.OrdinalIgnoreCase));
        protected virtual void OnAdding(T item) { }
        protected void OnChanged() => Changed?.Invoke(this, EventArgs.Empty);
        public int Add(T item) { OnAdding(item); List.Add(item); OnChanged(); return List.Count - 1; }
        public void Insert(int index, T item) { OnAdding(item); List.Insert(index, item); OnChanged(); }
        public void AddRange(T[] items) { foreach (var i in items) { OnAdding(i); List.Add(i); } OnChanged(); }
        public void Remove(T item) { List.Remove(item); OnChanged(); }
        public void RemoveAt(int index) { List.RemoveAt(index); OnChanged(); }
        public void Clear() { List.Clear(); OnChanged(); }
        public ItemEnumerator<T> GetEnumerator() => new ItemEnumerator<T>(List);
        IEnumerator<T> IEnumerable<T>.GetEnumerator() => GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}

namespace Infragistics
{
    internal static class Namespace { }

    internal static class Forms
    {
        /// <summary>
        /// Runs a click of the control's form. A modal window it opened and closed leaves no window with the focus under
        /// Mono without a window manager (Windows activates the form again): the form's active control takes it back.
        /// </summary>
        internal static void KeepFocus(System.Windows.Forms.Control control, Action click)
        {
            var form = control?.FindForm();
            click();
            if (form != null && form.Visible && !System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Any(f => f.ContainsFocus))
                form.ActiveControl?.Focus();
        }
    }
}

namespace Infragistics.Win.AppStyling
{
    internal static class Namespace { }
}

namespace Infragistics.Win.UltraWinMaskedEdit
{
    public enum MaskMode { Raw, IncludePromptChars, IncludeLiterals, IncludeBoth, IncludeLiteralsWithPadding }
}

namespace Infragistics.Win.Printing
{
    /// <summary>Print preview of a document, through the standard preview dialog.</summary>
    public class UltraPrintPreviewDialog : System.ComponentModel.Component
    {
        public UltraPrintPreviewDialog() { }
        public UltraPrintPreviewDialog(System.ComponentModel.IContainer container) { container?.Add(this); }
        public System.Drawing.Printing.PrintDocument Document { get; set; }
        public string Name { get; set; }
        public System.Windows.Forms.DialogResult ShowDialog()
        {
            using (var d = new System.Windows.Forms.PrintPreviewDialog { Document = Document }) return d.ShowDialog();
        }
    }
}

namespace Infragistics.Documents.Reports.Report
{
    public enum PageOrientation { Default, Portrait, Landscape }
}

namespace Infragistics.Win
{
    public enum DefaultableBoolean { Default, True, False }
    public enum UIElementBorderStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised, InsetSoft, RaisedSoft, Etched, Rounded1, Rounded4, TwoColor, WindowsVista }
    public enum GradientStyle { Default, None, Vertical, Horizontal, BackwardDiagonal, ForwardDiagonal, Elliptical, Rectangular, Circular, VerticalBump, HorizontalBump }
    public enum GradientAlignment { Default, Element, Client, Container, Form }
    public enum HeaderStyle { Default, Standard, WindowsXPCommand, XPThemed, WindowsVista }
    public enum TextTrimming { Default, None, Character, Word, EllipsisCharacter, EllipsisWord, EllipsisPath }
    public enum UIElementButtonStyle { Default, Button, Button3D, Flat, FlatBorderless, Borderless, PopupBorderless, PopupSoft, ScenicRibbonButton, WindowsXPCommandButton, WindowsXPToolbarButton, Office2007RibbonButton, WindowsVistaButton, WindowsVista, Office2013 }
    public enum AutoCompleteMode { Default, None, Append, Suggest, SuggestAppend }
    public enum DropDownStyle { Default, DropDown, DropDownList }
    public enum ValueListSortStyle { None, Ascending, Descending }
    public enum ValueListDisplayStyle { Default, DisplayText, DisplayTextOnly, DataValue, Picture, DisplayTextAndPicture }
    [Flags] public enum DrawPhase { None = 0, BeforeDrawElement = 1, BeforeDrawBackColor = 2, BeforeDrawFocus = 4, BeforeDrawTheme = 8, AfterDrawElement = 16 }
    public enum Alpha { Default, UseAlphaLevel, Opaque, Transparent }
    public enum ButtonDisplayStyle { Always, OnMouseEnter, OnMouseEnterOrFocus, WhenFocused, Never }
    public enum HAlign { Default, Left, Center, Right }
    public enum VAlign { Default, Top, Middle, Bottom }
    public enum ImageBackgroundStyle { Default, Centered, Stretched, Tiled }

    /// <summary>Looks of an element. Only BackColor, ForeColor, FontData.Bold and Image are drawn by the stand-in.</summary>
    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BorderColor { get; set; }
        public Color ForeColor { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public GradientAlignment BackGradientAlignment { get; set; }
        public TextTrimming TextTrimming { get; set; }
        public HAlign TextHAlign { get; set; }
        public VAlign TextVAlign { get; set; }
        public string TextHAlignAsString { get => TextHAlign.ToString(); set => TextHAlign = (HAlign)Enum.Parse(typeof(HAlign), value, true); }
        public string TextVAlignAsString { get => TextVAlign.ToString(); set => TextVAlign = (VAlign)Enum.Parse(typeof(VAlign), value, true); }
        /// <summary>A Bitmap/Icon, or a key/index into the owner's ImageList.</summary>
        public object Image { get; set; }
        public ImageBackgroundStyle ImageBackgroundStyle { get; set; }
        public HAlign ImageHAlign { get; set; }
        public VAlign ImageVAlign { get; set; }
        public FontData FontData { get; } = new FontData();

        /// <summary>The image as a drawable picture, looked up in an image list when it's a key.</summary>
        internal Image GetImage(System.Windows.Forms.ImageList list = null)
        {
            switch (Image)
            {
                case Image i: return i;
                case Icon c: return c.ToBitmap();
                case string k when list != null && list.Images.ContainsKey(k): return list.Images[k];
                case int n when list != null && n >= 0 && n < list.Images.Count: return list.Images[n];
            }
            return null;
        }
    }

    public class FontData
    {
        public DefaultableBoolean Bold { get; set; }
        public DefaultableBoolean Italic { get; set; }
        public DefaultableBoolean Underline { get; set; }
        public string Name { get; set; }
        public float SizeInPoints { get; set; }
    }

    /// <summary>Images the library ships. The stand-in ships none, so every name resolves to nothing.</summary>
    public static class Resources
    {
        public static object GetObject(string name) => null;
    }

    public class ValueListItem : Infragistics.Shared.IKeyedSubObject
    {
        string displayText;
        public ValueListItem() { }
        public ValueListItem(object dataValue) { DataValue = dataValue; }
        public ValueListItem(object dataValue, string displayText) { DataValue = dataValue; this.displayText = displayText; }
        public object DataValue { get; set; }
        public string DisplayText { get => displayText ?? Convert.ToString(DataValue); set => displayText = value; }
        public void ResetDisplayText() { displayText = null; }
        public object Tag { get; set; }
        public Appearance Appearance { get; set; } = new Appearance();
        string Infragistics.Shared.IKeyedSubObject.Key => DisplayText;
        public override string ToString() => DisplayText;
    }

    public sealed class ValueListItemEnumerator : Infragistics.Shared.ItemEnumerator<ValueListItem>
    {
        internal ValueListItemEnumerator(IEnumerable<ValueListItem> items) : base(items) { }
    }

    public class ValueListItemsCollection : Infragistics.Shared.KeyedItems<ValueListItem>
    {
        internal ValueListItemsCollection(ValueList owner) { ValueList = owner; }
        public ValueList ValueList { get; }
        public ValueListItem Add(object dataValue, string displayText) { var i = new ValueListItem(dataValue, displayText); base.Add(i); return i; }
        public ValueListItem Add(object dataValue) { var i = new ValueListItem(dataValue); base.Add(i); return i; }
        public void AddRange(object[] items) { base.AddRange(items.Select(o => o as ValueListItem ?? new ValueListItem(o)).ToArray()); }
        public new ValueListItemEnumerator GetEnumerator() => new ValueListItemEnumerator(List);
        public ValueListItem ByValue(object value) => List.FirstOrDefault(i => Equals(i.DataValue, value) || (value != null && i.DataValue != null && Convert.ToString(i.DataValue) == Convert.ToString(value)));
        public ValueListItem ByText(string text) => List.FirstOrDefault(i => i.DisplayText == text);
    }

    /// <summary>Pairs of data value and display text, shown in a drop-down or used to translate cell values.</summary>
    /// <summary>Something that turns data values into display texts and back (a value list or a drop-down grid).</summary>
    public interface IValueList
    {
        string GetText(object dataValue);
        bool TryGetValue(string text, out object dataValue);
    }

    public class ValueList : Infragistics.Shared.IKeyedSubObject, IValueList
    {
        public ValueList() { ValueListItems = new ValueListItemsCollection(this); }
        public ValueList(string key) : this() { Key = key; }
        public string Key { get; set; }
        public ValueListItemsCollection ValueListItems { get; }
        public ValueListDisplayStyle DisplayStyle { get; set; }
        /// <summary>
        /// SortStyle is only stored: items keep their insertion order here, while the library sorts
        /// the list by it.
        /// </summary>
        public ValueListSortStyle SortStyle { get; set; }
        public object Tag { get; set; }
        /// <summary>The display text of a data value (the value itself when no item has it).</summary>
        public virtual string GetText(object dataValue) => ValueListItems.ByValue(dataValue)?.DisplayText ?? Convert.ToString(dataValue);
        /// <summary>The data value of a display text; false when no item shows it.</summary>
        public virtual bool TryGetValue(string text, out object value) { var i = ValueListItems.ByText(text); value = i?.DataValue; return i != null; }
    }

    /// <summary>
    /// Adds nothing to ValueList here, unlike the library's class, which can fill its items from a
    /// data source.
    /// </summary>
    public class BindableValueList : ValueList { }

    public class ValueListsCollection : Infragistics.Shared.KeyedItems<ValueList>
    {
        public ValueList Add(string key) { var v = new ValueList(key); Add(v); return v; }
    }

    /// <summary>A piece of a control's surface; the stand-in builds them on demand for hit tests.</summary>
    public class UIElement
    {
        readonly Dictionary<Type, object> context = new Dictionary<Type, object>();
        public UIElement() { }
        internal UIElement(params object[] contexts) { foreach (var c in contexts) if (c != null) context[c.GetType()] = c; }
        public UIElement Parent { get; internal set; }
        public Rectangle Rect { get; internal set; }
        internal Func<Point, UIElement> HitTest;
        public UIElement ElementFromPoint(Point point) => HitTest != null ? HitTest(point) : (Rect.Contains(point) ? this : null);
        public object GetContext(Type type) => context.TryGetValue(type, out var o) ? o : context.Values.FirstOrDefault(type.IsInstanceOfType);
        public object GetContext() => context.Values.FirstOrDefault();
    }

    public class CheckBoxUIElement : UIElement { }

    public struct AppearanceData
    {
        public Color BackColor, ForeColor, BorderColor;
        public Alpha ThemedElementAlpha;
    }

    public struct UIElementDrawParams
    {
        public AppearanceData AppearanceData;
        public UIElement Element;
        public Graphics Graphics;
    }

    /// <summary>Custom drawing hook of a grid. Kept and consulted for no phase: the standard grid draws itself.</summary>
    public interface IUIElementDrawFilter
    {
        DrawPhase GetPhasesToFilter(ref UIElementDrawParams drawParams);
        bool DrawElement(DrawPhase drawPhase, ref UIElementDrawParams drawParams);
    }

    /// <summary>The editor in charge of a cell or editor control; here it reads the live text box.</summary>
    public class EmbeddableEditorBase
    {
        readonly Func<System.Windows.Forms.TextBoxBase> box; readonly Func<bool> editing;
        internal EmbeddableEditorBase(Func<System.Windows.Forms.TextBoxBase> box, Func<bool> editing) { this.box = box; this.editing = editing; }
        public bool IsInEditMode => editing();
        public bool SupportsSelectableText => box() != null;
        public int TextLength => box()?.TextLength ?? 0;
        public int SelectionStart { get => box()?.SelectionStart ?? 0; set { var b = box(); if (b != null) b.SelectionStart = value; } }
        public int SelectionLength { get => box()?.SelectionLength ?? 0; set { var b = box(); if (b != null) b.SelectionLength = value; } }
        public string SelectedText => box()?.SelectedText ?? "";
        public string CurrentEditText => box()?.Text ?? "";
    }
}
