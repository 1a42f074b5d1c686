/*
 * Holds the text of a customer receipt block. UnPack keeps everything after the first three
 * characters, with CRLF pairs removed, while Pack returns an empty string for this block.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using CYVANO.Eft.Contracts;

    internal class MdbCustomerReceipt : MessageDataBlock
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

        private string customerReceipt;
        public string CustomerReceipt
        {
            get
            {
                return this.customerReceipt;
            }
            set
            {
                this.customerReceipt = value;
            }
        }

        #endregion Structure Code

        public override String Pack()
        {
            return string.Empty;
        }

        /// <summary>
        /// Needs data of at least 3 characters, and exactly 3 gives an empty receipt. Shorter or
        /// null data leaves CustomerReceipt null and adds a warning tagged CustomerReceipt to
        /// responce.Errors.
        /// </summary>
        public static MdbCustomerReceipt UnPack(string data, EftResponce responce, string source)
        {
            MdbCustomerReceipt mdbCustomerReceipt = new MdbCustomerReceipt();

            try
            {
                mdbCustomerReceipt.CustomerReceipt = data.Substring(3).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "CustomerReceipt");
            }

            return mdbCustomerReceipt;
        }
    }
}
