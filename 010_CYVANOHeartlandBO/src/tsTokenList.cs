using System.Xml.Serialization;
using System.Xml.XPath;

using DRADETO;
using DRADETO.Welvodor;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;

namespace CYVANO.Heartland.BO
{
    public static class tsTokenList
    {
        /// <summary>
        /// Returns the customer token layout. The lookup and registration use the same name, so the
        /// first call builds and registers it and later calls on this context reuse that instance.
        /// </summary>
        public static rrTable Build(IBusinessContext ctx)
        {
            rrTable tbl = ctx.TableSchema.Get("RRHeartland_CustomerToken");

            if (tbl == null)
            {
                // create new table schema object
                tbl = CYVANO.Heartland.DB.tsTokenListBase.Build();
                // register it with active context to allow global access
                ctx.TableSchema.Add("RRHeartland_CustomerToken", tbl);
            }
            return tbl;
        }
    }
}
