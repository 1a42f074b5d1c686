/*
 * Exposes an ApplicationManager as a remotable add-in that runs a master form as a modal dialog.
 * Open refuses anonymous users, creates the form once and reuses it, and makes it the manager's
 * Controller while the dialog runs. Close quits the form and drops it, so the next Open builds a
 * new one.
 */
using System;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Forms;
using LanteVex.AddIn;

namespace LanteVex.Manager
{
    public class ManagerAddIn : MarshalByRefObject, IManagerAddIn
    {
        private readonly ApplicationManager APP;
        private LanteVex.Manager.frmAddInMaster _master;

        internal ManagerAddIn(ApplicationManager app)
        {
            if (app == null)
            {
                throw new ArgumentNullException("manager");
            }

            this.APP = app;

        }

        public void Open()
        {
            if (APP.Context.Access.IsAnonymous)
            {
                throw new PermissionException(ResAppText.Text("ERR_LOGIN_USER"));
            }

            if (_master == null)
            {
                using (WaitCursor wc = new WaitCursor())
                {
                    _master = new LanteVex.Manager.frmAddInMaster(APP);
                }
            }

            try
            {
                APP.Controller = _master;
                _master.Open();
                // start application
                _master.ShowDialog();
            }
            finally
            {
                // This runs in finally, so the child forms are closed and the Controller is
                // cleared even when Open or ShowDialog throws.
                foreach (var child in _master.MdiChildren)
                {
                    child.Close();
                }
                APP.Controller = null;
            }
        }

        public void Close()
        {
            if (_master != null)
            {
                _master.Quit();
            }
            _master = null;
        }

        public void TestHooks()
        {
            APP.ValidateHooks();
        }

        public override object InitializeLifetimeService()
        {
            // A null lease means the remoted object is never collected for lease expiry while its
            // domain lives.
            return null;
        }

    }
}
