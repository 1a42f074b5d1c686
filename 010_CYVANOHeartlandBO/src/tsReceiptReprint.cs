using DRADETO;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;


namespace CYVANO.Heartland.BO
{
    public static class tsReceiptReprint
    {
        /// <summary>
        /// Returns the receipt reprint layout held in the session context, or builds one from the
        /// data layer when the context has none, so callers always get a table.
        /// </summary>
        public static rrTable Build(IBusinessContext ctx)
        {
            rrTable tbl = ctx.TableSchema.Get("RRHeartland_AccountHistory");

            if (tbl == null)
            {
                // create new table schema object
                tbl = CYVANO.Heartland.DB.tsReceiptReprintBase.Build();
                // register it with active context to allow global access
                ctx.TableSchema.Add("RRHeartland_AccountHistory", tbl);
            }
            return tbl;
        }
    }
}
