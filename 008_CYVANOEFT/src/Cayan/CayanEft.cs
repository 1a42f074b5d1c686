/*
 * Sends card sales, pre-authorisations, refunds and voids to Merchantware's credit web service and
 * turns the result into an EftResponce. Process hands EftExchange.Run whether the operation is
 * supported, plus a callback. The callback makes one SOAP call in SendRequest and maps its result
 * in HandleResponse. Each call builds its own channel factory from PostURL and tears it down
 * afterwards, so nothing is held between requests. Refund and Void depend on the Token an approved
 * sale stored as AuthTransId.
 */
using System;
using System.Globalization;
using System.ServiceModel;
using CYVANO.Eft.Cayan.MOTOService;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Cayan
{
    /// <summary>
    /// Cayan (Merchantware v4) processor: calls the credit service (CreditSoap) at the service's
    /// PostURL, with UserId, MerchantId and Password as merchant name, site id and key.
    /// </summary>
    public class CayanEft : IEftProcessor
    {
        private EftService _service;

        internal CayanEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new CayanDescriptor();
        }

        public EftRequest CreateRequest()
        {
            return null;
        }

        /// <summary>
        /// Exceptions, a service fault among them, become Critical errors with Status Error.
        /// </summary>
        public EftResponce Process(EftRequest request, bool interactive)
        {
            return EftExchange.Run(IsOperationSupported(request.Operation), eftResponse =>
                HandleResponse(request, SendRequest(request), eftResponse));
        }

        /// <summary>
        /// A vault token (SecureCardData in Token mode) goes by its Vault operation, a manual entry
        /// or a request without track data by its Keyed one, anything else by the swiped one.
        /// Refund and Void name the token of the original sale (AuthTransId). None sends nothing.
        /// </summary>
        private CreditResponse4 SendRequest(EftRequest request)
        {
            string url = _service.PostURL;
            // The binding uses transport security only when the URL starts with lowercase "https";
            // any other URL is called without it.
            var factory = new ChannelFactory<CreditSoap>(
                new BasicHttpBinding() { Security = { Mode = url.StartsWith("https") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None } },
                new EndpointAddress(url));
            try
            {
                CreditSoap credit = factory.CreateChannel();
                // Every call takes the merchant credentials as its first three arguments,
                // TransactionId as the invoice and TerminalId as the register.
                string name = _service.UserId, site = _service.MerchantId, key = _service.Password;
                string invoice = request.TransactionId, register = request.TerminalId;
                // The sign is dropped and two decimals are written with a dot whatever the
                // culture, so -12.5 is sent as "12.50".
                string amount = Math.Abs(request.Amount).ToString("0.00", CultureInfo.InvariantCulture);
                // Vault is tested before keyed in each branch, so a token wins even over a manual
                // entry that carries a card number.
                bool vault = !string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token;
                bool keyed = request.CardEntryType == EftCardEntryMode.Manual || string.IsNullOrEmpty(request.TrackInfo);
                // Sale and PreAuthorization on track data always report the swiped entry mode.
                string entryMode = CayanService.EntryMode.Swiped.ToString();
                switch (request.Operation)
                {
                    case EftOperationType.Sale:
                        if (vault)
                            return credit.SaleVault(name, site, key, invoice, amount, request.SecureCardData, "false", register, invoice);
                        if (keyed)
                            return credit.SaleKeyed(name, site, key, invoice, amount, request.CardNumber, request.ExpiryDate, request.CardHolderName,
                                request.Address, request.ZipCode, request.SecurityCode, "false", register, invoice);
                        return credit.Sale(name, site, key, invoice, amount, request.TrackInfo, "false", register, invoice, entryMode);
                    case EftOperationType.Authorize:
                        if (vault)
                            return credit.PreAuthorizationVault(name, site, key, invoice, amount, request.SecureCardData, register, invoice);
                        if (keyed)
                            return credit.PreAuthorizationKeyed(name, site, key, invoice, amount, request.CardNumber, request.ExpiryDate, request.CardHolderName,
                                request.Address, request.ZipCode, request.SecurityCode, register, invoice);
                        return credit.PreAuthorization(name, site, key, invoice, amount, request.TrackInfo, register, invoice, entryMode);
                    case EftOperationType.Refund:
                        return credit.Refund(name, site, key, invoice, request.AuthTransId, amount, register, invoice);
                    case EftOperationType.Void:
                        return credit.Void(name, site, key, request.AuthTransId, register, invoice);
                }
                // None, and any operation not in the switch, falls through to null, which
                // HandleResponse records as a Critical error.
                return null;
            }
            finally
            {
                // Abort runs whether the call returned or threw, and unlike Close it does not
                // throw on a faulted channel.
                factory.Abort();
            }
        }

        /// <summary>
        /// The result's Status names a TranStatus: Approved fills the approval data, Declined,
        /// DeclinedDuplicate and Referral are declines, anything else an error.
        /// </summary>
        private void HandleResponse(EftRequest request, CreditResponse4 result, EftResponce eftResponse)
        {
            TranStatus status;
            // A null result, or a Status that does not parse as a TranStatus name, adds one
            // Critical error and returns before TransStatus is set. The error uses the result's
            // own message when there is a result.
            if (result == null || !Enum.TryParse(result.Status, out status))
            {
                eftResponse.Errors.Add(EftErrorSeverity.Critical, result == null ? ResEftText.Text("NOTVLDREQ") : result.ErrorMessage);
                return;
            }
            switch (status)
            {
                case TranStatus.Approved:
                    eftResponse.TransStatus = EftTransactionStatus.Success;
                    eftResponse.TransactionId = request.TransactionId;
                    eftResponse.ApprovalCode = result.AuthorizationCode;
                    // The Token is kept as AuthTransId, which SendRequest later sends for a Refund
                    // or Void of this sale.
                    eftResponse.AuthTransId = result.Token;
                    eftResponse.AuthOrderId = request.TransactionId;
                    // The amount is parsed with the invariant culture, so "12.50" gives 12.50; an
                    // empty or null amount counts as zero.
                    eftResponse.ApprovedAmount = string.IsNullOrEmpty(result.Amount) ? 0 : decimal.Parse(result.Amount, CultureInfo.InvariantCulture);
                    eftResponse.CardReference = result.CardNumber;
                    eftResponse.CardType = result.CardType;
                    break;
                case TranStatus.Declined:
                case TranStatus.DeclinedDuplicate:
                case TranStatus.Referral:
                    // DeclinedDuplicate is reported as an ordinary decline. All three attach the
                    // raw Status string to the error.
                    eftResponse.TransStatus = status == TranStatus.Referral ? EftTransactionStatus.Referral : EftTransactionStatus.Declined;
                    eftResponse.Errors.Add(EftErrorSeverity.Error, result.ErrorMessage, result.Status);
                    break;
                default:
                    eftResponse.TransStatus = EftTransactionStatus.Failure;
                    eftResponse.Errors.Add(EftErrorSeverity.Critical, result.ErrorMessage, result.Status);
                    break;
            }
        }

        /// <summary>
        /// None counts as supported although SendRequest makes no call for it. Every operation
        /// outside these five returns false.
        /// </summary>
        internal static bool IsOperationSupported(EftOperationType operation)
        {
            switch (operation)
            {
                case EftOperationType.None:
                case EftOperationType.Authorize:
                case EftOperationType.Sale:
                case EftOperationType.Refund:
                case EftOperationType.Void:
                    return true;

                default:
                    return false;
            }
        }
    }
}
