/*
 * Wires one module, number 900, into a module manager and an MDI window for the form tests.
 * TestManager creates the lookup, card and form-settings managers and the DeptModule, then indexes
 * the module's applications by number so QueryInterface can give an ApplicationMenuBuilder its
 * menu sources. DeptModule opens the department list when given its form key, and DeptApp supplies
 * the Setup group, the list's menu item and a main-menu entry. TestMdi copies the active child's
 * status text into its status bar. frmDeptList and frmDeptCard connect the department business
 * objects to the grid and to two bound text boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using Infragistics.Win.UltraWinGrid;

namespace Tests.WelvodorForms
{
    /// <summary>A host's module manager as 023/025 ApplicationManager builds one, over one module.</summary>
    internal sealed class TestManager : IModuleManager
    {
        /// <summary>
        /// Applications are keyed by their Number, so two applications with the same number would
        /// make Add throw.
        /// </summary>
        private readonly SortedList<int, ModuleAppMainBase> _apps = new SortedList<int, ModuleAppMainBase>();
        public TestManager(IBusinessContext ctx, IMDIController mdi, SettingsFile settings)
        {
            Context = ctx; Controller = mdi; Settings = settings;
            LookupForm = new LookupFormManager(this);
            CardForm = new CardFormManager(this);
            FormData = new FormSettings(this);
            Module = new DeptModule(this);
            // Every application the module returns is cast to ModuleAppMainBase, and any other
            // kind throws here.
            foreach (ModuleAppBase app in Module.GetApplications())
                _apps.Add(app.Number, (ModuleAppMainBase)app);
        }
        public readonly DeptModule Module;
        public IBusinessContext Context { get; }
        public int CoreNumber { get { return 900; } }
        /// <summary>
        /// Only module 900 resolves; every other number gives null.
        /// </summary>
        public IModuleContext this[int number] { get { return number == 900 ? Module : null; } }
        public SettingsFile Settings { get; }
        public FormSettings FormData { get; }
        public CardFormManager CardForm { get; }
        public LookupFormManager LookupForm { get; }
        /// <summary>
        /// Always returns null.
        /// </summary>
        public ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code, params int[] modules) { return null; }
        public IMDIController Controller { get; }
        public T QueryInterface<T>() where T : class
        {
            // IApplicationManager is the only interface answered, with a new
            // ApplicationMenuBuilder over the indexed applications on each call; any other type
            // gives null.
            return typeof(T) == typeof(IApplicationManager) ? new ApplicationMenuBuilder(this, _apps) as T : null;
        }
    }

    /// <summary>A module as 016/021 write theirs: menu keys "F&lt;id&gt;" open its forms.</summary>
    internal sealed class DeptModule : ModuleContextBase
    {
        public DeptModule(IModuleManager manager) : base(manager) { }
        public override ModuleDescriptor Descriptor { get { return new ModuleDescriptor(900, "Test", new Version(1, 0)); } }
        public override ModuleAppBase[] GetApplications() { return new ModuleAppBase[] { new DeptApp(this) }; }
        public override void Execute(string key, string param)
        {
            // Only the list's form key, "F900001", is handled, and any other key does nothing.
            if (key == ModuleAppHelper.CreateFormKey(frmDeptList.FORM_ID))
                FormFactory.OpenList(this, typeof(frmDeptList), frmDeptList.FORM_ID, param);
        }
    }

    internal sealed class DeptApp : ModuleAppMainBase
    {
        public DeptApp(ModuleContextBase module) : base(module) { }
        public override string Title { get { return "Stock"; } }
        public override int Order { get { return 1; } }
        public override int Number { get { return 901; } }
        public override rrAccessRule[] GetAccessRules() { return null; }
        public override rrApplicationItem[] GetMenuItems()
        {
            // The last argument "G1" places the form under the group, which the menu test sees as
            // group "Setup" holding the key "900:F900001".
            return new[] {
                new rrApplicationItem("G1", dradeToItemType.GROUP, "Setup"),
                new rrApplicationItem(ModuleAppHelper.CreateFormKey(frmDeptList.FORM_ID), dradeToItemType.FORM, "Departments", "G1") };
        }
        public override rrMainMenuItem[] GetMainMenuItems()
        {
            return new[] { new rrMainMenuItem("900:M1", "Departments", null, true) { Parent = rrMainMenuParent.View } };
        }
    }

    /// <summary>The host's main window: shows the active child's status as 023 frmMaster does.</summary>
    internal sealed class TestMdi : frmBaseMDI
    {
        public readonly StatusStrip Bar = new StatusStrip();
        public TestMdi(SettingsFile settings)
        {
            // Settings are loaded before the status strip is added.
            LoadSettings(settings);
            Bar.Items.Add(new ToolStripStatusLabel());
            Controls.Add(Bar);
        }
        protected override void OnMdiChildActivate(EventArgs e)
        {
            base.OnMdiChildActivate(e);
            (ActiveMdiChild as IMDIChild)?.ActivateChild();
        }
        public override void ChildStatusChanged(object sender, StatusChangeEventArgs e)
        {
            // Only the first label is used, for example "4 record(s)" after the list loads.
            Bar.Items[0].Text = e.Text;
        }
    }

    public class frmDeptList : frmBaseListView
    {
        public const int FORM_ID = 900001;
        internal readonly boDeptList BO;

        public frmDeptList(IModuleContext ctx) : base(ctx)
        {
            FormID = FORM_ID;
            // The list's business object is obtained from the module's business context.
            BO = GetObject<boDeptList>(ctx.Context);
            Text = "Departments";
        }

        internal UltraGrid Grid { get { return ListGrid; } }
        internal DRADETO.Welvodor.DB.rrTableView View { get { return ListView; } }

        protected override rrListLayout GetGridLayout(int index)
        {
            rrListLayout layout = new rrListLayout();
            rrGridBand band = layout.AddBand();
            // One band with Code at position 0 and width 100, then Name at position 1 and width
            // 200.
            band.AddColumn(new rrGridColumn("Code", 0, 100, true, false));
            band.AddColumn(new rrGridColumn("Name", 1, 200, true, false));
            return layout;
        }

        protected override void EditRecord()
        {
            // The card receives the key of the active grid row, so a row must be active when
            // editing starts.
            FormFactory.OpenCard(_ctx, typeof(frmDeptCard), frmDeptCard.FORM_ID, GridHelper.GetDataRowKey(ListGrid.ActiveRow), true);
        }
    }

    public class frmDeptCard : frmBaseCardRec
    {
        public const int FORM_ID = 900002;
        /// <summary>
        /// BOR stays null until InitRecord loads a record.
        /// </summary>
        private readonly boDept BO;
        private borDept BOR;
        internal readonly TextBox txtCode = new TextBox { Name = "txtCode" };
        internal readonly TextBox txtName = new TextBox { Name = "txtName", Top = 30 };

        public frmDeptCard(IModuleContext ctx) : base(ctx)
        {
            FormID = FORM_ID;
            BO = new boDept(ctx.Context);
            pnlCard.Controls.Add(txtCode);
            pnlCard.Controls.Add(txtName);
            // OnPropertyChanged sends each edit straight into the borDept setters, which register
            // the change.
            txtCode.DataBindings.Add("Text", recSource, "Code", false, DataSourceUpdateMode.OnPropertyChanged);
            txtName.DataBindings.Add("Text", recSource, "Name", false, DataSourceUpdateMode.OnPropertyChanged);
        }

        /// <summary>
        /// Zero while no record is loaded.
        /// </summary>
        protected override int RecordID { get { return BOR == null ? 0 : BOR.ID; } }

        protected override bool InitRecord(CardFormAction action, int ID)
        {
            // Add creates a new record; any other action reads ID, and a missing row returns false
            // before the base class is called.
            BOR = action == CardFormAction.Add ? BO.Init() : BO.Edit(ID);
            if (BOR == null) return false;
            recSource.DataSource = BOR;
            return base.InitRecord(action, ID);
        }

        protected override bool SaveRecord(int action)
        {
            // EndEdit pushes pending bound values into the record before the update, and a
            // ValidationException from the update leaves this method before it returns true.
            recSource.EndEdit();
            BO.Update(BOR);
            return true;
        }
    }
}
