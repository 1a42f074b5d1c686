/*
 * Turns an EftRequest and its EftService settings into the separate data blocks of a transaction
 * message, each returned as a new object with IsPack set. The builders read only their arguments,
 * so they can be called in any order. Several of them store the same test, NETePayEnabled on the
 * service and an Eft request Source, in IsNetePay, and Pack later uses that flag. The optional
 * XmlDocument supplies RefData and ProcessData values.
 */
using CYVANO.Eft.Contracts;
using System;
using System.Xml;

namespace CYVANO.Eft.Mercury
{
    internal static class BuildMessage
    {
        /// <summary>
        /// Builds the device header that carries the operation code (TranCode) and the port and
        /// device values.
        /// </summary>
        public static mdbDeviceHeader DeviceHeader(EftRequest request, EftService service, XmlDocument doc)
        {
            mdbDeviceHeader header = new mdbDeviceHeader();
            header.ComPort = Convert.ToString(service.HostPort);
            header.SecureDevice = service.GlobalMerchantId;

            // Port and device are set in three passes, and each later pass wins. First come
            // HostPort and GlobalMerchantId. Then non-gift-card batch operations, MSR data capture
            // and checks get "0" and "NONE". Last, NETePay EFT requests get HostPort and Password.
            // So an EFT BatchClose with NETePayEnabled ends with ComPort = HostPort and
            // SecureDevice = Password.
            if (request.Source != EftRequestSource.GiftCard &&
                (request.Operation == EftOperationType.BatchClear ||
                request.Operation == EftOperationType.BatchSummary ||
                request.Operation == EftOperationType.BatchClose ||
                request.DeviceMode == EftGatewayControl.DataCaptureMsr ||
                request.Source == EftRequestSource.Check))
            {
                header.ComPort = "0";
                header.SecureDevice = "NONE";
            }
            //Processing through NETePay
            //The parameters should be HostOrIP and Password instead of ComPort and SecureDevice
            if (request.Source == EftRequestSource.Eft && service.NETePayEnabled)
            {
                header.ComPort = Convert.ToString(service.HostPort);
                header.SecureDevice = service.Password;
            }
            // TranCode is chosen by operation. An operation with no case here, or a case whose
            // conditions all fail (ReActivate for a non-EFT source), leaves TranCode null, which
            // Pack writes as an empty element.
            switch (request.Operation)
            {
                // EFT requests get a device init or reset code. Other sources get Issue, so a
                // gift-card Activate for -25 becomes VoidIssue.
                case EftOperationType.Activate:
                    if (request.Source == EftRequestSource.Eft)
                    {
                        header.TranCode = "SecureDeviceInit";
                        if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                            header.TranCode = "EMVPadReset";
                    }
                    else
                    {
                        header.TranCode = "Issue";
                        if (request.Amount < 0)
                            header.TranCode = "VoidIssue";
                    }
                    break;

                case EftOperationType.ReActivate:
                    if (request.Source == EftRequestSource.Eft)
                    {
                        header.TranCode = "EMVPadReset";
                    }
                    break;

                case EftOperationType.GetToken:
                    header.TranCode = "ZeroAuth";
                    if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                    {
                        header.TranCode = "EMVZeroAuth";
                    }
                    break;

                case EftOperationType.Sale:
                    // A token in SecureCardData switches to the by-record-number code, and on the
                    // NETePay EFT path TranType is also set to Credit.
                    if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                    {
                        header.TranCode = "SaleByRecordNo";
                        if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                        {
                            if (!string.IsNullOrEmpty(request.SecureCardData) &&
                                request.SecurityMode == EftSecurityMode.Token)
                                header.TranType = "Credit";
                        }
                        // When the document holds a non-empty RefData value, the code becomes
                        // PreAuthCaptureByRecordNo. With a null doc it stays SaleByRecordNo.
                        if (doc != null)
                        {
                            if (!string.IsNullOrEmpty(EftCommon.GetSingleNodeValue(doc, "RefData")))
                                header.TranCode = "PreAuthCaptureByRecordNo";
                            if ((service.IntegrationType == IntegrationType.None || service.IntegrationType == IntegrationType.RMS) && !string.IsNullOrEmpty(EftCommon.GetSingleNodeValue(doc, "RefData")))
                                header.TranCode = "PreAuthCaptureByRecordNo";
                        }
                    }
                    else
                    {
                        header.TranCode = "Sale";
                        if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                            header.TranCode = "EMVSale";
                    }
                    break;

                case EftOperationType.Authorize:
                    if (!string.IsNullOrEmpty(request.SecureCardData) &&
                        request.SecurityMode == EftSecurityMode.Token)
                        header.TranCode = "PreAuthByRecordNo";
                    else
                        header.TranCode = "PreAuth";
                    break;

                case EftOperationType.Refund:
                    if (!string.IsNullOrEmpty(request.SecureCardData) &&
                        request.SecurityMode == EftSecurityMode.Token)
                        header.TranCode = "ReturnByRecordNo";
                    else
                        header.TranCode = "Return";
                    // This check runs after the token choice, so NETePay EFT refunds always send
                    // EMVReturn, even with a token.
                    if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                        header.TranCode = "EMVReturn";
                    break;

                // A positive amount voids a sale, and zero or a negative amount voids a return.
                // Debit cards are then overridden last, whatever the token or NETePay branches
                // chose: a debit void of 10.00 sends Return and one of -10.00 sends Sale.
                case EftOperationType.Void:
                    if (request.Amount > 0)
                    {
                        if (!string.IsNullOrEmpty(request.SecureCardData) &&
                            request.SecurityMode == EftSecurityMode.Token)
                        {
                            header.TranCode = "VoidSaleByRecordNo";
                            if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                            {
                                header.TranType = "Credit";
                            }
                        }
                        else
                        {
                            header.TranCode = "VoidSale";
                            if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                            {
                                header.TranCode = "EMVVoidSale";
                                if (string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                                {
                                    header.TranCode = "EMVReturn";
                                }
                            }
                        }

                        if (request.CardType == EftCardType.DebitCard)
                            header.TranCode = "Return";
                    }
                    else
                    {
                        if (!string.IsNullOrEmpty(request.SecureCardData) &&
                            request.SecurityMode == EftSecurityMode.Token)
                        {
                            header.TranCode = "VoidReturnByRecordNo";
                            if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                            {
                                header.TranType = "Credit";
                            }
                        }
                        else
                        {
                            header.TranCode = "VoidReturn";
                            if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                                header.TranCode = "EMVVoidReturn";
                        }

                        if (request.CardType == EftCardType.DebitCard)
                            header.TranCode = "Sale";
                    }
                    break;

                // The NETePay EFT check runs after the sign check, so for those requests
                // EMVParamDownload replaces both Reload and VoidReload.
                case EftOperationType.Recharge:
                    header.TranCode = "Reload";
                    if (request.Amount < 0)
                        header.TranCode = "VoidReload";
                    if (request.Source == EftRequestSource.Eft && service.NETePayEnabled)
                    {
                        header.TranCode = "EMVParamDownload";
                    }
                    break;

                case EftOperationType.BalanceEnquiry:
                    header.TranCode = "Balance";
                    break;

                // Offline authorisations and offline sales share one code, VoiceAuth, or
                // EMVVoiceAuth on the NETePay EFT path.
                case EftOperationType.OfflineAuth:
                case EftOperationType.OfflineSale:
                    header.TranCode = "VoiceAuth";
                    if (request.Source == EftRequestSource.Eft && service.NETePayEnabled)
                    {
                        header.TranCode = "EMVVoiceAuth";
                    }
                    break;

                case EftOperationType.BatchClear:
                    header.TranCode = "BatchClear";
                    break;

                // TranType is set only on the NETePay EFT path, which is also the only case in
                // which Pack writes it.
                case EftOperationType.BatchSummary:
                    header.TranCode = "BatchSummary";
                    if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                    {
                        header.TranType = "Administrative";
                    }
                    break;

                case EftOperationType.BatchClose:
                    header.TranCode = "BatchClose";
                    if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                    {
                        header.TranType = "Administrative";
                    }
                    break;

                case EftOperationType.GetSignature:
                    header.TranCode = "GetSignature";
                    break;

            }
            header.IsPack = true;
            // IsNetePay repeats the NETePay EFT test so that Pack can decide whether to add
            // TranType.
            header.IsNetePay = service.NETePayEnabled && request.Source == EftRequestSource.Eft;
            return header;
        }

        /// <summary>
        /// Setup block built from the service's APISerialNumber. On the NETePay EFT path its Pack
        /// returns an empty string, so it contributes nothing.
        /// </summary>
        public static mdbSetup DeviceSetup(EftService service, EftRequest request)
        {
            mdbSetup setup =
                new mdbSetup()
                {
                    PadType = service.APISerialNumber,
                    TranType = "Setup",
                    IsNetePay = service.NETePayEnabled && request.Source == EftRequestSource.Eft,
                    IsPack = true
                };
            return setup;
        }

        public static mdbMainHeader MainHeader(EftRequest request, EftService service)
        {
            mdbMainHeader header = new mdbMainHeader();

            // AcctNo is Prompt for manual entry and SecureDevice for any other entry mode, unless
            // the NETePay branch below blanks it.
            if (request.CardEntryType == EftCardEntryMode.Manual)
                header.AcctNo = "Prompt";
            else
                header.AcctNo = "SecureDevice";

            // On the NETePay EFT path, AcctNo is blanked for token requests and for BatchSummary,
            // BatchClose and Activate. This overrides the Prompt or SecureDevice value chosen
            // above.
            if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
            {
                //For SecureTokenization we will not send AcctNo
                if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                {
                    header.AcctNo = string.Empty;
                }
                if (request.Operation == EftOperationType.BatchSummary ||
                    request.Operation == EftOperationType.BatchClose ||
                    request.Operation == EftOperationType.Activate)
                {
                    header.AcctNo = string.Empty;
                }
            }

            // The memo depends on the integration type. EnterprisePos and AX get identical text,
            // and any other IntegrationType leaves Memo null.
            switch (service.IntegrationType)
            {
                case IntegrationType.EnterprisePos:
                    header.Memo = "Northwind Systems: MicrosoftAX PDCX : V1";
                    if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                        header.Memo = "Northwind Systems: MicrosoftAX EMVX : V1";
                    break;
                case IntegrationType.AX:
                    header.Memo = "Northwind Systems: MicrosoftAX PDCX : V1";
                    if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                        header.Memo = "Northwind Systems: MicrosoftAX EMVX : V1";
                    break;
                case IntegrationType.RMS:
                    header.Memo = "Northwind Systems: Microsoft RMS PDCX : V1";
                    if (service.NETePayEnabled && request.Source == EftRequestSource.Eft)
                        header.Memo = "Northwind Systems: Microsoft RMS EMVX : V1";
                    break;
            }
            // BatchClose leaves MerchantId unset, so the block keeps its default value for that
            // field.
            if (!(request.Operation == EftOperationType.BatchClose))
                header.MerchantId = service.MerchantId;
            header.OperatorId = request.StaffId;
            header.ShiftId = "";
            header.TerminalName = request.TerminalId;
            header.IsPack = true;
            header.IsNetePay = service.NETePayEnabled && request.Source == EftRequestSource.Eft;
            return header;
        }

        public static mdbTranHeader TranHeader(EftRequest request, EftService service)
        {
            mdbTranHeader tranHeader = new mdbTranHeader();
            tranHeader.InvoiceNo = request.TransactionId;

            // LaneId is always exactly three characters: "7" becomes "7  " and "Lane12" becomes
            // "Lan". A null or empty TerminalId gives an empty LaneId.
            if (!string.IsNullOrEmpty(request.TerminalId))
                tranHeader.LaneId = request.TerminalId.PadRight(3, ' ').Substring(0, 3);
            else
                tranHeader.LaneId = string.Empty;

            // Voids, and negative amounts on any operation except Refund, use AuthOrderId as
            // RefNo. Everything else reuses the invoice number. For example, a Sale of -5 uses
            // AuthOrderId, while a Refund of -5 uses InvoiceNo.
            if (request.Operation == EftOperationType.Void || (request.Operation != EftOperationType.Refund && request.Amount < 0))
                tranHeader.RefNo = request.AuthOrderId;
            else
                tranHeader.RefNo = tranHeader.InvoiceNo;

            // TranType is set in order and each later rule wins: card type, then token (Credit),
            // gift card (PrePaid), EBT sources (EBT) and check (CheckAuth). A tokenised debit card
            // is therefore sent as Credit. A card type with no case stays null unless a later rule
            // applies.
            switch (request.CardType)
            {
                case EftCardType.CreditCard:
                case EftCardType.Interac:
                    tranHeader.TranType = "Credit";
                    break;

                case EftCardType.DebitCard:
                    tranHeader.TranType = "Debit";
                    break;
            }

            if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                tranHeader.TranType = "Credit";

            if (request.Source == EftRequestSource.GiftCard)
                tranHeader.TranType = "PrePaid";

            if (request.Source == EftRequestSource.EBTCash || request.Source == EftRequestSource.EBTfoodStamp)
                tranHeader.TranType = "EBT";

            if (request.Source == EftRequestSource.Check)
                tranHeader.TranType = "CheckAuth";

            tranHeader.IsPack = true;
            tranHeader.IsNetePay = service.NETePayEnabled && request.Source == EftRequestSource.Eft;
            return tranHeader;
        }

        public static mdbTranAmount TranAmount(EftRequest request, EftService service)
        {
            mdbTranAmount amount = new mdbTranAmount();
            // Amounts are sent as absolute values, so -12.50 gives Purchase 12.50. The sign is
            // used by DeviceHeader and TranHeader instead.
            decimal amt = Math.Abs(request.Amount);
            amount.Purchase = amt;

            // The Authorize amount is filled only for Authorize operations; other operations leave
            // it at its default.
            if (request.Operation == EftOperationType.Authorize)
                amount.Authorize = amt;

            amount.CashBack = Math.Abs(request.CashBackAmount);
            amount.Gratuity = Math.Abs(request.GratuityAmount);
            amount.IsPack = true;
            amount.IsNetePay = service.NETePayEnabled && request.Source == EftRequestSource.Eft;
            return amount;
        }

        public static mdbTranToken TranToken(EftRequest request, EftService service)
        {
            mdbTranToken token = new mdbTranToken();
            token.Frequency = "OneTime";

            // A tokenised request sends its stored token as RecordNo. Otherwise the fixed value
            // RecordNumberRequested is sent.
            if (!string.IsNullOrEmpty(request.SecureCardData) && request.SecurityMode == EftSecurityMode.Token)
                token.RecordNo = request.SecureCardData;
            else
                token.RecordNo = "RecordNumberRequested";

            token.IsPack = true;
            return token;
        }

        public static mdbTranPartial TranPartial()
        {
            var tranPartial = new mdbTranPartial();
            // Partial authorisation is always allowed, whatever the request.
            tranPartial.PartialAuth = "Allow";
            tranPartial.IsPack = true;
            return tranPartial;
        }
        public static mdbTranInfo TranInfo(EftRequest request, XmlDocument doc)
        {
            mdbTranInfo info = new mdbTranInfo();
            info.AuthCode = request.VoiceAuthCode;

            // RefData and ProcessData come from the optional document. With a null doc they stay
            // unset, while AuthCode and the empty VoucherNo are always filled.
            if (doc != null)
            {
                info.RefData = EftCommon.GetSingleNodeValue(doc, "RefData");
                info.ProcessData = EftCommon.GetSingleNodeValue(doc, "ProcessData");
            }
            info.VoucherNo = "";
            info.IsPack = true;
            return info;
        }

        public static mdbTranAvs AVS(EftRequest request)
        {
            mdbTranAvs avs = new mdbTranAvs();
            avs.Address = request.Address;
            avs.CvvData = request.SecurityCode;
            avs.Zip = request.ZipCode;
            avs.IsPack = true;
            return avs;
        }

        public static mdbPrePaid PrePaid(EftRequest request)
        {
            mdbPrePaid prePaid = new mdbPrePaid();
            // Carries a fixed IpPort whatever the request holds.
            prePaid.IpPort = "9100";
            prePaid.IsPack = true;
            return prePaid;
        }
        public static mdbBatchSummary BatchSummary(EftRequest request)
        {
            mdbBatchSummary summary = new mdbBatchSummary();
            // Passes ProviderDataXml through unchanged as the batch summary content. Check does
            // the same for CheckDetail.
            summary.BatchSummary = request.ProviderDataXml;
            summary.IsPack = true;
            return summary;
        }

        public static mdbEBT Ebt(EftRequest request)
        {
            mdbEBT ebt = new mdbEBT();
            // Only EBTCash maps to Cash. Any other source, including EBTfoodStamp, maps to
            // Foodstamp.
            ebt.CardType = request.Source == EftRequestSource.EBTCash ? "Cash" : "Foodstamp";
            ebt.IsPack = true;
            return ebt;
        }

        public static mdbCheck Check(EftRequest request)
        {
            mdbCheck check = new mdbCheck();
            check.CheckDetail = request.ProviderDataXml;
            check.IsPack = true;
            return check;
        }
        public static mdbEMV EMV(EftRequest request, EftService service)
        {
            mdbEMV emv = new mdbEMV();
            // Copies SequenceNo from the request and fills HostOrIp and IpPort from the service's
            // UserId and DestinationZipCode fields.
            emv.SequenceNo = request.SequenceNo;
            emv.HostOrIp = service.UserId;
            emv.IpPort = service.DestinationZipCode;
            emv.IsPack = true;
            return emv;
        }
    }
}
