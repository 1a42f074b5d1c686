/*
 * Reads and writes a block made of a 2-character device type, a 4-character length field, and the
 * rest of the text as the block itself. Pack writes Common.FS, Common.P2PE and the three values in
 * that order.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbP2PE : MessageDataBlock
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

        private string p2PEDeviceType;
        public string P2PEDeviceType
        {
            get
            {
                return this.p2PEDeviceType;
            }
            set
            {
                this.p2PEDeviceType = value;
            }
        }

        private string p2PEBlockLength;
        public string P2PEBlockLength
        {
            get
            {
                return this.p2PEBlockLength;
            }
            set
            {
                this.p2PEBlockLength = value;
            }
        }

        private string p2PEBlock;
        public string P2PEBlock
        {
            get
            {
                return this.p2PEBlock;
            }
            set
            {
                this.p2PEBlock = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// No padding is applied, so the two leading values must have their full widths for
        /// UnPack's offsets to match.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.P2PE);
            sb.Append(this.P2PEDeviceType);
            sb.Append(this.P2PEBlockLength);
            sb.Append(this.P2PEBlock);
            return sb.ToString();
        }

        /// <summary>
        /// P2PEBlockLength is kept as text and is not used to bound the read: P2PEBlock takes
        /// everything from offset 9, with CRLF pairs removed. Data needs at least 9 characters.
        /// With 7, the device type is set, Substring(5, 4) throws and a warning tagged P2PE is
        /// added.
        /// </summary>
        public static MdbP2PE UnPack(string data, EftResponce responce, string source)
        {
            MdbP2PE mdbP2PE = new MdbP2PE();
            try
            {
                mdbP2PE.P2PEDeviceType = data.Substring(3, 2);
                mdbP2PE.P2PEBlockLength = data.Substring(5, 4);
                mdbP2PE.P2PEBlock = data.Substring(9).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "P2PE");
            }
            return mdbP2PE;
        }
    }
}
