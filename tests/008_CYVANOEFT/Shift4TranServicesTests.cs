using CYVANO.Eft;
using CYVANO.Eft.Contracts;
using EftStandIns;
using Xunit;

namespace Tests.Eft
{
    /// <summary>
    /// Shift4 and TransactionServices through EftFactory, against their stand-ins on 127.0.0.1.
    /// </summary>
    public class Shift4TranServicesTests
    {
        /// <summary>
        /// Only the host, port, merchant and API serial settings are filled in, and the second
        /// argument to EftFactory.Create is null in every call here.
        /// </summary>
        static IEftProcessor Create(EftProcessorType type, int port)
        {
            return EftFactory.Create(new EftService { ServiceType = type, HostIpAddress = "127.0.0.1", HostPort = port, MerchantId = "M1", APISerialNumber = "S1", APISerialPassword = "PW" }, null);
        }

        /// <summary>
        /// authTrans and authOrder are set only for voids, where they carry the AuthTransId and
        /// AuthOrderId of the sale being reversed. The final false passed to Process is the same
        /// for every request.
        /// </summary>
        static EftResponce Run(IEftProcessor p, EftOperationType op, decimal amount, string authTrans = null, string authOrder = null)
        {
            return p.Process(new EftRequest { Operation = op, Amount = amount, TransactionId = "INV7", CardNumber = "4111111111111111", ExpiryDate = "1230", AuthTransId = authTrans, AuthOrderId = authOrder }, false);
        }

        [Fact]
        public void Shift4SaleDeclineVoid()
        {
            using (var server = new Shift4Server(0))
            {
                var p = Create(EftProcessorType.Shift4, server.Port);
                var sale = Run(p, EftOperationType.Sale, 12.34m);
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.Equal(6, sale.ApprovalCode.Length);
                Assert.Equal(12.34m, sale.ApprovedAmount);
                Assert.Equal("1111", sale.CardReference);
                Assert.Equal("VS", sale.CardType);
                Assert.Equal(16, sale.SecureCardData.Length);
                Assert.Equal("INV7", sale.AuthOrderId);
                var declined = Run(p, EftOperationType.Sale, 100m);
                Assert.Equal(EftOperationStatus.Declined, declined.Status);
                Assert.Equal("DECLND", declined.ExtendedCode);
                Assert.Equal(EftOperationStatus.Approved, Run(p, EftOperationType.Void, 0m, sale.AuthTransId, sale.AuthOrderId).Status);
                Assert.Equal(EftOperationStatus.Declined, Run(p, EftOperationType.Void, 0m, sale.AuthTransId, sale.AuthOrderId).Status);
            }
        }

        [Fact]
        public void TranServicesSaleDeclineVoid()
        {
            // The assertions below expect card reference 5454 and Mastercard although Run sends
            // 4111111111111111, so the reported card details follow this constructor argument
            // rather than the request.
            using (var server = new TranServicesServer(0, "5454545454545454"))
            {
                var p = Create(EftProcessorType.TranServices, server.Port);
                var sale = Run(p, EftOperationType.Sale, 25m);
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.Equal(6, sale.ApprovalCode.Length);
                Assert.Equal(25m, sale.ApprovedAmount);
                Assert.Equal("5454", sale.CardReference);
                Assert.Equal("Mastercard", sale.CardType);
                Assert.Equal(EftOperationStatus.Declined, Run(p, EftOperationType.Sale, 100m).Status);
                // Unlike the Shift4 test, only AuthTransId is passed to identify the sale being
                // voided.
                Assert.Equal(EftOperationStatus.Approved, Run(p, EftOperationType.Void, 0m, sale.AuthTransId).Status);
                var again = Run(p, EftOperationType.Void, 0m, sale.AuthTransId);
                Assert.Equal(EftOperationStatus.Declined, again.Status);
                // The repeated void is refused with the text Record Not Found in ExtendedInfo
                // rather than an extended code.
                Assert.Equal("Record Not Found", again.ExtendedInfo);
            }
        }
    }
}
