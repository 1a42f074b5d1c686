/*
 * Holds a module context in a read-only field; only code in the same assembly can construct it,
 * and a null context is refused.
 */
using System;
using System.Windows.Forms;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Forms;
using LanteVex.BO;

namespace LanteVex.Forms
{
    public class FormCardManager
    {
        #region ATTRIBUTES

        private readonly ModuleContext CTX;

        #endregion ATTRIBUTES

        #region CONTRUCTOR

        internal FormCardManager(ModuleContext ctx)
        {
            // Because of this check, CTX is never null once the object exists.
            if (ctx == null) throw new ArgumentNullException("context");

            this.CTX = ctx;
        }

        #endregion CONTRUCTOR
    }
}
