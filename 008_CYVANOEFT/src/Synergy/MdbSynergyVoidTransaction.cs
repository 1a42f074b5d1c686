/*
 * Turns the XML text of a gift card void reply into typed fields, or records the reply's error on
 * the caller's EftResponce. UnPack parses and branches once, and Parse supplies each field's text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CYVANO.Eft.Synergy
{
    /// <summary>
    /// Holds one gift card void reply. Each field takes the first element of its name anywhere in
    /// the reply, and an absent or empty element reads as "0".
    /// </summary>
    class MdbSynergyVoidTransaction
    {
        public string status { get; set; }

        public string Approved { get; set; }

        public string CardNumber { get; set; }

        public decimal GiftCardBalance { get; set; }

        public decimal VoidedAmount { get; set; }

        public static MdbSynergyVoidTransaction UnPack(string data, CYVANO.Eft.Contracts.EftResponce eftResponse)
        {
            if (string.IsNullOrEmpty(data))
                return null;

            var result = new MdbSynergyVoidTransaction();
            var xdocument = XDocument.Parse(data);

            if (xdocument.Root.Value != "")
            {
                // An error element below the root's direct children is not seen here, so such a
                // reply is read as a success and its fields are parsed.
                if (xdocument.Root.Element("error") == null)
                {
                    result.status = Parse("status", xdocument);
                    result.Approved = Parse("Approved", xdocument);
                    result.CardNumber = Parse("CardNumber", xdocument);
                    result.GiftCardBalance = Convert.ToDecimal(Parse("GiftCardBalance", xdocument), CultureInfo.InvariantCulture);
                    // Example: <r><status>OK</status><VoidedAmount>10.5</VoidedAmount></r> has
                    // Root.Value "OK10.5", so this branch runs. VoidedAmount becomes 10.5m, and
                    // the absent GiftCardBalance becomes 0m.
                    result.VoidedAmount = Convert.ToDecimal(Parse("VoidedAmount", xdocument), CultureInfo.InvariantCulture);
                }
                else
                {
                    eftResponse.Errors.Add(CYVANO.Eft.Contracts.EftErrorSeverity.Error, xdocument.Root.Element("error").Value, xdocument.Root.Element("status").Value);
                }
            }
            else
            {
                eftResponse.Errors.Add(CYVANO.Eft.Contracts.EftErrorSeverity.Error, xdocument.Descendants("Response").Attributes("Error").FirstOrDefault().Value, xdocument.Descendants("Response").Attributes("Status").FirstOrDefault().Value);
            }

            return result;
        }

        public static string Parse(string Data, XDocument xdocument)
        {
            string outstring = "0";
            if (xdocument.Descendants(Data).Any())
                outstring = xdocument.Descendants(Data).FirstOrDefault().Value;
            if (outstring == "")
                outstring = "0";
            return outstring;
        }
    }
}
