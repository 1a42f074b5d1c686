using System;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft
{
    /// <summary>
    /// One request to a processor: an operation it does not offer gets its own message, any other
    /// goes through the processor's exchange, which fills the response and its TransStatus.
    /// Exceptions become Critical errors.
    /// </summary>
    internal static class EftExchange
    {
        public static EftResponce Run(bool supported, Action<EftResponce> exchange)
        {
            EftResponce response = new EftResponce();
            try
            {
                if (!supported)
                    response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("OPRNOTSUPPT"));
                else
                    exchange(response);
            }
            catch (Exception ex)
            {
                response.Errors.Add(EftErrorSeverity.Critical, ex.Message);
            }

            // Approved only for a success without errors; a decline or referral is Declined, anything
            // else an Error.
            if (response.TransStatus == EftTransactionStatus.Declined || response.TransStatus == EftTransactionStatus.Referral)
                response.Status = EftOperationStatus.Declined;
            else if (response.TransStatus == EftTransactionStatus.Success && !response.Errors.Any(true))
                response.Status = EftOperationStatus.Approved;
            else
                response.Status = EftOperationStatus.Error;
            return response;
        }
    }
}
