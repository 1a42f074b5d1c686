/*
 * Reads, edits and writes the hook list kept under a LocalMachine registry key. Each hook sits in
 * a subkey named by its three-digit slot, and a Count value gives the number of slots in use.
 * RmsHookAdaptor loads that list into memory, adds, updates or deletes entries by object name, and
 * writes the whole list back. RmsHookManager holds five fixed add-in hooks, records which of them
 * are Installed after Load, and drives the adaptor so the registry matches each hook's Required
 * flag. ResRmsData and ResRmsText resolve localized labels and messages from embedded resources in
 * the application-wide culture.
 */
namespace LanteVex.Common
{
    using System;
    using Microsoft.Win32;

    /// <summary>
    /// One registry hook entry as RmsHookAdaptor reads or writes it; HookType and Parameter are
    /// stored in the registry as decimal strings.
    /// </summary>
    public class RmsHook
    {
        public string Caption;
        public string Description;
        public string ObjectName;
        public int HookType;
        public int Parameter;
    }

    /// <summary>
    /// One hook the manager can install: Required is the wanted state, and Installed is the state
    /// RmsHookManager.Load found in the registry.
    /// </summary>
    public class RmsHookEdit
    {
        public string Caption { get; set; }
        public string ObjectName { get; set; }
        public RmsHookTypeEnum HookType { get; set; }

        public bool Required { get; set; }
        public bool Installed { get; set; }

        public RmsHookEdit(string caption, string objectName, RmsHookTypeEnum hookType)
        {
            Caption = caption;
            ObjectName = objectName;
            HookType = hookType;
        }
    }

    public class RmsHookAdaptor
    {
        private const string HOOK_PATH = @"SOFTWARE\Microsoft\Retail Management System\Store Operations\Hooks";

        /// <summary>
        /// Null until Read succeeds; Find, Add, Delete and Write all return early while it is null,
        /// so Read must run first.
        /// </summary>
        System.Collections.Generic.List<RmsHook> _hooks;

        /// <summary>
        /// Count value seen by the last Read, kept so that Write also reaches slots that existed
        /// before the list shrank.
        /// </summary>
        int _oldcount;
        /// <summary>
        /// Add and Delete set this when the list changes, and Read clears it; Write does not check
        /// it.
        /// </summary>
        bool _modified;

        public bool Modified => _modified;

        public void Read()
        {
            var sm = Registry.LocalMachine.OpenSubKey(HOOK_PATH);
            // The key is opened read-only, and a missing key throws with the localized
            // ERR_RMS_NOTFOUND message.
            if (sm == null) throw new Exception(ResRmsText.Text("ERR_RMS_NOTFOUND")); 

            _hooks = new System.Collections.Generic.List<RmsHook>();
            // Convert.ToInt32 turns a missing Count value (null) into 0, which gives an empty
            // list; a non-numeric string throws FormatException.
            _oldcount = Convert.ToInt32(sm.GetValue("Count"));
            _modified = false;

            for (int i = 0; i < _oldcount; i++)
            {
                // Slot subkeys are zero-padded to three digits, so slot 7 is "007"; a missing slot
                // is skipped.
                RegistryKey rk = sm.OpenSubKey(i.ToString("000"));
                if (rk != null)
                {
                    // Convert.ToString maps a missing value to an empty string, so the check below
                    // treats it as an absent field.
                    var objectName = Convert.ToString(rk.GetValue("ObjectName"));
                    var hookType = Convert.ToString(rk.GetValue("HookType"));
                    var parameter = Convert.ToString(rk.GetValue("Parameter"));

                    if (!string.IsNullOrEmpty(objectName) && !string.IsNullOrEmpty(hookType) && !string.IsNullOrEmpty(parameter))
                    {
                        RmsHook h = new RmsHook();

                        h.Caption = Convert.ToString(rk.GetValue("Caption"));
                        h.Description = Convert.ToString(rk.GetValue("Description"));
                        h.ObjectName = objectName;

                        // Entries whose HookType or Parameter is not an integer are dropped here.
                        // They do not survive the next Write, which refills every slot from the
                        // kept list.
                        if (int.TryParse(hookType, out h.HookType) && int.TryParse(parameter, out h.Parameter))
                        {
                            _hooks.Add(h);
                        }
                    }

                    rk.Close();
                }
            }

            sm.Close();
        }

