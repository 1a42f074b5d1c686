/*
 * Holds merchant receipt text read from a block. Pack returns an empty string, so this block adds
 * nothing when written.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using CYVANO.Eft.Contracts;

    internal class MdbMerchantReceipt : MessageDataBlock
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

        private string merchantReceiptText;
        public string MerchantReceiptText
        {
            get
            {
                return this.merchantReceiptText;
            }
            set
            {
                this.merchantReceiptText = value;
            }
        }

        #endregion Structure Code

        public override String Pack()
        {
            return string.Empty;
        }

        /// <summary>
        /// Keeps all characters from offset 3 with CRLF pairs removed, so lines separated by CRLF
        /// are joined with nothing between them. Fewer than 3 characters, or null data, leaves the
        /// text null and adds a warning tagged MerchantReceipt.
        /// </summary>
        public static MdbMerchantReceipt UnPack(string data, EftResponce responce, string source)
        {
            MdbMerchantReceipt mdbMerchantReceipt = new MdbMerchantReceipt();

            try
            {
                mdbMerchantReceipt.MerchantReceiptText = data.Substring(3).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "MerchantReceipt");
            }
            return mdbMerchantReceipt;
        }
    }
}
