/*
 * Reads values out of XML messages and card data: it returns the text of a named XML element,
 * builds a cardholder name from track 1 text, and tests a card number against an accept mask or a
 * comma-separated reject list. All methods are static and keep no state, so they can be called in
 * any order. In both kinds of mask '*' is a wildcard, and the text before the first '*' is a
 * prefix the card number must start with.
 */
using System;
using System.Linq;
using System.Xml;

namespace CYVANO.Heartland.Common
{
    public static class XMLDecoder
    {

        public static string GetSingleNodeValue(string sHeartlandML, string elementName)
        {
            XmlDocument _Document = new XmlDocument();
            // With no resolver, loading the XML does not fetch external DTDs or entities; LoadXml
            // still throws on malformed input.
            _Document.XmlResolver = null;
            _Document.LoadXml(sHeartlandML);

            // The "//" path matches the first element with this name at any depth; an absent
            // element yields an empty string.
            XmlNode _Node = _Document.SelectSingleNode("//" + elementName);

            if (_Node == null) 
                return "";

            return _Node.InnerText;
        }

        public static string GetCardHolderName(string Track1)
        {
            string[] CardHolderName = new string[2];  //IN MOST CASES, FIRST INDEX IS LAST NAME AND SECOND INDEX IS FIRST
            int strCount = 0;
            if (Track1 == null) 
                return "";

            if (Track1.Length > 0)
            {
                int idxFirstCaret = Track1.IndexOf('^', 0);       //This is first index so it should be found. Failsafe later
                int idxNextCaret = Track1.IndexOf('^', (idxFirstCaret + 1));

                if (idxNextCaret >= (idxFirstCaret + 1))
                {
                    // The name sits between the first two carets: "B123^DOE/JOHN^99" gives
                    // "DOE/JOHN", which is split into ["DOE","JOHN"] and returned as "JOHN DOE".
                    string cardHolderString = Track1.Substring(idxFirstCaret + 1, idxNextCaret - (idxFirstCaret + 1));    //Gets a string between two indecies
                    CardHolderName = cardHolderString.Split('/');
                }

                strCount = CardHolderName.Count();  //NUMBER OF INDICES
                
                if (strCount == 1)
                    return Convert.ToString(CardHolderName[0]);
                else if (strCount > 1)
                    return Convert.ToString(CardHolderName[1]) + " " + Convert.ToString(CardHolderName[0]);
                else
                    return "";
            }
            return ""; 
        }        

        /// <summary>
        /// An empty, null or "0" mask accepts every card, and a mask without '*' must equal the
        /// card number exactly.
        /// </summary>
        public static bool ValidateCard(string cardNumber, string validationMask)
        {
            string mask = (validationMask == null) ? "" : validationMask; // CR: 1096291 - System.ArgumentNullException - Heartland

            string card = (cardNumber == null) ? "" : cardNumber; // CR: 1096291 - System.ArgumentNullException - Heartland
            int matchPos = mask.IndexOf('*');
            int lastStarPos = mask.LastIndexOf('*');
            if (string.IsNullOrEmpty(validationMask)) 
                return true;
            if (validationMask == "0") 
                return true;
            if (matchPos == -1)
            {
               if (validationMask == cardNumber) return true;
               return false;
            }  	            
            // The text before the first '*' must start the card and the text after the last '*'
            // must end it; for "41*1234", BIN is "41" and last4 is "1234".
            string BIN = mask.Substring(0, matchPos);
            string last4 = "";
            if (mask.Length > lastStarPos + 1)
            {
                last4 = mask.Substring(lastStarPos + 1, mask.Length - (lastStarPos + 1));
            }
            if (!card.StartsWith(BIN)) return false;
            if (!card.EndsWith(last4)) return false;
            if ((mask.Length - (BIN.Length + 1 + (last4.Length + 1))) <= 0) return true;	//0 OR -1
            // For "41*5*6*1234", the text between the first and last '*' is "5*6", so "5" and then
            // "6" must be found in the card's middle digits.
            string inbetween = mask.Substring(matchPos + 1, mask.Length - (BIN.Length + 1 + (last4.Length + 1)));
            string[] numstoMatch = inbetween.Split('*');
            string newCard = card.Substring(BIN.Length, card.Length - (BIN.Length + last4.Length));	// 'IN BETWEEN' PORTION OF CARD
            int lastMatchPosition = 0;
            for (int num = 0; num <= (numstoMatch.Count() - 1); num++)
            {
                // The end position of each match becomes the starting offset of the next search,
                // so the segments have to appear in mask order.
                lastMatchPosition = Check(newCard.Substring(lastMatchPosition, newCard.Length - lastMatchPosition), numstoMatch[num]);
                if (lastMatchPosition == -1) return false;
            }
            return true;
        }

        /// <summary>
        /// Returns the index just past the first match of toChk in inChk, or -1 when there is no
        /// match.
        /// </summary>
        private static int Check(string inChk, string toChk)
        {
            int res;
            int newPos;
            res = inChk.IndexOf(toChk);
            if (res == -1)
            {
                return -1;
            }
            else
            {
                newPos = res + toChk.Length;
            }
            return newPos;
        }
        /// <summary>
        /// Returns true when the card starts with the prefix of any comma-separated entry; entries
        /// that have no '*', or nothing before it, never reject.
        /// </summary>
        public static bool RejectedMask(string cardNumber, string RejectedMask)
        {
            if (string.IsNullOrEmpty(RejectedMask))
            {
                return false;
            }
            string[] arrayValues;
            string matchValue;
            int posFirstWildCard;
            string BIN;
            arrayValues = RejectedMask.Split(',');
            foreach (string val in arrayValues)
            {
                posFirstWildCard = val.IndexOf("*");
                if (posFirstWildCard != -1)
                {
                    BIN = val.Substring(0, posFirstWildCard);
                    if (BIN != "")
                    {
                        if (cardNumber.StartsWith(BIN))
                        {
                            return true;
                        }
                    } 
                }
            }
            return false;
        }
    }


}