        /// <summary>
        /// Rewrites slots 0..max(oldCount, current count)-1 in place. Surplus slots are blanked
        /// with empty strings and "0". Missing subkeys are created, so hooks added beyond the old
        /// count get one.
        /// </summary>
        public void Write()
        {
            if (_hooks == null) return;

            var sm = Registry.LocalMachine.OpenSubKey(HOOK_PATH, true);
            // Opened writable; unlike Read, a missing key makes Write return without error.
            if (sm == null) return;

            // Example: old count 5 with 3 hooks left writes slots 000-002 from the list, blanks
            // 003-004, and then stores Count 3.
            int t = Math.Max(_oldcount, _hooks.Count);
            for (int i = 0; i < t; i++)
            {
                RegistryKey rk = sm.CreateSubKey(i.ToString("000"));
                if (rk != null)
                {
                    RmsHook h = (i < _hooks.Count ? _hooks[i] : new RmsHook());
                    rk.SetValue("Caption", (h.Caption == null ? string.Empty : h.Caption));
                    rk.SetValue("Description", (h.Description == null ? string.Empty : h.Description));
                    rk.SetValue("ObjectName", (h.ObjectName == null ? string.Empty : h.ObjectName));
                    rk.SetValue("HookType", h.HookType.ToString());
                    rk.SetValue("Parameter", h.Parameter.ToString());

                    rk.Close();
                }
            }

            sm.SetValue("Count", _hooks.Count.ToString());
            sm.Close();
        }

        /// <summary>
        /// Linear search on the exact, case-sensitive object name; returns the first match, or null
        /// when nothing matches or Read has not run.
        /// </summary>
        public RmsHook Find(string objectName)
        {
            if (_hooks == null) return null;

            foreach (var h in _hooks)
            {
                if (h.ObjectName == objectName) return h;
            }

            return null;
        }

        /// <summary>
        /// Removes only the first entry with this object name; an unknown name leaves both the list
        /// and Modified unchanged.
        /// </summary>
        public void Delete(string objectName)
        {
            if (_hooks == null) return;

            RmsHook h = Find(objectName);
            if (h == null) return;

            _hooks.Remove(h);
            _modified = true;
        }

        /// <summary>
        /// Adds a hook with Parameter 1 and Description set to the caption, or updates the entry
        /// that already has this object name. Modified is set only when caption, type or parameter
        /// differ; Description is not compared.
        /// </summary>
        public void Add(string objectName, string caption, int hookType)
        {
            if (_hooks == null) return;

            RmsHook h = Find(objectName);

            if (h == null)
            {
                h = new RmsHook();
                h.ObjectName = objectName;

                h.Caption = caption;
                h.Description = caption;
                h.HookType = hookType;
                h.Parameter = 1;

                _hooks.Add(h);

                _modified = true;
            }
            else
            {
                if (h.Caption != caption || h.HookType != hookType || h.Parameter != 1)
                {
                    h.Caption = caption;
                    h.Description = caption;
                    h.HookType = hookType;
                    h.Parameter = 1;

                    _modified = true;
                }
            }
        }

        /// <summary>
        /// Reports whether the hooks key exists, without loading anything or needing an instance.
        /// </summary>
        public static bool Check()
        {
            RegistryKey sm = Registry.LocalMachine.OpenSubKey(HOOK_PATH);
            if (sm == null) return false;

            sm.Close();
            return true;
        }
    }

    /// <summary>
    /// Call Load before Validate, Install or Uninstall: Load sets Installed, and the adaptor
    /// ignores Add, Delete and Write until it has read the key.
    /// </summary>
    public class RmsHookManager : System.Collections.IEnumerable
    {
        /// <summary>
        /// Prepended with its trailing space to each caption, so "Start POS" is written as
        /// "RRHrtlndAddIn Start POS".
        /// </summary>
        private const string CAPTION = "RRHrtlndAddIn ";
        /// <summary>
        /// Joined to each method name with no separator, giving for example
        /// "RRHrtlndAddIn.clsStartPOS"; Load and Install match registry entries on this exact
        /// string.
        /// </summary>
        private const string OBJECT = "RRHrtlndAddIn.cls";

        System.Collections.Generic.List<RmsHookEdit> _hooks;

        RmsHookAdaptor _adaptor;

        /// <summary>
        /// The five hooks are fixed here, and the first one, Start POS, is the entry Open promotes.
        /// </summary>
        public RmsHookManager()
        {
            _adaptor = new RmsHookAdaptor();
            _hooks = new System.Collections.Generic.List<RmsHookEdit>();

            _hooks.Add(new RmsHookEdit("Start POS", OBJECT + "StartPOS", RmsHookTypeEnum.StartPOS));
            _hooks.Add(new RmsHookEdit("Initialize Transaction", OBJECT + "InitializeTransaction", RmsHookTypeEnum.InitializeTransaction));
            _hooks.Add(new RmsHookEdit("Tender Begin", OBJECT + "TenderBegin", RmsHookTypeEnum.TenderBegin));
            _hooks.Add(new RmsHookEdit("Tender End", OBJECT + "TenderEnd", RmsHookTypeEnum.TenderEnd));
            _hooks.Add(new RmsHookEdit("Print Receipt", OBJECT + "PrintReceipt", RmsHookTypeEnum.PrintReceipt));
        }

        /// <summary>
        /// Yields the RmsHookEdit items so callers can set Required on each hook before calling
        /// Install.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator()
        {
            return _hooks.GetEnumerator();
        }

