/*
 * Reads an XML reply to a balance enquiry into card, gift-card, points, reward and donation
 * balances, or adds the reply's error to the shared EFT response. UnPack has three paths. A reply
 * with text is read field by field through Parse. A root with a direct error child adds that error
 * with the status child's text. A root with no text reads the Response element's Error and Status
 * attributes. Missing or empty elements become "0" before conversion, so absent balances read as
 * zero.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CYVANO.Eft.Synergy
{
    class MdbSynergyBalanceEnquiryToSynergyServerTransaction
    {
        public string status { get; set; }

        public string CardNumber { get; set; }

        public decimal GiftCardBalance { get; set; }

        public decimal TotalPoints { get; set; }

        public int TotalVisits { get; set; }

        public decimal RewardCashBalance { get; set; }

        public string Registered { get; set; }

        public string Description { get; set; }

        public decimal PointsBalance { get; set; }

        public string Coupon { get; set; }

        public decimal PromoRewardBalance { get; set; }

        public decimal MTDDonated { get; set; }

        public decimal TotalDonated { get; set; }

        /// <summary>
        /// Returns null only for null or empty input. On both error paths a default-filled object
        /// is returned alongside the added error.
        /// </summary>
        public static MdbSynergyBalanceEnquiryToSynergyServerTransaction UnPack(string data, CYVANO.Eft.Contracts.EftResponce eftResponse)
        {
            if (string.IsNullOrEmpty(data))
                return null;

            var result = new MdbSynergyBalanceEnquiryToSynergyServerTransaction();
            var xdocument = XDocument.Parse(data);

            if (xdocument.Root.Value != "")
            {
                if (xdocument.Root.Element("error") == null)
                {
                    result.status = Parse("status", xdocument);
                    // CardNumber and Registered stay as raw text with dashes kept, and each is "0"
                    // when absent.
                    result.CardNumber = Parse("CardNumber", xdocument);
                    result.Registered = Parse("Registered", xdocument);
                    result.GiftCardBalance = Convert.ToDecimal(Parse("GiftCardBalance", xdocument), CultureInfo.InvariantCulture);
                    result.TotalPoints = Convert.ToDecimal(Parse("TotalPoints", xdocument), CultureInfo.InvariantCulture);
                    // TotalVisits is an int here, so a reply such as "4.0" throws FormatException.
                    result.TotalVisits = Convert.ToInt32(Parse("TotalVisits", xdocument));
                    result.Description = Parse("Description", xdocument);
                    result.PointsBalance = Convert.ToDecimal(Parse("PointsBalance", xdocument), CultureInfo.InvariantCulture);
                    result.Coupon = Parse("Coupon", xdocument);
                    result.RewardCashBalance = Convert.ToDecimal(Parse("RewardCashBalance", xdocument), CultureInfo.InvariantCulture);
                    result.PromoRewardBalance = Convert.ToDecimal(Parse("PromoRewardBalance", xdocument), CultureInfo.InvariantCulture);
                    result.MTDDonated = Convert.ToDecimal(Parse("MTDDonated", xdocument), CultureInfo.InvariantCulture);
                    result.TotalDonated = Convert.ToDecimal(Parse("TotalDonated", xdocument), CultureInfo.InvariantCulture);
                }
                else
                {
                    eftResponse.Errors.Add(CYVANO.Eft.Contracts.EftErrorSeverity.Error, xdocument.Root.Element("error").Value, xdocument.Root.Element("status").Value);
                }
            }
            else
            {
                // Descendants includes the root. The first Response element and both attributes
                // must exist, otherwise FirstOrDefault yields null and reading Value throws
                // NullReferenceException.
                eftResponse.Errors.Add(CYVANO.Eft.Contracts.EftErrorSeverity.Error, xdocument.Descendants("Response").Attributes("Error").FirstOrDefault().Value, xdocument.Descendants("Response").Attributes("Status").FirstOrDefault().Value);
            }

            return result;
        }

        /// <summary>
        /// Returns the joined text of the first element with this name at any depth, or "0" when it
        /// is missing or empty.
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
