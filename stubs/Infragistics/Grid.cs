// Stand-in for the Infragistics library: Infragistics.Win.UltraWinGrid, a data grid on a standard DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Infragistics.Shared;

namespace Infragistics.Win.UltraWinGrid
{
    public enum Activation { AllowEdit, ActivateOnly, NoEdit, Disabled }
    public enum AllowAddNew { Default, Yes, No, TemplateOnTop, TemplateOnBottom, FixedAddRowOnTop, FixedAddRowOnBottom, TemplateOnTopWithTabRepeat }
    public enum AllowColSizing { Default, None, Free, Synchronized }
    public enum AllowMultiCellOperation { Default, None, Copy, CopyWithHeaders, Cut, Delete, Paste, Undo, Redo, All }
    public enum AllowRowSummaries { Default, False, True, SingleSummary, BasedOnDataType, SingleSummaryBasedOnDataType }
    public enum AutoFitStyle { None, ResizeAllColumns, ExtendLastColumn }
    public enum CellClickAction { Default, Edit, RowSelect, CellSelect, EditAndSelectText }
    public enum ChildRow { First, Last }
    public enum ColumnAutoSizeMode { Default, None, VisibleRows, SiblingRowsOnly, AllRowsInBand }
    public enum ColumnStyle { Default, Edit, EditButton, CheckBox, TriStateCheckBox, DropDown, DropDownList, DropDownValidate, Button, DropDownCalendar, Date, DateWithoutDropDown, DateTime, Time, Currency, Double, Integer, MaskedText, Image, FormattedText, URL }
    public enum DataErrorSource { Unspecified, CellUpdate, RowUpdate, RowAdd, RowDelete }
    public enum ErrorType { Generic, Data, MaskValidation, Printing, Export }
    public enum ExcludeFromColumnChooser { Default, True, False }
    public enum FilterClearButtonLocation { Default, Row, RowAndCell, Hidden }
    public enum FilterUIType { Default, HeaderIcons, FilterRow }
    public enum FilterOperandStyle { Default, None, Disabled, Edit, Combo, DropDownList, UseColumnEditor, FilterUIProvider }
    public enum FixedHeaderIndicator { Default, Button, None, InSwapDropDown }
    public enum FixedRowIndicator { Default, None, Button }
    public enum FixedRowStyle { Default, Top, Bottom }
    public enum GridRowType { DataRow, GroupByRow }
    public enum HeaderClickAction { Default, Select, SortSingle, SortMulti, ExternalSortSingle, ExternalSortMulti }
    public enum Nullable { Automatic, Null, EmptyString, Nothing, Disallow }
    public enum ProcessMode { Lazy, Synchronous, SynchronousExpanded }
    public enum RowConnectorStyle { Default, None, Dotted, Dashed, Solid, Inset, Raised }
    public enum RowSizing { Default, Fixed, Free, Sychronized, AutoFixed, AutoFree }
    public enum RowUpdateCancelAction { CancelUpdate, RetainDataAndActivation }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum ScrollStyle { Default, Deferred, Immediate }
    public enum SelectType { Default, None, Single, Extended, SingleAutoDrag, ExtendedAutoDrag }
    public enum SiblingRow { First, Last, Next, Previous }
    public enum SortIndicator { Default, None, Ascending, Descending, Disabled }
    public enum SupportDataErrorInfo { Default, None, RowsOnly, CellsOnly, RowsAndCells }
    public enum TabNavigation { NextCell, NextControl, NextControlOnLastCell }
    public enum UltraGridAction { AboveCell, AboveRow, BelowCell, BelowRow, CommitRow, EnterEditMode, ExitEditMode, NextCell, PrevCell, NextCellByTab, PrevCellByTab, NextRow, PrevRow, FirstRowInGrid, LastRowInGrid, SaveRow, UndoCell, UndoRow, ToggleCheckbox, DeleteRows }
    public enum UpdateMode { OnRowChangeOrLostFocus, OnRowChange, OnCellChange, OnCellChangeOrLostFocus, OnUpdate }
    public enum ViewStyle { SingleBand, MultiBand }
    public enum ViewStyleBand { Vertical, Horizontal, OutlookGroupBy }

