/*
 * Wraps one VeriFone EFT payload for a request or response, choosing among four payload types by
 * integration type, operation and confirm flag. The building constructor creates the outbound
 * payload, and Pack serializes it by walking the same branches. Pack must therefore be given the
 * same integration type and confirm flag that were passed to the constructor. UnPack builds a
 * message from a response string through the parameterless constructor and fills exactly one
 * parsed payload. Operations outside the listed cases leave every payload null, and Pack returns
 * an empty string for them.
 */
using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.VeriFone
{
    internal class EftMessage
    {
        /// <summary>
        /// Recorded only by the building constructor, and Pack switches on it; a message from
        /// UnPack keeps the enum's default value here.
        /// </summary>
        private EftOperationType eftOperationType;
        /// <summary>
        /// The constructor and UnPack each set at most one of these four payloads and leave the
        /// rest null.
        /// </summary>
        private MdbStandardTransaction standardTransaction;
        private MdbVanguardToken vanguardToken;
        private MdbVanguardTransaction vanguardTransaction;
        private MdbVanguardConfirmTransaction vanguardConfTransaction;
        public MdbStandardTransaction StandardTransaction
        {
            get { return this.standardTransaction; }
            set { this.standardTransaction = value; }
        }
        public MdbVanguardToken VanguardToken
        {
            get { return this.vanguardToken; }
            set { this.vanguardToken = value; }
        }
        public MdbVanguardTransaction VanguardTransaction
        {
            get { return this.vanguardTransaction; }
            set { this.vanguardTransaction = value; }
        }
        public MdbVanguardConfirmTransaction VanguardConfTransaction
        {
            get { return this.vanguardConfTransaction; }
            set { this.vanguardConfTransaction = value; }
        }
        public EftMessage() { }
        /// <summary>
        /// Trace: (Sale, AX, false) creates VanguardTransaction; (Sale, non-AX, any flag) creates
        /// StandardTransaction; (GetToken, AX, false) creates VanguardToken.
        /// </summary>
        public EftMessage(EftOperationType operationType, IntegrationType integrationType, bool confirmTransaction)
        {
            this.eftOperationType = operationType;
            if (integrationType == IntegrationType.AX)
            {
                // For AX, the confirm flag wins over the operation: any operation gets the confirm
                // payload.
                if (confirmTransaction) { this.VanguardConfTransaction = new MdbVanguardConfirmTransaction(); }
                else
                {
                    switch (operationType)
                    {
                        case EftOperationType.Authorize:
                        case EftOperationType.Sale:
                        case EftOperationType.Refund:
                        case EftOperationType.Void:
                            this.VanguardTransaction = new MdbVanguardTransaction();
                            break;
                        case EftOperationType.GetToken:
                            this.VanguardToken = new MdbVanguardToken();
                            break;
                    }
                }
            }
            else
            {
                // Outside AX the confirm flag is ignored, and MailOrder, TelePhoneOrder and
                // AccOnFile are handled only on this path.
                switch (operationType)
                {
                    case EftOperationType.Authorize:
                    case EftOperationType.Sale:
                    case EftOperationType.Refund:
                    case EftOperationType.Void:
                    case EftOperationType.GetToken:
                    case EftOperationType.MailOrder:
                    case EftOperationType.TelePhoneOrder:
                    case EftOperationType.AccOnFile:
                        this.StandardTransaction = new MdbStandardTransaction();
                        break;
                }
            }
        }
        /// <summary>
        /// Each branch packs the payload that the constructor created for the same integration type
        /// and confirm flag.
        /// </summary>
        public string Pack(IntegrationType integrationType, bool confirmTransaction)
        {
            if (integrationType == IntegrationType.AX)
            {
                // Confirmation is checked before the operation, mirroring the constructor's order.
                if (confirmTransaction) { return this.VanguardConfTransaction.Pack(); }
                switch (this.eftOperationType)
                {                        
                    case EftOperationType.Authorize:
                    case EftOperationType.Sale:
                    case EftOperationType.Refund:
                    case EftOperationType.Void:
                        return this.VanguardTransaction.Pack();
                    // GetToken packs the token payload the constructor creates for it.
                    case EftOperationType.GetToken:
                        return this.VanguardToken.Pack();
                }
            }
            else
            {   
                switch (this.eftOperationType)
                {                        
                    case EftOperationType.Authorize:
                    case EftOperationType.Sale:
                    case EftOperationType.Refund:
                    case EftOperationType.Void:
                    case EftOperationType.GetToken:
                    case EftOperationType.MailOrder:
                    case EftOperationType.TelePhoneOrder:
                    case EftOperationType.AccOnFile:
                        return this.StandardTransaction.Pack();
                }
            }
            // Reached for operations no branch lists, for example AX with MailOrder.
            return String.Empty;
        }
        /// <summary>
        /// AX GetToken parses a token, every other AX operation parses a Vanguard transaction, and
        /// non-AX always parses a standard transaction, whatever the operation.
        /// </summary>
        public static EftMessage UnPack(string data, EftOperationType operationType, IntegrationType integrationType)
        {
            // Nothing is preallocated here, so only the parsed payload ends up set.
            EftMessage eftMessage = new EftMessage();
            if (integrationType == IntegrationType.AX)
            {
                switch (operationType)
                {
                    case EftOperationType.GetToken: { eftMessage.VanguardToken = MdbVanguardToken.UnPack(data); break; }
                    default: { eftMessage.VanguardTransaction = MdbVanguardTransaction.UnPack(data); break; }
                }
            }
            else { eftMessage.StandardTransaction = MdbStandardTransaction.UnPack(data); }
            return eftMessage;
        }
    }
}
