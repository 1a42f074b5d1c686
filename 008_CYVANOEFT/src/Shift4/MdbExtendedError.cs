/*
 * Splits an error block into a 16-character short error and the remaining long error text. Pack
 * returns an empty string for this block.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using CYVANO.Eft.Contracts;

    internal class MdbExtendedError : MessageDataBlock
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

        private string shortError;
        public string ShortError
        {
            get
            {
                return this.shortError;
            }
            set
            {
                this.shortError = value;
            }
        }

        private string longError;
        public string LongError
        {
            get
            {
                return this.longError;
            }
            set
            {
                this.longError = value;
            }
        }
        #endregion Structure Code

        public override String Pack()
        {
            return string.Empty;
        }

        /// <summary>
        /// Needs at least 19 characters: 3 are skipped and 16 go to ShortError. Exactly 19 leaves
        /// LongError empty. With 10 characters the first Substring throws, so both fields stay null
        /// and a warning tagged ExtendedError is added.
        /// </summary>
        public static MdbExtendedError UnPack(string data, EftResponce responce, string source)
        {
            MdbExtendedError mdbExtendedError = new MdbExtendedError();
            try
            {
                mdbExtendedError.ShortError = data.Substring( 3, 16);
                // Only CRLF pairs are removed, from anywhere in the text, so a lone CR or LF
                // stays.
                mdbExtendedError.LongError = data.Substring(19).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "ExtendedError");
            }
            return mdbExtendedError;
        }
    }
}
