/*
 * Answers schedule selects through doSchedule.Select, but only while the Number of the
 * DescriptorRms read from the business context's storage is below 3. Otherwise Select returns
 * null.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using LanteVex.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    public class aoSchedule : aoBase, IActionSelect
    {
        public aoSchedule(ISessionContext ctx) : base(ctx) { }
        public object Select(object query, object rec, string key, string param)
        {
            if (((BusinessContext)Context).Storage.Read<DescriptorRms>().Number < 3)
                return doSchedule.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
            return null;
        }
    }
}
