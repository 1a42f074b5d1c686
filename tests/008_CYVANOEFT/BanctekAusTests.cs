/*
 * Runs Banctek and AusSecurePay processors made by EftFactory against local servers. Banctek
 * reaches its server by host and port, and AusSecurePay by PostURL. Each test chains operations
 * through earlier responses, feeding ids and provider data from one reply into the next request.
 * The amount decides the result in both tests: 12.34 approves and 100 declines. A server subclass
 * keeps the last request body so the message timestamp can be checked.
 */
using System;
using System.Globalization;
using System.Xml.Linq;
using CYVANO.Eft;
using CYVANO.Eft.Contracts;
using EftStandIns;
using Xunit;

namespace Tests.Eft
{
    /// <summary>
    /// Banctek and AusSecurePay through EftFactory, against their stand-ins on 127.0.0.1.
    /// </summary>
    public class BanctekAusTests
    {
        [Fact]
        public void BanctekSaleDeclineVoid()
        {
            // The server chooses its port and exposes it as Port. Disposing it at the end of the
            // using stops it.
            using (var server = new DatacapServer())
            {
                var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.Banctek, HostIpAddress = "127.0.0.1", HostPort = server.Port, MerchantId = "M1", GlobalMerchantId = "PAD1" }, null);
                var sale = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 12.34m, TransactionId = "INV1", TerminalId = "1", CardType = EftCardType.CreditCard }, false);
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.Equal(6, sale.ApprovalCode.Length);
                Assert.Equal(12.34m, sale.ApprovedAmount);
                Assert.Equal("1111", sale.CardReference);
                // Only the amount differs from the approved sale, and 100 is declined.
                var declined = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 100m, TransactionId = "INV2", TerminalId = "1", CardType = EftCardType.CreditCard }, false);
                Assert.Equal(EftOperationStatus.Declined, declined.Status);
                // The void carries the sale's AuthOrderId and ProviderDataXml, so the server can
                // match it to INV1.
                var voided = p.Process(new EftRequest { Operation = EftOperationType.Void, Amount = 12.34m, TransactionId = "INV1", TerminalId = "1", CardType = EftCardType.CreditCard, AuthOrderId = sale.AuthOrderId, ProviderDataXml = sale.ProviderDataXml }, false);
                Assert.Equal(EftOperationStatus.Approved, voided.Status);
                // The sale is keyed by hand with an address containing '&' and a ZIP code, and it
                // must still approve.
                var keyed = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 5m, TransactionId = "INV3", TerminalId = "1", CardType = EftCardType.CreditCard, CardEntryType = EftCardEntryMode.Manual, Address = "Smith & Sons", ZipCode = "12345" }, false);
                Assert.Equal(EftOperationStatus.Approved, keyed.Status);
            }
        }

        /// <summary>
        /// The SecurePay stand-in, keeping the last message it was sent.
        /// </summary>
        class KeepingAusSecurePayServer : AusSecurePayServer
        {
            /// <summary>
            /// Each request overwrites this, so it holds only the most recent body.
            /// </summary>
            public string Last;

            /// <summary>
            /// It records the body and then delegates, so replies are the same as the base
            /// server's.
            /// </summary>
            protected override string Reply(string body)
            {
                Last = body;
                return base.Reply(body);
            }
        }

        /// <summary>
        /// A SecurePay sale completes a pre-authorisation of the stored client; the refund that
        /// names the sale's transaction id undoes it (the processor offers no void).
        /// </summary>
        [Fact]
        public void AusSecurePaySaleDeclineRefund()
        {
            using (var server = new KeepingAusSecurePayServer())
            {
                // Settings reach the processor only through EftService; the endpoint is the
                // server's Url.
                var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.AusSecurePay, PostURL = server.Url, GlobalMerchantId = "ABC0001", GlobalAPISerialPassword = "pw", CurrencyCode = "AUD" }, null);
                // SecureCardData names the stored client, and the authorize response supplies the
                // AuthTransId that the later sales complete.
                var auth = p.Process(new EftRequest { Operation = EftOperationType.Authorize, Amount = 12.34m, TransactionId = "INV1", SecureCardData = "CLIENT1" }, false);
                Assert.Equal(EftOperationStatus.Approved, auth.Status);
                // The gateway's timestamp: YYYYDDMMHHNNSSKKK000 and the offset from GMT in minutes, as sOOO.
                string stamp = XDocument.Parse(server.Last).Root.Element("MessageInfo").Element("messageTimestamp").Value;
                // The pattern is 17 digits, a literal 000, then a sign and three digits, 24
                // characters in all.
                Assert.Matches(@"^\d{17}000[+-]\d{3}$", stamp);
                // The first 14 characters parse as yyyyddMMHHmmss, day before month, and must be
                // within 5 minutes of local time.
                Assert.True(Math.Abs((DateTime.ParseExact(stamp.Substring(0, 14), "yyyyddMMHHmmss", CultureInfo.InvariantCulture) - DateTime.Now).TotalMinutes) < 5);
                // Completing the pre-authorisation for 100 instead of 12.34 is declined.
                var declined = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 100m, TransactionId = "INV1", AuthTransId = auth.AuthTransId }, false);
                Assert.Equal(EftOperationStatus.Declined, declined.Status);
                var sale = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 12.34m, TransactionId = "INV1", AuthTransId = auth.AuthTransId }, false);
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.Equal(6, sale.ApprovalCode.Length);
                // The completed sale carries the pre-authorisation's approval code.
                Assert.Equal(auth.ApprovalCode, sale.ApprovalCode);
                Assert.Equal(12.34m, sale.ApprovedAmount);
                // The refund names the sale's AuthTransId, not the pre-authorisation's.
                var refund = p.Process(new EftRequest { Operation = EftOperationType.Refund, Amount = 12.34m, TransactionId = "INV1", AuthTransId = sale.AuthTransId }, false);
                Assert.Equal(EftOperationStatus.Approved, refund.Status);
            }
        }
    }
}
