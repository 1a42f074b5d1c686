using System;
using System.Linq;
using CYVANO.Eft.Contracts;
using System.Windows.Forms;

namespace CYVANO.Eft.Shift4
{
    public class Shift4Gateway : IEftProcessorGateway
    {
        const string startOfToken = "%T";
        const string startOfTokent = "%t";
        const char tokenSeprator = '^';

        public Shift4Gateway()
        {
        }
      
        /// <summary>
        /// Returns null when the dialog is cancelled or the data lacks a "%T" or "%t" marker.
        /// </summary>
        public EftCardToken ReadCard()
        {
            string cardData = null;
            string strTkn = null;
            string strCardType = null;
            using (frm4Go frm = new frm4Go())
            {
                if ( frm.ShowDialog() ==  DialogResult.OK)
                    cardData = frm.Token;
            }

            if (!string.IsNullOrEmpty(cardData) && (cardData.Contains(startOfToken) || cardData.Contains(startOfTokent)))
            {
                // Takes the text between the two-character marker and the first '^'. With
                // "%TVS12^x" the token is "VS12" and the card type is its first two characters.
                // No '^', or fewer than two token characters, throws.
                strTkn = cardData.Substring(2, cardData.IndexOf('^') - 2);
                strCardType = strTkn.Substring(0, 2);
                return new EftCardToken(strTkn, strCardType);
            }
            else return null;
        }
    }
}
