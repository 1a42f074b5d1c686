/*
 * Runtime context of the module: it holds the card, lookup and translation helpers, lists the
 * admin and system applications, and turns menu and form keys into opened dialogs. Keys built by
 * ModuleAppAdmin come back through Execute, are split by type, and their numbers choose the form.
 * POS hook and button dialogs gather their requirements from every module in the manager that
 * implements IModuleExtensionRMS2. Validate, Initialize and QueryInterface serve the host for
 * module checks, startup hook validation and POS add-in access.
 */
namespace LanteVex.Forms
{
    using System;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using DRADETO.Welvodor.BO;
    using DRADETO.Welvodor.DB;
    using DRADETO.Welvodor.Forms;
    using DRADETO.Welvodor.Common;
    using LanteVex.Common;
    using LanteVex.BO;
    using LanteVex.AddIn;
    using LanteVex.DB;

    /// <summary>
    /// Module Context Object
    /// </summary>
    public class ModuleContext : ModuleContextRMS
    {
        #region Variables

        private FormCardManager _cardm;
        private FormLookupManager _lookup;
        /// <summary>
        /// Set only by the parameterless constructor; a core context leaves it null until
        /// ModuleAppAdmin.GetMainMenuItems assigns one.
        /// </summary>
        private Translate _translate;
        /// <summary>
        /// True for contexts built with a host type, even when that host type is None.
        /// </summary>
        private bool _coreapp;
        /// <summary>
        /// Created lazily on the first IPOS2AddIn query and then reused for the life of this
        /// context.
        /// </summary>
        private raoPOS2 _aiPOS2;

        #endregion

        #region Constructors

        /// <summary>
        /// Constructor for Internal Usage
        /// </summary>
        /// <param name="manager">Manager</param>
        /// <param name="hosttype">Host Type</param>
        internal ModuleContext(IModuleManager manager, RmsHostTypeEnum hosttype) : base(manager, hosttype)
        {
            _cardm = new FormCardManager(this);
            _lookup = new FormLookupManager(this);
            // Core marks the host-type path; the main menu additionally checks HostType
            // separately.
            _coreapp = true;
        }

