using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.DB;
using LanteVex.BO;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Data action for authorised (tip) transactions: the open list and one row by ID.
    /// </summary>
    public class aoTipTranList : aoBase, IActionSelect, IActionGet
    {
        public aoTipTranList(ISessionContext ctx) : base(ctx) { }

        public object Select(object query, object rec, string key, string param)
        {
            return doTipTranList.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), Product, param);
        }

        public object Get(string key, string param)
        {
            int ID = ParamEncoder.DecodeKey(key);
            if (ID == 0)
                return null;
            dorTipTranList dor = DataAccess<doTipTranList>().Get(DefaultScope, ID, Product);
            return dor == null ? null : new doaTipTranList(dor);
        }

        /// <summary>
        /// 0 for hosts before schema 3 (cashiers in Cashier), 1 after (cashiers in Employee).
        /// </summary>
        private int Product
        {
            get { return ((BusinessContext)this.Context).Storage.Read<DescriptorRms>().Number < 3 ? 0 : 1; }
        }
    }
}
