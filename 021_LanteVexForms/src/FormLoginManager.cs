/*
 * Static entry points for login administration. OpenManager gets a user manager from the context's
 * access object and shows its UI, then resets the loLogin entries of the context's business
 * dictionary. ChangePassword opens the password-change form as a dialog for the context's access.
 */
namespace LanteVex.Forms
{
    using System.Windows.Forms;
    using DRADETO.Welvodor.BO;
    using DRADETO.Welvodor.Forms;
    using LanteVex.BO;
    using LanteVex.Common;
    using CYVANO.User.Rules;
    using Res = LanteVex.Common.ResRmsText;

    public static class FormLoginManager
    {
        #region ATTRIBUTES & PROPERTIES

        public const int FORM_ID = 901003010;
        public const int FORM_PASSWORD = 901003019;

        public static string FORM_NAME
        {
            get
            {
                // Read from the resource text on every get rather than stored.
                return Res.Text("FRM_LOGINS");
            }
        }

        #endregion ATTRIBUTES & PROPERTIES

        #region METHODS

        /// <summary>
        /// Displays the login manager UI.
        /// </summary>
        /// <param name="ctx">The module context.</param>
        public static void OpenManager(ModuleContext ctx)
        {
            ContextAccessManagerRms access = (ctx.Context.Access as ContextAccessManagerRms);
            // If the access object is missing or of another type, nothing is shown and no reset
            // happens.
            if (access == null) return;

            IRRUserManager manager = access.GetManager(true);
            if (manager == null) return;

            manager.ShowUI(string.Empty, (ctx.CoreApplication ? 2 : 0));
            ((IBusinessContextBase)ctx.Context).Dictionary.Reset<loLogin>();
        }

        public static void ChangePassword(ModuleContext ctx)
        {
            // The using block disposes the form after OpenDialog returns.
            using (frmPasswordChange frm = new frmPasswordChange(ctx.Context.Access))
            {
                MDIManager.OpenDialog(ctx.Manager.Controller, frm);
            }
        }

        #endregion METHODS
    }
}