        /// <summary>
        /// Constructor for Internal Usage
        /// </summary>
        /// <param name="manager">Manager</param>
        internal ModuleContext(IModuleManager manager)
            : base(manager, RmsHostTypeEnum.None)
        {
            _cardm = new FormCardManager(this);
            _lookup = new FormLookupManager(this);
            _translate = new Translate();
            _coreapp = false;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Card Manager
        /// </summary>
        public FormCardManager Card
        {
            get { return _cardm; }
        }

        /// <summary>
        /// Lookup Manager
        /// </summary>
        public FormLookupManager Lookup
        {
            get { return _lookup; }
        }

        /// <summary>
        /// Core Application
        /// </summary>
        public bool CoreApplication
        {
            get { return _coreapp; }
        }

        /// <summary>
        /// Translate Object
        /// </summary>
        public Translate Translate
        {
            get { return _translate; }
            set { _translate = value; }
        }

        /// <summary>
        /// Descriptor
        /// </summary>
        public override ModuleDescriptor Descriptor
        {
            get { return ContextBuilder.GetDescriptor(); }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Get Lookup
        /// </summary>
        /// <param name="table">Table</param>
        /// <param name="subtype">Subtype</param>
        /// <param name="rule">Screening Rule</param>
        /// <param name="code">Bin ID</param>
        /// <returns>Business Object</returns>
        public override ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code) { return _lookup.Table(table, subtype, rule, code); }

        /// <summary>
        /// Get Applications
        /// </summary>
        /// <returns>Application Collection</returns>
        public override ModuleAppBase[] GetApplications()
        {
            // Admin comes first and System second; the system application reports Enabled as false
            // and returns no menus.
            return new ModuleAppBase[]
            {
                new ModuleAppAdmin(this),
                new ModuleAppSystem(this),
            };
        }

        /// <summary>
        /// Get Database Admin
        /// </summary>
        /// <returns>Database Admin</returns>
        public override DatabaseAdminBase GetDatabaseAdmin()
        {
            // POSVersion reads the stored descriptor here, so the admin object gets the value
            // current at call time.
            return new DatabaseAdmin(Descriptor, this.POSVersion);
        }

        /// <summary>
        /// Clear
        /// </summary>
        public override void Clear()
        {
        }

        /// <summary>
        /// Validate Module
        /// </summary>
        /// <returns>Success</returns>
        public override bool Validate()
        {
            // Once a fault is recorded, later calls return false without trying to build again.
            if (Fault != null) return false;

            try
            {
                ContextBuilder builder = new ContextBuilder();
                builder.BuildModule(Context);

                return true;
            }
            catch (Exception error)
            {
                // Any build exception is stored as the fault and also shown to the user before
                // returning false.
                Fault = ModuleContextFault.GetErrorFault(error.Message);
                Dialog.HandleError(this, error);
            }

            return false;
        }

        /// <summary>
        /// Initializer for System Startup
        /// </summary>
        public override void Initialize()
        {
            // Startup check runs only for a core context with no host, and only when the store is
            // not HQ and its descriptor number is below 3.
            if (!_coreapp) return;
            if (HostType != RmsHostTypeEnum.None) return;
            
            DescriptorRms desc = Manager.Context.Storage.Read<DescriptorRms>();
            if (desc.HQ || desc.Number >= 3) return;
            
            // The hook dialog opens only when the adaptor check passes and the aggregated hook set
            // fails validation.
            if (RmsHookAdaptor.Check())
            {
                RmsHookManager manager = this.GetHookManager();

                if (!manager.Validate())
                {
                    using (frmPOSHookManager form = new frmPOSHookManager(this))
                    {
                        form.Open(manager);
                        MDIManager.OpenDialog(Manager.Controller, form);
                    }
                }
            }
        }

        /// <summary>
        /// Query System Interface for AddIn
        /// </summary>
        /// <returns>AddIn Implementation</returns>
        public override T QueryInterface<T>()
        {
            // IPOS2AddIn is the only interface served; every other type request gets null.
            if (typeof(T).Equals(typeof(IPOS2AddIn)))
            {
                if (_aiPOS2 == null)
                {
                    _aiPOS2 = new raoPOS2(this);
                }

                return _aiPOS2 as T;
            }

            return null;
        }

        /// <summary>
        /// Execute Action
        /// </summary>
        /// <param name="key">Object Key</param>
        /// <param name="param">Parameters</param>
        public override void Execute(string key, string param)
        {
            // Keys of any type other than F or M are ignored without error.
            switch (ModuleAppHelper.GetKeyType(key))
            {
                case "F":
                    ExecuteForm(key, param);
                    break;

                case "M":
                    ExecuteMenu(key, param);
                    break;
            }
        }
        
        /// <summary>
        /// Execute Menu
        /// </summary>
        /// <param name="key">Key Item</param>
        /// <param name="param">Parameters</param>
        private void ExecuteMenu(string key, string param)
        {
            switch (ModuleAppHelper.GetKeyNumber(key))
            {
                case 3010:
                    frmAppRoleEdit.Open(this);
                    break;

                case 3011:
                    // The login role editor receives the full login selection from the dictionary.
                    frmLoginRoleEdit.Open(this, Context.Dictionary.Get<loLogin>().Select());
                    break;

                case 901003011:
                    FormFactory.OpenListDialog(this, typeof(frmLoginCashierListEdit));
                    break;

                case 901003010:
                    FormLoginManager.OpenManager(this);
                    break;

                case 901003019:
                    FormLoginManager.ChangePassword(this);
                    break;

                case 901003091:
                    using (frmPOSHookManager form = new frmPOSHookManager(this))
                    {
                        // Each open gets a freshly built hook manager, so requirements from all
                        // modules are recomputed.
                        form.Open(this.GetHookManager());
                        MDIManager.OpenDialog(Manager.Controller, form);
                    }

                    break;

                case 901003092:
                    this.ExecutePOSButton();
                    break;

                case 901003093:
                    this.ExecutePOSDll();
                    break;

                case 901003094:
                    using (frmPOS2009AddIn form = new frmPOS2009AddIn(this))
                    {
                        // The dialog is shown only when the form's Open reports success.
                        if (form.Open())
                        {
                            MDIManager.OpenDialog(Manager.Controller, form);
                        }
                    }
                    break;

            }
        }

        /// <summary>
        /// Execute Form
        /// </summary>
        /// <param name="key">Key Item</param>
        /// <param name="param">Parameters</param>
        private void ExecuteForm(string key, string param)
        {
            switch (ModuleAppHelper.GetKeyNumber(key))
            {
                case 901003095:
                    using (frmCommunication form = new frmCommunication(this))
                    {
                        if (form.Open())
                        {
                            MDIManager.OpenDialog(Manager.Controller, form);
                        }
                    }

                    break;

                case 901003001:
                    // The number is passed again so the list opens under the same key used for its
                    // menu entry.
                    FormFactory.OpenList(this, typeof(frmNumberSeriesListEdit), 901003001);
                    break;
            }
        }

        /// <summary>
        /// Execute POS Hook
        /// </summary>
        /// <param name="inforce">Force Question</param>
        public RmsHookStatusEnum ExecutePOSHook(bool inforce)
        {
            RmsHookManager manager = GetHookManager();
            bool valid = manager.Validate();

            // Example: valid and not forced returns Unchanged with no dialog; invalid before and
            // valid after returns Changed; still invalid returns Invalid; forced while valid
            // returns Unchanged once valid again.
            if (inforce || !valid)
            {
                using (frmPOSHookManager form = new frmPOSHookManager(this))
                {
                    form.Open(manager);
                    MDIManager.OpenDialog(Manager.Controller, form);
                }

                if (!manager.Validate()) return RmsHookStatusEnum.Invalid;

                return valid ? RmsHookStatusEnum.Unchanged : RmsHookStatusEnum.Changed;
            }

            return RmsHookStatusEnum.Unchanged;
        }

        /// <summary>
        /// Execute POS Button
        /// </summary>
        public bool ExecutePOSButton()
        {
            List<RmsCustomButton> list = new List<RmsCustomButton>();

            // Buttons are merged from every extension module in manager order; a module returning
            // null adds nothing.
            foreach (IModuleContext module in (IEnumerable<IModuleContext>)Manager)
            {
                IModuleExtensionRMS2 ext = module as IModuleExtensionRMS2;
                if (ext != null)
                {
                    RmsCustomButton[] items = ext.DefinedButtons();
                    if (items != null)
                    {
                        list.AddRange(items);
                    }
                }
            }

            using (frmPOSButtonManager form = new frmPOSButtonManager(this))
            {
                form.Open(list);

                // Only an OK result from the dialog counts as success.
                return MDIManager.OpenDialog(Manager.Controller, form) == DialogResult.OK;
            }
        }

        /// <summary>
        /// Execute Interface DLL
        /// </summary>
        public void ExecutePOSDll()
        {
            using (frmPOSInterfaceDll form = new frmPOSInterfaceDll(this))
            {
                form.Open();
                MDIManager.OpenDialog(Manager.Controller, form);
            }
        }

        /// <summary>
        /// Get Hook Manager
        /// </summary>
        /// <returns>Hook Manager</returns>
        private RmsHookManager GetHookManager()
        {
            RmsHookManager manager = new RmsHookManager();

            foreach (IModuleContext module in (IEnumerable<IModuleContext>)Manager)
            {
                IModuleExtensionRMS2 ext = module as IModuleExtensionRMS2;
                if (ext != null)
                {
                    // Required is only ever set to true here, so one module requiring a hook is
                    // enough and no module can clear it.
                    foreach (RmsHookEdit hook in manager)
                    {
                        if (ext.HookRequired(hook.HookType))
                        {
                            hook.Required = true;
                        }
                    }
                }
            }

            // Required flags are set before Open and Load run on the manager.
            manager.Open();
            manager.Load();

            return manager;
        }

        #endregion
    }
}
