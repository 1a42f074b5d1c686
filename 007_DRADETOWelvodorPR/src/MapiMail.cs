/*
 * Sends one message through a MAPI mail session. An empty subject aborts the call. Otherwise it
 * logs on and optionally adds one recipient and one existing file as an attachment before sending.
 * Logoff runs in the finally block even when logon fails or sending throws.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace DRADETO.Welvodor.PR
{
    /// <summary>
    /// Sends mail through the user's default MAPI mail client.
    /// </summary>

    public static class MapiMail
    {
        public static void Send(string addrto, string subj, string text, string file)
        {
            // An empty or null subject returns silently, before any MAPI session is created.
            if (string.IsNullOrEmpty(subj))
                return;

            var mapi = new Mapi();

            try
            {
                if (mapi.Logon(IntPtr.Zero))
                {
                    if (!string.IsNullOrEmpty(addrto))
                        mapi.AddRecip(addrto, null, false);

                    if (!string.IsNullOrEmpty(file) && File.Exists(file))
                        mapi.Attach(file);

                    mapi.Send(subj, text);
                }
            }
            finally
            {
                mapi.Logoff();
            }
        }
    }
}
