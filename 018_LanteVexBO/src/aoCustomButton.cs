/*
 * Reads the custom button rows through doCustomButton on the default scope, and writes an array of
 * them back inside a single transaction.
 */
using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Core;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class aoCustomButton : aoBase, IActionGet, IActionPost
    {
        public aoCustomButton(ISessionContext ctx) : base(ctx) { }
        public object Get(string key, string param)
        {
            return DataAccess<doCustomButton>().Get(DefaultScope);
        }
        public object Post(object rec, string key, string param)
        {
            // Input that is not a dorCustomButton array, including null, throws before any
            // transaction is opened.
            dorCustomButton[] recs = rec as dorCustomButton[];
            if (recs == null)
                throw new ArgumentNullException("record");

            using (SqlDatabaseScope ctx = BeginTran())
            {
                foreach (dorCustomButton it in recs)
                    DataAccess<doCustomButton>().Update(ctx, it);
                // Commit runs only after every Update has returned, so an exception partway
                // through skips it.
                ctx.Commit();
            }
            return null;
        }
    }
}
