/*
 * Turns a reply string made of an XML card-details document and a token identifier, joined by '#',
 * into an MdbVanguardToken whose properties hold the scheme rules, masked card data, billing
 * address and error fields read from that XML. UnPack is the only working direction, because Pack
 * returns null, so instances serve as parsed results rather than as outgoing messages. When the
 * second segment is the literal "Error", the first segment is kept as error text and no XML is
 * parsed.
 */
using System;
using System.Xml;

namespace CYVANO.Eft.VeriFone
{
    /// <summary>
    /// Holds one parsed card-details reply; the properties are plain get/set wrappers with no
    /// validation, so their values are exactly what UnPack read or what a caller later assigned.
    /// </summary>
    internal class MdbVanguardToken : MessageDataBlock
    {
        private string _sessionguid;
        private bool _fullcapture;
        private int _mkcardschemeid;
        private string _schemename;
        private int _issuenolength;
        private bool _startdaterequired;
        private string _csclength;
        private bool _allowpayerauth;
        private int _cpcoption;
        private string _cpcidentificationmask;
        private string _panstar;
        private string _cardnumberhash;
        private string _expirydate;
        private string _startdate;
        private string _issueno;
        private string _address1;
        private string _address2;
        private string _town;
        private string _county;
        private string _postcode;
        private string _country;
        private string _cardholdername;
        private int _errorcode;
        private string _errordescription;
        private string _tokenid;

        public string SessionGuid
        {
            get { return _sessionguid; }
            set { _sessionguid = value; }
        }
        public bool FullCapture
        {
            get { return _fullcapture; }
            set { _fullcapture = value; }
        }
        public int MkCardSchemeId
        {
            get { return _mkcardschemeid; }
            set { _mkcardschemeid = value; }
        }
        public string SchemeName
        {
            get { return _schemename; }
            set { _schemename = value; }
        }
        public int IssueNoLength
        {
            get { return _issuenolength; }
            set { _issuenolength = value; }
        }
        public bool StartDateRequired
        {
            get { return _startdaterequired; }
            set { _startdaterequired = value; }
        }
        public string CSCLength
        {
            get { return _csclength; }
            set { _csclength = value; }
        }
        public bool AllowPayerAuth
        {
            get { return _allowpayerauth; }
            set { _allowpayerauth = value; }
        }
        public int CPCOption
        {
            get { return _cpcoption; }
            set { _cpcoption = value; }
        }
        public string CPCIdentificationMask
        {
            get { return _cpcidentificationmask; }
            set { _cpcidentificationmask = value; }
        }
        public string PanStar
        {
            get { return _panstar; }
            set { _panstar = value; }
        }
        public string CardNumberHash
        {
            get { return _cardnumberhash; }
            set { _cardnumberhash = value; }
        }
        public string ExpiryDate
        {
            get { return _expirydate; }
            set { _expirydate = value; }
        }
        public string StartDate
        {
            get { return _startdate; }
            set { _startdate = value; }
        }
        public string IssueNo
        {
            get { return _issueno; }
            set { _issueno = value; }
        }
        public string Address1
        {
            get { return _address1; }
            set { _address1 = value; }
        }

        public string Address2
        {
            get { return _address2; }
            set { _address2 = value; }
        }

        public string Town
        {
            get { return _town; }
            set { _town = value; }
        }

        public string County
        {
            get { return _county; }
            set { _county = value; }
        }

        public string PostCode
        {
            get { return _postcode; }
            set { _postcode = value; }
        }

        public string Country
        {
            get { return _country; }
            set { _country = value; }
        }

        public string CardholderName
        {
            get { return _cardholdername; }
            set { _cardholdername = value; }
        }

        /// <summary>
        /// -1 marks the '#Error' form of the reply; otherwise it is whatever the errorcode element
        /// held, and it stays 0 when the XML root did not match.
        /// </summary>
        public int ErrorCode
        {
            get { return _errorcode; }
            set { _errorcode = value; }
        }
        public string ErrorDescription
        {
            get { return _errordescription; }
            set { _errordescription = value; }
        }

        /// <summary>
        /// Set from the text after the first '#', so on the error path it holds the literal "Error"
        /// rather than a token.
        /// </summary>
        public string TokenID
        {
            get { return _tokenid; }
            set { _tokenid = value; }
        }

        /// <summary>
        /// Returns null rather than any message text, so this block has no outgoing form.
        /// </summary>
        public override string Pack()
        {
            return null;
        }

