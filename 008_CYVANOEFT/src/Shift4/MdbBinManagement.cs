/*
 * Converts one fixed-width data block between its text form and six string fields. Pack writes
 * Common.FS, then Common.BinManagement, then each field as it stands. UnPack reads the fields back
 * at fixed offsets, starting at offset 3. If data is too short or null, the caller gets no
 * exception: the exception becomes a warning on responce.Errors and the partly filled object is
 * returned.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbBinManagement : MessageDataBlock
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

        private string spinPrefix;
        public string SpinPrefix
        {
            get
            {
                return this.spinPrefix;
            }
            set
            {
                this.spinPrefix = value;
            }
        }

        private string spinAbb;
        public string SpinAbb
        {
            get
            {
                return this.spinAbb;
            }
            set
            {
                this.spinAbb = value;
            }
        }

        private string spinIsDebit;
        public string SpinIsDebit
        {
            get
            {
                return this.spinIsDebit;
            }
            set
            {
                this.spinIsDebit = value;
            }
        }

        private string spinIsDCC;
        public string SpinIsDCC
        {
            get
            {
                return this.spinIsDCC;
            }
            set
            {
                this.spinIsDCC = value;
            }
        }

        private string spinResult;
        public string SpinResult
        {
            get
            {
                return this.spinResult;
            }
            set
            {
                this.spinResult = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// Pack neither pads nor trims. UnPack's offsets match only when SpinPrefix holds 10
        /// characters, SpinAbb 2, the two flags 1 each and SpinResult 2. A null field appends
        /// nothing.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.BinManagement);
            sb.Append(this.SpinPrefix);
            sb.Append(this.SpinAbb);
            sb.Append(this.SpinIsDebit);
            sb.Append(this.SpinIsDCC);
            sb.Append(this.SpinResult);
            return sb.ToString();
        }

        /// <summary>
        /// Offsets are prefix 3–12, abb 13–14, debit 15, DCC 16 and result 17–18, so data needs at
        /// least 19 characters. With 18, the first four fields are set, Substring(17, 2) throws,
        /// SpinResult stays null and one warning tagged BinManagement is added.
        /// </summary>
        public static MdbBinManagement UnPack(string data, EftResponce responce, string source)
        {
            MdbBinManagement mdbBinManagement = new MdbBinManagement();

            try
            {
                mdbBinManagement.SpinPrefix = data.Substring(3, 10);
                mdbBinManagement.SpinAbb = data.Substring(13, 2);
                mdbBinManagement.SpinIsDebit = data.Substring(15, 1);
                mdbBinManagement.SpinIsDCC = data.Substring(16, 1);
                // Replace drops CRLF pairs. Within two characters it changes the value only when
                // the pair is the whole substring, which leaves an empty string.
                mdbBinManagement.SpinResult = data.Substring(17, 2).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "BinManagement");
            }

            return mdbBinManagement;
        }
    }
}
