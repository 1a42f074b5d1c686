/*
 * Serves tender lookups. Select hands a table query to doTender, and Get turns a key into a tender
 * ID and then loads that single record.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class aoTender : aoBase, IActionSelect, IActionGet
    {
        public aoTender(ISessionContext ctx) : base(ctx) { }

        public object Select(object query, object rec, string key, string param)
        {
            return doTender.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
        }

        public object Get(string key, string param)
        {
            SqlDatabaseScope ctx = DefaultScope;
            // When EvaluateKey returns null, code holds an encoded ID. When it returns 0, Code
            // must match exactly. Any other value uses a loose Code match.
            int ID; string code; int? pm = ParamEncoder.EvaluateKey(key, out code);
            if (pm == null)
                ID = ParamEncoder.DecodeKey(code);
            else if (pm == 0)
                ID = Helper.FindRecordKeyExact(ctx, "Tender", "ID", code, "Code");
            else
                ID = Helper.FindRecordKeyLoose(ctx, "Tender", "ID", code, "Code");
            // An ID of 0 means nothing matched, so null is returned without a load.
            if (ID == 0)
                return null;
            return DataAccess<doTender>().Get(ctx, ID);  
        }
    }
}
