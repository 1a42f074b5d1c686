/*
 * Turns a raw Synergy reply string into an EftMessage by choosing, from the request source and the
 * operation type, which typed transaction parser reads the data together with the EftResponce.
 * Each path sets at most one transaction property and leaves every other property null. A caller
 * therefore has to read the property that matches the source and operation it sent.
 */
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Synergy
{
      class EftMessage
      {
            #region Properties
            public MdbSynergyTransaction SynergyTransaction { get; set; }
            public MdbSynergyBalanceEnquiryTransaction SynergyBalEnqTrans { get; set; }
            public MdbSynergyActivateReloadTransaction SynergyActRelTrans { get; set; }
            public MdbSynergyVoidTransaction SynergyVoidTrans { get; set; }
            public MdbSynergyConfirmTransaction SynergyConfirmTransaction { get; set; }
            public MdbSynergyAddPointsTransaction SynergyAddPointsTransaction { get; set; }
            public MdbSynergyBalanceEnquiryToSynergyServerTransaction BalanceEnquiryToSynergyServerTransaction { get; set; }
            public MdbSynergyVoidToSynergyServerTransaction SynergyVoidToSynergyServerTransaction { get; set; }
            public MdbSynergyDeductPointsToSynergyServerTransaction SynergyDeductPointsToSynergyServerTransaction { get; set; }
            public MdbSynergyPostRegToSynergyServerTransaction SynergyPostRegToSynergyServerTransaction { get; set; }

            #endregion

            /// <summary>
            /// Keeps no state between calls: it builds a new message, passes the same data and
            /// eftResponse unchanged to the chosen parser, and stores that parser's result.
            /// </summary>
            public static EftMessage UnPack(string data, EftResponce eftResponse, EftOperationType operationType, IntegrationType integrationType, EftRequestSource RequestSource)
            {
                var message = new EftMessage();
                // Gift-card and loyalty requests send the same operation type to different
                // parsers; for example, BalanceEnquiry is read as
                // MdbSynergyBalanceEnquiryTransaction here but as the to-server balance type under
                // Loyalty. A source that is neither falls past both branches and gets an empty
                // message.
                if (RequestSource == EftRequestSource.GiftCard)
                {
                    switch (operationType)
                    {
                        // GetToken, Refund and DeActivate parse nothing in either branch, so for
                        // them every property of the returned message is null.
                        case EftOperationType.GetToken:
                            break;
                        case EftOperationType.Sale:
                            message.SynergyTransaction = MdbSynergyTransaction.UnPack(data, eftResponse);
                            break;
                        case EftOperationType.Refund:
                            break;
                        case EftOperationType.BalanceEnquiry:
                            message.SynergyBalEnqTrans = MdbSynergyBalanceEnquiryTransaction.UnPack(data, eftResponse);
                            break;
                        case EftOperationType.Activate:
                        // Activate and Recharge share one parser and one property for gift cards,
                        // so the message alone does not tell them apart.
                        case EftOperationType.Recharge:
                            message.SynergyActRelTrans = MdbSynergyActivateReloadTransaction.UnPack(data, eftResponse);
            break;
                        case EftOperationType.Void:
                            message.SynergyVoidTrans = MdbSynergyVoidTransaction.UnPack(data, eftResponse);
                            break;
                        // A gift-card ReActivate is read as an add-points transaction, which is
                        // the same type the loyalty branch uses for Sale, OfflineAuth and
                        // Recharge.
                        case EftOperationType.ReActivate:
                            message.SynergyAddPointsTransaction = MdbSynergyAddPointsTransaction.UnPack(data, eftResponse);
                            break;
                        case EftOperationType.DeActivate:
                            break;

                    }
                }
                else if (RequestSource == EftRequestSource.Loyalty)
                {
                    switch (operationType)
                    {
                        case EftOperationType.GetToken:
                            break;
                        case EftOperationType.Refund:
                            break;
                        case EftOperationType.BalanceEnquiry:
                            message.BalanceEnquiryToSynergyServerTransaction = MdbSynergyBalanceEnquiryToSynergyServerTransaction.UnPack(data, eftResponse);
                            break;
                        // For loyalty, Sale, OfflineAuth and Recharge all land in
                        // SynergyAddPointsTransaction, while OfflineSale goes to the deduct-points
                        // type.
                        case EftOperationType.Sale:
                        case EftOperationType.OfflineAuth:
                        case EftOperationType.Recharge:
                            message.SynergyAddPointsTransaction = MdbSynergyAddPointsTransaction.UnPack(data, eftResponse);
                            break;
                        case EftOperationType.Void:
                            message.SynergyVoidToSynergyServerTransaction = MdbSynergyVoidToSynergyServerTransaction.UnPack(data, eftResponse);
                            break;
                        case EftOperationType.OfflineSale:
                            message.SynergyDeductPointsToSynergyServerTransaction = MdbSynergyDeductPointsToSynergyServerTransaction.UnPack(data, eftResponse);
                            break;
                        case EftOperationType.Activate:
                            message.SynergyPostRegToSynergyServerTransaction = MdbSynergyPostRegToSynergyServerTransaction.UnPack(data, eftResponse);
                            break;
                        case EftOperationType.DeActivate:
                            break;

                    }
                }
                // The message is returned whether or not a parser ran, and any property not set
                // above reads as null.
                return message;
            }
        }
    }