    /// <summary>Settings held by name; setting one re-applies the grid's look of the standard grid.</summary>
    public abstract class GridSettings
    {
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        internal abstract UltraGrid Grid { get; }
        protected T Get<T>([CallerMemberName] string name = null) => values.TryGetValue(name, out var v) ? (T)v : default(T);
        protected T GetNew<T>(Func<T> make, [CallerMemberName] string name = null)
        {
            if (!values.TryGetValue(name, out var v)) values[name] = v = make();
            return (T)v;
        }
        protected void Set<T>(T value, [CallerMemberName] string name = null) { values[name] = value; Grid?.Apply(); }
        internal bool Has(string name) => values.ContainsKey(name);
        /// <summary>Takes the settings made on another (the same column of the band bound before).</summary>
        internal void Keep(GridSettings from) { foreach (var v in from.values) values[v.Key] = v.Value; }
    }

    public class UltraGridOverride : GridSettings
    {
        readonly Func<UltraGrid> grid;
        internal UltraGridOverride(Func<UltraGrid> grid) { this.grid = grid; }
        internal override UltraGrid Grid => grid();
        public Infragistics.Win.Appearance ActiveCellAppearance { get => Get<Infragistics.Win.Appearance>(); set => Set(value); }
        public Infragistics.Win.Appearance ActiveRowAppearance { get => Get<Infragistics.Win.Appearance>(); set => Set(value); }
        public Infragistics.Win.Appearance AddRowAppearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public Infragistics.Win.Appearance CardAreaAppearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public Infragistics.Win.Appearance CellAppearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public Infragistics.Win.Appearance GroupByRowAppearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public Infragistics.Win.Appearance HeaderAppearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public Infragistics.Win.Appearance RowAppearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public Infragistics.Win.Appearance SelectedRowAppearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public Infragistics.Win.Appearance TemplateAddRowAppearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public DefaultableBoolean AllowDelete { get => Get<DefaultableBoolean>(); set => Set(value); }
        public DefaultableBoolean AllowRowFiltering { get => Get<DefaultableBoolean>(); set => Set(value); }
        public DefaultableBoolean AllowUpdate { get => Get<DefaultableBoolean>(); set => Set(value); }
        public DefaultableBoolean RowSelectors { get => Get<DefaultableBoolean>(); set => Set(value); }
        public DefaultableBoolean WrapHeaderText { get => Get<DefaultableBoolean>(); set => Set(value); }
        public AllowAddNew AllowAddNew { get => Get<AllowAddNew>(); set => Set(value); }
        public AllowColSizing AllowColSizing { get => Get<AllowColSizing>(); set => Set(value); }
        public AllowMultiCellOperation AllowMultiCellOperations { get => Get<AllowMultiCellOperation>(); set => Set(value); }
        public AllowRowSummaries AllowRowSummaries { get => Get<AllowRowSummaries>(); set => Set(value); }
        public UIElementBorderStyle BorderStyleCell { get => Get<UIElementBorderStyle>(); set => Set(value); }
        public UIElementBorderStyle BorderStyleHeader { get => Get<UIElementBorderStyle>(); set => Set(value); }
        public UIElementBorderStyle BorderStyleRow { get => Get<UIElementBorderStyle>(); set => Set(value); }
        public CellClickAction CellClickAction { get => Get<CellClickAction>(); set => Set(value); }
        public int CellPadding { get => Get<int>(); set => Set(value); }
        public ColumnAutoSizeMode ColumnAutoSizeMode { get => Get<ColumnAutoSizeMode>(); set => Set(value); }
        public FilterClearButtonLocation FilterClearButtonLocation { get => Get<FilterClearButtonLocation>(); set => Set(value); }
        public FilterOperandStyle FilterOperandStyle { get => Get<FilterOperandStyle>(); set => Set(value); }
        public FilterUIType FilterUIType { get => Get<FilterUIType>(); set => Set(value); }
        public FixedHeaderIndicator FixedHeaderIndicator { get => Get<FixedHeaderIndicator>(); set => Set(value); }
        public FixedRowIndicator FixedRowIndicator { get => Get<FixedRowIndicator>(); set => Set(value); }
        public FixedRowStyle FixedRowStyle { get => Get<FixedRowStyle>(); set => Set(value); }
        public HeaderClickAction HeaderClickAction { get => Get<HeaderClickAction>(); set => Set(value); }
        public HeaderStyle HeaderStyle { get => Get<HeaderStyle>(); set => Set(value); }
        public int RowSelectorWidth { get => Get<int>(); set => Set(value); }
        public void ResetRowSelectorWidth() => Set(0, nameof(RowSelectorWidth));
        public RowSizing RowSizing { get => Get<RowSizing>(); set => Set(value); }
        public SelectType SelectTypeCell { get => Get<SelectType>(); set => Set(value); }
        public SelectType SelectTypeCol { get => Get<SelectType>(); set => Set(value); }
        public SelectType SelectTypeRow { get => Get<SelectType>(); set => Set(value); }
        public SupportDataErrorInfo SupportDataErrorInfo { get => Get<SupportDataErrorInfo>(); set => Set(value); }
    }

