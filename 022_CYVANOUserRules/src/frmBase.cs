using System;
using System.Windows.Forms;

namespace CYVANO.User.Rules
{
    /// <summary>
    /// Base window of the card and list forms. FormLoaded runs once the form is loaded and
    /// FormUnloaded once it is closed; derived forms override both and chain to base.
    /// </summary>
    public class frmBase : Form
    {
        public frmBase()
        {
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            FormLoaded();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            FormUnloaded();
        }

        protected virtual void FormLoaded()
        {
        }

        protected virtual void FormUnloaded()
        {
        }
    }
}
