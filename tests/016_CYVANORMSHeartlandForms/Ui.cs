using System;
using System.Collections;
using System.Collections.Generic;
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
                        f.BeginInvoke((Action)(() => step(f)));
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
    }
}
