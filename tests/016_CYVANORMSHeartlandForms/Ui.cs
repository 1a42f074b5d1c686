using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.HeartlandForms
{
    /// <summary>
    /// Plays the user at the screens the code opens modally: records and closes each message box, and hands every
    /// other form that shows up to the step given for its type (run from the form's message loop).
    /// </summary>
    internal sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();
        private readonly Dictionary<Type, Action<Form>> _steps = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();

        public Ui On<T>(Action<T> step) where T : Form
        {
            _steps[typeof(T)] = f => step((T)f);
            return this;
        }

        public void Run(Action start)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Visible || !f.IsHandleCreated || _seen.Contains(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        _seen.Add(f);
                        Messages.Add((string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                        f.BeginInvoke((Action)f.Close);
                    }
                    else if (_steps.TryGetValue(f.GetType(), out Action<Form> step))
                    {
                        _seen.Add(f);
                        f.BeginInvoke((Action)(() => { try { step(f); } catch (Exception ex) { Errors.Add(ex); f.Close(); } }));
                    }
                }
            };
            timer.Start();
            try { start(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        public static void Type(Control form, string name, string text) => Find<Control>(form, name).Text = text;

        public static void Click(Control form, string name) => Find<Button>(form, name).PerformClick();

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
