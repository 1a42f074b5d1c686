using DRADETO;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;


namespace CYVANO.Heartland.BO
{
    public static class tsTipCollection
    {

        /// <summary>
        /// Returns the tip collection layout from the session context; the data layer builds a new
        /// one only when nothing is registered under the looked-up name.
        /// </summary>
        public static rrTable Build(IBusinessContext ctx)
        {


            rrTable tbl = ctx.TableSchema.Get("RRHeartland_TipCollection");

            if (tbl == null)
            {
                // create new table schema object
                tbl = CYVANO.Heartland.DB.tsTipCollectionBase.Build();
                // register it with active context to allow global access
                ctx.TableSchema.Add("RRHeartland_TipCollection", tbl);
            }
            return tbl;
        }

    }
}
