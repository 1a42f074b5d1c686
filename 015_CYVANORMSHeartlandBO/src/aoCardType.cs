using System;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.DB;
using LanteVex.BO;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Data action for card types: reads the card tenders with their card type rows and saves the
    /// changed rows in one transaction.
    /// </summary>
    public class aoCardType : aoBase, IActionGet, IActionPost
    {
        public aoCardType(ISessionContext ctx) : base(ctx) { }

        /// <summary>
        /// An ID of 0 gives every card tender; the rows ride on a carrier record.
        /// </summary>
        public object Get(string key, string param)
        {
            int ID = ParamEncoder.DecodeKey(key);
            doaCardType doa = new doaCardType(new dorCardType());
            doa.CardType = DataAccess<doCardType>().CardTypeList(DefaultScope, null, ID, Product, param);
            return doa;
        }

        public object Post(object rec, string key, string param)
        {
            if (rec == null)
                throw new ArgumentNullException("record");
            doaCardType doa = (doaCardType)rec;
            using (SqlDatabaseScope scope = this.BeginTran())
            {
                DataAccess<doCardType>().Update(scope, doa);
                scope.Commit();
            }
            return doa;
        }

        private int Product
        {
            get { return ((BusinessContext)this.Context).Storage.Read<DescriptorRms>().Number < 3 ? 0 : 1; }
        }
    }
}
