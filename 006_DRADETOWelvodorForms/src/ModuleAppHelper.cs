/*
 * Builds and parses string keys that name menu entries and openable items: a one-letter type
 * prefix followed by a number, with menu keys also led by a module number and a colon.
 */
using System;

namespace DRADETO.Welvodor.Forms
{
  /// <summary>
  /// Module application helper
  /// </summary>
  public static class ModuleAppHelper
  {
    public const string MENU_KEY = "M";
    public const string FORM_KEY = "F";
    public const string WKSH_KEY = "W";
    public const string JOB_KEY = "J";
    public const string DLG_KEY = "D";
    public const string REPORT_KEY = "R";
    public const string EXTAPP_KEY = "E";

    public const string MENU_GRP_SETUP = "GSETUP";
    public const string MENU_GRP_JOB = "GJOB";
    public const string MENU_GRP_REPORT = "GREPORT";
    public const string MENU_GRP_MAINT = "GMAINT";

    /// <summary>
    /// For number 3 and key 7 this gives "3:M7", with the module number before the colon.
    /// </summary>
    public static string CreateMenuKey(int number, int key)
    {
      return String.Format("{0}:{1}{2}", number, MENU_KEY, key);
    }

    /// <summary>
    /// For key 12 this gives "F12"; the worksheet, job, dialog, report and external-app builders
    /// below differ only in the prefix letter.
    /// </summary>
    public static string CreateFormKey(int key)
    {
      return String.Format("{0}{1}", FORM_KEY, key);
    }

    public static string CreateWorksheetKey(int key)
    {
      return String.Format("{0}{1}", WKSH_KEY, key);
    }

    public static string CreateJobKey(int key)
    {
      return String.Format("{0}{1}", JOB_KEY, key);
    }

    public static string CreateDialogKey(int key)
    {
      return String.Format("{0}{1}", DLG_KEY, key);
    }

    public static string CreateReportKey(int key)
    {
      return String.Format("{0}{1}", REPORT_KEY, key);
    }

    public static string CreateExtAppKey(int key)
    {
      return String.Format("{0}{1}", EXTAPP_KEY, key);
    }

    /// <summary>
    /// Returns the first character, so "F12" gives "F" and null or empty gives null; a menu key
    /// such as "3:M7" gives "3".
    /// </summary>
    public static string GetKeyType(string key)
    {
      if (String.IsNullOrEmpty(key) || key.Length < 1)
        return null; // undefined

      return key.Substring(0, 1);
    }

    /// <summary>
    /// Parses everything after the first character, so "F12" gives 12; a lone character or a tail
    /// such as ":M7" gives 0, because TryParse leaves code at 0 when it fails.
    /// </summary>
    public static int GetKeyNumber(string key)
    {
      if (String.IsNullOrEmpty(key) || key.Length < 1)
        return 0; // invalid

      int code = 0;
      Int32.TryParse(key.Substring(1), out code);

      return code;
    }
  }
}
