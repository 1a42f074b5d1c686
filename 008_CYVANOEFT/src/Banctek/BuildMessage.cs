/*
 * Turns one EftRequest plus the EftService settings into the separate message blocks of a host
 * request. Each method creates a new block object, fills it from the request and service, and sets
 * IsPack to true; the block's Pack method then writes those properties out as XML element text.
 * Most request-driven methods also copy service.NETePayEnabled into IsNetePay, and each block's
 * Pack uses that flag to choose which elements to write. DeviceHeader and TranInfo may also
 * receive an XmlDocument holding a prior response; when it is null, its RefData and ProcessData
 * lookups are skipped. The methods keep no shared state, so each call stands alone.
 */
namespace CYVANO.Eft.Banctek
{
    using System;
    using System.Xml;
    using CYVANO.Eft.Contracts;

    /// <summary>
    /// This class used for building entire host messages from the different message blocks.
    /// </summary>
    internal static class BuildMessage
    {
        #region Public Methods

        /// <summary>
        /// Builds the device header.
        /// </summary>
        /// <param name="request">
        /// The generic EFT REQUEST.
        /// </param>
        /// <param name="service">
        /// The eft service.
        /// </param>
        /// <param name="doc">
        /// The document.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbDeviceHeader DeviceHeader(EftRequest request, EftService service, XmlDocument doc)
        {
            // Populate message object with defaults
            var device = new mdbDeviceHeader { ComPort = Convert.ToString(service.HostPort), SecureDevice = service.GlobalMerchantId };

            // Requests other than gift cards that need no secure device use port 0.
            if (request.Source != EftRequestSource.GiftCard
                && (request.Operation == EftOperationType.BatchClear || request.Operation == EftOperationType.BatchSummary
                    || request.Operation == EftOperationType.BatchClose || request.DeviceMode == EftGatewayControl.Network
                    || request.Source == EftRequestSource.Check))
            {
                // For example, a BatchClose or a Check request gets port "0" and device "NONE"
                // here, although the NETePay step below may replace both.
                device.ComPort = "0";
                device.SecureDevice = "NONE";
            }

            // This must run after the port-0 step: for EFT requests under NETePay it restores the
            // host port and puts service.Password in SecureDevice, even for batch operations or
            // network mode.
            if (request.Source == EftRequestSource.Eft && service.NETePayEnabled)
            {
                device.ComPort = Convert.ToString(service.HostPort);
                device.SecureDevice = service.Password;
            }

            // TranCode is chosen by operation. An operation with no case below leaves TranCode
            // null, and Pack then writes an empty TranCode element.
            switch (request.Operation)
            {
                case EftOperationType.Activate:
                    // For EFT, Activate initializes the secure device, or resets the EMV pad under
                    // NETePay. For other sources it issues a card, and a negative amount reverses
                    // the issue instead.
                    if (request.Source == EftRequestSource.Eft)
                    {
                        device.TranCode = "SecureDeviceInit";
                        if (service.NETePayEnabled)
                            device.TranCode = "EMVPadReset";
                    }
                    else
                    {
                        device.TranCode = "Issue";
                        if (request.Amount < 0)
                        {
                            device.TranCode = "VoidIssue";
                        }
                    }

                    break;
                case EftOperationType.ReActivate:

                    // Only EFT requests get a code here; a ReActivate from any other source keeps
                    // a null TranCode.
                    if (request.Source == EftRequestSource.Eft)
                    {
                        device.TranCode = "EMVPadReset";
                    }

                    break;
                case EftOperationType.GetToken:
                    // The plain zero-amount code is set first and replaced when NETePay is
                    // enabled.
                    device.TranCode = "ZeroAuth";
                    if (service.NETePayEnabled)
                    {
                        device.TranCode = "EMVZeroAuth";

                    }
                    break;
                case EftOperationType.Sale:
                    // A token sale is one where SecureCardData holds a stored record number and
                    // SecurityMode is Token.
                    if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                    {
                        device.TranCode = "SaleByRecordNo";
                        if (service.NETePayEnabled)
                        {
                            // TranType only reaches the output under NETePay, because
                            // mdbDeviceHeader.Pack writes it only when IsNetePay is set and
                            // TranType is not empty.
                            if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                                device.TranType = "Credit";
                        }
                        if (doc != null)
                        {
                            // A non-empty RefData in the prior response turns the token sale into
                            // a capture of an earlier pre-authorization.
                            if (!string.IsNullOrEmpty(EftCommon.GetSingleNodeValue(doc, "RefData")))
                                device.TranCode = "PreAuthCaptureByRecordNo";
                            if ((service.IntegrationType == IntegrationType.None || service.IntegrationType == IntegrationType.RMS) 
                                && !string.IsNullOrEmpty(EftCommon.GetSingleNodeValue(doc, "RefData")))
                                device.TranCode = "PreAuthCaptureByRecordNo";
                        }
                    }
                    else
                    {
                        // Sales without a token use the card read by the device; NETePay switches
                        // them to the EMV code.
                        device.TranCode = "Sale";
                        if (service.NETePayEnabled)
                            device.TranCode = "EMVSale";
                    }

                    break;
                case EftOperationType.Authorize:
                    // Authorize follows the same token test as Sale; its amount also goes into the
                    // Authorize element through TranAmount.
                    if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                        device.TranCode = "PreAuthByRecordNo";
                    else
                        device.TranCode = "PreAuth";
                    break;
                case EftOperationType.Refund:
                    // Under NETePay the step below replaces both results, so token refunds are
                    // sent as EMVReturn too.
                    if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                        device.TranCode = "ReturnByRecordNo";
                    else
                        device.TranCode = "Return";

                    if (service.NETePayEnabled)
                    {
                        device.TranCode = "EMVReturn";
                    }
                    break;
                case EftOperationType.Void:
                    // The sign of Amount picks what is being voided. For example, 25.00 takes the
                    // void-sale path, while -25.00 or 0 takes the void-return path.
                    if (request.Amount > 0)
                    {
                        if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                        {
                            device.TranCode = "VoidSaleByRecordNo";
                            if (service.NETePayEnabled)
                            {
                                device.TranType = "Credit";
                            }
                        }
                        else
                        {
                            device.TranCode = "VoidSale";
                            if (service.NETePayEnabled)
                            {
                                device.TranCode = "EMVVoidSale";
                                // This check sits in the non-token branch, so it matches only when
                                // SecureCardData is empty while SecurityMode is Token; that case
                                // is sent as EMVReturn.
                                if (string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                                {
                                    device.TranCode = "EMVReturn";
                                }
                            }
                        }

                        // For debit cards this replaces every code chosen above: voiding a sale is
                        // sent as a Return.
                        if (request.CardType == EftCardType.DebitCard)
                            device.TranCode = "Return";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                        {
                            device.TranCode = "VoidReturnByRecordNo";
                            if (service.NETePayEnabled)
                            {
                                device.TranType = "Credit";
                            }
                        }
                        else
                        {
                            device.TranCode = "VoidReturn";
                            if (service.NETePayEnabled)
                                device.TranCode = "EMVVoidReturn";
                        }

                        // In the same way, voiding a debit return is sent as a Sale.
                        if (request.CardType == EftCardType.DebitCard)
                            device.TranCode = "Sale";
                    }
                    break;
                case EftOperationType.Recharge:
                    // Reload adds value, and a negative amount reverses the reload.
                    device.TranCode = "Reload";
                    if (request.Amount < 0)
                        device.TranCode = "VoidReload";

                    // For EFT under NETePay this replaces the reload code whatever the amount's
                    // sign.
                    if (request.Source == EftRequestSource.Eft && service.NETePayEnabled)
                    {
                        device.TranCode = "EMVParamDownload";
                    }

                    break;
                case EftOperationType.BalanceEnquiry:
                    device.TranCode = "Balance";
                    break;
                case EftOperationType.OfflineAuth:
                case EftOperationType.OfflineSale:
                    // Offline auth and offline sale share one code. The authorization code goes in
                    // TranInfo.AuthCode, which is taken from request.VoiceAuthCode.
                    device.TranCode = "VoiceAuth";
                    if (request.Source == EftRequestSource.Eft && service.NETePayEnabled)
                    {
                        device.TranCode = "EMVVoiceAuth";
                    }
                    break;
                case EftOperationType.BatchClear:
                    device.TranCode = "BatchClear";
                    break;
                case EftOperationType.BatchSummary:
                    device.TranCode = "BatchSummary";
                    // Under NETePay the batch operations carry an Administrative TranType. Without
                    // NETePay, Pack leaves it out.
                    if (service.NETePayEnabled)
                    {
                        device.TranType = "Administrative";
                    }
                    break;
                case EftOperationType.BatchClose:
                    device.TranCode = "BatchClose";
                    if (service.NETePayEnabled)
                    {
                        device.TranType = "Administrative";
                    }
                    break;
                case EftOperationType.GetSignature:
                    device.TranCode = "GetSignature";
                    break;
            }

            // Pack reads IsNetePay to decide whether to write TranType.
            device.IsPack = true;
            device.IsNetePay = service.NETePayEnabled;
            return device;
        }

        /// <summary>
        /// Builds the device setup.
        /// </summary>
        /// <param name="service">
        /// The eft service.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbSetup DeviceSetup(EftService service)
        {
            var setup = new mdbSetup();
            // PadType is taken from service.APISerialNumber. mdbSetup.Pack returns an empty string
            // when IsNetePay is set, so under NETePay this block adds nothing.
            setup.PadType = ((service.APISerialNumber));
            setup.TranType = ("Setup");
            setup.IsNetePay = (service.NETePayEnabled);
            setup.IsPack = (true);

            return setup;
        }

        /// <summary>
        /// Builds the MAIN header.
        /// </summary>
        /// <param name="request">
        /// The generic EFT REQUEST.
        /// </param>
        /// <param name="service">
        /// The eft service.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbMainHeader MainHeader(EftRequest request, EftService service)
        {
            // Populate message object with defaults
            var main = new mdbMainHeader();
            // Manual entry sends "Prompt"; any other entry mode sends "SecureDevice".
            if (request.CardEntryType == EftCardEntryMode.Manual)
            {
                main.AcctNo = "Prompt";
            }
            else
            {
                main.AcctNo = "SecureDevice";
            }

            if (service.NETePayEnabled)
            {
                // Under NETePay, token requests, batch summary, batch close and Activate clear
                // AcctNo. mdbMainHeader.Pack then leaves out the whole Account element, because it
                // writes Account only when AcctNo is not empty.
                if ((!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token) 
                    || (request.Operation == EftOperationType.BatchSummary) || (request.Operation == EftOperationType.BatchClose) 
                    || (request.Operation == EftOperationType.Activate))
                {
                    main.AcctNo = string.Empty;
                }
            }

            // An integration type with no case here leaves Memo null, and Pack still writes an
            // empty Memo element.
            switch (service.IntegrationType)
            {
                case IntegrationType.EnterprisePos:
                    main.Memo = service.NETePayEnabled ? "Vendor POS: MicrosoftAX EMVX : V1" : "Vendor POS: MicrosoftAX : V1";
                    break;
                case IntegrationType.AX:
                    main.Memo = service.NETePayEnabled ? "Vendor POS: MicrosoftAX EMVX : V1" : "Vendor POS: MicrosoftAX : V1";
                    break;
                case IntegrationType.RMS:
                    main.Memo = service.NETePayEnabled ? "Vendor POS: Microsoft RMS EMVX : V1" : "Vendor POS: Microsoft RMS : V1";
                    break;
            }

            // For BatchClose, MerchantId stays null, and Pack then leaves out the MerchantID
            // element.
            if (request.Operation != EftOperationType.BatchClose) 
                main.MerchantId = service.MerchantId;
            main.OperatorId = request.StaffId;
            // ShiftId is always empty, so Pack writes an empty ShiftID element.
            main.ShiftId = string.Empty;
            main.TerminalName = request.TerminalId;
            main.IsPack = true;
            main.IsNetePay = service.NETePayEnabled;
            return main;
        }

        /// <summary>
        /// Builds the TRAN header.
        /// </summary>
        /// <param name="request">
        /// The generic EFT REQUEST.
        /// </param>
        /// <param name="service">
        /// The eft service.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbTranHeader TranHeader(EftRequest request, EftService service)
        {
            // Populate message object with defaults
            var tran = new mdbTranHeader();
            // InvoiceNo is also the default RefNo below. Pack writes the two numbers only when
            // both are non-empty.
            tran.InvoiceNo = request.TransactionId;

            if (!string.IsNullOrEmpty(request.TerminalId))
            {
                // The terminal id is padded or cut to exactly three characters. For example, "7"
                // becomes "7" plus two spaces, and "ABCDE" becomes "ABC".
                tran.LaneId = request.TerminalId.PadRight(3, ' ').Substring(0, 3);
            }
            else
                tran.LaneId = string.Empty;

            // Voids, and negative amounts on any operation except Refund, point RefNo at the
            // original authorization through AuthOrderId. For example, a Sale of -10.00 uses
            // AuthOrderId, while a Refund of -10.00 uses InvoiceNo.
            if (request.Operation == EftOperationType.Void ||
                (request.Operation != EftOperationType.Refund && request.Amount < 0))
                tran.RefNo = request.AuthOrderId;
            else
                tran.RefNo = tran.InvoiceNo;

            // Interac is sent as Credit. Card types with no case here leave TranType null.
            switch (request.CardType)
            {
                case EftCardType.CreditCard:
                case EftCardType.Interac:
                    tran.TranType = "Credit";
                    break;
                case EftCardType.DebitCard:
                    tran.TranType = "Debit";
                    break;
            }

            // The overrides run in order, so a gift card is always PrePaid, even when it also has
            // a token. Pack writes TranType only when NETePay is off.
            if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                tran.TranType = "Credit";

            if (request.Source == EftRequestSource.GiftCard)
                tran.TranType = "PrePaid";

            tran.IsPack = true;
            tran.IsNetePay = service.NETePayEnabled;

            return tran;
        }

        /// <summary>
        /// Builds the TRAN amount.
        /// </summary>
        /// <param name="request">
        /// The generic EFT REQUEST.
        /// </param>
        /// <param name="service">
        /// The eft service.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbTranAmount TranAmount(EftRequest request, EftService service)
        {
            // Populate message object with defaults
            var amount = new mdbTranAmount();

            // The direction is already carried by TranCode from DeviceHeader, so only the size is
            // sent. For example, -12.50 becomes 12.50, and Pack formats it as "12.50".
            var purchase = Math.Abs(request.Amount);
            amount.Purchase = purchase;

            // Authorize stays 0 for every other operation. Pack leaves out Authorize, CashBack and
            // Gratuity when they are not greater than zero.
            if (request.Operation == EftOperationType.Authorize) amount.Authorize = purchase;

            // Cash back and gratuity are made positive in the same way as the purchase amount.
            amount.CashBack = Math.Abs(request.CashBackAmount);
            amount.Gratuity = Math.Abs(request.GratuityAmount);
            amount.IsNetePay = service.NETePayEnabled;
            amount.IsPack = true;

            return amount;
        }

        /// <summary>
        /// Builds the TRAN token.
        /// </summary>
        /// <param name="request">
        /// The generic EFT REQUEST.
        /// </param>
        /// <param name="service">
        /// The eft service.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbTranToken TranToken(EftRequest request, EftService service)
        {
            // Populate message object with defaults
            var token = new mdbTranToken { Frequency = "OneTime" };

            // For token requests the stored record number is sent back as RecordNo; otherwise the
            // literal "RecordNumberRequested" is sent.
            if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                token.RecordNo = request.SecureCardData;
            else
                token.RecordNo = "RecordNumberRequested";

            token.IsPack = true;

            return token;
        }

        /// <summary>
        /// Builds the TRAN partial.
        /// </summary>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbTranPartial TranPartial()
        {
            // Populate message object with defaults
            var partial = new mdbTranPartial { PartialAuth = "Allow", IsPack = true };
            // Partial authorization is always set to "Allow"; the block takes no input.
            return partial;
        }

        /// <summary>
        /// Builds the TRAN info.
        /// </summary>
        /// <param name="request">
        /// The generic EFT REQUEST.
        /// </param>
        /// <param name="doc">
        /// The document.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbTranInfo TranInfo(EftRequest request, XmlDocument doc)
        {
            // Populate message object with defaults
            var info = new mdbTranInfo();
            // This is the code used by the VoiceAuth and EMVVoiceAuth transaction codes chosen in
            // DeviceHeader.
            info.AuthCode = request.VoiceAuthCode;

            // With no prior response, RefData and ProcessData stay null.
            if (doc != null)
            {
                info.RefData = EftCommon.GetSingleNodeValue(doc, "RefData");
                info.ProcessData = EftCommon.GetSingleNodeValue(doc, "ProcessData");
            }

            // VoucherNo is always empty.
            info.VoucherNo = string.Empty;
            info.IsPack = true;
            return info;
        }

        /// <summary>
        /// Builds the tran AVS.
        /// </summary>
        /// <param name="request">
        /// The generic EFT REQUEST.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbTranAvs AVS(EftRequest request)
        {
            // Populate message object with defaults
            var avs = new mdbTranAvs { Address = request.Address, CvvData = request.SecurityCode, Zip = request.ZipCode, IsPack = true };
            // Address, security code and zip are copied from the request as they are, without any
            // checks.
            return avs;
        }

        /// <summary>
        /// Builds the pre-paid.
        /// </summary>
        /// <param name="request">
        /// The generic EFT REQUEST.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbPrePaid PrePaid(EftRequest request)
        {
            // Populate message object with defaults
            var prepaid = new mdbPrePaid { IpPort = "9100", IsPack = true };
            return prepaid;
        }

        /// <summary>
        /// Builds the batch summary.
        /// </summary>
        /// <param name="request">
        /// The generic EFT REQUEST.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbBatchSummary BatchSummary(EftRequest request)
        {
            // Populate message object with defaults
            var prepaid = new mdbBatchSummary { BatchSummary = request.ProviderDataXml, IsPack = true };
            // The provider XML from the request is placed into the block unchanged.
            return prepaid;
        }

        /// <summary>
        /// Build the eft setup.
        /// </summary>
        /// <param name="request">
        /// The generic EFT request.
        /// </param>
        /// <param name="service">
        /// The eft service.
        /// </param>
        /// <returns>
        /// An EFT message object.
        /// </returns>
        public static mdbEMV EMV(EftRequest request, EftService service)
        {
            // HostOrIp is taken from service.UserId, and IpPort from service.DestinationZipCode.
            // mdbEMV.Pack writes HostOrIP and SequenceNo, and uses a default sequence number when
            // request.SequenceNo is empty.
            return new mdbEMV { SequenceNo = request.SequenceNo, HostOrIp = service.UserId, IpPort = service.DestinationZipCode, IsPack = true };
        }

        #endregion
    }
}
