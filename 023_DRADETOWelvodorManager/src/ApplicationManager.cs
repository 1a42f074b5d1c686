/*
 * Keeps the registry of modules for one business context and drives their lifecycle. Builders
 * passed to Add or AddCore fill the found set. Validate then moves every module that passes its
 * own check into the loaded set, gathers the main applications and attaches extensions to them,
 * and initializes the loaded modules. Build loads the settings file, and Close later writes it
 * back, so Build must run before Close. The indexer, lookups and command routing all read from
 * these shared sorted lists.
 */
namespace DRADETO.Welvodor.Manager
{
    using System;
    using System.Collections.Generic;
    using DRADETO.Welvodor.BO;
    using DRADETO.Welvodor.Forms;
    using DRADETO.Welvodor.Common;
    using DRADETO.Welvodor.Core;

    public class ApplicationManager : IModuleManager, IEnumerable<IModuleContext>, System.Collections.IEnumerable
    {
        private IBusinessContext _context;
        private LookupFormManager _lookfrm;
        private CardFormManager _cardfrm;
        /// <summary>
        /// Every module a builder returned, keyed by descriptor key; SortedList.Add throws on a
        /// repeated key.
        /// </summary>
        private SortedList<int, ModuleContextBase> _modf;
        /// <summary>
        /// Only modules whose Validate returned true, filled by Validate.
        /// </summary>
        private SortedList<int, ModuleContextBase> _modl;
        /// <summary>
        /// Main applications keyed by their Number; extensions are not stored here but handed to
        /// the main application with the same number.
        /// </summary>
        private SortedList<int, ModuleAppMainBase> _appl;
        private int _corenumber;
        /// <summary>
        /// Set at the start of Validate and never reset, so from then on the indexer reads loaded
        /// modules instead of found ones.
        /// </summary>
        private bool _loaded;
        private SettingsFile _settings;
        private FormSettings _formdata;
        private IMDIController _mdiform;

        public ApplicationManager(IBusinessContext context, IMDIController mdiform)
        {
            if(context == null)
            {
                throw new ArgumentNullException("context");
            }
            _context = context;
            _mdiform = mdiform;
            _lookfrm = new LookupFormManager(this);
            _cardfrm = new CardFormManager(this);
            _modf = new SortedList<int, ModuleContextBase>();
            _modl = new SortedList<int, ModuleContextBase>();
            _appl = new SortedList<int, ModuleAppMainBase>();
            _formdata = new FormSettings(this);
        }

        public IBusinessContext Context
        {
            get {return _context;}
        }

        public int CoreNumber
        {
            get {return _corenumber;}
        }

        /// <summary>
        /// An unknown number yields null, because TryGetValue sets the out value to null when the
        /// key is absent.
        /// </summary>
        public IModuleContext this[int number]
        {
            get 
            {
                ModuleContextBase lib;

                if(_loaded)
                {
                    _modl.TryGetValue(number, out lib);
                }
                else
                {
                    _modf.TryGetValue(number, out lib);
                }
                return lib;
            }
        }

        /// <summary>
        /// Only loaded modules are enumerated, so this yields nothing before Validate.
        /// </summary>
        public IEnumerator<IModuleContext> GetEnumerator()
        {
            foreach(IModuleContext module in _modl.Values) 
            {
                yield return module;
            }
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public SettingsFile Settings
        {
            get { return _settings;}
        }

        public FormSettings FormData
        {
            get { return _formdata;}
        }

        public CardFormManager CardForm
        {
            get {return _cardfrm;}
        }

        public LookupFormManager LookupForm
        {
            get {return _lookfrm;}
        }

        /// <summary>
        /// Modules are tried in the caller's order, and the first non-null lookup wins; numbers
        /// that are not loaded are skipped, and an empty list returns null.
        /// </summary>
        public ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code, params int[] modules)
        {
            ILookupable lib = null;
            ModuleContextBase module;

            foreach(int number in modules)
            {
                _modl.TryGetValue(number, out module);
                if(module != null)
                {
                    lib = module.LookupTable(table, subtype, rule, code);
                    if(lib != null) return lib;
                }
            }
            return null;
        }

        public IMDIController Controller
        {
            get {return _mdiform;}
        }

        public SortedList<int, ModuleContextBase> FoundModules
        {
            get {return _modf;}
        }

