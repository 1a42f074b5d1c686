/*
 * Tracks the modules of a desktop host and runs their lifecycle. Modules are first registered into
 * a found list through Add or AddCore. Validate or ValidateWithoutHook then moves the modules
 * whose own Validate passes into a loaded list, collects their main applications with extensions
 * attached, and initializes the loaded modules. AddCore must run before validation, because
 * validation reads the core module's host type. Build loads the settings that Close later saves,
 * and the hook methods turn the core module's POS results into warnings or validation exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;
using LanteVex.Common;
using LanteVex.AddIn;
using LanteVex.Forms;

namespace LanteVex.Manager
{
  /// <summary>
  /// ApplicationManager.
  /// </summary>
  internal class ApplicationManager : IModuleManager, IEnumerable<IModuleContext>
  {
    DesktopContextAddIn _context;
    LookupFormManager _lookfrm;
    CardFormManager _cardfrm;
    /// <summary>
    /// _modf holds every registered module by descriptor key, and _modl holds only those that
    /// passed validation; a duplicate key makes SortedList.Add throw ArgumentException.
    /// </summary>
    SortedList<int, ModuleContextBase> _modf;
    SortedList<int, ModuleContextBase> _modl;
    /// <summary>
    /// Only main applications are stored here, keyed by application number; each extension is
    /// attached to the main application with the same number.
    /// </summary>
    SortedList<int, ModuleAppMainBase> _appl;
    bool _loaded;
    SettingsFile _settings;
    FormSettings _formdata;
    IMDIController _mdiform;
    ManagerAddIn _addinman;
    ModuleContext _core;
    /// <summary>
    /// Holds the result of the last ManageHooks call and keeps its default value until that runs;
    /// ValidateHooks reads it.
    /// </summary>
    RmsHookStatusEnum _hookStatus;

    public ApplicationManager(DesktopContextAddIn context)
    {
      if (context == null)
      {
        throw new ArgumentNullException("context");
      }
      _context = context;
      _lookfrm = new LookupFormManager(this);
      _cardfrm = new CardFormManager(this);
      _modf = new SortedList<int, ModuleContextBase>();
      _modl = new SortedList<int, ModuleContextBase>();
      _appl = new SortedList<int, ModuleAppMainBase>();
      _formdata = new FormSettings(this);
    }

    #region IModuleManager Members

    public IBusinessContext Context
    {
      get { return _context; }
    }

    public int CoreNumber
    {
      // Yields 0 while no core module has been added.
      get { return (_core == null) ? 0 : _core.Descriptor.Number; }
    }

    public RmsHostTypeEnum HostType
    {
      get { return (_core == null) ? 0 : _core.HostType; }
    }

    public RmsHookStatusEnum HookStatus
    {
      get { return _hookStatus; }
    }

    public IModuleContext this[int number]
    {
      get
      {
        ModuleContextBase module;
        // Before validation this searches every registered module, and afterwards only the
        // validated ones.
        if (_loaded)
        {
          _modl.TryGetValue(number, out module);
        }
        else
        {
          _modf.TryGetValue(number, out module);
        }
        return module;
      }
    }

    public IEnumerator<IModuleContext> GetEnumerator()
    {
      foreach (IModuleContext module in _modl.Values)
      {
        yield return module;
      }
    }

    IEnumerator IEnumerable.GetEnumerator()
    {
      return GetEnumerator();
    }

    public SettingsFile Settings
    {
      get { return _settings; }
    }

    public FormSettings FormData
    {
      get { return _formdata; }
    }

    public CardFormManager CardForm
    {
      get { return _cardfrm; }
    }

    public LookupFormManager LookupForm
    {
      get { return _lookfrm; }
    }

    public ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code, params int[] modules)
    {
      ILookupable list = null;
      ModuleContextBase module;
      // Modules are tried in the caller's order and the first non-null result wins. For example,
      // with modules 5 and 2, module 2 is asked only if 5 is not loaded or returns null. An empty
      // array returns null.
      foreach (int number in modules)
      {
        _modl.TryGetValue(number, out module);
        if (module != null)
        {
          list = module.LookupTable(table, subtype, rule, code);
          if (list != null)
          {
            return list;
          }
        }
      }
      return null;
    }

    public IMDIController Controller
    {
      get { return _mdiform; }
      set { _mdiform = value; }
    }

    public SortedList<int, ModuleContextBase> FoundModules
    {
      get { return _modf; }
    }

    public SortedList<int, ModuleContextBase> Modules
    {
      get { return _modl; }
    }

    public SortedList<int, ModuleAppMainBase> Applications
    {
      get { return _appl; }
    }

    public T QueryInterface<T>() where T : class
    {
      // IManagerAddIn is the only supported interface; it is created on first request and then
      // reused, and any other T gives null.
      if (typeof(T).Equals(typeof(IManagerAddIn)))
      {
        if (_addinman == null)
        {
          _addinman = new ManagerAddIn(this);
        }
        return _addinman as T;
      }
      return default(T);
    }

    public void AddCore(ModuleContextBase module)
    {
      // Anything that is not a ModuleContext, including a non-null module of another type, is
      // rejected with ArgumentNullException.
      ModuleContext ctx = module as ModuleContext;
      if (ctx == null)
      {
        throw new ArgumentNullException("module");
      }
      // The core is also placed in the found list, so it goes through validation like any other
      // module.
      Add(ctx);
      _core = ctx;
    }

    public void Add(ModuleContextBase module)
    {
      // A null module is ignored.
      if (module != null)
        _modf.Add(module.Descriptor.Key, module);
    }

    public bool Validate()
    {
      // The flag is set before the loop, so the indexer switches to the loaded list even if
      // validation throws partway.
      _loaded = true;
      ModuleAppBase[] apps;
      ModuleAppMainBase app;
      foreach (ModuleContextBase mc in _modf.Values)
      {
        if (mc.Validate())
        {
          _modl.Add(mc.Descriptor.Key, mc);
          // DirectionAdmin hosts gather no applications. A missing core makes this throw
          // NullReferenceException.
          if (_core.HostType != RmsHostTypeEnum.DirectionAdmin)
          {
            apps = mc.GetApplications();
            if (apps != null)
            {
              foreach (ModuleAppBase ma in apps)
              {
                app = ma as ModuleAppMainBase;
                if (app != null)
                {
                  // A second main application with the same number throws from SortedList.Add.
                  _appl.Add(app.Number, app);
                }
                else
                {
                  // An extension is kept only if its main application was already collected, from
                  // this module or from one with a lower key; otherwise it is dropped without
                  // notice.
                  _appl.TryGetValue(ma.Number, out app);
                  if (app != null)
                  {
                    app.AddExtension(ma as ModuleAppExtBase);
                  }
                }
              }
            }
          }
        }
      }
      // Initialization runs in descending key order, so keys 1, 3 and 7 initialize as 7, 3, 1.
      for (int i = _modl.Values.Count - 1; i >= 0; i--)
      {
        _modl.Values[i].Initialize();
      }
      // Only PosStaging hosts run the hook check here, and without forcing it.
      if (_core.HostType == RmsHostTypeEnum.PosStaging)
        ManageHooks(false);
      return true;
    }

    public bool ValidateWithoutHook()
    {
      // Works the same as Validate but ends without any hook check.
      _loaded = true;
      ModuleAppBase[] apps;
      ModuleAppMainBase app;
      foreach (ModuleContextBase mc in _modf.Values)
      {
        if (mc.Validate())
        {
          _modl.Add(mc.Descriptor.Key, mc);
          if (_core.HostType != RmsHostTypeEnum.DirectionAdmin)
          {
            apps = mc.GetApplications();
            if (apps != null)
            {
              foreach (ModuleAppBase ma in apps)
              {
                app = ma as ModuleAppMainBase;
                if (app != null)
                {
                  _appl.Add(app.Number, app);
                }
                else
                {
                  _appl.TryGetValue(ma.Number, out app);
                  if (app != null)
                  {
                    app.AddExtension(ma as ModuleAppExtBase);
                  }
                }
              }
            }
          }
        }
      }
      for (int i = _modl.Values.Count - 1; i >= 0; i--)
      {
        _modl.Values[i].Initialize();
      }
      return true;
    }

    public void Build()
    {
      // The settings name is APPNAME followed by the context title, and the file sits under the
      // data path; Close relies on this having run, since it calls Update on the result.
      _settings = FormIniFile.LoadSettings(ApplicationData.DataPath, FormIniFile.APPNAME + Context.Descriptor.Title);
    }

    public void Close()
    {
      // Shutdown order is the add-in manager, then each loaded module, then the context if it is a
      // remote context manager, and finally the settings save.
      if (_addinman != null)
      {
        _addinman.Close();
      }
      foreach (System.Collections.Generic.KeyValuePair<int, ModuleContextBase> kvp in _modl)
      {
        kvp.Value.Close();
      }

      IRemoteContextManager mgr = _context as IRemoteContextManager;
      if (mgr != null)
      {
        mgr.Close();
      }
      _settings.Update();
    }

    public void Clear()
    {
      foreach (KeyValuePair<int, ModuleContextBase> kvp in _modl)
      {
        kvp.Value.Clear();
      }
      if (_context != null)
      {
        _context.Clear();
      }
    }

    public void Execute(string key, string param)
    {
      if (string.IsNullOrEmpty(key))
      {
        return;
      }
      // Keys have the form number:command, so "12:Open" runs Open on module 12. Text after a
      // second colon is ignored, and malformed keys return silently.
      string[] keys = key.Split(new char[] { ':' });
      if (keys == null || keys.Length < 2)
      {
        return;
      }
      int number;
      if (!int.TryParse(keys[0], out number))
      {
        return;
      }
      // Because this goes through the indexer, modules that have only been found can be executed
      // before validation.
      IModuleContext module = this[number];
      if (module == null)
      {
        return;
      }
      module.Execute(keys[1], param);
    }

    public bool LoggedIn
    {
      get { return _context.LoggedIn; }
    }

    public void Logon(string token)
    {
      // Any existing add-in manager is closed before the context logs on.
      if (_addinman != null)
      {
        _addinman.Close();
      }
      _context.Logon(token);
    }

    public void ManageHooks(bool inforce)
    {
      // The status is kept for ValidateHooks. Only the prompt and error statuses show a warning.
      _hookStatus = _core.ExecutePOSHook(inforce);
      switch (_hookStatus)
      {
        case RmsHookStatusEnum.HookPrompt:
          MessageBox.Show(ResRmsText.Text("ERR_HOOK_PENDING"),
                          RmsAddIn.AppTitle,
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
          break;
        case RmsHookStatusEnum.HookError:
          MessageBox.Show(ResRmsText.Text("ERR_HOOK_MISSING"),
                          RmsAddIn.AppTitle,
                          MessageBoxButtons.OK, MessageBoxIcon.Warning);
          break;
        default:
          break;
      }
    }

    public void ValidateHooks()
    {
      // Checks the same two statuses as ManageHooks, but reports them as ValidationException
      // instead of a message box.
      switch (_hookStatus)
      {
        case RmsHookStatusEnum.HookPrompt:
          throw new ValidationException(ResRmsText.Text("ERR_HOOK_PENDING"));
        case RmsHookStatusEnum.HookError:
          throw new ValidationException(ResRmsText.Text("ERR_HOOK_MISSING"));
        default:
          break;
      }
    }

    public void ManageButton()
    {
      // A true result means a button action is still pending and triggers a warning.
      if (_core.ExecutePOSButton())
      {
        MessageBox.Show(ResRmsText.Text("ERR_CBTN_PENDING"),
                        RmsAddIn.AppTitle,
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
      }
    }

    public void ManageDll()
    {
      _core.ExecutePOSDll();
    }

    #endregion
  }
}
