using System;

using DRADETO.Welvodor.BO;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// Module factory
  /// </summary>
  public static class ModuleFactory
  {
    /// <summary>
    /// Get object by type
    /// </summary>
    /// <param name="type"></param>
    /// <param name="manager"></param>
    /// <param name="context"></param>
    /// <returns></returns>
    public static ModuleContextBase GetObject(string type, IModuleManager manager, IBusinessContext context)
    {
      // Passing true makes an unresolvable type name throw instead of returning null.
      Type t = Type.GetType(type, true);
      return GetObject(t, manager, context);
    }

    /// <summary>
    /// Get Object
    /// </summary>
    /// <param name="type"></param>
    /// <param name="manager"></param>
    /// <param name="context"></param>
    /// <returns></returns>
    public static ModuleContextBase GetObject(Type type, IModuleManager manager, IBusinessContext context)
    {
      if(manager == null)
        throw new ArgumentException("manager");

      // The type needs a public constructor taking (IModuleManager, IBusinessContext). A null
      // context is passed through, and a type that is not a ModuleContextBase gives null.
      return Activator.CreateInstance(type, new object[] { manager, context }) as ModuleContextBase;
    }
  }
}
