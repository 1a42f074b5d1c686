/*
 * Wraps an Infragistics UltraGrid in a user control that binds like a grid through DataSource and
 * DataMember, builds the grid's look and behaviour in code, and re-raises selected grid events
 * with this control as sender. Each forwarding handler catches exceptions and passes them to
 * Dialog.HandleError, so a failing subscriber is reported instead of escaping from the grid's
 * event. CreateManager must run before Config is read or the grid menu is used; it attaches a
 * GridViewManager that applies saved layout and settings whenever the grid initializes its layout.
 * Without a manager, layout initialization applies only SortOrder through GridHelper, and in both
 * cases only when InitializeLayout has a subscriber. EnableUpdate switches the grid between
 * editable cells and a read-only, row-selecting list.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using System.IO;
using Infragistics.Win;
using Infragistics.Win.UltraWinToolbars;
using DRADETO.Welvodor.Common;
using Infragistics.Win.Misc;

namespace DRADETO.Welvodor.Forms
{
    [ComplexBindingProperties("DataSource", "DataMember")]
    public partial class RrAdvGrid : UserControl
    {
        /// <summary>
        /// Set only by CreateManager and null until then, so Config and the menu handlers depend on
        /// CreateManager having run first.
        /// </summary>
        private GridViewManager _gvm;
        /// <summary>
        /// When true, KeyDown on the grid is handed to GridHelper.ActiveCellKeyDown; false by
        /// default, so the grid's own key handling stands.
        /// </summary>
        private bool _keyNavigation = false;
        /// <summary>
        /// Sort specification handed unchanged to GridHelper.InitSort by InitSortOrder; null by
        /// default.
        /// </summary>
        private string _sortOrder = null;

        public RrAdvGrid()
        {
            // Creates the grid, sets its layout and subscribes the handlers here, so every
            // instance has them before any data is bound.
            this.InitializeControl();
        }

        /// <summary>
        /// Property changes sit between BeginInit/EndInit on the grid and
        /// SuspendLayout/ResumeLayout on the control, so they are applied as one batch; the grid is
        /// then docked to fill the control.
        /// </summary>
        private void InitializeControl()
        {
            this.uGrid = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ((System.ComponentModel.ISupportInitialize)(this.uGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // uGrid
            // 
            this.uGrid.DisplayLayout.Appearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.SystemColors.Window, BorderColor = System.Drawing.SystemColors.InactiveCaption };
            this.uGrid.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uGrid.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.uGrid.DisplayLayout.GroupByBox.Appearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.SystemColors.ActiveBorder, BackColor2 = System.Drawing.SystemColors.ControlDark, BackGradientStyle = Infragistics.Win.GradientStyle.Vertical, BorderColor = System.Drawing.SystemColors.Window };
            this.uGrid.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.uGrid.DisplayLayout.GroupByBox.BandLabelAppearance = new Infragistics.Win.Appearance() { ForeColor = System.Drawing.SystemColors.GrayText };
            this.uGrid.DisplayLayout.GroupByBox.PromptAppearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.SystemColors.ControlLightLight, BackColor2 = System.Drawing.SystemColors.Control, BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal, ForeColor = System.Drawing.SystemColors.GrayText };
            // The group-by box is hidden even though ViewStyleBand is OutlookGroupBy, so users
            // cannot drag columns into it; CreateManager also leaves Grouping out of the settings
            // features.
            this.uGrid.DisplayLayout.GroupByBox.Hidden = true;
            this.uGrid.DisplayLayout.MaxColScrollRegions = 1;
            this.uGrid.DisplayLayout.MaxRowScrollRegions = 1;
            this.uGrid.DisplayLayout.Override.AllowRowFiltering = Infragistics.Win.DefaultableBoolean.False;
            // Copying selected rows to the clipboard includes the column headers.
            this.uGrid.DisplayLayout.Override.AllowMultiCellOperations = Infragistics.Win.UltraWinGrid.AllowMultiCellOperation.CopyWithHeaders;
            this.uGrid.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uGrid.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.uGrid.DisplayLayout.Override.CardAreaAppearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.SystemColors.Window };
            this.uGrid.DisplayLayout.Override.CellAppearance = new Infragistics.Win.Appearance() { BorderColor = System.Drawing.Color.Silver, TextTrimming = Infragistics.Win.TextTrimming.EllipsisCharacter };
            this.uGrid.DisplayLayout.Override.CellPadding = 0;
            this.uGrid.DisplayLayout.Override.GroupByRowAppearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.SystemColors.Control, BackColor2 = System.Drawing.SystemColors.ControlDark, BackGradientAlignment = Infragistics.Win.GradientAlignment.Element, BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal, BorderColor = System.Drawing.SystemColors.Window };
            // Clicking a header sorts by that one column only, replacing any previous sort.
            this.uGrid.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
            this.uGrid.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            this.uGrid.DisplayLayout.Override.RowAppearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.SystemColors.Window, BorderColor = System.Drawing.Color.Silver };
            // The template add-row and a row being added share the same pale tint, which sets them
            // apart from the window colour used for ordinary rows.
            this.uGrid.DisplayLayout.Override.TemplateAddRowAppearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.Color.FromArgb(245, 250, 255) };
            this.uGrid.DisplayLayout.Override.AddRowAppearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.Color.FromArgb(245, 250, 255) };
            this.uGrid.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.uGrid.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.uGrid.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.uGrid.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            // Together with the header button indicator set below, this lets users pin columns so
            // they stay in view while scrolling sideways.
            this.uGrid.DisplayLayout.UseFixedHeaders = true;
            this.uGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uGrid.Location = new System.Drawing.Point(0, 0);
            this.uGrid.Name = "uGrid";
            this.uGrid.TabIndex = 0;
            // Edits reach the data source when the active row changes, not after each cell;
            // ValidateData calls UpdateData to push pending edits earlier.
            this.uGrid.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnRowChange;
            // Filtering uses a filter row with clear buttons on the row and on each cell, and
            // operands are typed with each column's own editor.
            this.uGrid.DisplayLayout.Override.FilterUIType = Infragistics.Win.UltraWinGrid.FilterUIType.FilterRow;
            this.uGrid.DisplayLayout.Override.FilterClearButtonLocation = Infragistics.Win.UltraWinGrid.FilterClearButtonLocation.RowAndCell;
            this.uGrid.DisplayLayout.Override.FilterOperandStyle = Infragistics.Win.UltraWinGrid.FilterOperandStyle.UseColumnEditor;
            this.uGrid.DisplayLayout.Override.FixedHeaderIndicator = Infragistics.Win.UltraWinGrid.FixedHeaderIndicator.Button;
            // Row selectors are shown; DataErrorInfo later changes their width.
            this.uGrid.DisplayLayout.Override.RowSelectors = Infragistics.Win.DefaultableBoolean.True;
            this.uGrid.DisplayLayout.Override.RowSizing = Infragistics.Win.UltraWinGrid.RowSizing.Fixed;
            // Only whole rows can be selected, with extended (Shift/Ctrl) selection; single cells
            // and columns cannot be selected.
            this.uGrid.DisplayLayout.Override.SelectTypeRow = Infragistics.Win.UltraWinGrid.SelectType.Extended;
            this.uGrid.DisplayLayout.Override.SelectTypeCell = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.uGrid.DisplayLayout.Override.SelectTypeCol = Infragistics.Win.UltraWinGrid.SelectType.None;
            this.uGrid.DisplayLayout.Override.WrapHeaderText = Infragistics.Win.DefaultableBoolean.True;
            // If a row update is cancelled, the edited values and the active row are kept instead
            // of being reverted.
            this.uGrid.RowUpdateCancelAction = RowUpdateCancelAction.RetainDataAndActivation;
            this.uGrid.DrawFilter = new NoFocusRectDrawFilter();
            // The AfterRowUpdate, filter drop-down and Error handlers act inside the control; most
            // handlers subscribed below forward to this control's public events.
            this.uGrid.AfterRowUpdate += new Infragistics.Win.UltraWinGrid.RowEventHandler(listGrid_AfterRowUpdate);
            this.uGrid.BeforeRowFilterDropDownPopulate += new Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownPopulateEventHandler(listGrid_BeforeRowFilterDropDownPopulate);
            this.uGrid.Error += new Infragistics.Win.UltraWinGrid.ErrorEventHandler(listGrid_Error);
            // 
            // uGrid
            // 
            this.uGrid.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.listGrid_InitializeLayout);
            this.uGrid.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.listGrid_ClickCellButton);
            this.uGrid.KeyDown += new KeyEventHandler(listGrid_KeyDown);
            this.uGrid.BeforeCellUpdate += new Infragistics.Win.UltraWinGrid.BeforeCellUpdateEventHandler(this.uGrid_BeforeCellUpdate);
            this.uGrid.BeforeExitEditMode += new Infragistics.Win.UltraWinGrid.BeforeExitEditModeEventHandler(this.uGrid_BeforeExitEditMode);
            this.uGrid.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uGrid_AfterCellUpdate);
            this.uGrid.CellListSelect += new Infragistics.Win.UltraWinGrid.CellEventHandler(uGrid_CellListSelect);
            this.uGrid.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.uGrid_CellChange);
            // 
            // RrAdvGrid
            // 
            this.uGrid.ClickCell += new ClickCellEventHandler(uGrid_ClickCell);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.uGrid);
            this.Name = "RrAdvGrid";
            this.Size = new System.Drawing.Size(460, 239);
            ((System.ComponentModel.ISupportInitialize)(this.uGrid)).EndInit();
            // Resumes without forcing an immediate layout pass; the docked grid is laid out on the
            // next normal pass.
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Both modes turn off adding and deleting rows in the grid, so new rows and deletions must
        /// come through the data source (see DeleteRows). All changes are batched between BeginInit
        /// and EndInit on the grid.
        /// </summary>
        public void EnableUpdate(bool enable)
        {
            ((System.ComponentModel.ISupportInitialize)(this.uGrid)).BeginInit();

            if (enable)
            {
                // Null appearances let the active cell and row fall back to the grid's default
                // look while editing.
                this.uGrid.DisplayLayout.Override.ActiveCellAppearance = null;
                this.uGrid.DisplayLayout.Override.ActiveRowAppearance = null;
                this.uGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
                // Clicking a cell enters edit mode with its text selected, and Tab moves from cell
                // to cell instead of leaving the grid.
                this.uGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.True;
                this.uGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextCell;
            }
            else
            {
                // Read-only: the active row shows in system highlight colours while the active
                // cell keeps window colours, a click selects the whole row, and Tab moves focus to
                // the next control.
                this.uGrid.DisplayLayout.Override.ActiveCellAppearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.SystemColors.Window, ForeColor = System.Drawing.SystemColors.ControlText };
                this.uGrid.DisplayLayout.Override.ActiveRowAppearance = new Infragistics.Win.Appearance() { BackColor = System.Drawing.SystemColors.Highlight, ForeColor = System.Drawing.SystemColors.HighlightText };
                this.uGrid.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
                this.uGrid.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
                this.uGrid.DisplayLayout.TabNavigation = Infragistics.Win.UltraWinGrid.TabNavigation.NextControl;
            }
            this.uGrid.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.uGrid.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            
            ((System.ComponentModel.ISupportInitialize)(this.uGrid)).EndInit();
        }

        /// <summary>
        /// Raised from the grid's InitializeLayout with this control as sender, before the manager
        /// applies its layout; without a subscriber that layout step does not run at all.
        /// </summary>
        public event InitializeLayoutEventHandler InitializeLayout;

        /// <summary>
        /// Raised when the GridViewManager reports a layout change, with arguments built from the
        /// current DisplayLayout, so one handler can serve both this and InitializeLayout.
        /// </summary>
        public event InitializeLayoutEventHandler RefreshLayout;

        public event CellEventHandler ClickCellButton;

        public event BeforeCellUpdateEventHandler BeforeCellUpdate;

        /// <summary>
        /// Forwards the grid's BeforeExitEditMode; the args object is passed through unchanged, so
        /// a handler that sets Cancel affects the grid.
        /// </summary>
        public event BeforeExitEditModeEventHandler BeforeExitMode;

        public event CellEventHandler CellChange;

        /// <summary>
        /// Raised when a value is picked from a cell's drop-down list, from the grid's
        /// CellListSelect.
        /// </summary>
        public event CellEventHandler CellListChange;

        public event CellEventHandler AfterCellUpdate;

        public event ClickCellEventHandler ClickCell;

        #region Properties

        /// <summary>
        /// Gives callers the inner UltraGrid for features not wrapped here; hidden from the
        /// property window.
        /// </summary>
        [Browsable(false)]
        public UltraGrid Grid
        {
            get { return this.uGrid; }
        }

        /// <summary>
        /// Settings data owned by the GridViewManager; reading it before CreateManager dereferences
        /// a null manager.
        /// </summary>
        [Browsable(false)]
        public rrListDataExt Config
        {
            get { return this._gvm.Data; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public bool KeyNavigation
        {
            get { return this._keyNavigation; }
            set { this._keyNavigation = value; }
        }

        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string SortOrder
        {
            get { return this._sortOrder; }
            set { _sortOrder = value; }
        }

        /// <summary>
        /// Sets SupportDataErrorInfo on the grid; for None or Default the row selectors go back to
        /// their default width, and for any other value they are set to 32 pixels wide.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public Infragistics.Win.UltraWinGrid.SupportDataErrorInfo DataErrorInfo
        {
            get { return this.uGrid.DisplayLayout.Override.SupportDataErrorInfo; }
            set
            {
                this.uGrid.DisplayLayout.Override.SupportDataErrorInfo = value;
                if (value == Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.None || value == Infragistics.Win.UltraWinGrid.SupportDataErrorInfo.Default)
                {
                    this.uGrid.DisplayLayout.Override.ResetRowSelectorWidth();
                }
                else
                {
                    this.uGrid.DisplayLayout.Override.RowSelectorWidth = 32;
                }
            }
        }

        /// <summary>
        /// DataSource and DataMember pass straight through to the grid; with
        /// ComplexBindingProperties on the class, they let the control be bound like a standard
        /// data grid.
        /// </summary>
        [Category("Data")]
        [AttributeProvider(typeof(System.ComponentModel.IListSource))]
        [RefreshProperties(RefreshProperties.Repaint)]
        public object DataSource
        {
            get { return this.uGrid.DataSource; }
            set { this.uGrid.DataSource = value; }
        }

        [Category("Data")]
        public string DataMember
        {
            get
            {
                return this.uGrid.DataMember;
            }
            set
            {
                this.uGrid.DataMember = value;
            }
        }
        #endregion

        #region Events

        /// <summary>
        /// Commits pending cell or row edits to the data source through UpdateData, but only when
        /// the grid can currently take focus; it always returns true, so the result carries no
        /// validation outcome.
        /// </summary>
        public bool ValidateData()
        {
            if (this.uGrid.CanFocus)
                this.uGrid.UpdateData();
            return true;
        }

        /// <summary>
        /// Layout applied by the grid view manager
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listGrid_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                // Subscribers run first, so they set up columns before the manager applies saved
                // layout, settings and a view reset over them; without a manager only SortOrder is
                // applied.
                if (InitializeLayout != null)
                {
                    InitializeLayout(this, e);

                    if (_gvm != null)
                    {
                        _gvm.ApplyListLayout();
                        _gvm.ApplyListSetting();
                        _gvm.ResetView();
                    }
                    else
                        InitSortOrder();
                }
            }
            catch (Exception err)
            {
                // Any exception from a subscriber or the manager is shown through
                // Dialog.HandleError with this control as owner, so the grid's event itself does
                // not throw.
                Dialog.HandleError(this, err);
            }
        }

        private void listGrid_ClickCellButton(object sender, CellEventArgs e)
        {
            try
            {
                if (ClickCellButton != null)
                {
                    // Forwarded with this control as sender, not the inner grid, so handlers that
                    // need the UltraGrid must use Grid or the cell in the args.
                    ClickCellButton(this, e);
                }
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        private void uGrid_BeforeCellUpdate(object sender, BeforeCellUpdateEventArgs e)
        {
            try
            {
                if (BeforeCellUpdate != null)
                    BeforeCellUpdate(this, e);
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        private void uGrid_AfterCellUpdate(object sender, CellEventArgs e)
        {
            try
            {
                if (AfterCellUpdate != null)
                    AfterCellUpdate(this, e);
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        private void uGrid_CellChange(object sender, CellEventArgs e)
        {
            try
            {
                if (CellChange != null)
                    CellChange(this, e);
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        private void uGrid_BeforeExitEditMode(object sender, BeforeExitEditModeEventArgs e)
        {
            try
            {
                if (BeforeExitMode != null)
                    BeforeExitMode(this, e);
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        private void listGrid_AfterRowUpdate(object sender, RowEventArgs e)
        {
            try
            {
                // Moves the updated row to the position its new values take under the current
                // sort; any exception here is discarded and never shown.
                e.Row.RefreshSortPosition();
            }
            catch (Exception)
            {
            }
        }

        private void listGrid_BeforeRowFilterDropDownPopulate(object sender, Infragistics.Win.UltraWinGrid.BeforeRowFilterDropDownPopulateEventArgs e)
        {
            try
            {
                // For columns whose filter operand is a drop-down list, the first entry of the
                // filter drop-down is removed whether or not the column has its own ValueList; any
                // exception goes to Dialog.HandleError.
                if (e.Column.FilterOperandStyle == FilterOperandStyle.DropDownList)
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
            catch (Exception err) { Dialog.HandleError(this, err); }
        }

        private void listGrid_Error(object sender, Infragistics.Win.UltraWinGrid.ErrorEventArgs e)
        {
            // Grid data and display errors are handled by GridHelper.ErrorHandler, with this
            // control passed along.
            GridHelper.ErrorHandler(this, e);
        }

        private void listGrid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Custom key handling on the active cell runs only when KeyNavigation has been turned
            // on.
            if (this._keyNavigation)
                GridHelper.ActiveCellKeyDown(uGrid, e);
        }
        #endregion

        # region OK
        /// <summary>
        /// Creates the list data for ctx, then a GridViewManager whose callback reapplies
        /// SortOrder, then a toolbar manager whose menu becomes the grid's context menu.
        /// </summary>
        public void CreateManager(IModuleContext ctx, GridLayoutReader reader)
        {
            rrListDataExt data = new rrListDataExt(ctx);
            // Bitwise: every flag in All with the Grouping bit cleared; for example, if All were
            // 0b1111 and Grouping 0b0100, the result would be 0b1011.
            data.SettingsFeature = rrListSettingsFeature.All & ~rrListSettingsFeature.Grouping;

            this._gvm = new GridViewManager(data, this.uGrid, reader, new GridViewHandler(delegate()
            {
                this.InitSortOrder();
            }));
            // Layout changes reported by the manager raise this control's RefreshLayout through
            // gvm_RefreshLayout.
            this._gvm.OnLayoutChange = new GridViewHandler(gvm_RefreshLayout);
            
            UltraToolbarsManager toolbar = new UltraToolbarsManager();
            toolbar.ToolClick += new ToolClickEventHandler(this.ToolBarClick);
            toolbar.BeforeToolDropdown += new BeforeToolDropdownEventHandler(this.ToolBarBeforeDropdown);
            // GridMenuManager builds the menu tools in this toolbar; ToolBarClick and
            // ToolBarBeforeDropdown route clicks and popups back to it together with the view
            // manager.
            GridMenuManager.CreateMenu(toolbar, null);
            toolbar.SetContextMenuUltra(this.uGrid, "GridMenu");
        }
        
        private void ToolBarClick(object sender, ToolClickEventArgs e)
        {
            try
            {
                // Menu actions are carried out by GridMenuManager against the grid's view manager.
                GridMenuManager.ToolbarClicked(_gvm, e);
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        private void ToolBarBeforeDropdown(object sender, BeforeToolDropdownEventArgs e)
        {
            try
            {
                GridMenuManager.BeforePopup(_gvm, e);
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        private void gvm_RefreshLayout()
        {
            try
            {
                if (RefreshLayout != null)
                {
                    // A new args object wraps the live DisplayLayout, so changes that subscribers
                    // make apply straight to the grid.
                    RefreshLayout(this, new InitializeLayoutEventArgs(this.uGrid.DisplayLayout));
                }
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        /// <summary>
        /// Applies SortOrder to the grid layout through GridHelper. It runs on layout
        /// initialization when no manager exists and through the callback that CreateManager gives
        /// the manager.
        /// </summary>
        public void InitSortOrder()
        {
            GridHelper.InitSort(this.uGrid.DisplayLayout, _sortOrder);
        }
        
        /// <summary>
        /// delete rows from the grid (they have already been removed from data source)
        /// </summary>
        public void DeleteRows()
        {
            GridHelper.Delete(this.uGrid);
        }

        public bool ActivateRowByKey(int key, bool sort)
        {
            return GridHelper.ActivateRowByKey(this.uGrid, key, sort);
        }

        /// <summary>
        /// The underlying data object of the active row, as GridHelper.GetDataRowObject returns it.
        /// </summary>
        public object ActiveDataRowObject
        {
            get { return GridHelper.GetDataRowObject(this.uGrid.ActiveRow); }
        }
        #endregion

        private void uGrid_BeforeCellDeactivate(object sender, CancelEventArgs e)
        {

        }

        private void uGrid_AfterCellActivate(object sender, EventArgs e)
        {

        }
        
        private void uGrid_CellListSelect(object sender, CellEventArgs e)
        {
            try
            {
                if (this.CellListChange != null)
                    this.CellListChange(this, e);
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }

        private void uGrid_ClickCell(object sender, ClickCellEventArgs e)
        {
            try
            {
                // Same pattern as the other forwarders: this control as sender, and errors go to
                // Dialog.HandleError.
                if (this.ClickCell != null)
                    this.ClickCell(this, e);
            }
            catch (Exception err)
            {
                Dialog.HandleError(this, err);
            }
        }
    }
}
