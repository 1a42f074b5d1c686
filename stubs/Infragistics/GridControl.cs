// Stand-in for the Infragistics library: the UltraGrid control itself (binding, events, actions) over a DataGridView.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    /// <summary>A grid of the bound list's rows: band 0 shown by a DataGridView filling the control, a child band (1) by a grid below it.</summary>
    public class UltraGrid : Control, ISupportInitialize
    {
        internal readonly DataGridView View = new DataGridView
        {
            Dock = DockStyle.Fill, AutoGenerateColumns = false, AllowUserToAddRows = false, AllowUserToResizeRows = false,
            BackgroundColor = SystemColors.Window, BorderStyle = BorderStyle.FixedSingle,
        };
        readonly RowsCollection rows = new RowsCollection();
        object dataSource; string dataMember = ""; IList list; bool initializing, binding, applying, externalSort, reordering, resortPending;
        int lastRow = -1; UltraGridRow pendingUpdate; Control editor;
        /// <summary>The row holding an edit (typed, or a value set from code) not yet committed or cancelled.</summary>
        internal UltraGridRow Changed;
        /// <summary>The child band's grid (below this one): the rows of the active row's child list; childActive while it has the focus.</summary>
        UltraGrid childGrid; PropertyDescriptor childList; bool childActive; int bandIndex;
        readonly Panel filterRow = new Panel { Dock = DockStyle.Top, Height = 22, Visible = false };

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Selected = new Selected(this);
            Controls.Add(View);
            Controls.Add(filterRow);
            View.ColumnWidthChanged += (s, e) => LayoutFilterRow();
            View.Scroll += (s, e) => LayoutFilterRow();
            View.DataBindingComplete += (s, e) => ApplyFilters();
            View.CellFormatting += View_CellFormatting;
            View.CellValidating += View_CellValidating;
            View.CellValueChanged += (s, e) => { var c = CellAt(e.RowIndex, e.ColumnIndex); if (c != null) AfterCellUpdate?.Invoke(this, new CellEventArgs(c)); };
            View.EditingControlShowing += (s, e) =>
            {
                if (editor != null) editor.TextChanged -= Editor_TextChanged;
                editor = e.Control; editor.TextChanged += Editor_TextChanged;
            };
            View.CurrentCellDirtyStateChanged += (s, e) => { if (View.CurrentCell is DataGridViewCheckBoxCell) { Changed = OwnActiveRow; Editor_TextChanged(s, e); } };
            View.CurrentCellChanged += (s, e) =>
            {
                AfterCellActivate?.Invoke(this, EventArgs.Empty);
                int r = View.CurrentCell?.RowIndex ?? -1;
                if (r == lastRow) return;
                var left = lastRow >= 0 && lastRow < rows.Count ? rows[lastRow] : null;
                lastRow = r;
                if (left != null && !binding) LeaveRow(left);
                ShowChildRows();
                AfterRowActivate?.Invoke(this, EventArgs.Empty);
            };
            View.SelectionChanged += (s, e) => AfterSelectChange?.Invoke(this, new AfterSelectChangeEventArgs(typeof(UltraGridRow)));
            View.CellClick += (s, e) =>
            {
                var c = CellAt(e.RowIndex, e.ColumnIndex); if (c == null) return;
                ClickCell?.Invoke(this, new ClickCellEventArgs(c));
                if (c.Column.Style == ColumnStyle.EditButton || c.Column.Style == ColumnStyle.Button) ClickCellButton?.Invoke(this, new CellEventArgs(c));
            };
            View.CellDoubleClick += (s, e) => { if (e.RowIndex >= 0 && e.RowIndex < rows.Count) Forms.KeepFocus(this, () => DoubleClickRow?.Invoke(this, new DoubleClickRowEventArgs(rows[e.RowIndex]))); };
            View.ColumnHeaderMouseClick += (s, e) => { if (e.Button == MouseButtons.Left) HeaderClicked(ColumnOf(e.ColumnIndex), (ModifierKeys & Keys.Control) != 0); };
            View.DataError += View_DataError;
            View.KeyDown += (s, e) => OnKeyDown(e);
            View.KeyPress += (s, e) => OnKeyPress(e);
            View.KeyUp += (s, e) => OnKeyUp(e);
            View.Click += (s, e) => OnClick(e);
            View.DoubleClick += (s, e) => Forms.KeepFocus(this, () => OnDoubleClick(e));
            View.MouseDown += (s, e) => OnMouseDown(e);
            View.MouseUp += (s, e) => OnMouseUp(e);
            View.Enter += (s, e) => { childActive = false; OnEnter(e); };
            View.Leave += (s, e) => { if (UpdateMode == UpdateMode.OnRowChangeOrLostFocus || UpdateMode == UpdateMode.OnCellChangeOrLostFocus) UpdateData(); };
        }

        public UltraGridLayout DisplayLayout { get; }
        public RowsCollection Rows => rows;
        public Selected Selected { get; }
        public IUIElementDrawFilter DrawFilter { get; set; }
        public UpdateMode UpdateMode { get; set; }
        public RowUpdateCancelAction RowUpdateCancelAction { get; set; }
        public bool UseAppStyling { get; set; }
        public bool UseOsThemes { get; set; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event InitializeRowEventHandler InitializeRow;
        public event DoubleClickRowEventHandler DoubleClickRow;
        public event AfterSelectChangeEventHandler AfterSelectChange;
        public event EventHandler AfterCellActivate, AfterRowActivate;
        public event CellEventHandler AfterCellUpdate, CellChange, CellListSelect, ClickCellButton;
        public event ClickCellEventHandler ClickCell;
        public event CancelEventHandler BeforeCellDeactivate, BeforeRowDeactivate;
        public event RowEventHandler AfterRowUpdate;
        public event CancelableRowEventHandler BeforeRowUpdate;
        public event BeforeCellUpdateEventHandler BeforeCellUpdate;
        public event BeforeExitEditModeEventHandler BeforeExitEditMode;
        public event BeforeSortChangeEventHandler BeforeSortChange;
        public event BandEventHandler AfterSortChange;
        public event BeforeRowFilterDropDownPopulateEventHandler BeforeRowFilterDropDownPopulate;
        public event ErrorEventHandler Error;

        public object DataSource { get => dataSource; set { dataSource = value; Bind(); } }
        public string DataMember { get => dataMember; set { dataMember = value ?? ""; Bind(); } }
        public void SetDataBinding(object dataSource, string dataMember) { this.dataSource = dataSource; this.dataMember = dataMember ?? ""; Bind(); }

        public void BeginInit() { initializing = true; }
        public void EndInit() { initializing = false; Bind(); }

        /// <summary>The bound list, as the form's binding context serves it (so positions stay in step with other controls).</summary>
        internal IList List => list;
        IList CurrentList()
        {
            if (dataSource == null) return null;
            if (BindingContext != null)
                try { if (BindingContext[dataSource, dataMember] is CurrencyManager cm) return cm.List; } catch (ArgumentException) { }
            return Manager(dataSource, dataMember)?.List;
        }
        /// <summary>The list manager of a source and member (a private binding context when the grid has none yet).</summary>
        internal static CurrencyManager Manager(object source, string member, BindingContext context = null)
        {
            try { return (context ?? new BindingContext())[source, member ?? ""] as CurrencyManager; }
            catch (ArgumentException) { return null; }
        }
        PropertyDescriptorCollection ItemProperties(string member) => Manager(dataSource, member)?.GetItemProperties() ?? new PropertyDescriptorCollection(null);

        /// <summary>Builds the bands from the list's properties, shows them and raises InitializeLayout, then InitializeRow per row.</summary>
        void Bind()
        {
            if (initializing) return;
            binding = true;
            try
            {
                Hook(null);
                View.DataSource = null;
                View.Columns.Clear();
                rows.List.Clear();
                lastRow = -1; Changed = null;
                var bands = new List<UltraGridBand>();
                var old = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
                if (dataSource != null)
                {
                    var props = ItemProperties(dataMember);
                    var own = props.Cast<PropertyDescriptor>().Where(p => !IsChildList(p)).ToArray();
                    bands.Add(new UltraGridBand(DisplayLayout, bandIndex, dataMember, new PropertyDescriptorCollection(own)));
                    // A new source for the same band keeps its layout: the columns of the same key keep their settings.
                    if (old != null && old.Key == dataMember)
                        foreach (var c in bands[0].Columns.Where(c => old.Columns.Exists(c.Key))) { c.Keep(old.Columns[c.Key]); c.Header.Keep(old.Columns[c.Key].Header); }
                    childList = props.Cast<PropertyDescriptor>().FirstOrDefault(IsChildList);
                    // Only band 0 can add a child band, so this grid never shows more than one
                    // level of child rows, and those rows go to a separate grid docked below.
                    // Infragistics instead nests every band's rows under their parent rows, at any
                    // depth, within the one grid.
                    if (childList != null && bandIndex == 0) bands.Add(ChildBand());
                }
                DisplayLayout.Bands.Set(bands);
                if (dataSource == null) return;
                foreach (var c in bands[0].Columns)
                {
                    DataGridViewColumn vc = c.DataType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn { CellTemplate = new TextCell() };
                    vc.Name = c.Key; vc.DataPropertyName = c.Key; vc.HeaderText = c.Key; vc.SortMode = DataGridViewColumnSortMode.Programmatic; vc.ValueType = c.DataType;
                    View.Columns.Add(vc);
                }
                // Mono's DataGridView clears DataMember when a shown grid is given a DataSource: the member goes second.
                View.DataSource = dataSource;
                View.DataMember = dataMember;
                Hook(CurrentList());
                RebuildRows();
                InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
                Apply();
            }
            finally { binding = false; }
            foreach (var r in rows) InitializeRow?.Invoke(this, new InitializeRowEventArgs(r, false));
            ShowChildRows();
        }

        /// <summary>Band 1: the band of a grid shown below this one, bound to the child list of the active row (its events are this grid's).</summary>
        UltraGridBand ChildBand()
        {
            if (childGrid == null)
            {
                // The child band's rows live in a second UltraGrid placed under a splitter, and it
                // shows only the active parent row's list. Infragistics shows child rows inline,
                // expandable beneath each parent row, with no second grid.
                childGrid = new UltraGrid { Dock = DockStyle.Bottom, Height = 160, bandIndex = 1 };
                Controls.Add(new Splitter { Dock = DockStyle.Bottom });
                Controls.Add(childGrid);
                childGrid.View.Enter += (s, e) => childActive = true;
                childGrid.InitializeRow += (s, e) => InitializeRow?.Invoke(this, e);
                childGrid.BeforeRowUpdate += (s, e) => BeforeRowUpdate?.Invoke(this, e);
                childGrid.AfterRowUpdate += (s, e) => AfterRowUpdate?.Invoke(this, e);
                childGrid.BeforeRowDeactivate += (s, e) => BeforeRowDeactivate?.Invoke(this, e);
                childGrid.BeforeCellUpdate += (s, e) => BeforeCellUpdate?.Invoke(this, e);
                childGrid.AfterCellUpdate += (s, e) => AfterCellUpdate?.Invoke(this, e);
                childGrid.CellChange += (s, e) => CellChange?.Invoke(this, e);
                childGrid.Error += (s, e) => Error?.Invoke(this, e);
                childGrid.KeyDown += (s, e) => OnKeyDown(e);
            }
            var item = childList.PropertyType.GetProperty("Item", new[] { typeof(int) })?.PropertyType ?? typeof(object);
            childGrid.DataSource = Activator.CreateInstance(typeof(BindingList<>).MakeGenericType(item));
            return childGrid.DisplayLayout.Bands[0];
        }
        /// <summary>Shows the active row's child list in the child band's grid (the edit held there is committed first).</summary>
        void ShowChildRows()
        {
            if (childGrid == null || childList == null || binding) return;
            var parent = OwnActiveRow ?? (rows.Count > 0 ? rows[0] : null);
            var l = parent?.ListObject == null ? null : childList.GetValue(parent.ListObject) as IList;
            if (l == null || ReferenceEquals(l, childGrid.dataSource)) return;
            childGrid.UpdateData();
            childGrid.dataSource = l;
            childGrid.binding = true;
            try { childGrid.View.DataSource = l; childGrid.Hook(childGrid.CurrentList()); childGrid.Changed = null; childGrid.lastRow = -1; }
            finally { childGrid.binding = false; }
            childGrid.RebuildRows();
        }
        static bool IsChildList(PropertyDescriptor p) => typeof(IList).IsAssignableFrom(p.PropertyType) || typeof(IListSource).IsAssignableFrom(p.PropertyType);

        void Hook(IList l)
        {
            if (list is IBindingList old) old.ListChanged -= List_ListChanged;
            list = l;
            if (list is IBindingList b) b.ListChanged += List_ListChanged;
        }

        protected override void OnBindingContextChanged(EventArgs e)
        {
            base.OnBindingContextChanged(e);
            if (dataSource == null || initializing) return;
            var l = CurrentList();
            if (!ReferenceEquals(l, list)) { Hook(l); RebuildRows(); }
        }

        void List_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    if (!binding) BeginInvokeOrRun(Bind);
                    break;
                case ListChangedType.ItemChanged:
                    if (reordering) break;
                    if (e.NewIndex >= 0 && e.NewIndex < rows.Count && !binding)
                        InitializeRow?.Invoke(this, new InitializeRowEventArgs(rows[e.NewIndex], true));
                    break;
                default:
                    if (e.ListChangedType == ListChangedType.Reset && !binding && SchemaChanged()) { Bind(); return; }
                    RebuildRows();
                    ShowChildRows();
                    // A reloaded list that can't sort itself takes the band's sort again, once the reload is done.
                    if (e.ListChangedType == ListChangedType.Reset && !resortPending && IsHandleCreated && !(list is IBindingList s && s.SupportsSorting) && DisplayLayout.Bands.Count > 0 && DisplayLayout.Bands[0].SortedColumns.Count > 0)
                    { resortPending = true; BeginInvoke((Action)(() => { resortPending = false; ApplySort(); })); }
                    break;
            }
        }
        void BeginInvokeOrRun(Action a) { if (IsHandleCreated) BeginInvoke(a); else a(); }
        bool SchemaChanged()
        {
            var names = ItemProperties(dataMember).Cast<PropertyDescriptor>().Where(p => !IsChildList(p)).Select(p => p.Name);
            return DisplayLayout.Bands.Count == 0 || !names.SequenceEqual(DisplayLayout.Bands[0].Columns.Select(c => c.Key));
        }

        /// <summary>Rows follow the list's order; a row keeps its identity while its item stays, new ones get InitializeRow.</summary>
        void RebuildRows()
        {
            var old = new Dictionary<object, UltraGridRow>(RefEq.Instance);
            foreach (var r in rows.List) if (r.ListObject != null) old[r.ListObject] = r;
            rows.List.Clear();
            var fresh = new List<UltraGridRow>();
            if (list != null)
                foreach (var o in list)
                {
                    if (!old.TryGetValue(o, out var r)) { r = new UltraGridRow(this, o); fresh.Add(r); }
                    rows.List.Add(r);
                }
            if (!binding) foreach (var r in fresh) InitializeRow?.Invoke(this, new InitializeRowEventArgs(r, false));
        }
        sealed class RefEq : IEqualityComparer<object>
        {
            public static readonly RefEq Instance = new RefEq();
            public new bool Equals(object a, object b) => ReferenceEquals(a, b);
            public int GetHashCode(object o) => RuntimeHelpers.GetHashCode(o);
        }

        internal bool CanEdit(UltraGridBand band, UltraGridColumn col) =>
            band.Setting(o => o.AllowUpdate, DefaultableBoolean.Default) != DefaultableBoolean.False
            && col.CellActivation == Activation.AllowEdit && !col.IsReadOnly;

        /// <summary>Applies the layout's settings to the standard grid (called whenever one is set).</summary>
        internal void Apply()
        {
            if (applying || binding && DisplayLayout.Bands.Count == 0) return;
            applying = true;
            try
            {
                var o = DisplayLayout.Override;
                var band = DisplayLayout.Bands.Count > 0 ? DisplayLayout.Bands[0] : null;
                T S<T>(Func<UltraGridOverride, T> get, T unset) where T : struct => band != null ? band.Setting(get, unset) : get(o);
                var click = S(x => x.CellClickAction, CellClickAction.Default);
                View.SelectionMode = click == CellClickAction.RowSelect ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.RowHeaderSelect;
                View.EditMode = click == CellClickAction.RowSelect ? DataGridViewEditMode.EditProgrammatically
                    : click == CellClickAction.EditAndSelectText || click == CellClickAction.Edit ? DataGridViewEditMode.EditOnEnter : DataGridViewEditMode.EditOnKeystrokeOrF2;
                var sel = S(x => x.SelectTypeRow, SelectType.Default);
                View.MultiSelect = sel == SelectType.Default || sel == SelectType.Extended || sel == SelectType.ExtendedAutoDrag;
                View.RowHeadersVisible = S(x => x.RowSelectors, DefaultableBoolean.Default) != DefaultableBoolean.False;
                var add = S(x => x.AllowAddNew, AllowAddNew.Default);
                View.AllowUserToAddRows = add != AllowAddNew.Default && add != AllowAddNew.No && list is IBindingList bl && bl.AllowNew;
                View.AllowUserToDeleteRows = S(x => x.AllowDelete, DefaultableBoolean.Default) != DefaultableBoolean.False;
                View.AllowUserToResizeColumns = S(x => x.AllowColSizing, AllowColSizing.Default) != AllowColSizing.None;
                View.ColumnHeadersDefaultCellStyle.WrapMode = S(x => x.WrapHeaderText, DefaultableBoolean.Default) == DefaultableBoolean.True ? DataGridViewTriState.True : DataGridViewTriState.False;
                View.StandardTab = DisplayLayout.TabNavigation == TabNavigation.NextControl;
                var bg = DisplayLayout.Appearance.BackColor;
                if (bg != Color.Empty) View.BackgroundColor = bg;
                if (band == null || View.Columns.Count == 0) return;
                View.ColumnHeadersVisible = band.ColHeadersVisible;
                var ordered = band.Columns.OrderBy(c => c.Header.VisiblePosition).ThenBy(c => c.Index).ToList();
                for (int i = 0; i < ordered.Count; i++)
                {
                    var c = ordered[i]; var vc = ViewColumn(c);
                    if (vc == null) continue;
                    vc.HeaderText = c.Header.Caption;
                    vc.Visible = !c.Hidden;
                    vc.DisplayIndex = i;
                    if (c.Has(nameof(c.Width))) vc.Width = Math.Max(c.Width, vc.MinimumWidth);
                    vc.MinimumWidth = Math.Max(2, c.MinWidth);
                    vc.Frozen = c.Header.Fixed;
                    vc.ReadOnly = !CanEdit(band, c);
                    vc.DefaultCellStyle.Format = c.Format ?? (c.Style == ColumnStyle.Currency ? "c" : "");
                    vc.HeaderCell.SortGlyphDirection = c.Sort == SortIndicator.Ascending ? SortOrder.Ascending : c.Sort == SortIndicator.Descending ? SortOrder.Descending : SortOrder.None;
                    vc.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                }
                var fit = DisplayLayout.AutoFitStyle;
                // A fixed (frozen) column can't fill (Mono refuses it), so fixed columns keep their widths.
                bool anyFrozen = Shown().Any(c => c.Frozen);
                View.AutoSizeColumnsMode = fit == AutoFitStyle.ResizeAllColumns && !anyFrozen ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (fit == AutoFitStyle.ExtendLastColumn || (fit == AutoFitStyle.ResizeAllColumns && anyFrozen))
                {
                    var last = Shown().LastOrDefault();
                    if (last != null) last.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                }
                filterRow.Visible = band.Setting(x => x.AllowRowFiltering, DefaultableBoolean.Default) == DefaultableBoolean.True;
                LayoutFilterRow();
                View.Invalidate();
            }
            finally { applying = false; }
        }

        /// <summary>The filter row: a box over each shown column; a row stays when each of its cells starts with its box's text.</summary>
        void LayoutFilterRow()
        {
            if (!filterRow.Visible) return;
            int x = (View.RowHeadersVisible ? View.RowHeadersWidth : 0) - View.HorizontalScrollingOffset + 1;
            var shown = Shown().ToList();
            foreach (Control box in filterRow.Controls.Cast<Control>().ToList()) if (!shown.Any(c => c.Name == box.Name)) { filterRow.Controls.Remove(box); ApplyFilters(); }
            foreach (var c in shown)
            {
                var box = filterRow.Controls[c.Name] ?? new TextBox { Name = c.Name };
                if (box.Parent == null) { box.TextChanged += (s, e) => ApplyFilters(); filterRow.Controls.Add(box); }
                box.SetBounds(x, 0, c.Width, filterRow.Height);
                x += c.Width;
            }
        }

        internal void ApplyFilters()
        {
            var boxes = filterRow.Visible ? filterRow.Controls.Cast<Control>().Where(b => b.Text.Length > 0 && View.Columns.Contains(b.Name)).ToList() : new List<Control>();
            var show = View.Rows.Cast<DataGridViewRow>().Select(r => boxes.All(b => (r.Cells[b.Name].FormattedValue?.ToString() ?? "").StartsWith(b.Text, StringComparison.CurrentCultureIgnoreCase))).ToList();
            // The row at the list's position can't be hidden (DataGridView): the first kept row becomes current (with none kept, it stays).
            int cur = View.DataSource == null ? -1 : Manager(dataSource, dataMember, BindingContext)?.Position ?? -1, first = show.IndexOf(true);
            if (cur >= 0 && cur < show.Count && !show[cur] && first >= 0) { View.Rows[first].Visible = true; View.CurrentCell = View.Rows[first].Cells[Shown().First().Index]; cur = first; }
            for (int i = 0; i < show.Count; i++) if (View.Rows[i].Visible != show[i] && i != cur) View.Rows[i].Visible = show[i];
        }

        /// <summary>The shown columns in display order (Mono's GetFirstColumn finds none).</summary>
        IEnumerable<DataGridViewColumn> Shown() => View.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex);
        internal DataGridViewColumn ViewColumn(UltraGridColumn c) => c.Band.Layout == DisplayLayout && View.Columns.Contains(c.Key) ? View.Columns[c.Key] : null;
        internal DataGridViewRow ViewRow(UltraGridRow r) { int i = r.Index; return i >= 0 && i < View.Rows.Count ? View.Rows[i] : null; }
        internal DataGridViewCell ViewCell(UltraGridRow r, UltraGridColumn c) { var vr = ViewRow(r); var vc = ViewColumn(c); return vr == null || vc == null ? null : vr.Cells[vc.Index]; }
        UltraGridColumn ColumnOf(int index) => index < 0 || index >= View.Columns.Count || DisplayLayout.Bands.Count == 0 ? null : DisplayLayout.Bands[0].Columns[View.Columns[index].Name];
        UltraGridCell CellAt(int row, int col) { var c = ColumnOf(col); return c == null || row < 0 || row >= rows.Count ? null : rows[row].Cells[c]; }
        internal void AutoResize(UltraGridColumn c) { var vc = ViewColumn(c); if (vc != null) View.AutoResizeColumn(vc.Index, DataGridViewAutoSizeColumnMode.AllCells); }
        internal IEnumerable<UltraGridColumn> VisibleColumns() =>
            DisplayLayout.Bands.Count == 0 ? Enumerable.Empty<UltraGridColumn>() : DisplayLayout.Bands[0].Columns.Where(c => !c.Hidden).OrderBy(c => ViewColumn(c)?.DisplayIndex ?? c.Index);

        /// <summary>The active row: the child band's while it has the focus.</summary>
        public UltraGridRow ActiveRow
        {
            get => childActive ? childGrid.ActiveRow : OwnActiveRow;
            set { if (value == null || value.Grid == this) Activate(value, null); else value.Activate(); }
        }
        public UltraGridCell ActiveCell
        {
            get => childActive ? childGrid.ActiveCell : OwnActiveCell;
            set { if (value == null || value.Row.Grid == this) Activate(value?.Row, value?.Column); else value.Activate(); }
        }
        UltraGridRow OwnActiveRow { get { int r = View.CurrentCell?.RowIndex ?? -1; return r >= 0 && r < rows.Count ? rows[r] : null; } }
        UltraGridCell OwnActiveCell { get { var c = View.CurrentCell; return c == null ? null : CellAt(c.RowIndex, c.ColumnIndex); } }
        /// <summary>Makes the row (and column, else its first shown cell) current; false when validation kept the old one.</summary>
        internal bool Activate(UltraGridRow row, UltraGridColumn col)
        {
            try
            {
                if (row == null) { View.CurrentCell = null; return true; }
                var vr = ViewRow(row); if (vr == null) return false;
                var vc = col != null ? ViewColumn(col) : null;
                if (vc == null || !vc.Visible) vc = Shown().FirstOrDefault();
                if (vc == null) return false;
                View.CurrentCell = vr.Cells[vc.Index];
                return View.CurrentCell == vr.Cells[vc.Index];
            }
            catch (InvalidOperationException) { return false; }
        }
        public UltraGridRow GetRow(ChildRow which) => rows.Count == 0 ? null : which == ChildRow.First ? rows[0] : rows[rows.Count - 1];

        /// <summary>Ends the edit in progress and commits the current row (BeforeRowUpdate first: a cancel keeps it).</summary>
        public void UpdateData()
        {
            childGrid?.UpdateData();
            if (!View.EndEdit() || OwnActiveRow != null && !CommitRow(OwnActiveRow)) return;
            if (dataSource != null && BindingContext != null)
                try { BindingContext[dataSource, dataMember].EndCurrentEdit(); } catch (ArgumentException) { }
            RaiseAfterRowUpdate();
        }
        /// <summary>Raises BeforeRowUpdate for a row holding changes; false when it was cancelled and the row is kept.</summary>
        bool CommitRow(UltraGridRow row)
        {
            if (!row.DataChanged) return true;
            var upd = new CancelableRowEventArgs(row);
            BeforeRowUpdate?.Invoke(this, upd);
            if (upd.Cancel)
            {
                if (RowUpdateCancelAction == RowUpdateCancelAction.RetainDataAndActivation) return false;
                row.CancelUpdate();
                return true;
            }
            if (Changed == row) Changed = null;
            pendingUpdate = row;
            return true;
        }
        void RaiseAfterRowUpdate() { var r = pendingUpdate; pendingUpdate = null; if (r != null) AfterRowUpdate?.Invoke(this, new RowEventArgs(r)); }
        public override void Refresh() { View.Refresh(); base.Refresh(); }

        public bool PerformAction(UltraGridAction action) => PerformAction(action, false, false);
        public bool PerformAction(UltraGridAction action, bool shift, bool ctrl)
        {
            var cur = View.CurrentCell;
            int r = cur?.RowIndex ?? -1, c = cur?.ColumnIndex ?? -1;
            switch (action)
            {
                case UltraGridAction.CommitRow: case UltraGridAction.SaveRow: UpdateData(); return true;
                case UltraGridAction.ExitEditMode: return View.EndEdit();
                case UltraGridAction.EnterEditMode: return cur != null && View.BeginEdit(true);
                case UltraGridAction.UndoCell: return View.CancelEdit();
                case UltraGridAction.UndoRow: View.CancelEdit(); ActiveRow?.CancelUpdate(); return true;
                case UltraGridAction.ToggleCheckbox:
                    if (cur is DataGridViewCheckBoxCell cb) { cb.Value = !(cb.Value is bool b && b); return true; }
                    return false;
                case UltraGridAction.DeleteRows:
                    // In this stub the selected rows are removed right away, with no confirmation
                    // prompt and no BeforeRowsDeleted event. Infragistics raises that event and by
                    // default asks the user to confirm the deletion.
                    foreach (var row in Selected.Rows.Reverse()) { var vr = ViewRow(row); if (vr != null && !vr.IsNewRow) View.Rows.Remove(vr); }
                    return true;
                case UltraGridAction.AboveRow: case UltraGridAction.AboveCell: case UltraGridAction.PrevRow: return r > 0 && MoveTo(r - 1, c);
                case UltraGridAction.BelowRow: case UltraGridAction.BelowCell: case UltraGridAction.NextRow: return r + 1 < View.Rows.Count && MoveTo(r + 1, c);
                case UltraGridAction.FirstRowInGrid: return View.Rows.Count > 0 && MoveTo(0, c);
                case UltraGridAction.LastRowInGrid: return View.Rows.Count > 0 && MoveTo(rows.Count - 1, c);
                case UltraGridAction.NextCell: case UltraGridAction.NextCellByTab: return Step(r, c, +1);
                case UltraGridAction.PrevCell: case UltraGridAction.PrevCellByTab: return Step(r, c, -1);
            }
            return false;
        }
        bool MoveTo(int r, int c)
        {
            if (c < 0 || !View.Columns[c].Visible) c = Shown().FirstOrDefault()?.Index ?? -1;
            if (r < 0 || c < 0) return false;
            try { View.CurrentCell = View.Rows[r].Cells[c]; return true; } catch (InvalidOperationException) { return false; }
        }
        bool Step(int r, int c, int dir)
        {
            var cols = View.Columns.Cast<DataGridViewColumn>().Where(x => x.Visible && !x.ReadOnly).OrderBy(x => x.DisplayIndex).ToList();
            if (cols.Count == 0 || r < 0) return false;
            int i = cols.FindIndex(x => x.Index == c) + dir;
            if (i >= cols.Count) { if (r + 1 >= View.Rows.Count) return false; r++; i = 0; }
            else if (i < 0) { if (r == 0) return false; r--; i = cols.Count - 1; }
            return MoveTo(r, cols[i].Index);
        }

        void HeaderClicked(UltraGridColumn col, bool ctrl)
        {
            if (col == null) return;
            var band = col.Band;
            var action = band.Setting(o => o.HeaderClickAction, HeaderClickAction.Default);
            if (action == HeaderClickAction.Default || action == HeaderClickAction.Select) return;
            bool multi = (action == HeaderClickAction.SortMulti || action == HeaderClickAction.ExternalSortMulti) && ctrl;
            var next = col.Sort == SortIndicator.Ascending ? SortIndicator.Descending : SortIndicator.Ascending;
            var proposed = new SortedColumnsCollection(band);
            band.SuspendSort = true;
            var before = band.SortedColumns.List.Select(c => (c, c.Sort)).ToList();
            try
            {
                if (multi) foreach (var (c, s) in before) if (c != col) { proposed.List.Add(c); }
                proposed.List.Add(col);
            }
            finally { band.SuspendSort = false; }
            var args = new BeforeSortChangeEventArgs(band, proposed);
            BeforeSortChange?.Invoke(this, args);
            if (args.Cancel) return;
            action = band.Setting(o => o.HeaderClickAction, HeaderClickAction.Default);
            externalSort = action == HeaderClickAction.ExternalSortSingle || action == HeaderClickAction.ExternalSortMulti;
            try
            {
                band.SuspendSort = true;
                foreach (var (c, s) in before) if (!proposed.List.Contains(c)) band.SortedColumns.Put(c, SortIndicator.None);
                foreach (var c in proposed.List) if (c == col) band.SortedColumns.Put(c, next);
                band.SuspendSort = false;
                ApplySort();
            }
            finally { band.SuspendSort = false; externalSort = false; }
            AfterSortChange?.Invoke(this, new BandEventArgs(band));
        }

        /// <summary>Sorts the bound list by band 0's sorted columns (unless the sort is left to the form).</summary>
        internal void ApplySort()
        {
            // Infragistics sorts the grid's own rows and leaves the data source untouched. This
            // stub instead sorts the bound list itself: through IBindingListView or IBindingList
            // when the list can sort, otherwise by writing the items back into the list in the new
            // order.
            Apply();
            if (externalSort || list == null || DisplayLayout.Bands.Count == 0) return;
            var descs = DisplayLayout.Bands[0].SortedColumns.List
                .Select(c => new ListSortDescription(c.Property, c.Sort == SortIndicator.Descending ? ListSortDirection.Descending : ListSortDirection.Ascending)).ToArray();
            if (list is IBindingListView v && v.SupportsAdvancedSorting)
            {
                if (descs.Length == 0) v.RemoveSort(); else v.ApplySort(new ListSortDescriptionCollection(descs));
            }
            else if (list is IBindingList b && b.SupportsSorting)
            {
                if (descs.Length == 0) b.RemoveSort(); else b.ApplySort(descs[0].PropertyDescriptor, descs[0].SortDirection);
            }
            else SortInPlace(descs);
        }

        /// <summary>The grid orders the rows of a list that can't sort itself (a plain BindingList): the list is put in that order, the active row kept.</summary>
        void SortInPlace(ListSortDescription[] descs)
        {
            if (list == null || list.IsReadOnly || list.IsFixedSize || descs.Length == 0) return;
            var items = list.Cast<object>().ToList();
            var sorted = items.OrderBy(x => x, Comparer<object>.Create((a, b) => descs.Select(d => (d.SortDirection == ListSortDirection.Descending ? -1 : 1)
                * Comparer.Default.Compare(d.PropertyDescriptor.GetValue(a), d.PropertyDescriptor.GetValue(b))).FirstOrDefault(r => r != 0))).ToList();
            if (sorted.SequenceEqual(items)) return;
            var active = ActiveRow?.ListObject;
            reordering = true;
            try { for (int i = 0; i < sorted.Count; i++) if (!ReferenceEquals(list[i], sorted[i])) list[i] = sorted[i]; }
            finally { reordering = false; }
            RebuildRows();
            rows.FirstOrDefault(r => ReferenceEquals(r.ListObject, active))?.Activate();
        }

        void Editor_TextChanged(object sender, EventArgs e)
        {
            var c = OwnActiveCell; if (c == null) return;
            // Text put in the editor that differs from the cell's own is an edit of its row.
            if (sender != editor || View.CurrentCell != null && editor.Text != Convert.ToString(View.CurrentCell.FormattedValue)) Changed = c.Row;
            CellChange?.Invoke(this, new CellEventArgs(c));
        }

        void View_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex); if (cell == null) return;
            var vl = cell.ValueList ?? cell.Column.ValueList;
            if (vl != null && !(View.Columns[e.ColumnIndex] is DataGridViewCheckBoxColumn))
            {
                e.Value = vl.GetText(e.Value is DBNull ? null : e.Value); e.FormattingApplied = true;
            }
            Paint(e.CellStyle, cell.Column.CellAppearance); Paint(e.CellStyle, cell.Row.Appearance); Paint(e.CellStyle, cell.Appearance);
        }
        void Paint(DataGridViewCellStyle style, Infragistics.Win.Appearance a)
        {
            if (a == null) return;
            if (a.BackColor != Color.Empty) style.BackColor = a.BackColor;
            if (a.ForeColor != Color.Empty) style.ForeColor = a.ForeColor;
            if (a.FontData.Bold == DefaultableBoolean.True) style.Font = new Font(style.Font ?? Font, FontStyle.Bold);
            if (a.TextHAlign == HAlign.Right) style.Alignment = DataGridViewContentAlignment.MiddleRight;
            else if (a.TextHAlign == HAlign.Center) style.Alignment = DataGridViewContentAlignment.MiddleCenter;
            else if (a.TextHAlign == HAlign.Left) style.Alignment = DataGridViewContentAlignment.MiddleLeft;
        }
        internal void Parse(DataGridViewCellParsingEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex); if (cell == null) return;
            var vl = cell.ValueList ?? cell.Column.ValueList;
            if (vl != null && e.Value is string s && vl.TryGetValue(s, out var v)) { e.Value = v ?? DBNull.Value; e.ParsingApplied = true; }
            else if (e.Value is string t && t.Length == 0 && cell.Column.Nullable == Nullable.EmptyString && cell.Column.DataType == typeof(string)) { e.Value = ""; e.ParsingApplied = true; }
        }
        void View_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            var cell = CellAt(e.RowIndex, e.ColumnIndex); if (cell == null) return;
            if (View.IsCurrentCellInEditMode)
            {
                var exit = new BeforeExitEditModeEventArgs(false, false);
                BeforeExitEditMode?.Invoke(this, exit);
                if (exit.Cancel) { e.Cancel = true; return; }
            }
            // Mono has cleared IsCurrentCellDirty here (and hands the parsed value as FormattedValue): compare with the cell
            var current = View[e.ColumnIndex, e.RowIndex];
            if (!Equals(e.FormattedValue, current.FormattedValue) && !Equals(e.FormattedValue, current.Value))
            {
                var upd = new BeforeCellUpdateEventArgs(cell, NewValue(cell, e.FormattedValue));
                BeforeCellUpdate?.Invoke(this, upd);
                if (upd.Cancel) { View.CancelEdit(); e.Cancel = true; }
            }
            var deact = new CancelEventArgs();
            BeforeCellDeactivate?.Invoke(this, deact);
            if (deact.Cancel) e.Cancel = true;
        }
        /// <summary>The typed text as the value it will store (through the value list, or converted to the column's type).</summary>
        static object NewValue(UltraGridCell cell, object formatted)
        {
            if (!(formatted is string s)) return formatted;
            var vl = cell.ValueList ?? cell.Column.ValueList;
            if (vl != null && vl.TryGetValue(s, out var v)) return v;
            if (s.Length == 0) return cell.Column.Nullable == Nullable.EmptyString ? (object)"" : DBNull.Value;
            try { return TypeDescriptor.GetConverter(cell.Column.DataType).ConvertFromString(s); } catch (Exception) { return s; }
        }
        /// <summary>A row left for another commits its changes (Mono's DataGridView raises no RowValidating): a cancel makes it active again.</summary>
        void LeaveRow(UltraGridRow row)
        {
            var deact = new CancelEventArgs();
            BeforeRowDeactivate?.Invoke(this, deact);
            if (deact.Cancel || !CommitRow(row)) { BeginInvokeOrRun(() => row.Activate()); return; }
            RaiseAfterRowUpdate();
        }
        void View_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            e.ThrowException = false;
            var cell = CellAt(e.RowIndex, e.ColumnIndex);
            var source = (e.Context & DataGridViewDataErrorContexts.Commit) != 0 || (e.Context & DataGridViewDataErrorContexts.Parsing) != 0 ? DataErrorSource.CellUpdate : DataErrorSource.Unspecified;
            var args = new ErrorEventArgs(new DataErrorInfo(e.Exception, source, cell?.Row, cell), ErrorType.Data);
            Error?.Invoke(this, args);
            if (!args.Cancel) MessageBox.Show(this, args.ErrorText, "Data Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            e.Cancel = source == DataErrorSource.CellUpdate;
        }

        protected override void OnContextMenuStripChanged(EventArgs e) { base.OnContextMenuStripChanged(e); View.ContextMenuStrip = ContextMenuStrip; }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); View.Focus(); }
        public override bool Focused => View.Focused || View.ContainsFocus;

        /// <summary>The grid's surface: hit tests give an element whose context is the row (and cell or column) under the point.</summary>
        internal UIElement Element()
        {
            return new UIElement
            {
                Rect = ClientRectangle,
                HitTest = p =>
                {
                    var pt = View.PointToClient(PointToScreen(p));
                    var h = View.HitTest(pt.X, pt.Y);
                    if (h.Type == DataGridViewHitTestType.None) return null;
                    var col = ColumnOf(h.ColumnIndex);
                    var row = h.RowIndex >= 0 && h.RowIndex < rows.Count ? rows[h.RowIndex] : null;
                    var cell = row != null && col != null ? row.Cells[col] : null;
                    return new UIElement(row, cell, row == null ? (object)col : null) { Rect = ClientRectangle };
                },
            };
        }
    }

    /// <summary>A text cell whose typed text is parsed by the grid first (Mono's DataGridView raises no CellParsing).</summary>
    sealed class TextCell : DataGridViewTextBoxCell
    {
        public override object ParseFormattedValue(object formattedValue, DataGridViewCellStyle cellStyle, TypeConverter formattedValueTypeConverter, TypeConverter valueTypeConverter)
        {
            var e = new DataGridViewCellParsingEventArgs(RowIndex, ColumnIndex, formattedValue, ValueType, cellStyle);
            (DataGridView?.Parent as UltraGrid)?.Parse(e);
            return e.ParsingApplied ? e.Value : base.ParseFormattedValue(formattedValue, cellStyle, formattedValueTypeConverter, valueTypeConverter);
        }
    }

    /// <summary>A list shown to pick a cell's value: keeps its bound rows and maps ValueMember to DisplayMember.</summary>
    public class UltraDropDown : UltraGrid, IValueList
    {
        public UltraDropDown() { Visible = false; }
        public string DisplayMember { get; set; }
        public string ValueMember { get; set; }
        object Read(UltraGridRow r, string member) => string.IsNullOrEmpty(member) ? r.ListObject : r.GetCellValue(member);
        public string GetText(object dataValue)
        {
            var row = Rows.FirstOrDefault(r => Equals(Read(r, ValueMember), dataValue) || Convert.ToString(Read(r, ValueMember)) == Convert.ToString(dataValue));
            return row == null ? Convert.ToString(dataValue) : Convert.ToString(Read(row, DisplayMember));
        }
        public bool TryGetValue(string text, out object dataValue)
        {
            var row = Rows.FirstOrDefault(r => Convert.ToString(Read(r, DisplayMember)) == text);
            dataValue = row == null ? null : Read(row, ValueMember);
            return row != null;
        }
    }

    /// <summary>A combo of a bound list; here only its read-only flag is looked at.</summary>
    public class UltraCombo : UltraDropDown
    {
        /// <summary>
        /// Here the combo is a plain stored flag on an UltraDropDown, and its base constructor
        /// keeps it hidden, with no edit portion or dropdown of its own. In Infragistics,
        /// UltraCombo is a visible combo editor control.
        /// </summary>
        public bool ReadOnly { get; set; }
    }

    /// <summary>Prints the grid's shown columns and rows as a table, as many pages as they need.</summary>
    public class UltraGridPrintDocument : System.Drawing.Printing.PrintDocument
    {
        int next;
        public UltraGridPrintDocument() { }
        public UltraGridPrintDocument(IContainer container) { container?.Add(this); }
        public UltraGrid Grid { get; set; }
        /// <summary>
        /// The stub never reads FitWidthToPages. Every shown column gets an equal share of one
        /// page's margin width, whatever its width in the grid, while Infragistics uses this
        /// setting to spread the printed width over that many pages.
        /// </summary>
        public int FitWidthToPages { get; set; }
        protected override void OnBeginPrint(System.Drawing.Printing.PrintEventArgs e) { next = 0; base.OnBeginPrint(e); }
        protected override void OnPrintPage(System.Drawing.Printing.PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            if (Grid == null) return;
            var cols = Grid.VisibleColumns().ToList();
            var m = e.MarginBounds;
            using (var font = new Font(FontFamily.GenericSansSerif, 8))
            using (var bold = new Font(font, FontStyle.Bold))
            {
                float lh = font.GetHeight(e.Graphics) + 2, w = cols.Count == 0 ? 0 : (float)m.Width / cols.Count, y = m.Top;
                for (int i = 0; i < cols.Count; i++) e.Graphics.DrawString(cols[i].Header.Caption, bold, Brushes.Black, new RectangleF(m.Left + i * w, y, w, lh));
                y += lh;
                while (next < Grid.Rows.Count && y + lh <= m.Bottom)
                {
                    var row = Grid.Rows[next++];
                    for (int i = 0; i < cols.Count; i++) e.Graphics.DrawString(row.Cells[cols[i]].Text, font, Brushes.Black, new RectangleF(m.Left + i * w, y, w, lh));
                    y += lh;
                }
            }
            e.HasMorePages = next < Grid.Rows.Count;
        }
    }
}
