/*
 * DataContractSerializer writes each property as an element named exactly as the property. Because
 * no Order is given, the elements come out in alphabetical order, such as accountid,
 * accountpasscode, apacsterminalcapabilities, rather than in declaration order. Unset strings are
 * still written as nil elements.
 */
using System.Runtime.Serialization;

namespace CYVANO.Eft.VeriFone
{
    /// <summary>
    /// The Vanguard (Commidea) TXN request, written by DataContractSerializer like its sibling
    /// confirmationrequest.
    /// </summary>
    [DataContract]
    class transactionrequest
    {
        [DataMember]
        public string merchantreference { get; set; }

        [DataMember]
        public string accountid { get; set; }

        [DataMember]
        public string accountpasscode { get; set; }

        [DataMember]
        public string txntype { get; set; }

        [DataMember]
        public string transactioncurrencycode { get; set; }

        [DataMember]
        public string terminalcountrycode { get; set; }

        [DataMember]
        public string apacsterminalcapabilities { get; set; }

        /// <summary>
        /// Being int, capturemethod, processingidentifier and avspostcode are always written, as 0
        /// when never set.
        /// </summary>
        [DataMember]
        public int capturemethod { get; set; }

        [DataMember]
        public int processingidentifier { get; set; }

        [DataMember]
        public string tokenid { get; set; }

        [DataMember]
        public string pan { get; set; }

        [DataMember]
        public string csc { get; set; }

        [DataMember]
        public string avshouse { get; set; }

        [DataMember]
        public int avspostcode { get; set; }

        [DataMember]
        public string expirydate { get; set; }

        [DataMember]
        public string issuenumber { get; set; }

        [DataMember]
        public string startdate { get; set; }

        /// <summary>
        /// Written with a '.' decimal point whatever the machine culture, so 12.50 goes out as
        /// 12.50.
        /// </summary>
        [DataMember]
        public decimal txnvalue { get; set; }

        [DataMember]
        public string authcode { get; set; }

        [DataMember]
        public string transactiondatetime { get; set; }
    }
}
