/*
 * Adds a logon that reads a colon-separated token of mode then user code and passes both to the
 * base logon.
 */
using System;

using LanteVex.BO;
using LanteVex.Common;

namespace LanteVex.Manager
{
  /// <summary>
  /// DesktopContextAddIn.
  /// </summary>
  internal class DesktopContextAddIn : DesktopContext
  {
    public DesktopContextAddIn(string connectionString) : base(connectionString) { }

    public void Logon(string token)
    {
      byte mode = 0;
      int usercode = 0;
      // For example, "2:105" gives mode 2 and user 105, and missing parts stay 0. Non-numeric
      // parts or a mode above 255 make Convert throw.
      string[] paras = token.Split(new char[] { ':' });
      if (paras != null)
      {
        if (paras.Length > 0)
        {
          mode = Convert.ToByte(paras[0]);
        }
        if (paras.Length > 1)
        {
          usercode = Convert.ToInt32(paras[1]);
        }
      }
      Logon(usercode, mode);
    }
  }
}
