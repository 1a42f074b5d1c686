using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Creates a module for a host manager.
    /// </summary>
    public interface IModuleBuilder
    {
        ModuleDescriptor Descriptor { get; }

        ModuleContextBase GetModule(IModuleManager manager, string param);
    }
}
