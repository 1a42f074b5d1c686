/*
 * Turns an XML reply to an add-points request into loyalty, gift-card, reward and donation
 * figures, or records the reply's error on the shared EFT response. UnPack parses the text once
 * and then takes one of three paths. A reply with text fills every property through Parse. A root
 * with an error child adds that error. A root with no text at all reads Error and Status
 * attributes from a Response element. Parse maps a missing or empty element to "0", so absent
 * numbers become zero, while a malformed value or a missing error field throws out of UnPack.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace CYVANO.Eft.Synergy
{
    class MdbSynergyAddPointsTransaction
    {
        #region Properties

        /// <summary>
        /// Holds the raw text of the first status element, or "0" when it is missing or empty, as
        /// with every string field filled through Parse.
        /// </summary>
        public string status { get; set; }

        public string Approved { get; set; }

        public decimal PointsEarned { get; set; }

        public int ClientNumber { get; set; }

        public decimal RewardCashBalance { get; set; }

        public string CardNumber { get; set; }

        public decimal GiftCardBalance { get; set; }

        public decimal TotalPoints { get; set; }

        public decimal NextReward { get; set; }

        public decimal PointsNeeded { get; set; }

        public decimal TotalSaved { get; set; }

        public decimal TotalVisits { get; set; }

        public int Clerk { get; set; }

        public decimal CustomerOwes { get; set; }

        public string CustomReceiptMessages { get; set; }

        public bool Registered { get; set; }

        public string Reward { get; set; }

        public decimal DiscountAmount { get; set; }

        public decimal DiscountPercentage { get; set; }

        public decimal SaleAmount { get; set; }

        public decimal NextDiscount { get; set; }

        public int VIPVisits { get; set; }

        public string PrizeEarned { get; set; }

        public string ReturnBy { get; set; }

        public string Check { get; set; }

        public decimal MinAvail { get; set; }

        public decimal TotalAvail { get; set; }

        public decimal CouponAmt { get; set; }

        public decimal RewardUsed { get; set; }

        public decimal RewardAvailable { get; set; }

        public decimal RewardCashEarned { get; set; }

        public decimal PointsRedeemed { get; set; }

        public string Description { get; set; }

        public decimal AmountDonated { get; set; }

        public decimal DonationPercentage { get; set; }

        public decimal TotalDonated { get; set; }

        #endregion


        /// <summary>
        /// Returns null only for null or empty input. On both error paths it still returns a new
        /// object with default property values, so callers must check eftResponse.Errors to tell
        /// success from failure.
        /// </summary>
        public static MdbSynergyAddPointsTransaction UnPack(string data, CYVANO.Eft.Contracts.EftResponce eftResponse)
        {
            if (string.IsNullOrEmpty(data))
                return null;

            var result = new MdbSynergyAddPointsTransaction();
            // Throws XmlException for text that is not well-formed XML, and nothing is added to
            // eftResponse then.
            var xdocument = XDocument.Parse(data);

            // Root.Value joins the text of every descendant, so a root whose children are all
            // empty, or which holds only attributes, counts as empty and takes the attribute-based
            // error path.
            if (xdocument.Root.Value != "")
            {
                // Only a direct child named error counts here. An error element nested deeper is
                // not seen, and the reply is read as a success.
                if (xdocument.Root.Element("error") == null)
                {
                    result.status = Parse("status", xdocument);
                    result.Approved = Parse("Approved", xdocument);
                    // Dashes are stripped, so "1234-5678" becomes "12345678". A missing card
                    // number becomes "0".
                    result.CardNumber = Parse("CardNumber", xdocument).Replace("-", "");
                    // Numbers convert with the invariant culture, so the decimal separator is a
                    // dot. Non-numeric text throws FormatException.
                    result.GiftCardBalance = Convert.ToDecimal(Parse("GiftCardBalance", xdocument), CultureInfo.InvariantCulture);
                    result.CustomerOwes = Convert.ToDecimal(Parse("CustomerOwes", xdocument), CultureInfo.InvariantCulture);
                    // Integer fields use Convert.ToInt32 with the current culture. A value such as
                    // "3.5" throws FormatException, while a missing Clerk yields 0.
                    result.Clerk = Convert.ToInt32(Parse("Clerk", xdocument));
                    result.PointsEarned = Convert.ToDecimal(Parse("PointsEarned", xdocument), CultureInfo.InvariantCulture);
                    result.TotalPoints = Convert.ToDecimal(Parse("TotalPoints", xdocument), CultureInfo.InvariantCulture);
                    result.RewardCashBalance = Convert.ToDecimal(Parse("RewardCashBalance", xdocument), CultureInfo.InvariantCulture);
                    result.PointsNeeded = Convert.ToDecimal(Parse("PointsNeeded", xdocument), CultureInfo.InvariantCulture);
                    result.NextReward = Convert.ToDecimal(Parse("NextReward", xdocument), CultureInfo.InvariantCulture);
                    result.TotalSaved = Convert.ToDecimal(Parse("TotalSaved", xdocument), CultureInfo.InvariantCulture);
                    result.TotalVisits = Convert.ToDecimal(Parse("TotalVisits", xdocument), CultureInfo.InvariantCulture);
                    result.ClientNumber = Convert.ToInt32(Parse("ClientNumber", xdocument));
                    // Only the exact text "0" gives false. "1", "true" and even "false" give true,
                    // and a missing or empty element gives false because Parse returns "0".
                    result.Registered = Parse("Registered", xdocument) == "0" ? false : true;
                    result.CustomReceiptMessages = Parse("CustomReceiptMessages", xdocument);
                    result.Check = Parse("Check", xdocument);
                    result.DiscountAmount = Convert.ToDecimal(Parse("DiscountAmount", xdocument), CultureInfo.InvariantCulture);
                    result.DiscountPercentage = Convert.ToDecimal(Parse("DiscountPercentage", xdocument), CultureInfo.InvariantCulture);
                    result.SaleAmount = Convert.ToDecimal(Parse("SaleAmount", xdocument), CultureInfo.InvariantCulture);
                    result.NextDiscount = Convert.ToDecimal(Parse("NextDiscount", xdocument), CultureInfo.InvariantCulture);
                    result.VIPVisits = Convert.ToInt32(Parse("VIPVisits", xdocument));
                    result.Reward = Parse("Reward", xdocument);
                    result.PrizeEarned = Parse("PrizeEarned", xdocument);
                    result.ReturnBy = Parse("ReturnBy", xdocument);
                    result.MinAvail = Convert.ToDecimal(Parse("MinAvail", xdocument), CultureInfo.InvariantCulture);
                    result.TotalAvail = Convert.ToDecimal(Parse("TotalAvail", xdocument), CultureInfo.InvariantCulture);
                    result.CouponAmt = Convert.ToDecimal(Parse("CouponAmt", xdocument), CultureInfo.InvariantCulture);
                    result.RewardUsed = Convert.ToDecimal(Parse("RewardUsed", xdocument), CultureInfo.InvariantCulture);
                    result.RewardAvailable = Convert.ToDecimal(Parse("RewardAvailable", xdocument), CultureInfo.InvariantCulture);
                    result.RewardCashEarned = Convert.ToDecimal(Parse("RewardCashEarned", xdocument), CultureInfo.InvariantCulture);
                    result.PointsRedeemed = Convert.ToDecimal(Parse("PointsRedeemed", xdocument), CultureInfo.InvariantCulture);
                    result.AmountDonated = Convert.ToDecimal(Parse("AmountDonated", xdocument), CultureInfo.InvariantCulture);
                    result.DonationPercentage = Convert.ToDecimal(Parse("DonationPercentage", xdocument), CultureInfo.InvariantCulture);
                    result.TotalDonated = Convert.ToDecimal(Parse("TotalDonated", xdocument), CultureInfo.InvariantCulture);
                }
                else
                {
                    // The root must also have a direct status child, otherwise reading its Value
                    // throws NullReferenceException before the error is added.
                    eftResponse.Errors.Add(CYVANO.Eft.Contracts.EftErrorSeverity.Error, xdocument.Root.Element("error").Value, xdocument.Root.Element("status").Value);
                }
            }
            else
            {
                // xdocument.Descendants includes the root, so Response may be the root itself. The
                // element and both attributes must be present.
                eftResponse.Errors.Add(CYVANO.Eft.Contracts.EftErrorSeverity.Error, xdocument.Descendants("Response").Attributes("Error").FirstOrDefault().Value, xdocument.Descendants("Response").Attributes("Status").FirstOrDefault().Value);
            }
            return result;
        }

        /// <summary>
        /// Finds the first element with this exact, case-sensitive name anywhere in the document,
        /// the root included. Missing or empty elements give "0", but whitespace-only text is
        /// returned unchanged and makes the later Convert call throw FormatException.
        /// </summary>
        public static string Parse(string Data, XDocument xdocument)
        {
            bool Node = false;
            string outstring = "0";

            Node = xdocument.Descendants(Data).Any();
            if (Node)
            {
                // Value joins nested text, so <A><B>1</B><C>2</C></A> gives "12".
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