    public class GroupByBox
    {
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance BandLabelAppearance { get; set; } = new Infragistics.Win.Appearance();
        public Infragistics.Win.Appearance PromptAppearance { get; set; } = new Infragistics.Win.Appearance();
        public UIElementBorderStyle BorderStyle { get; set; }
        /// <summary>
        /// The group-by box is hidden by default in this stub and never drawn. In Infragistics it
        /// shows above the rows unless Hidden is set.
        /// </summary>
        public bool Hidden { get; set; } = true;
        public string Prompt { get; set; }
    }

    public sealed class BandEnumerator : ItemEnumerator<UltraGridBand> { internal BandEnumerator(IEnumerable<UltraGridBand> l) : base(l) { } }
    public sealed class ColumnEnumerator : ItemEnumerator<UltraGridColumn> { internal ColumnEnumerator(IEnumerable<UltraGridColumn> l) : base(l) { } }

    public class BandsCollection : KeyedItems<UltraGridBand>
    {
        public new BandEnumerator GetEnumerator() => new BandEnumerator(List);
        internal void Set(IEnumerable<UltraGridBand> bands) { List.Clear(); List.AddRange(bands); }
    }

    /// <summary>The grid's layout: bands (band 0 the bound list, band 1 a child list) and the settings every band takes.</summary>
    public class UltraGridLayout : GridSettings
    {
        internal UltraGrid Owner;
        internal UltraGridLayout(UltraGrid grid) { Owner = grid; Override = new UltraGridOverride(() => Owner); }
        internal override UltraGrid Grid => Owner;
        public UltraGridOverride Override { get; }
        public BandsCollection Bands { get; } = new BandsCollection();
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public ValueListsCollection ValueLists { get; } = new ValueListsCollection();
        public RowsCollection Rows => Owner.Rows;
        public Infragistics.Win.Appearance Appearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public AutoFitStyle AutoFitStyle { get => Get<AutoFitStyle>(); set => Set(value); }
        public UIElementBorderStyle BorderStyle { get => Get<UIElementBorderStyle>(); set => Set(value); }
        public DefaultableBoolean CaptionVisible { get => Get<DefaultableBoolean>(); set => Set(value); }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }
        public TabNavigation TabNavigation { get => Get<TabNavigation>(); set => Set(value); }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public RowConnectorStyle RowConnectorStyle { get; set; }
        public bool UseFixedHeaders { get; set; }
        /// <summary>The grid's surface; its ElementFromPoint finds the row and cell under a point.</summary>
        public UIElement UIElement => Owner.Element();
        /// <summary>
        /// This method does nothing in this stub, which has no grouping by column (IsGroupByColumn
        /// and IsGroupByRow are always false). Infragistics can gather rows under group-by rows.
        /// </summary>
        public void ClearGroupByColumns() { }
        public void RefreshFilters() => Owner.ApplyFilters();
    }

    public class SortedColumnsCollection : IEnumerable<UltraGridColumn>
    {
        readonly UltraGridBand band; internal readonly List<UltraGridColumn> List = new List<UltraGridColumn>();
        internal SortedColumnsCollection(UltraGridBand band) { this.band = band; }
        public int Count => List.Count;
        public UltraGridColumn this[int index] => List[index];
        public UltraGridColumn this[string key] => List.First(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public bool Exists(string key) => List.Any(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase));
        public int Add(UltraGridColumn column, bool descending) { Put(column, descending ? SortIndicator.Descending : SortIndicator.Ascending); return List.IndexOf(column); }
        public int Add(string key, bool descending) => Add(band.Columns[key], descending);
        public void Remove(UltraGridColumn column) => Put(column, SortIndicator.None);
        public void Clear() { foreach (var c in List) c.Sort = SortIndicator.None; List.Clear(); band.SortChanged(); }
        internal void Put(UltraGridColumn c, SortIndicator s)
        {
            c.Sort = s;
            if (s == SortIndicator.Ascending || s == SortIndicator.Descending) { if (!List.Contains(c)) List.Add(c); }
            else List.Remove(c);
            band.SortChanged();
        }
        public IEnumerator<UltraGridColumn> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class UltraGridBand : IKeyedSubObject
    {
        internal UltraGridBand(UltraGridLayout layout, int index, string key, PropertyDescriptorCollection props)
        {
            Layout = layout; Index = index; Key = key;
            Override = new UltraGridOverride(() => Layout.Owner);
            SortedColumns = new SortedColumnsCollection(this);
            Columns = new ColumnsCollection(this);
            foreach (PropertyDescriptor p in props) Columns.AddColumn(p);
        }
        public UltraGridLayout Layout { get; }
        public int Index { get; }
        public string Key { get; }
        public UltraGridOverride Override { get; }
        public ColumnsCollection Columns { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public bool ColHeadersVisible { get; set; } = true;
        public bool Hidden { get; set; }
        internal bool SuspendSort;
        public void ClearGroupByColumns() { }
        public void UnfixAllHeaders() { foreach (var c in Columns) c.Header.Fixed = false; }
        /// <summary>Rows of this band in display order (of a child band, the rows shown: the active row's children).</summary>
        public IEnumerable<UltraGridRow> GetRowEnumerator(GridRowType type) => Layout.Owner.Rows.ToList();
        /// <summary>
        /// Only band 0 re-sorts when its sorted columns change, so a change to another band's
        /// SortedColumns sorts nothing in this stub. Infragistics sorts the rows of child bands
        /// too.
        /// </summary>
        internal void SortChanged() { if (!SuspendSort && Index == 0) Layout.Owner.ApplySort(); }
        /// <summary>A band setting: the band's own override, else the layout's.</summary>
        internal T Setting<T>(Func<UltraGridOverride, T> get, T unset) where T : struct
        {
            var v = get(Override);
            if (!Equals(v, unset)) return v;
            return get(Layout.Override);
        }
    }

    public class ColumnsCollection : KeyedItems<UltraGridColumn>
    {
        readonly UltraGridBand band;
        internal ColumnsCollection(UltraGridBand band) { this.band = band; }
        internal void AddColumn(PropertyDescriptor p) => List.Add(new UltraGridColumn(band, p, List.Count));
        public new ColumnEnumerator GetEnumerator() => new ColumnEnumerator(List);
    }

    public class ColumnHeader : GridSettings
    {
        readonly UltraGridColumn column;
        internal ColumnHeader(UltraGridColumn column) { this.column = column; }
        internal override UltraGrid Grid => column.Band.Layout.Owner;
        public UltraGridColumn Column => column;
        public string Caption { get => Has(nameof(Caption)) ? Get<string>() : column.Key; set => Set(value); }
        public Infragistics.Win.Appearance Appearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public bool Enabled { get; set; } = true;
        public bool Fixed { get => Get<bool>(); set => Set(value); }
        public object Tag { get; set; }
        public int VisiblePosition { get => Has(nameof(VisiblePosition)) ? Get<int>() : column.Index; set => Set(value); }
        public string ToolTipText { get; set; }
    }

    public class UltraGridColumn : GridSettings, IKeyedSubObject
    {
        internal readonly PropertyDescriptor Property;
        internal SortIndicator Sort;
        internal UltraGridColumn(UltraGridBand band, PropertyDescriptor p, int index)
        {
            Band = band; Property = p; Index = index; Header = new ColumnHeader(this);
        }
        internal override UltraGrid Grid => Band.Layout.Owner;
        public UltraGridBand Band { get; }
        public string Key => Property.Name;
        public int Index { get; }
        public Type DataType => System.Nullable.GetUnderlyingType(Property.PropertyType) ?? Property.PropertyType;
        public ColumnHeader Header { get; }
        public object Tag { get; set; }
        public bool IsGroupByColumn => false;
        public bool IsReadOnly => Property.IsReadOnly;
        public Activation CellActivation { get => Get<Activation>(); set => Set(value); }
        public Infragistics.Win.Appearance CellAppearance { get => GetNew(() => new Infragistics.Win.Appearance()); set => Set(value); }
        public ExcludeFromColumnChooser ExcludeFromColumnChooser { get; set; }
        public FilterOperandStyle FilterOperandStyle { get; set; }
        public bool Hidden { get => Get<bool>(); set => Set(value); }
        public int Width { get => Has(nameof(Width)) ? Get<int>() : Grid?.ViewColumn(this)?.Width ?? 100; set => Set(value); }
        public int MinWidth { get => Get<int>(); set => Set(value); }
        public int MaxWidth { get => Get<int>(); set => Set(value); }
        public Nullable Nullable { get; set; }
        public bool ProportionalResize { get; set; }
        public ColumnStyle Style { get => Get<ColumnStyle>(); set => Set(value); }
        public string Format { get => Get<string>(); set => Set(value); }
        public string MaskInput { get; set; }
        public Infragistics.Win.UltraWinMaskedEdit.MaskMode MaskDisplayMode { get; set; }
        public char PromptChar { get; set; } = '_';
        public object MinValue { get; set; }
        public object MaxValue { get; set; }
        public int MaxLength { get; set; }
        public IValueList ValueList { get => Get<IValueList>(); set => Set(value); }
        public SortIndicator SortIndicator
        {
            get => Sort;
            set => Band.SortedColumns.Put(this, value);
        }
        public void PerformAutoResize() => Grid?.AutoResize(this);
        public override string ToString() => Key;
    }

    public class UltraGridCell
    {
        internal UltraGridCell(UltraGridRow row, UltraGridColumn column) { Row = row; Column = column; }
        public UltraGridRow Row { get; }
        public UltraGridColumn Column { get; }
        public UltraGridBand Band => Column.Band;
        UltraGrid Grid => Row.Grid;
        DataGridViewCell ViewCell => Grid.ViewCell(Row, Column);
        public Activation Activation { get; set; }
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public IValueList ValueList { get; set; }
        public object Tag { get; set; }
        /// <summary>The value held in the row's data (the edit being typed is committed on leaving the cell).</summary>
        public object Value
        {
            get => Row.ListObject == null ? null : Column.Property.GetValue(Row.ListObject);
            set
            {
                var vc = ViewCell;
                if (vc != null) vc.Value = value ?? DBNull.Value;
                else Column.Property.SetValue(Row.ListObject, value);
                Grid.Changed = Row;
                Grid.View.InvalidateRow(Row.Index);
            }
        }
        /// <summary>The text shown in the cell, or being typed into it.</summary>
        public string Text
        {
            get
            {
                var vc = ViewCell;
                if (vc != null && vc.IsInEditMode && Grid.View.EditingControl != null) return Grid.View.EditingControl.Text;
                var vl = ValueList ?? Column.ValueList;
                if (vl != null) return vl.GetText(Value);
                var v = Value;
                if (v is IFormattable f && !string.IsNullOrEmpty(Column.Format)) return f.ToString(Column.Format, null);
                return v == null || v is DBNull ? "" : Convert.ToString(v);
            }
        }
        public bool IsActiveCell => Grid.ActiveCell == this;
        public bool IsInEditMode => ViewCell?.IsInEditMode ?? false;
        public bool CanEnterEditMode => Grid.CanEdit(Row.Band, Column) && Activation == Activation.AllowEdit;
        public EmbeddableEditorBase EditorResolved => new EmbeddableEditorBase(() => IsInEditMode ? Grid.View.EditingControl as TextBoxBase : null, () => IsInEditMode);
        public bool Selected { get => ViewCell?.Selected ?? false; set { var c = ViewCell; if (c != null) c.Selected = value; } }
        public bool Activate() => Grid.Activate(Row, Column);
        public void CancelUpdate() { if (IsInEditMode) Grid.View.CancelEdit(); }
        public override bool Equals(object obj) => obj is UltraGridCell c && c.Row == Row && c.Column == Column;
        public override int GetHashCode() => Row.GetHashCode() ^ Column.GetHashCode();
    }

    public class CellsCollection : IEnumerable<UltraGridCell>
    {
        readonly UltraGridRow row; readonly Dictionary<UltraGridColumn, UltraGridCell> cells = new Dictionary<UltraGridColumn, UltraGridCell>();
        internal CellsCollection(UltraGridRow row) { this.row = row; }
        public int Count => row.Band.Columns.Count;
        public UltraGridCell this[int index] => this[row.Band.Columns[index]];
        public UltraGridCell this[string key] => this[row.Band.Columns[key]];
        public UltraGridCell this[UltraGridColumn column]
        {
            get { if (!cells.TryGetValue(column, out var c)) cells[column] = c = new UltraGridCell(row, column); return c; }
        }
        public bool Exists(string key) => row.Band.Columns.Exists(key);
        public IEnumerator<UltraGridCell> GetEnumerator() => row.Band.Columns.Select(c => this[c]).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    /// <summary>A row of its grid's band (0, or a child band's grid): an item of the bound list, shown at the same index by the standard grid.</summary>
    public class UltraGridRow
    {
        internal UltraGridRow(UltraGrid grid, object listObject) { Grid = grid; ListObject = listObject; Cells = new CellsCollection(this); }
        internal readonly UltraGrid Grid;
        public object ListObject { get; internal set; }
        public UltraGridBand Band => Grid.DisplayLayout.Bands[0];
        public CellsCollection Cells { get; }
        public int Index => Grid.Rows.IndexOf(this);
        public int ListIndex => Grid.List?.IndexOf(ListObject) ?? -1;
        /// <summary>
        /// VisibleIndex is the same as Index in this stub, so it counts hidden and filtered-out
        /// rows. In Infragistics, VisibleIndex counts only the rows shown.
        /// </summary>
        public int VisibleIndex => Index;
        public Infragistics.Win.Appearance Appearance { get; set; } = new Infragistics.Win.Appearance();
        public Activation Activation { get; set; }
        public object Tag { get; set; }
        public bool Hidden { get; set; }
        public bool IsDataRow => true;
        public bool IsGroupByRow => false;
        public bool IsFilteredOut => Grid.ViewRow(this)?.Visible == false;
        public bool IsAddRow => ListObject is System.Data.DataRowView v && v.IsNew;
        public bool IsUnmodifiedTemplateAddRow => false;
        public bool IsActiveRow => Grid.ActiveRow == this;
        /// <summary>
        /// HasChild is always false in this stub. Infragistics reports whether the row has child
        /// rows.
        /// </summary>
        public bool HasChild(bool includeHidden = false) => false;
        /// <summary>True while the row holds an edit not yet written to its data.</summary>
        public bool DataChanged => (ListObject is System.Data.DataRowView v && (v.IsEdit || v.IsNew)) || Grid.Changed == this || (IsActiveRow && Grid.View.IsCurrentRowDirty);
        public bool Selected
        {
            get { var r = Grid.ViewRow(this); return r != null && r.Selected; }
            set { var r = Grid.ViewRow(this); if (r != null) r.Selected = value; }
        }
        public object GetCellValue(UltraGridColumn column) => Cells[column].Value;
        public object GetCellValue(string key) => Cells[key].Value;
        public string GetCellText(UltraGridColumn column) => Cells[column].Text;
        public bool Activate() => Grid.Activate(this, null);
        public void CancelUpdate() { Grid.View.CancelEdit(); (ListObject as IEditableObject)?.CancelEdit(); if (Grid.Changed == this) Grid.Changed = null; Grid.View.Refresh(); }
        /// <summary>
        /// Update always returns true in this stub, so it never reports a failed update.
        /// Infragistics returns false when the update does not take place.
        /// </summary>
        public bool Update() { Grid.UpdateData(); return true; }
        public void Refresh() => Grid.View.InvalidateRow(Index);
        /// <summary>
        /// This method does nothing in this stub. Infragistics moves the row to its place in the
        /// current sort order.
        /// </summary>
        public void RefreshSortPosition() { }
        public bool HasNextSibling(bool spanBands = false) => Index < Grid.Rows.Count - 1;
        public bool HasPrevSibling(bool spanBands = false) => Index > 0;
        public UltraGridRow GetSibling(SiblingRow which, bool spanBands = false)
        {
            var rows = Grid.Rows; int i = Index;
            switch (which)
            {
                case SiblingRow.First: return rows.Count > 0 ? rows[0] : null;
                case SiblingRow.Last: return rows.Count > 0 ? rows[rows.Count - 1] : null;
                case SiblingRow.Next: return i + 1 < rows.Count ? rows[i + 1] : null;
                default: return i > 0 ? rows[i - 1] : null;
            }
        }
    }

    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        internal readonly List<UltraGridRow> List = new List<UltraGridRow>();
        public int Count => List.Count;
        public UltraGridRow this[int index] => List[index];
        public int IndexOf(UltraGridRow row) => List.IndexOf(row);
        /// <summary>
        /// FixedRows is always a new, empty collection because this stub has no fixed rows.
        /// Infragistics lists the rows fixed at the top or bottom.
        /// </summary>
        public RowsCollection FixedRows => new RowsCollection();
        public IEnumerator<UltraGridRow> GetEnumerator() => List.ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class SelectedRowsCollection : IEnumerable<UltraGridRow>
    {
        readonly UltraGrid grid;
        internal SelectedRowsCollection(UltraGrid grid) { this.grid = grid; }
        /// <summary>
        /// A row counts as selected here when the row itself or any of its cells is selected in the
        /// standard grid. Infragistics keeps selected cells separate from Selected.Rows.
        /// </summary>
        IEnumerable<UltraGridRow> Rows() =>
            grid.View.SelectedRows.Cast<DataGridViewRow>().Select(r => r.Index)
                .Concat(grid.View.SelectedCells.Cast<DataGridViewCell>().Select(c => c.RowIndex))
                .Distinct().Where(i => i >= 0 && i < grid.Rows.Count).OrderBy(i => i).Select(i => grid.Rows[i]);
        public int Count => Rows().Count();
        public UltraGridRow this[int index] => Rows().ElementAt(index);
        public void Clear() => grid.View.ClearSelection();
        public void Add(UltraGridRow row) => row.Selected = true;
        public IEnumerator<UltraGridRow> GetEnumerator() => Rows().ToList().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class Selected
    {
        internal Selected(UltraGrid grid) { Rows = new SelectedRowsCollection(grid); }
        public SelectedRowsCollection Rows { get; }
    }

    public class DataErrorInfo
    {
        internal DataErrorInfo(Exception e, DataErrorSource source, UltraGridRow row, UltraGridCell cell) { Exception = e; Source = source; Row = row; Cell = cell; }
        public Exception Exception { get; }
        public DataErrorSource Source { get; }
        public UltraGridRow Row { get; }
        public UltraGridCell Cell { get; }
        public object InvalidValue { get; internal set; }
    }

    public class InitializeLayoutEventArgs : EventArgs { public InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; } public UltraGridLayout Layout { get; } }
    public class InitializeRowEventArgs : EventArgs { public InitializeRowEventArgs(UltraGridRow row, bool reInitialize) { Row = row; ReInitialize = reInitialize; } public UltraGridRow Row { get; } public bool ReInitialize { get; } }
    public class RowEventArgs : EventArgs { public RowEventArgs(UltraGridRow row) { Row = row; } public UltraGridRow Row { get; } }
    public class CancelableRowEventArgs : CancelEventArgs { public CancelableRowEventArgs(UltraGridRow row) { Row = row; } public UltraGridRow Row { get; } }
    public class DoubleClickRowEventArgs : EventArgs { public DoubleClickRowEventArgs(UltraGridRow row) { Row = row; } public UltraGridRow Row { get; } }
    public class CellEventArgs : EventArgs { public CellEventArgs(UltraGridCell cell) { Cell = cell; } public UltraGridCell Cell { get; } }
    public class ClickCellEventArgs : CellEventArgs { public ClickCellEventArgs(UltraGridCell cell) : base(cell) { } }
    public class BeforeCellUpdateEventArgs : CancelEventArgs { public BeforeCellUpdateEventArgs(UltraGridCell cell, object newValue) { Cell = cell; NewValue = newValue; } public UltraGridCell Cell { get; } public object NewValue { get; } }
    public class BeforeExitEditModeEventArgs : CancelEventArgs { public BeforeExitEditModeEventArgs(bool forceExit, bool cancellingEditOperation) { ForceExit = forceExit; CancellingEditOperation = cancellingEditOperation; } public bool ForceExit { get; } public bool CancellingEditOperation { get; } }
    public class BandEventArgs : EventArgs { public BandEventArgs(UltraGridBand band) { Band = band; } public UltraGridBand Band { get; } }
    public class BeforeSortChangeEventArgs : CancelEventArgs
    {
        public BeforeSortChangeEventArgs(UltraGridBand band, SortedColumnsCollection sortedColumns) { Band = band; SortedColumns = sortedColumns; }
        public UltraGridBand Band { get; }
        public SortedColumnsCollection SortedColumns { get; }
        public ProcessMode ProcessMode { get; set; }
    }
    public class BeforeRowFilterDropDownPopulateEventArgs : EventArgs
    {
        public BeforeRowFilterDropDownPopulateEventArgs(UltraGridColumn column, ValueList valueList) { Column = column; ValueList = valueList; }
        public UltraGridColumn Column { get; }
        public ValueList ValueList { get; }
        public bool Handled { get; set; }
    }
    public class ErrorEventArgs : CancelEventArgs
    {
        public ErrorEventArgs(DataErrorInfo info, ErrorType type) { DataErrorInfo = info; ErrorType = type; ErrorText = info?.Exception?.Message; }
        public DataErrorInfo DataErrorInfo { get; }
        public ErrorType ErrorType { get; }
        public string ErrorText { get; set; }
    }
    public class AfterSelectChangeEventArgs : EventArgs { public AfterSelectChangeEventArgs(Type type) { Type = type; } public Type Type { get; } }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);
    public delegate void InitializeRowEventHandler(object sender, InitializeRowEventArgs e);
    public delegate void RowEventHandler(object sender, RowEventArgs e);
    public delegate void CancelableRowEventHandler(object sender, CancelableRowEventArgs e);
    public delegate void DoubleClickRowEventHandler(object sender, DoubleClickRowEventArgs e);
    public delegate void CellEventHandler(object sender, CellEventArgs e);
    public delegate void ClickCellEventHandler(object sender, ClickCellEventArgs e);
    public delegate void BeforeCellUpdateEventHandler(object sender, BeforeCellUpdateEventArgs e);
    public delegate void BeforeExitEditModeEventHandler(object sender, BeforeExitEditModeEventArgs e);
    public delegate void BandEventHandler(object sender, BandEventArgs e);
    public delegate void BeforeSortChangeEventHandler(object sender, BeforeSortChangeEventArgs e);
    public delegate void BeforeRowFilterDropDownPopulateEventHandler(object sender, BeforeRowFilterDropDownPopulateEventArgs e);
    public delegate void ErrorEventHandler(object sender, ErrorEventArgs e);
    public delegate void AfterSelectChangeEventHandler(object sender, AfterSelectChangeEventArgs e);
}
