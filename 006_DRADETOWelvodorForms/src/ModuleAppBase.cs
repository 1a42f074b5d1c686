using System;
using System.Collections.Generic;

using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// Module application base
  /// </summary>
  public abstract class ModuleAppBase
  {
    private ModuleDescriptor _descriptor;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="module"></param>
    public ModuleAppBase(ModuleContextBase module)
    {
      if (module == null)
        throw new ArgumentNullException("module");

      // Only the descriptor is kept; the context itself is not stored.
      _descriptor = module.Descriptor;
    }

    /// <summary>
    /// Get module descriptor
    /// </summary>
    public ModuleDescriptor Descriptor
    {
      get { return _descriptor; }
    }

    /// <summary>
    /// Module App Key
    /// </summary>
    public abstract int Number { get; }

    /// <summary>
    /// Get application items
    /// </summary>
    /// <returns></returns>
    public abstract rrApplicationItem[] GetMenuItems();

    /// <summary>
    /// Get access rules
    /// </summary>
    /// <returns></returns>
    public abstract rrAccessRule[] GetAccessRules();
  }

  /// <summary>
  /// Module application extension base
  /// </summary>
  public abstract class ModuleAppExtBase : ModuleAppBase
  {
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="module"></param>
    public ModuleAppExtBase(ModuleContextBase module) : base(module)
    {
    }

    /// <summary>
    /// Called before adding to the main application
    /// </summary>
    /// <param name="main"></param>
    /// <returns></returns>
    public virtual bool Validate(ModuleAppMainBase main)
    {
      return true;
    }
  }

  /// <summary>
  /// Module application main base
  /// </summary>
  public abstract class ModuleAppMainBase : ModuleAppBase
  {
    List<ModuleAppExtBase> _ls;

    /// <summary>
    /// Application title 
    /// </summary>
    public abstract string Title { get; }

    /// <summary>
    /// Application render order 
    /// </summary>
    public abstract int Order { get; }

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="module"></param>
    public ModuleAppMainBase(ModuleContextBase module): base(module)
    {
      _ls = new List<ModuleAppExtBase>();
    }

    /// <summary>
    /// Returns TRUE if the application is enabled
    /// </summary>
    public virtual bool Enabled
    {
      get { return true; }
    }

    /// <summary>
    /// Get extensions
    /// </summary>
    public ModuleAppExtBase[] Extensions
    {
      // Returns a copy, so callers cannot add to or remove from the list directly.
      get { return _ls.ToArray(); }
    }

    /// <summary>
    /// Add extension
    /// </summary>
    /// <param name="ext"></param>
    public void AddExtension(ModuleAppExtBase ext)
    {
      if (ext == null)
        return;

      // Extensions that fail Validate are dropped without any error, and null extensions are
      // ignored.
      if (ext.Validate(this))
        _ls.Add(ext);
    }

    /// <summary>
    /// Get main menu items (to be override)
    /// </summary>
    /// <returns></returns>
    public virtual rrMainMenuItem[] GetMainMenuItems()
    {
      // Null means no main menu items, so callers must check for it.
      return null;
    }

    /// <summary>
    /// Compare by ORDER
    /// </summary>
    /// <param name="x"></param>
    /// <param name="y"></param>
    /// <returns></returns>
    public static int CompareByOrder(ModuleAppMainBase x, ModuleAppMainBase y)
    {
      // Nulls sort first. Equal Order values fall back to Number, giving a stable order when two
      // applications share an Order.
      if (x == null)
        return y == null ? 0 : -1;
        
      if (y == null)
        return 1;

      int result = x.Order.CompareTo(y.Order);
      
      return result == 0 ? x.Number.CompareTo(y.Number) : result;
    }
  }
}
