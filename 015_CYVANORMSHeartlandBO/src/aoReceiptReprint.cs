using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.DB;
using LanteVex.BO;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Data action for receipt reprints: the account history list and one receipt by ID or
    /// transaction number.
    /// </summary>
    public class aoReceiptReprint : aoBase, IActionSelect, IActionGet
    {
        public aoReceiptReprint(ISessionContext ctx) : base(ctx) { }

        public object Select(object query, object rec, string key, string param)
        {
            return doReceiptReprint.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param, Product);
        }

        public object Get(string key, string param)
        {
            SqlDatabaseScope scope = DefaultScope;
            int ID; string code; int? pm = ParamEncoder.EvaluateKey(key, out code);
            if (pm == null)
                ID = ParamEncoder.DecodeKey(code);
            else if (pm == 0)
                ID = Helper.FindRecordKeyExact(scope, doReceiptReprint.TABLE_NAME, "ID", code, "TransactionNumber");
            else
                ID = Helper.FindRecordKeyLoose(scope, doReceiptReprint.TABLE_NAME, "ID", code, "TransactionNumber");
            if (ID == 0)
                return null;
            dorReceiptReprint dor = DataAccess<doReceiptReprint>().Get(scope, ID, Product);
            return dor == null ? null : new doaReceiptReprint(dor);
        }

        /// <summary>
        /// 0 for hosts before schema 3, 1 after; Select and Get join the host tables accordingly.
        /// </summary>
        private int Product
        {
            get { return ((BusinessContext)this.Context).Storage.Read<DescriptorRms>().Number < 3 ? 0 : 1; }
        }
    }
}
