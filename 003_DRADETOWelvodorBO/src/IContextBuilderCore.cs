/*
 * Context builder that also supplies a title and a service context.
 */
namespace DRADETO.Welvodor.BO
{
    public interface IContextBuilderCore: IContextBuilder
    {
        string Title {  get; }
        IServiceContext GetContext();
    }
}
