using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Tests.UserRules
{
    /// <summary>
    /// Plays the user at 022's modal screens: answers each message box (Yes to a question while
    /// Answer is Yes, else No/OK) and records its text, closes the error form and records its
    /// message, and hands other forms to the step given for their type (run from their loop).
    /// </summary>
    internal sealed class Ui
    {
        public readonly List<string> Messages = new List<string>();
        public DialogResult Answer = DialogResult.No;
        private readonly Dictionary<Type, Action<Form>> _steps = new Dictionary<Type, Action<Form>>();
        private readonly HashSet<Form> _seen = new HashSet<Form>();

        public Ui On<T>(Action<T> step) where T : Form
        {
            _steps[typeof(T)] = f => step((T)f);
            return this;
        }

        public T Run<T>(Func<T> start)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in new ArrayList(Application.OpenForms))
                {
                    if (!f.Visible || !f.IsHandleCreated) continue;
                    if (_seen.Contains(f)) continue;
                    if (f.GetType().Name == "MessageBoxForm")
                    {
                        _seen.Add(f);
                        string text = (string)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                        Messages.Add(text);
                        bool question = text.EndsWith("?");
                        f.BeginInvoke((Action)(() => f.DialogResult = question ? Answer : DialogResult.OK));
                    }
                    else if (f is CYVANO.User.Rules.frmError)
                    {
                        _seen.Add(f);
                        Messages.Add("error: " + f.Controls[0].Text);
                        f.BeginInvoke((Action)(() => { f.Close(); _seen.Remove(f); }));   // the one error form is shown again
                    }
                    else if (_steps.TryGetValue(f.GetType(), out Action<Form> step))
                    {
                        _seen.Add(f);
                        f.BeginInvoke((Action)(() => step(f)));
                    }
                }
            };
            timer.Start();
            try { return start(); }
            finally { timer.Stop(); timer.Dispose(); }
        }
    }
}
