/*
 * Builds and parses the address-verification block of a message. Pack joins a separator, a block
 * marker and three fields without padding, while UnPack reads the same fields from fixed offsets
 * and logs any failure as a warning instead of throwing.
 */
using System;
using System.Linq;
using System.Text;

namespace CYVANO.Eft.Shift4
{
    internal class MdbAVSDescription : MessageDataBlock
    {
        private bool isPack;
        public bool IsPack
        {
            get { return isPack; }
            set { isPack = value; }
        }

        private string customerName;
        public string CustomerName
        {
            get { return customerName; }
            set { customerName = value; }
        }

        private string streetAddress;
        public string StreetAddress
        {
            get { return streetAddress; }
            set { streetAddress = value; }
        }

        private string zipCode;
        public string ZipCode
        {
            get { return zipCode; }
            set { zipCode = value; }
        }

        /// <summary>
        /// Fields are appended unpadded, so the output lines up with UnPack's offsets only if the
        /// values already fill 35, 30 and 9 characters.
        /// </summary>
        public override string Pack()
        {
            var mdb = new StringBuilder();
            mdb.Append(Common.FS);
            mdb.Append(Common.AVSBlock);
            mdb.Append(CustomerName);
            mdb.Append(StreetAddress);
            mdb.Append(ZipCode);
            return mdb.ToString();
        }

        public static MdbAVSDescription UnPack(string data, Contracts.EftResponce responce, string source)
        {
            MdbAVSDescription mdb = new MdbAVSDescription();
            try
            {
                // Offsets skip a 3-character header: 3+35=38, 38+30=68, 68+9=77, so data needs at
                // least 77 characters.
                mdb.CustomerName = data.Substring(3, 35);
                mdb.StreetAddress = data.Substring(38, 30);
                mdb.ZipCode = data.Substring(68, 9);
            }
            catch (System.Exception ex)
            {
                // On short input, fields read before the failure keep their values and the partly
                // filled block is still returned.
                responce.Errors.AddWarning(ex.Message, data, source, "AVSDescription");                            
            }
            return mdb;
        }
    }
}
