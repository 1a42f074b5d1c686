using System;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Forms;
using CYVANO.RMS.Heartland.BO;
using LanteVex.BO;

namespace CYVANO.RMS.Heartland.Forms
{
    /// <summary>
    /// Opens the configuration card for the module context.
    /// </summary>
    public class FormCardManager
    {
        #region Declarations

        private readonly ModuleContext CTX;

        #endregion

        #region Constructor

        // (IMPORTANT NOTES: Do NOT remove/change this constructor - must use internal)
        internal FormCardManager(ModuleContext ctx)
        {
            if (ctx == null)
            {
                throw new ArgumentNullException("Context");
            }

            CTX = ctx;
        }

        #endregion

        #region Methods

        public void Configuration()
        {
            // This opens frmConfiguration through FormFactory with its form ID and these
            // arguments.
            FormFactory.OpenCard(CTX, typeof(frmConfiguration), frmConfiguration.FORM_ID, 1, false);
        }

        #endregion
    }
}
