/*
 * Serves item message lookups. Select hands a table query to doItemMessage, and Get turns a key
 * into an item message ID and then loads that single record.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class aoItemMessage : aoBase, IActionSelect, IActionGet
    {
        public aoItemMessage(ISessionContext ctx) : base(ctx)
        {
        }
        public object Select(object query, object rec, string key, string param)
        {
            return doItemMessage.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
        }
        public object Get(string key, string param)
        {
            SqlDatabaseScope ctx = DefaultScope;
            // When EvaluateKey returns null, code holds an encoded ID. When it returns 0, Title
            // must match code exactly. Any other value uses a loose Title match.
            int ID; string code; int? pm = ParamEncoder.EvaluateKey(key, out code);
            if (pm == null)
                ID = ParamEncoder.DecodeKey(code);
            else if (pm == 0)
                ID = Helper.FindRecordKeyExact(ctx, "ItemMessage", "ID", code, "Title");
            else
                ID = Helper.FindRecordKeyLoose(ctx, "ItemMessage", "ID", code, "Title");
            // An ID of 0 means nothing matched, so null is returned without a load.
            if (ID == 0)
                return null;
            return DataAccess<doItemMessage>().Get(ctx, ID);
        }
    }
}
