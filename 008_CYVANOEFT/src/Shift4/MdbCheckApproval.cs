/*
 * Represents one check-approval data block as a set of fixed-width text fields. Pack writes the
 * separator, the block code and every field back to back with no padding or delimiters. UnPack
 * reads the fields at fixed offsets counted from the start of the chunk, with the three-character
 * block code at offsets 0 to 2. A block therefore parses correctly only if each value was supplied
 * at exactly its field width.
 */
using System;
using System.Text;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Shift4
{
    class MdbCheckApproval : MessageDataBlock
    {
        /// <summary>
        /// Defaults to false, and UnPack never sets it, so an unpacked block is left out of
        /// EftMessage.Pack unless a caller sets this flag.
        /// </summary>
        bool isPack;
        public bool IsPack
        {
            get { return isPack; }
            set { isPack = value; }
        }
        string idTypeCode;
        public string IdTypeCode
        {
            get { return idTypeCode; }
            set { idTypeCode = value; }
        }
        string idNumber;
        public string IdNumber
        {
            get { return idNumber; }
            set { idNumber = value; }
        }
        string birthDate;
        public string BirthDate
        {
            get { return birthDate; }
            set { birthDate = value; }
        }
        string checkAmount;
        public string CheckAmount
        {
            get { return checkAmount; }
            set { checkAmount = value; }
        }
        string hostResponse;
        public string HostResponse
        {
            get { return hostResponse; }
            set { hostResponse = value; }
        }
        string manualCheckNumber;
        public string ManualCheckNumber
        {
            get { return manualCheckNumber; }
            set { manualCheckNumber = value; }
        }
        string rawMagneticData;
        public string RawMagneticData
        {
            get { return rawMagneticData; }
            set { rawMagneticData = value; }
        }
        string checkType;
        public string CheckType
        {
            get { return checkType; }
            set { checkType = value; }
        }
        string readerIndicator;
        public string ReaderIndicator
        {
            get { return readerIndicator; }
            set { readerIndicator = value; }
        }
        string transitRoutingNumber;
        public string TransitRoutingNumber
        {
            get { return transitRoutingNumber; }
            set { transitRoutingNumber = value; }
        }
        string checkingAccountNumber;
        public string CheckingAccountNumber
        {
            get { return checkingAccountNumber; }
            set { checkingAccountNumber = value; }
        }

        /// <summary>
        /// Values are appended as given, so a value that is too short or too long shifts every
        /// later field. A null value simply adds nothing.
        /// </summary>
        public override string Pack()
        {
            StringBuilder sbData = new StringBuilder();
            sbData.Append((char)Common.BLOCK_SEPARATOR);   //Block separator
            sbData.Append(Common.CheckApproval); //The start of the data block
            sbData.Append(IdTypeCode); // ID type code
            sbData.Append(IdNumber); // ID number
            sbData.Append(BirthDate); // Birth date
            sbData.Append(CheckAmount); // Check amount
            sbData.Append(HostResponse); // Host response
            sbData.Append(ManualCheckNumber); // Manual check number
            sbData.Append(RawMagneticData); // Raw magnetic data
            sbData.Append(CheckType); // Check type
            sbData.Append(ReaderIndicator); // Reader indicator
            sbData.Append(TransitRoutingNumber); // Transit routing number
            sbData.Append(CheckingAccountNumber); // Checking account number
            return sbData.ToString();
        }
        /// <summary>
        /// Field widths run 2, 24, 6, 14, 24, 10, 80, 1, 1 and 10 characters. The checking account
        /// number takes whatever remains from offset 175 onward.
        /// </summary>
        public static MdbCheckApproval UnPack(string data, EftResponce response, string source)
        {
            MdbCheckApproval mdbCheckApproval = new MdbCheckApproval();
            try
            {
                mdbCheckApproval.IdTypeCode = data.Substring(3, 2);
                mdbCheckApproval.IdNumber = data.Substring(5, 24);
                mdbCheckApproval.BirthDate = data.Substring(29, 6);
                mdbCheckApproval.CheckAmount = data.Substring(35, 14);
                mdbCheckApproval.HostResponse = data.Substring(49, 24);
                mdbCheckApproval.ManualCheckNumber = data.Substring(73, 10);
                // Raw magnetic data needs the chunk to be at least 163 characters long. A
                // 100-character chunk fills the fields through the manual check number and then
                // throws here, leaving the later fields null.
                mdbCheckApproval.RawMagneticData = data.Substring(83, 80);
                mdbCheckApproval.CheckType = data.Substring(163, 1);
                mdbCheckApproval.ReaderIndicator = data.Substring(164, 1);
                mdbCheckApproval.TransitRoutingNumber = data.Substring(165, 10);
                // Strips the carriage-return and line-feed pair that the splitter in
                // EftMessage.UnPack leaves where the next block's separator stood.
                mdbCheckApproval.CheckingAccountNumber = data.Substring(175).Replace("\r\n", "");
            }
            catch (Exception ex)
            {
                // A parse failure is recorded as a warning rather than thrown, and the partly
                // filled block is still returned.
                response.Errors.AddWarning(ex.Message, data, source, "Check Approve");
            }
            return mdbCheckApproval;
        }
    }
}
