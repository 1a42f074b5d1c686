/*
 * Reads a list of ID types as one string from everything after offset 3, with CRLF pairs removed.
 * Pack returns an empty string for this block.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using CYVANO.Eft.Contracts;

    internal class MdbValidCheck : MessageDataBlock
    {
        #region Structure Code

        private bool isPack;
        public bool IsPack
        {
            get
            {
                return this.isPack;
            }
            set
            {
                this.isPack = value;
            }
        }

        private string validIdTypes;
        public string ValidIdTypes
        {
            get
            {
                return this.validIdTypes;
            }
            set
            {
                this.validIdTypes = value;
            }
        }

        #endregion Structure Code

        public override String Pack()
        {
            return string.Empty;
        }

        /// <summary>
        /// Data of exactly 3 characters gives an empty ValidIdTypes. Shorter or null data leaves it
        /// null and adds a warning tagged ValidCheck to response.Errors.
        /// </summary>
        public static MdbValidCheck UnPack(string data, EftResponce response, string source)
        {
            MdbValidCheck mdbValidCheck = new MdbValidCheck();
            try
            {
                mdbValidCheck.ValidIdTypes = data.Substring(3).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                response.Errors.AddWarning(e.Message, data, source, "ValidCheck");
            }
            return mdbValidCheck;
        }
    }
}
