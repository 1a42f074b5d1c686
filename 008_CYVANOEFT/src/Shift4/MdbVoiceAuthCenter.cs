/*
 * Splits a block into a 20-character phone number field and an account value that runs to the end
 * of the text. Pack writes Common.FS, Common.VoiceAuthCenter, the phone number and the account,
 * with no padding.
 */
namespace CYVANO.Eft.Shift4
{
    using System;
    using System.Text;
    using CYVANO.Eft.Contracts;

    internal class MdbVoiceAuthCenter : MessageDataBlock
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

        private string voicePhoneNumber;
        public string VoicePhoneNumber
        {
            get
            {
                return this.voicePhoneNumber;
            }
            set
            {
                this.voicePhoneNumber = value;
            }
        }

        private string voiceMerchantAccount;
        public string VoiceMerchantAccount
        {
            get
            {
                return this.voiceMerchantAccount;
            }
            set
            {
                this.voiceMerchantAccount = value;
            }
        }

        #endregion Structure Code

        /// <summary>
        /// VoicePhoneNumber must be 20 characters, including any padding, for UnPack to find the
        /// account at offset 23.
        /// </summary>
        public override String Pack()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Common.FS);
            sb.Append(Common.VoiceAuthCenter);
            sb.Append(this.VoicePhoneNumber);
            sb.Append(this.VoiceMerchantAccount);
            return sb.ToString();
        }

        /// <summary>
        /// Needs at least 23 characters, and exactly 23 gives an empty account. A shorter block
        /// leaves both fields null and adds a warning tagged VoiceAuthCenter, since the first read
        /// already fails.
        /// </summary>
        public static MdbVoiceAuthCenter UnPack(string data, EftResponce responce, string source)
        {
            MdbVoiceAuthCenter mdbVoiceAuthCenter = new MdbVoiceAuthCenter();
            try
            {
                mdbVoiceAuthCenter.VoicePhoneNumber = data.Substring(3, 20);
                mdbVoiceAuthCenter.VoiceMerchantAccount = data.Substring(23).Replace("\r\n", "");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "VoiceAuthCenter");
            }
            return mdbVoiceAuthCenter;
        }
    }
}
