using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

using LanteVex.DB;

namespace LanteVex.BO
{
    /// <summary>
    /// Information interface for list of account types.
    /// </summary>
    public class aoAccountType : aoBase, IActionSelect
    {
        /// <summary>
        /// Create interface instance.
        /// </summary>
        /// <param name="ctx">Session object.</param>
        public aoAccountType(ISessionContext ctx) : base(ctx)
        {            
        }

        /// <summary>
        /// Stub implementation for IActionSelect
        /// </summary>
        public object Select(object query, object rec, string key, string param)
        {
            // The query must be an rrTableQuery or the cast throws. The key is decoded before the
            // select is made.
            return doAccountType.Select(DefaultScope, (rrTableQuery)query, ParamEncoder.DecodeKey(key), param);
        }
    }
}
