/*
 * Subclasses DictionaryBase, passing the business context to its base constructor; the static
 * Register method has an empty body.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace CYVANO.RMS.Heartland.BO
{
    public class DictionaryRmsHeartland : DictionaryBase
    {
        public DictionaryRmsHeartland(IBusinessContext ctx)
            : base(ctx)
        {
        }

        public static void Register(IBusinessContext ctx)
        {
        }
    }
}
