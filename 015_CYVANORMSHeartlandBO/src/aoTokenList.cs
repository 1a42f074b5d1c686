using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// Data action for customer tokens: the token list and one token by ID or token number.
    /// </summary>
    public class aoTokenList : aoBase, IActionSelect, IActionGet
    {
        public aoTokenList(ISessionContext ctx) : base(ctx) { }

        public object Select(object query, object rec, string key, string param)
        {
            return doTokenList.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
        }

        public object Get(string key, string param)
        {
            SqlDatabaseScope scope = DefaultScope;
            // A null pm means an encoded ID; 0 asks for an exact token number, any other value a
            // loose one.
            int ID; string code; int? pm = ParamEncoder.EvaluateKey(key, out code);
            if (pm == null)
                ID = ParamEncoder.DecodeKey(code);
            else if (pm == 0)
                ID = Helper.FindRecordKeyExact(scope, doTokenList.TABLE_NAME, "ID", code, "TokenNumber");
            else
                ID = Helper.FindRecordKeyLoose(scope, doTokenList.TABLE_NAME, "ID", code, "TokenNumber");
            if (ID == 0)
                return null;
            dorTokenList dor = DataAccess<doTokenList>().Get(scope, ID);
            return dor == null ? null : new doaTokenList(dor);
        }
    }
}
