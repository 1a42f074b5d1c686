using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;

namespace Tests.HeartlandForms
{
    /// <summary>
    /// The POS session's context as the add-in's DesktopContextAddIn makes it: logon by the host's "type:id" token.
    /// </summary>
    internal sealed class PosContext : LanteVex.BO.DesktopContext
    {
        public PosContext(string cs, int cashier) : base(cs) { Logon(cashier, 1); }
    }

    /// <summary>
    /// The manager side a module context asks for: the POS session's business context and the core module (100),
    /// which the Heartland module depends on.
    /// </summary>
    internal sealed class TestManager : IModuleManager
    {
        private readonly IBusinessContext _context;
        private readonly IModuleContext _core;
        private readonly LookupFormManager _lookup;
        private readonly CardFormManager _card;
        private readonly FormSettings _forms;
        private readonly SettingsFile _settings = SettingsFile.Create(System.IO.Path.GetTempPath(), "HeartlandTests");

        public TestManager(IBusinessContext context)
        {
            _context = context;
            _lookup = new LookupFormManager(this);
            _card = new CardFormManager(this);
            _forms = new FormSettings(this);
            _core = new LanteVex.Forms.ModuleBuilder().GetModule(this, "POS2");
        }

        public IBusinessContext Context => _context;
        public int CoreNumber => 100;
        public IModuleContext this[int number] => number == 100 ? _core : null;
        public SettingsFile Settings => _settings;
        public FormSettings FormData => _forms;
        public CardFormManager CardForm => _card;
        public LookupFormManager LookupForm => _lookup;
        public ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code, params int[] modules) => null;
        public IMDIController Controller => null;
        public T QueryInterface<T>() where T : class => null;
    }
}
