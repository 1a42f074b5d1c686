/*
 * Describes why a module context failed: the stage it failed in, a numeric code and a display
 * title. Static helpers build the standard faults with titles from ResAppText, and ToString
 * prefixes the title with the stage. ModuleContextBase.Validate returns false once a fault is set.
 */
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// ModuleDatabaseAdmin.Select skips modules whose fault has the Init stage, while modules with a
  /// Load fault still have their database admin collected.
  /// </summary>
  public enum ModuleContextFaultEnum
  {
    Init = 0,
    Load = 1
  }

  public class ModuleContextFault
  {
    /// <summary>
    /// These codes end up in Number; GetErrorFault uses FAULT_ERROR with a message from the caller
    /// instead of a resource text.
    /// </summary>
    public const int FAULT_CORE       = 1;
    public const int FAULT_DEPENDENCY = 1;
    public const int FAULT_DATABASE   = 2;
    public const int FAULT_SERVICE    = 3;
    public const int FAULT_ERROR      = 5; 

    ModuleContextFaultEnum _source;

    int _number;
    string _title;

    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="source"></param>
    /// <param name="number"></param>
    /// <param name="title"></param>
    public ModuleContextFault(ModuleContextFaultEnum source, int number, string title)
    {
      _source = source;
      _number = number;
      _title = title;
    }

    /// <summary>
    /// Source
    /// </summary>
    public ModuleContextFaultEnum Source
    {
      get { return _source; }
    }

    /// <summary>
    /// Number
    /// </summary>
    public int Number
    {
      get { return _number; }
    }

    /// <summary>
    /// Title
    /// </summary>
    public string Title
    {
      get { return _title; }
    }

    /// <summary>
    /// An Init fault titled "X" renders as "Init: X", a Load fault as "Load: X"; any other enum
    /// value falls back to the bare title.
    /// </summary>
    public override string ToString()
    {
      switch (_source)
      {
        case ModuleContextFaultEnum.Init:
          return "Init: " + _title;

        case ModuleContextFaultEnum.Load:
          return "Load: " + _title;

        default:
          return _title;
      }   
    }

    /// <summary>
    /// Get core fault
    /// </summary>
    /// <returns></returns>
    public static ModuleContextFault GetCoreFault()
    {
      // A core fault is always at the Init stage, so a module carrying it is left out of the
      // database checks.
      return new ModuleContextFault(ModuleContextFaultEnum.Init, FAULT_CORE, ResAppText.Text("TXT_FAULT_CORE"));
    }

    /// <summary>
    /// Get dependency fault
    /// </summary>
    /// <param name="init"></param>
    /// <returns></returns>
    public static ModuleContextFault GetDependencyFault(bool init)
    {
      // The init flag chooses the stage: true gives an Init fault, false a Load fault, with the
      // same code and text either way.
      return new ModuleContextFault(init ? ModuleContextFaultEnum.Init : ModuleContextFaultEnum.Load, FAULT_DEPENDENCY, ResAppText.Text("TXT_FAULT_DEPENDENCY"));
    }

    /// <summary>
    /// Get database fault
    /// </summary>
    /// <returns></returns>
    public static ModuleContextFault GetDatabaseFault()
    {
      // ModuleDatabaseAdmin.Apply sets this on a module whose database is not up to date; as a
      // Load fault it does not keep the module out of Select.
      return new ModuleContextFault(ModuleContextFaultEnum.Load, FAULT_DATABASE, ResAppText.Text("TXT_FAULT_DATABASE"));
    }

    /// <summary>
    /// Get service fault
    /// </summary>
    /// <returns></returns>
    public static ModuleContextFault GetServiceFault()
    {
      return new ModuleContextFault(ModuleContextFaultEnum.Load, FAULT_SERVICE, ResAppText.Text("TXT_FAULT_SERVICE"));
    }

    /// <summary>
    /// Get error fault
    /// </summary>
    /// <returns></returns>
    public static ModuleContextFault GetErrorFault(string error)
    {
      // The error string becomes the Title as given, so ToString returns "Load: " followed by it.
      return new ModuleContextFault(ModuleContextFaultEnum.Load, FAULT_ERROR, error);
    }
  }
}
