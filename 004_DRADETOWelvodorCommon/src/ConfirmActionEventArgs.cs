using System;
using System.Windows.Forms;

namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Provides data for the ConfirmAction event.
    /// </summary>
    public class ConfirmActionEventArgs : EventArgs
    {
        /// <summary>
        /// The message box message.
        /// </summary>
        public readonly string Message;
        /// <summary>
        /// The message box confirm buttons.
        /// </summary>
        public readonly MessageBoxButtons Buttons;
        /// <summary>
        /// The message box icon.
        /// </summary>
        public readonly MessageBoxIcon Icon;
        /// <summary>
        /// The message box default button.
        /// </summary>
        public readonly MessageBoxDefaultButton DefaultButton;
        /// <summary>
        /// The message box decision result.
        /// </summary>
        private DialogResult _result = DialogResult.None;

        /// <summary>
        /// Instantiates a new ConfirmActionEventArgs object.
        /// </summary>
        /// <param name="message">The message box message.</param>
        /// <param name="buttons">The message box confirm buttons.</param>
        /// <param name="icon">The message box icon.</param>
        /// <param name="defaultButton">The message box default button.</param>
        /// <param name="result">The message box decision result.</param>
        public ConfirmActionEventArgs(string message,
            MessageBoxButtons buttons, MessageBoxIcon icon,
            MessageBoxDefaultButton defaultButton, DialogResult result)
        {
            Message = message;
            Buttons = buttons;
            Icon = icon;
            DefaultButton = defaultButton;
            // Result is the value used until a handler sets another.
            _result = result;
        }

        /// <summary>
        /// Instantiates a new ConfirmActionEventArgs object.
        /// </summary>
        /// <param name="message">The message box message.</param>
        /// <param name="buttons">The message box confirm buttons.</param>
        /// <param name="result">The message box decision result.</param>
        public ConfirmActionEventArgs(string message, MessageBoxButtons buttons, DialogResult result)
        {
            Message = message;
            Buttons = buttons;
            // Short form uses a question icon and the first button as default.
            Icon = MessageBoxIcon.Question;
            DefaultButton = MessageBoxDefaultButton.Button1;
            _result = result;
        }

        /// <summary>
        /// The message box decision result.
        /// </summary>
        public DialogResult Result
        {
            get { return _result; }
            // Result is settable so handlers can report the user's choice back to the caller.
            set { _result = value; }
        }
    }
}
