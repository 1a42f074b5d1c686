/*
 * Turns XML replies from a points server into result objects for two operations, one with card
 * balances and points figures and one with registration details. Each class's UnPack parses the
 * text once, then picks a layout. When the root element holds any text, values are read from named
 * elements through the class's Parse helper. When it holds none, values are read from attributes
 * of Response elements. A reply carrying an error does not throw; it is added to the caller's
 * EftResponce.Errors, and the partly filled result object is still returned, so callers should
 * check that error list as well as the returned fields.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Synergy
{
    #region Fenvirex

    /// <summary>
    /// Holds the outcome of a points deduction: text flags plus decimal amounts, which stay zero
    /// unless the element layout of the reply fills them.
    /// </summary>
    class MdbSynergyDeductPointsToSynergyServerTransaction
    {
        private string _status, _approved, _cardNumber, _Registered;
        private decimal _giftCardBalance, _totalPoints, _totalSaved, _RewardCashBalance, _pointsDeducted, _customerOwes;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string Approved
        {
            get { return _approved; }
            set { _approved = value; }
        }

        public string CardNumber
        {
            get { return _cardNumber; }
            set { _cardNumber = value; }
        }

        public string Registered
        {
            get { return _Registered; }
            set { _Registered = value; }
        }


        public decimal GiftCardBalance
        {
            get { return _giftCardBalance; }
            set { _giftCardBalance = value; }
        }
        
       public decimal TotalPoints
        {
            get { return _totalPoints; }
            set { _totalPoints = value; }
        }
 
        public decimal TotalSaved
        {
            get { return _totalSaved; }
            set { _totalSaved = value; }
        }

        public decimal RewardCashBalance
        {
            get { return _RewardCashBalance; }
            set { _RewardCashBalance = value; }
        }

        
        public decimal PointsDeducted
        {
            get { return _pointsDeducted; }
            set { _pointsDeducted = value; }
        }
        
        public decimal  CustomerOwes
        {
            get { return _customerOwes; }
            set { _customerOwes = value; }
        }


        /// <summary>
        /// Returns null only for null or empty data, and malformed XML makes XDocument.Parse throw.
        /// In every other case a new object is returned, even when an error was recorded.
        /// </summary>
        public static MdbSynergyDeductPointsToSynergyServerTransaction UnPack(string data, EftResponce eftResponse)
        {

            if (!string.IsNullOrEmpty(data))
            {
                MdbSynergyDeductPointsToSynergyServerTransaction result = new MdbSynergyDeductPointsToSynergyServerTransaction();

                XDocument xdocument = XDocument.Parse(data);
                // Root.Value joins all text beneath the root, so a reply whose data sits only in
                // attributes, such as a lone Response element with attributes, has an empty value
                // and takes the attribute branch below.
                if (xdocument.Root.Value != "")
                {

                    // Only direct children of the root are checked for error, while Parse searches
                    // the whole tree.
                    if (xdocument.Root.Element("error") == null)
                    {

                        result.status = Parse("status", xdocument);
                        result.Approved = Parse("Approved", xdocument);
                        result.CardNumber = Parse("CardNumber", xdocument);
                        result.Registered = Parse("Registered", xdocument);
                        // Parse gives "0" for a missing or empty element, so those amounts become
                        // zero. Other non-numeric text makes Convert.ToDecimal throw, and the
                        // decimal separator is a dot (invariant culture).
                        result.PointsDeducted = Convert.ToDecimal(Parse("PointsDeducted", xdocument), CultureInfo.InvariantCulture);
                        result.GiftCardBalance = Convert.ToDecimal(Parse("GiftCardBalance", xdocument), CultureInfo.InvariantCulture);
                        result.TotalPoints = Convert.ToDecimal(Parse("TotalPoints", xdocument), CultureInfo.InvariantCulture);
                        result.TotalSaved = Convert.ToDecimal(Parse("TotalSaved", xdocument), CultureInfo.InvariantCulture);
                        result.RewardCashBalance = Convert.ToDecimal(Parse("RewardCashBalance", xdocument), CultureInfo.InvariantCulture);
                        result.CustomerOwes = Convert.ToDecimal(Parse("CustomerOwes", xdocument), CultureInfo.InvariantCulture);

                    }
                    else
                    {

                        // The message comes from the error element and the second value from a
                        // status element, which must sit directly under the root beside it for
                        // this entry to be built.
                        eftResponse.Errors.Add(EftErrorSeverity.Error, xdocument.Root.Element("error").Value, xdocument.Root.Element("status").Value);

                    }
                }
                else
                {
                    if (!xdocument.Descendants("Response").Attributes("Error").Any())
                    {
                        // The explicit string cast gives null when the attribute is absent, so a
                        // Response without Status or Approved leaves that property null. The
                        // decimal amounts stay zero in this branch.
                        result.status = (string)xdocument.Descendants("Response").Attributes("Status").FirstOrDefault();
                        result.Approved = (string)xdocument.Descendants("Response").Attributes("Approved").FirstOrDefault();
                    }
                    else eftResponse.Errors.Add(EftErrorSeverity.Error, xdocument.Descendants("Response").Attributes("Error").FirstOrDefault().Value, xdocument.Descendants("Response").Attributes("Status").FirstOrDefault().Value);
                }
                return result;


            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the text of the first element named Data anywhere in the document, in document
        /// order. Example: with &lt;r&gt;&lt;a&gt;&lt;CardNumber/&gt;&lt;/a&gt;&lt;/r&gt;,
        /// Parse("CardNumber", ...) finds the empty element and returns "0"; with no such element
        /// it also returns "0".
        /// </summary>
        public static string Parse(string Data, XDocument xdocument)
        {
            bool Available;
            string value = "0";
            Available = xdocument.Descendants(Data).Any();

            if (Available)
            {
                // Value concatenates all nested text, so an element with child elements yields
                // their joined text.
                value = xdocument.Descendants(Data).FirstOrDefault().Value;
            }
            if (value == "")
            {
                value = "0";
            }
            return value;
        }


    }
    /// <summary>
    /// Holds the outcome of a registration request; every property is text.
    /// </summary>
    class MdbSynergyPostRegToSynergyServerTransaction
    {
        private string _status, _approved, _description, _cardNumber, _FirstName, _LastName, _Email, _Referral, _ReceiveBalance;

        public string status
        {
            get { return _status; }
            set { _status = value; }
        }
        public string Approved
        {
            get { return _approved; }
            set { _approved = value; }
        }

        public string Description
        {
            get { return _description; }
            set { _description = value; }
        }

        public string CardNumber
        {
            get { return _cardNumber; }
            set { _cardNumber = value; }
        }


        public string FirstName
        {
            get { return _FirstName; }
            set { _FirstName = value; }
        }

        public string LastName
        {
            get { return _LastName; }
            set { _LastName = value; }
        }

        public string Email
        {
            get { return _Email; }
            set { _Email = value; }
        }

        public string Referral
        {
            get { return _Referral; }
            set { _Referral = value; }
        }

        public string ReceiveBalance
        {
            get { return _ReceiveBalance; }
            set { _ReceiveBalance = value; }
        }

        public static MdbSynergyPostRegToSynergyServerTransaction UnPack(string data, EftResponce eftResponse)
        {

            if (!string.IsNullOrEmpty(data))
            {
                MdbSynergyPostRegToSynergyServerTransaction result = new MdbSynergyPostRegToSynergyServerTransaction();

                XDocument xdocument = XDocument.Parse(data);
                if (xdocument.Root.Value != "")
                {

                    if (xdocument.Root.Element("error") == null)
                    {

                        // Because Parse returns "0" for a missing or empty element, these string
                        // properties can hold the text "0"; an absent Email, for example, becomes
                        // "0" rather than null or empty.
                        result.status = Parse("status", xdocument);
                        result.Approved = Parse("Approved", xdocument);
                        result.CardNumber = Parse("CardNumber", xdocument);
                        result.Description = Parse("Description", xdocument);
                        result.FirstName = Parse("FirstName", xdocument);
                        result.LastName = Parse("LastName", xdocument);
                        result.Email = Parse("Email", xdocument);
                        result.Referral = Parse("Referral", xdocument);
                        result.ReceiveBalance = Parse("ReceiveBalance", xdocument);
                    }
                    else
                    {

                        // As in the deduction class, a status element directly under the root is
                        // needed to build the error entry.
                        eftResponse.Errors.Add(EftErrorSeverity.Error, xdocument.Root.Element("error").Value, xdocument.Root.Element("status").Value);

                    }
                }
                else {
                    // xdocument.Descendants includes the root element, so a root named Response
                    // is checked too. When none has an Error attribute, the values come from the
                    // first Response's attributes.
                    if (xdocument.Descendants("Response").Attributes("Error").Count() == 0)
                    {
                        // Unlike Approved, Status and Description are read through .Value, so at
                        // least one Response must carry each of these attributes for this step to
                        // complete.
                        result.status = xdocument.Descendants("Response").Attributes("Status").FirstOrDefault().Value;
                        result.Approved = (string)xdocument.Descendants("Response").Attributes("Approved").FirstOrDefault();
                        result.Description = xdocument.Descendants("Response").Attributes("Description").FirstOrDefault().Value;
                    }
                    else eftResponse.Errors.Add(EftErrorSeverity.Error, xdocument.Descendants("Response").Attributes("Error").FirstOrDefault().Value, xdocument.Descendants("Response").Attributes("Status").FirstOrDefault().Value);
                }
                return result;


            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Same lookup as the deduction class's Parse: the first matching descendant's text, with
        /// "0" for a missing or empty element.
        /// </summary>
        public static string Parse(string Data, XDocument xdocument)
        {
            bool Available;
            string value = "0";
            Available = xdocument.Descendants(Data).Any();

            if (Available)
            {
                value = xdocument.Descendants(Data).FirstOrDefault().Value;
            }
            if (value == "")
            {
                value = "0";
            }
            return value;
        }


    }

    #endregion
}
