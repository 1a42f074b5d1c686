/*
 * Converts a single periodic item to and from XML. Pack writes the instance's properties into a
 * fixed XML fragment. The static UnPack builds a new instance from an XmlDocument that has already
 * been parsed, copying back only a few of those properties. A read failure in UnPack is recorded
 * as a warning on the supplied response rather than thrown, so callers always get an object back.
 */
using System;
using System.Xml;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.AusSecurePay
{
    class mdbPeriodicItemInfo : MessageDataBlock
    {
        private string _actionType;
        private int _periodicType;
        private string _payorID;
        private decimal _amount;
        private string _clientID;
        private int _txnType;
        private string _currency;
        private bool _isPack;

        public string actionType
        {
            get { return _actionType; }
            set { _actionType = value; }
        }

        public int periodicType
        {
            get { return _periodicType; }
            set { _periodicType = value; }
        }

        public string payorID
        {
            get { return _payorID; }
            set { _payorID = value; }
        }

        public decimal amount
        {
            get { return _amount; }
            set { _amount = value; }
        }

        public string clientID
        {
            get { return _clientID; }
            set { _clientID = value; }
        }

        public int txnType
        {
            get { return _txnType; }
            set { _txnType = value; }
        }

        public string currency
        {
            get { return _currency; }
            set { _currency = value; }
        }

        public bool IsPack
        {
            get { return _isPack; }
            set { _isPack = value; }
        }

        public override string Pack()
        {

            // The fragment always holds exactly one PeriodicItem, with count '1' and ID '1', and
            // the CreditCardInfo child elements are always empty. Values go in through their
            // default ToString, so an amount of 12.50m is written as 12.50.
            string returnString = "<Periodic>\n" +
                                  "<PeriodicList count = '1'>\n" +
                                  "<PeriodicItem ID = '1'>\n" +
                                      "<actionType>" + actionType + "</actionType>\n" +
                                      "<periodicType>" + periodicType + "</periodicType>\n" +
                                      "<txnType>" + txnType + "</txnType>\n" +
                                      "<clientID>" + clientID + "</clientID>\n" +
                                      "<currency>" + currency +"</currency>\n" +
                                      "<CreditCardInfo>\n" +
                                        "<cardNumber></cardNumber>\n" +
                                        "<cvv></cvv>\n" +
                                        "<expiryDate></expiryDate>\n" +
                                       "</CreditCardInfo>\n" +
                                      "<amount>" + amount + "</amount>\n" +
                                  "</PeriodicItem>\n" +
                                  "</PeriodicList>\n" +
                                  "</Periodic>\n";
            return returnString;
        }
        /// <summary>
        /// Only actionType, amount and currency are read back, so periodicType, payorID, clientID
        /// and txnType keep their defaults. The data and source arguments are used only to describe
        /// a warning.
        /// </summary>
        public static mdbPeriodicItemInfo UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {

            mdbPeriodicItemInfo mdb = new mdbPeriodicItemInfo();

            try
            {
                mdb.actionType = EftCommon.GetSingleNodeValue(doc, "actionType");
                // decimal.Parse throws if the text is not a number, for example "abc". In that
                // case actionType is already set, but amount and currency keep their defaults.
                mdb.amount = decimal.Parse(EftCommon.GetSingleNodeValue(doc, "amount"));
                mdb.currency = EftCommon.GetSingleNodeValue(doc, "currency");
            }
            catch(Exception ex)
            {
                // The exception is turned into a warning tagged "Status Info", and the partly
                // filled instance is still returned.
                responce.Errors.AddWarning(ex.Message, data, source, "Status Info");
            }
            return mdb;
        }
    }
}
