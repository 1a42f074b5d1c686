using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.WelvodorForms
{
    /// <summary>
    /// Plays the user at the screens the code opens modally: records and closes each message box, and hands every
    /// other form that shows up to the step given for its type (run from the form's message loop).
    /// </summary>
    internal sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        private readonly Dictionary<Type, Action<Form>> _steps = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();
        private Exception _failed;

        public Ui On<T>(Action<T> step) where T : Form
        {
            _steps[typeof(T)] = f => step((T)f);
            return this;
        }

        /// <summary>Answers the next file dialog (Mono's form of a FileDialog) with the path, as if typed and saved.</summary>
        public Ui OnFileDialog(string path)
        {
            _steps[typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic)] = f =>
            {
                var dlg = typeof(Form).Assembly.GetType("System.Windows.Forms.CommonDialog+DialogForm").GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                Field<ComboBox>(dlg, "fileNameComboBox").Text = path;
                Field<Button>(dlg, "openSaveButton").PerformClick();
            };
            return this;
        }

        private static T Field<T>(object o, string name) => (T)typeof(FileDialog).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);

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
                        f.BeginInvoke((Action)(() =>
                        {
                            // A failed step closes its form, so the test fails instead of waiting on it.
                            try { step(f); }
                            catch (Exception ex) { _failed = _failed ?? ex; f.Close(); }
                        }));
                    }
                }
            };
            timer.Start();
            try { start(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (_failed != null) throw new InvalidOperationException("step failed", _failed);
        }

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        public static void Type(Control form, string name, string text) => Find<Control>(form, name).Text = text;

        public static void Click(Control form, string name) => Find<Button>(form, name).PerformClick();
    }
}
