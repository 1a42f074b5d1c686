using System;

namespace CYVANO.User.Rules
{
    /// <summary>
    /// Error reporting for the base forms: an exception goes to the error dialog, a message to a
    /// warning box.
    /// </summary>
    public static class GlobalRMS
    {
        public static void HandleError(object sender, Exception ex)
        {
            Session.Create().Message.Error(ex);
        }

        public static void HandleError(string strMessage)
        {
            Session.Create().Message.Response(strMessage);
        }
    }
}
