/*
 * Maps a fixed-width block of twelve text fields to and from its string form. UnPack slices data
 * at fixed offsets starting at 3 and stops at offset 186, so anything after that, including a
 * trailing CRLF, is ignored rather than stripped. Pack writes Common.FS and Common.DBA, then the
 * fields in the same order UnPack reads them. A parse failure becomes a warning on responce.Errors
 * instead of an exception, and the partly filled object is still returned.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbDBA : MessageDataBlock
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

        private string dBA;
        public string DBA
        {
            get
            {
                return this.dBA;
            }
            set
            {
                this.dBA = value;
            }
        }

        private string dBAAddressLine1;
        public string DBAAddressLine1
        {
            get
            {
                return this.dBAAddressLine1;
            }
            set
            {
                this.dBAAddressLine1 = value;
            }
        }

        private string dBAAddressLine2;
        public string DBAAddressLine2
        {
            get
            {
                return this.dBAAddressLine2;
            }
            set
            {
                this.dBAAddressLine2 = value;
            }
        }

        private string dBACity;
        public string DBACity
        {
            get
            {
                return this.dBACity;
            }
            set
            {
                this.dBACity = value;
            }
        }

        private string dBAState;
        public string DBAState
        {
            get
            {
                return this.dBAState;
            }
            set
            {
                this.dBAState = value;
            }
        }

        private string dBAZipCode;
        public string DBAZipCode
        {
            get
            {
                return this.dBAZipCode;
            }
            set
            {
                this.dBAZipCode = value;
            }
        }

        private string merchantType;
        public string MerchantType
        {
            get
            {
                return this.merchantType;
            }
            set
            {
                this.merchantType = value;
            }
        }

        private string cardAbbrivations;
        public string CardAbbrivations
        {
            get
            {
                return this.cardAbbrivations;
            }
            set
            {
                this.cardAbbrivations = value;
            }
        }

        private string serialNumber;
        public string SerialNumber
        {
            get
            {
                return this.serialNumber;
            }
            set
            {
                this.serialNumber = value;
            }
        }

        private string revision;
        public string Revision
        {
            get
            {
                return this.revision;
            }
            set
            {
                this.revision = value;
            }
        }

        private string dBAPhone;
        public string DBAPhone
        {
            get
            {
                return this.dBAPhone;
            }
            set
            {
                this.dBAPhone = value;
            }
        }

        private string businessDayEndingTime;
        public string BusinessDayEndingTime
        {
            get
            {
                return this.businessDayEndingTime;
            }
            set
            {
                this.businessDayEndingTime = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// Fields are appended as held, without padding. The result lines up with UnPack's offsets
        /// only when each value has its full width: 22, 38, 38, 13, 3, 9, 1, 20, 10, 8, 15 and 6.
        /// The null checks write nothing for a missing value, which StringBuilder.Append also does
        /// for the unchecked DBA.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.DBA);
            sb.Append(this.DBA);
            sb.Append(this.DBAAddressLine1 ?? string.Empty);
            sb.Append(this.DBAAddressLine2 ?? string.Empty);
            sb.Append(this.DBACity ?? string.Empty);
            sb.Append(this.DBAState ?? string.Empty);
            sb.Append(this.DBAZipCode ?? string.Empty);
            sb.Append(this.MerchantType ?? string.Empty);
            sb.Append(this.CardAbbrivations ?? string.Empty);
            sb.Append(this.SerialNumber ?? string.Empty);
            sb.Append(this.Revision ?? string.Empty);
            sb.Append(this.DBAPhone ?? string.Empty);
            sb.Append(this.BusinessDayEndingTime ?? string.Empty);
            return sb.ToString();
        }

        /// <summary>
        /// The widths add up so that each field starts where the last one ends: 3 + 22 = 25, 25 +
        /// 38 = 63, and so on up to 180 + 6 = 186, which is the minimum length of data.
        /// </summary>
        public static MdbDBA UnPack(string data, EftResponce responce, string source)
        {
            MdbDBA mdbDBA = new MdbDBA();

            try
            {
                // Fields are assigned in order, so a short block keeps every field that fits. For
                // 150 characters of data, DBA through CardAbbrivations are set, Substring(147, 10)
                // throws, and SerialNumber, Revision, DBAPhone and BusinessDayEndingTime stay
                // null.
                mdbDBA.DBA = data.Substring(3, 22);
                mdbDBA.DBAAddressLine1 = data.Substring(25, 38);
                mdbDBA.DBAAddressLine2 = data.Substring(63, 38);
                mdbDBA.DBACity = data.Substring(101, 13);
                mdbDBA.DBAState = data.Substring(114, 3);
                mdbDBA.DBAZipCode = data.Substring(117, 9);
                mdbDBA.MerchantType = data.Substring(126, 1);
                mdbDBA.CardAbbrivations = data.Substring(127, 20);
                mdbDBA.SerialNumber = data.Substring(147, 10);
                mdbDBA.Revision = data.Substring(157, 8);
                mdbDBA.DBAPhone = data.Substring(165, 15);
                mdbDBA.BusinessDayEndingTime = data.Substring(180, 6);
            }
            catch (Exception e)
            {
                // The warning carries the exception message, the raw data, the caller's source
                // label and the block name DBA.
                responce.Errors.AddWarning(e.Message, data, source, "DBA");
            }

            return mdbDBA;
        }
    }
}
