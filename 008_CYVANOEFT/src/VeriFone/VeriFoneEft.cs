/*
 * Sends card payment requests from the till to a payment host and turns the replies into the
 * program's common EFT response. Process checks the request, has SendRequest build a message
 * through GererateRequest and one of the two SetInitialValues methods, and has one ProcessRequest
 * overload carry it to the host. Depending on the service's integration type, that means a SOAP
 * gateway call with an optional confirmation round trip, a raw TCP exchange, or a token
 * registration dialog. The reply is unpacked and mapped by HandleVanGuardResponse for AX or by
 * HandleResponse otherwise. The final approved, declined or error status is always decided in
 * Process from the transaction status and the error list.
 */
namespace CYVANO.Eft.VeriFone
{
    using System;
    using System.Linq;
    using System.Net.Sockets;
    using System.Runtime.Serialization.Json;
    using System.ServiceModel;
    using System.Text;
    using System.Windows.Forms;
    using System.Xml.Serialization;
    using CYVANO.Eft.Contracts;
    using CYVANO.Eft.VeriFone.CommideaService;

    /// <summary>
    /// Implements IEftProcessor for one configured EftService; all host addresses, credentials and
    /// integration choices are read from that service, so one instance serves one service setup.
    /// </summary>
    public class VeriFoneEft : IEftProcessor
    {
        #region Private Variables(s)
        /// <summary>
        /// Set once in the constructor and read by every later step; the IntegrationType on it
        /// picks the message shape, the transport and the response handler.
        /// </summary>
        private EftService _service;
        /// <summary>
        /// Attribute text spliced into the opening transactionrequest element before an AX request
        /// goes to the gateway, so the packed XML carries the schema instance prefix and the
        /// default namespace.
        /// </summary>
        private const string tranRequestXmlns = "xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"TXN\"";        
        #endregion

        #region IEftProcessor Members
        internal VeriFoneEft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service
        {
            get 
            {
                return _service;
            }
        }

        /// <summary>
        /// Runs one whole operation and never throws: any exception from validation, sending or
        /// mapping becomes a Critical error on the returned response, and the status is still
        /// worked out below.
        /// </summary>
        public EftResponce Process(EftRequest request, bool interactive) 
        {
            EftResponce eftResponse = new EftResponce();
            try
            {
                EftMessage VanguardMsg = null;
                // A failed validation leaves VanguardMsg null, so nothing is sent and only the
                // validation error reaches the caller.
                if (ValidateRequest(request, eftResponse))
                    VanguardMsg = SendRequest(request, eftResponse);
                // SendRequest returns null whenever it logged an error, so mapping only runs on a
                // message that unpacked.
                if (VanguardMsg != null)
                {
                    // AX replies use the VanguardTransaction and VanguardToken parts of the
                    // message, while every other integration type uses StandardTransaction, so
                    // each shape has its own handler.
                    if (_service.IntegrationType == IntegrationType.AX)
                        eftResponse = HandleVanGuardResponse(request, eftResponse, VanguardMsg);
                    else
                        eftResponse = HandleResponse(request, eftResponse, VanguardMsg);
                }
            }
            catch (Exception ex)
            {
                eftResponse.Errors.Add(EftErrorSeverity.Critical, ex.Message);
            }

            // Status is recomputed here from TransStatus, which overwrites any Status the handlers
            // set. For example, a referral that HandleResponse marked NA ends as Declined, and an
            // unknown AX result ends as Error.
            eftResponse.Status = EftOperationStatus.Error;
            switch (eftResponse.TransStatus)
            { 
                // Success only becomes Approved when Errors.Any(true) is false, so a success that
                // also logged an error, such as one from a failed step, stays Error.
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
        /// Builds, packs, sends and unpacks one request. It returns the unpacked reply, or null
        /// after adding an error to eftResponse, and it never throws.
        /// </summary>
        private EftMessage SendRequest(EftRequest request, EftResponce eftResponse)
        {
            try
            {
                
                string strResponse = string.Empty, strRequest = string.Empty;
                // Generate Request to Send
                EftMessage VanguardReq = GererateRequest(request);
                // GererateRequest has already set a modifier; for EnterprisePos with token
                // security this replaces it with account on file, so a tokenised sale is sent as
                // card-not-present.
                if (_service.IntegrationType == IntegrationType.EnterprisePos)
                {
                    if (request.SecurityMode == EftSecurityMode.Token)
                        VanguardReq.StandardTransaction.Modifier = Modifier.CNP_Account_On_File;
                }
                // Only these combinations are packed; any other integration type leaves strRequest
                // empty and falls into the not-valid-request branch below. Service with GetToken
                // needs no packed text because the dialog does the registration itself.
                if (_service.IntegrationType == IntegrationType.EnterprisePos || _service.IntegrationType == IntegrationType.AX || (_service.IntegrationType == IntegrationType.Service && request.Operation != EftOperationType.GetToken))
                {
                    //Pack the request message.
                    strRequest = VanguardReq.Pack(_service.IntegrationType, false);
                }
                //Send and Recieve the request.
                if (_service.IntegrationType == IntegrationType.Service && request.Operation == EftOperationType.GetToken)                
                    strResponse = ProcessRequest();                
                else
                {
                    // An empty packed string is never sent; the NA status set here is later
                    // overwritten by Process to Error.
                    if (!string.IsNullOrEmpty(strRequest))
                       strResponse = ProcessRequest(strRequest, _service.IntegrationType, request.Operation);
                    else
                    {
                        eftResponse.Status = EftOperationStatus.NA;
                        eftResponse.Errors.Add(new EftError(EftErrorSeverity.Critical, ResEftText.Text("NOTVLDREQ")));
                    }
                 }
                //Validate the response and unpack it.
                if (!string.IsNullOrEmpty(strResponse))
                {                    
                    // UnPack is given the operation and integration type so it can choose the
                    // message shape to read; a null result means the text could not be turned into
                    // a message.
                    EftMessage response = EftMessage.UnPack(strResponse,request.Operation, _service.IntegrationType);
                    if (response == null)
                        eftResponse.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("NORESREC"));
                    else
                        return response;
                }
                else
                    eftResponse.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("NORESREC"));
                
            }
            catch (Exception ex)
            {
                eftResponse.Errors.Add(EftErrorSeverity.Critical, ex.Message);
            }
            return null;
        }

