/*
 * Carries a single free-text reason field. UnPack keeps everything after offset 3 with CRLF pairs
 * removed. Pack writes Common.FS, Common.IYCReasonText and the text.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbIYCReasonText : MessageDataBlock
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

        private string iycReasonText;
        public string IYCReasonText
        {
            get
            {
                return this.iycReasonText;
            }
            set
            {
                this.iycReasonText = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// A null text adds nothing, leaving just the two Common values.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.IYCReasonText);
            sb.Append(this.IYCReasonText ?? string.Empty);
            return sb.ToString();
        }

        /// <summary>
        /// Data of exactly 3 characters gives an empty string. Shorter or null data leaves the
        /// field null and adds a warning whose block name is IYC ReasonText, written with a space.
        /// </summary>
        public static MdbIYCReasonText UnPack(string data, EftResponce responce, string source)
        {
            MdbIYCReasonText mdbIYCReasonText = new MdbIYCReasonText();

            try
            {
                mdbIYCReasonText.IYCReasonText = data.Substring(3).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "IYC ReasonText");
            }

            return mdbIYCReasonText;
        }
    }
}
