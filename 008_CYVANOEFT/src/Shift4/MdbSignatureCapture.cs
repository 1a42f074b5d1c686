/*
 * Carries one block of signature data: a 2-character device type, a one-character block number and
 * a one-character total count. UnPack reads these at offsets 3–4, 5 and 6, then takes everything
 * from 7, minus CRLF pairs, as the block. Pack writes Common.FS, Common.SignatureCapture and the
 * four values in the same order.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbSignatureCapture : MessageDataBlock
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

        private string signatureDeviceType;
        public string SignatureDeviceType
        {
            get
            {
                return this.signatureDeviceType;
            }
            set
            {
                this.signatureDeviceType = value;
            }
        }

        private string signatureBlockNumber;
        public string SignatureBlockNumber
        {
            get
            {
                return this.signatureBlockNumber;
            }
            set
            {
                this.signatureBlockNumber = value;
            }
        }

        private string signatureTotalBlocks;
        public string SignatureTotalBlocks
        {
            get
            {
                return this.signatureTotalBlocks;
            }
            set
            {
                this.signatureTotalBlocks = value;
            }
        }

        private string signatureBlock;
        public string SignatureBlock
        {
            get
            {
                return this.signatureBlock;
            }
            set
            {
                this.signatureBlock = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// Block number and total are each read back as one character. A longer value written here
        /// would shift SignatureBlock past offset 7 when the text is read back.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.SignatureCapture);
            sb.Append(this.SignatureDeviceType);
            sb.Append(this.SignatureBlockNumber);
            sb.Append(this.SignatureTotalBlocks);
            sb.Append(this.SignatureBlock);
            return sb.ToString();
        }

        /// <summary>
        /// Needs at least 7 characters, and exactly 7 gives an empty block. With 6, device type and
        /// block number are set, Substring(6, 1) throws, and SignatureTotalBlocks and
        /// SignatureBlock stay null.
        /// </summary>
        public static MdbSignatureCapture UnPack(string data, EftResponce responce, string source)
        {
            MdbSignatureCapture mdbSignatureCapture = new MdbSignatureCapture();
            try
            {
                mdbSignatureCapture.SignatureDeviceType = data.Substring(3, 2);
                mdbSignatureCapture.SignatureBlockNumber = data.Substring(5, 1);
                mdbSignatureCapture.SignatureTotalBlocks = data.Substring(6, 1);
                // Any CRLF pair inside the block is removed too, not only a trailing one.
                mdbSignatureCapture.SignatureBlock = data.Substring(7).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "SignatureCapture");
            }
            return mdbSignatureCapture;
        }
    }
}
