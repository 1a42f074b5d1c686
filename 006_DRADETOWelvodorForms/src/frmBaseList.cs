/*
 * Shows a business list in a data grid inside a form that has a toolbar, a quick-search box, an
 * optional OK/Cancel panel and a status bar, and serves both as a plain list window and as a
 * lookup dialog. The required order is: the context constructor, then GetObject to create the
 * list, then Init (LoadSetting, InitForm, LayoutForm, BindForm), then one of the Open overloads.
 * Each reload goes through RefreshData, which pushes the grid's sort to the list view, loads a
 * page, relayouts on a load-state change and ends in DatasetChanged, which updates the toolbar
 * state and the status text. In lookup mode a handler delegate is stored and called once for each
 * chosen row by FireLookup. Derived forms fill in the many empty virtual hooks.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using DRADETO.Welvodor.Admin;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
    public partial class frmBaseList : frmBase, IMDIChild
    {
        /// <summary>
        /// ToolBarMain and ToolBarMenu look toolbars up by these names, so they must match the
        /// names given to the toolbars in InitializeComponent.
        /// </summary>
        private const string MAIN_MENU = "MainMenu";
        private const string MAIN_TOOL = "MainToolbar";

        /// <summary>
        /// Each tool key must equal the key the tool has in InitializeComponent, because the
        /// constructor and EnableToolBarCommand index ultraTB.Tools by these strings and
        /// ToolbarClicked switches on e.Tool.Key.
        /// </summary>
        public const string TOOL_Refresh = "Refresh";
        public const string TOOL_ListFind = "ListFind";
        public const string TOOL_FltAdd = "FltAdd";
        public const string TOOL_FltDel = "FltDel";
        public const string TOOL_FltSys = "FltSys";
        public const string TOOL_RecAdd = "RecAdd";
        public const string TOOL_RecEdit = "RecEdit";
        public const string TOOL_RecDel = "RecDel";
        public const string TOOL_RecCopy = "RecCopy";
        public const string TOOL_RecSave = "RecSave";
        public const string TOOL_RecUndo = "RecUndo";

        public const string TOOL_PageFirst = "PageFirst";
        public const string TOOL_PagePrev = "PagePrev";
        public const string TOOL_PageNext = "PageNext";
        public const string TOOL_PageLast = "PageLast";

        public const string TOOL_PRINT = "PRINT";
        public const string TOOL_EXPORT = "EXPORT";
        public const string TOOL_SIGN = "Signature";
        public const string TOOL_DEF = "SetDefault";
        public const string TOOL_VHIS = "ViewHistory";
        public const string TOOL_DELTOKEN = "DeleteToken";

        /// <summary>
        /// The values are powers of two so they can be combined. EnableToolBarCommand matches only
        /// single exact values, though, so it must be called once per flag. Only Filter, SysFilter,
        /// Add, Copy, Edit, Delete, Save and Print have a case there.
        /// </summary>
        [Flags]
        protected enum ToolbarCommand
        {
            Filter = 1,
            SysFilter = 2,
            Add = 4,
            Copy = 8,
            Edit = 16,
            Delete = 32,
            Save = 64,
            Print = 256,
            Export = 512,
            View = 1024,
            Change = 2048,
            CloseForm = 4096,
            New = 8192,
            Select = 16384,
        }


        #region Events

        /// <summary>
        /// When any handler is attached, NotifyStatus raises this event with the status texts and
        /// leaves the form's own status bar untouched.
        /// </summary>
        public event StatusChangeEventHandler StatusChanged;

        #endregion

        #region Variables

        /// <summary>
        /// Assigned only in the context constructor. The parameterless constructor leaves it null,
        /// so every path that reads settings, layouts or the grid menu needs the context
        /// constructor.
        /// </summary>
        protected readonly GridViewManager _gvm;

        /// <summary>
        /// Set by GetObject. Init throws while this is null, and every data path reads it.
        /// </summary>
        protected boBaseList _list;

        /// <summary>
        /// The load state last applied by LayoutLoad. RefreshData compares it with _list.State
        /// after a first-page load to decide whether the layout must change. Sorting checks also
        /// use it, because only Record mode sorts rows locally in the grid.
        /// </summary>
        private ListLoadState _loadtype;

        /// <summary>
        /// Set by LayoutForm during Init. The Open overloads compare it with List or Lookup, and
        /// RowDoubleClicked switches on it.
        /// </summary>
        private ListFormAction _action;

        /// <summary>
        /// Becomes true only at the end of a successful Init. Until then every Open overload
        /// returns false.
        /// </summary>
        private bool _inited;

        /// <summary>
        /// Records the sort last pushed to the list view as "key:descending", for example
        /// "Code:True". ApplySortOrder skips the view call when the new string equals this one.
        /// </summary>
        private string _sortOrder;

        /// <summary>
        /// Set by LayoutLookup. Multi lets OK pick every selected row, and Add keeps the dialog
        /// open after a pick.
        /// </summary>
        private LookupFormAction _lookupAction;

        /// <summary>
        /// Set by OpenLookup and cleared on unload. When it is null, RecordSelected only sets
        /// DialogResult.OK. Otherwise FireLookup invokes each delegate in its invocation list.
        /// </summary>
        private Delegate _lookupHandler;

        /// <summary>
        /// The T given to the generic Open. FireLookup only passes on row objects assignable to
        /// this type.
        /// </summary>
        private Type _lookupType;

        /// <summary>
        /// Passed unchanged as the second argument to every lookup handler call.
        /// </summary>
        private string _lookupParam;

        /// <summary>
        /// The rule's TimeStamp stored after the last reload made for a lookup rule. OpenLookup
        /// passes it to rule.Validate to decide whether the loaded data can be reused.
        /// InvalidateData sets it back to MinValue.
        /// </summary>
        private DateTime _lookupStamp = DateTime.MinValue;

        /// <summary>
        /// Created on first use by ShowFilter and then reused. It is disposed and nulled when
        /// ShowFilter throws, and also on unload.
        /// </summary>
        private frmFilter _formFilter;

        /// <summary>
        /// A modeless search window created on first use by GridSearch. It is disposed on failure
        /// or on unload.
        /// </summary>
        private frmSearch _formSearch;

        /// <summary>
        /// The constructor caches these tools by key so that LayoutLoad, DatasetChanged and
        /// UpdateListStatus can toggle them without looking them up again.
        /// </summary>
        protected ButtonTool btnNavFirst;

        protected ButtonTool btnNavPrev;

        protected ButtonTool btnNavNext;

        protected ButtonTool btnNavLast;

        protected ButtonTool btnFltDel;

        protected ButtonTool btnRecAdd;

        protected ButtonTool btnRecDel;

        protected ButtonTool btnRecEdit;

        protected ButtonTool btnRecPrint;

        /// <summary>
        /// True only while RunFastSearch moves the active row. Position changes caused by the
        /// search then do not make UpdateSearchText clear the text being searched.
        /// </summary>
        private bool _searchActive;

        /// <summary>
        /// Set by RunFastSearch(string) just before it writes the box text. The ValueChanged that
        /// follows then searches at once instead of starting the timer.
        /// </summary>
        private bool _searchNow;

        #endregion Variables


        /// <summary>
        /// This constructor only builds the controls. It leaves _gvm and the cached tool fields
        /// null, so Init and the data methods need the context constructor.
        /// </summary>
        public frmBaseList()
        {
            InitializeComponent();
        }

        public frmBaseList(IModuleContext ctx)
            : base(ctx)
        {
            InitializeComponent();
            // Copies the context's lookup rule into the inherited field. ShowFilter hands this
            // rule to a new filter dialog, and OpenLookup replaces it.
            _lookupRule = ctx.LookupRule;

            // The manager gets the list settings, the grid and two callbacks: GetGridLayout for
            // per-mode layouts and InitSortOrder for resetting the sort. SearchBox and the two
            // change hooks below tie it back to this form.
            _gvm = new GridViewManager(new rrListDataExt(ctx), listGrid, GetGridLayout, () => InitSortOrder());
            _gvm.SearchBox = pnlSearch;
            _gvm.OnSettingsChange = SettingsChanged;
            _gvm.OnLayoutChange = RefreshLayout;

            // Infragistics ultragrid is very sensitive control
            // you shouldn't mess with its layout when it's drawn
            // that's why I set all custom settings here
            // this way the initialize layout event of the grid will be not screwed up

            listGrid.BeginInit();

            // These settings override the ones in InitializeComponent. For example, the header
            // click changes from SortMulti to SortSingle, the cell click from EditAndSelectText to
            // RowSelect, and row selectors go from hidden to shown.
            listGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            listGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;

            listGrid.DisplayLayout.TabNavigation = TabNavigation.NextControl;
            listGrid.DisplayLayout.UseFixedHeaders = true;

            listGrid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.CopyWithHeaders;
            // Single-column sorting matches ApplySortOrder and ValidateSortOrder, which accept
            // exactly one sorted column.
            listGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            listGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            listGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            listGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            // Extended row selection lets the user pick several rows, which the Multi lookup in
            // RecordSelected and GetSelectedList read from Selected.Rows.
            listGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            listGrid.DisplayLayout.Override.RowSizing = RowSizing.Fixed;

            listGrid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            listGrid.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            listGrid.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.UseColumnEditor;

            listGrid.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            // The grid is read-only. Records are changed only through the toolbar hooks such as
            // EditRecord and through GridHelper.Delete.
            listGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            listGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            listGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            listGrid.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;

            listGrid.EndInit();

            listGrid.DrawFilter = new NoFocusRectDrawFilter();

            // The grid menu is created on the toolbar first, so that the "GridMenu" tool exists
            // when the next line attaches it as the grid's context menu.
            GridMenuManager.CreateMenu(ToolBar, ToolBarMain);
            
            ToolBar.SetContextMenuUltra(listGrid, "GridMenu");

            btnNavFirst = (ButtonTool)ultraTB.Tools[TOOL_PageFirst];
            btnNavPrev = (ButtonTool)ultraTB.Tools[TOOL_PagePrev];
            btnNavNext = (ButtonTool)ultraTB.Tools[TOOL_PageNext];
            btnNavLast = (ButtonTool)ultraTB.Tools[TOOL_PageLast];
            btnFltDel = (ButtonTool)ultraTB.Tools[TOOL_FltDel];
            btnRecAdd = (ButtonTool)ultraTB.Tools[TOOL_RecAdd];
            btnRecDel = (ButtonTool)ultraTB.Tools[TOOL_RecDel];
            btnRecEdit = (ButtonTool)ultraTB.Tools[TOOL_RecEdit];
            btnRecPrint = (ButtonTool)ultraTB.Tools[TOOL_PRINT];

            // The single right-hand editor button "PS" is hidden in InitializeComponent.
            // LayoutLoad shows it only in Page mode, and a click starts the server-side search in
            // txtSearch_EditorButtonClick.
            txtSearch.ButtonsRight[0].Appearance.Image = ImageAppCore.Lookup;
        }

        /// <summary>
        /// Creates the list through the object factory and keeps it in _list. This call must come
        /// before Init, which rejects a null list.
        /// </summary>
        public T GetObject<T>(IBusinessContext ctx)
            where T : boBaseList
        {
            T list = ObjectFactory.GetObject<T>(ctx);

            _list = list;

            return list;
        }

        public Infragistics.Win.Misc.UltraButton ButtonOk
        {
            get
            {
                return cmdOK;
            }
        }

        #region Grid Events

        /// <summary>
        /// Outside Record mode, band 0 may only be sorted on a column whose header Tag was set by
        /// ApplyListSorting, that is the key or an indexed column. Any other first sorted column
        /// cancels the change before the wait cursor is set. For an accepted change the header
        /// action becomes ExternalSortSingle, so the rows come back re-queried in AfterSortChange
        /// instead of sorted in memory.
        /// </summary>
        private void listGrid_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
        {
            if (_loadtype != ListLoadState.Record && e.Band.Index == 0 && e.SortedColumns.Count > 0 && e.SortedColumns[0].Header.Tag == null)
            {
                e.Cancel = true;
                return;
            }


            listGrid.Cursor = Cursors.WaitCursor;
            e.ProcessMode = ProcessMode.Synchronous;

            if (_loadtype != ListLoadState.Record && e.Band.Index == 0)
            {
                e.Band.Layout.Override.HeaderClickAction = HeaderClickAction.ExternalSortSingle;
            }
        }

        /// <summary>
        /// For a server-sorted band, this reloads the first page with the new order and restores
        /// SortSingle, so the next header click goes through BeforeSortChange again. The
        /// quick-search column is refreshed last because it follows the first sorted column. The
        /// wait cursor set in BeforeSortChange is cleared here.
        /// </summary>
        private void listGrid_AfterSortChange(object sender, BandEventArgs e)
        {
            if (_loadtype != ListLoadState.Record && e.Band.Index == 0)
            {
                ResortData();

                e.Band.Layout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            }

            UpdateFastSearch();

            listGrid.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Errors from the hook are shown in a dialog and do not propagate out of the grid event.
        /// </summary>
        private void listGrid_AfterRowActivate(object sender, EventArgs e)
        {
            try
            {
                DataRowActivated();
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// This does nothing until GetObject has set _list. The subclass LayoutGrid runs first,
        /// then key and index columns are tagged and highlighted, then the manager applies layout,
        /// settings and view. UpdateFastSearch comes last because it reads the sort those steps
        /// leave.
        /// </summary>
        private void listGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            if (_list == null)
            {
                return;
            }

            try
            {
                LayoutGrid(e.Layout);
                ApplyListSorting(e.Layout);

                _gvm.ApplyListLayout();
                _gvm.ApplyListSetting();
                _gvm.ResetView();

                UpdateFastSearch();
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// For columns whose filter operand is a combo, the first entry of the filter drop-down
        /// list is removed, whether or not the column has its own value list.
        /// </summary>
        private void listGrid_BeforeRowFilterDropDownPopulate(object sender, BeforeRowFilterDropDownPopulateEventArgs e)
        {
            try
            {
                if (e.Column.FilterOperandStyle == FilterOperandStyle.Combo)
                {
                    if (e.Column.ValueList == null)
                    {
                        e.ValueList.ValueListItems.RemoveAt(0);
                    }
                    else
                    {
                        e.ValueList.ValueListItems.RemoveAt(0);
                    }
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// Rows that are not data rows, such as group-by rows, are ignored.
        /// </summary>
        private void listGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                if (e.Row != null && e.Row.IsDataRow)
                {
                    RowDoubleClicked();
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        #endregion Grid Events

        #region Toolbar

        /// <summary>
        /// Catch order matters here. CancelException ends the command silently, ValidationException
        /// shows only its message, and any other error opens the full error dialog.
        /// </summary>
        private void ultraTB_ToolClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                ToolbarClicked(e);
            }
            catch (CancelException)
            {
                // just cancel operation
            }
            catch (ValidationException ex)
            {
                Dialog.HandleValidation(ex.Message);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// This uses the same three-way handling as ToolClick for tools whose value changes.
        /// </summary>
        private void ultraTB_ToolValueChanged(object sender, ToolEventArgs e)
        {
            try
            {
                ToolbarValueChanged(e);
            }
            catch (CancelException)
            {
                // just cancel operation
            }
            catch (ValidationException ex)
            {
                Dialog.HandleValidation(ex.Message);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// Unlike the click handler there is no validation branch, so a ValidationException here
        /// gets the general error dialog.
        /// </summary>
        private void ultraTB_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            try
            {
                BeforeToolDropdown(e);
            }
            catch (CancelException)
            {
                // just cancel operation
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        #endregion

        #region Source Events

        /// <summary>
        /// Clears the quick-search text unless a fast search caused the move, then calls the hook.
        /// A negative position, meaning no current item, also calls DataRowActivated, so subclasses
        /// refresh when the list has no current row.
        /// </summary>
        private void listSource_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                UpdateSearchText();

                PositionChanged();
                if (listSource.Position < 0)
                {
                    DataRowActivated();
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// Passes single = false, so in a Multi lookup OK uses all selected rows rather than just
        /// the active one.
        /// </summary>
        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                RecordSelected(false);
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        #endregion Source Events

        #region Interface

        /// <summary>
        /// Initializes list form object in main or lookup mode
        /// </summary>
        public void Init(ListFormAction action)
        {
            // Init needs a context, a list from GetObject and a nonzero FormID. Settings load
            // first because the view's MaxRecords and Prepare must be in place before BindForm
            // gives the list to the grid.
            if (_ctx == null || _list == null || FormID == 0)
            {
                throw new Exception(ResAppText.Text("ERR_INVALID_FORM", Name));
            }

            LoadSetting();
            InitForm();
            LayoutForm(action);
            BindForm();

            _inited = true;
        }

        /// <summary>
        /// Initializes and shows list form (form has to be initialized before)
        /// </summary>
        public bool Open()
        {
            // Only a form initialized for List mode opens. A load error is shown and reported as
            // false.
            if (!_inited || Action != ListFormAction.List)
            {
                return false;
            }

            bool opened = false;

            try
            {
                FillData();
                opened = true;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }

            return opened;
        }

        /// <summary>
        /// Initializes and shows list form (form has to be initialized before)
        /// </summary>
        public bool Open(string param)
        {
            if (!_inited || Action != ListFormAction.List)
            {
                return false;
            }

            bool opened = false;

            try
            {
                // The subclass gets the parameter before the first load, so it can set filters or
                // state that FillData will use.
                OpenList(param);
                FillData();
                opened = true;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }

            return opened;
        }

        /// <summary>
        /// Initializes and performs lookup (form has to be initialized before)
        /// </summary>
        public bool Open(ILookupFormRule rule, string param)
        {
            // This lookup has no handler, so OK or a double click only ends the dialog with
            // DialogResult.OK. The caller then reads the result through GetSelected or
            // GetSelectedList.
            if (!_inited || Action != ListFormAction.Lookup)
            {
                return false;
            }

            bool opened = false;

            try
            {
                OpenLookup(rule, null, null, param);
                LayoutLookup(LookupFormAction.Default);
                opened = true;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }

            return opened;
        }

        /// <summary>
        /// Initializes and performs lookup (form has to be initialized before)
        /// </summary>
        public bool Open<T>(ILookupFormRule rule, LookupFormAction action, LookupFormHandler<T> handler, string param)
            where T : class
        {
            if (!_inited || Action != ListFormAction.Lookup)
            {
                return false;
            }

            // Multi and Add lookups work through the handler, so without one the call returns
            // false.
            if (handler == null && action != LookupFormAction.Default)
            {
                return false;
            }

            bool opened = false;

            try
            {
                // typeof(T) is stored so that FireLookup skips row objects the handler cannot
                // take.
                OpenLookup(rule, handler, typeof(T), param);
                LayoutLookup(action);
                opened = true;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }

            return opened;
        }

        private void OpenLookup(ILookupFormRule rule, Delegate handler, Type type, string param)
        {
            // With no rule the data is always reloaded. If rule.Validate accepts the stored stamp,
            // the loaded rows are kept and only the old selection is cleared. Otherwise the data
            // is reloaded and the rule's TimeStamp is stored for the next check.
            if (rule == null)
            {
                FillData();
            }
            else if (rule.Validate(_lookupStamp))
            {
                // dataset is still valid
                // just deselected any selected objects
                ListGrid.Selected.Rows.Clear();
            }
            else
            {
                FillData();
                _lookupStamp = rule.TimeStamp;
            }

            _lookupHandler = handler;
            _lookupType = type;
            _lookupParam = param;

            _lookupRule = rule;

            // A filter dialog that already exists is given the new rule, so later filter editing
            // follows this lookup.
            if (_formFilter != null)
            {
                _formFilter.SetLookupRule(rule);
            }
        }

        /// <summary>
        /// Finds and activates row with given id
        /// </summary>
        public bool FindByID(int ID)
        {
            return FindByID(ID, false);
        }

        /// <summary>
        /// Finds and activates row with given id
        /// When sort specified - reloads list before selecting appropriate row
        /// </summary>
        public bool FindByID(int ID, bool sort)
        {
            // An ID of 0 is treated as no record and returns false without touching the grid.
            if (ID == 0)
            {
                return false;
            }

            return GridHelper.ActivateRowByKey(listGrid, ID, sort);
        }

        public void FindByKey(string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }

            // Key search needs the grid sorted on the key column. CheckKeySortOrder re-sorts by
            // the key when it is not, and it gives up when the list has no key column.
            if (!CheckKeySortOrder())
            {
                return;
            }

            // When the quick-search box is enabled, the key is typed into it so the box shows what
            // was found. Otherwise the text is searched directly in the grid.
            if (txtSearch.Enabled)
            {
                RunFastSearch(key);
                return;
            }

            GridHelper.ActivateRow(listGrid, GridHelper.FindText(listGrid, key));
        }

        #endregion Interface
       
        /// <summary>
        /// loads data from list into the grid (applies filters if any)
        /// </summary>
        protected void FillData()
        {
            // When the settings force filters and none are set, the filter dialog opens first. The
            // data is reloaded even if the user cancels it.
            if (_gvm.Data.ForceFilters && _list.View.Filters.Count == 0)
            {
                ShowFilter();
            }

            RefreshData();
        }

        /// <summary>
        /// reloads data into the grid first page, new filters won't apply
        /// </summary>
        protected void RefreshData()
        {
            RefreshData(0);
        }


        /// <summary>
        /// reloads data into the grid specified page, new filters won't apply
        /// </summary>
        protected void RefreshData(int page)
        {
            // The page is clamped to the first page. For example, PagePrev on page 0 asks for -1
            // and gets 0. With Pages = 3, page 3 becomes 0 while page 2 stays.
            if (page < 0)
            {
                page = 0;
            }

            if (page > 0 && page >= _list.Pages)
            {
                page = 0;
            }

            using (new WaitCursor())
            {
                // The grid sort goes to the view before Load, so the query returns rows in the
                // order the headers show.
                ApplySortOrder();

                _list.Load(page);
                
                // The load state is only checked after a first-page load. When leaving Record mode
                // with a sort the server cannot use, meaning not exactly one tagged non-group-by
                // column, the sort falls back to the key column before the layout switches.
                if (page == 0 && _loadtype != _list.State)
                {
                    if (_loadtype == ListLoadState.Record && _list.State != ListLoadState.Record && !ValidateSortOrder())
                    {
                        InitSortOrder();
                    }

                    LayoutLoad(_list.State);
                }

                DatasetChanged();
            }
        }

        /// <summary>
        /// reloads data into the grid first page, new filters won't apply
        /// </summary>
        protected void ResortData()
        {
            // ResortData reloads page 0 without the load-state check RefreshData does. It handles
            // its own errors because it runs inside the grid's sort event.
            try
            {
                ApplySortOrder();

                _list.Load(0);

                DatasetChanged();
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// resyncs current list row - record must implement IRecordResync interface
        /// </summary>
        protected void RefreshRecord()
        {
            try
            {
                // The neighbour is chosen before resyncing: the next sibling, or the previous one
                // for the last row. It is activated afterwards if the resync leaves no active row.
                UltraGridRow nextrow, currentrow = ListGrid.ActiveRow;
                if (currentrow == null)
                {
                    return;
                }

                var item = GridHelper.GetDataRowObject(currentrow) as IRecordResync;
                if (item == null)
                {
                    return;
                }

                if (currentrow.HasNextSibling(true))
                {
                    nextrow = currentrow.GetSibling(SiblingRow.Next, true);
                }
                else
                {
                    nextrow = currentrow.GetSibling(SiblingRow.Previous, true);
                }

                int prev = RecordCount;

                // Only a false result from Resync updates status. Buttons are recomputed only when
                // the count crosses zero, for example 1 to 0, which disables Delete, Edit and
                // Print.
                if (!item.Resync())
                {
                    int next = RecordCount;

                    if ((prev == 0 && next != 0) || (prev != 0 && next == 0))
                    {
                        UpdateListStatus();
                    }

                    NotifyStatus(StatusChangeReason.Change);

                    if (ListGrid.ActiveRow == null)
                    {
                        ListGrid.ActiveRow = nextrow;
                    }
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        protected void RefreshRecord(int key)
        {
            try
            {
                UltraGridRow nextrow = null, currentrow = ListGrid.ActiveRow;
                if (currentrow != null)
                {
                    if (currentrow.HasNextSibling(true))
                    {
                        nextrow = currentrow.GetSibling(SiblingRow.Next, true);
                    }
                    else
                    {
                        nextrow = currentrow.GetSibling(SiblingRow.Previous, true);
                    }
                }
                
                int prev = RecordCount;

                // When the list reports the key as resynced, the row with that key is activated,
                // with sort passed as true. The count and the status are updated either way.
                if (_list.Resync(key))
                {
                    GridHelper.ActivateRowByKey(ListGrid, key, true);
                }

                int next = RecordCount;

                if ((prev == 0 && next != 0) || (prev != 0 && next == 0))
                {
                    UpdateListStatus();
                }

                NotifyStatus(StatusChangeReason.Change);

                if (ListGrid.ActiveRow == null)
                {
                    ListGrid.ActiveRow = nextrow;
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        protected void InvalidateData()
        {
            // OpenLookup's next rule.Validate call then gets MinValue instead of the stamp from
            // the last load.
            _lookupStamp = DateTime.MinValue;
        }

        #region Interface IMDIChild

        public virtual void ActivateChild()
        {
            // Republishes the count, page and filter texts when this child becomes active.
            NotifyStatus(StatusChangeReason.Load);
        }

        public virtual void FormMessageReceived(object sender, FormMessageEventArgs e)
        {
        }

        public void SendFormMessage(FormMessageEventArgs e)
        {
            // The message is only routed when the MDI parent is a frmBaseMDI. Otherwise it is
            // dropped.
            var parent = MdiParent as frmBaseMDI;
            if (parent != null)
            {
                parent.SendFormMessage(this, e);
            }
        }

        #endregion

        #region Properties

        protected int RecordCount
        {
            get
            {
                // Counts the items of the bound list, not the grid rows, so rows hidden by a grid
                // filter row still count.
                return _list.List.Count;
            }
        }

        /// <summary>
        /// Both helpers get listGrid.ActiveRow, which is null when no row is active.
        /// </summary>
        protected int ActiveDataRowIndex
        {
            get
            {
                return GridHelper.GetDataRowIndex(listGrid.ActiveRow);
            }
        }

        protected object ActiveDataRowObject
        {
            get
            {
                return GridHelper.GetDataRowObject(listGrid.ActiveRow);
            }
        }

        protected ListFormAction Action
        {
            get
            {
                return _action;
            }
        }

        protected UltraGrid ListGrid
        {
            get
            {
                return listGrid;
            }
        }

        protected BindingSource ListSource
        {
            get
            {
                return listSource;
            }
        }

        protected rrListDataExt ListConfig
        {
            get
            {
                return _gvm.Data;
            }
        }

        /// <summary>
        /// current grid view (for quick access)
        /// </summary>
        protected rrTableView ListView
        {
            get
            {
                return _list.View;
            }
        }

        protected UltraToolbarsManager ToolBar
        {
            get
            {
                return ultraTB;
            }
        }

        protected UltraToolbar ToolBarMain
        {
            get
            {
                return ultraTB.Toolbars[MAIN_TOOL];
            }
        }

        protected UltraToolbar ToolBarMenu
        {
            get
            {
                return ultraTB.Toolbars[MAIN_MENU];
            }
        }

        #endregion Properties

        #region Form Methods

        protected override void FormLoaded()
        {
            // The form's own status bar is shown only when the form is not an MDI child.
            ultraSB.Visible = MdiParent == null;

            // preset form location and size
            if (_ctx != null)
            {
                FormIniFile.RestoreLocationSize(this, _ctx.Settings, FormKey);
            }
        }

        protected override void FormUnloaded()
        {
            // Lookup references are released and the lazily created dialogs are closed and
            // disposed. The search window is also unloaded first. Location and size are saved last
            // under FormKey.
            _lookupHandler = null;
            _lookupType = null;
            _lookupParam = null;

            if (_formFilter != null)
            {
                _formFilter.Close();
                _formFilter.Dispose();
                _formFilter = null;
            }

            if (_formSearch != null)
            {
                _formSearch.Close();
                _formSearch.Unload();
                _formSearch.Dispose();
                _formSearch = null;
            }

            if (_ctx != null)
            {
                // save form location and size
                FormIniFile.SaveLocationSize(this, _ctx.Settings, FormKey);
            }
        }


        /// <summary>
        /// loads external list grid settings
        /// </summary>
        protected virtual void LoadSetting()
        {
            // Loads the list settings for FormID and copies MaxRecords into the view before
            // Prepare, so the first load respects the record limit.
            _gvm.Data.Load(FormID);
            _list.View.MaxRecords = _gvm.Data.MaxRecords;
            _list.Prepare();
        }

        /// <summary>
        /// initializes external objects - grid nested columns etc...
        /// </summary>
        protected virtual void InitForm()
        {
        }

        /// <summary>
        /// binds objects to the list source
        /// </summary>
        protected virtual void BindForm()
        {
            // The grid is already bound to listSource in InitializeComponent, so setting the data
            // source here is what gives the grid its columns and raises InitializeLayout.
            listSource.DataSource = _list.List;
        }
        
        protected virtual boBaseList ListData
        {
            get
            {
                return null;
            }
        }

        protected virtual void LayoutForm(ListFormAction action)
        {
            // The OK/Cancel panel appears only in lookup mode. The stored action then guards the
            // Open overloads.
            pnlCommand.Visible = action == ListFormAction.Lookup;
            _action = action;
        }

        protected virtual void OpenList(string param)
        {
        }

        protected virtual void RefreshLayout()
        {
        }

        protected virtual void SettingsChanged()
        {
            // Runs through the manager's OnSettingsChange. The new limit takes effect on the next
            // load.
            _list.View.MaxRecords = _gvm.Data.MaxRecords;
        }

        protected virtual void LayoutLookup(LookupFormAction action)
        {
            // Multi shows Select and Cancel. Add shows Add and Close because RecordSelected keeps
            // an Add lookup open after each pick. Every other action shows OK and Cancel.
            switch (action)
            {
                case LookupFormAction.Multi:
                    cmdOK.Text = ResAppText.Text("CMD_SELECT");
                    cmdCancel.Text = ResAppText.Text("CMD_CANCEL");
                    break;

                case LookupFormAction.Add:
                    cmdOK.Text = ResAppText.Text("CMD_ADD");
                    cmdCancel.Text = ResAppText.Text("CMD_CLOSE");
                    break;

                default:
                    cmdOK.Text = ResAppText.Text("CMD_OK");
                    cmdCancel.Text = ResAppText.Text("CMD_CANCEL");
                    break;
            }

            _lookupAction = action;
        }

        protected virtual void LayoutLoad(ListLoadState loadtype)
        {
            // Paging buttons, the server search button and the page status panel are shown only
            // for paged loads. The PageLast tool's visibility is not set here.
            btnNavFirst.SharedProps.Visible = loadtype == ListLoadState.Page;
            btnNavPrev.SharedProps.Visible = loadtype == ListLoadState.Page;
            btnNavNext.SharedProps.Visible = loadtype == ListLoadState.Page;

            txtSearch.ButtonsRight[0].Visible = loadtype == ListLoadState.Page;
            ultraSB.Panels[1].Visible = loadtype == ListLoadState.Page;

            _loadtype = loadtype;

            // Grouping is allowed only in Record mode. The flag must be set before
            // ApplyListSettingGroupBy reads it.
            _gvm.GroupByOK = loadtype == ListLoadState.Record;
            _gvm.ApplyListSettingGroupBy();
        }

        /// <summary>
        /// additional layouting requires for infragistics grid
        /// </summary>
        protected virtual void LayoutGrid(UltraGridLayout layout)
        {
        }

        /// <summary>
        /// provides grid layouts on demand: 
        /// 0 - record mode
        /// 1 - list mode
        /// 2 - page mode
        /// </summary>
        protected virtual rrListLayout GetGridLayout(int index)
        {
            return null;
        }

        /// <summary>
        /// this method is invoked each time dataset is reloaded or invalidated
        /// good place to adjust form taskbar command state
        /// </summary>
        protected virtual void DatasetChanged()
        {
            // Example: with CurrentPage 0 and Pages 3, First and Prev are disabled and Next is
            // enabled. On page 2, Next becomes disabled because 2 < 2 is false. With a single page
            // all three are disabled.
            btnFltDel.SharedProps.Enabled = ListView.Filters.Count > 0;
            btnNavFirst.SharedProps.Enabled = (_list.CurrentPage > 0);
            btnNavPrev.SharedProps.Enabled = (_list.CurrentPage > 0);
            btnNavNext.SharedProps.Enabled = (_list.CurrentPage < _list.Pages - 1);

            UpdateListStatus();
            NotifyStatus(StatusChangeReason.Load);
        }

        /// <summary>
        /// this method is invoked each time casual records is changed
        /// good place to adjust form menu state
        /// </summary>
        protected virtual void UpdateListStatus()
        {
            // Delete and Edit need both the matching access token and at least one record. Print
            // needs only a record.
            btnRecDel.SharedProps.Enabled = _list.AccessOK(AccessTokenType.Delete) && _list.List.Count > 0;
            btnRecEdit.SharedProps.Enabled = _list.AccessOK(AccessTokenType.Change) && _list.List.Count > 0;
                                                
            btnRecPrint.SharedProps.Enabled = (_list.List.Count > 0);
        }

        /// <summary>
        /// Called when grid selected row changes
        /// </summary>
        protected virtual void PositionChanged()
        {
        }

        /// <summary>
        /// Called when selected row index is negative
        /// </summary>
        protected virtual void DataRowActivated()
        {
        }

        protected virtual void EditRecord()
        {
        }

        protected virtual void ViewSignature()
        {
        }

        protected virtual void SetDefault()
        {
        }

        protected virtual void ViewHistory()
        {
        }

        protected virtual void DeleteToken()
        {
        }

        protected virtual void RowDoubleClicked()
        {
            // In lookup mode a double click picks just that row. In list mode it opens the editor
            // only when the Edit tool was made visible, for example through
            // EnableToolBarCommand(Edit).
            switch (_action)
            {
                case ListFormAction.Lookup:
                    RecordSelected(true);
                    break;

                case ListFormAction.List:
                    if (btnRecEdit.SharedProps.Visible)
                    {
                        EditRecord();
                    }
                    break;
            }
        }

        protected virtual void RecordSelected(bool single)
        {
            // Without a handler the dialog just ends with OK, and the caller reads the selection
            // afterwards.
            if (_lookupHandler == null)
            {
                DialogResult = DialogResult.OK;
                return;
            }

            // this try-catch is used for nested form controls to work correctly
            // i.e. record was not selected because user should select another record

            try
            {
                // The active row is added to the selection, and the selection is copied into a
                // separate list before the loop, because deselecting a row inside the loop changes
                // Selected.Rows. If a handler cancels partway through, rows already passed stay
                // handled and deselected, and the dialog stays open.
                if (_lookupAction == LookupFormAction.Multi && !single)
                {
                    if (listGrid.ActiveRow != null)
                    {
                        listGrid.ActiveRow.Selected = true;
                    }

                    var rows = new List<UltraGridRow>();
                    foreach (UltraGridRow row in listGrid.Selected.Rows)
                    {
                        rows.Add(row);
                    }

                    if (rows.Count == 0)
                    {
                        return;
                    }

                    foreach (UltraGridRow row in rows)
                    {
                        FireLookup(row);
                        row.Selected = false;
                    }

                    DialogResult = DialogResult.Yes;
                }
                else if (listGrid.ActiveRow != null)
                {
                    // A single pick deselects the row only when the handler actually ran. An Add
                    // lookup leaves the dialog open so the user can add more.
                    if (FireLookup(listGrid.ActiveRow))
                    {
                        listGrid.ActiveRow.Selected = false;
                    }

                    if (_lookupAction != LookupFormAction.Add)
                    {
                        DialogResult = DialogResult.Yes;
                    }
                }
            }
            catch (CancelException)
            {
                // record was not selected
            }
        }

        private bool FireLookup(UltraGridRow row)
        {
            // A null object or one not assignable to the lookup type returns false, and no handler
            // is called.
            object item = GetLookupObject(row);

            if (item == null)
            {
                return false;
            }

            if (!_lookupType.IsAssignableFrom(item.GetType()))
            {
                return false;
            }

            // Each delegate in the invocation list is invoked separately with the item and
            // _lookupParam. DynamicInvoke wraps handler exceptions in TargetInvocationException,
            // so a CancelException is unwrapped and rethrown for RecordSelected to catch. Any
            // other exception is rethrown still wrapped.
            Delegate[] dels = _lookupHandler.GetInvocationList();

            foreach (Delegate del in dels)
            {
                try
                {
                    del.DynamicInvoke(item, _lookupParam);
                }
                catch (System.Reflection.TargetInvocationException ex)
                {
                    if (ex.InnerException is CancelException)
                    {
                        throw ex.InnerException;
                    }
                    throw;
                }
            }

            return true;
        }

        protected virtual object GetLookupObject(UltraGridRow row)
        {
            // By default the row's bound object is used. Derived forms can override this to hand
            // lookups a different object.
            return GridHelper.GetDataRowObject(row);
        }

        /// <summary>
        /// active row object
        /// </summary>
        public T GetSelected<T>()
            where T : class
        {
            // Returns null when the active row's object is not a T.
            return GetLookupObject(ListGrid.ActiveRow) as T;
        }

        /// <summary>
        /// selected rows objects
        /// </summary>
        public T[] GetSelectedList<T>()
            where T : class
        {
            // The active row is added to the selection, the objects of type T are collected, and
            // then the selection is cleared. A second call therefore sees only the active row.
            if (listGrid.ActiveRow != null)
            {
                listGrid.ActiveRow.Selected = true;
            }

            var list = new List<T>();

            foreach (UltraGridRow row in listGrid.Selected.Rows)
            {
                var item = GetLookupObject(row) as T;
                if (item != null)
                {
                    list.Add(item);
                }
            }

            listGrid.Selected.Rows.Clear();

            return list.ToArray();
        }

        /// <summary>
        /// all rows objects
        /// </summary>
        public T[] GetAllList<T>()
            where T : class
        {
            if (listGrid.ActiveRow != null)
            {
                listGrid.ActiveRow.Selected = true;
            }

            var list = new List<T>();

            // Walks the grid's top-level rows and skips any whose lookup object is null or not a
            // T. Unlike GetSelectedList, the selection is left in place.
            foreach (UltraGridRow row in listGrid.Rows)
            {
                var item = GetLookupObject(row) as T;
                if (item != null)
                {
                    list.Add(item);
                }
            }

            return list.ToArray();
        }

        protected virtual void NotifyStatus(StatusChangeReason reason)
        {
            // With subscribers: the count text goes out for Change and Load, the page text only on
            // Load in Page mode, and the filter text on Load. The method then returns without
            // touching the status bar. Example: CurrentPage 0 of 4 pages formats the page text
            // with 1 and 4.
            if (StatusChanged != null)
            {
                var e = new StatusChangeEventArgs(reason);
                if (e.Reason == StatusChangeReason.Change || e.Reason == StatusChangeReason.Load)
                {
                    e.Text = string.Format(ResAppText.Text("FRM_LIST_STATUS"), _list.List.Count);
                }

                if (e.Reason == StatusChangeReason.Load && _loadtype == ListLoadState.Page)
                {
                    e.Text2 = string.Format(ResAppText.Text("FRM_LIST_PAGE"), _list.CurrentPage + 1, _list.Pages);
                }

                if (e.Reason == StatusChangeReason.Load)
                {
                    e.Text3 = _list.View.FilterText;
                }

                StatusChanged(this, e);
                return;
            }

            // Without subscribers, the same texts go to the status panels in the order count,
            // page, filter. A Load outside Page mode clears the page panel, and any other reason
            // clears all three.
            switch (reason)
            {
                case StatusChangeReason.Change:
                    ultraSB.Panels[0].Text = string.Format(ResAppText.Text("FRM_LIST_STATUS"), _list.List.Count);
                    break;

                case StatusChangeReason.Load:
                    ultraSB.Panels[0].Text = string.Format(ResAppText.Text("FRM_LIST_STATUS"), _list.List.Count);
                    if (_loadtype == ListLoadState.Page)
                    {
                        ultraSB.Panels[1].Text = string.Format(ResAppText.Text("FRM_LIST_PAGE"), _list.CurrentPage + 1, _list.Pages);
                    }
                    else
                    {
                        ultraSB.Panels[1].Text = null;
                    }
                    ultraSB.Panels[2].Text = _list.View.FilterText;
                    break;

                default:
                    ultraSB.Panels[0].Text = null;
                    ultraSB.Panels[1].Text = null;
                    ultraSB.Panels[2].Text = null;
                    break;
            }
        }

        #endregion Form Methods

        #region Toolbar Methods

        /// <summary>
        /// handles clics at the form toolbar
        /// </summary>
        protected virtual void ToolbarClicked(ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                case TOOL_Refresh:
                    // Refresh with Control alone held (Ctrl+Shift does not match) resyncs only the
                    // active record. Otherwise the first page is reloaded.
                    if (Control.ModifierKeys == Keys.Control)
                    {
                        RefreshRecord();
                        break;
                    }
                    RefreshData();
                    break;

                case TOOL_FltAdd:
                    SetFilter();
                    break;

                case TOOL_FltDel:
                    DelFilter();
                    break;

                case TOOL_ListFind:
                    GridSearch();
                    break;

                case TOOL_PageFirst:
                    RefreshData(0);
                    break;

                case TOOL_PagePrev:
                    // These rely on RefreshData to clamp the page, so going below 0 or past the
                    // last page lands on page 0.
                    RefreshData(_list.CurrentPage - 1);
                    break;

                case TOOL_PageNext:
                    RefreshData(_list.CurrentPage + 1);
                    break;

                case TOOL_RecEdit:
                    EditRecord();
                    break;

                case TOOL_RecDel:
                    DelRowBase();
                    break;

                case TOOL_SIGN:
                    ViewSignature();
                    break;

                case TOOL_DEF:
                    SetDefault();
                    break;

                case TOOL_VHIS:
                    ViewHistory();
                    break;

                case TOOL_DELTOKEN:
                    DeleteToken();
                    break;

                default:
                    // Every key without a case here goes to GridMenuManager, RecAdd, RecCopy,
                    // RecSave and PageLast among them.
                    GridMenuManager.ToolbarClicked(_gvm, e);
                    break;
            }
        }

        protected virtual void ToolbarValueChanged(ToolEventArgs e)
        {
        }

        protected virtual void BeforeToolDropdown(BeforeToolDropdownEventArgs e)
        {
            // Lets the grid menu manager fill its popup before it opens.
            GridMenuManager.BeforePopup(_gvm, e);
        }

        private void DelFilter()
        {
            // The search text is saved before reloading because position changes clear the box
            // through UpdateSearchText. RunFastSearch then restores it and searches again.
            string search = txtSearch.Text;
            _list.View.ClearFilters();
            RefreshData();
            RunFastSearch(search);
        }

        private void SetFilter()
        {
            string search = txtSearch.Text;
            // Reloads only when the filter dialog was accepted, so cancelling leaves the current
            // data and search untouched.
            if (ShowFilter())
            {
                RefreshData();
                RunFastSearch(search);
            }
        }

        private bool ShowFilter()
        {
            try
            {
                if (_formFilter == null)
                {
                    _formFilter = new frmFilter(_ctx);
                    _formFilter.SetLookupRule(_lookupRule);
                }

                // The new filters are copied back only when the dialog accepts the current filters
                // and closes with OK.
                if (_formFilter.SetFilters(_list.View.Filters, _list.View.FilterColumn) && _formFilter.ShowDialog() == DialogResult.OK)
                {
                    _list.View.CopyFilters(_formFilter.GetFilters());

                    return true;
                }
            }
            catch (Exception)
            {
                // A failed dialog is discarded so the next call builds a fresh one.
                if (_formFilter != null)
                {
                    _formFilter.Dispose();
                    _formFilter = null;
                }
                throw;
            }

            return false;
        }

        private void GridSearch()
        {
            try
            {
                if (_formSearch == null)
                {
                    _formSearch = new frmSearch(_ctx);
                    _formSearch.InitGrid(listGrid);
                }

                // The search window is modeless, so a second request brings the existing window to
                // the front instead of opening another.
                if (_formSearch.Visible)
                {
                    _formSearch.Activate();
                }
                else
                {
                    _formSearch.Show();
                }
            }
            catch (Exception)
            {
                if (_formSearch != null)
                {
                    _formSearch.Dispose();
                    _formSearch = null;
                }
                throw;
            }
        }

        private void DelRowBase()
        {
            int prev = RecordCount;

            GridHelper.Delete(listGrid);

            int next = RecordCount;
            // Buttons are recomputed only when the list becomes empty, which disables Delete, Edit
            // and Print. The count text is updated after every delete.
            if (prev != 0 && next == 0)
            {
                UpdateListStatus();
            }

            NotifyStatus(StatusChangeReason.Change);
        }

        protected virtual void EnableToolBarCommand(ToolbarCommand command)
        {
            // This only shows tools and never hides them. Filter shows both the edit and the
            // remove filter tools.
            switch (command)
            {
                case ToolbarCommand.Filter:
                    ultraTB.Tools[TOOL_FltAdd].SharedProps.Visible = true;
                    ultraTB.Tools[TOOL_FltDel].SharedProps.Visible = true;
                    break;

                case ToolbarCommand.SysFilter:
                    ultraTB.Tools[TOOL_FltSys].SharedProps.Visible = true;
                    break;

                case ToolbarCommand.Add:
                    ultraTB.Tools[TOOL_RecAdd].SharedProps.Visible = true;
                    break;

                case ToolbarCommand.Copy:
                    ultraTB.Tools[TOOL_RecCopy].SharedProps.Visible = true;
                    break;

                case ToolbarCommand.Edit:
                    ultraTB.Tools[TOOL_RecEdit].SharedProps.Visible = true;
                    break;

                case ToolbarCommand.Delete:
                    ultraTB.Tools[TOOL_RecDel].SharedProps.Visible = true;
                    break;

                case ToolbarCommand.Save:
                    ultraTB.Tools[TOOL_RecSave].SharedProps.Visible = true;
                    ultraTB.Tools[TOOL_RecUndo].SharedProps.Visible = true;
                    break;

                case ToolbarCommand.Print:
                    ultraTB.Tools[TOOL_PRINT].SharedProps.Visible = true;
                    break;
            }
        }

        protected void ValidateToolBarCommand()
        {
            // Tool bar initialization jerk!
            // you should guarantee first visible command!
            // it cannot be invisible with the initialization sequence
            // that's why designer puts its very nice UI jerk - the "hidden tools" overflow button

            // one line of code can solve this problem quite simple!
            // it doesn't change vary much so why isn't it set by default?
            // quite pleasantry that the grid has no such troubles

            if (!ultraTB.Tools[TOOL_RecEdit].SharedProps.Visible)
            {
                if (ultraTB.Tools[TOOL_RecAdd].SharedProps.Visible)
                {
                    ToolBarMain.Tools[TOOL_RecAdd].InstanceProps.IsFirstInGroup = true;
                }
                else if (ultraTB.Tools[TOOL_RecCopy].SharedProps.Visible)
                {
                    ToolBarMain.Tools[TOOL_RecCopy].InstanceProps.IsFirstInGroup = true;
                }
                else if (ultraTB.Tools[TOOL_RecDel].SharedProps.Visible)
                {
                    ToolBarMain.Tools[TOOL_RecDel].InstanceProps.IsFirstInGroup = true;
                }
            }
        }

        #endregion Toolbar Methods

        #region Quick Search Events & Methods

        private void txtSearch_EditorButtonClick(object sender, Infragistics.Win.UltraWinEditors.EditorButtonEventArgs e)
        {
            // The server-side search runs only for paged loads with non-empty text. The timer is
            // stopped so the pending client-side search does not run against the old page.
            if (string.IsNullOrEmpty(txtSearch.Text) || _loadtype != ListLoadState.Page)
            {
                return;
            }

            string search = txtSearch.Text;
            tmrSearch.Enabled = false;

            try
            {
                ApplySortOrder();

                // Loads rows for the text with the grid's sort applied. When the load succeeds,
                // the counts are refreshed and the saved text is searched again on the client,
                // because the reload may have cleared the box.
                if (_list.Load(txtSearch.Text))
                {
                    DatasetChanged();
                    RunFastSearch(search);
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        private void txtSearch_ValueChanged(object sender, EventArgs e)
        {
            // Empty text cancels a pending search. Text written by RunFastSearch(string) is
            // searched at once. Typing starts the 500 ms timer set in InitializeComponent, so the
            // search runs on Tick.
            if (string.IsNullOrEmpty(txtSearch.Text))
            {
                tmrSearch.Enabled = false;
                return;
            }

            if (_searchNow)
            {
                RunFastSearch();
                return;
            }

            tmrSearch.Enabled = true;
        }

        private void tmrSearch_Tick(object sender, EventArgs e)
        {
            // The timer is switched off before searching, so each start gives exactly one search.
            tmrSearch.Enabled = false;
            RunFastSearch();
        }

        private void RunFastSearch()
        {
            try
            {
                // Search errors are swallowed so typing never brings up dialogs. The finally block
                // always resets both flags, even when the search throws.
                _searchActive = true;
                GridHelper.ActivateRow(listGrid, GridHelper.FindText(listGrid, txtSearch.Text));
            }
            catch
            {
            }
            finally
            {
                _searchActive = false;
                _searchNow = false;
            }
        }

        private void RunFastSearch(string text)
        {
            // Text is written only into an enabled box. Setting _searchNow first makes the
            // ValueChanged it raises search immediately.
            if (!string.IsNullOrEmpty(text) && txtSearch.Enabled)
            {
                // only client-side search
                _searchNow = true;
                txtSearch.Text = text;
            }
        }

        private void UpdateFastSearch()
        {
            UltraGridColumn col = null;

            // The box searches the first sorted column of band 0 and is enabled only when
            // GridHelper allows finding and that column holds strings. For example, sorting by a
            // numeric column disables the box and shows the FRM_LIST_SEARCH2 label.
            if (GridHelper.FindEnabled(listGrid) && listGrid.DisplayLayout.Bands[0].SortedColumns.Count > 0)
            {
                col = listGrid.DisplayLayout.Bands[0].SortedColumns[0];
            }

            if (col != null && col.DataType == typeof(string))
            {
                txtSearch.Enabled = true;
                lblSearch.Text = string.Format(ResAppText.Text("FRM_LIST_SEARCH1"), col.Header.Caption);
            }
            else
            {
                txtSearch.Enabled = false;
                lblSearch.Text = ResAppText.Text("FRM_LIST_SEARCH2");
            }

            UpdateSearchText();
        }

        private void UpdateSearchText()
        {
            // The box is not cleared while a fast search is running, so the search's own row
            // activation keeps its text.
            if (!_searchActive && !string.IsNullOrEmpty(txtSearch.Text))
            {
                txtSearch.Text = string.Empty;
            }
        }

        #endregion Quick Search Events & Methods

        #region Sorting Methods

        private void ApplyListSorting(UltraGridLayout g)
        {
            if (g == null)
            {
                return;
            }

            // With a max-record limit, columns are neither highlighted nor tagged, so
            // BeforeSortChange cancels sorts outside Record mode.
            if (_gvm.Data.RecLimitType == rrListRecLimitType.MaxRec)
            {
                // no need to highlight key and index columns
                return;
            }

            var fc = new Infragistics.Win.Appearance();
            fc.ForeColor = Color.Navy;

            UltraGridBand b = g.Bands[0];
            rrTable table = _list.View.Table;

            string keyColumn = _list.View.KeyColumn;
            UltraGridColumn c;

            // The key column and every indexed field column get a navy header and a Tag: the key
            // column name or the index name. BeforeSortChange, ValidateSortOrder and
            // ApplySortOrder treat a non-null Tag as a column the server can sort. One appearance
            // object is shared by all of them.
            if (!string.IsNullOrEmpty(keyColumn) && b.Columns.Exists(keyColumn))
            {
                c = b.Columns[keyColumn];
                c.Header.Appearance = fc;
                c.Header.Tag = keyColumn;
            }

            if (table.HasIndexes)
            {
                foreach (rrTableIndex idx in table.Indexes.Values)
                {
                    if (b.Columns.Exists(idx.Field))
                    {
                        c = b.Columns[idx.Field];
                        c.Header.Appearance = fc;
                        c.Header.Tag = idx.Name;
                    }
                }
            }
        }

        private bool CheckKeySortOrder()
        {
            bool ascending = false;
            UltraGridBand b = ListGrid.DisplayLayout.Bands[0];

            string keyColumn = _list.View.KeyColumn;
            UltraGridColumn c = !string.IsNullOrEmpty(keyColumn) && b.Columns.Exists(keyColumn) ? b.Columns[keyColumn] : null;

            if (c != null)
            {
                // Despite the variable's name, a descending key sort also counts, as long as the
                // column is not used for grouping.
                ascending = (c.SortIndicator == SortIndicator.Ascending || c.SortIndicator == SortIndicator.Descending) && !c.IsGroupByColumn;
            }

            if (!ascending)
            {
                ascending = InitSortOrder();
            }

            return ascending;
        }

        /// <summary>
        /// Search for keyColumn order or resets sorted and group-by columns for top group band
        /// </summary>
        /// <returns>true - found and applied keyColumn order</returns>
        protected virtual bool InitSortOrder()
        {
            // Resets the sort to the view's key column, ascending.
            return InitSortOrder(_list.View.KeyColumn, true);
        }

        /// <summary>
        /// Search for keyColumn order or resets sorted and group-by columns for top group band
        /// </summary>
        protected bool InitSortOrder(string key, bool ascending)
        {
            UltraGridBand b = ListGrid.DisplayLayout.Bands[0];
            // Grouping is always cleared. If the key column exists, its indicator is written only
            // when it differs, and the method returns true. Otherwise all sorted columns are
            // removed and it returns false.
            b.ClearGroupByColumns();

            UltraGridColumn c = !string.IsNullOrEmpty(key) && b.Columns.Exists(key) ? b.Columns[key] : null;

            if (c != null)
            {
                SortIndicator si = ascending ? SortIndicator.Ascending : SortIndicator.Descending;
                if (c.SortIndicator != si)
                {
                    c.SortIndicator = si;
                }

                return true;
            }
            else
            {
                // reset sort column but without changing sort direction

                if (b.SortedColumns.Count > 0)
                {
                    b.SortedColumns.Clear();
                }

                return false;
            }
        }

        private bool ValidateSortOrder()
        {
            // With a max-record limit any sort is accepted. Otherwise the sort is valid only as
            // one tagged column that is not used for grouping.
            if (_gvm.Data.RecLimitType == rrListRecLimitType.MaxRec)
            {
                // no need to check sort order

                return true;
            }

            UltraGridBand b = ListGrid.DisplayLayout.Bands[0];
            if (b.SortedColumns.Count != 1)
            {
                return false;
            }

            UltraGridColumn c = b.SortedColumns[0];
            if (c.Header.Tag == null || c.IsGroupByColumn)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Populates view data with key column and sort order
        /// Only single column and single direction sorting now is supported
        /// </summary>
        private void ApplySortOrder()
        {
            // With a max-record limit the view is never given a sort. Example: band 0 sorted
            // descending on a tagged "Code" column gives "Code:True". If that equals _sortOrder,
            // nothing is sent. Without a valid column the string is null, and the view gets a null
            // order entry unless _sortOrder was already null.
            if (_gvm.Data.RecLimitType == rrListRecLimitType.MaxRec)
            {
                // no need to apply sort order!
                return;
            }

            UltraGridBand b = ListGrid.DisplayLayout.Bands[0];

            string newSort = null;

            string newKey = null;
            bool newDir = false;

            if (b.SortedColumns.Count == 1)
            {
                UltraGridColumn c = b.SortedColumns[0];
                if (c.Header.Tag != null && !c.IsGroupByColumn)
                {
                    newKey = c.Key;
                    newDir = c.SortIndicator == SortIndicator.Descending;
                    newSort = string.Format("{0}:{1}", newKey, newDir);
                }
            }

            if (_sortOrder == newSort)
            {
                return;
            }

            rrQueryOrderEntry se = null;
            if (!string.IsNullOrEmpty(newKey))
            {
                se = new rrQueryOrderEntry(newKey, newDir);
            }

            _list.View.ApplySortOrder(se);

            _sortOrder = newSort;
        }

        #endregion Sorting Methods

        public static string FilterCaption(string caption, string code, string name)
        {
            // Example: ("Group", "A1", "Main") gives "Group: A1 - Main".
            return string.Format("{0}: {1} - {2}", caption, code, name);
        }

        #region Control Click

        private void cmdCancel_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
        }

        #endregion
    }
}
