/*
 * Answers department selects by casting the query to rrTableQuery, decoding the key with
 * ParamEncoder and passing both to doDepartment.Select on the default scope.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class aoDepartment : aoBase, IActionSelect
    {
        public aoDepartment(ISessionContext ctx) : base(ctx) { }

        public object Select(object query, object rec, string key, string param)
        {
            return doDepartment.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
        }
    }
}