        /// <summary>
        /// Chooses the message part and modifier for each operation. Operations with no case here,
        /// and GetToken outside EnterprisePos, return the bare message created on the first line.
        /// </summary>
        private EftMessage GererateRequest(EftRequest request)
        {
            EftMessage VanguardMsg = new EftMessage();
            switch (request.Operation)
            {
                case EftOperationType.MailOrder:
                case EftOperationType.TelePhoneOrder:
                case EftOperationType.AccOnFile:
                    {
                        // Mail order, telephone order and account on file always use the standard
                        // message, even under AX, and differ only in the card-not-present modifier
                        // picked by the nested conditional.
                        SetInitialValues(request, out VanguardMsg);
                        VanguardMsg.StandardTransaction.Modifier = (request.Operation == EftOperationType.MailOrder)
                                                                    ? Modifier.CNPMailOrder : (request.Operation == EftOperationType.TelePhoneOrder)
                                                                    ? Modifier.CNP_Telephone_Order : Modifier.CNP_Account_On_File;
                        break;
                    }
                case EftOperationType.Sale:
                case EftOperationType.Refund:
                    {
                        // Under AX a sale or refund gets no modifier; its type comes from the sign
                        // of the amount in SetInitialValuesVanTran.
                        if (_service.IntegrationType == IntegrationType.AX)
                            SetInitialValuesVanTran(request, out VanguardMsg);
                        else
                        {
                            SetInitialValues(request, out VanguardMsg);
                            VanguardMsg.StandardTransaction.Modifier = Modifier.CardHolderPresent;
                        }
                        break;
                    }
                case EftOperationType.Authorize:
                    {
                        if (_service.IntegrationType == IntegrationType.AX)
                        {
                            SetInitialValuesVanTran(request, out VanguardMsg);
                            // Marks the AX message as authorise-only through the
                            // ProcessingIdentifier enum below, which it stores as an int.
                            VanguardMsg.VanguardTransaction.ProcessingIdentifier = Convert.ToInt32(ProcessingIdentifier.AuthOnly);

                        }
                        else
                        {
                            SetInitialValues(request, out VanguardMsg);
                            VanguardMsg.StandardTransaction.Modifier = Modifier.AuthorizationOnly;
                        }
                        break;
                    }
                case EftOperationType.Void:
                    {
                        if (_service.IntegrationType == IntegrationType.AX)
                            SetInitialValuesVanTran(request, out VanguardMsg);
                        else
                        {
                            SetInitialValues(request, out VanguardMsg);
                            // A standard void is sent as a refund with the card present. This
                            // replaces the type that SetInitialValues derived from the amount's
                            // sign, so a positive amount is still reversed.
                            VanguardMsg.StandardTransaction.TransactionType = TransactionType.Refund;
                            VanguardMsg.StandardTransaction.Modifier = Modifier.CardHolderPresent;
                        }
                        break;
                    }
                case EftOperationType.GetToken:
                    {
                        if (_service.IntegrationType == IntegrationType.EnterprisePos)
                        {
                            SetInitialValues(request, out VanguardMsg);
                            // Marks the standard message as a token registration, so the host
                            // returns a token in TokenID, which HandleResponse copies back as
                            // SecureCardData.
                            VanguardMsg.StandardTransaction.RegisterForToken();
                        }
                        break;
                    }
            }
            return VanguardMsg;
        }

