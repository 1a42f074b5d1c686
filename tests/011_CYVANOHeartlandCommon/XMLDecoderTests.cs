/*
 * Exercises XMLDecoder: reading one element's text from a response, building a cardholder name
 * from track-style data, and matching a card number against a mask.
 */
using CYVANO.Heartland.Common;
using Xunit;

namespace Tests.HeartlandCommon
{
    public class XMLDecoderTests
    {
        [Fact]
        public void ReadsAnswerFieldsAndCardHolder()
        {
            Assert.Equal("00", XMLDecoder.GetSingleNodeValue("<R><Body><RspCode>00</RspCode></Body></R>", "RspCode"));
            // A missing element gives an empty string, not null.
            Assert.Equal("", XMLDecoder.GetSingleNodeValue("<R/>", "RspCode"));
            // The name between the carets is stored as last/first and comes back as first name,
            // then last name.
            Assert.Equal("JOHN DOE", XMLDecoder.GetCardHolderName("B1234^DOE/JOHN^2512"));
        }

        [Fact]
        public void CardMaskRules()
        {
            Assert.True(XMLDecoder.ValidateCard("4111111111111111", "4*1111"));
            Assert.False(XMLDecoder.ValidateCard("5111111111111111", "4*1111"));
            // An empty mask accepts any card.
            Assert.True(XMLDecoder.ValidateCard("4111111111111111", ""));
        }
    }
}
