/*
 * Contract a module extension implements to request hooks and supply custom buttons.
 */
using LanteVex.Common;
namespace LanteVex.Forms
{
    public interface IModuleExtensionRMS2
    {
        bool HookRequired(RmsHookTypeEnum hook);
        RmsCustomButton[] DefinedButtons();
    }
}