        /// <summary>
        /// Fills the standard message part. The amount is always sent as a positive value, and its
        /// sign picks the type: an Amount of -25.00 gives TxnValue 25.00 with type Refund, and
        /// 25.00 gives 25.00 with type Sales.
        /// </summary>
        private void SetInitialValues(EftRequest request, out EftMessage eftMessage)
        {
            eftMessage = new EftMessage(request.Operation, _service.IntegrationType, false);
            eftMessage.StandardTransaction.TxnValue = request.Amount < 0 ? request.Amount * -1 : request.Amount;
            // The merchant reference is a fixed text prefix followed by the caller's
            // TransactionId; ValidateRequest makes sure that id is not empty for every operation
            // but GetToken.
            eftMessage.StandardTransaction.Reference = "CYVANO" + request.TransactionId;
            eftMessage.StandardTransaction.TransactionType = request.Amount < 0 ? TransactionType.Refund : TransactionType.Sales;
            eftMessage.StandardTransaction.AccountID = _service.MerchantId;
            // Every standard request asks the host to register the card for account on file,
            // whatever the operation.
            eftMessage.StandardTransaction.RegForAccountOnFile = RegForAccountOnFile.Register;
            // A stored token is only passed on when the request carries non-empty secure card
            // data; otherwise the card is expected at the terminal.
            if (request.SecureCardData != null && request.SecureCardData.Length > 0)
                eftMessage.StandardTransaction.TokenID = request.SecureCardData;
        }

        /// <summary>
        /// Fills the AX message part with the same sign-to-type rule as SetInitialValues, except
        /// that the type is sent as the enum's name. It uses the service's per-account serial
        /// number and password instead of the merchant id.
        /// </summary>
        private void SetInitialValuesVanTran(EftRequest request, out EftMessage eftMessage)
        {
            eftMessage = new EftMessage(request.Operation, _service.IntegrationType, false);
            eftMessage.VanguardTransaction.TxnValue = request.Amount < 0 ? request.Amount * -1 : request.Amount;
            eftMessage.VanguardTransaction.MerchantReference = "CYVANO" + request.TransactionId;
            eftMessage.VanguardTransaction.TxnType = request.Amount < 0 ? TransactionType.Refund.ToString() : TransactionType.Sales.ToString();
            eftMessage.VanguardTransaction.AccountID = _service.APISerialNumber;
            eftMessage.VanguardTransaction.AccountPasscode = _service.APISerialPassword;
            eftMessage.VanguardTransaction.TransactionCurrencyCode = _service.CurrencyCode;
            // The currency code is also used as the terminal country code.
            eftMessage.VanguardTransaction.TerminalCountryCode = _service.CurrencyCode;
            eftMessage.VanguardTransaction.ApacsTerminalCapabilities = "4290"; //VanGuard Suggested values
            eftMessage.VanguardTransaction.CaptureMethod = 11; //VanGuard Suggested values
            if (request.SecureCardData != null && request.SecureCardData.Length > 0)
                eftMessage.VanguardTransaction.TokenId = request.SecureCardData;
        }

