/*
 * Builds payment processors with EftFactory from EftService settings and checks the EftResponce
 * that Process returns. WorldPay, VeriFone and VeriFone's gateway run against local servers. Their
 * endpoints are given as a port or through MachineState variables scoped by using. WorldPay device
 * mode runs with no server, and its gift card test answers the component's entry form through Ui.
 * Further tests reach a VeriFone message type by reflection, and check descriptors, validation
 * messages and how EftErrorList counts warnings.
 */
using System;
using System.Linq;
using CYVANO.Eft;
using CYVANO.Eft.Contracts;
using EftStandIns;
using Xunit;

namespace Tests.Eft
{
    /// <summary>
    /// Payment processors through EftFactory, against the stand-in servers on 127.0.0.1.
    /// </summary>
    public class EftProcessorTests
    {
        /// <summary>
        /// The same fixed block goes with every request made through Run.
        /// </summary>
        const string P2PE = "1~0X|6~%B4111111111111111^TEST/CARD^2512|7~4111111111111111=2512";

        /// <summary>
        /// Every call uses invoice INV1 and a credit card. Auth ids are passed only where a void
        /// must name an earlier sale.
        /// </summary>
        static EftResponce Run(IEftProcessor p, EftOperationType op, decimal amount, string authTrans = null, string authOrder = null)
        {
            return p.Process(new EftRequest { Operation = op, Amount = amount, TransactionId = "INV1", P2PEBlock = P2PE, CardType = EftCardType.CreditCard, AuthTransId = authTrans, AuthOrderId = authOrder }, false);
        }

