/*
 * Keeps per-list state for one object on top of the form data of an IModuleContext: which features
 * are on, the record limit, the effective settings and the stored layouts. Load records the object
 * id and, when any feature is enabled, Reload pulls stored data through GetListData. Every Save
 * and Restore writes through FormData and then reloads, so the cached fields always mirror what is
 * stored. Feature switches should be set before Load, because Reload only reads the parts whose
 * feature is enabled at that moment.
 */
using System.Linq;

namespace DRADETO.Welvodor.Forms
{
    public class rrListDataExt
    {
        private readonly IModuleContext _ctx;

        private bool _layoutsOK;
        private rrListSettingsType _settingsType;
        private rrListSettingsFeature _settingsFeature;
        private rrListRecLimitType _recLimitType;

        /// <summary>
        /// An id of 0 means nothing is loaded; every Save and Restore method returns without doing
        /// anything while it is 0.
        /// </summary>
        private int _objectid;

        private int _maxrecords;
        private bool _mustfilter;

        private rrListSettings _settings;
        /// <summary>
        /// Lazily built copy of the context defaults; once DefaultSettings has created it, Reload
        /// uses it instead of FormData.Settings.
        /// </summary>
        private rrListSettings _setting0;
        /// <summary>
        /// 0 while the defaults are in effect, 1 once Reload found stored settings for the object.
        /// </summary>
        private int _settingsLevel;

        private rrListLayout[] _layouts;
        private byte _layoutidx;

        private rrListPrinting _printing;

        public rrListDataExt(IModuleContext ctx)
        {
            _ctx = ctx;
            _layoutsOK = true;
            _settingsType = rrListSettingsType.Standard;
            _settingsFeature = rrListSettingsFeature.All;
            // Printing options come from the form data once, here; later changes there are not
            // picked up by this instance.
            _printing = new rrListPrinting(ctx.FormData.Printing.Pages, ctx.FormData.Printing.Portrait);
        }

        public bool Enabled
        {
            // When every feature is off, Load keeps the id but skips Reload, so Settings stays
            // null and Layout stays null.
            get { return LayoutsEnabled || SettingsEnabled || RecLimitEnabled; }
        }

        public bool LayoutsEnabled
        {
            get { return _layoutsOK; }
            set { _layoutsOK = value; }
        }

        public byte LayoutIndex
        {
            get { return _layoutidx; }
            set { _layoutidx = value; }
        }

        public bool SettingsEnabled
        {
            get { return _settingsType != rrListSettingsType.None; }
        }

        public rrListSettingsType SettingsType
        {
            get { return _settingsType; }
            set { _settingsType = value; }
        }

        public rrListSettingsFeature SettingsFeature
        {
            get { return _settingsFeature; }
            set { _settingsFeature = value; }
        }

        public bool IsSettingsFeatureOK(rrListSettingsFeature future)
        {
            // Bit test: true when the argument shares any bit with the enabled features, so a
            // combined argument passes if one of its bits is on.
            return (_settingsFeature & future) != 0;
        }

        public bool RecLimitEnabled
        {
            get { return _recLimitType != rrListRecLimitType.None; }
        }

        public rrListRecLimitType RecLimitType
        {
            get { return _recLimitType; }
            set
            {
                _recLimitType = value;
                // None clears both values and MaxRec clears only the must-filter flag; any other
                // type keeps both until the next Reload.
                switch (value)
                {
                    case rrListRecLimitType.None:
                        _maxrecords = 0;
                        _mustfilter = false;
                        break;
                    case rrListRecLimitType.MaxRec:
                        _mustfilter = false;
                        break;
                }
            }
        }

        /// <summary>
        /// The internal setters let code in this assembly stage new values that SaveRecLimit then
        /// persists.
        /// </summary>
        internal int iMaxRecords
        {
            get { return _maxrecords; }
            set { _maxrecords = value; }
        }

        public int MaxRecords
        {
            get
            {
                // Falls back to the form-wide MaxListRows only when limits are active and no
                // positive limit is set. Example: type MaxRec with stored 0 returns MaxListRows,
                // stored 200 returns 200, and type None returns the 0 it holds.
                return _recLimitType == rrListRecLimitType.None || _maxrecords > 0
                    ? _maxrecords
                    : _ctx.FormData.MaxListRows;
            }
        }

        internal bool iForceFilters
        {
            get { return _mustfilter; }
            set { _mustfilter = value; }
        }

        public bool ForceFilters
        {
            get { return _mustfilter; }
        }

        public int SettingsLevel
        {
            get { return _settingsLevel; }
        }

