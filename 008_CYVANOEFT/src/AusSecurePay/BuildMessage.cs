/*
 * Builds the request blocks of a gateway message from an EftRequest and the EftService settings,
 * with one factory per block type. Each factory sets IsPack to true on the block it returns, so
 * EftMessage.Pack includes that block. The request's operation decides the request type, the
 * periodic fields and the transaction fields that get filled.
 */
using System;

using CYVANO.Eft.Contracts;
using CYVANO.Eft.AusSecurePay;
using System.Globalization;

namespace CYVANO.EFT.AusSecurePay 
{
    internal static class BuildMessage
    {
        public static mdbMessageInfo MessageInfo(EftService service)
        {

            // The message ID is a fresh GUID on every call, so a retried request never reuses an
            // ID. The timestamp is the gateway's YYYYDDMMHHNNSSKKK000sOOO: local time, then the
            // offset from GMT in minutes.
            var now = DateTimeOffset.Now;
            // TotalMinutes formatted with "+000;-000" gives a signed three-digit offset. An offset
            // of +10:00 is 600 minutes and prints "+600", -05:30 prints "-330", and zero uses the
            // first section and prints "+000".
            return new mdbMessageInfo
            {
                messageID = Guid.NewGuid().ToString(),
                messageTimestamp = now.ToString("yyyyddMMHHmmssfff'000'", CultureInfo.InvariantCulture) + now.Offset.TotalMinutes.ToString("+000;-000", CultureInfo.InvariantCulture),
                timeoutValue = 60,
                apiVersion = "spxml - 4.2",
                IsPack=true
            };
        }

        /// <summary>
        /// The block carries no card fields. It is marked for packing, but mdbCardInfo.Pack returns
        /// an empty string, so EftMessage.Pack appends nothing for it.
        /// </summary>
        public static mdbCardInfo CardInfo(EftRequest request,EftService service)
        {

            return new mdbCardInfo { IsPack=true };
        }
        public static mdbMerchantInfo MerchantInfo(EftService service)
        {

            return new mdbMerchantInfo
            {
                merchantID = service.GlobalMerchantId,
                password = service.GlobalAPISerialPassword,
                IsPack=true
            };
        }
        /// <summary>
        /// Authorize maps to "Periodic", and Sale and Refund map to "Payment". Any other operation
        /// leaves RequestType null, and Pack then writes an empty
        /// &lt;RequestType&gt;&lt;/RequestType&gt; element.
        /// </summary>
        public static mdbRequestType requestType(EftRequest request) 
        {
            mdbRequestType rtype = new mdbRequestType();
            switch (request.Operation)
            {
                case EftOperationType.Authorize:
                    rtype.RequestType = "Periodic";
                    break;
                case EftOperationType.Sale:
                case EftOperationType.Refund:
                    rtype.RequestType = "Payment";
                    break;
                default:
                    break;
            }
            rtype.IsPack = true;
            return rtype;
        }
        /// <summary>
        /// Only Authorize sets actionType, txnType and periodicType. For other operations those
        /// keep their initial values, while amount, clientID (taken from SecureCardData) and
        /// currency are set for every operation.
        /// </summary>
        public static mdbPeriodicItemInfo PerItemInfo(EftRequest request, EftService service) 
        {

            mdbPeriodicItemInfo pItemInfo = new mdbPeriodicItemInfo();
            switch (request.Operation)
            {
                case EftOperationType.Authorize:
                    pItemInfo.actionType = "trigger";
                    pItemInfo.txnType = 10;
                    pItemInfo.periodicType = 4;
                    break;
            }
            pItemInfo.amount = request.Amount;
            pItemInfo.clientID = request.SecureCardData;
            pItemInfo.currency = service.CurrencyCode;
            pItemInfo.IsPack = true;
            return pItemInfo;
        
        }
        /// <summary>
        /// Amount, preauthID (from AuthTransId) and purchaseOrderNo are set for every operation.
        /// Refund adds the card number and expiry and reuses AuthTransId as txnID. Sale selects the
        /// pre-auth completion layout in Pack and takes txnID from TransactionId. Other operations
        /// leave operation unset, and that value decides what Pack writes.
        /// </summary>
        public static mdbTransactionInfo TransactionInfo(EftRequest request, EftService service) 
        {
            mdbTransactionInfo tranInfo = new mdbTransactionInfo();
            tranInfo.amount = request.Amount;
            tranInfo.preauthID = request.AuthTransId;
            tranInfo.purchaseOrderNo = request.AuthOrderId;
            tranInfo.txnSource = 23;
            switch (request.Operation)
            {
                case EftOperationType.Refund:
                    tranInfo.operation = TranxactionType.Refund;
                    tranInfo.expiryDate = request.ExpiryDate;
                    tranInfo.cardNumber = request.CardNumber;
                    tranInfo.txnID = request.AuthTransId;
                    tranInfo.txnType = 4;
                    break;
                case EftOperationType.Sale:
                    tranInfo.operation = TranxactionType.PreAuthorizeComplete;
                    tranInfo.txnID = request.TransactionId;
                    tranInfo.txnType = 11;
                    break;
                default:
                    break;
            }

            tranInfo.IsPack = true;
            return tranInfo;
        }
    }
}
