using System;
using System.IO;

using System.Windows.Forms;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// This class contains all references to user application data and file paths.
  /// </summary>
  public static class ApplicationData
  {
    public const string APP_COMPANY = "Northwind Software";
    private static string name = null;
    /// <summary>
    /// Company starts as APP_COMPANY and, unlike Name or Version, has no fallback, so setting it to
    /// null or empty feeds that value straight into DataPath and LocalDataPath.
    /// </summary>
    private static string company = APP_COMPANY;
    private static string version = null;
    private static string path = null;
    private static string report = null;


    /// <summary>
    /// Gets or sets the name of the application. If not set, this returns System.Windows.Forms.Application.ProductName value.
    /// </summary>
    /// <value>The application name.</value>
    public static string Name
    {
      get { return (!string.IsNullOrEmpty(name) ? name : Application.ProductName); }
      set { name = value; }
    }

    public static string Company
    {
      get { return company; }
      set { company = value; }
    }

    /// <summary>
    /// Gets or sets the full path of the executable file. If not set, this points to the location of the calling assembly.
    /// </summary>
    /// <value>The full path.</value>
    public static string Path
    {
      // An empty string counts as not set, so assigning "" restores the AppDomain base directory.
      get { return (!string.IsNullOrEmpty(path) ? path : AppDomain.CurrentDomain.SetupInformation.ApplicationBase); }
      set { path = value; }
    }

    /// <summary>
    /// Gets or sets the current version of the application. If not set, this returns System.Windows.Forms.Application.ProductVersion value.
    /// </summary>
    /// <value>The application version.</value>
    public static string Version
    {
      get { return (!string.IsNullOrEmpty(version) ? version : Application.ProductVersion); }
      set { version = value; }
    }

    /// <summary>
    /// Returns the fully qualified folder path for all user instances of the application.
    /// </summary>
    public static string CommonDataPath
    {
      get
      {
        var programPath = Path;
        var programFolder = Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles);
        var dataFolder = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        // When the install folder sits under Program Files, the same relative tail is moved under
        // the common application data folder; for example "C:\Program Files\App\" becomes
        // "C:\ProgramData\App\". Any other install folder is returned unchanged. The prefix match
        // uses the default culture comparison and is case-sensitive.
        return programPath.StartsWith(programFolder) ? (dataFolder + programPath.Substring(programFolder.Length)) : programPath;
      }
    }

    /// <summary>
    /// Returns the fully qualified folder path for the application.
    /// </summary>
    public static string DataPath
    {
      // The folder is per-user and roaming, named after Company rather than Name, so every
      // application sharing the same Company shares this folder.
      get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), Company); }
    }

    /// <summary>
    /// Returns the local, fully qualified folder path for the application.
    /// </summary>
    public static string LocalDataPath
    {
      get { return System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), Company); }
    }

    /// <summary>
    /// Gets or sets the path to the location of rdlc files. If not set, this returns CommonDataPath/Reports value.
    /// </summary>
    /// <value>The rdlc file path.</value>
    public static string ReportPath
    {
      // Unlike the other overrides, the fallback is recomputed on every read, so a later change to
      // Path also moves the report folder.
      get { return (string.IsNullOrEmpty(report) ? System.IO.Path.Combine(CommonDataPath, "Reports") : report); }
      set { report = value; }
    }
  }
}
