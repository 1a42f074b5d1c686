using System;
using System.Linq;
using System.Xml.Linq;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.TransactionServices
{
    /// <summary>
    /// The terminal's reply: its response code and text, and on approval ("00") the fields of the
    /// XML payload that follows the code; TransactionId is the reference a void or return names.
    /// </summary>
    internal class MdbTranServicesSaleTransaction
    {
        public string ResponseCode { get; set; }
        public string ResponseTxt { get; set; }
        public string AuthCode { get; set; }
        public string TransactionId { get; set; }
        public string CardNumber { get; set; }
        public string CardType { get; set; }
        public decimal Amount { get; set; }

        /// <summary>
        /// Reads the approved payload; a payload that is not XML is recorded as a warning and the
        /// fields keep their defaults.
        /// </summary>
        public static MdbTranServicesSaleTransaction UnPack(string data, EftResponce eftResponse)
        {
            var result = new MdbTranServicesSaleTransaction { ResponseCode = "00" };
            try
            {
                var xdocument = XDocument.Parse(data);
                result.ResponseTxt = Parse("ResponseText", xdocument);
                result.AuthCode = Parse("AuthCode", xdocument);
                result.TransactionId = Parse("TransactionId", xdocument);
                result.CardNumber = Parse("CardNumber", xdocument);
                result.CardType = Parse("CardType", xdocument);
                decimal amount;
                if (decimal.TryParse(Parse("Amount", xdocument), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.InvariantCulture, out amount))
                    result.Amount = amount;
            }
            catch (Exception ex)
            {
                eftResponse.Errors.AddWarning(ex.Message, data, "TranServices", "Sale Transaction");
            }
            return result;
        }

        private static string Parse(string name, XDocument xdocument)
        {
            var node = xdocument.Descendants(name).FirstOrDefault();
            return node == null ? "" : node.Value;
        }
    }
}
