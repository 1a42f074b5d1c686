/*
 * Base class for extensions called through COM. Process wraps the incoming session object in a
 * SessionClass, runs the subclass's InnerProcess and returns its result. For the length of that
 * call, an AssemblyResolve handler loads missing dependencies from this assembly's directory. The
 * handler is removed in a finally block even when InnerProcess throws.
 */
using System;
using System.Runtime.InteropServices;
using System.Reflection;
using System.IO;

namespace AlbeRel
{
  [ClassInterface(ClassInterfaceType.AutoDual)]
  [ComVisibleAttribute(true)]
  public abstract class RMSExtensionBase
  {
    /// <summary>
    /// Replaced on each Process call and read through PosSession; it is null before the first call.
    /// </summary>
    private SessionClass _session;

    protected abstract bool InnerProcess();

    public SessionClass PosSession
    {
      get { return _session;  }
    }

    [ComVisibleAttribute(true)]
    public bool Process(Object sessionClass)
    {
      // Set the delegate
      AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;

      try
      {
        _session = new SessionClass(sessionClass); 
        return InnerProcess();
      }
      finally
      {
        AppDomain.CurrentDomain.AssemblyResolve -= CurrentDomain_AssemblyResolve;
      }
    }

    private Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
    {
      Assembly thisAssembly = Assembly.GetExecutingAssembly();
      String assemblyPath = Path.GetDirectoryName(thisAssembly.Location);

      String argsName = args.Name;
      // Keeps only the simple name before the first comma, e.g. "Foo, Culture=neutral" becomes
      // "Foo", which is then looked up as Foo.dll beside this assembly. Returning null when that
      // file is absent lets the runtime go on to report its own load failure.
      Int32 firstComma = argsName.IndexOf(',');
      if (firstComma >= 0) 
      {
        argsName = argsName.Substring(0, firstComma);
      }

      String assemblyFileName = Path.Combine(assemblyPath, argsName + ".dll");

      if (!File.Exists(assemblyFileName))
      {
        return null;
      }

      return Assembly.LoadFile(assemblyFileName);
    }



  }
}
