/*
 * Reads an XML reply to a void request into the voided points and amount plus the card's remaining
 * balances, or adds the reply's error to the shared EFT response. UnPack parses the text and fills
 * the properties through Parse when the root has text and no direct error child. Otherwise it
 * records the error, either from the error and status children or from the Response attributes.
 * Missing or empty elements read as "0", so absent amounts become zero.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CYVANO.Eft.Synergy
{
    class MdbSynergyVoidToSynergyServerTransaction
    {
        public string status { get; set; }

        public string Approved { get; set; }

        public decimal RewardCashBalance { get; set; }

        public string CardNumber { get; set; }

        public decimal GiftCardBalance { get; set; }

        public decimal TotalPoints { get; set; }

        public decimal TotalVisits { get; set; }

        public decimal VoidedPoints { get; set; }

        public decimal VoidedAmount { get; set; }

        public decimal Void { get; set; }

        public string Transaction { get; set; }

        /// <summary>
        /// Returns null only for null or empty input. Otherwise an object comes back even after an
        /// error has been added to eftResponse.
        /// </summary>
        public static MdbSynergyVoidToSynergyServerTransaction UnPack(string data, CYVANO.Eft.Contracts.EftResponce eftResponse)
        {
            if (string.IsNullOrEmpty(data))
                return null;

            var result = new MdbSynergyVoidToSynergyServerTransaction();
            var xdocument = XDocument.Parse(data);

            if (xdocument.Root.Value != "")
            {
                if (xdocument.Root.Element("error") == null)
                {
                    // Element names match case-sensitively, so only a lowercase void element fills
                    // Void. An element named Void is ignored, and Void becomes 0.
                    result.Void = Convert.ToDecimal(Parse("void", xdocument), CultureInfo.InvariantCulture);
                    result.status = Parse("status", xdocument);
                    result.Approved = Parse("Approved", xdocument);
                    result.CardNumber = Parse("CardNumber", xdocument);
                    // Transaction stays raw text and is "0" when absent.
                    result.Transaction = Parse("Transaction", xdocument);
                    result.VoidedPoints = Convert.ToDecimal(Parse("VoidedPoints", xdocument), CultureInfo.InvariantCulture);
                    result.GiftCardBalance = Convert.ToDecimal(Parse("GiftCardBalance", xdocument), CultureInfo.InvariantCulture);
                    result.TotalPoints = Convert.ToDecimal(Parse("TotalPoints", xdocument), CultureInfo.InvariantCulture);
                    result.RewardCashBalance = Convert.ToDecimal(Parse("RewardCashBalance", xdocument), CultureInfo.InvariantCulture);
                    result.TotalVisits = Convert.ToDecimal(Parse("TotalVisits", xdocument), CultureInfo.InvariantCulture);
                    result.VoidedAmount = Convert.ToDecimal(Parse("VoidedAmount", xdocument), CultureInfo.InvariantCulture);
                }
                else
                {
                    // The root needs a direct status child as well, or reading Value throws before
                    // the error is recorded.
                    eftResponse.Errors.Add(CYVANO.Eft.Contracts.EftErrorSeverity.Error, xdocument.Root.Element("error").Value, xdocument.Root.Element("status").Value);
                }
            }
            else
            {
                // xdocument.Descendants includes the root, so Response may be the root itself; it
                // must carry both attributes.
                eftResponse.Errors.Add(CYVANO.Eft.Contracts.EftErrorSeverity.Error, xdocument.Descendants("Response").Attributes("Error").FirstOrDefault().Value, xdocument.Descendants("Response").Attributes("Status").FirstOrDefault().Value);
            }
            return result;
        }

        /// <summary>
        /// Returns the joined text of the first matching element anywhere in the document, or "0"
        /// when none exists or it is empty.
        /// </summary>
        public static string Parse(string Data, XDocument xdocument)
        {
            bool Node = false;
            string outstring = "0";

            Node = xdocument.Descendants(Data).Any();
            if (Node)
            {
                outstring = xdocument.Descendants(Data).FirstOrDefault().Value;
            }
            if (outstring == "")
            {
                outstring = "0";
            }

            return outstring;
        }
    }
}
