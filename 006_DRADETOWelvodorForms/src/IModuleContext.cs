using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// A module as its forms see it: the manager, the business context, settings and lookups.
    /// </summary>
    public interface IModuleContext
    {
        IModuleManager Manager { get; }

        IBusinessContext Context { get; }

        SettingsFile Settings { get; }

        FormSettings FormData { get; }

        ModuleDescriptor Descriptor { get; }

        bool IsRemote { get; }

        void Execute(string key, string param);

        ILookupFormRule LookupRule { get; }

        ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code);

        T QueryInterface<T>() where T : class;
    }
}
