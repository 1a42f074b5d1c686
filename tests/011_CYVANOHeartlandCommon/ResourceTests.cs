/*
 * Reads screen texts, option-list labels, table names and configuration field names from the
 * common library's embedded resources, and checks what each lookup gives back for a key it does
 * not hold.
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
            // the cash-back receipt flag has a configuration field of its own, not the auth code's
            Assert.NotEqual(ResHeartlandData.Field("HeartlandCONF", rhHeartlandConfiguration.HeartlandAuthCode),
                ResHeartlandData.Field("HeartlandCONF", rhHeartlandConfiguration.HeartlandRFCashBack));
        }

        [Fact]
        public void MissingKeysFallBackToTheKey()
        {
            // The two lookups differ on a missing key: Text gives null, while FieldName hands the
            // key back unchanged, so callers of Text have to handle null.
            Assert.Null(ResHeartlandText.Text("NO_SUCH_KEY"));
            Assert.Equal("NoSuchField", rhCardType.FieldName("NoSuchField"));
        }
    }
}