        /// <summary>
        /// If any hook is marked Required, the first hook is marked Required too; the loop stops at
        /// the first required hook it finds.
        /// </summary>
        public void Open()
        {
            foreach (var h in _hooks)
            {
                if (h.Required)
                {
                    _hooks[0].Required = true;
                    break;
                }
            }
        }

        /// <summary>
        /// Read throws when the hooks key is missing. Otherwise a hook counts as Installed when
        /// some entry has its object name, whatever that entry's caption or type.
        /// </summary>
        public void Load()
        {
            _adaptor.Read();

            foreach (var h in _hooks)
            {
                h.Installed = (_adaptor.Find(h.ObjectName) != null);
            }
        }

        /// <summary>
        /// Returns true only when every hook's Installed equals its Required; for example, a hook
        /// that is installed but not required makes it false.
        /// </summary>
        public bool Validate()
        {
            foreach (var h in _hooks)
            {
                if (h.Required && !h.Installed || !h.Required && h.Installed)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Adds or updates each required hook, removes each other managed hook, then writes the
        /// whole list back; registry entries with other object names stay.
        /// </summary>
        public void Install()
        {
            foreach (var h in _hooks)
            {
                if (h.Required)
                {
                    _adaptor.Add(h.ObjectName, CAPTION + h.Caption, (int)h.HookType);
                }
                else
                {
                    _adaptor.Delete(h.ObjectName);
                }
            }

            _adaptor.Write();
        }

        /// <summary>
        /// Removes the five managed hooks and writes back; other hooks remain and are renumbered
        /// into the freed slots.
        /// </summary>
        public void Uninstall()
        {
            foreach (var h in _hooks)
            {
                _adaptor.Delete(h.ObjectName);
            }

            _adaptor.Write();
        }
    }

    /// <summary>
    /// Resolves localized labels from keys built as TABLE, TABLE$n, TABLE_Field and TABLE_Field$n,
    /// and falls back to the plain name when a resource is missing or empty.
    /// </summary>
    public static class ResRmsData
    {
        static System.Resources.ResourceManager manager;
        /// <summary>
        /// Created on first use and reused afterwards.
        /// </summary>
        static System.Resources.ResourceManager Manager => manager ?? (manager = new System.Resources.ResourceManager("LanteVex.Common.ResRmsData", typeof(ResRmsData).Assembly));
        public static System.Globalization.CultureInfo Culture => DRADETO.Welvodor.Common.ResAppText.Culture;
        public static string Text(string key)
        {
            return Manager.GetString(key, Culture);
        }

        /// <summary>
        /// A key with no resource gives string.Format a null format string, which throws
        /// ArgumentNullException.
        /// </summary>
        public static string Text(string key, params object[] par)
        {
            return string.Format(Culture, Text(key), par);
        }

        public static string Table(string table)
        {
            string text = Text(table);
            return string.IsNullOrEmpty(text) ? table : text;
        }

        /// <summary>
        /// Example: Table("TENDER", 1) looks up "TENDER$1", then "TENDER", and finally returns
        /// "TENDER" itself.
        /// </summary>
        public static string Table(string table, int index)
        {
            string text = Text($"{table}${index}");
            return string.IsNullOrEmpty(text) ? Table(table) : text;
        }

        /// <summary>
        /// Example: Field("STORE", "Region") looks up "STORE_Region" and returns "Region" when that
        /// resource is missing.
        /// </summary>
        public static string Field(string table, string field)
        {
            string text = Text($"{table}_{field}");
            return string.IsNullOrEmpty(text) ? field : text;
        }

        /// <summary>
        /// With alt set, index 1 is tried first and index 0 is the fallback; without alt, only
        /// index 0 is used, and the result may be null or empty.
        /// </summary>
        public static string FieldOption(string table, string field, bool alt)
        {
            string text = FieldParam(table, field, alt ? 1 : 0);
            return string.IsNullOrEmpty(text) ? (alt ? FieldParam(table, field, 0) : text) : text;
        }

        /// <summary>
        /// Example: ("TENDER", "AdditionalDetailType", 1) looks up "TENDER_AdditionalDetailType$1";
        /// no fallback is applied here.
        /// </summary>
        public static string FieldParam(string table, string field, int index)
        {
            return Text($"{table}_{field}${index}");
        }
    }

    /// <summary>
    /// Plain localized messages, such as the error Read throws, with no fallback when a key is
    /// missing.
    /// </summary>
    public static class ResRmsText
    {
        static System.Resources.ResourceManager manager;
        static System.Resources.ResourceManager Manager => manager ?? (manager = new System.Resources.ResourceManager("LanteVex.Common.ResRmsText", typeof(ResRmsText).Assembly));

        public static System.Globalization.CultureInfo Culture => DRADETO.Welvodor.Common.ResAppText.Culture;

        public static string Text(string key)
        {
            return Manager.GetString(key, Culture);
        }

        public static string Text(string key, params object[] par)
        {
            return string.Format(Culture, Manager.GetString(key, Culture), par);
        }
    }
}
