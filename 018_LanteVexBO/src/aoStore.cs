using System.Collections.Generic;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

using LanteVex.DB;

namespace LanteVex.BO
{
    /// <summary>
    /// Information interface for list of stores.
    /// </summary>
    public class aoStore : aoBase, IActionSelect
    {
        /// <summary>
        /// Create interface instance.
        /// </summary>
        /// <param name="ctx">Session object.</param>
        public aoStore(ISessionContext ctx) : base(ctx)
        {            
        }

        /// <summary>
        /// Stub implementation for IActionSelect
        /// </summary>
        public object Select(object query, object rec, string key, string param)
        {
            // Only Queue Server can be asked for store list
            if (Context.Storage.Read<DescriptorRms>().Number < 3)
                return doStore.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
            else
                return null;
        }
    }
}
