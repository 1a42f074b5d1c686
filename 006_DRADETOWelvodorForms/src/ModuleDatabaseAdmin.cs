/*
 * Gathers database admin objects from the modules and flags modules whose database is out of date.
 * Select builds the list, and Apply then reads each admin's IsUpToDate and sets a database fault
 * on the module it belongs to.
 */
using System;
using System.Collections.Generic;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// Module Database Admin.
  /// </summary>
  public static class ModuleDatabaseAdmin
  {
    /// <summary>
    /// Select
    /// </summary>
    /// <param name="modules"></param>
    /// <returns></returns>
    public static DatabaseAdminBase[] Select(SortedList<int, ModuleContextBase> modules)
    {
      if (modules == null)
        throw new ArgumentNullException("modules");

      List<DatabaseAdminBase> ls = new List<DatabaseAdminBase>();
      
      foreach (KeyValuePair<int, ModuleContextBase> pair in modules)
      {
        ModuleContextBase mc = pair.Value;
        // Modules that failed at the Init stage are skipped, while those with a Load fault still
        // take part.
        if (mc.Fault != null && mc.Fault.Source == ModuleContextFaultEnum.Init)
          continue; // core-failed, ignore

        // ModuleContextBase.GetDatabaseAdmin returns null unless overridden, so such modules add
        // nothing.
        DatabaseAdminBase dba = pair.Value.GetDatabaseAdmin();
        if (dba != null)
          ls.Add(dba); // can return null (not supported)
      }

      return ls.ToArray();
    }

    /// <summary>
    /// Apply
    /// </summary>
    /// <param name="list"></param>
    /// <param name="modules"></param>
    public static void Apply(DatabaseAdminBase[] list, SortedList<int, ModuleContextBase> modules)
    {
      // A null or empty list returns before modules is checked, so a null modules argument is
      // rejected only when there is work to do.
      if (list == null || list.Length == 0)
        return;

      if (modules == null)
        throw new ArgumentNullException("modules");

      ModuleContextBase mx;
      foreach (DatabaseAdminBase dba in list)
      {
        if(!dba.IsUpToDate)
        {
          // When no module matches the admin's Module.Key, TryGetValue leaves mx null and nothing
          // is set.
          modules.TryGetValue(dba.Module.Key, out mx);
          // A fault that is already set is kept, and the database fault never replaces it.
          if (mx != null && mx.Fault == null)
            mx.Fault = ModuleContextFault.GetDatabaseFault();
        }
      }
    }
  }
}
