/*
 * Entry point the host uses to get this module's descriptor and create its ModuleContext, turning
 * the text parameter into a host type.
 */
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;
using LanteVex.Forms;
namespace CYVANO.RMS.Heartland.Forms
{
  public class ModuleBuilder : IModuleBuilder
  {
    /// <summary>
    /// Required Property
    /// </summary>
    public ModuleDescriptor Descriptor
    {
      get { return BO.ContextBuilder.GetDescriptor(); }
    }

    public ModuleContextBase GetModule(IModuleManager manager, string param)
    {
      return new ModuleContext(manager, LanteVex.Forms.ModuleBuilder.TextToHostType(param));
    }
  }
}
