/*
 * Pairs a 3-character column value with the receipt text that follows it. UnPack reads offsets
 * 3–5, then everything from 6 with CRLF pairs removed. Pack writes Common.FS,
 * Common.ReceiptTextBlock, the columns and the text.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbReceiptText : MessageDataBlock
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

        private string receiptTextColumns;
        public string ReceiptTextColumns
        {
            get
            {
                return this.receiptTextColumns;
            }
            set
            {
                this.receiptTextColumns = value;
            }
        }

        private string receiptText;
        public string ReceiptText
        {
            get
            {
                return this.receiptText;
            }
            set
            {
                this.receiptText = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// ReceiptTextColumns is appended as held, so it must be 3 characters for UnPack to find
        /// the text at offset 6.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.ReceiptTextBlock);
            sb.Append(this.ReceiptTextColumns);
            sb.Append(this.ReceiptText);
            return sb.ToString();
        }

        /// <summary>
        /// With 5 characters of data, Substring(3, 3) throws, both fields stay null and a warning
        /// tagged ReceiptText is added. With exactly 6, the columns are set and the text is empty.
        /// </summary>
        public static MdbReceiptText UnPack(string data, EftResponce responce, string source)
        {
            MdbReceiptText mdbReceiptText = new MdbReceiptText();
            try
            {
                mdbReceiptText.ReceiptTextColumns = data.Substring( 3, 3);
                mdbReceiptText.ReceiptText = data.Substring(6).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "ReceiptText");
            }
            return mdbReceiptText;
        }
    }
}
