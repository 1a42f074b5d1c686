/*
 * Process checks the operation and request, has GenerateRequest build a multi-block message of
 * fixed-width fields, sends its ASCII bytes through FramedLink.Exchange, unpacks the reply and
 * lets HandleResponse fill the EftResponce. EftExchange.Run gets the supported flag and a callback
 * that writes errors or results into the response it hands in. GenerateRequest reads the merchant
 * id and API serial credentials from the shared EftService. Fit pads every outgoing field, and
 * Trim strips the padding from every field that is read back.
 */
using System;
using System.Globalization;
using System.Text;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.Shift4
{
    /// <summary>
    /// Shift4 processor: packs the request into an EftMessage (header, standard transaction, API
    /// serial, terminal and token blocks), sends it to the Shift4 host at EftService.HostIpAddress
    /// and HostPort, and reads the host's EftMessage back.
    /// </summary>
    public class Shift4Eft : IEftProcessor
    {
        /// <summary>
        /// Read on every request for host, port, merchant id and API serial credentials; the
        /// controller passed beside it is not kept.
        /// </summary>
        private EftService _service;

        internal Shift4Eft(EftService service, IEftController controller)
        {
            _service = service;
        }

        public EftService Service => _service;

        public EftProcessorDescriptor GetDescriptor()
        {
            return new Shift4Descriptor();
        }

        public EftRequest CreateRequest()
        {
            return null;
        }

        public EftResponce Process(EftRequest request, bool interactive)
        {
            return EftExchange.Run(IsOperationSupported(request.Operation), eftResponse =>
            {
                // Each early return leaves only the errors already added, so a failed check never
                // reaches the host.
                if (!ValidateRequest(request, eftResponse))
                    return;
                EftMessage message = GenerateRequest(request);
                // None passes IsOperationSupported but has no function code, so it ends here with
                // NOTVLDREQ.
                if (message == null)
                {
                    eftResponse.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("NOTVLDREQ"));
                    return;
                }
                // Encoding.ASCII turns any non-ASCII character in a field into '?', and one
                // character is one byte, which keeps fixed offsets intact.
                string reply = FramedLink.Exchange(_service.HostIpAddress, _service.HostPort, Encoding.ASCII.GetBytes(message.Pack()));
                EftMessage response = EftMessage.UnPack(reply, eftResponse, "Shift4");
                // A null from UnPack is reported as no response received; any unpacked reply goes
                // to HandleResponse, even one holding only an error block.
                if (response == null)
                    eftResponse.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("NORESREC"));
                else
                    HandleResponse(request, eftResponse, response);
            });
        }

        /// <summary>
        /// The header's function request code: '01' is a credit card sale, and a return is a sale
        /// with the Return flag; authorisation, void and token request take the next codes.
        /// </summary>
        private static string FunctionCode(EftOperationType operation)
        {
            // Sale and Refund share "01", so GenerateRequest must set SaleFlag to "R" to tell them
            // apart; None and every other operation get null.
            switch (operation)
            {
                case EftOperationType.Sale:
                case EftOperationType.Refund:
                    return "01";
                case EftOperationType.Authorize:
                    return "02";
                case EftOperationType.Void:
                    return "03";
                case EftOperationType.GetToken:
                    return "04";
                default:
                    return null;
            }
        }

        /// <summary>
        /// Fixed-width fields are padded to their width, as the host reads them at fixed offsets; a
        /// void names the host's transaction id and invoice of the sale.
        /// </summary>
        private EftMessage GenerateRequest(EftRequest request)
        {
            string function = FunctionCode(request.Operation);
            if (function == null)
                return null;
            bool isVoid = request.Operation == EftOperationType.Void;
            // One clock read feeds the requestor reference and the transaction date and time, so
            // all three agree; two requests in the same second carry the same reference.
            DateTime now = DateTime.Now;
            EftMessage message = new EftMessage();

            MdbTransactionHeader header = message.TransactionHeader;
            header.IsPack = true;
            // Common.HeaderBlock must be at least two characters long, or Substring throws before
            // anything is sent.
            header.APISignature = Common.HeaderBlock.Substring(0, 1);
            header.APIFormat = Common.HeaderBlock.Substring(1, 1);
            header.FunctionRequestCode = function;
            header.RequestorReferance = now.ToString("yyMMddHHmmss");
            // Reply-only fields go out as blanks of their width: Fit(null, 6) is six spaces.
            header.ErrorIndicator = Fit(null, 1);
            header.PrimaryErrorCode = Fit(null, 6);
            header.SecondaryErrorCode = Fit(null, 3);
            header.MerchantId = Fit(_service.MerchantId, 10);
            // Only a void sends the host's transaction id; every other operation sends ten spaces.
            header.TranId = Fit(isVoid ? request.AuthTransId : null, 10);
            // A void prefers the sale's invoice and falls back to TransactionId when it is empty;
            // longer values are cut, so "INV12345678" is sent as "INV1234567".
            header.InvoiceNumber = Fit(isVoid && !string.IsNullOrEmpty(request.AuthOrderId) ? request.AuthOrderId : request.TransactionId, 10);
            header.CardNumber = request.CardNumber;

            MdbStandardTransaction transaction = message.StandardTransaction;
            transaction.IsPack = true;
            transaction.CardType = Fit(request.CardTypeId, 2);
            transaction.CardEntryMode = "9";
            transaction.CardPresent = string.IsNullOrEmpty(request.TrackInfo) ? "0" : "1";
            transaction.CardExpirationDate = Fit(request.ExpiryDate, 4);
            // StaffId is zero-padded then cut to five: "42" gives "00042", null gives "00001",
            // "1234567" gives "12345".
            transaction.Clerk = Fit((request.StaffId ?? "1").PadLeft(5, '0'), 5);
            transaction.TransactionDate = now.ToString("MMddyy");
            transaction.TransactionTime = now.ToString("HHmmss");
            // A negative amount is sent as a return even when the operation is Sale.
            transaction.SaleFlag = request.Operation == EftOperationType.Refund || request.Amount < 0 ? "R" : "S";
            // Sent unsigned with two decimals and zero-padded to 14: -12.5 gives "00000000012.50".
            // Longer values are not cut.
            transaction.PrimaryAmount = Math.Abs(request.Amount).ToString("0.00", CultureInfo.InvariantCulture).PadLeft(14, '0');
            transaction.SecondaryAmount = Fit(null, 14);
            transaction.ResponseCode = Fit(null, 1);
            transaction.Authorization = Fit(null, 6);
            // The chained assignment sets all four AVS fields to one space.
            transaction.AVSResult = transaction.AVSStreetVerified = transaction.AVSZipVerified = transaction.ValidAVS = Fit(null, 1);
            transaction.TrackInformation = request.TrackInfo;

            message.APIDescription.IsPack = true;
            message.APIDescription.APIPassword = Fit(_service.APISerialPassword, 32);
            message.APIDescription.APISerialNumber = Fit(_service.APISerialNumber, 10);

            message.TerminalId.IsPack = true;
            message.TerminalId.TerminalId = request.TerminalId;

            // The token block is packed only when secure card data is present, padded or cut to
            // 16.
            if (!string.IsNullOrEmpty(request.SecureCardData))
            {
                message.TokenData.IsPack = true;
                message.TokenData.Token = Fit(request.SecureCardData, 16);
            }
            return message;
        }

        /// <summary>
        /// Response code 'E' in the standard transaction block is a refused card sale, with the
        /// error code where the authorization code goes; a reply without that block is an error,
        /// told by the extended error block.
        /// </summary>
        private void HandleResponse(EftRequest request, EftResponce eftResponse, EftMessage response)
        {
            MdbTransactionHeader header = response.TransactionHeader;
            MdbStandardTransaction transaction = response.StandardTransaction;
            // A null response code means the reply had no standard transaction block.
            if (transaction.ResponseCode == null)
            {
                eftResponse.TransStatus = EftTransactionStatus.Failure;
                // The long error becomes the message, with NORESREC text when it is absent; the
                // short error is passed as the code.
                eftResponse.Errors.Add(EftErrorSeverity.Error, response.ExtendedError.LongError == null ? ResEftText.Text("NORESREC") : Trim(response.ExtendedError.LongError), Trim(response.ExtendedError.ShortError));
                return;
            }
            // AuthTransId and AuthOrderId come from the reply header; a later void sends them back
            // as TranId and InvoiceNumber.
            eftResponse.TransactionId = request.TransactionId;
            eftResponse.AuthTransId = Trim(header.TranId);
            eftResponse.AuthOrderId = Trim(header.InvoiceNumber);
            if (transaction.ResponseCode == "E")
            {
                eftResponse.TransStatus = EftTransactionStatus.Declined;
                eftResponse.ExtendedCode = Trim(transaction.Authorization);
                eftResponse.ExtendedInfo = Trim(response.ExtendedError.LongError);
                return;
            }
            eftResponse.TransStatus = EftTransactionStatus.Success;
            eftResponse.ApprovalCode = Trim(transaction.Authorization);
            decimal amount;
            // "00000000012.50" parses to 12.50 and becomes -12.50 when the reply's flag is "R"; if
            // parsing fails ApprovedAmount stays unset.
            if (decimal.TryParse(transaction.PrimaryAmount, NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
                eftResponse.ApprovedAmount = transaction.SaleFlag == "R" ? -amount : amount;
            eftResponse.CardType = Trim(transaction.CardType);
            eftResponse.CardExpiry = Trim(transaction.CardExpirationDate);
            string card = Trim(header.CardNumber);
            // Only the last four characters are kept; a shorter card number leaves CardReference
            // unset.
            if (card.Length >= 4)
                eftResponse.CardReference = card.Substring(card.Length - 4);
            // A reply without a token block yields an empty string, since Trim maps null to "".
            eftResponse.SecureCardData = Trim(response.TokenData.Token);
        }

        private bool ValidateRequest(EftRequest request, EftResponce response)
        {
            // Void and GetToken skip both checks; a negative amount passes and is later sent as a
            // return.
            if (request.Operation == EftOperationType.Sale || request.Operation == EftOperationType.Authorize || request.Operation == EftOperationType.Refund)
            {
                if (string.IsNullOrEmpty(request.TransactionId))
                {
                    response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("REQINVNUM"));
                    return false;
                }
                if (request.Amount == 0)
                {
                    response.Errors.Add(EftErrorSeverity.Critical, ResEftText.Text("VLDAMTREQ"));
                    return false;
                }
            }
            return true;
        }

        private static string Fit(string value, int width)
        {
            // Pads with spaces on the right, then cuts: Fit("AB", 4) is "AB  ", Fit("ABCDEF", 4)
            // is "ABCD", and null gives four spaces.
            return (value ?? "").PadRight(width).Substring(0, width);
        }

        /// <summary>
        /// Unpacked fields keep their padding, the ETX that closes the last block and, under Mono,
        /// the newline that replaced the block separator.
        /// </summary>
        private static string Trim(string value)
        {
            // Null becomes "", so callers may take Length or Substring without a null check.
            return value == null ? "" : value.Trim(Common.ETX, ' ', '\r', '\n');
        }

        internal static bool IsOperationSupported(EftOperationType operation)
        {
            // Accepts None, which GenerateRequest then rejects; ReActivate is refused here.
            switch (operation)
            {
                case EftOperationType.None:
                case EftOperationType.Authorize:
                case EftOperationType.Sale:
                case EftOperationType.Refund:
                case EftOperationType.Void:
                case EftOperationType.GetToken:
                    return true;

                default:
                    return false;
            }
        }
    }
}
