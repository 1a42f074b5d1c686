/*
 * Parses XML strings, reads the first element of a given name anywhere in a document, and turns a
 * card expiry string into the last day of its month.
 */
using System;
using System.Xml;

namespace CYVANO.Eft.Contracts
{
    public static class EftCommon
    {
        public static XmlDocument LoadXml(string strXml)
        {
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(strXml);
            return doc;
        }

        public static string GetSingleNodeValue(XmlDocument doc, string elementName)
        {
            // With "//" the first match in document order wins, and a missing element returns "",
            // which looks the same as an element with no content.
            XmlNode node = doc.SelectSingleNode("//" + elementName);

            if (node == null)
                return "";
            else
                return node.InnerText;
        }

        public static string GetSingleNodeXML(XmlDocument doc, string elementName)
        {
            XmlNode node = doc.SelectSingleNode("//" + elementName);

            if (node == null)
                return "";
            else
                return node.InnerXml;
        }
        #region Dates
        public static DateTime GetSecureCardExpiry(string reqExpDate)
        {
            //extract Expiry Month and Year
            DateTime expDate;

            int intExpMonth = Convert.ToInt32(reqExpDate.Substring(0, 2)); 
            // The month is the first two characters and the year is the last two prefixed with
            // "20": "1225" gives month 12, year 2025, day 31.
            int intExpYear = Convert.ToInt32("20" + reqExpDate.Substring(reqExpDate.Length - 2, 2));
            int intDaysInMonth = DateTime.DaysInMonth(intExpYear, intExpMonth);

            expDate = new DateTime(intExpYear, intExpMonth, intDaysInMonth);

            return expDate;
        }
        #endregion
    }
}
