using System;
using System.Linq;
using CYVANO.Eft;
using CYVANO.Eft.Contracts;
using EftStandIns;
using Xunit;

namespace Tests.Eft
{
    /// <summary>
    /// The Synergy gift card processor through EftFactory, against the Synergy stand-in on 127.0.0.1.
    /// </summary>
    public class SynergyTests
    {
        [Fact]
        public void GiftCardSaleDeclineVoid()
        {
            using (var server = new SynergyServer())
            {
                var p = EftFactory.Create(new EftService { ServiceType = EftProcessorType.Synergy, PostURL = server.Url, UserId = "user", Password = "pw", MerchantId = "M1" }, null);
                // Every request shares the card number, invoice and staff ID; the card's last four
                // digits, 3333, are what the sale's CardReference is checked against.
                Func<EftOperationType, decimal, string, EftResponce> run = (op, amount, auth) => p.Process(new EftRequest { Operation = op, Source = EftRequestSource.GiftCard, CardNumber = "6000111122223333", Amount = amount, TransactionId = "INV1", StaffId = "7", AuthTransId = auth }, false);
                var sale = run(EftOperationType.Sale, 12.34m, null);
                Assert.Equal(EftOperationStatus.Approved, sale.Status);
                Assert.Equal(6, sale.ApprovalCode.Length);
                Assert.Equal(12.34m, sale.ApprovedAmount);
                Assert.Equal("3333", sale.CardReference);
                Assert.Equal(EftOperationStatus.Declined, run(EftOperationType.Sale, 100m, null).Status);
                // The void carries the approved sale's code as AuthTransId. Voiding the same code
                // a second time is expected to be declined, so the order of these two calls
                // matters.
                Assert.Equal(EftOperationStatus.Approved, run(EftOperationType.Void, 0m, sale.ApprovalCode).Status);
                Assert.Equal(EftOperationStatus.Declined, run(EftOperationType.Void, 0m, sale.ApprovalCode).Status);
            }
        }

        /// <summary>
        /// A loyalty reply whose root is the Response element, its error in attributes, is read as that error.
        /// </summary>
        [Fact]
        public void LoyaltyErrorOnTheResponseRoot()
        {
            // UnPack is looked up by its full type name and invoked as a static method with a null
            // target. If the type or method is renamed, the lookup yields null and the test fails.
            var unPack = typeof(EftFactory).Assembly.GetType("CYVANO.Eft.Synergy.EftMessage").GetMethod("UnPack");
            foreach (var op in new[] { EftOperationType.Void, EftOperationType.Sale, EftOperationType.Activate })
            {
                var response = new EftResponce();
                // The arguments follow UnPack's parameter order: reply text, the response to fill,
                // operation, integration type and request source.
                unPack.Invoke(null, new object[] { "<Response Error=\"Card not found\" Status=\"14\" />", response, op, IntegrationType.AX, EftRequestSource.Loyalty });
                Assert.Equal("Card not found", response.Errors.Single().Message);
                Assert.Equal("14", response.Errors.Single().Code);
            }
        }
    }
}