        [Fact]
        public void WorldPaySaleDeclineRefundVoid()
        {
            // The using points Eft.WorldPay.Url at this server for the test's scope.
            using (var server = new WorldPayServer(0))
            using (new MachineState().Variable("Eft.WorldPay.Url", server.Url))
            {
                var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.WorldPay, HostIpAddress = "ACCT", APISerialPassword = "SUB", MerchantId = "PIN" }, null);
                var sale = Run(p, EftOperationType.Sale, 12.34m);
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.Equal(6, sale.ApprovalCode.Length);
                Assert.Equal(12.34m, sale.ApprovedAmount);
                Assert.Equal("1111", sale.CardReference);
                Assert.Equal(EftAvsDetailCode.BillingAndPostalCode, sale.AvsDetail);
                Assert.Equal(EftCvvResultCode.Success, sale.CvvResult);
                // The same request for 150 is declined.
                Assert.Equal(EftOperationStatus.Declined, Run(p, EftOperationType.Sale, 150m).Status);
                Assert.Equal(EftOperationStatus.Approved, Run(p, EftOperationType.Refund, 5m).Status);
                Assert.Equal(EftOperationStatus.Approved, Run(p, EftOperationType.Void, 0m, sale.AuthTransId, sale.AuthOrderId).Status);
                // Repeating the void of the same sale is declined, so a sale can be voided only
                // once.
                Assert.Equal(EftOperationStatus.Declined, Run(p, EftOperationType.Void, 0m, sale.AuthTransId, sale.AuthOrderId).Status);
            }
        }

        /// <summary>EnterprisePos sends WorldPay's operations to the local ATS SecurePost component.</summary>
        [Fact]
        public void WorldPayDeviceModeSaleDeclineVoid()
        {
            // No host, port or URL is set; EnterprisePos alone selects device mode.
            var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.WorldPay, IntegrationType = IntegrationType.EnterprisePos }, null);
            Func<EftOperationType, decimal, string, EftResponce> run = (op, amount, auth) => p.Process(new EftRequest { Operation = op, Amount = amount,
                TransactionId = "INV5", CardNumber = "4111111111111111", ExpiryDate = "1230", SecurityCode = "123", AuthTransId = auth }, false);
            var sale = run(EftOperationType.Sale, 12.34m, null);
            Assert.Equal(EftOperationStatus.Approved, sale.Status);
            Assert.Equal(6, sale.ApprovalCode.Length);
            Assert.Equal(12.34m, sale.ApprovedAmount);
            Assert.Equal("1111", sale.CardReference);
            Assert.Equal("Visa", sale.CardType);
            // Expiry 1230 comes back as the last day of that month, 31/12/2030.
            Assert.Equal("31/12/2030", sale.SecureDataExpiry);
            Assert.Equal(EftCvvResultCode.Success, sale.CvvResult);
            Assert.Equal(EftOperationStatus.Declined, run(EftOperationType.Sale, 100m, null).Status);
            Assert.Equal(EftOperationStatus.Approved, run(EftOperationType.Void, 0m, sale.AuthTransId).Status);
            // As with the gateway, a second void of the same sale is declined.
            Assert.Equal(EftOperationStatus.Declined, run(EftOperationType.Void, 0m, sale.AuthTransId).Status);
        }

        /// <summary>A gift card command carries only the operation: the card and amount are typed at the component's window.</summary>
        [Fact]
        public void WorldPayDeviceModeGiftCardTypedAtTheComponent()
        {
            var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.WorldPay, IntegrationType = IntegrationType.EnterprisePos }, null);
            // The form takes one amount each time it appears: 50, 20 and 40. The null then makes
            // it cancel.
            var typed = new System.Collections.Generic.Queue<string>(new[] { "50", "20", "40", null });
            var ui = new Ui().On("ATSSecurePostLib.CardEntryForm", f =>
            {
                string amount = typed.Dequeue();
                Ui.Type(f, "Account", "6000222233334444");
                Ui.Type(f, "Amount", amount ?? "");
                // A null amount leaves the field empty and presses Cancel instead of OK.
                Ui.Click(f, amount == null ? "Cancel" : "OK");
            });
            // The request's 1m is not used; the amount comes from what is typed in the form.
            Func<EftOperationType, EftResponce> run = op => ui.Run(() => p.Process(new EftRequest { Operation = op, Source = EftRequestSource.GiftCard, Amount = 1m, TransactionId = "INV6" }, false));
            // The refund loads 50 onto the card. A sale of 20 leaves 30, so the next sale of 40 is
            // declined, and the cancelled form declines too.
            var credit = run(EftOperationType.Refund);
            Assert.Equal(EftOperationStatus.Approved, credit.Status);
            Assert.Equal(50m, credit.CardBalance);
            var spend = run(EftOperationType.Sale);
            Assert.Equal(EftOperationStatus.Approved, spend.Status);
            Assert.Equal(20m, spend.ApprovedAmount);
            Assert.Equal(30m, spend.CardBalance);
            var over = run(EftOperationType.Sale);
            Assert.Equal(EftOperationStatus.Declined, over.Status);
            Assert.Equal("Insufficient balance: 30.00", over.Errors.Single().Message);
            Assert.Equal(EftOperationStatus.Declined, run(EftOperationType.Sale).Status);
            // Four calls used all four queued answers, one form per Process call.
            Assert.Empty(typed);
        }

        [Fact]
        public void VeriFoneSaleDeclineRefundVoid()
        {
            using (var server = new VeriFoneServer(0))
            {
                var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.VeriFone, IntegrationType = IntegrationType.EnterprisePos, HostIpAddress = "127.0.0.1", HostPort = server.Port, MerchantId = "M1" }, null);
                var sale = Run(p, EftOperationType.Sale, 20m);
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.False(string.IsNullOrEmpty(sale.ApprovalCode));
                Assert.Equal(20m, sale.ApprovedAmount);
                Assert.Equal(EftAvsDetailCode.BillingAndPostalCode, sale.AvsDetail);
                Assert.Equal(EftCvvResultCode.Success, sale.CvvResult);
                Assert.Equal(EftOperationStatus.Declined, Run(p, EftOperationType.Sale, 250m).Status);
                // The refund is sent negative and comes back negative.
                var refund = Run(p, EftOperationType.Refund, -20m);
                Assert.Equal(EftOperationStatus.Approved, refund.Status);
                Assert.Equal(-20m, refund.ApprovedAmount);
                // This void names no earlier auth ids and is still approved.
                Assert.Equal(EftOperationStatus.Approved, Run(p, EftOperationType.Void, 20m).Status);
            }
        }

        /// <summary>IntegrationType.AX (the default) sends token transactions to the XML gateway, confirming each approval.</summary>
        [Fact]
        public void VeriFoneGatewayTokenSaleDeclineRefund()
        {
            // The using points Eft.Commidea.Url at this server; IntegrationType is left at its
            // default.
            using (var server = new CommideaServer())
            using (new MachineState().Variable("Eft.Commidea.Url", server.Url))
            {
                var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.VeriFone, GlobalMerchantId = "1001", GlobalAPISerialNumber = "GUID",
                    GlobalAPISerialPassword = "PASS", APISerialNumber = "ACC1", APISerialPassword = "APASS", CurrencyCode = "826" }, null);
                Func<EftOperationType, decimal, string, EftResponce> run = (op, amount, token) => p.Process(new EftRequest { Operation = op, Amount = amount,
                    TransactionId = "INV7", SecureCardData = token }, false);
                var sale = run(EftOperationType.Sale, 21.25m, "TOK1");
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.Equal(6, sale.ApprovalCode.Length);
                Assert.Equal(21.25m, sale.ApprovedAmount);
                Assert.Equal(EftOperationStatus.Declined, run(EftOperationType.Sale, 100m, "TOK1").Status);
                Assert.Equal(EftOperationStatus.Approved, run(EftOperationType.Refund, -8m, "TOK1").Status);
                // The same refund with TOK2 in place of TOK1 is declined.
                Assert.Equal(EftOperationStatus.Declined, run(EftOperationType.Refund, -8m, "TOK2").Status);
            }
        }

        /// <summary>An AX token request packs its own token block, which makes no message, so no request goes out.</summary>
        [Fact]
        public void VeriFoneGatewayTokenRequestPacksTheTokenBlock()
        {
            // The type is reached by reflection, by name, from the factory's assembly. It is built
            // with the operation, the integration type and false.
            var type = typeof(EftFactory).Assembly.GetType("CYVANO.Eft.VeriFone.EftMessage");
            var message = Activator.CreateInstance(type, EftOperationType.GetToken, IntegrationType.AX, false);
            // Pack returns null or empty for a token request, which is the no-message case.
            Assert.True(string.IsNullOrEmpty((string)type.GetMethod("Pack").Invoke(message, new object[] { IntegrationType.AX, false })));
        }

        [Fact]
        public void MexicoSaleDeclineVoid()
        {
            // The processor is activated first. No server is started in this test even though
            // PostURL names 127.0.0.1.
            var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.Mexico, PostURL = "http://127.0.0.1/emv", UserId = "user", Password = "pw", CurrencyCode = "MXN" }, null);
            Assert.Equal(EftOperationStatus.Approved, p.Process(new EftRequest { Operation = EftOperationType.Activate }, false).Status);
            var sale = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 30m, TransactionId = "INV2" }, false);
            Assert.Equal(EftOperationStatus.Approved, sale.Status);
            Assert.Equal("VISA", sale.CardType);
            // 300 is declined where 30 was approved.
            Assert.Equal(EftOperationStatus.Declined, p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 300m, TransactionId = "INV3" }, false).Status);
            Assert.Equal(EftOperationStatus.Approved, p.Process(new EftRequest { Operation = EftOperationType.Authorize, Amount = 40m, TransactionId = "INV4" }, false).Status);
            // The cancel names the INV2 sale by its amount and both of its auth ids.
            var cancel = p.Process(new EftRequest { Operation = EftOperationType.Void, Amount = 30m, TransactionId = "INV2", AuthTransId = sale.AuthTransId, AuthOrderId = sale.AuthOrderId }, false);
            Assert.Equal(EftOperationStatus.Approved, cancel.Status);
        }

        [Fact]
        public void DescriptorsListOperations()
        {
            // Every processor type except None must yield a descriptor, and None yields null.
            var types = Enum.GetValues(typeof(EftProcessorType)).Cast<EftProcessorType>().Where(t => t != EftProcessorType.None);
            foreach (var t in types)
                Assert.NotNull(EftFactory.CreateDescriptor(t));
            Assert.True(EftFactory.CreateDescriptor(EftProcessorType.WorldPay).IsOperationSupported(EftOperationType.Void));
            Assert.False(EftFactory.CreateDescriptor(EftProcessorType.WorldPay).IsOperationSupported(EftOperationType.GetToken));
            Assert.True(EftFactory.CreateDescriptor(EftProcessorType.Mercury).IsOperationSupported(EftOperationType.BatchClose));
            Assert.Null(EftFactory.CreateDescriptor(EftProcessorType.None));
        }

        [Fact]
        public void ValidationErrorsComeFromTheProcessor()
        {
            // WorldPay is given no settings, so each error below comes from checking the request
            // itself.
            var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.WorldPay }, null);
            var noAmount = p.Process(new EftRequest { Operation = EftOperationType.Sale, TransactionId = "INV4" }, false);
            Assert.Equal(EftOperationStatus.Error, noAmount.Status);
            // Each message is compared with its ResEftText resource. A missing amount is checked
            // first; a missing invoice is checked next.
            Assert.Equal(ResEftText.Text("VLDAMTREQ"), noAmount.Errors.Single().Message);
            var noInvoice = p.Process(new EftRequest { Operation = EftOperationType.Sale, Amount = 1m }, false);
            Assert.Equal(ResEftText.Text("REQINVNUM"), noInvoice.Errors.Single().Message);
            // WorldPay reports BatchClose as unsupported with an error, not an exception.
            Assert.Equal(ResEftText.Text("OPRNOTSUPPT"), p.Process(new EftRequest { Operation = EftOperationType.BatchClose }, false).Errors.Single().Message);
        }

        [Fact]
        public void WarningsDoNotCountAsErrors()
        {
            var errors = new EftErrorList();
            errors.AddWarning("bad field", "raw", "host", "Receipt");
            // Any(true) does not count the warning, so a warning alone reads as no errors.
            Assert.False(errors.Any(true));
            errors.Add(EftErrorSeverity.Error, "declined", "05");
            // One entry added with Error severity makes Any(true) true.
            Assert.True(errors.Any(true));
        }
    }
}
