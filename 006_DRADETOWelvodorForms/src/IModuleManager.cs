/*
 * Declares what a module can reach through the host: the shared business context, settings, form
 * and lookup managers, the MDI controller, the modules by number, and further services obtained by
 * type through QueryInterface.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// The host's module manager: the loaded modules and what they share.
    /// </summary>
    public interface IModuleManager
    {
        IBusinessContext Context { get; }

        int CoreNumber { get; }

        IModuleContext this[int number] { get; }

        SettingsFile Settings { get; }

        FormSettings FormData { get; }

        CardFormManager CardForm { get; }

        LookupFormManager LookupForm { get; }

        ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code, params int[] modules);

        IMDIController Controller { get; }

        T QueryInterface<T>() where T : class;
    }
}
