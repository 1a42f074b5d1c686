/*
 * RequestProcessData is a mutable carrier for one payment exchange: request and response XML,
 * transaction code and type, cardholder name, POS2 details, a history id, and cancel and AVS/CVV
 * void flags. VoidByRecordNo turns such a carrier into a new Transaction. It chooses a transaction
 * code and copies five POS2 fields across. The remaining carrier fields are not carried over.
 */
using System.Data.SqlClient;

using DRADETO.Welvodor.Common;

using CYVANO.Heartland.DB;
using CYVANO.Heartland.BO;
using CYVANO.Heartland.AddIn;

namespace CYVANO.RMS.Heartland.BO
{
    public class RequestProcessData
    {
        string xmlResponse;
        TransactionTypes tranType;
        string cardholderName;
        string xmlRequest;
        bool isCancelled;
        POS2Info _Pos2Info;
        TransactionCodes tranCode;
        int hisId;
        public int HisId
        {
            get { return hisId; }
            set { hisId = value; }
        }
        /// <summary>
        /// Only stored and returned through IsAVSCVVVoid; nothing in this class acts on it.
        /// </summary>
        bool _isAVSCVVVoid;

        public RequestProcessData()
        {
             
        }
        public string XMLResponse
        {
            get{return xmlResponse;}
            set { xmlResponse = value; }
        }

        public string XMLRequest
        {
            get { return xmlRequest; }
            set { xmlRequest = value; }
        }
        public TransactionCodes TranCode
        {
            get { return tranCode; }
            set { tranCode = value; }
        }
        public TransactionTypes TranType
        {
            get { return tranType; }
            set { tranType = value; }
        }

        public string CardholderName
        {
            get { return cardholderName; }
            set { cardholderName = value; }
        }

        public bool IsCancelled
        {
            get { return isCancelled; }
            // The setter stores its value, so the flag can be reset to false once set.
            set { isCancelled = value; }
        }
        public POS2Info Pos2Info
        {
            get { return _Pos2Info; }
            set { _Pos2Info = value; }
        }

        public bool IsAVSCVVVoid
        {
            get { return _isAVSCVVVoid; }
            set { _isAVSCVVVoid = value; }
        }
    }

    public static class VoidByRecordNo
    {
        /// <summary>
        /// data.Pos2Info must be non-null, or the field copies below throw. Only the code, the type
        /// and five POS2 fields reach the new Transaction.
        /// </summary>
        public static Transaction GetRequestTransaction(RequestProcessData data)
        {
            Transaction transaction = new Transaction();
            
            // ReturnByRecordNo becomes ReturnById. Every other code, whatever it is, becomes
            // SaleByRecordNo.
            if (data.TranCode == TransactionCodes.ReturnByRecordNo)
            {
                transaction.TranCode = TransactionCodes.ReturnById;
            }
            else
            {
                transaction.TranCode = TransactionCodes.SaleByRecordNo;
            }

            transaction.TranType = data.TranType;
            transaction.POS2Info.TransactionNumber = data.Pos2Info.TransactionNumber;
            transaction.POS2Info.AuthOrdId = data.Pos2Info.AuthOrdId;
            transaction.POS2Info.CardNoData = data.Pos2Info.CardNoData;
            transaction.POS2Info.AmountType = data.Pos2Info.AmountType;
            transaction.POS2Info.RegisterID = data.Pos2Info.RegisterID;

            return transaction;
        }
    }
}
