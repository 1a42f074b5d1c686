/*
 * Builds an Infragistics popup menu named "Grid" with eight buttons, and passes its events to a
 * per-grid manager. The manager applies stored list settings and layouts to an UltraGrid, opens
 * the settings, layout and memorize dialogs, and forwards export, print, reset and filter-refresh
 * requests. The host calls CreateMenu for its toolbars manager, then routes BeforeToolDropdown and
 * ToolClick events through BeforePopup and ToolbarClicked with its GridViewManager. Both return
 * false for tools that are not theirs, so the caller can handle those elsewhere. The manager's
 * data, grid, reader and reload callback are fixed at construction.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinEditors;

namespace DRADETO.Welvodor.Forms
{
    public static class GridMenuManager
    {
        /// <summary>
        /// Key of the popup menu itself; BeforePopup matches on it, while ToolbarClicked ignores it
        /// and returns false.
        /// </summary>
        public const string TOOL_MENU = "GridMenu";
        private const string TOOL_OPTION = "GridOpt";
        private const string TOOL_LAYOUT = "GridView";
        private const string TOOL_SAVE = "GridSave";
        private const string TOOL_EXPORT1 = "GridExport1";
        private const string TOOL_EXPORT2 = "GridExport2";
        private const string TOOL_PRINT = "GridPrint";
        private const string TOOL_SORT = "GridSort";
        private const string TOOL_FILTER = "GridFilt";

        /// <summary>
        /// Returns at once if a tool keyed TOOL_MENU is already registered, so repeated calls on
        /// one manager add nothing; only the menu key is checked, not the button keys.
        /// </summary>
        public static void CreateMenu(UltraToolbarsManager manager, UltraToolbar toolbar)
        {
            // validate
            if (manager.Tools.Exists(TOOL_MENU))
                return;

            // create popup menu
            PopupMenuTool menu = new PopupMenuTool(TOOL_MENU);
            menu.SharedProps.AppearancesSmall.Appearance.Image = ImageAppCore.GridMenu;
            menu.SharedProps.Caption = "Grid";
            menu.SharedProps.DisplayStyle = ToolDisplayStyle.ImageAndText;
            // Sets where this menu is placed when toolbars are merged.
            menu.SharedProps.MergeOrder = 20;

            // create buttons
            ButtonTool buttonOption = new ButtonTool(TOOL_OPTION);
            buttonOption.SharedProps.Caption = "Settings";

            ButtonTool buttonLayout = new ButtonTool(TOOL_LAYOUT);
            buttonLayout.SharedProps.Caption = "Layout";

            ButtonTool buttonSave = new ButtonTool(TOOL_SAVE);
            buttonSave.SharedProps.Caption = "Memorize";

            ButtonTool buttonExport1 = new ButtonTool(TOOL_EXPORT1);
            buttonExport1.SharedProps.Caption = "Export to Excel";

            ButtonTool buttonExport2 = new ButtonTool(TOOL_EXPORT2);
            buttonExport2.SharedProps.Caption = "Export to PDF";

            ButtonTool buttonPrint = new ButtonTool(TOOL_PRINT);
            buttonPrint.SharedProps.Caption = "Print";

            ButtonTool buttonSort = new ButtonTool(TOOL_SORT);
            buttonSort.SharedProps.Caption = "Reset View";

            ButtonTool buttonFilter = new ButtonTool(TOOL_FILTER);
            buttonFilter.SharedProps.Caption = "Refresh Filters";

            // add tools to manager
            manager.Tools.AddRange(new ToolBase[] { menu, buttonOption, buttonLayout, buttonSave,
                buttonExport1, buttonExport2, buttonPrint, buttonSort, buttonFilter });
            menu.Tools.AddRange(new ToolBase[] { buttonOption, buttonLayout, buttonSave,
                buttonExport1, buttonExport2, buttonPrint, buttonSort, buttonFilter });
            // Starts groups at "Export to Excel" and "Reset View", giving three separated groups:
            // settings/layout/memorize, export/export/print, and reset/refresh.
            menu.Tools[TOOL_EXPORT1].InstanceProps.IsFirstInGroup = true;
            menu.Tools[TOOL_SORT].InstanceProps.IsFirstInGroup = true;

            // add to given toolbar
            if (toolbar != null)
            {
                toolbar.Tools.AddTool(TOOL_MENU);
                toolbar.Tools[TOOL_MENU].InstanceProps.IsFirstInGroup = true;
            }
        }

        /// <summary>
        /// Returns true whenever the dropdown is this menu, even when it cancels it. With no
        /// manager the menu does not open at all. Settings, both exports and Print are never
        /// disabled here.
        /// </summary>
        public static bool BeforePopup(GridViewManager manager, BeforeToolDropdownEventArgs e)
        {
            // verify
            if (e.Tool.Key != TOOL_MENU)
                return false;

            PopupMenuTool menu = e.Tool as PopupMenuTool;
            if (manager == null || menu == null)
            {
                e.Cancel = true;
                return true;
            }

            // set state
            menu.Tools[TOOL_LAYOUT].SharedProps.Enabled = manager.LayoutOK;
            menu.Tools[TOOL_SAVE].SharedProps.Enabled = manager.MemorizeOK;
            menu.Tools[TOOL_SORT].SharedProps.Enabled = manager.ResetViewOK;
            menu.Tools[TOOL_FILTER].SharedProps.Enabled = manager.RefreshFiltersOK;
            return true;
        }

        /// <summary>
        /// Returns true for each of the eight button keys even when manager is null; the click is
        /// consumed and nothing runs. Any other key, the menu key included, returns false.
        /// </summary>
        public static bool ToolbarClicked(GridViewManager manager, ToolClickEventArgs e)
        {
            // execute
            switch (e.Tool.Key)
            {
                case TOOL_OPTION:
                    if (manager != null)
                        manager.ShowSettings();
                    break;
                case TOOL_LAYOUT:
                    if (manager != null)
                        manager.ShowLayout();
                    break;
                case TOOL_SAVE:
                    if (manager != null)
                        manager.Memorize();
                    break;
                case TOOL_EXPORT1:
                    if (manager != null)
                        manager.ExportExcel();
                    break;
                case TOOL_EXPORT2:
                    if (manager != null)
                        manager.ExportPDF();
                    break;
                case TOOL_SORT:
                    if (manager != null)
                        manager.ResetView();
                    break;
                case TOOL_FILTER:
                    if (manager != null)
                        manager.RefreshFilters();
                    break;
                case TOOL_PRINT:
                    if (manager != null)
                        manager.Print();
                    break;
                default:
                    return false;
            }

            return true;
        }
    }

    /// <summary>
    /// Binds an rrListDataExt to an UltraGrid: data and grid are required, while the layout reader
    /// and reload callback may be null and disable their features.
    /// </summary>
    public class GridViewManager
    {
        private rrListDataExt _data;
        private UltraGrid _grid;
        /// <summary>
        /// Called with _data.LayoutIndex to supply a layout when the data object has none.
        /// </summary>
        private GridLayoutReader _reader;
        /// <summary>
        /// Invoked by ResetView; whether it is set is what ResetViewOK reports.
        /// </summary>
        private GridViewHandler _loader;

        /// <summary>
        /// Extra switch that hides the group-by box when false, whatever the stored setting; it
        /// takes effect on the next ApplyListSettingGroupBy call.
        /// </summary>
        public bool GroupByOK = true;
        public GridViewHandler OnSettingsChange;
        public GridViewHandler OnLayoutChange;
        /// <summary>
        /// Optional control whose visibility follows the SearchBox setting; ignored when null.
        /// </summary>
        public Control SearchBox;

        public GridViewManager(rrListDataExt data, UltraGrid grid, GridLayoutReader reader, GridViewHandler loader)
        {
            // validate
            if (data == null)
                throw new ArgumentNullException("data");

            if (grid == null)
                throw new ArgumentNullException("grid");

            // initialize
            this._data = data;
            this._grid = grid;
            this._reader = reader;
            this._loader = loader;
        }

        public rrListDataExt Data
        {
            get { return _data; }
        }

        /// <summary>
        /// Each grid option is changed only when its feature is enabled on the data; options for
        /// disabled features are left as they are.
        /// </summary>
        public void ApplyListSetting()
        {
            // check
            if (!_data.SettingsEnabled)
                return;

            // get current layout and settings
            UltraGridLayout layout = _grid.DisplayLayout;
            rrListSettings settings = _data.Settings;
            if (settings == null)
                return;

            // apply setting to layout
            if (_data.IsSettingsFeatureOK(rrListSettingsFeature.AutoFit))
            {
                // For example, AutoFit Last gives ExtendLastColumn, and any value other than All
                // or Last gives None.
                switch (settings.AutoFit)
                {
                    case rrGridAutoFit.All:
                        layout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                        break;
                    case rrGridAutoFit.Last:
                        layout.AutoFitStyle = AutoFitStyle.ExtendLastColumn;
                        break;
                    default:
                        layout.AutoFitStyle = AutoFitStyle.None;
                        break;
                }
            }

            if (_data.IsSettingsFeatureOK(rrListSettingsFeature.Filtering))
                layout.Override.AllowRowFiltering = (settings.Filtering ? DefaultableBoolean.True : DefaultableBoolean.False);

            if (_data.IsSettingsFeatureOK(rrListSettingsFeature.FixHeaders))
                layout.Override.FixedHeaderIndicator = (settings.FixHeaders ? FixedHeaderIndicator.Button : FixedHeaderIndicator.None);

            if (_data.IsSettingsFeatureOK(rrListSettingsFeature.FixRows))
                layout.Override.FixedRowIndicator = (settings.FixRows ? FixedRowIndicator.Button : FixedRowIndicator.None);

            if (_data.IsSettingsFeatureOK(rrListSettingsFeature.Summaries))
                layout.Override.AllowRowSummaries = (settings.Summaries ? AllowRowSummaries.SingleSummaryBasedOnDataType : AllowRowSummaries.False);

            if (_data.IsSettingsFeatureOK(rrListSettingsFeature.SearchBox) && SearchBox != null)
                SearchBox.Visible = settings.SearchBox;

            // Not reached when Settings is null, because of the earlier return; called directly,
            // ApplyListSettingGroupBy hides the box in that case.
            ApplyListSettingGroupBy();
        }

        public void ApplyListSettingGroupBy()
        {
            // check
            if (!_data.SettingsEnabled)
                return;

            if (!_data.IsSettingsFeatureOK(rrListSettingsFeature.GroupBy))
                return;

            // get current layout and settings
            UltraGridLayout layout = _grid.DisplayLayout;
            rrListSettings settings = _data.Settings;

            // apply setting to layout
            layout.GroupByBox.Hidden = (settings == null || !settings.GroupBy || !GroupByOK);
        }

        /// <summary>
        /// Takes the data's own layout when layouts are enabled. The reader is the fallback when
        /// that is off or the layout is null. With neither, it returns without touching the grid or
        /// raising OnLayoutChange.
        /// </summary>
        public void ApplyListLayout()
        {
            // get layout
            rrListLayout layout = null;
            if (_data.LayoutsEnabled)
                layout = _data.Layout;

            if (layout == null && _reader != null)
                layout = _reader(_data.LayoutIndex);

            if (layout == null)
                return;

            // apply layout to grid
            rrListLayoutExt ext = new rrListLayoutExt(layout);
            // The same true flag is used when Memorize captures the layout; ShowLayout uses false
            // both when capturing and applying.
            ext.Apply(_grid.DisplayLayout, true);

            // call handler
            if (OnLayoutChange != null)
                OnLayoutChange();
        }

        /// <summary>
        /// The dialog edits _data. Only OK reapplies the settings to the grid and raises
        /// OnSettingsChange; any other result leaves the grid as it was.
        /// </summary>
        public void ShowSettings()
        {
            // show form dialog
            using (frmListSettings frm = new frmListSettings(_data))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // apply changes
                    ApplyListSetting();

                    // call handler
                    if (OnSettingsChange != null)
                        OnSettingsChange();
                }
            }
        }

        /// <summary>
        /// Captures the grid's current layout, lets the dialog edit that copy, and on OK writes it
        /// back into the same DisplayLayout. Returns without a dialog when layouts are disabled,
        /// matching LayoutOK.
        /// </summary>
        public void ShowLayout()
        {
            // get current layout
            if (!_data.LayoutsEnabled)
                return;

            UltraGridLayout l = _grid.DisplayLayout;
            rrListLayoutExt ext = new rrListLayoutExt(l, false);

            // show form dialog
            using (frmListLayout frm = new frmListLayout(ext))
            {
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // apply changes
                    ext.Apply(l, false);

                    // call handler
                    if (OnLayoutChange != null)
                        OnLayoutChange();
                }
            }
        }

        /// <summary>
        /// On OK, frm.What selects what to save: 0 the grid's layout, 1 the settings, 2 the record
        /// limit. On Abort only 0 and 1 have actions: restore the stored item, then push it to the
        /// grid. Other results do nothing.
        /// </summary>
        public void Memorize()
        {
            // check
            if (!_data.Enabled)
                return;

            // show form dialog
            using (frmListMemorize frm = new frmListMemorize(_data))
            {
                switch (frm.ShowDialog())
                {
                    case DialogResult.OK:
                        // memorize
                        switch (frm.What)
                        {
                            case 0:
                                // Saves the layout as the grid shows it now, not _data.Layout.
                                _data.SaveLayout(new rrListLayoutExt(_grid.DisplayLayout, true).GetData());
                                break;
                            case 1:
                                _data.SaveSettings();
                                break;
                            case 2:
                                _data.SaveRecLimit();
                                break;
                        }
                        break;
                    case DialogResult.Abort:
                        // forget
                        switch (frm.What)
                        {
                            case 0:
                                _data.RestoreLayout();
                                // Re-reads the layout through ApplyListLayout, so the reader
                                // fallback also applies here.
                                ApplyListLayout();
                                break;
                            case 1:
                                _data.RestoreSettings();
                                ApplyListSetting();
                                break;
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Does nothing without a loader; ResetViewOK then disables the menu item.
        /// </summary>
        public void ResetView()
        {
            // call loader
            if (_loader != null)
                _loader();
        }

        public void RefreshFilters()
        {
            // refresh ultra grid filters
            _grid.DisplayLayout.RefreshFilters();
        }

        public void ExportExcel()
        {
            GridExtension.ExportExcel(_grid);
        }

        public void ExportPDF()
        {
            // Page orientation comes from the data's printing options; Print also passes its page
            // setting.
            GridExtension.ExportPDF(_grid, _data.Printing.Portrait);
        }

        public void Print()
        {
            GridExtension.Print(_grid, _data.Printing.Portrait, _data.Printing.Pages);
        }

        /// <summary>
        /// Like the three properties below it, this one exists for BeforePopup to enable the
        /// matching menu button.
        /// </summary>
        public bool LayoutOK { 
            get { return _data.LayoutsEnabled; } 
        }

        public bool MemorizeOK {
            get { return _data.Enabled; }
        }

        public bool ResetViewOK
        {
            get { return _loader != null; }
        }

        public bool RefreshFiltersOK
        {
            // Only an explicit True counts, so Default and False both disable "Refresh Filters".
            get { return _grid.DisplayLayout.Override.AllowRowFiltering == DefaultableBoolean.True; }
        }
    }
}
