/*
 * Parses a raw reply string into an EftMessage that holds an MdbTranServicesSaleTransaction. The
 * two characters after the first bar are the response code. The code "00" hands the bracketed
 * payload to MdbTranServicesSaleTransaction.UnPack; any other code produces a bare transaction
 * that carries only the code, plus text for a few known codes.
 */
using System;
using CYVANO.Eft.Contracts;
namespace CYVANO.Eft.TransactionServices
{
    internal class EftMessage
    {
        MdbTranServicesSaleTransaction transaction;

        public MdbTranServicesSaleTransaction TranServicesRequest
        {
            set
            {
                transaction = value;
            }
            get
            {
                return transaction;
            }
        }
        public EftMessage()
        {
        }

        /// <summary>
        /// A null or empty reply returns an EftMessage whose TranServicesRequest is still null.
        /// </summary>
        public static EftMessage UnPack(string data,EftResponce eftResponse)
        {
            EftMessage StreamData = new EftMessage();
            string StreamRawData = string.Empty;
            string StrResponse = string.Empty;

            if (!string.IsNullOrEmpty(data))
            {

                // With no bar, IndexOf gives -1, so the code is read from the start of the string;
                // Substring throws if fewer than two characters follow.
                StrResponse = data.Substring(data.IndexOf('|', 0) + 1, 2);

                if (StrResponse == "OL")//Incase of offline
                {
                    StreamData.TranServicesRequest = new MdbTranServicesSaleTransaction();
                    StreamData.TranServicesRequest.ResponseCode = StrResponse;
                }

                //checking for ResponseCode
                else if (StrResponse == "00")
                {
                    // The payload runs from the first '<' through the last '>', both brackets
                    // included.
                    int iFirstOccRaw = data.IndexOf('<', 0);
                    int iLastOccRaw = data.LastIndexOf('>');
                    int iSearchBytesRaw = (iLastOccRaw - iFirstOccRaw) + 1;
                    StreamRawData = data.Substring(iFirstOccRaw, iSearchBytesRaw);
                    StreamData.TranServicesRequest = MdbTranServicesSaleTransaction.UnPack(StreamRawData,eftResponse);
                }
                else
                {
                    StreamData.TranServicesRequest = new MdbTranServicesSaleTransaction();
                    StreamData.TranServicesRequest.ResponseCode = StrResponse;
                    // Codes other than X3, X7 and 99 leave ResponseTxt unset.
                    if (StrResponse == "X3")
                        StreamData.TranServicesRequest.ResponseTxt = "Security Violation";
                    if (StrResponse == "X7")
                        StreamData.TranServicesRequest.ResponseTxt = "Record Not Found";
                    if (StrResponse == "99")
                        StreamData.TranServicesRequest.ResponseTxt = "Communication Error";
                }
            }

            return StreamData;
        }
    }
}
