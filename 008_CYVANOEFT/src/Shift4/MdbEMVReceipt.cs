/*
 * Reads and writes a block of three one-character flags. Pack writes Common.FS, Common.EMVReceipt
 * and the flags, and a null flag adds nothing. UnPack takes the characters at offsets 3, 4 and 5.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbEMVReceipt : MessageDataBlock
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

        private string eMVRequireSignature;
        public string EMVRequireSignature
        {
            get
            {
                return this.eMVRequireSignature;
            }
            set
            {
                this.eMVRequireSignature = value;
            }
        }

        private string eMVOnlineDecision;
        public string EMVOnlineDecision
        {
            get
            {
                return this.eMVOnlineDecision;
            }
            set
            {
                this.eMVOnlineDecision = value;
            }
        }

        private string eMVOfflineDecision;
        public string EMVOfflineDecision
        {
            get
            {
                return this.eMVOfflineDecision;
            }
            set
            {
                this.eMVOfflineDecision = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// Each flag must hold exactly one character for the output to match UnPack's offsets. A
        /// null first flag would shift the other two one place to the left.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.EMVReceipt);
            sb.Append(this.EMVRequireSignature ?? string.Empty);
            sb.Append(this.EMVOnlineDecision ?? string.Empty);
            sb.Append(this.EMVOfflineDecision ?? string.Empty);
            return sb.ToString();
        }

        /// <summary>
        /// Needs data of at least 6 characters. With 5, the first two flags are set,
        /// EMVOfflineDecision stays null and a warning tagged EMVReceipt is added. No CRLF
        /// stripping is done here, since each read is a single character.
        /// </summary>
        public static MdbEMVReceipt UnPack(string data, EftResponce responce, string source)
        {
            MdbEMVReceipt mdbEMVReceipt = new MdbEMVReceipt();
            try
            {
                mdbEMVReceipt.EMVRequireSignature = data.Substring(3, 1);
                mdbEMVReceipt.EMVOnlineDecision = data.Substring(4, 1);
                mdbEMVReceipt.EMVOfflineDecision = data.Substring(5, 1);
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "EMVReceipt");
            }
            return mdbEMVReceipt;
        }
    }
}