        public rrListSettings Settings
        {
            get { return _settings; }
        }

        public rrListSettings DefaultSettings
        {
            get
            {
                if (_setting0 == null)
                {
                    // Built once and reused; after this Reload sources defaults from this copy.
                    _setting0 = new rrListSettings(_ctx.FormData.Settings);
                }
                return _setting0;
            }
        }

        public rrListLayout Layout
        {
            get
            {
                if (_layouts == null) return null;
                // Null when nothing is loaded or the index is past the end of the stored array.
                if (_layoutidx < 0 || _layoutidx >= _layouts.Length) return null;
                return _layouts[_layoutidx];
            }
        }

        public rrListPrinting Printing
        {
            get { return _printing; }
        }

        public void Load(int objectid)
        {
            _objectid = objectid;
            if (!Enabled) return;
            Reload();
        }

        public void SaveRecLimit()
        {
            if (!RecLimitEnabled || _objectid == 0) return;
            // Saves the current in-memory values, which may have been staged through iMaxRecords
            // and iForceFilters, then reloads them from the store.
            _ctx.FormData.SaveRecLimit(_objectid, new rrListRecLimit(_maxrecords, _mustfilter));
            Reload();
        }

        public void SaveSettings()
        {
            if (!SettingsEnabled || _objectid == 0) return;
            _ctx.FormData.SaveSettings(_objectid, _settings);
            Reload();
        }

        public void RestoreSettings()
        {
            if (!SettingsEnabled || _objectid == 0) return;
            _ctx.FormData.RestoreSettings(_objectid);
            Reload();
        }

        public void SaveLayout(rrListLayout layout)
        {
            if (!LayoutsEnabled || _objectid == 0) return;
            // Overwrites the stored layout at the current index only.
            _ctx.FormData.SaveLayout(_objectid, _layoutidx, layout);
            Reload();
        }

        public void RestoreLayout()
        {
            if (!LayoutsEnabled || _objectid == 0) return;
            _ctx.FormData.RestoreLayout(_objectid, _layoutidx);
            Reload();
        }

        private void Reload()
        {
            // Everything is cleared first, so a feature that is now off ends with zero, false or
            // null rather than stale values.
            _maxrecords = 0;
            _mustfilter = false;
            _settings = null;
            _settingsLevel = 0;
            _layouts = null;

            var setting0 = _setting0;
            if (setting0 == null)
            {
                setting0 = _ctx.FormData.Settings;
            }

            var data = _ctx.FormData.GetListData(_objectid);

            if (data != null)
            {
                if (RecLimitEnabled && data.RecLimit != null)
                {
                    // Full takes both the record count and the filter flag, MaxRec only the count;
                    // other types leave both cleared.
                    if (_recLimitType == rrListRecLimitType.Full)
                        _mustfilter = data.RecLimit.Filters;
                    if (_recLimitType == rrListRecLimitType.MaxRec || _recLimitType == rrListRecLimitType.Full)
                        _maxrecords = data.RecLimit.Records;
                }
                if (SettingsEnabled && data.Settings != null)
                {
                    // Stored per-object settings replace the defaults as the source for the
                    // rebuild below.
                    setting0 = data.Settings;
                    _settingsLevel = 1;
                }

                if (LayoutsEnabled)
                {
                    _layouts = data.Layouts;
                }
            }

            if (SettingsEnabled)
            {
                // A fresh object is built each time: only the features whose bits are enabled are
                // copied from the source, the rest keep their default values, and the Child fields
                // are not copied here at all.
                _settings = new rrListSettings();
                if (IsSettingsFeatureOK(rrListSettingsFeature.AutoFit))
                    _settings.AutoFit = setting0.AutoFit;
                if (IsSettingsFeatureOK(rrListSettingsFeature.SearchBox))
                    _settings.SearchBox = setting0.SearchBox;
                if (IsSettingsFeatureOK(rrListSettingsFeature.Filtering))
                    _settings.Filtering = setting0.Filtering;
                if (IsSettingsFeatureOK(rrListSettingsFeature.GroupBy))
                    _settings.GroupBy = setting0.GroupBy;
                if (IsSettingsFeatureOK(rrListSettingsFeature.Summaries))
                    _settings.Summaries = setting0.Summaries;
                if (IsSettingsFeatureOK(rrListSettingsFeature.FixHeaders))
                    _settings.FixHeaders = setting0.FixHeaders;
                if (IsSettingsFeatureOK(rrListSettingsFeature.FixRows))
                    _settings.FixRows = setting0.FixRows;
            }
        }
    }
}
