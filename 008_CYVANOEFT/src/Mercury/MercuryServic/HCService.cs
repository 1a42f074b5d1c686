namespace CYVANO.Eft.Mercury.MercuryServic {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditPreAuthToken))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditPreAuthCaptureToken))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditSaleToken))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditVoidSaleToken))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditReturnToken))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditVoidReturnToken))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditReversalToken))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(CreditAdjustToken))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mercurypay.com/")]
    public class CreditTransactionBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mercurypay.com/")]
    public class CreditPreAuthToken : CreditTransactionBase {
        
        private string merchantIDField;
        
        private double amountField;
        
        private string invoiceField;
        
        private string addressField;
        
        private string zipField;
        
        private string cVVField;
        
        private string terminalNameField;
        
        private string operatorIDField;
        
        private string memoField;
        
        private string cardHolderNameField;
        
        private string tokenField;
        
        private string frequencyField;
        
        private bool partialAuthField;
        
        private string laneIDField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double Amount {
            get {
                return this.amountField;
            }
            set {
                this.amountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string Invoice {
            get {
                return this.invoiceField;
            }
            set {
                this.invoiceField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string Address {
            get {
                return this.addressField;
            }
            set {
                this.addressField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string Zip {
            get {
                return this.zipField;
            }
            set {
                this.zipField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string CVV {
            get {
                return this.cVVField;
            }
            set {
                this.cVVField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string TerminalName {
            get {
                return this.terminalNameField;
            }
            set {
                this.terminalNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string OperatorID {
            get {
                return this.operatorIDField;
            }
            set {
                this.operatorIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string CardHolderName {
            get {
                return this.cardHolderNameField;
            }
            set {
                this.cardHolderNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string Token {
            get {
                return this.tokenField;
            }
            set {
                this.tokenField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string Frequency {
            get {
                return this.frequencyField;
            }
            set {
                this.frequencyField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool PartialAuth {
            get {
                return this.partialAuthField;
            }
            set {
                this.partialAuthField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string LaneID {
            get {
                return this.laneIDField;
            }
            set {
                this.laneIDField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mercurypay.com/")]
    public class BatchSummaryResponse {
        
        private string statusField;
        
        private string messageField;
        
        private string batchNoField;
        
        private int batchItemCountField;
        
        private double netBatchTotalField;
        
        private int creditPurchaseCountField;
        
        private double creditPurchaseAmountField;
        
        private int creditReturnCountField;
        
        private double creditReturnAmountField;
        
        private int debitPurchaseCountField;
        
        private double debitPurchaseAmountField;
        
        private int debitReturnCountField;
        
        private double debitReturnAmountField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BatchNo {
            get {
                return this.batchNoField;
            }
            set {
                this.batchNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int BatchItemCount {
            get {
                return this.batchItemCountField;
            }
            set {
                this.batchItemCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double NetBatchTotal {
            get {
                return this.netBatchTotalField;
            }
            set {
                this.netBatchTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int CreditPurchaseCount {
            get {
                return this.creditPurchaseCountField;
            }
            set {
                this.creditPurchaseCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double CreditPurchaseAmount {
            get {
                return this.creditPurchaseAmountField;
            }
            set {
                this.creditPurchaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int CreditReturnCount {
            get {
                return this.creditReturnCountField;
            }
            set {
                this.creditReturnCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double CreditReturnAmount {
            get {
                return this.creditReturnAmountField;
            }
            set {
                this.creditReturnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int DebitPurchaseCount {
            get {
                return this.debitPurchaseCountField;
            }
            set {
                this.debitPurchaseCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double DebitPurchaseAmount {
            get {
                return this.debitPurchaseAmountField;
            }
            set {
                this.debitPurchaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int DebitReturnCount {
            get {
                return this.debitReturnCountField;
            }
            set {
                this.debitReturnCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double DebitReturnAmount {
            get {
                return this.debitReturnAmountField;
            }
            set {
                this.debitReturnAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mercurypay.com/")]
    public class BatchCloseResponse {
        
        private string statusField;
        
        private string messageField;
        
        private string batchNoField;
        
        private int batchItemCountField;
        
        private double netBatchTotalField;
        
        private int creditPurchaseCountField;
        
        private double creditPurchaseAmountField;
        
        private int creditReturnCountField;
        
        private double creditReturnAmountField;
        
        private int debitPurchaseCountField;
        
        private double debitPurchaseAmountField;
        
        private int debitReturnCountField;
        
        private double debitReturnAmountField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string BatchNo {
            get {
                return this.batchNoField;
            }
            set {
                this.batchNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int BatchItemCount {
            get {
                return this.batchItemCountField;
            }
            set {
                this.batchItemCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double NetBatchTotal {
            get {
                return this.netBatchTotalField;
            }
            set {
                this.netBatchTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int CreditPurchaseCount {
            get {
                return this.creditPurchaseCountField;
            }
            set {
                this.creditPurchaseCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double CreditPurchaseAmount {
            get {
                return this.creditPurchaseAmountField;
            }
            set {
                this.creditPurchaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int CreditReturnCount {
            get {
                return this.creditReturnCountField;
            }
            set {
                this.creditReturnCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double CreditReturnAmount {
            get {
                return this.creditReturnAmountField;
            }
            set {
                this.creditReturnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int DebitPurchaseCount {
            get {
                return this.debitPurchaseCountField;
            }
            set {
                this.debitPurchaseCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double DebitPurchaseAmount {
            get {
                return this.debitPurchaseAmountField;
            }
            set {
                this.debitPurchaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int DebitReturnCount {
            get {
                return this.debitReturnCountField;
            }
            set {
                this.debitReturnCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double DebitReturnAmount {
            get {
                return this.debitReturnAmountField;
            }
            set {
                this.debitReturnAmountField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mercurypay.com/")]
    public class BatchClearResponse {
        
        private string statusField;
        
        private string messageField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string Status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchSummary))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchClose))]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(BatchClear))]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mercurypay.com/")]
    public class AdminTransactionBase {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mercurypay.com/")]
    public class BatchSummary : AdminTransactionBase {
        
        private string merchantIDField;
        
        private string memoField;
        
        private string operatorIDField;
        
        private string terminalNameField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OperatorID {
            get {
                return this.operatorIDField;
            }
            set {
                this.operatorIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TerminalName {
            get {
                return this.terminalNameField;
            }
            set {
                this.terminalNameField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "4.0.30319.18020")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.mercurypay.com/")]
    public class BatchClose : AdminTransactionBase {
        
        private string merchantIDField;
        
        private string memoField;

        private string operatorIDField;
        
        private string terminalNameField;
        
        private string batchNoField;
        
        private int batchItemCountField;
        
        private double netBatchTotalField;
        
        private int creditPurchaseCountField;
        
        private double creditPurchaseAmountField;
        
        private int creditReturnCountField;
        
        private double creditReturnAmountField;
        
        private int debitPurchaseCountField;
        
        private double debitPurchaseAmountField;
        
        private int debitReturnCountField;
        
        private double debitReturnAmountField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string MerchantID {
            get {
                return this.merchantIDField;
            }
            set {
                this.merchantIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string Memo {
            get {
                return this.memoField;
            }
            set {
                this.memoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string OperatorID {
            get {
                return this.operatorIDField;
            }
            set {
                this.operatorIDField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string TerminalName {
            get {
                return this.terminalNameField;
            }
            set {
                this.terminalNameField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string BatchNo {
            get {
                return this.batchNoField;
            }
            set {
                this.batchNoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int BatchItemCount {
            get {
                return this.batchItemCountField;
            }
            set {
                this.batchItemCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public double NetBatchTotal {
            get {
                return this.netBatchTotalField;
            }
            set {
                this.netBatchTotalField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int CreditPurchaseCount {
            get {
                return this.creditPurchaseCountField;
            }
            set {
                this.creditPurchaseCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public double CreditPurchaseAmount {
            get {
                return this.creditPurchaseAmountField;
            }
            set {
                this.creditPurchaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int CreditReturnCount {
            get {
                return this.creditReturnCountField;
            }
            set {
                this.creditReturnCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double CreditReturnAmount {
            get {
                return this.creditReturnAmountField;
            }
            set {
                this.creditReturnAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int DebitPurchaseCount {
            get {
                return this.debitPurchaseCountField;
            }
            set {
                this.debitPurchaseCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double DebitPurchaseAmount {
            get {
                return this.debitPurchaseAmountField;
            }
            set {
                this.debitPurchaseAmountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int DebitReturnCount {
            get {
                return this.debitReturnCountField;
            }
            set {
                this.debitReturnCountField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public double DebitReturnAmount {
            get {
                return this.debitReturnAmountField;
            }
            set {
                this.debitReturnAmountField = value;
            }
        }
    }
}
