/*
 * Shows WinForms message boxes for errors, validation problems and information, using captions
 * looked up with ResAppText. The four-argument HandleError(object, Exception, string) does the
 * real work for exceptions, and the shorter overloads pass null for the caller and title. It drops
 * null exceptions and CancelException. It shows a MessageException's text as it is, and a
 * ValidationException with no title goes to the validation box. Any other exception is first
 * passed to ExceptionHandler.Publish and then shown, except that a SqlException is published only
 * when its severity is above 16.
 */
namespace DRADETO.Welvodor.Forms
{
    using System;
    using System.Data.SqlClient;
    using System.Text;
    using System.Windows.Forms;
    using DRADETO.Welvodor.Common;
    using DRADETO.Welvodor.Core;

    public static class Dialog
    {
        public static void HandleError(Exception ex)
        {
            Dialog.HandleError(null, ex, null);
        }

        public static void HandleError(Exception ex, string title)
        {
            Dialog.HandleError(null, ex, title);
        }

        public static void HandleError(object caller, Exception ex)
        {
            Dialog.HandleError(caller, ex, null);
        }

        /// <summary>
        /// CancelException is tested before anything is read from the exception, so a cancel never
        /// reaches a message box.
        /// </summary>
        public static void HandleError(object caller, Exception ex, string title)
        {
            if ((ex == null) || (ex is CancelException))
            {
                return;
            }
            StringBuilder b = new StringBuilder(ex.Message);
            if (ex is MessageException)
            {
                if (!(ex is CancelException))
                {
                    // The validation box is used only when no title is given; a
                    // ValidationException with a title is shown as an error under that title.
                    if ((ex is ValidationException) && string.IsNullOrEmpty(title))
                    {
                        Dialog.HandleValidation(ex.Message);
                        return;
                    }
                    Dialog.HandleError(ex.Message, title);
                }
            }
            else
            {
                bool publish = true;
                if (ex is SqlException)
                {
                    SqlException exception = (SqlException)ex;
                    // SqlException.Class is the server severity; for example, severity 16 is shown
                    // but not published, while 17 is both published and shown.
                    publish = exception.Class > 16;
                }
                if (publish)
                {
                    ExceptionHandler.Publish(ex);
                }
                Dialog.HandleError(b.ToString(), title);
            }
        }

        /// <summary>
        /// A null or empty title falls back to the resource caption DLG_ERROR.
        /// </summary>
        public static void HandleError(string msg, string title)
        {
            if (string.IsNullOrEmpty(title))
            {
                Dialog.HandleError(msg);
            }
            else
            {
                MessageBox.Show(msg, title, MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
            }
        }

        public static void HandleError(string msg)
        {
            MessageBox.Show(msg, ResAppText.Text("DLG_ERROR"), MessageBoxButtons.OK, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// True only when the user picks Retry; Cancel or closing the box gives false.
        /// </summary>
        public static bool HandleErrorRetry(string msg)
        {
            return (MessageBox.Show(msg, ResAppText.Text("DLG_ERROR"), MessageBoxButtons.RetryCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.Retry);
        }

        /// <summary>
        /// True only when the user picks OK.
        /// </summary>
        public static bool HandleErrorCancel(string msg)
        {
            return (MessageBox.Show(msg, ResAppText.Text("DLG_ERROR"), MessageBoxButtons.OKCancel, MessageBoxIcon.Hand, MessageBoxDefaultButton.Button1) == DialogResult.OK);
        }

        /// <summary>
        /// Returns the raw DialogResult so the caller can tell Abort, Retry and Ignore apart.
        /// </summary>
        public static DialogResult HandleErrorAbortRetry(string msg)
        {
            return MessageBox.Show(msg, ResAppText.Text("DLG_ERROR"), MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Hand);
        }

        public static void HandleValidation(string msg)
        {
            MessageBox.Show(msg, ResAppText.Text("DLG_VALIDATION"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Same caption as MessageInfo; only the icon differs: exclamation here, asterisk there.
        /// </summary>
        public static void Message(string msg)
        {
            MessageBox.Show(msg, ResAppText.Text("DLG_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1);
        }

        public static void MessageInfo(string msg)
        {
            MessageBox.Show(msg, ResAppText.Text("DLG_MESSAGE"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1);
        }

        /// <summary>
        /// Has an event-handler signature and writes the user's choice back into e.Result, using
        /// ApplicationData.Name as the caption rather than a resource text.
        /// </summary>
        public static void ConfirmAction(object sender, ConfirmActionEventArgs e)
        {
            e.Result = MessageBox.Show(e.Message, ApplicationData.Name, e.Buttons, e.Icon, e.DefaultButton);
        }
    }
}
