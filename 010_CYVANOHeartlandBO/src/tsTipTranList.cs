using DRADETO;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

namespace CYVANO.Heartland.BO
{
    public class tsTipTranList
    {
        /// <summary>
        /// Returns the tip transaction list layout from the session context, building it from the
        /// data layer only when the context lookup returns null.
        /// </summary>
        public static rrTable Build(IBusinessContext ctx)
        {
            rrTable tbl = ctx.TableSchema.Get("RRHeartland_AuthPrint");

            if (tbl == null)
            {
                // create new table schema object
                tbl = CYVANO.Heartland.DB.tsTipTranListBase.Build();
                // register it with active context to allow global access
                ctx.TableSchema.Add("RRHeartland_AuthPrint", tbl);
            }
            return tbl;
        }
    }
}
