/*
 * Serves an add-in through IPOS2AddIn by returning resource texts and stored POS custom-button
 * data from the module context; its execute methods return null.
 */
using System;
using LanteVex.AddIn;
using LanteVex.Common;
using LanteVex.BO;

namespace LanteVex.Forms
{
    /// <summary>
    /// MarshalByRefObject lets the add-in call this object by reference across an application
    /// domain boundary.
    /// </summary>
    public class raoPOS2 : MarshalByRefObject, IPOS2AddIn
    {
        readonly ModuleContext CTX;
        internal raoPOS2(ModuleContext ctx)
        {
            if (ctx == null) { throw new ArgumentNullException("context"); }
            CTX = ctx;
        }

        public string GetText(string key)
        {
            return ResRmsText.Text(key);
        }

        public string GetData(int command)
        {
            // command selects an entry from the stored PosCustomButton data, and that entry's text
            // form is returned.
            return CTX.Context.Storage.Get<PosCustomButton>()[command].ToString();
        }

        public string Execute(int command, string param)
        {
            return null;
        }

        public override object InitializeLifetimeService()
        {
            // A null lease keeps the remote object from expiring while its domain lives.
            return null;
        }

        public string ExecuteReceipt(int command, object objSession, int seqNo)
        {
            return null;
        }

        public string ExecuteHoldReceipt(int command, int seqNo)
        {
            return null;
        }
    }
}
