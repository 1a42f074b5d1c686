/*
 * Adapts generic EFT requests to two back ends and maps their answers into an EftResponce. Process
 * checks the request and picks a path. Application mode goes through SendFMRequest to
 * EftFMTransaction and HandleFMResponse. Other modes go through SendRequest, which packs card data
 * with EftTransaction, then ProcessRequest, which calls a SOAP service, and then HandleResponse.
 * Both handlers set TransStatus, and Process always recomputes the final Status from it.
 * Credentials and the integration type come from the EftService passed to the constructor.
 */
using System;
using System.Linq;
using System.ServiceModel;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.WorldPay
{
	/// <summary>
	/// Main Processor Class, implememts interface IEftProcessor
	/// </summary>
	public class WorldPayEft : CYVANO.Eft.Contracts.IEftProcessor
	{
		private EftService _service;
		/// <summary>
		/// Only the service is kept; it supplies the credentials and integration type used by every
		/// call.
		/// </summary>
		internal WorldPayEft(EftService service, IEftController controller)
		{
			_service = service;
		}

		public EftService Service => _service;
	    public EftProcessorDescriptor GetDescriptor()
		{
			return new WorldPayDescriptor();
		}

		public EftRequest CreateRequest()
		{
			return null;
		}

		/// <summary>
		/// Never throws: any exception becomes a critical error on the response. The returned
		/// Status is derived only from TransStatus and the error list, not from whatever the
		/// handlers set.
		/// </summary>
		public EftResponce Process(EftRequest request, bool interactive)
		{
			EftResponce eftResponse = new EftResponce();
			try
			{
                // Enterprise POS integrations are forced into Application mode, which sends them
                // down the SendFMRequest path whatever mode the caller asked for.
                if(_service.IntegrationType == IntegrationType.EnterprisePos) request.DeviceMode = EftGatewayControl.Application;
                
                // A manual activation in Application mode only opens the secure UI's configuration
                // dialog and reports success. No transaction is sent and ValidateRequest is not
                // run.
                if (request.Source ==  EftRequestSource.Manual && request.Operation == EftOperationType.Activate && request.DeviceMode == EftGatewayControl.Application)
                {
                    ATSSecurePostUILib.ATSSecurePostUI secureUI = new ATSSecurePostUILib.ATSSecurePostUI();
                    String commandStr = "/CenterScreen:1/HideACH:1/HideCheckScanner:1/HideSignaturePad:1/HideCreditApplication:1";
                    secureUI.ShowConfigDialog(commandStr);
                    eftResponse.TransStatus = EftTransactionStatus.Success;  
                }
                else if (ValidateRequest(request, eftResponse))
                {
                    if (request.DeviceMode == EftGatewayControl.Application)
                    {
                        eftResponse = SendFMRequest(request, eftResponse);
                    }
                    else
                        eftResponse = SendRequest(request, eftResponse);
                }
			}
			catch (Exception ex)
			{
			    // TransStatus keeps whatever value it had before the failure, so a Success set
			    // earlier still ends as Error here because the error list is no longer empty.
			    eftResponse.Errors.Add(EftErrorSeverity.Critical, ex.Message);
			}

		    // Starts from Error and upgrades it. Success with no errors becomes Approved, Referral
		    // and Declined become Declined, and any other TransStatus stays Error.
		    eftResponse.Status = EftOperationStatus.Error;
            switch (eftResponse.TransStatus)
            {
                case EftTransactionStatus.Success:
                    if (!eftResponse.Errors.Any(true))
                        eftResponse.Status = EftOperationStatus.Approved;
                    break;
                case EftTransactionStatus.Referral:
                case EftTransactionStatus.Declined:
                    eftResponse.Status = EftOperationStatus.Declined;
                    break;
            }
		    return eftResponse;
		}

        /// <summary>
        /// Maps the operation to a command name for EftFMTransaction; Authorize is sent as
        /// "PreAuth", and gift card Activate, BalanceEnquiry and Recharge use their own names. Gift
        /// card Sale and Refund use the gift card call, which receives no request data. An
        /// operation not listed leaves result empty, and that empty string still goes to
        /// HandleFMResponse.
        /// </summary>
        private EftResponce SendFMRequest(EftRequest request, EftResponce eftResponse)
        {
            string result = string.Empty;
            switch (request.Operation)
            {
                case EftOperationType.Sale:
                    if (request.Source == EftRequestSource.GiftCard)
                        result = EftFMTransaction.ExecuteGiftCardTransaction(EftOperationType.Sale.ToString());
                    else
                        result = EftFMTransaction.ExecuteCreditCardTransaction(EftOperationType.Sale.ToString(), request);
                    break;
                case EftOperationType.Authorize:
                    result = EftFMTransaction.ExecuteCreditCardTransaction("PreAuth", request);
                    break;
                case EftOperationType.Void:
                    result = EftFMTransaction.ExecuteCreditCardTransaction(EftOperationType.Void.ToString(), request);
                    break;
                case EftOperationType.Refund:
                    if (request.Source == EftRequestSource.GiftCard)
                        result = EftFMTransaction.ExecuteGiftCardTransaction(EftOperationType.Refund.ToString());
                    else
                        result = EftFMTransaction.ExecuteCreditCardTransaction(EftOperationType.Refund.ToString(), request);
                    break;
                case EftOperationType.Activate:
                    result = EftFMTransaction.ExecuteGiftCardTransaction("Issue");
                    break;
                case EftOperationType.BalanceEnquiry:
                    result = EftFMTransaction.ExecuteGiftCardTransaction("BalanceInquiry");
                    break;
                case EftOperationType.Recharge:
                    result = EftFMTransaction.ExecuteGiftCardTransaction("AddValue");
                    break;
            }
            eftResponse = HandleFMResponse(request, eftResponse, result);

            return eftResponse;
        }

		/// <summary>
		/// Non-void operations parse and pack the request's P2PE block first. Void sends no card
		/// data, only the original transaction references.
		/// </summary>
		private EftResponce SendRequest(EftRequest request, EftResponce eftResponse)
		{
			string eftRequestStr = string.Empty;
			EftTransaction eftTransaction = null;
			if (request.Operation != EftOperationType.Void)
			{
				eftTransaction = EftTransaction.Create(request);
				eftRequestStr = eftTransaction.Pack();
			}
			// Fallback type for operations that do not use the parsed transaction type: gift cards
			// use Stored, and everything else uses Credit.
			WPTransactionType tranType = (request.CardType == EftCardType.GiftCard) ? WPTransactionType.Stored : WPTransactionType.Credit;

			// For Void the packed string is empty and the operation is Void, so this test fails
			// and control falls to the Void branch below.
			if (!string.IsNullOrEmpty(eftRequestStr) || request.Operation != EftOperationType.Void)
			{
				if (request.Operation == EftOperationType.Sale || (request.Operation == EftOperationType.Refund && request.CardType == EftCardType.CreditCard))
				{
					// Sale and credit-card Refund overwrite CardHolderName with the key-serial PIN
					// value followed by the PIN block. ProcessRequest sends that as customerid on
					// debit calls. The type parsed from the block, not the fallback, picks the
					// debit or credit branch.
					request.CardHolderName = eftTransaction.KSNPin + eftTransaction.EncryPinBlock;
					eftResponse = ProcessRequest(eftRequestStr, request, eftResponse, eftTransaction.TransactionType);
				}
				else
				{
					eftResponse = ProcessRequest(eftRequestStr, request, eftResponse, tranType);
				}
			}
            else if (request.Operation == EftOperationType.Void)
            {
                // Void uses the fallback type, so a gift card void reaches ProcessRequest as
                // Stored and a card void as Credit.
                eftResponse = ProcessRequest(eftRequestStr, request, eftResponse, tranType);
            }
            else
			{
				eftResponse.Status = EftOperationStatus.NA;
				eftResponse.Errors.Add(new EftError(EftErrorSeverity.Critical, ResEftText.Text("NOTVLDREQ")));
			}

			return eftResponse;
		}

        /// <summary>
        /// Builds a SOAP client per call and fills the request object for the operation and type.
        /// The same three merchant credential fields come from the service settings in every
        /// branch. A combination with no matching branch, such as a Stored sale, leaves the empty
        /// ProcessResult to be passed to HandleResponse.
        /// </summary>
        private EftResponce ProcessRequest(String requestToProcess,EftRequest request,EftResponce eftResponse, WPTransactionType tranType)
        {
            // The endpoint can be overridden through the Eft.WorldPay.Url setting; the second
            // argument is used when the setting is absent.
            var url = EftSettings.Address("Eft.WorldPay.Url", "https://trans.worldpay.us/Web/services/TransactionService");
            // Transport security is used only when the address starts with "https"; any other
            // address gets an unsecured binding.
            var client = new WorldPayService.TransactionSOAPBindingImplClient(
                new BasicHttpBinding() { Name = "TransactionServiceSoapBinding", Security = { Mode = url.StartsWith("https") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None } },
                               new EndpointAddress(url));
            WorldPayService.ProcessResult procResult = new WorldPayService.ProcessResult();
            switch (request.Operation)
            {
                case EftOperationType.Authorize:
                case EftOperationType.Sale:
                    if (tranType == WPTransactionType.Debit)
                    {
                        WorldPayService.DebitInfo debit = new WorldPayService.DebitInfo();
                        debit.acctid = _service.HostIpAddress;
                        debit.subid = _service.APISerialPassword;
                        debit.merchantpin = _service.MerchantId;
                        // The decimal amount is narrowed to float for the service contract.
                        debit.amount = (float)request.Amount;
                        debit.encryptedreadertype = 2;
                        debit.encryptedswipedata = requestToProcess;
                        // For Sale this holds the PIN values that SendRequest placed in
                        // CardHolderName.
                        debit.customerid = request.CardHolderName;
                        if (request.Operation == EftOperationType.Authorize)
                            procResult = client.processDebitAuth(debit);
                        else
                            procResult = client.processDebitSale(debit);
                    }
                    else if (tranType == WPTransactionType.Credit || tranType == WPTransactionType.Manual)
                    {
                        WorldPayService.CreditCardInfo ccard = new WorldPayService.CreditCardInfo();
                        ccard.acctid = _service.HostIpAddress;
                        ccard.subid = _service.APISerialPassword;
                        ccard.merchantpin = _service.MerchantId;
                        if (request.Operation != EftOperationType.BalanceEnquiry && request.Operation != EftOperationType.DeActivate)
                            ccard.amount = (float)request.Amount;
                        ccard.encryptedswipedata = requestToProcess;
                        // Authorize and Sale share this object; only the service method differs.
                        if (request.Operation == EftOperationType.Authorize)
                            procResult = client.processCCAuth(ccard);
                        else
                            procResult = client.processCCSale(ccard);
                    }
                    break;
                case EftOperationType.Refund:
                case EftOperationType.Void:
                    if (tranType == WPTransactionType.Debit)
                    {
                        WorldPayService.DebitReturn debit = new WorldPayService.DebitReturn();
                        debit.acctid = _service.HostIpAddress;
                        debit.subid = _service.APISerialPassword;
                        debit.merchantpin = _service.MerchantId;
                        if (request.Operation == EftOperationType.Refund)
                        {
                            debit.encryptedreadertype = 2;
                            debit.encryptedswipedata = requestToProcess;
                            debit.customerid = request.CardHolderName;
                            debit.amount = (float)request.Amount;
                            procResult = client.processDebitReturn(debit);
                        }
                        else
                        {
                            // Voids reference the original approval: HandleResponse stored
                            // historyid in AuthTransId and orderid in AuthOrderId, and they are
                            // sent back in the same pairing.
                            debit.historyid = request.AuthTransId;
                            debit.orderid = request.AuthOrderId;
                            procResult = client.processDebitVoid(debit);
                        }
                    }
                    else if (tranType == WPTransactionType.Credit || tranType == WPTransactionType.Manual)
                    {
                        WorldPayService.VoidCreditPost credit = new WorldPayService.VoidCreditPost();
                        credit.acctid = _service.HostIpAddress;
                        credit.subid = _service.APISerialPassword;
                        credit.merchantpin = _service.MerchantId;
                        if (request.Operation == EftOperationType.Refund)
                        {
                            credit.encryptedswipedata = requestToProcess;
                            credit.amount = (float)request.Amount;
                            procResult = client.processCredit(credit);
                        }
                        else
                        {
                            credit.historyid = request.AuthTransId;
                            credit.orderid = request.AuthOrderId;
                            procResult = client.processVoid(credit);
                        }
                    }
                    break;
                case EftOperationType.Activate:
                case EftOperationType.BalanceEnquiry:
                    WorldPayService.CreditCardInfo gift = new WorldPayService.CreditCardInfo();
                    gift.acctid = _service.HostIpAddress;
                    gift.subid = _service.APISerialPassword;
                    gift.merchantpin = _service.MerchantId;
                    gift.encryptedswipedata = requestToProcess;
                    // Balance inquiries send no amount; only issuing a stored-value card sets one.
                    if (request.Operation == EftOperationType.BalanceEnquiry)
                        procResult = client.processSVBalanceInquiry(gift);
                    else if (request.Operation == EftOperationType.Activate)
                    {
                        gift.amount = (float)request.Amount;
                        procResult = client.processSVIssue(gift);
                    }
                    break;
            }
            return eftResponse = HandleResponse(request, procResult, eftResponse);
        }
        /// <summary>
        /// Parses the raw result string with EftFMTransaction.UnPack and copies its fields onto the
        /// response. A result other than the SUCCESS name is treated as a decline, and the parsed
        /// Detail text is added as an error.
        /// </summary>
        private EftResponce HandleFMResponse(EftRequest request, EftResponce eftResponse, string result)
        {
            EftFMTransaction eftTransaction = new EftFMTransaction();
            string operationType = request.Operation.ToString();
            eftTransaction = eftTransaction.UnPack(result, eftResponse, operationType, eftTransaction);
            if (eftTransaction.Result == ResultStatus.SUCCESS.ToString())
            {
                eftResponse.TransStatus = EftTransactionStatus.Success;
                eftResponse.Status = EftOperationStatus.Approved;
                eftResponse.TransactionId = request.TransactionId;
                eftResponse.CardReference = eftTransaction.Account.ToString();
                eftResponse.ApprovedAmount = eftTransaction.Amount;
                eftResponse.AuthOrderId = eftTransaction.OrderId.ToString(); ;
                eftResponse.AuthTransId = eftTransaction.TransactionId.ToString();
                eftResponse.ApprovalCode = eftTransaction.ApprovalCode;
                // A balance is copied only for gift card requests.
                if(request.Source == EftRequestSource.GiftCard)
                    eftResponse.CardBalance = eftTransaction.Balance;
                // The card type is cut to at most 10 characters; for example, a 14-character type
                // keeps its first 10.
                if (eftTransaction.AccountType.Length > 0)
                    eftResponse.CardType = eftTransaction.AccountType.Substring(0, (eftTransaction.AccountType.Length > 10 ? 10 : eftTransaction.AccountType.Length));
                eftResponse.SecureCardData = eftTransaction.Token;
                // An empty expiration gives an empty string. Otherwise the last day of the expiry
                // month is formatted day/month/year.
                eftResponse.SecureDataExpiry = eftTransaction.Expiration != "" ? GetSecureCardExpiry(eftTransaction.Expiration).ToString("dd/MM/yyyy") : "";
                // CVV codes map the same way as in HandleResponse; "S" and any unlisted code both
                // give Unknown.
                switch (eftTransaction.CVV2Result)
                {
                    //match
                    case "M":
                        eftResponse.CvvResult = EftCvvResultCode.Success;
                        break;
                    //no match
                    case "N":
                        eftResponse.CvvResult = EftCvvResultCode.Failure;
                        break;
                    case "P":
                        eftResponse.CvvResult = EftCvvResultCode.NotProcessed;
                        break;
                    //service not available
                    case "S":
                        eftResponse.CvvResult = EftCvvResultCode.Unknown;
                        break;
                    case "U":
                        eftResponse.CvvResult = EftCvvResultCode.IssuerNotRegistered;
                        break;
                    default:
                        eftResponse.CvvResult = EftCvvResultCode.Unknown;
                        break;
                }
            }
            else
            {
                eftResponse.TransStatus = EftTransactionStatus.Declined;
                eftResponse.Status = EftOperationStatus.Declined;
                eftResponse.Errors.Add(EftErrorSeverity.Error, eftTransaction.Detail);
            }
            return eftResponse;
        }
        /// <summary>
        /// Reads the month from the first two characters and the year from the last two, prefixed
        /// with "20", then returns the last day of that month. Input starting "12" and ending "30"
        /// gives day 31 of month 12 of 2030. A non-numeric part or a month outside 1–12 throws.
        /// </summary>
        private DateTime GetSecureCardExpiry(string reqExpDate)
        {
            DateTime expDate;
            var month = Convert.ToInt32(reqExpDate.Substring(0, 2));
            var year = Convert.ToInt32("20"+reqExpDate.Substring(reqExpDate.Length - 2, 2));
            var days = DateTime.DaysInMonth(year, month);
            expDate = new DateTime(year, month, days);
            return expDate;
        }
        /// <summary>
        /// Approval is recognised by comparing the service status to the enum name "Approved". On
        /// approval the identifiers, amounts, card details and CVV and AVS codes are mapped; any
        /// other status is a decline carrying the service's result text as an error.
        /// </summary>
        private EftResponce HandleResponse(EftRequest request,WorldPayService.ProcessResult procResult, EftResponce eftResponse)
        {
            if (procResult.status == EftOperationStatus.Approved.ToString())
            {
                eftResponse.TransStatus = EftTransactionStatus.Success;
                eftResponse.Status = EftOperationStatus.Approved;
                eftResponse.TransactionId = request.TransactionId;
                eftResponse.CardReference = procResult.last4digits;
                // The total is converted to decimal as-is, while the balance goes through
                // GetAmount, which reads it as a count of cents.
                eftResponse.ApprovedAmount = Convert.ToDecimal(procResult.total);
                eftResponse.AuthOrderId = procResult.orderid;
                eftResponse.AuthTransId = procResult.historyid;
                eftResponse.CardBalance = GetAmount(procResult.balance);
                // The approval code is the second colon-separated part of the result, so "A:B"
                // gives "B". A result without a colon leaves ApprovalCode unset.
                if (!string.IsNullOrEmpty(procResult.result))
                {
                    var arrString=procResult.result.Split(':');
                    if(arrString.Length > 1)
                        eftResponse.ApprovalCode = arrString[1];
                }

                // Truncated to at most 10 characters, as in HandleFMResponse.
                if (procResult.paytype.Length > 0)
                    eftResponse.CardType = procResult.paytype.Substring(0, (procResult.paytype.Length > 10 ? 10 : procResult.paytype.Length));

                switch (procResult.cvv2result)
                {
                    //match
                    case "M":
                        eftResponse.CvvResult = EftCvvResultCode.Success;
                        break;
                    //no match
                    case "N":
                        eftResponse.CvvResult = EftCvvResultCode.Failure;
                        break;
                    case "P":
                        eftResponse.CvvResult = EftCvvResultCode.NotProcessed;
                        break;
                    //service not available
                    case "S":
                        eftResponse.CvvResult = EftCvvResultCode.Unknown;
                        break;
                    case "U":
                        eftResponse.CvvResult = EftCvvResultCode.IssuerNotRegistered;
                        break;
                    default:
                        eftResponse.CvvResult = EftCvvResultCode.Unknown;
                        break;
                }
                // AvsResult defaults to Returned. The cases below either set the detail, keeping
                // Returned, or replace the result. Unlisted codes keep Returned with no detail.
                eftResponse.AvsResult = EftAvsResultCode.Returned;
                switch (procResult.avsresult)
                {
                    //match
                    case "X":
                    case "Y":
                        eftResponse.AvsDetail = EftAvsDetailCode.BillingAndPostalCode;
                        break;
                    case "A":
                        eftResponse.AvsDetail = EftAvsDetailCode.BillingAddress;
                        break;
                    case "W":
                    case "Z":
                        eftResponse.AvsDetail = EftAvsDetailCode.BillingPostalCode;
                        break;
                    case "E":
                    case "S":
                        eftResponse.AvsResult = EftAvsResultCode.VerificationNotSupported;
                        break;
                    // "N" keeps Returned and sets no detail.
                    case "N":
                        break;
                    case "U":
                    case " ":
                        eftResponse.AvsResult = EftAvsResultCode.NotReturned;
                        break;
                    case "R":
                        eftResponse.AvsResult = EftAvsResultCode.SystemUnavailable;
                        break;
                }
            }
            else
            {
                eftResponse.TransStatus = EftTransactionStatus.Declined;
                eftResponse.Status = EftOperationStatus.Declined;
                eftResponse.Errors.Add(EftErrorSeverity.Error, procResult.result);
            }
            return eftResponse;
        }

        /// <summary>
        /// Splits the amounts to Dollar and cents.
        /// </summary>
        /// <param name="amount">The amount.</param>
        /// <returns></returns>
        private decimal GetAmount(string amount)
        {
            // Null or empty means a zero balance. Two or more characters are split with the last
            // two digits as cents, and a single character is parsed unchanged.
            if (string.IsNullOrEmpty(amount))
                return 0;
            else if (amount.Length > 1)
            {
                // The last two characters become the cents: "1234" gives "12.34", and "05" gives
                // ".05", which parses to 0.05.
                var dollar = amount.Substring(0, amount.Length - 2);
                var cents = amount.Substring(amount.Length - 2, 2);
                var dollorAmount = dollar + "." + cents;
                return decimal.Parse(dollorAmount);
            }
            else
                return decimal.Parse(amount);
        }

		/// <summary>
		/// Adds one critical error and returns false at the first failed check, so at most one
		/// validation error is reported. Only operations accepted by IsOperationSupported pass.
		/// </summary>
		private bool ValidateRequest(EftRequest request, EftResponce response)
		{
			if (!IsOperationSupported(request.Operation))
			{
				response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("OPRNOTSUPPT"));
				return false;
			}

			// Void and Refund skip the transaction-id and amount checks, since they act on an
			// earlier transaction.
			if (request.Operation != EftOperationType.Void && request.Operation != EftOperationType.Refund)
			{
				if (string.IsNullOrEmpty(request.TransactionId))
				{
					response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("REQINVNUM"));
					return false;
				}

                // A zero amount is rejected unless the operation is a balance enquiry or a token
                // request.
                if (request.Amount == 0 && 
                    request.Operation != EftOperationType.BalanceEnquiry && 
                    request.Operation != EftOperationType.GetToken)
				{
					response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("VLDAMTREQ"));
					return false;
				}
				
			}

			return true;
		}

		/// <summary>
		/// Only None, Authorize, Sale, Refund and Void are accepted; every other operation fails
		/// validation with OPRNOTSUPPT.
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
