/*
 * Turns an EftRequest into one framed ASCII request packet. BuildRequest builds a bar-separated
 * text line: an operation verb, an "ID:" field, then amount and reference fields that depend on
 * the operation. FormatMessage then wraps that text in STX/ETX bytes and appends a check byte
 * computed by LRC.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Text;
namespace CYVANO.Eft.TransactionServices
{
    internal class BuildMessage
    {
        /// <summary>
        /// Field layouts produced, with id 123 and amount -12.5: Sale gives "SALE|ID:123|12.50",
        /// Refund gives "RETURN|ID:123|12.50|&lt;auth id&gt;", ReActivate gives
        /// "FORCE|ID:123|12.50|&lt;auth id&gt;|&lt;gratuity&gt;", and Void gives
        /// "VOID|ID:123|&lt;auth id&gt;"; any other operation sends only its upper-cased enum name
        /// and the ID field.
        /// </summary>
        public byte[] BuildRequest(EftRequest eftReq)
        {
            string DataToSent = string.Empty;
            // Three operations use a protocol verb that differs from their enum name; every other
            // operation uses the name as written, upper-cased.
            if (eftReq.Operation == EftOperationType.Refund)
            {
                DataToSent = "RETURN";
            }
            else if (eftReq.Operation == EftOperationType.ReActivate)//Force Sales
            {
                DataToSent = "FORCE";
            }
            else if (eftReq.Operation == EftOperationType.Authorize)
            {
                DataToSent = "PREAUTH";
            }
            else
            {
                DataToSent = Convert.ToString(eftReq.Operation).ToUpper().Trim();
            }

            DataToSent += "|" + "ID:";
            // A null or empty TransactionId is replaced by an id made from the local clock, so two
            // requests built within the same second get the same id.
            if (string.IsNullOrEmpty(eftReq.TransactionId))
            {
                // YYDDDSSSSS id: YY - two-digit year, DDD - three-digit day of year, SSSSS - seconds of the current day
                string result = "";
                DateTime now = DateTime.Now;
                result += now.ToString("yy");
                int dayOfYear = now.DayOfYear;
                result += dayOfYear.ToString("000");
                double totalSeconds = now.TimeOfDay.TotalSeconds;
                // The double is rounded by the format, so day 45 at 3725.6 seconds contributes
                // "045" and then "03726"; late in the day this field can round up to 86400.
                result += totalSeconds.ToString("00000");
                DataToSent += result;
            }
            else
            {
                DataToSent += eftReq.TransactionId;
            }
                
            switch (eftReq.Operation)
            {
                case EftOperationType.Sale:
                case EftOperationType.Authorize:
                case EftOperationType.Refund:
                case EftOperationType.ReActivate:
                    decimal amount = eftReq.Amount;
                    // The amount is always sent unsigned, so a refund passed as -12.5 is written
                    // as 12.50.
                    if (amount < 0)
                        amount *= -1;

                    DataToSent += "|";
                    if (eftReq.GratuityAmount > 0)
                    {
                        if (eftReq.Operation == EftOperationType.Refund ||
                            eftReq.Operation == EftOperationType.ReActivate)
                            DataToSent += amount.ToString("0.00");
                        else
                            DataToSent += amount.ToString("0.00");
                    }
                    else
                    {
                        DataToSent += amount.ToString("0.00");
                    }

                    if (eftReq.Operation == EftOperationType.Refund || eftReq.Operation == EftOperationType.ReActivate)
                    {
                        // The bar is written even when AuthTransId is empty, which keeps later
                        // fields in their fixed positions.
                        DataToSent += "|";
                        if (!string.IsNullOrEmpty(eftReq.AuthTransId))
                        {
                            DataToSent += eftReq.AuthTransId;
                        }
                    }

                    if (eftReq.Operation == EftOperationType.ReActivate)
                    {
                        decimal gratuity = eftReq.GratuityAmount;
                        DataToSent += "|";
                        // The trailing field is written only when a gratuity exists, and it holds
                        // the gratuity.
                        if (gratuity > 0)
                        {
                            DataToSent += gratuity.ToString("0.00");
                        }
                    }
                    break;
                case EftOperationType.Void:
                    DataToSent += "|";
                    //Add the Void's reference id here.
                    if (!string.IsNullOrEmpty(eftReq.AuthTransId))
                    {
                        DataToSent += eftReq.AuthTransId;
                    }
                    break;

            }

            return FormatMessage(DataToSent);
        }
        /// <summary>
        /// Frame layout is STX, message bytes, ETX, LRC; for "AB" this gives 02 41 42 03 00.
        /// Encoding.ASCII turns characters outside ASCII into '?'.
        /// </summary>
        private byte[] FormatMessage(string Message)
        {
            // Format the message 

            //Convert packet to ASCII 
            byte[] asc = System.Text.Encoding.ASCII.GetBytes(Message);
            byte[] fMsg = new byte[asc.Length + 1];
            System.Array.Copy(asc, 0, fMsg, 0, asc.Length);
            fMsg[fMsg.Length - 1] = 0x03;    // etx 03H
            //Add STX and LRC to polling packet
            asc = new byte[fMsg.Length + 2];
            System.Array.Copy(fMsg, 0, asc, 1, fMsg.Length);
            // The check byte covers the message and the ETX, but not the leading STX.
            asc[asc.Length - 1] = LRC(fMsg);
            asc[0] = 0x02;   // stx 02
            return asc;

        }
        /// <summary>
        /// XOR of all bytes, starting from zero: 0x41 ^ 0x42 = 0x03, and then ^ 0x03 = 0x00; an
        /// empty array gives 0.
        /// </summary>
        private byte LRC(byte[] bMsg)
        {
            // return the longitundinal redundancy check for the sent information 
            byte bRet = 0;
            for (int i = 0; i < bMsg.Length; i++)
            {
                byte bResult = (byte)((byte)(bRet) ^ (byte)(bMsg[i]));
                bRet = bResult;
            }
            return bRet;
        }
    }
}