        public static MdbVanguardToken UnPack(string data)
        {
            // Null or empty input yields null instead of an object, so callers must check the
            // result before reading properties.
            if (String.IsNullOrEmpty(data))
                return null;
            else
            {
                // Only the first two '#'-separated segments are used; input with no '#' makes
                // arrDetails[1] throw IndexOutOfRangeException, and a '#' inside the XML would cut
                // it short. Example: "<vggetcarddetailsresponse>…</vggetcarddetailsresponse>#T123"
                // gives XmlData as the XML and TokenID "T123".
                string[] arrDetails = data.Split('#');
                MdbVanguardToken objDataBlock = new MdbVanguardToken();
                string XmlData = arrDetails[0].ToString();
                objDataBlock.TokenID = arrDetails[1].ToString();

                // Example: "Card lookup failed#Error" sets TokenID to "Error", ErrorCode to -1 and
                // ErrorDescription to "Card lookup failed", leaving every other property at its
                // default.
                if (arrDetails[1].ToString() == "Error")
                {
                    objDataBlock.ErrorCode = -1;
                    objDataBlock.ErrorDescription = arrDetails[0].ToString();
                }
                else
                {
                    XmlDocument xmlDoc = new XmlDocument();
                    // With no resolver, LoadXml fetches no external DTDs or entities named in the
                    // reply; malformed XML still throws XmlException.
                    xmlDoc.XmlResolver = null;
                    xmlDoc.LoadXml(XmlData);

                    XmlNode root = xmlDoc.DocumentElement;
                    // The absolute path matches only when the document element itself is
                    // vggetcarddetailsresponse, so the loop runs once or not at all; any other
                    // root leaves the parsed fields at their defaults with ErrorCode 0.
                    XmlNodeList nodes = root.SelectNodes("/vggetcarddetailsresponse");
                    if (nodes.Count > 0)
                    {

                        foreach (XmlNode node in nodes)
                        {
                            // Every child element read here must exist: the indexer returns null
                            // for a missing one and .InnerText then throws NullReferenceException.
                            objDataBlock.SessionGuid = node["sessionguid"].InnerText;
                            // The flags arrive as integers: "1" becomes true, "0" false, any other
                            // nonzero number true, and empty or non-numeric text throws
                            // FormatException.
                            objDataBlock.FullCapture = Convert.ToBoolean(Convert.ToInt32(node["fullcapture"].InnerText));
                            objDataBlock.MkCardSchemeId = Convert.ToInt32(node["mkcardschemeid"].InnerText);
                            objDataBlock.SchemeName = node["schemename"].InnerText;
                            objDataBlock.IssueNoLength = Convert.ToInt32(node["issuenolength"].InnerText);
                            objDataBlock.StartDateRequired = Convert.ToBoolean(Convert.ToInt32(node["startdaterequired"].InnerText));
                            objDataBlock.CSCLength = node["csclength"].InnerText;
                            objDataBlock.AllowPayerAuth = Convert.ToBoolean(Convert.ToInt32(node["allowpayerauth"].InnerText));
                            objDataBlock.CPCOption = Convert.ToInt32(node["cpcoption"].InnerText);
                            objDataBlock.CPCIdentificationMask = node["cpcidentificationmask"].InnerText;
                            objDataBlock.PanStar = node["panstar"].InnerText;
                            objDataBlock.CPCIdentificationMask = node["cpcidentificationmask"].InnerText;
                            objDataBlock.PanStar = node["panstar"].InnerText;
                            objDataBlock.CardNumberHash = node["cardnumberhash"].InnerText;
                            objDataBlock.ExpiryDate = node["expirydate"].InnerText;
                            objDataBlock.StartDate = node["startdate"].InnerText;
                            objDataBlock.IssueNo = node["issueno"].InnerText;

                            objDataBlock.Address1 = node["address1"].InnerText;
                            objDataBlock.Address2 = node["address2"].InnerText;
                            objDataBlock.Town = node["town"].InnerText;
                            objDataBlock.County = node["county"].InnerText;
                            objDataBlock.PostCode = node["postcode"].InnerText;
                            objDataBlock.Country = node["country"].InnerText;
                            objDataBlock.CardholderName = node["cardholdername"].InnerText;

                            // errorcode and errordescription come from the same XML as the card
                            // data, so a reply that parses fully can still carry a nonzero code
                            // that callers have to inspect.
                            objDataBlock.ErrorCode = Convert.ToInt32(node["errorcode"].InnerText);
                            objDataBlock.ErrorDescription = node["errordescription"].InnerText;
                        }
                    }
                }
                return objDataBlock;
            }
        }
    }
}
