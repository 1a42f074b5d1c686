/*
 * Contract for objects whose Build call fills in a business context.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IContextBuilder
    {
        void Build(IBusinessContext ctx);
    }
}
