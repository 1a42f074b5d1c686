/*
 * Runs sale, decline and void sequences for Mercury and Cayan created by EftFactory, each against
 * a local server disposed when its test ends. The sale's ids are passed into the voids, and each
 * test ends by repeating a void that is expected to be declined.
 */
using System.Linq;
using CYVANO.Eft;
using CYVANO.Eft.Contracts;
using EftStandIns;
using Xunit;

namespace Tests.Eft
{
    /// <summary>
    /// Mercury and Cayan through EftFactory, against their stand-ins on 127.0.0.1.
    /// </summary>
    public class MercuryCayanTests
    {
        [Fact]
        public void MercurySaleDeclineVoid()
        {
            using (var server = new DatacapServer())
            {
                // Mercury is reached by host and port like Banctek, here with IntegrationType RMS.
                var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.Mercury, HostIpAddress = "127.0.0.1", HostPort = server.Port, MerchantId = "M100", IntegrationType = IntegrationType.RMS }, null);
                var sale = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 25m, TransactionId = "INV20", TerminalId = "T01" }, false);
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.Equal(6, sale.ApprovalCode.Length);
                Assert.Equal(25m, sale.ApprovedAmount);
                Assert.Equal("INV20", sale.TransactionId);
                // The sale returns invoice INV20 unchanged and a non-empty SecureCardData value.
                Assert.False(string.IsNullOrEmpty(sale.SecureCardData));
                var declined = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 100m, TransactionId = "INV21" }, false);
                Assert.Equal(EftOperationStatus.Declined, declined.Status);
                // A decline carries exactly one error, whose message is DECLINED.
                Assert.Equal("DECLINED", declined.Errors.Single().Message);
                var voided = p.Process(new EftRequest { Operation = EftOperationType.Void, Amount = 25m, TransactionId = "INV20", AuthOrderId = sale.AuthOrderId, ProviderDataXml = sale.ProviderDataXml }, false);
                Assert.Equal(EftOperationStatus.Approved, voided.Status);
                // Repeating the void of the same order, this time without ProviderDataXml, is
                // expected to be declined.
                Assert.Equal(EftOperationStatus.Declined, p.Process(new EftRequest { Operation = EftOperationType.Void, Amount = 25m, TransactionId = "INV20", AuthOrderId = sale.AuthOrderId }, false).Status);
            }
        }

        [Fact]
        public void CayanSaleDeclineVoid()
        {
            using (var server = new CayanServer())
            {
                // Cayan posts to the server URL, with UserId, MerchantId and Password taken from
                // the service.
                var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.Cayan, PostURL = server.Url, UserId = "Shop", MerchantId = "SITE1", Password = "KEY" }, null);
                var sale = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 42.50m, TransactionId = "INV10", CardNumber = "4111111111111111", ExpiryDate = "1230", CardEntryType = EftCardEntryMode.Manual }, false);
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.Equal(6, sale.ApprovalCode.Length);
                Assert.Equal(42.50m, sale.ApprovedAmount);
                // The card reference is masked: twelve asterisks and the last four digits of the
                // keyed number.
                Assert.Equal("************1111", sale.CardReference);
                Assert.Equal(EftOperationStatus.Declined, p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 100m, TransactionId = "INV11", CardNumber = "4111111111111111", ExpiryDate = "1230" }, false).Status);
                // The void sends no amount yet reports 42.50, so the amount comes from the
                // server's record of the sale.
                var voided = p.Process(new EftRequest { Operation = EftOperationType.Void, TransactionId = "INV10", AuthTransId = sale.AuthTransId }, false);
                Assert.Equal(EftOperationStatus.Approved, voided.Status);
                Assert.Equal(42.50m, voided.ApprovedAmount);
                Assert.Equal(EftOperationStatus.Declined, p.Process(new EftRequest { Operation = EftOperationType.Void, TransactionId = "INV10", AuthTransId = sale.AuthTransId }, false).Status);
            }
        }
    }
}
