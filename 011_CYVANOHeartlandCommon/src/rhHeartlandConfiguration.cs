/*
 * Names the settings of the Heartland configuration entry and resolves them to names at run time.
 * Each public constant is a logical field key. The nested Field class turns most of these keys
 * into a name by calling FieldName, which asks ResHeartlandData.Field for the key under the fixed
 * section key KEY. The properties are evaluated on every access, so nothing is cached here and
 * each result reflects what ResHeartlandData returns at that moment.
 */
using DRADETO.Welvodor.Common;
using System.Xml.Serialization;

namespace CYVANO.Heartland.Common
{
    ///<summary>
    /// Heartland Configuration
    ///</summary>
    public static class rhHeartlandConfiguration
    {
        
        /// <summary>
        /// Section key passed to every ResHeartlandData lookup in this class; changing it points
        /// all the Field properties at another entry.
        /// </summary>
        private const string KEY = "HeartlandCONF";

        public const string HeartlandRecordLog = "RecordLog";

        public const string HeartlandItemId = "ItemID";

        public const string HeartlandTenderID = "TenderID";

        public const string HeartlandPort = "Port";

        public const string HeartlandEnableSessionVariable = "EnableSessionVariable";

        public const string HeartlandDBAAddress = "DBAAddress";

        public const string HeartlandTranDate = "TranDate";

        public const string HeartlandFormOfPay = "FormOfPay";

        /// <summary>
        /// The lookup uses the constant's value, not its name; this one passes "AmtOFPur", with a
        /// capital OF.
        /// </summary>
        public const string HeartlandAmtOfPur = "AmtOFPur";

        public const string HeartlandAuthCode = "AuthCode";

        public const string HeartlandRFCashBack = "CashBack";

        public const string HeartlandRFEMV = "EMV";

        public const string HeartlandRFCardBalance = "CardBalance";

        public const string HeartlandEnableTipTransaction = "EnableTipTransaction";

        public const string HeartlandPromptTipAtAuthorization = "PromptTipAtAuthorization";

        public const string HeartlandDonotprint = "DoNotPrint";

        public const string HeartlandAutomaticallyPrint = "AutomaticallyPrint";

        public const string HeartlandTipWithWorkOrder = "TipWithWorkOrder";

        public const string HeartlandDisplayPreview = "DisplayPreview";

        public const string HeartlandServerAddress = "ServerAddress"; 

        public const string HeartlandGiftItemID = "GiftItemID";
        
        public const string HeartlandFSNNumber = "FSNNumber";
        
        public const string HeartlandFSTenderID = "FSTenderID";
        
        public const string HeartlandCBTenderID = "CBTenderID";

        public const string HeartlandRFCardNumber = "RFCardNumber";

        public const string HeartlandRFApprovalCode = "RFApprovalCode";

        public const string HeartlandRFEntryMethod = "RFEntryMethod" ;

        public const string HeartlandRFExpDate = "RFExpDate";

        public const string HeartlandEnableToken = "EnableToken";

        public const string HeartlandEnableSaveToken = "EnableSaveToken";
        
        
        

        /// <summary>
        /// Reachable only from this class and its nested Field class.
        /// </summary>
        private static string FieldName(string field)
        {
            return ResHeartlandData.Field(KEY, field);
        }

        /// <summary>
        /// Follows the same pattern as FieldName but forwards to ResHeartlandData.FieldOption,
        /// passing the alt flag through unchanged.
        /// </summary>
        private static string FieldOption(string field, bool alt)
        {
            return ResHeartlandData.FieldOption(KEY, field, alt);
        }

        /// <summary>
        /// Only some constants get a property here. HeartlandGiftItemID, HeartlandRFCashBack, the
        /// EBT keys, and RFCardNumber, RFApprovalCode, RFEntryMethod and RFExpDate have none, and
        /// FieldName is private.
        /// </summary>
        public static class Field
        {
            public static string HeartlandRecordLog
            {
                // The outer constant is qualified because inside Field the bare name
                // HeartlandRecordLog means this property itself, and the getter would then call
                // itself until the stack overflows.
                get { return FieldName(rhHeartlandConfiguration.HeartlandRecordLog); }
            }

            public static string HeartlandItemId
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandItemId); }
            }

            public static string HeartlandTenderID
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandTenderID); }
            }

            public static string HeartlandPort
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandPort); }
            }

            public static string HeartlandEnableSessionVariable
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandEnableSessionVariable); }
            }

            public static string HeartlandDBAAddress
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandDBAAddress); }
            }
            
            public static string HeartlandTranDate
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandTranDate); }
            }
            
            public static string HeartlandFormOfPay
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandFormOfPay); }
            }
            
            public static string HeartlandAmtOfPur
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandAmtOfPur); }
            }
            
            public static string HeartlandAuthCode
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandAuthCode); }
            }
            
            /// <summary>
            /// No qualification is needed here: Field has no member named HeartlandRFEMV, so the
            /// name binds to the outer constant "EMV".
            /// </summary>
            public static string HeartlandEMV
            {
                get { return FieldName(HeartlandRFEMV); }
            }

            public static string HeartlandCardBalance
            {
                get { return FieldName(HeartlandRFCardBalance); }
            }

            public static string HeartlandEnableTipTransaction
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandEnableTipTransaction); }
            }

            /// <summary>
            /// Unlike its neighbours, this getter returns the constant "PromptTipAtAuthorization"
            /// as is, with no ResHeartlandData lookup, so its result does not follow the configured
            /// names.
            /// </summary>
            public static string HeartlandPromptTipAtAuthorization
            {
                get { return rhHeartlandConfiguration.HeartlandPromptTipAtAuthorization; }
            }

            /// <summary>
            /// The outer constant HeartlandDonotprint differs in letter case from this property, so
            /// the unqualified name reaches the constant and not the property.
            /// </summary>
            public static string HeartlandDonotPrint
            {
                get { return FieldName(HeartlandDonotprint); }
            }

            public static string HeartlandAutomaticallyPrint
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandAutomaticallyPrint); }
            }

            public static string HeartlandTipWithWorkOrder
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandTipWithWorkOrder); }
            }

            public static string HeartlandDisplayPreview
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandDisplayPreview); }
            }

            public static string HeartlandServerAddress
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandServerAddress); }
            }

            public static string HeartlandEnableToken
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandEnableToken); }
            }

            public static string HeartlandEnableSaveToken
            {
                get { return FieldName(rhHeartlandConfiguration.HeartlandEnableSaveToken); }
            }
        }
    }
}
