using DRADETO.Welvodor.BO;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Creates the core module and logs on its business context.
    /// </summary>
    public interface IModuleBuilderCore : IModuleBuilder
    {
        string Title { get; }

        IBusinessContext GetContext(string[] args);

        ModuleContextBase GetModule(IModuleManager manager);
    }
}
