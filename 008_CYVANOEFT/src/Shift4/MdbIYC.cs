/*
 * Parses a six-field block at fixed offsets and writes it back in the same order. The five fixed
 * fields span offsets 3 to 42, and IYCCardFormatted takes whatever follows, so its length is not
 * fixed. A parse failure becomes a warning tagged IYC on responce.Errors, and the partly filled
 * object is still returned.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbIYC : MessageDataBlock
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

        private string iycCardType;
        public string IYCCardType
        {
            get
            {
                return this.iycCardType;
            }
            set
            {
                this.iycCardType = value;
            }
        }

        private string iycDiscount;
        public string IYCDiscount
        {
            get
            {
                return this.iycDiscount;
            }
            set
            {
                this.iycDiscount = value;
            }
        }

        private string iycBalance;
        public string IYCBalance
        {
            get
            {
                return this.iycBalance;
            }
            set
            {
                this.iycBalance = value;
            }
        }

        private string iycAvailableBalance;
        public string IYCAvailableBalance
        {
            get
            {
                return this.iycAvailableBalance;
            }
            set
            {
                this.iycAvailableBalance = value;
            }
        }

        private string iycExpiration;
        public string IYCExpiration
        {
            get
            {
                return this.iycExpiration;
            }
            set
            {
                this.iycExpiration = value;
            }
        }

        private string iycCardFormatted;
        public string IYCCardFormatted
        {
            get
            {
                return this.iycCardFormatted;
            }
            set
            {
                this.iycCardFormatted = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// Only the first two fields are null-checked, but StringBuilder.Append also writes nothing
        /// for a null string, so every null field is skipped. No field is padded to its UnPack
        /// width.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.IYC);
            sb.Append(this.IYCCardType ?? string.Empty);
            sb.Append(this.IYCDiscount ?? string.Empty);
            sb.Append(this.IYCBalance);
            sb.Append(this.IYCAvailableBalance);
            sb.Append(this.IYCExpiration);
            sb.Append(this.IYCCardFormatted);
            return sb.ToString();
        }

        /// <summary>
        /// The widths are 1, 5, 14, 14 and 6, ending at offset 43 (3 + 1 + 5 + 14 + 14 + 6). Data
        /// therefore needs at least 43 characters, and at exactly 43 IYCCardFormatted is empty.
        /// With 30 characters, type, discount and balance are set, and the read at 23 for 14
        /// characters throws.
        /// </summary>
        public static MdbIYC UnPack(string data, EftResponce responce, string source)
        {
            MdbIYC mdbIYC = new MdbIYC();
            try
            {
                mdbIYC.IYCCardType = data.Substring(3, 1);
                mdbIYC.IYCDiscount = data.Substring(4, 5);
                mdbIYC.IYCBalance = data.Substring(9, 14);
                mdbIYC.IYCAvailableBalance = data.Substring(23, 14);
                mdbIYC.IYCExpiration = data.Substring(37, 6);
                // Only this open-ended last field strips CRLF pairs, since any trailing line
                // ending lands in it.
                mdbIYC.IYCCardFormatted = data.Substring(43).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "IYC");
            }

            return mdbIYC;
        }
    }
}
