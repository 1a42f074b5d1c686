using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// Plays the user at the screens the code opens modally, run from the form's message loop: answers each message
    /// box with Answer where the box has that button, else closes it (Mono then gives Cancel), and records its text;
    /// closes 022's error form and records its message; hands every other form that shows up to the step given for
    /// its type. A step that fails closes its form and Run reports it, so the test fails instead of waiting on it.
    /// </summary>
    internal sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();
        public DialogResult Answer = DialogResult.Cancel;
        private readonly Dictionary<string, Action<Form>> _steps = new Dictionary<string, Action<Form>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();

        public Ui On<T>(Action<T> step) where T : Form => On(typeof(T).FullName, f => step((T)f));

        /// <summary>The step for a form type given by its name or full name (for forms the tests can't name: internal ones).</summary>
        public Ui On(string typeName, Action<Form> step)
        {
            _steps[typeName] = step;
            return this;
        }

        /// <summary>Answers the next file dialog (Mono's form of a FileDialog) with the path, as if typed and saved.</summary>
        public Ui OnFileDialog(string path) => On(typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic).FullName, f =>
        {
            var dlg = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            Field<ComboBox>(dlg, "fileNameComboBox").Text = path;
            Field<Button>(dlg, "openSaveButton").PerformClick();
        });

        private static T Field<T>(object o, string name) => (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

        public void Run(Action start) => Run<object>(() => { start(); return null; });

        public T Run<T>(Func<T> start)
        {
            int errors = Errors.Count;
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Visible || !f.IsHandleCreated || _seen.Contains(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        _seen.Add(f);
                        Messages.Add(Box(f, Answer));
                    }
                    else if (f is CYVANO.User.Rules.frmError)
                    {
                        _seen.Add(f);
                        Messages.Add("error: " + f.Controls[0].Text);
                        f.BeginInvoke((Action)(() => { f.Close(); _seen.Remove(f); }));   // the one error form is shown again
                    }
                    else if (_steps.TryGetValue(f.GetType().FullName, out Action<Form> step) || _steps.TryGetValue(f.GetType().Name, out step))
                    {
                        _seen.Add(f);
                        Do(f, step);
                    }
                }
            };
            timer.Start();
            T result;
            try { result = start(); }
            catch (Exception ex) when (Errors.Count > errors) { Errors.Add(ex); result = default(T); }
            finally { timer.Stop(); timer.Dispose(); }
            Report(errors);
            return result;
        }

        /// <summary>Answers the message box with the answer where it has that button, else closes it; returns its text.</summary>
        public static string Box(Form f, DialogResult answer)
        {
            // The box's buttons by name (OK, OKCancel, YesNo, YesNoCancel...) hold the answers it offers.
            bool offered = Field(f, "msgbox_buttons").ToString().Contains(answer.ToString());
            f.BeginInvoke((Action)(() => { if (offered) f.DialogResult = answer; else f.Close(); }));
            return (string)Field(f, "msgbox_text");
        }

        /// <summary>Runs the step on its form from the message loop: a step that fails closes its form and goes to Errors.</summary>
        public void Do(Form f, Action<Form> step) =>
            f.BeginInvoke((Action)(() => { try { step(f); } catch (Exception ex) { Errors.Add(ex); f.Close(); } }));

        /// <summary>Throws, as one, the errors of the steps since the count given.</summary>
        public void Report(int errors)
        {
            if (Errors.Count > errors) throw new AggregateException("a step failed", Errors.Skip(errors));
        }

        private static object Field(Form f, string name) => f.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        public static void Type(Control form, string name, string text) => Find<Control>(form, name).Text = text;

        /// <summary>A mouse click, which a disabled button ignores: buttons that take no focus (AcceptsFocus = false) ignore PerformClick.</summary>
        public static void Click(Control form, string name)
        {
            Button b = Find<Button>(form, name);
            if (b.Enabled) typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { EventArgs.Empty });
        }

        public static void Check(Control form, string name) => Find<RadioButton>(form, name).Checked = true;

        /// <summary>A toolbar button of the form (the toolbar stand-in's items carry the tool keys).</summary>
        public static void Tool(Control form, string key) => Descendants(form).OfType<ToolStrip>()
            .SelectMany(t => t.Items.Cast<ToolStripItem>()).First(i => i.Name == key).PerformClick();

        private static IEnumerable<Control> Descendants(Control c) =>
            c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Descendants(x)));

        /// <summary>Types text into a grid cell as the user does (edit, leave the cell): the grid's checks run.</summary>
        public static void TypeCell(Infragistics.Win.UltraWinGrid.UltraGrid grid, int row, string column, string text)
        {
            var view = (DataGridView)typeof(Infragistics.Win.UltraWinGrid.UltraGrid).GetField("View", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(grid);
            view.Focus();
            view.CurrentCell = view.Rows[row].Cells[column];
            view.BeginEdit(true);
            view.EditingControl.Text = text;
            view.NotifyCurrentCellDirty(true);
            view.CurrentCell = view.Rows[row].Cells[view.Columns.Cast<DataGridViewColumn>().First(c => c.Visible && c.Name != column).Index];
        }

        /// <summary>A screenshot of the display into $SHOTS (when set).</summary>
        public static void Shot(string name)
        {
            string dir = Environment.GetEnvironmentVariable("SHOTS");
            if (string.IsNullOrEmpty(dir)) return;
            Application.DoEvents();
            using (var p = System.Diagnostics.Process.Start("import", "-window root " + System.IO.Path.Combine(dir, name + ".png"))) p.WaitForExit(10000);
        }
    }
}
