/*
 * Checks that screen texts, option-list labels and table names come from the Heartland common
 * library's embedded resources, and what each lookup returns for a key it does not know.
 */
using CYVANO.Heartland.Common;
using Xunit;

namespace Tests.HeartlandCommon
{
    public class ResourceTests
    {
        [Fact]
        public void ScreenTextsAndOptionListsComeFromTheEmbeddedResources()
        {
            Assert.Equal("Heartland Configuration", ResHeartlandText.Text("FRM_CONFIG"));
            Assert.Equal("Declined", ResCardData.Text("ST_DEC"));
            Assert.Equal("Debit", rhCardType.Option.Value.CardTypeEnum(TenderCardType.Debit));
            Assert.Equal("Check", rhCardType.Option.Value.CardTypeEnum(TenderCardType.Check));
            Assert.Equal("Disabled", rhDeviceSettings.Option.Value.DeviceConnectedEnum(enumHeartlandDevice.NotUsed));
            Assert.Equal("Register Settings", rhDeviceSettings.TableName);
        }

        [Fact]
        public void MissingKeysFallBackToTheKey()
        {
            // On a miss, Text returns null while FieldName returns the key itself.
            Assert.Null(ResHeartlandText.Text("NO_SUCH_KEY"));
            Assert.Equal("NoSuchField", rhCardType.FieldName("NoSuchField"));
        }
    }
}
