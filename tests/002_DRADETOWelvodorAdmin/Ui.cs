using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.Admin
{
    /// <summary>
    /// Plays the user at the screens the code opens modally: records each message box and answers it with Answer
    /// (OK by default), and hands every other form that shows up to the step given for its type name (the admin
    /// forms are internal), run from the form's message loop.
    /// </summary>
    internal sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<Exception> Errors = new List<Exception>();
        public DialogResult Answer = DialogResult.OK;
        private readonly Dictionary<string, Action<Form>> _steps = new Dictionary<string, Action<Form>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();

        public Ui On(string typeName, Action<Form> step)
        {
            _steps[typeName] = step;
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
                        f.BeginInvoke((Action)(() => f.DialogResult = Answer));
                    }
                    else if (_steps.TryGetValue(f.GetType().Name, out Action<Form> step))
                    {
                        _seen.Add(f);
                        f.BeginInvoke((Action)(() =>
                        {
                            try { step(f); }
                            catch (Exception ex) { Errors.Add(ex); f.Close(); }
                        }));
                    }
                }
            };
            timer.Start();
            try { start(); }
            finally { timer.Stop(); timer.Dispose(); }
            if (Errors.Count > 0) throw new AggregateException(Errors);
        }

        public static T Find<T>(Control form, string name) where T : Control => (T)form.Controls.Find(name, true)[0];

        public static void Type(Control form, string name, string text) => Find<Control>(form, name).Text = text;

        /// <summary>A mouse click: buttons that take no focus (AcceptsFocus = false) ignore PerformClick.</summary>
        public static void Click(Control form, string name) =>
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Find<Button>(form, name), new object[] { EventArgs.Empty });

        public static void Check(Control form, string name) => Find<RadioButton>(form, name).Checked = true;
    }
}