        public SortedList<int, ModuleContextBase> Modules
        {
            get {return _modl;}
        }

        public SortedList<int, ModuleAppMainBase> Applications
        {
            get {return _appl;}
        }

        /// <summary>
        /// IApplicationManager is the only supported interface, and each call builds a new menu
        /// builder over the current applications.
        /// </summary>
        public T QueryInterface<T>() where T : class
        {
            if(typeof(T).Equals(typeof(IApplicationManager)))
            {
                return new ApplicationMenuBuilder(this, _appl) as T;
            }
            return null;
        }

        public void AddCore(IModuleBuilderCore builder)
        {
            // The core number is recorded only when the builder actually produced a module.
            ModuleContextBase module = Add(builder);

            if(module != null)
            {
                _corenumber = module.Descriptor.Number;
            }
        }

        public ModuleContextBase Add(IModuleBuilder builder)
        {
            if(builder == null)
            {
                throw new ArgumentNullException("builder");
            }
            ModuleContextBase module = builder.GetModule(this, null);

            if(module != null)
            {
                _modf.Add(module.Descriptor.Key, module);
            }
            return module;
        }

        /// <summary>
        /// Always returns true; a module that fails its check is simply left out of the loaded set.
        /// </summary>
        public bool Validate()
        {
            _loaded = true;
            foreach(ModuleContextBase module in _modf.Values)
            {
                if(module.Validate())
                {
                    _modl.Add(module.Descriptor.Key, module);
                    ModuleAppBase[] apps = module.GetApplications();

                    if(apps != null)
                    {
                        foreach(ModuleAppBase app in apps)
                        {
                            // An extension attaches only if its main application was already added
                            // earlier in this loop. For example, if module key 1 supplies
                            // extension 5 and module key 2 supplies main 5, the extension finds
                            // nothing and is dropped.
                            ModuleAppMainBase main = app as ModuleAppMainBase;
                            if(main != null)
                            {
                                _appl.Add(main.Number, main);
                            }
                            else
                            {
                                _appl.TryGetValue(app.Number, out main);
                                if(main != null)
                                {
                                    main.AddExtension(app as ModuleAppExtBase);
                                }
                            }
                        }
                    }
                }
            }
            // Initialization runs in descending key order: for keys 1, 3 and 7 it calls 7, then 3,
            // then 1, after all applications are gathered.
            for(int index = _modl.Values.Count - 1; index >= 0; index--)
            {
                _modl.Values[index].Initialize();
            }
            return true;
        }

        public void Build()
        {
            // The settings name joins APPNAME with the context title; Close later calls Update on
            // this object.
            _settings = FormIniFile.LoadSettings(ApplicationData.DataPath, FormIniFile.APPNAME + Context.Descriptor.Title);
        }

        public void Close()
        {
            foreach(KeyValuePair<int, ModuleContextBase> pair in _modl)
            {
                pair.Value.Close();
            }
            // The remote context is closed only after every loaded module has closed.
            IRemoteContextManager remote = _context as IRemoteContextManager;
            if(remote != null)
            {
                remote.Close();
            }
            _settings.Update();
        }

        public void Clear()
        {
            foreach(KeyValuePair<int, ModuleContextBase> pair in _modl)
            {
                pair.Value.Clear();
            }
            // The server-side context is cleared only after the modules have been cleared.
            IContextManager server = _context as IContextManager;
            if(server != null)
            {
                server.Clear();
            }
        }

        public void Execute(string key, string param)
        {
            if(String.IsNullOrEmpty(key))
            {
                return;
            }

            // The key is expected as "number:command". For "12:open", module 12 receives "open".
            // Any parts after the second are ignored, so "12:a:b" passes "a".
            string[] keys = key.Split(':');

            // A key without a colon, or with a non-numeric prefix, is ignored silently rather than
            // raising an error.
            if(keys == null || keys.Length < 2)
            {
                return;
            }

            int number = -1;
            if(! int.TryParse(keys[0], out number))
            {
                return;
            }

            // Goes through the indexer, so before Validate this can also reach a module that was
            // found but not loaded.
            IModuleContext module = this[number];
            if(module == null)
            {
                return;
            }
            module.Execute(keys[1], param);
        }
    }
}
