/*
 * Answers category selects by casting the query to rrTableQuery, decoding the key with
 * ParamEncoder and passing both to doCategory.Select on the default scope.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class aoCategory : aoBase, IActionSelect
    {
        public aoCategory(ISessionContext ctx) : base(ctx) { }

        public object Select(object query, object rec, string key, string param)
        {
            return doCategory.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
        }
    }
}
