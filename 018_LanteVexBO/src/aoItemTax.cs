/*
 * Answers item tax selects by casting the query to rrTableQuery, decoding the key with
 * ParamEncoder and passing both to doItemTax.Select on the default scope.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class aoItemTax : aoBase, IActionSelect
    {
        public aoItemTax(ISessionContext ctx) : base(ctx) { }
        public object Select(object query, object rec, string key, string param)
        {
            return doItemTax.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
        }
    }
}
