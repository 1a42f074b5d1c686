/*
 * Provides a reusable list form that shows a bindable collection in an Infragistics grid, with a
 * shared toolbar, a status bar, a type-ahead search box and a separate search window. Subclasses
 * supply the rows through ListData and hook in by overriding the empty virtual methods. The
 * context constructor wires a GridViewManager to the grid; Init must then run (load settings,
 * initialise, bind) before Open does anything. Most grid, toolbar and binding event handlers wrap
 * their work in try/catch, send errors to Dialog and then call the virtual hooks. Status text goes
 * to StatusChanged subscribers when there are any, otherwise to the form's own status bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
    public class frmBaseListWksh : frmBase, IMDIChild, IParentList, IParentForm
    {
        /// <summary>
        /// Each member is a single bit. EnableToolBarCommand compares against exact values, so
        /// callers pass one command per call.
        /// </summary>
        [Flags]
        protected enum ToolbarCommand
        {
            Open        = 0x00000001,
            Commit      = 0x00000002,
            Clear       = 0x00000004,
            Add         = 0x00000008,
            Copy        = 0x00000010,
            Edit        = 0x00000020,
            Delete      = 0x00000040,
            Save        = 0x00000080,
            Print       = 0x00000100,
            Export      = 0x00000200,
        }

        #region Constants


        // toolbars name
        private const string MAIN_MENU = "MainMenu";
        /// <summary>
        /// These keys index ultraTB.Toolbars, and the tool keys below index ultraTB.Tools. They
        /// must match the names given in InitializeComponent, or the lookups fail.
        /// </summary>
        private const string MAIN_TOOL = "MainToolbar";

        // tool commands
        public const string TOOL_WkshOpen  = "WkshOpen";
        public const string TOOL_WkshCommit = "WkshCommit";
        public const string TOOL_WkshClear = "WkshClear";
        public const string TOOL_Refresh   = "Refresh";
        public const string TOOL_ListFind  = "ListFind";
        public const string TOOL_RecAdd    = "RecAdd";
        public const string TOOL_RecEdit   = "RecEdit";
        public const string TOOL_RecDel    = "RecDel";
        public const string TOOL_RecCopy   = "RecCopy";
        public const string TOOL_RecSave   = "RecSave";
        public const string TOOL_RecUndo   = "RecUndo";
        public const string TOOL_PRINT   = "PRINT";
        public const string TOOL_EXPORT  = "EXPORT";

        #endregion

        #region Events

        /// <summary>
        /// Backing delegate for StatusChanged. NotifyStatus checks it to decide between raising the
        /// event and writing to ultraSB.
        /// </summary>
        private StatusChangeEventHandler statusChanged;
        public event StatusChangeEventHandler StatusChanged
        {
            // Lock-free add: combine onto the delegate that was read, and swap it in only if the
            // field still holds that same delegate. If another thread changed it in between,
            // CompareExchange returns the newer value and the loop retries on top of it, so no
            // subscription is lost.
            add
            {
                StatusChangeEventHandler snapshot;
                StatusChangeEventHandler latest = this.statusChanged;
                do
                {
                    snapshot = latest;
                    latest = System.Threading.Interlocked.CompareExchange<StatusChangeEventHandler>(
                        ref this.statusChanged, (StatusChangeEventHandler)Delegate.Combine(snapshot, value), latest);
                } while (latest != snapshot);
            }
            // Same compare-and-retry loop as add, using Delegate.Remove. A handler that was never
            // added leaves the delegate unchanged.
            remove
            {
                StatusChangeEventHandler snapshot;
                StatusChangeEventHandler latest = this.statusChanged;
                do
                {
                    snapshot = latest;
                    latest = System.Threading.Interlocked.CompareExchange<StatusChangeEventHandler>(
                        ref this.statusChanged, (StatusChangeEventHandler)Delegate.Remove(snapshot, value), latest);
                } while (latest != snapshot);
            }
        }

        #endregion

        #region Protected

        protected WorksheetFormMode Mode;
        protected Panel pnlList1;
        protected Panel pnlList2;
        protected Panel pnlList0;
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraSB;
        frmSearch _formSearch;
        GridViewManager _gvm;
        /// <summary>
        /// Set only at the end of Init. Open refuses to run until then.
        /// </summary>
        bool _inited = false;
        private UltraGrid listGrid;
        private BindingSource listSource;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager ultraTB;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frmBase_Toolbars_Dock_Area_Bottom;
        private System.Windows.Forms.Timer tmrSearch;
        private System.Windows.Forms.Panel pnlSearch;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSearch;
        private System.Windows.Forms.Label lblSearch;
        private System.ComponentModel.IContainer components;
        protected Infragistics.Win.UltraWinToolbars.ButtonTool btnWkshCommit;
        protected Infragistics.Win.UltraWinToolbars.ButtonTool btnWkshClear;
        protected Infragistics.Win.UltraWinToolbars.ButtonTool btnRecAdd;
        protected Infragistics.Win.UltraWinToolbars.ButtonTool btnRecCopy;
        protected Infragistics.Win.UltraWinToolbars.ButtonTool btnRecDel;
        protected Infragistics.Win.UltraWinToolbars.ButtonTool btnRecEdit;
        protected Infragistics.Win.UltraWinToolbars.ButtonTool btnRecPrint;

        #endregion

        #region Private

        /// <summary>
        /// True while RunFastSearch is moving the active row. It stops UpdateSearchText from
        /// clearing the box because of a position change that the search itself caused.
        /// </summary>
        bool _searchActive = false;
        /// <summary>
        /// Makes the next txtSearch change search at once instead of waiting for tmrSearch.
        /// RunFastSearch resets it.
        /// </summary>
        bool _searchNow = false;

        #endregion

        #region Constructors

        /// <summary>
        /// Builds only the designer controls. _gvm stays null here, so members that use it (Init,
        /// layout handling, ListConfig) need the context constructor.
        /// </summary>
        public frmBaseListWksh()
            : base()
        {
            InitializeComponent();
        }
        public frmBaseListWksh(IModuleContext ctx)
            : base(ctx)
        {
            InitializeComponent();

            _lookupRule = ctx.LookupRule;
            // The list configuration object is created per form from the context. GridViewManager
            // reads layouts through GetGridLayout and resets sorting through InitSortOrder, both
            // of which subclasses can override.
            rrListDataExt data = new rrListDataExt( ctx );

            _gvm = new GridViewManager(data, listGrid, new GridLayoutReader(GetGridLayout), new GridViewHandler(InitSortOrder));
            _gvm.SearchBox = pnlSearch;
            _gvm.OnSettingsChange = new GridViewHandler(SettingsChanged);
            _gvm.OnLayoutChange = new GridViewHandler(RefreshLayout);

            // These settings run after InitializeComponent and replace some designer values: the
            // header click sorts a single column instead of several, and row selectors are turned
            // on.
            listGrid.BeginInit();

            this.listGrid.DisplayLayout.ViewStyle = ViewStyle.SingleBand;
            this.listGrid.DisplayLayout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
            this.listGrid.DisplayLayout.TabNavigation = TabNavigation.NextCell;
            this.listGrid.DisplayLayout.UseFixedHeaders = true;
            
            this.listGrid.DisplayLayout.Override.AllowMultiCellOperations = AllowMultiCellOperation.CopyWithHeaders;
            this.listGrid.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortSingle;
            this.listGrid.DisplayLayout.Override.RowSelectors = DefaultableBoolean.True;
            this.listGrid.DisplayLayout.Override.SelectTypeCell = SelectType.None;
            this.listGrid.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            this.listGrid.DisplayLayout.Override.SelectTypeRow = SelectType.Extended;
            this.listGrid.DisplayLayout.Override.RowSizing = RowSizing.Fixed;
            this.listGrid.DisplayLayout.Override.FilterUIType = FilterUIType.FilterRow;
            this.listGrid.DisplayLayout.Override.FilterClearButtonLocation = FilterClearButtonLocation.RowAndCell;
            this.listGrid.DisplayLayout.Override.FilterOperandStyle = FilterOperandStyle.Combo;
            this.listGrid.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            this.listGrid.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.listGrid.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.True;
            this.listGrid.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.listGrid.DisplayLayout.Override.WrapHeaderText = DefaultableBoolean.True;

            // Edits are written back when the user leaves a row. A cancelled row update keeps the
            // typed values and the active row, so the user can correct them.
            ListGrid.UpdateMode = UpdateMode.OnRowChange;
            ListGrid.RowUpdateCancelAction = Infragistics.Win.UltraWinGrid.RowUpdateCancelAction.RetainDataAndActivation;
            listGrid.EndInit();

            listGrid.DrawFilter = new NoFocusRectDrawFilter();

            // Adds the grid menu tools to the toolbar manager and attaches the "GridMenu" popup as
            // the grid's right-click menu.
            GridMenuManager.CreateMenu(ToolBar, ToolBarMain);
            ToolBar.SetContextMenuUltra(listGrid, "GridMenu");

            // Caches the buttons whose Enabled state UpdateListStatus switches with the record
            // count. A tool key missing from ultraTB.Tools would fail here, at construction time.
            btnWkshCommit = (ButtonTool)ultraTB.Tools[TOOL_WkshCommit];
            btnWkshClear = (ButtonTool)ultraTB.Tools[TOOL_WkshClear];
            btnRecAdd = (ButtonTool)ultraTB.Tools[TOOL_RecAdd];
            btnRecCopy = (ButtonTool)ultraTB.Tools[TOOL_RecCopy];
            btnRecDel = (ButtonTool)ultraTB.Tools[TOOL_RecDel];
            btnRecEdit = (ButtonTool)ultraTB.Tools[TOOL_RecEdit];
            btnRecPrint = (ButtonTool)ultraTB.Tools[TOOL_PRINT];

            txtSearch.ButtonsRight[0].Appearance.Image = ImageAppCore.Lookup;
        }

        #endregion

        #region Event Handlers

        private void listGrid_BeforeSortChange(object sender, BeforeSortChangeEventArgs e)
        {
            // Sorting runs synchronously, so AfterSortChange comes only after the rows are
            // reordered. That is where the wait cursor is reset and the search box is re-evaluated
            // for the new first sort column.
            listGrid.Cursor = Cursors.WaitCursor;
            e.ProcessMode = ProcessMode.Synchronous;
        }

        private void listGrid_AfterSortChange(object sender, BandEventArgs e)
        {
            UpdateFastSearch();
            listGrid.Cursor = Cursors.Default;
        }

        private void listGrid_AfterRowActivate(object sender, System.EventArgs e)
        {
            try { DataRowActivated(); }
            catch (Exception x) { Dialog.HandleError(this, x); }
        }

        private void listGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // The grid can raise InitializeLayout before a subclass has data. Without rows there
            // is nothing to lay out.
            if (ListData == null) return;
            try
            {
                // Order matters: the subclass layout comes first, then the stored list layout, the
                // settings and a view reset from the GridViewManager. Fast search is refreshed
                // last because the sort may have changed.
                LayoutGrid(e.Layout);
                _gvm.ApplyListLayout();
                _gvm.ApplyListSetting();
                _gvm.ResetView();
                UpdateFastSearch();
            }
            catch(Exception x) { Dialog.HandleError(this, x); }
        }

        private void listGrid_BeforeRowFilterDropDownPopulate(object sender, BeforeRowFilterDropDownPopulateEventArgs e)
        {
            try
            {
                // For columns whose filter operand is typed in, the first entry of the filter
                // dropdown is dropped before the list appears.
                if (e.Column.FilterOperandStyle == FilterOperandStyle.Edit)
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
            catch(Exception x) { Dialog.HandleError(this, x); }
        }

        private void listGrid_DoubleClickRow(object sender, DoubleClickRowEventArgs e)
        {
            try
            {
                // Group-by and other non-data rows are ignored, so only real records reach
                // RowDoubleClicked.
                if (e.Row != null && e.Row.IsDataRow)
                    RowDoubleClicked();
            }
            catch(Exception x) { Dialog.HandleError(this, x); }
        }

        private void listGrid_KeyDown(object sender, KeyEventArgs e)
        {
            GridHelper.ActiveCellKeyDown(ListGrid, e, true);
        }

        private void listGrid_Error(object sender, ErrorEventArgs e)
        {
            GridHelper.ErrorHandler( this, e );
        }

        #region Toolbar handling

        private void ultraTB_ToolClick(object sender, ToolClickEventArgs e)
        {
            // CancelException ends a command silently. A ValidationException shows only its
            // message. Any other exception goes to the error dialog.
            try { ToolbarClicked(e); }
            catch (CancelException) { }
            catch (ValidationException x) { Dialog.HandleValidation( x.Message ); }
            catch (Exception x) { Dialog.HandleError(this, x); }
        }

        private void ultraTB_ToolValueChanged(object sender, ToolEventArgs e)
        {
            try { ToolbarValueChanged(e); }
            catch (CancelException) { }
            catch (ValidationException x) { Dialog.HandleValidation(x.Message); }
            catch (Exception x) { Dialog.HandleError(this, x); }
        }

        private void ultraTB_BeforeToolDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            try { BeforeToolDropdown(e); }
            catch (CancelException) { }
            catch (Exception x) { Dialog.HandleError(this, x); }
        }

        #endregion

        #region lookupsource

        private void listSource_PositionChanged(object sender, EventArgs e)
        {
            try
            {
                // UpdateSearchText runs first, so moving rows by any means other than fast search
                // empties the search box.
                UpdateSearchText();
                PositionChanged();
                // A negative position means no current item, for example an empty list.
                // DataRowActivated is also called then, so subclasses hear about the no-row state.
                if (listSource.Position < 0)
                    DataRowActivated();
            }
            catch (Exception x) { Dialog.HandleError(this, x); }
        }

        #endregion

        #endregion

        #region Public

        public void Init()
        {
            // FormID and ListData must be supplied by the subclass before Init. ListData is null
            // in this base class, so an un-overridden form always fails here.
            if (_ctx == null || FormID == 0 || ListData == null)
                throw new Exception(ResAppText.Text("ERR_INVALID_FORM", this.Name));

            // LoadSetting loads the list configuration for FormID; InitForm and BindForm are
            // subclass hooks. The data is bound last, so grid layout happens with the
            // configuration already loaded.
            LoadSetting();
            InitForm();
            BindForm();

            _inited = true;
        }

        public bool Open(string param)
        {
            // Returns false without error before Init. Exceptions from OpenWorksheet are shown to
            // the user and also yield false.
            if (!_inited) return false;

            bool ret = false;
            try { ret = OpenWorksheet(param); }
            catch (Exception x) { Dialog.HandleError(this, x); }
            return ret;
        }

        public bool FindByID(int ID)
        {
            return FindByID(ID, false);
        }

        public bool FindByID(int ID, bool sort)
        {
            // ID 0 is treated as no record and never searched.
            if (ID == 0) return false;
            return GridHelper.ActivateRowByKey(listGrid, ID, sort);
        }

        //-- Form events --
        public virtual void ActivateChild()
        {
            // Raises a Load status, so the host shows the current record count when this child is
            // activated.
            NotifyStatus(StatusChangeReason.Load);
        }
        public virtual void FormMessageReceived(object sender, FormMessageEventArgs e) { }
        public void SendFormMessage(FormMessageEventArgs e)
        {
            frmBaseMDI mdi = MdiParent as frmBaseMDI;
            // Messages are routed through the MDI parent only when it is a frmBaseMDI. A
            // standalone form drops them.
            if (mdi != null)  mdi.SendFormMessage( this, e );
        }

        //-- Record Selector --
        public int Navigate(int action, int current, int param)
        {
            // Returns 0 when there is nothing to navigate. Callers treat 0 as "no record".
            if (this.RecordCount == 0 || ListGrid.ActiveRow == null)
                return 0;

            int ret = 0;
            try
            {
                UltraGridRow newRow = ListGrid.ActiveRow;
                // The row moves only if the caller's current key still matches the active row.
                // Otherwise, or for None, the active row is re-activated as is, and its key is
                // returned, which resynchronises the caller.
                if (action != (int)RecNavAction.None && GridHelper.GetDataRowKey(newRow) == current)
                    switch (action)
                    {
                        case (int)RecNavAction.First:
                            newRow = ListGrid.ActiveRow.GetSibling(SiblingRow.First, true);
                            break;
                        case (int)RecNavAction.Last:                                
                            newRow = ListGrid.ActiveRow.GetSibling(SiblingRow.Last, true);
                            break;
                        case (int)RecNavAction.Previous:
                            newRow = ListGrid.ActiveRow.GetSibling(SiblingRow.Previous, true);
                            break;
                        case (int)RecNavAction.Next:
                            newRow = ListGrid.ActiveRow.GetSibling(SiblingRow.Next, true);
                            break;
                    }

                // GetSibling returns null at the ends of the list, for example Next on the last
                // row, so navigation stops with 0.
                if (newRow == null) return 0;

                // Selection is cleared and the row's sort position refreshed before activating it,
                // so a row edited through the record selector moves to its sorted place and stays
                // the only highlighted row.
                ListGrid.Selected.Rows.Clear();
                newRow.RefreshSortPosition();
                newRow.Activate();
                ret = GridHelper.GetDataRowKey(ListGrid.ActiveRow);
            }
            catch (Exception x) { Dialog.HandleError(this, x); }

            return ret;
        }

        public void SynchRecord( int ID, int param)
        {
            // Passes sort=true so the row's sort position is refreshed when it is activated.
            FindByID(ID, true);
        }

        #endregion

        #region Protected accessors

        protected int RecordCount
        {
            get { return ListData.Count; }
        }
        protected int ActiveDataRowIndex
        {
            get { return GridHelper.GetDataRowIndex(listGrid.ActiveRow); }
        }
        protected object ActiveDataRowObject
        {
            get { return GridHelper.GetDataRowObject(listGrid.ActiveRow); }
        }

        protected UltraGrid ListGrid
        {
            get { return listGrid; }
        }
        protected BindingSource ListSource
        {
            get { return listSource; }
        }
        protected rrListDataExt ListConfig
        {
            // Cast is valid because the constructor always gives GridViewManager an rrListDataExt.
            get { return (rrListDataExt)_gvm.Data; }
        }
        protected GridViewManager ListViewManager
        {
            get { return _gvm; }
        }
        protected UltraToolbarsManager ToolBar
        {
            get { return ultraTB; }
        }
        protected UltraToolbar ToolBarMain
        {
            get { return ultraTB.Toolbars[MAIN_TOOL]; }
        }
        protected UltraToolbar ToolBarMenu
        {
            get { return ultraTB.Toolbars[MAIN_MENU]; }
        }

        #endregion

        #region Protected

        protected override void FormLoaded()
        {
            // The status bar is shown only when the form is not an MDI child; inside an MDI parent
            // the status goes out through StatusChanged.
            this.ultraSB.Visible = (this.MdiParent == null);

            if (_ctx != null)
                FormIniFile.RestoreLocationSize(this, _ctx.Settings, FormKey);
        }

        protected override void FormUnloaded()
        {
            // The search window is owned by this form, so it is unloaded and disposed with it.
            if( _formSearch != null )
            {
                _formSearch.Unload();
                _formSearch.Dispose();
                _formSearch = null;
            }

            if( _ctx != null)
                FormIniFile.SaveLocationSize(this, _ctx.Settings, FormKey);
        }

        protected virtual void LoadSetting()
        {
            // Loads the list configuration keyed by FormID. Overrides must keep this call or the
            // grid manager has no settings.
            _gvm.Data.Load(FormID);
        }
        protected virtual void InitForm()
        {
        }

        protected virtual void BindForm()
        {
            // Setting the DataSource makes the grid build its layout, which triggers
            // listGrid_InitializeLayout.
            listSource.DataSource = ListData;
        }

        // Virtual Accessors
        protected virtual IBindingList ListData
        {
            // Subclasses must return their collection. Null blocks Init and grid layout.
            get { return null; }
        }

        // virtual for shared toolbar handling
        protected virtual bool OpenWorksheet(string param)
        {
            return false;
        }
        protected virtual void RefreshLayout()
        {
        }
        protected virtual void SettingsChanged()
        {
        }
        protected virtual void LayoutGrid(UltraGridLayout layout)
        {
        }
        protected virtual rrListLayout GetGridLayout(int index)
        {
            return null;
        }
        protected virtual void DatasetChanged()
        {
            // Refreshes button states first, so the Load status that follows reflects the new
            // data.
            UpdateListStatus();
            NotifyStatus(StatusChangeReason.Load);
        }
        protected virtual void UpdateListStatus()
        {
            // Every record-dependent button is enabled only while the list has at least one row.
            btnWkshCommit.SharedProps.Enabled = ListData.Count > 0;
            btnWkshClear.SharedProps.Enabled  = ListData.Count > 0;
            btnRecCopy.SharedProps.Enabled = ListData.Count > 0;
            btnRecDel.SharedProps.Enabled  = ListData.Count > 0;
            btnRecEdit.SharedProps.Enabled = ListData.Count > 0;
            btnRecPrint.SharedProps.Enabled = ListData.Count > 0;
        }
        protected virtual void PositionChanged()
        {
        }
        protected virtual void DataRowActivated()
        {
        }
        protected virtual void AddRecord()
        {
        }
        protected virtual void EditRecord()
        {
        }

        // Grid events
        protected virtual void RowDoubleClicked()
        {
            // Double-click edits only on forms that have shown the Edit button through
            // EnableToolBarCommand.
            if (this.btnRecEdit.SharedProps.Visible)
                EditRecord();
        }

        // Notifications
        protected virtual void NotifyStatus(StatusChangeReason reason)
        {
            // With subscribers, only Change and Load reasons carry the record-count text; other
            // reasons are sent with the event's default text. Without subscribers, the first
            // status panel shows the count for those two reasons and is cleared for any other.
            if (statusChanged != null)
            {
                StatusChangeEventArgs e = new StatusChangeEventArgs(reason);
                if (e.Reason == StatusChangeReason.Change || e.Reason == StatusChangeReason.Load)
                    e.Text = string.Format(ResAppText.Text("FRM_LIST_STATUS"), RecordCount);

                statusChanged(this, e);
            }
            else
            {
                switch (reason)
                {
                    case StatusChangeReason.Load:
                    case StatusChangeReason.Change:
                        ultraSB.Panels[0].Text = string.Format( ResAppText.Text("FRM_LIST_STATUS"), RecordCount);
                        break;
                    default:
                        ultraSB.Panels[0].Text = null;
                        break;
                }
            }
        }

        // Toolbar commands
        protected virtual void ToolbarClicked(ToolClickEventArgs e)
        {
            switch (e.Tool.Key)
            {
                // ResetBindings(false) rereads the items but not the schema, so the grid columns
                // stay as laid out.
                case TOOL_Refresh:  listSource.ResetBindings(false); break;
                case TOOL_ListFind: GridSearch(); break;
                case TOOL_RecAdd:  AddRowBase(); break;
                case TOOL_RecEdit: EditRecord(); break;
                case TOOL_RecDel:  DelRowBase(); break;
                // Keys not handled here, including the grid menu tools added in the constructor,
                // go to GridMenuManager with this form's view manager.
                default: GridMenuManager.ToolbarClicked(_gvm, e); break;
            }
        }
        protected virtual void ToolbarValueChanged(ToolEventArgs e)
        {
        }
        protected virtual void BeforeToolDropdown(BeforeToolDropdownEventArgs e)
        {
            GridMenuManager.BeforePopup(_gvm, e);
        }

        // Command handlers
        private void GridSearch()
        {
            try
            {
                // One search window is created on first use, bound to the grid, and reused
                // afterwards.
                if (_formSearch == null)
                {
                    _formSearch = new frmSearch(_ctx);
                    _formSearch.InitGrid(listGrid);
                }

                if (_formSearch.Visible)
                    _formSearch.Activate();
                else
                    _formSearch.Show();
            }
            catch(Exception)
            {
                // If creation or showing fails, the half-built window is dropped so the next Find
                // starts fresh. The error is rethrown to the toolbar click handler.
                if (_formSearch != null)
                {
                    _formSearch.Dispose();
                    _formSearch = null;
                }
                throw;
            }
        }
        private void AddRowBase()
        {
            // Button states change only when the count crosses zero. For example, rc 0 and one
            // record after AddRecord enables Copy, Edit, Delete and the others. A Change status is
            // always sent.
            int rc = this.RecordCount;
            AddRecord();
            if (rc == 0 && this.RecordCount != 0)
                UpdateListStatus();
            NotifyStatus(StatusChangeReason.Change);
        }
        private void DelRowBase()
        {
            // The mirror case: rc 1 and 0 after the delete disables the record buttons.
            int rc = this.RecordCount;
            GridHelper.Delete(listGrid);
            if (rc != 0 && this.RecordCount == 0)
                UpdateListStatus();
            NotifyStatus(StatusChangeReason.Change);
        }

        protected virtual void EnableToolBarCommand(ToolbarCommand command)
        {
            switch (command)
            {
                case ToolbarCommand.Open:           this.ultraTB.Tools[TOOL_WkshOpen].SharedProps.Visible = true; break;
                case ToolbarCommand.Commit:         this.ultraTB.Tools[TOOL_WkshCommit].SharedProps.Visible = true; break;
                case ToolbarCommand.Clear:          this.ultraTB.Tools[TOOL_WkshClear].SharedProps.Visible = true; break;
                case ToolbarCommand.Add:            this.ultraTB.Tools[TOOL_RecAdd].SharedProps.Visible = true; break;
                case ToolbarCommand.Copy:           this.ultraTB.Tools[TOOL_RecCopy].SharedProps.Visible = true; break;
                case ToolbarCommand.Edit:           this.ultraTB.Tools[TOOL_RecEdit].SharedProps.Visible = true; break;
                case ToolbarCommand.Delete:         this.ultraTB.Tools[TOOL_RecDel].SharedProps.Visible = true; break;
                // Save and Undo are shown together as one command.
                case ToolbarCommand.Save:           this.ultraTB.Tools[TOOL_RecSave].SharedProps.Visible = true;
                                                    this.ultraTB.Tools[TOOL_RecUndo].SharedProps.Visible = true; break;
                case ToolbarCommand.Print:          this.ultraTB.Tools[TOOL_PRINT].SharedProps.Visible = true; break;
                case ToolbarCommand.Export:         this.ultraTB.Tools[TOOL_EXPORT].SharedProps.Visible = true; break;
            }
        }
        protected void ValidateToolBarCommand()
        {
            // The designer starts a button group at Edit. When Edit is hidden, the first visible
            // of Add, Copy and Delete takes the group start instead. Call this after the
            // EnableToolBarCommand calls.
            if (!this.ultraTB.Tools[TOOL_RecEdit].SharedProps.Visible)
            {
                if (this.ultraTB.Tools[TOOL_RecAdd].SharedProps.Visible)
                    this.ToolBarMain.Tools[TOOL_RecAdd].InstanceProps.IsFirstInGroup = true;
                else if (this.ultraTB.Tools[TOOL_RecCopy].SharedProps.Visible)
                    this.ToolBarMain.Tools[TOOL_RecCopy].InstanceProps.IsFirstInGroup = true;
                else if (this.ultraTB.Tools[TOOL_RecDel].SharedProps.Visible)
                    this.ToolBarMain.Tools[TOOL_RecDel].InstanceProps.IsFirstInGroup = true;
            }

        }

        #endregion

        #region Fast search

        private void txtSearch_ValueChanged(object sender, EventArgs e)
        {
            // Clearing the box cancels a pending search. Otherwise the search runs at once when
            // _searchNow is set, or after the tmrSearch interval (500 ms in InitializeComponent)
            // so fast typing does not search on every key.
            if (string.IsNullOrEmpty(txtSearch.Text))
                tmrSearch.Enabled = false;
            else if (_searchNow)
                RunFastSearch();
            else
                tmrSearch.Enabled = true;
        }

        private void tmrSearch_Tick(object sender, EventArgs e)
        {
            // The timer is stopped first, so each pause in typing runs exactly one search.
            tmrSearch.Enabled = false;
            RunFastSearch();
        }

        private void RunFastSearch()
        {
            try
            {
                _searchActive = true;
                // Search errors are ignored, and the finally block always resets both flags, so a
                // failed search never leaves the box stuck.
                GridHelper.ActivateRow(listGrid, GridHelper.FindText(listGrid, txtSearch.Text));
            }
            catch { }
            finally
            {
                _searchActive = false;
                _searchNow = false;
            }
        }

        private void RunFastSearch(string text)
        {
            // Sets _searchNow before assigning the text, so the ValueChanged handler searches
            // immediately. A disabled box or empty text does nothing.
            if (!string.IsNullOrEmpty(text) && txtSearch.Enabled)
            {
                _searchNow = true;
                txtSearch.Text = text;
            }
        }

        private void UpdateFastSearch()
        {
            UltraGridColumn col = null;
            // Fast search uses only the first sorted column, and only when GridHelper allows
            // searching this grid.
            if (GridHelper.FindEnabled(listGrid) && listGrid.DisplayLayout.Bands[0].SortedColumns.Count > 0)
                col = listGrid.DisplayLayout.Bands[0].SortedColumns[0];
            
            // Only string columns can be searched. Otherwise the box is disabled and the label
            // shows the generic text.
            if (col != null && col.DataType == typeof(string))
            {
                txtSearch.Enabled = true;
                lblSearch.Text = string.Format(ResAppText.Text("FRM_LIST_SEARCH1"), col.Header.Caption);
            }
            else
            {
                txtSearch.Enabled = false;
                lblSearch.Text = ResAppText.Text( "FRM_LIST_SEARCH2" );
            }
            UpdateSearchText();
        }

        private void UpdateSearchText()
        {
            // Empties a non-empty box unless a fast search is running. Skipping an already empty
            // box avoids raising ValueChanged for nothing.
            if (!_searchActive && !string.IsNullOrEmpty(txtSearch.Text))
                txtSearch.Text = string.Empty;
        }

        #endregion

        #region Init grid sort

        /// <summary>
        /// Default used by GridViewManager: null key, so any sorting is removed.
        /// </summary>
        protected virtual void InitSortOrder()
        {
            InitSortOrder(null, true);
        }

        protected bool InitSortOrder(string key, bool ascending)
        {
            UltraGridBand band = ListGrid.DisplayLayout.Bands[0];
            // Group-by columns are always removed, whatever the key.
            band.ClearGroupByColumns();

            UltraGridColumn col = !string.IsNullOrEmpty(key) && band.Columns.Exists(key) ? band.Columns[key] : null;
            if (col != null)
            {
                SortIndicator newIndicator = ascending ? SortIndicator.Ascending : SortIndicator.Descending;
                // The indicator is set only when it differs, so an already correct sort is not
                // redone. Example: key "Name" with ascending false on an unsorted column sets
                // Descending and returns true.
                if (col.SortIndicator != newIndicator)
                    col.SortIndicator = newIndicator;

                return true;
            }
            else if (band.SortedColumns.Count > 0)
                band.SortedColumns.Clear();

            return false;
        }

        #endregion

        #region Visual Designer

        protected override void Dispose(bool disposing)
        {
            // The components container holds listSource, ultraTB and tmrSearch, so disposing it
            // releases them with the form.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: the search panel and hidden placeholder panels above the
        /// grid, the toolbar manager with all tools, the three-panel status bar, and the 500 ms
        /// search timer. Only Refresh and Find start visible; every other tool is hidden until
        /// EnableToolBarCommand shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel2 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel3 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainMenu = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar MainToolbar = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainToolbar");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolWkshOpen = new Infragistics.Win.UltraWinToolbars.ButtonTool("WkshOpen");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolWkshCommit = new Infragistics.Win.UltraWinToolbars.ButtonTool("WkshCommit");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolWkshClear = new Infragistics.Win.UltraWinToolbars.ButtonTool("WkshClear");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRefresh = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolListFind = new Infragistics.Win.UltraWinToolbars.ButtonTool("ListFind");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRecEdit = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecEdit");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRecAdd = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecAdd");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRecCopy = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecCopy");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRecDel = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecDel");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRecSave = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecSave");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolRecUndo = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecUndo");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolPRINT = new Infragistics.Win.UltraWinToolbars.ButtonTool("PRINT");
            Infragistics.Win.UltraWinToolbars.ButtonTool toolEXPORT = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXPORT");
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool = new Infragistics.Win.UltraWinToolbars.ButtonTool("Refresh");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecAdd");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecEdit");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecDel");
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecCopy");
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("PRINT");
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecSave");
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("RecUndo");
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("ListFind");
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("EXPORT");
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WkshOpen");
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WkshCommit");
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool ultraToolbar1_Tools_ButtonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("WkshClear");
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton("PS");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseListWksh));
            this.pnlList1 = new System.Windows.Forms.Panel();
            this.listGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.listSource = new System.Windows.Forms.BindingSource(this.components);
            this.ultraSB = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.ultraTB = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._frmBase_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frmBase_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.pnlList2 = new System.Windows.Forms.Panel();
            this.pnlList0 = new System.Windows.Forms.Panel();
            this.pnlSearch = new System.Windows.Forms.Panel();
            this.lblSearch = new System.Windows.Forms.Label();
            this.txtSearch = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.tmrSearch = new System.Windows.Forms.Timer(this.components);
            this.pnlList1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTB)).BeginInit();
            this.pnlSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlList1
            // 
            this.pnlList1.Controls.Add(this.listGrid);
            this.pnlList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlList1.Location = new System.Drawing.Point(0, 89);
            this.pnlList1.Name = "pnlList1";
            this.pnlList1.Size = new System.Drawing.Size(392, 185);
            this.pnlList1.TabIndex = 2;
            // 
            // listGrid
            // 
            this.listGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listGrid.DataSource = this.listSource;
            appearance1.BackColor = System.Drawing.SystemColors.Window;
            appearance1.BorderColor = System.Drawing.SystemColors.InactiveCaption;
            this.listGrid.DisplayLayout.Appearance = appearance1;
            this.listGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.listGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance2.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance2.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance2.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance2.BorderColor = System.Drawing.SystemColors.Window;
            this.listGrid.DisplayLayout.GroupByBox.Appearance = appearance2;
            appearance3.ForeColor = System.Drawing.SystemColors.GrayText;
            this.listGrid.DisplayLayout.GroupByBox.BandLabelAppearance = appearance3;
            this.listGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance4.BackColor2 = System.Drawing.SystemColors.Control;
            appearance4.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance4.ForeColor = System.Drawing.SystemColors.GrayText;
            this.listGrid.DisplayLayout.GroupByBox.PromptAppearance = appearance4;
            this.listGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.listGrid.DisplayLayout.MaxRowScrollRegions = 1;
            appearance5.BackColor = System.Drawing.SystemColors.Window;
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.listGrid.DisplayLayout.Override.ActiveCellAppearance = appearance5;
            appearance6.BackColor = System.Drawing.SystemColors.Highlight;
            appearance6.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.listGrid.DisplayLayout.Override.ActiveRowAppearance = appearance6;
            this.listGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.listGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance7.BackColor = System.Drawing.SystemColors.Window;
            this.listGrid.DisplayLayout.Override.CardAreaAppearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Silver;
            appearance8.TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter;
            this.listGrid.DisplayLayout.Override.CellAppearance = appearance8;
            this.listGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.listGrid.DisplayLayout.Override.CellPadding = 0;
            appearance9.BackColor = System.Drawing.SystemColors.Control;
            appearance9.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance9.BackGradientAlignment = Infragistics.Win.GradientAlignment.Element;
            appearance9.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance9.BorderColor = System.Drawing.SystemColors.Window;
            this.listGrid.DisplayLayout.Override.GroupByRowAppearance = appearance9;
            appearance10.TextHAlignAsString = "Left";
            this.listGrid.DisplayLayout.Override.HeaderAppearance = appearance10;
            this.listGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.listGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance11.BackColor = System.Drawing.SystemColors.Window;
            appearance11.BorderColor = System.Drawing.Color.Silver;
            this.listGrid.DisplayLayout.Override.RowAppearance = appearance11;
            this.listGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.False;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLight;
            this.listGrid.DisplayLayout.Override.TemplateAddRowAppearance = appearance12;
            this.listGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.listGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.listGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.listGrid.Location = new System.Drawing.Point(3, 3);
            this.listGrid.Name = "listGrid";
            this.listGrid.Size = new System.Drawing.Size(386, 179);
            this.listGrid.TabIndex = 0;
            this.listGrid.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(this.listGrid_Error);
            this.listGrid.BeforeRowFilterDropDownPopulate += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownPopulateEventHandler(this.listGrid_BeforeRowFilterDropDownPopulate);
            this.listGrid.BeforeSortChange += new Infragistics.Win.UltraWinGrid.BeforeSortChangeEventHandler(this.listGrid_BeforeSortChange);
            this.listGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.listGrid_InitializeLayout);
            this.listGrid.AfterRowActivate += new System.EventHandler(this.listGrid_AfterRowActivate);
            this.listGrid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.listGrid_KeyDown);
            this.listGrid.AfterSortChange += new Infragistics.Win.UltraWinGrid.BandEventHandler(this.listGrid_AfterSortChange);
            this.listGrid.DoubleClickRow += new Infragistics.Win.UltraWinGrid.DoubleClickRowEventHandler(this.listGrid_DoubleClickRow);
            // 
            // listSource
            // 
            this.listSource.PositionChanged += new System.EventHandler(this.listSource_PositionChanged);
            // 
            // ultraSB
            // 
            this.ultraSB.Location = new System.Drawing.Point(0, 286);
            this.ultraSB.Name = "ultraSB";
            ultraStatusPanel1.Key = "RW";
            ultraStatusPanel1.Text = "Entries: ";
            ultraStatusPanel1.Width = 120;
            ultraStatusPanel2.Key = "PG";
            ultraStatusPanel2.Width = 90;
            ultraStatusPanel3.Key = "FL";
            ultraStatusPanel3.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            this.ultraSB.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1,
            ultraStatusPanel2,
            ultraStatusPanel3});
            this.ultraSB.Size = new System.Drawing.Size(392, 20);
            this.ultraSB.TabIndex = 5;
            // 
            // ultraTB
            // 
            this.ultraTB.DesignerFlags = 1;
            this.ultraTB.DockWithinContainer = this;
            this.ultraTB.DockWithinContainerBaseType = typeof(DRADETO.Welvodor.Forms.frmBase);
            this.ultraTB.LockToolbars = true;
            this.ultraTB.RuntimeCustomizationOptions = Infragistics.Win.UltraWinToolbars.RuntimeCustomizationOptions.None;
            this.ultraTB.ShowFullMenusDelay = 500;
            this.ultraTB.ShowShortcutsInToolTips = true;
            this.ultraTB.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            MainMenu.DockedColumn = 0;
            MainMenu.DockedRow = 0;
            MainMenu.Text = "MainMenu";
            MainMenu.Visible = false;
            toolRefresh.InstanceProps.IsFirstInGroup = true;
            toolRecEdit.InstanceProps.IsFirstInGroup = true;
            toolRecSave.InstanceProps.IsFirstInGroup = true;
            toolPRINT.InstanceProps.IsFirstInGroup = true;
            MainToolbar.DockedColumn = 0;
            MainToolbar.DockedRow = 0;
            MainToolbar.NonInheritedTools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            toolWkshOpen,
            toolWkshCommit,
            toolWkshClear,
            toolRefresh,
            toolListFind,
            toolRecEdit,
            toolRecAdd,
            toolRecCopy,
            toolRecDel,
            toolRecSave,
            toolRecUndo,
            toolPRINT,
            toolEXPORT});
            MainToolbar.Text = "MainToolbar";
            this.ultraTB.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            MainMenu,
            MainToolbar});
            this.ultraTB.ToolbarSettings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockBottom = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockLeft = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowDockRight = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowFloating = Infragistics.Win.DefaultableBoolean.False;
            this.ultraTB.ToolbarSettings.AllowHiding = Infragistics.Win.DefaultableBoolean.False;
            ultraToolbar1_Tools_ButtonTool.SharedPropsInternal.Category = "General";
            appearance13.Image = ImageAppCore.Refresh;
            ultraToolbar1_Tools_ButtonTool.SharedPropsInternal.AppearancesSmall.Appearance = appearance13;
            ultraToolbar1_Tools_ButtonTool.SharedPropsInternal.Caption = "Refresh";
            ultraToolbar1_Tools_ButtonTool.SharedPropsInternal.MergeOrder = 3;
            ultraToolbar1_Tools_ButtonTool2.SharedPropsInternal.Category = "Record";
            appearance14.Image = ImageAppCore.RecAdd;
            ultraToolbar1_Tools_ButtonTool2.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            ultraToolbar1_Tools_ButtonTool2.SharedPropsInternal.Caption = "Add";
            ultraToolbar1_Tools_ButtonTool2.SharedPropsInternal.MergeOrder = 5;
            ultraToolbar1_Tools_ButtonTool2.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool3.SharedPropsInternal.Category = "Record";
            appearance15.Image = ImageAppCore.RecEdit;
            ultraToolbar1_Tools_ButtonTool3.SharedPropsInternal.AppearancesSmall.Appearance = appearance15;
            ultraToolbar1_Tools_ButtonTool3.SharedPropsInternal.Caption = "Properties";
            ultraToolbar1_Tools_ButtonTool3.SharedPropsInternal.MergeOrder = 5;
            ultraToolbar1_Tools_ButtonTool3.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool4.SharedPropsInternal.Category = "Record";
            appearance16.Image = ImageAppCore.RecDel;
            ultraToolbar1_Tools_ButtonTool4.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            ultraToolbar1_Tools_ButtonTool4.SharedPropsInternal.Caption = "Delete";
            ultraToolbar1_Tools_ButtonTool4.SharedPropsInternal.MergeOrder = 5;
            ultraToolbar1_Tools_ButtonTool4.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool5.SharedPropsInternal.Category = "Record";
            appearance17.Image = ImageAppCore.RecCopy;
            ultraToolbar1_Tools_ButtonTool5.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            ultraToolbar1_Tools_ButtonTool5.SharedPropsInternal.Caption = "Copy";
            ultraToolbar1_Tools_ButtonTool5.SharedPropsInternal.MergeOrder = 5;
            ultraToolbar1_Tools_ButtonTool5.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool6.SharedPropsInternal.Category = "Other";
            appearance18.Image = ImageAppCore.Print;
            ultraToolbar1_Tools_ButtonTool6.SharedPropsInternal.AppearancesSmall.Appearance = appearance18;
            ultraToolbar1_Tools_ButtonTool6.SharedPropsInternal.Caption = "Print";
            ultraToolbar1_Tools_ButtonTool6.SharedPropsInternal.MergeOrder = 15;
            ultraToolbar1_Tools_ButtonTool6.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool7.SharedPropsInternal.Category = "Record";
            appearance19.Image = ImageAppCore.Save;
            ultraToolbar1_Tools_ButtonTool7.SharedPropsInternal.AppearancesSmall.Appearance = appearance19;
            ultraToolbar1_Tools_ButtonTool7.SharedPropsInternal.Caption = "Save";
            ultraToolbar1_Tools_ButtonTool7.SharedPropsInternal.MergeOrder = 7;
            ultraToolbar1_Tools_ButtonTool7.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlS;
            ultraToolbar1_Tools_ButtonTool7.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool8.SharedPropsInternal.Category = "Record";
            appearance20.Image = ImageAppCore.Undo;
            ultraToolbar1_Tools_ButtonTool8.SharedPropsInternal.AppearancesSmall.Appearance = appearance20;
            ultraToolbar1_Tools_ButtonTool8.SharedPropsInternal.Caption = "Undo";
            ultraToolbar1_Tools_ButtonTool8.SharedPropsInternal.MergeOrder = 7;
            ultraToolbar1_Tools_ButtonTool8.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool9.SharedPropsInternal.Category = "General";
            appearance21.Image = ImageAppCore.ListFind;
            ultraToolbar1_Tools_ButtonTool9.SharedPropsInternal.AppearancesSmall.Appearance = appearance21;
            ultraToolbar1_Tools_ButtonTool9.SharedPropsInternal.Caption = "Find";
            ultraToolbar1_Tools_ButtonTool9.SharedPropsInternal.MergeOrder = 3;
            ultraToolbar1_Tools_ButtonTool9.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlF;
            ultraToolbar1_Tools_ButtonTool10.SharedPropsInternal.Category = "Other";
            appearance22.Image = ImageAppCore.Export;
            ultraToolbar1_Tools_ButtonTool10.SharedPropsInternal.AppearancesSmall.Appearance = appearance22;
            ultraToolbar1_Tools_ButtonTool10.SharedPropsInternal.Caption = "Export";
            ultraToolbar1_Tools_ButtonTool10.SharedPropsInternal.MergeOrder = 15;
            ultraToolbar1_Tools_ButtonTool10.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool11.SharedPropsInternal.Category = "Worksheet";
            appearance23.Image = ImageAppCore.Wizard;
            ultraToolbar1_Tools_ButtonTool11.SharedPropsInternal.AppearancesSmall.Appearance = appearance23;
            ultraToolbar1_Tools_ButtonTool11.SharedPropsInternal.Caption = "Open";
            ultraToolbar1_Tools_ButtonTool11.SharedPropsInternal.MergeOrder = 1;
            ultraToolbar1_Tools_ButtonTool11.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool12.SharedPropsInternal.Category = "Worksheet";
            appearance24.Image = ImageAppCore.Commit;
            ultraToolbar1_Tools_ButtonTool12.SharedPropsInternal.AppearancesSmall.Appearance = appearance24;
            ultraToolbar1_Tools_ButtonTool12.SharedPropsInternal.Caption = "Commit";
            ultraToolbar1_Tools_ButtonTool12.SharedPropsInternal.MergeOrder = 1;
            ultraToolbar1_Tools_ButtonTool12.SharedPropsInternal.Visible = false;
            ultraToolbar1_Tools_ButtonTool13.SharedPropsInternal.Category = "Worksheet";
            appearance25.Image = ImageAppCore.Delete;
            ultraToolbar1_Tools_ButtonTool13.SharedPropsInternal.AppearancesSmall.Appearance = appearance25;
            ultraToolbar1_Tools_ButtonTool13.SharedPropsInternal.Caption = "Clear";
            ultraToolbar1_Tools_ButtonTool13.SharedPropsInternal.MergeOrder = 1;
            ultraToolbar1_Tools_ButtonTool13.SharedPropsInternal.Visible = false;
            this.ultraTB.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            ultraToolbar1_Tools_ButtonTool,
            ultraToolbar1_Tools_ButtonTool2,
            ultraToolbar1_Tools_ButtonTool3,
            ultraToolbar1_Tools_ButtonTool4,
            ultraToolbar1_Tools_ButtonTool5,
            ultraToolbar1_Tools_ButtonTool6,
            ultraToolbar1_Tools_ButtonTool7,
            ultraToolbar1_Tools_ButtonTool8,
            ultraToolbar1_Tools_ButtonTool9,
            ultraToolbar1_Tools_ButtonTool10,
            ultraToolbar1_Tools_ButtonTool11,
            ultraToolbar1_Tools_ButtonTool12,
            ultraToolbar1_Tools_ButtonTool13});
            this.ultraTB.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.ultraTB_ToolClick);
            this.ultraTB.ToolValueChanged += new Infragistics.Win.UltraWinToolbars.ToolEventHandler(this.ultraTB_ToolValueChanged);
            this.ultraTB.BeforeToolDropdown += new Infragistics.Win.UltraWinToolbars.BeforeToolDropdownEventHandler(this.ultraTB_BeforeToolDropdown);
            // 
            // _frmBase_Toolbars_Dock_Area_Left
            // 
            this._frmBase_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frmBase_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 53);
            this._frmBase_Toolbars_Dock_Area_Left.Name = "_frmBase_Toolbars_Dock_Area_Left";
            this._frmBase_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 233);
            this._frmBase_Toolbars_Dock_Area_Left.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Right
            // 
            this._frmBase_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frmBase_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(392, 53);
            this._frmBase_Toolbars_Dock_Area_Right.Name = "_frmBase_Toolbars_Dock_Area_Right";
            this._frmBase_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 233);
            this._frmBase_Toolbars_Dock_Area_Right.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Top
            // 
            this._frmBase_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frmBase_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frmBase_Toolbars_Dock_Area_Top.Name = "_frmBase_Toolbars_Dock_Area_Top";
            this._frmBase_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(392, 53);
            this._frmBase_Toolbars_Dock_Area_Top.ToolbarsManager = this.ultraTB;
            // 
            // _frmBase_Toolbars_Dock_Area_Bottom
            // 
            this._frmBase_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._frmBase_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(158)))), ((int)(((byte)(190)))), ((int)(((byte)(245)))));
            this._frmBase_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frmBase_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._frmBase_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 286);
            this._frmBase_Toolbars_Dock_Area_Bottom.Name = "_frmBase_Toolbars_Dock_Area_Bottom";
            this._frmBase_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(392, 0);
            this._frmBase_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.ultraTB;
            // 
            // pnlList2
            // 
            this.pnlList2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlList2.Location = new System.Drawing.Point(0, 274);
            this.pnlList2.Name = "pnlList2";
            this.pnlList2.Size = new System.Drawing.Size(392, 12);
            this.pnlList2.TabIndex = 3;
            this.pnlList2.Visible = false;
            // 
            // pnlList0
            // 
            this.pnlList0.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlList0.Location = new System.Drawing.Point(0, 53);
            this.pnlList0.Name = "pnlList0";
            this.pnlList0.Size = new System.Drawing.Size(392, 12);
            this.pnlList0.TabIndex = 0;
            this.pnlList0.Visible = false;
            // 
            // pnlSearch
            // 
            this.pnlSearch.Controls.Add(this.lblSearch);
            this.pnlSearch.Controls.Add(this.txtSearch);
            this.pnlSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlSearch.Location = new System.Drawing.Point(0, 65);
            this.pnlSearch.Name = "pnlSearch";
            this.pnlSearch.Size = new System.Drawing.Size(392, 24);
            this.pnlSearch.TabIndex = 1;
            // 
            // lblSearch
            // 
            this.lblSearch.Location = new System.Drawing.Point(4, 7);
            this.lblSearch.Name = "lblSearch";
            this.lblSearch.Size = new System.Drawing.Size(162, 13);
            this.lblSearch.TabIndex = 0;
            this.lblSearch.Text = "&Find:";
            // 
            // txtSearch
            // 
            this.txtSearch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            editorButton1.Key = "PS";
            editorButton1.Visible = false;
            this.txtSearch.ButtonsRight.Add(editorButton1);
            this.txtSearch.Location = new System.Drawing.Point(172, 3);
            this.txtSearch.Name = "txtSearch";
            this.txtSearch.Size = new System.Drawing.Size(216, 21);
            this.txtSearch.TabIndex = 1;
            this.txtSearch.ValueChanged += new System.EventHandler(this.txtSearch_ValueChanged);
            // 
            // tmrSearch
            // 
            this.tmrSearch.Interval = 500;
            this.tmrSearch.Tick += new System.EventHandler(this.tmrSearch_Tick);
            // 
            // frmBaseListWksh
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(392, 306);
            this.Controls.Add(this.pnlList1);
            this.Controls.Add(this.pnlList2);
            this.Controls.Add(this.pnlSearch);
            this.Controls.Add(this.pnlList0);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frmBase_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.ultraSB);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(400, 340);
            this.Name = "frmBaseListWksh";
            this.ShowInTaskbar = false;
            this.Text = "List";
            this.pnlList1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.listSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTB)).EndInit();
            this.pnlSearch.ResumeLayout(false);
            this.pnlSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

       
    }
}
