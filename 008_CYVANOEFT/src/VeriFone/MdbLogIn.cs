using System;

namespace CYVANO.Eft.VeriFone
{
    /// <summary>
    /// Represents a message for login for VeriFone Eft++ and EFTPOSLink MDB messaging. <para />
    /// <strong>messageType</strong> : L2
    /// </summary>
    internal class MdbLogIn : MessageDataBlock
    {
        public MdbLogIn()
        {
            MenuOptions = "*"; //accept all menu options
        }

        /// <summary>
        /// A fixed message type, always written as the first field of the login message.
        /// </summary>
        public string L2
        {
            get { return "L2"; }
        }

        private string _userID;

        /// <summary>
        /// Gets or sets the UserID.
        /// </summary>
        /// <value>
        /// The user ID.
        /// </value>
        public string UserID
        {
            get { return _userID; }
            set { _userID = value; }
        }

        private string _pin;

        /// <summary>
        /// Gets or sets the PIN.
        /// </summary>
        /// <value>
        /// The PIN.
        /// </value>
        public string PIN
        {
            get { return _pin; }
            set { _pin = value; }
        }

        private string _menuOptions;

        /// <summary>
        /// Gets or sets the menu options. Default is *
        /// </summary>
        /// <value>
        /// The menu options.
        /// </value>
        public string MenuOptions
        {
            get { return _menuOptions; }
            set { _menuOptions = value; }
        }

        private string _svsStoreID;

        /// <summary>
        /// Gets or sets the SVS store ID.
        /// </summary>
        /// <value>
        /// The SVS store ID.
        /// </value>
        public string SVSStoreID
        {
            get { return _svsStoreID; }
            set { _svsStoreID = value; }
        }

        private string _terminalName;

        /// <summary>
        /// Gets or sets the name of the terminal.
        /// </summary>
        /// <value>
        /// The name of the terminal.
        /// </value>
        public string TerminalName
        {
            get { return _terminalName; }
            set { _terminalName = value; }
        }

        private string _termCountryCode;

        /// <summary>
        /// Gets or sets the terminal country code.
        /// </summary>
        /// <value>
        /// The terminal country code.
        /// </value>
        public string TerminalCountryCode
        {
            get { return _termCountryCode; }
            set { _termCountryCode = value; }
        }

        private string _message;

        /// <summary>
        /// Gets or sets the message returned in Result.
        /// </summary>
        /// <value>
        /// The message.
        /// </value>
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Fixed order: L2, UserID, PIN, MenuOptions, ended with CRLF. A null value yields an empty
        /// field, and the other properties are not sent.
        /// </summary>
        public override string Pack()
        {
            return L2 + "," + UserID + "," + PIN + "," + MenuOptions + "\r\n";
        }

        /// <summary>
        /// data must not be null. A reply with fewer than 18 fields returns an object whose Message
        /// stays null.
        /// </summary>
        public static MdbLogIn UnPack(string data)
        {
            var logIn = new MdbLogIn();
            var fields = data.Split(',');

            if (fields.Length < 18) return logIn;

            // The message text sits in the 18th field, the same position StatusMessage uses in the
            // transaction reply.
            logIn.Message = fields[17];

            return logIn;
        }
    }
}