        /// <summary>
        /// Token registration for the Service integration is done by a modal form; Cancel returns
        /// null, which SendRequest reports as no response received. Otherwise the form's
        /// EftResponse text is unpacked like any host reply.
        /// </summary>
        private string ProcessRequest()
        {
            frmTokenRegistration frmObj = new frmTokenRegistration(_service);
            if (frmObj.ShowDialog() == DialogResult.Cancel)
                return null;
            return frmObj.EftResponse;
        }

        /// <summary>
        /// Carries packed request text to the host and returns the raw reply text, or null on
        /// failure. AX goes over SOAP and every other type over a TCP socket to the service's host
        /// address and port.
        /// </summary>
        private string ProcessRequest(string requestToProcess, IntegrationType integrationType, EftOperationType operationType)
        {
            if (integrationType == IntegrationType.AX)
            {
                string strResXml = string.Empty;
                BasicHttpBinding binding = new BasicHttpBinding();
                binding.Name = "CommideaGatewaySoap";
                // The gateway address comes from EFT settings, with a built-in default when that
                // key is not set.
                string url = EftSettings.Address("Eft.Commidea.Url", "https://txn-test.cxmlpg.com/XML4/commideagateway.asmx");
                // Transport security is only switched on when the address begins with lowercase
                // "https"; any other address is called over plain HTTP.
                binding.Security.Mode = url.StartsWith("https") ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None;

                CYVANO.Eft.VeriFone.CommideaService.Message msg = new CYVANO.Eft.VeriFone.CommideaService.Message();
                CommideaGatewaySoapClient commidea = new CommideaGatewaySoapClient(binding, new EndpointAddress(url));
                ClientHeader clientHeader = new ClientHeader();
                ProcessMsgResponse processMsgResponse = new ProcessMsgResponse();

                // The header carries the global credentials, unlike the per-account ones inside
                // the message body. The global merchant id must convert to a decimal here, or the
                // exception goes to Process.
                clientHeader.SystemID = Convert.ToDecimal(_service.GlobalMerchantId);
                clientHeader.SystemGUID = _service.GlobalAPISerialNumber;
                clientHeader.Passcode = _service.GlobalAPISerialPassword;
                clientHeader.SendAttempt = 0;
                msg.ClientHeader = clientHeader;
                msg.MsgType = "TXN";
                // Every occurrence of the opening tag gets the namespace attributes from
                // tranRequestXmlns.
                requestToProcess = requestToProcess.Replace("<transactionrequest", "<transactionrequest " + tranRequestXmlns);
                msg.MsgData = requestToProcess;

                try
                {
                    msg = commidea.ProcessMsg(msg);
                    // An authorise-only request returns the gateway reply as is, with no
                    // confirmation step.
                    if (operationType == EftOperationType.Authorize)
                    {
                        strResXml=msg.MsgData;
                    }
                    else
                    {
                        // An ERROR reply is neither unpacked nor confirmed; its MsgData is
                        // returned as the result and unpacked later by SendRequest.
                        if (msg.MsgType != "ERROR")
                        {
                            strResXml=msg.MsgData;
                            EftMessage res = EftMessage.UnPack(strResXml, operationType, integrationType);
                            // Only an exact uppercase APPROVED triggers a confirmation. The
                            // reply's transaction id and processing database are sent back so the
                            // gateway can match the CNF message to the transaction it approved.
                            if (res.VanguardTransaction.TxnResult == "APPROVED")
                            {
                                //Confirmation
                                EftMessage confirmMessage = new EftMessage(operationType, integrationType, true);
                                confirmMessage.VanguardConfTransaction.TransactionId = Convert.ToDecimal(res.VanguardTransaction.TransactionId);
                                string requestMsg = confirmMessage.Pack(integrationType, true);
                                // The confirmation root element gets the same namespace attributes
                                // as the transaction request, written out inline.
                                requestMsg = requestMsg.Replace("<confirmationrequest", "<confirmationrequest xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns=\"TXN\"");

                                msg = new CYVANO.Eft.VeriFone.CommideaService.Message();
                                // The header object from the first call is reused, so the global
                                // credentials are sent again with the processing database added.
                                clientHeader.ProcessingDB = res.VanguardTransaction.ProcessingDB;
                                msg.ClientHeader = clientHeader;
                                msg.MsgType = "CNF";
                                msg.MsgData = requestMsg;
                                msg = commidea.ProcessMsg(msg);
                            }
                        }
                        // After an approval this is the confirmation reply, not the transaction
                        // reply, so the text handed back to SendRequest is what the CNF call
                        // returned.
                        strResXml=msg.MsgData;
                    }
                }
                catch (Exception ex)
                {
                    // Gateway failures are shown to the user here and turned into a null result,
                    // so Process sees them only as a no-response error.
                    MessageBox.Show(ex.Message, Application.ProductName,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    return null;
                }


                return strResXml;
            }
            else
            {
                // The socket and stream are disposed when the reply is returned or the read loop
                // ends.
                using (TcpClient client = new TcpClient())
                {
                    client.Connect(_service.HostIpAddress, _service.HostPort);

                    // Translate the passed message into ASCII and store it as a Byte array.
                    Byte[] data = System.Text.Encoding.ASCII.GetBytes(requestToProcess);

                    // String to store the response ASCII representation.
                    String responseData = String.Empty;
                    // At most one read's worth, 4000 bytes, is returned; the reply is taken to be
                    // the first read that brings more than one byte.
                    Byte[] buffer = new Byte[4000];
                    Int32 bytes = 0;
                    using (NetworkStream stream = client.GetStream())
                    {
                        // Send the message to the connected TcpServer. 
                        stream.Write(data, 0, data.Length);
                        bool exit = false;
                        while (!exit)
                        {
                            // Read the  response from the stream.
                            bytes = stream.Read(buffer, 0, buffer.Length);
                            // A zero-byte read means the host closed the connection, so the loop
                            // ends and the method returns null.
                            if (bytes == 0)
                                break;
                            // A read of exactly one byte is dropped and the loop reads again.
                            if (bytes > 1)
                            {
                                exit = true;
                                responseData = System.Text.Encoding.ASCII.GetString(buffer, 0, bytes);
                                return responseData;
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Maps an AX reply onto the EFT response: a token reply for GetToken, and a transaction
        /// reply for every other operation. An error on either path adds an Error entry and sets
        /// UnProcessed.
        /// </summary>
        private EftResponce HandleVanGuardResponse(EftRequest request, EftResponce eftResponse, EftMessage response)
        {
            if (request.Operation == EftOperationType.GetToken)
            {
                // An ErrorCode of 0 means the token was issued; any other value returns at once
                // with the host's error description.
                if (response.VanguardToken.ErrorCode == 0)
                {
                    eftResponse.TransStatus = EftTransactionStatus.Success;
                    // Keeps the last four characters of the masked card number, so
                    // "************1234" gives "1234".
                    if (response.VanguardToken.PanStar.Length > 0)
                        eftResponse.CardReference = response.VanguardToken.PanStar.Substring(response.VanguardToken.PanStar.Length - 4, 4);
                    if (response.VanguardToken.SchemeName.Length > 0)
                        eftResponse.CardType = response.VanguardToken.SchemeName.Substring(0, response.VanguardToken.SchemeName.Length > 10 ? 10 : response.VanguardToken.SchemeName.Length);
                    eftResponse.SecureCardData = response.VanguardToken.TokenID;
                    eftResponse.TransactionId = request.TransactionId;
                    // The expiry text is turned into a date by EftCommon and stored as dd/MM/yyyy;
                    // an empty expiry leaves an empty string.
                    eftResponse.SecureDataExpiry = response.VanguardToken.ExpiryDate != "" ? EftCommon.GetSecureCardExpiry(response.VanguardToken.ExpiryDate).ToString("dd/MM/yyyy") : "";
                }
                else
                {
                    eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
                    eftResponse.Errors.Add(EftErrorSeverity.Error, response.VanguardToken.ErrorDescription);                    
                    return eftResponse;
                }
            }
            else
            {
                // Any non-empty error message skips all mapping and reports the ErrorOccured
                // result name, not the host's text.
                if (response.VanguardTransaction.ErrorMsg == "")
                {
                    int cardType = 0;
                    // The result is compared in upper case. Any text not listed, including
                    // "APPROVED", counts as success.
                    switch (response.VanguardTransaction.TxnResult.ToUpper())
                    {
                        case "REFERRAL":
                            eftResponse.TransStatus = EftTransactionStatus.Referral;
                            break;
                        case "DECLINED":
                            eftResponse.TransStatus = EftTransactionStatus.Declined;
                            break;
                        case "ERROR":
                            eftResponse.TransStatus = EftTransactionStatus.Failure;
                            break;
                        case "REJECTED":
                        case "": // an empty result approves nothing
                            eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
                            break;
                        default:
                            eftResponse.TransStatus = EftTransactionStatus.Success;
                            break;
                    }
                    // This Status is overwritten in Process, which only keeps Approved when
                    // TransStatus is Success.
                    eftResponse.Status = EftOperationStatus.Approved;
                    // The approved amount is the requested amount, sign included, not a value
                    // echoed by the host.
                    eftResponse.ApprovedAmount = request.Amount;
                    eftResponse.SecureCardData = request.SecureCardData;

                    // A numeric scheme code is turned into its SchemeName enum name: "2" becomes
                    // "Visa". A number with no entry, such as "0", stays as its digits, and
                    // non-numeric text is kept unchanged.
                    if (int.TryParse(response.VanguardTransaction.SchemeName, out cardType))
                    {
                        response.VanguardTransaction.SchemeName = ((SchemeName)(Convert.ToInt32(response.VanguardTransaction.SchemeName))).ToString();
                    }
                    else
                        response.VanguardTransaction.SchemeName = response.VanguardTransaction.SchemeName;

                    // Card type is cut to at most ten characters, so "BurtonMenswear" becomes
                    // "BurtonMens" while "MasterCard" fits exactly.
                    eftResponse.CardType = response.VanguardTransaction.SchemeName.Substring(0, response.VanguardTransaction.SchemeName.Length > 10 ? 10 : response.VanguardTransaction.SchemeName.Length);
                    eftResponse.TransactionId = request.TransactionId;
                    eftResponse.ApprovalCode = response.VanguardTransaction.AuthCode;
                    // Codes 0 and any unlisted value give Unknown, 1 and 8 give NotProcessed, 2
                    // gives Success and 4 gives Failure.
                    switch (response.VanguardTransaction.CVCResult)
                    {
                        case 0:
                            eftResponse.CvvResult = EftCvvResultCode.Unknown;
                            break;
                        case 1:
                        case 8:
                            eftResponse.CvvResult = EftCvvResultCode.NotProcessed;
                            break;
                        case 2:
                            eftResponse.CvvResult = EftCvvResultCode.Success;
                            break;
                        case 4:
                            eftResponse.CvvResult = EftCvvResultCode.Failure;
                            break;
                        default:
                            eftResponse.CvvResult = EftCvvResultCode.Unknown;
                            break;
                    }
                    // Codes not listed leave the AVS fields as they were; 0 and 1 only set the
                    // detail, and 8 only sets the result.
                    switch (response.VanguardTransaction.Ad1AVSResult)
                    {
                        case 0:
                        case 1:
                            eftResponse.AvsDetail = EftAvsDetailCode.None;
                            break;
                        case 2:
                            eftResponse.AvsResult = EftAvsResultCode.Returned;
                            eftResponse.AvsDetail = EftAvsDetailCode.BillingAndPostalCode;
                            break;
                        case 4:
                            eftResponse.AvsResult = EftAvsResultCode.Returned;
                            eftResponse.AvsDetail = EftAvsDetailCode.AccountHolderName;
                            break;
                        case 8:
                            eftResponse.AvsResult = EftAvsResultCode.VerificationNotSupported;
                            break;
                    }
                }
                else
                {
                    eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
                    eftResponse.Errors.Add(EftErrorSeverity.Error, TransactionResult.ErrorOccured.ToString());
                    return eftResponse;
                }
            }
            if (response == null)
            {
                eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
                eftResponse.Errors.Add(new EftError(EftErrorSeverity.Critical, ResEftText.Text("NORESREC")));
            }
            return eftResponse;
        }

        /// <summary>
        /// Maps a standard reply for every supported operation except None, which falls through
        /// this switch unmapped. A null Result returns early with an error and leaves TransStatus
        /// as it was.
        /// </summary>
        private EftResponce HandleResponse(EftRequest request, EftResponce eftResponse, EftMessage response)
        {
            string Status = string.Empty;
            switch (request.Operation)
            {
                case EftOperationType.Authorize:
                case EftOperationType.Sale:
                case EftOperationType.Refund:
                case EftOperationType.Void:
                case EftOperationType.GetToken:
                case EftOperationType.MailOrder:
                case EftOperationType.TelePhoneOrder:
                case EftOperationType.AccOnFile:
                    if (response.StandardTransaction.Result == null)
                    {
                        eftResponse.Errors.Add(EftErrorSeverity.Error, TransactionResult.ErrorOccured.ToString());
                        return eftResponse;
                    }
                    Status = response.StandardTransaction.TransactionType.ToString();
                    // Completed and Authorised both count as success. The Status values set in
                    // this switch are replaced later by Process, which decides from TransStatus
                    // alone.
                    switch ((TransactionResult)response.StandardTransaction.Result)
                    {
                        case TransactionResult.Completed:
                            eftResponse.TransStatus = EftTransactionStatus.Success;
                            break;
                        case TransactionResult.Authorised:
                            eftResponse.TransStatus = EftTransactionStatus.Success;
                            eftResponse.Status = EftOperationStatus.Approved;
                            break;
                        case TransactionResult.Declined:
                            eftResponse.TransStatus = EftTransactionStatus.Declined;
                            eftResponse.Status = EftOperationStatus.Declined;
                            break;
                        case TransactionResult.Referred:
                            eftResponse.TransStatus = EftTransactionStatus.Referral;
                            eftResponse.Status = EftOperationStatus.NA;
                            break;
                        default:
                            // Negative result codes are failures, and only the six listed ones add
                            // a named error; any other negative code gives Failure with no
                            // message. Positive unknown codes count as not processed.
                            if (response.StandardTransaction.Result < 0)
                            {
                                eftResponse.TransStatus = EftTransactionStatus.Failure;
                                switch ((TransactionResult)response.StandardTransaction.Result)
                                {
                                    case TransactionResult.ServiceNotAllowed:
                                    case TransactionResult.UserNotLoggedIn:
                                    case TransactionResult.DecryptionFailed:
                                    case TransactionResult.EFTNotAllowed:
                                    case TransactionResult.TimeOutWaitingCard:
                                    case TransactionResult.TransactionCancelled:
                                        eftResponse.Status = EftOperationStatus.Declined;
                                        eftResponse.Errors.Add(EftErrorSeverity.Error, ((TransactionResult)response.StandardTransaction.Result).ToString());
                                        break;
                                }
                            }
                            else
                                eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
                            break;
                    }
                    // Any exception while copying these fields is swallowed, so fields already set
                    // are kept and the rest stay at their defaults.
                    try
                    {
                        // Keeps the last four characters of the card number text, as in the AX
                        // token path.
                        if (response.StandardTransaction.PanTrack2.Length > 0)
                            eftResponse.CardReference = response.StandardTransaction.PanTrack2.Substring(response.StandardTransaction.PanTrack2.Length - 4, 4);
                        eftResponse.ApprovalCode = response.StandardTransaction.AuthCode;
                        // Refunds are reported with a negative amount, so a refunded TxnValue of
                        // 25.00 becomes an ApprovedAmount of -25.00, the same sign the caller used
                        // on the request.
                        if (response.StandardTransaction.TransactionType == TransactionType.Refund)
                            eftResponse.ApprovedAmount = response.StandardTransaction.TxnValue * -1;
                        else
                            eftResponse.ApprovedAmount = response.StandardTransaction.TxnValue;
                        if (response.StandardTransaction.SchemeName.Length > 0)
                            eftResponse.CardType = response.StandardTransaction.SchemeName.Substring(0, response.StandardTransaction.SchemeName.Length > 10 ? 10 : response.StandardTransaction.SchemeName.Length);
                        eftResponse.CashBackAmount = Convert.ToDecimal(response.StandardTransaction.CashBackValue);
                        eftResponse.GratuityAmount = Convert.ToDecimal(response.StandardTransaction.Gratuity);
                        eftResponse.SecureCardData = response.StandardTransaction.TokenID;
                        eftResponse.TransactionId = request.TransactionId;
                        // The expiry is stored as dd/MM/yyyy by the same rule as the AX token
                        // path.
                        eftResponse.SecureDataExpiry = response.StandardTransaction.ExpiryDate != "" ? EftCommon.GetSecureCardExpiry(response.StandardTransaction.ExpiryDate).ToString("dd/MM/yyyy") : "";
                        // Same mapping as the AX CVC codes: 2 is success, 4 is failure, 1 and 8
                        // are not processed, and anything else is unknown.
                        switch (response.StandardTransaction.CSCResult)
                        {
                            case 0:
                                eftResponse.CvvResult = EftCvvResultCode.Unknown;
                                break;
                            case 1:
                            case 8:
                                eftResponse.CvvResult = EftCvvResultCode.NotProcessed;
                                break;
                            case 2:
                                eftResponse.CvvResult = EftCvvResultCode.Success;
                                break;
                            case 4:
                                eftResponse.CvvResult = EftCvvResultCode.Failure;
                                break;
                            default:
                                eftResponse.CvvResult = EftCvvResultCode.Unknown;
                                break;
                        }
                        // Same mapping as the AX AVS codes, applied to the postcode result;
                        // unlisted codes leave the AVS fields as they were.
                        switch (response.StandardTransaction.AVSPostCodeResult)
                        {
                            case 0:
                            case 1:
                                eftResponse.AvsDetail = EftAvsDetailCode.None;
                                break;
                            case 2:
                                eftResponse.AvsResult = EftAvsResultCode.Returned;
                                eftResponse.AvsDetail = EftAvsDetailCode.BillingAndPostalCode;
                                break;
                            case 4:
                                eftResponse.AvsResult = EftAvsResultCode.Returned;
                                eftResponse.AvsDetail = EftAvsDetailCode.AccountHolderName;
                                break;
                            case 8:
                                eftResponse.AvsResult = EftAvsResultCode.VerificationNotSupported;
                                break;
                        }
                    }
                    catch
                    {
                    }
                    break;
            }
            if (response == null)
            {
                eftResponse.TransStatus = EftTransactionStatus.UnProcessed;
                eftResponse.Errors.Add(new EftError(EftErrorSeverity.Critical, ResEftText.Text("NORESREC")));
            }
            return eftResponse;
        }

        /// <summary>
        /// Returns false on the first failed check and adds one Critical error naming it; GetToken
        /// only has to pass the supported-operation check.
        /// </summary>
        private bool ValidateRequest(EftRequest request, EftResponce response)
        {
            if (!IsOperationSupported(request.Operation))
            {
                response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("OPRNOTSUPPT"));
                return false;
            }
            if (request.Operation != EftOperationType.GetToken)
            {
                if (string.IsNullOrEmpty(request.TransactionId))
                {
                    response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("REQINVNUM"));
                    return false;
                }
                // A zero amount is refused; a negative amount is allowed, because the message
                // builders read its sign as a refund.
                if (request.Amount == 0 && request.Operation != EftOperationType.GetToken)
                {
                    response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("VLDAMTREQ"));
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Lists the operations this processor accepts. None is included, but GererateRequest has
        /// no case for it, so it gets the bare message.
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
                case EftOperationType.GetToken:
                case EftOperationType.MailOrder:
                case EftOperationType.TelePhoneOrder:
                case EftOperationType.AccOnFile:
                    return true;
                default:
                    return false;
            }
        }

        public EftProcessorDescriptor GetDescriptor()
        {
            return new VerifoneDescriptor();
        }

        public EftRequest CreateRequest()
        {
            return null;
        }

        #endregion
        
        /// <summary>
        /// Only AuthOnly is used, to set the processing identifier on AX authorisations.
        /// </summary>
        internal enum ProcessingIdentifier { AuthandCharge = 1, AuthOnly = 2, ChargeOnly = 3 };
        /// <summary>
        /// Turns numeric scheme codes from AX transaction replies into names;
        /// HandleVanGuardResponse uses the enum name as the card type.
        /// </summary>
        internal enum SchemeName { Amex = 1, Visa = 2, MasterCard = 3, Maestro = 4, Diners = 5, VisaDebit = 6, JCB = 7, BTTestHost = 8, Time = 9, Solo = 10, Electron = 11, VisaCPC = 21, AllStarCPC = 23, EDCMaestro = 24, Laser = 25, LTF = 26, CAF = 27, Creation = 28, Clydesdale = 29, BHSGold = 31, MothercareCard = 32, BurtonMenswear = 33, BAAirPlus = 35, AmexCPC = 36, InvalidCardRange=999}
    }
}
