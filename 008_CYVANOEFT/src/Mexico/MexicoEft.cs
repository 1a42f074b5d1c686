/*
 * Sends Sale, Authorize and cancellation requests through the EMV integration object held in the
 * static EftTransaction.cpIntegraEMV, and turns its replies into an EftResponce. Process calls
 * SendRequest, which logs in if the request is not yet logged in, drives the library, and then
 * hands the reply to HandleResponse for status, card and receipt fields. Activate only stores the
 * service URL and logs in. Sale and Authorize reuse the EftTransaction.Url that this class sets
 * during Activate.
 */
using cpIntegracionEMV;
using CYVANO.Eft.Contracts;
using System;

namespace CYVANO.Eft.Mexico
{
    public class MexicoEft : IEftProcessor
    {
        private EftService _service;
        public EftService Service
        {
            get
            {
                return _service;
            }
        }
        /// <summary>
        /// Passed by reference to the sale call, so whatever the library writes back is kept for
        /// later sales on this instance.
        /// </summary>
        private string cvvAmex = "";
        /// <summary>
        /// Holds a copy of EftTransaction.Url because dbgSetUrl takes its argument by reference.
        /// </summary>
        private string URL = string.Empty;

        internal MexicoEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftResponce Process(EftRequest request, bool interactive)
        {
            EftResponce eftResponse = new EftResponce();
            try
            {
                eftResponse = SendRequest(request, eftResponse);
            }
            catch (Exception ex)
            {
                eftResponse.Errors.Add(EftErrorSeverity.Critical, ex.Message);
            }

            // Status starts as Error. It becomes Approved only for Success when Errors.Any(true)
            // is false, and Declined for Referral or Declined; every other transaction status
            // stays Error.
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


        private EftResponce SendRequest(EftRequest request, EftResponce eftResponse)
        {
            try
            {
                // Activate stores PostURL in the shared EftTransaction.Url, passes it to the
                // library and logs in. It returns the login result without calling HandleResponse.
                if (request.Operation == EftOperationType.Activate)
                {
                    EftTransaction.Url = _service.PostURL;
                    URL = EftTransaction.Url;
                    EftTransaction.cpIntegraEMV.dbgSetUrl(ref URL);
                    EftTransaction.cpIntegraEMV.dbgSetActivateMagtek(true);
                    eftResponse = LoginProcess(eftResponse);
                    return eftResponse;
                }

                // A failed login returns at once. A successful one is replaced by a fresh
                // response, and the request is marked so that later passes with the same request
                // skip the login.
                if (!request.IsLoginPinPad)
                {
                    eftResponse = LoginProcess(eftResponse);
                    if (eftResponse.TransStatus != EftTransactionStatus.Success)
                        return eftResponse;

                    eftResponse = new EftResponce();
                    request.IsLoginPinPad = true;
                }

                EftTransaction.cpIntegraEMV.dbgSetTimeOut("10");

                // Sale and Authorize start the EMV transaction for the amount in the service
                // currency. An empty chkPp_CdError afterwards lets the direct sale go ahead.
                if (request.Operation == EftOperationType.Sale || request.Operation == EftOperationType.Authorize)
                {
                    URL = EftTransaction.Url;
                    EftTransaction.cpIntegraEMV.dbgSetUrl(ref URL);
                    EftTransaction.cpIntegraEMV.dbgSetCurrencyType(_service.CurrencyCode);
                    EftTransaction.cpIntegraEMV.dbgStartTxEMV(request.Amount.ToString().Replace(",", ""));

                    if (EftTransaction.cpIntegraEMV.chkPp_CdError == "")
                    {
                        if (request.Operation == EftOperationType.Sale || request.Operation == EftOperationType.Authorize)
                        {
                            string bandaType = "11";
                            // bandaType is passed by reference. The returned strTan is forwarded
                            // to the sale together with the request's TransactionId and
                            // SequenceNo.
                            var strTan = EftTransaction.cpIntegraEMV.dbgGetMerchantBanda(ref bandaType);
                            EftTransaction.cpIntegraEMV.sndVtaDirectaEMV(EftTransaction.cpIntegraEMV.dbgGetUser(),
                                                                         EftTransaction.cpIntegraEMV.dbgGetPass(), request.TransactionId,
                                                                         EftTransaction.cpIntegraEMV.dbgGetId_Company(),
                                                                         EftTransaction.cpIntegraEMV.dbgGetId_Branch(),
                                                                         EftTransaction.cpIntegraEMV.dbgGetCountry(),
                                                                         "", strTan, request.SequenceNo,
                                                                         "11", _service.CurrencyCode, ref cvvAmex);
                        }
                    }
                    else
                    {
                        // A non-empty error code skips the sale and records the code and its
                        // description. HandleResponse still runs afterwards and sets TransStatus
                        // again from the library's last reply.
                        eftResponse.TransStatus = EftTransactionStatus.Failure;
                        eftResponse.Errors.Add(EftErrorSeverity.Error, EftTransaction.cpIntegraEMV.chkPp_CdError + " " +
                                               EftTransaction.cpIntegraEMV.chkPp_DsError);
                    }
                }
                else
                {
                    // Any operation other than Sale or Authorize is sent as a cancellation with the sign and
                    // separators removed, so -1,234.50 is sent as 1234.50.
                    string amt = request.Amount.ToString().Replace("-", "");
                    // Cancellations pass the request's AuthTransId and AuthOrderId, the same
                    // fields HandleResponse fills on an approved response.
                    EftTransaction.cpIntegraEMV.sndCancelacion(EftTransaction.cpIntegraEMV.dbgGetUser(), EftTransaction.cpIntegraEMV.dbgGetPass(), request.TransactionId, EftTransaction.cpIntegraEMV.dbgGetId_Company(), EftTransaction.cpIntegraEMV.dbgGetId_Branch(), EftTransaction.cpIntegraEMV.dbgGetCountry(), amt.Replace(",", ""), request.AuthTransId, request.AuthOrderId);
                }

                eftResponse = HandleResponse(request, EftTransaction.cpIntegraEMV, eftResponse);

            }
            catch (Exception ex)
            {
                eftResponse.Errors.Add(EftErrorSeverity.Critical, ex.Message);
            }
            return eftResponse;
        }

        /// <summary>
        /// Needs both UserId and Password. If either is missing, a critical error is added and
        /// TransStatus is left untouched; a rejected login sets Failure and records the library's
        /// error text.
        /// </summary>
        private EftResponce LoginProcess(EftResponce eftResponse)
        {
            if (!string.IsNullOrEmpty(_service.UserId) && !string.IsNullOrEmpty(_service.Password))
            {
                if (EftTransaction.cpIntegraEMV.dbgLoginUser(_service.UserId, _service.Password))
                {
                    eftResponse.TransStatus = EftTransactionStatus.Success;
                }
                else
                {
                    eftResponse.TransStatus = EftTransactionStatus.Failure;
                    eftResponse.Errors.Add(EftErrorSeverity.Critical, EftTransaction.cpIntegraEMV.dbgGetRspError());
                }
            }
            else
            {
                eftResponse.Errors.Add(EftErrorSeverity.Critical, "Debe de ingresar el usuario y contraseña");
            }
            return eftResponse;
        }

        private EftResponce HandleResponse(EftRequest request, clsCpIntegracionEMV procResult, EftResponce eftResponse)
        {
            string err = string.Empty;
            // Maps the reply text to a status: approved to Success, denied to Declined with the
            // friendly message, and error to Failure. Anything else, including an empty reply,
            // becomes UnProcessed with a fixed message plus the error text.
            switch (procResult.getRspDsResponse())
            {
                case "approved":
                    eftResponse.TransStatus = EftTransactionStatus.Success;
                    break;
                case "denied":
                    eftResponse.TransStatus = EftTransactionStatus.Declined;
                    err = EftTransaction.cpIntegraEMV.getRspFriendlyResponse();
                    eftResponse.Errors.Add(EftErrorSeverity.Error, err);
                    break;
                case "error":
                    eftResponse.TransStatus = EftTransactionStatus.Failure;
                    err = EftTransaction.cpIntegraEMV.getRspDsError();
                    eftResponse.Errors.Add(EftErrorSeverity.Error, err);
                    break;
                default:
                    eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
                    err = "Ocurrio un problema de conexion\r\n"+EftTransaction.cpIntegraEMV.getRspDsError();
                    eftResponse.Errors.Add(EftErrorSeverity.Error, err);
                    break;
            }

            // Card and receipt fields are filled only for approved replies. AuthOrderId repeats
            // the approval code, and the request's CardHolderName is overwritten with the card
            // name.
            if (procResult.getRspDsResponse() == "approved")
            {
                eftResponse.CardReference = procResult.getCc_Number();
                eftResponse.ApprovalCode = procResult.getRspAuth();
                eftResponse.ApprovedAmount = Convert.ToDecimal(procResult.getTx_Amount());

                // CardType keeps at most 10 characters, so "MasterCard Debit" becomes
                // "MasterCard".
                if (procResult.getCc_Type().Length > 0)
                    eftResponse.CardType = procResult.getCc_Type().Substring(0, procResult.getCc_Type().Length > 10 ? 10 : procResult.getCc_Type().Length);

                eftResponse.TransactionId = request.TransactionId;
                eftResponse.AuthTransId = procResult.getRspOperationNumber();
                eftResponse.AuthOrderId = procResult.getRspAuth();
                eftResponse.ExtendedCode = procResult.getTx_Reference();
                request.CardHolderName = procResult.getCc_Name();
                eftResponse.ExtendedInfo = _service.CurrencyCode;

                // Month and year are joined, so "12" and "27" give "1227", which
                // EftCommon.GetSecureCardExpiry converts. When both are empty, SecureDataExpiry is
                // empty.
                string xpDate = EftTransaction.cpIntegraEMV.chkCc_ExpMonth + EftTransaction.cpIntegraEMV.chkCc_ExpYear;
                eftResponse.SecureDataExpiry = xpDate != "" ? EftCommon.GetSecureCardExpiry(xpDate).ToString("dd/MM/yyyy") : "";

                // Receipts are built only when a customer voucher exists. Longer markup tokens are
                // removed before @b, so @br leaves no stray r. The customer copy also gets the
                // legend appended and every remaining @ stripped, then goes to ProviderDataXml,
                // while the store copy goes to ReceiptText.
                if (procResult.getRspVoucherCliente() != "")
                {
                    string sCopiaTienda = procResult.getRspVoucherComercio().Replace("@cnb", "").Replace("@cnn", "").Replace("@br", "").Replace("@lnn", "").Replace("@bc", "").Replace("@lsn", "").Replace("@b", "");
                    string sCopCliente = procResult.getRspVoucherCliente() + procResult.getRspFeTxLeyenda();
                    sCopCliente = sCopCliente.Replace("@cnb", "").Replace("@cnn", "").Replace("@br", "").Replace("@lnn", "").Replace("@b", "").Replace("@", "");

                    eftResponse.ReceiptText = sCopiaTienda;
                    eftResponse.ProviderDataXml = sCopCliente;
                }
            }
            return eftResponse;
        }

        public EftProcessorDescriptor GetDescriptor()
        {
            return new MexicoDescriptor();
        }

        public EftRequest CreateRequest()
        {
            // Returns null rather than a prebuilt request.
            return null;
        }

        internal static bool IsOperationSupported(EftOperationType operation)
        {
            // Only None, Authorize, Sale, Refund and Void return true, and MexicoDescriptor
            // reports this same list.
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
