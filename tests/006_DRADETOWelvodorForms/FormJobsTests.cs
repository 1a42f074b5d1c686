/*
 * Drives the forms framework end to end against a SQL Server database. The constructor seeds four
 * departments once per server port, logs on, and builds a fresh MDI window and module manager over
 * settings kept in a per-test temporary directory. Each test opens the department list through the
 * module's menu key and presses toolbar buttons by raising the toolbar's ToolClick event through
 * reflection. Modal dialogs are answered by Ui handlers registered per form type before the action
 * that opens them runs. Dispose closes the window, deletes the directory and clears the memorized
 * list data.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using Tests.BO;
using Tests.SqlServer;
using Xunit;

namespace Tests.WelvodorForms
{
    /// <summary>
    /// The forms framework's jobs on the SQL Server stand-in's host database: a module opens its
    /// department list from the menu into the MDI window, searches, filters, sorts and memorizes
    /// it, opens a card, and a lookup picks a record.
    /// </summary>
    public class FormJobsTests : IClassFixture<SqlServerFixture>, IDisposable
    {
        /// <summary>
        /// Holds the ports already seeded, so a database is reset and filled only by the first test
        /// instance that reaches it; the lock keeps two constructors from seeding the same port.
        /// </summary>
        private static readonly HashSet<int> Prepared = new HashSet<int>();
        /// <summary>
        /// A new GUID per instance keeps each test's settings file apart, and the memorize test
        /// reopens the list from this same directory.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "t006jobs" + Guid.NewGuid().ToString("N"));
        private readonly SqlServerFixture _f;
        private readonly TestMdi _mdi;
        private readonly TestManager _app;

        public FormJobsTests(SqlServerFixture f)
        {
            _f = f;
            lock (Prepared)
                if (Prepared.Add(f.Port))
                    using (SqlConnection c = f.Open())
                    {
                        BoTestContext.CreateSystemTables(c);
                        // Existing departments are deleted first, so the lists always start with
                        // exactly the four codes below.
                        new SqlCommand("DELETE FROM Department", c).ExecuteNonQuery();
                        // Each entry is "CODE:Name" split at the colon, so "DAIRY:Milk" inserts
                        // code DAIRY with name Milk.
                        foreach (string d in new[] { "BAKERY:Bread and cakes", "DAIRY:Milk", "FRUIT:Fruit", "MEAT:Butcher" })
                            new SqlCommand("INSERT INTO Department (code, Name) VALUES ('" + d.Split(':')[0] + "', '" + d.Split(':')[1] + "')", c).ExecuteNonQuery();
                    }
            var ctx = new BoTestContext(f.ConnectionString());
            ctx.Logon(1, "ADM", "Admin", true);
            // Loaded from a directory that does not exist yet; the list's settings are written
            // here and the directory is removed again in Dispose.
            SettingsFile settings = FormIniFile.LoadSettings(_dir, "DRADETOTest");
            _mdi = new TestMdi(settings);
            _app = new TestManager(ctx, _mdi, settings);
            _mdi.Show();
        }

        public void Dispose()
        {
            _mdi.Close();
            _mdi.Dispose();
            if (Directory.Exists(_dir)) Directory.Delete(_dir, true);
            using (SqlConnection c = _f.Open())
                new SqlCommand("DELETE FROM RR_LoginData", c).ExecuteNonQuery();   // memorized list data stays with its test
        }

        private frmDeptList OpenFromMenu() => OpenFromMenu(_app, _mdi);

        /// <summary>
        /// Runs the module's form key inside Ui.Run and pumps messages with DoEvents so the child
        /// form gets created. The caller must see no message boxes, and Single throws unless
        /// exactly one MDI child is open.
        /// </summary>
        private static frmDeptList OpenFromMenu(TestManager app, TestMdi mdi)
        {
            var ui = new Ui();
            ui.Run(() => { app.Module.Execute(ModuleAppHelper.CreateFormKey(frmDeptList.FORM_ID), null); Application.DoEvents(); });
            Assert.Empty(ui.Messages);
            return (frmDeptList)mdi.MdiChildren.Single();
        }

        private static void Tool(Form form, string key)
        {
            // Takes the first field of type UltraToolbarsManager on the form or its base classes,
            // reads the private ToolClick delegate and invokes it with the tool of the given key,
            // as a click on that button would.
            var tb = (UltraToolbarsManager)FindField(form, typeof(UltraToolbarsManager));
            var click = (MulticastDelegate)typeof(UltraToolbarsManager).GetField("ToolClick", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(tb);
            click.DynamicInvoke(tb, new ToolClickEventArgs(tb.Tools[key], null));
        }

        private static object FindField(object o, Type type)
        {
            // Walks from the most derived type up to object; DeclaredOnly lists each level's
            // private fields exactly once, and the first field of exactly the requested type wins.
            // Null means none was found.
            for (Type t = o.GetType(); t != null; t = t.BaseType)
                foreach (FieldInfo fi in t.GetFields(BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly))
                    if (fi.FieldType == type) return fi.GetValue(o);
            return null;
        }

        private static string[] Codes(frmDeptList list)
        {
            // Returns the codes in the grid's current row order, so sorting and filtering show up
            // in the arrays compared.
            return list.Grid.Rows.Cast<UltraGridRow>().Select(r => (string)r.Cells["Code"].Value).ToArray();
        }

        [Fact]
        public void MenuOpensTheListInTheMdiWindowWithItsRowsCountedInTheStatusBar()
        {
            var menu = _app.QueryInterface<IApplicationManager>();
            // Application 901 gives one group, the "Setup" group from DeptApp's menu items.
            dradeToMenuItem group = menu.BuildApplication(901).Single();
            Assert.Equal("Setup", group.Title);
            Assert.Equal("900:F900001", group.SubItems.Single().Key);   // the GROUP parent nests the form, keyed "module:form"
            Assert.Equal("900:M1", menu.BuildMainMenu().Single().Key);

            frmDeptList list = OpenFromMenu();

            Assert.Equal(new[] { "BAKERY", "DAIRY", "FRUIT", "MEAT" }, Codes(list));
            // The count comes from the child's status, which TestMdi copies into the first
            // status-bar label.
            Assert.Equal("4 record(s)", _mdi.Bar.Items[0].Text);
            _app.Module.Execute("F900001", null);                   // the open list is brought forward, not opened twice
            Assert.Same(list, _mdi.MdiChildren.Single());
        }

        [Fact]
        public void SearchFindsTheCodeAndTheFilterDialogNarrowsTheList()
        {
            frmDeptList list = OpenFromMenu();
            // A prefix is enough: "FR" activates FRUIT.
            list.FindByKey("FR");
            Assert.Equal("FRUIT", list.Grid.ActiveRow.Cells["Code"].Value);

            // The dialog adds one condition, sets it to greater than or equal to DAIRY and
            // confirms. The code comparison drops BAKERY, because it sorts before DAIRY.
            new Ui().On<frmFilter>(f =>
            {
                Ui.Click(f, "cmdAdd");                                // a condition on the list's filter column (Code)
                var grid = Ui.Find<DataGridView>(f, "grdFilters");
                grid.Rows[0].Cells["Operator"].Value = rrFilterComparisionOperator.GreaterThanOrEqualTo;
                grid.Rows[0].Cells["Value"].Value = "DAIRY";
                Ui.Click(f, "cmdOK");
            }).Run(() => Tool(list, frmBaseList.TOOL_FltAdd));

            Assert.Equal(new[] { "DAIRY", "FRUIT", "MEAT" }, Codes(list));
            Assert.Equal(1, list.View.Filters.Count);
            // Removing the filter brings back all four rows.
            Tool(list, frmBaseList.TOOL_FltDel);
            Assert.Equal(4, Codes(list).Length);
        }

        [Fact]
        public void ClickingAColumnHeaderSortsTheRowsTheSearchFollowsItAndARefreshKeepsTheOrder()
        {
            frmDeptList list = OpenFromMenu();
            // The grid's private View field holds a DataGridView, and clicking a header means
            // invoking its protected OnColumnHeaderMouseClick with row index -1, the header row.
            var view = (DataGridView)typeof(UltraGrid).GetField("View", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(list.Grid);
            Action<string> click = key => typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(view, new object[] { new DataGridViewCellMouseEventArgs(view.Columns[key].Index, -1, 1, 1, new MouseEventArgs(MouseButtons.Left, 1, 1, 1, 0)) });
            click("Code");                                              // sorted by code already: now descending
            Assert.Equal(new[] { "MEAT", "FRUIT", "DAIRY", "BAKERY" }, Codes(list));
            list.FindByKey("D");                                        // the first row starting with it, not the next one
            Assert.Equal("DAIRY", list.Grid.ActiveRow.Cells["Code"].Value);
            // Sorting by name gives "Bread and cakes", "Butcher", "Fruit", "Milk", which is the
            // code order BAKERY, MEAT, FRUIT, DAIRY.
            click("Name");
            Assert.Equal(new[] { "BAKERY", "MEAT", "FRUIT", "DAIRY" }, Codes(list));
            Tool(list, frmBaseList.TOOL_Refresh);
            Application.DoEvents();
            Assert.Equal(new[] { "BAKERY", "MEAT", "FRUIT", "DAIRY" }, Codes(list));
        }

        [Fact]
        public void FilterRowTurnedOnInTheListSettingsKeepsTheRowsStartingWithTheTypedText()
        {
            frmDeptList list = OpenFromMenu();
            // Ticks the filtering option in the list settings dialog so the grid shows its filter
            // row.
            new Ui().On<frmListSettings>(f => { Ui.Find<CheckBox>(f, "chkFiltering").Checked = true; Ui.Click(f, "cmdOK"); })
                    .Run(() => Tool(list, "GridOpt"));
            // Typing "b" keeps the names starting with it in either case, "Bread and cakes" and
            // "Butcher", so only BAKERY and MEAT stay unfiltered.
            Ui.Type(list.Grid, "Name", "b");                               // the filter box over the Name column
            Assert.Equal(new[] { "BAKERY", "MEAT" }, list.Grid.Rows.Where(r => !r.IsFilteredOut).Select(r => (string)r.Cells["Code"].Value).ToArray());
        }

        [Fact]
        public void GridMenuExportsTheRowsToExcelAndPdfFiles()
        {
            frmDeptList list = OpenFromMenu();
            // The file dialogs are answered with paths in the test directory, which must exist
            // before anything is written there.
            Directory.CreateDirectory(_dir);
            string xls = Path.Combine(_dir, "depts.xls"), pdf = Path.Combine(_dir, "depts.pdf");
            var ui = new Ui().OnFileDialog(xls);
            ui.Run(() => Tool(list, "GridExport1"));
            ui.OnFileDialog(pdf).Run(() => Tool(list, "GridExport2"));
            // Each written file is then opened with its program; this machine has none (Mono says "Access denied").
            string sheet = File.ReadAllText(xls), doc = File.ReadAllText(pdf);
            foreach (string d in new[] { "BAKERY:Bread and cakes", "DAIRY:Milk", "FRUIT:Fruit", "MEAT:Butcher" })
            {
                // The spreadsheet must hold each name as cell data, and the PDF each code as a
                // parenthesised text string.
                Assert.Contains(">" + d.Split(':')[1] + "</Data>", sheet);
                Assert.Contains("(" + d.Split(':')[0] + ")", doc);
            }
        }

        [Fact]
        public void ChangedAndMemorizedLayoutAndSettingsComeBackWhenTheProgramOpensTheListAgain()
        {
            frmDeptList list = OpenFromMenu();
            bool filtering = false;
            // Opens the memorize dialog from the grid menu, ticks the radio button given by name
            // and saves.
            Action<string> memorize = what => new Ui().On<frmListMemorize>(f => { Ui.Find<RadioButton>(f, what).Checked = true; Ui.Click(f, "cmdSave"); })
                                                      .Run(() => Tool(list, "GridSave"));
            new Ui().On<frmListLayout>(f =>
            {
                // Finds the layout row whose first cell is "Name" and clears its visibility cell.
                DataGridViewRow name = Ui.Find<DataGridView>(f, "grdColumns").Rows.Cast<DataGridViewRow>().Single(r => "Name".Equals(r.Cells[0].Value));
                name.Cells[1].Value = false;                                  // hide the Name column
                Ui.Click(f, "cmdOK");
            }).Run(() => Tool(list, "GridView"));
            memorize("optLayout");
            new Ui().On<frmListSettings>(f =>
            {
                var chk = Ui.Find<CheckBox>(f, "chkFiltering");
                // The box is flipped from whatever state it had and that new state is kept, so the
                // later assertion holds whatever the default is.
                filtering = chk.Checked = !chk.Checked;
                Ui.Click(f, "cmdOK");
            }).Run(() => Tool(list, "GridOpt"));
            memorize("optSettings");

            var ctx = new BoTestContext(_f.ConnectionString());                // the program started again: nothing cached
            ctx.Logon(1, "ADM", "Admin", true);
            SettingsFile settings = FormIniFile.LoadSettings(_dir, "DRADETOTest");
            // A new MDI window and manager over the same directory read the memorized layout and
            // settings back, which the assertions check.
            using (var mdi = new TestMdi(settings))
            {
                mdi.Show();
                UltraGridLayout again = OpenFromMenu(new TestManager(ctx, mdi, settings), mdi).Grid.DisplayLayout;
                Assert.True(again.Bands[0].Columns["Name"].Hidden);
                Assert.False(again.Bands[0].Columns["Code"].Hidden);
                Assert.Equal(filtering ? DefaultableBoolean.True : DefaultableBoolean.False, again.Override.AllowRowFiltering);
                mdi.Close();
            }
        }

        [Fact]
        public void CardRefusesAnEmptyCodeWithItsMessageAndSavesTheEdit()
        {
            frmDeptList list = OpenFromMenu();
            // Activating DAIRY makes it the row that the edit tool opens in the card.
            list.FindByKey("DAIRY");
            var ui = new Ui().On<frmDeptCard>(card =>
            {
                card.txtCode.Text = "";
                // The empty code is written through the binding into borDept, so the save fails in
                // RecordBeforeUpdate.
                Tool(card, frmBaseCard.TOOL_RecSave1);               // refused: the card stays open
                card.txtCode.Text = "DAIRY";
                card.txtName.Text = "Milk and cheese";
                Tool(card, frmBaseCard.TOOL_RecSave1);
            });
            ui.Run(() => Tool(list, frmBaseList.TOOL_RecEdit));

            // The refusal is the only message shown; the database check then proves that the
            // second save wrote the new name.
            Assert.Equal(new[] { "Code is required." }, ui.Messages.ToArray());
            using (SqlConnection c = _f.Open())
                Assert.Equal("Milk and cheese", new SqlCommand("SELECT Name FROM Department WHERE code = 'DAIRY'", c).ExecuteScalar());
        }

        [Fact]
        public void LookupReturnsThePickedRecordAndIsKeptForTheNextLookup()
        {
            frmDeptList lookup = FormFactory.CreateLookup<frmDeptList>(_app.Module, frmDeptList.FORM_ID);
            // Opened with the default rule, no action and no handler, the lookup only returns what
            // was picked.
            Assert.True(lookup.Open<borDeptList>(_app.LookupForm.DefaultRule, LookupFormAction.None, null, null));
            DialogResult result = DialogResult.None;
            new Ui().On<frmDeptList>(f => { lookup.FindByKey("MEAT"); ((IButtonControl)Ui.Find<Control>(f, "cmdOK")).PerformClick(); })
                    .Run(() => result = MDIManager.OpenDialog(_app.Controller, lookup));

            Assert.Equal(DialogResult.OK, result);
            Assert.Equal("MEAT", lookup.GetSelected<borDeptList>().Code);
            // A second CreateLookup for the same form returns the same instance.
            Assert.Same(lookup, FormFactory.CreateLookup<frmDeptList>(_app.Module, frmDeptList.FORM_ID));

            // a handler that cancels the pick keeps the lookup open without a message; the next pick goes through
            int calls = 0;
            string picked = null;
            Assert.True(lookup.Open<borDeptList>(_app.LookupForm.DefaultRule, LookupFormAction.Default,
                (d, p) => { if (calls++ == 0) throw new DRADETO.Welvodor.Core.CancelException(); picked = d.Code; }, null));
            var ui = new Ui().On<frmDeptList>(f =>
            {
                lookup.FindByKey("FRUIT");
                var ok = (IButtonControl)Ui.Find<Control>(f, "cmdOK");
                ok.PerformClick();
                ok.PerformClick();
            });
            // With LookupFormAction.Default the dialog ends with Yes, not the OK of the plain
            // lookup.
            Assert.Equal(DialogResult.Yes, ui.Run(() => MDIManager.OpenDialog(_app.Controller, lookup)));
            Assert.Empty(ui.Messages);
            Assert.Equal("FRUIT", picked);
        }
    }
}
