/*
 * Holds one offline transaction row, together with the cashier, customer and store display values
 * joined to it, as a serializable record. It also fills that record from a SmartDataReader by
 * looking up each column by name. The parser sets all nineteen fields, so any query that feeds it
 * must return each of those column names, including the joined Cashier, Customer and Store*
 * columns and not only the columns of RRHeartland_OfflineTransaction itself.
 */
using System;
using System.Text;
using DRADETO.Welvodor.DB;
using System.Data.SqlClient;

namespace CYVANO.Heartland.DB
{
    [Serializable]
    public class dorOfflineTran : dorBaseLookup
    {
        public int ID;
        public int TransactionNumber;
        public decimal Amount;
        public string Status;
        public int CashierID;
        public int StoreID;
        public DateTime LastUpdated;
        /// <summary>
        /// Kept as a short because ParseRecordBase reads it with GetInt16, and RMSTranType is read
        /// the same way.
        /// </summary>
        public short Processed;
        public int BatchNumber;

        public string Cashier;
        public string Customer;

        public string StoreName;
        public string StoreAddress1;
        public string StoreAddress2;
        public string StoreCity;
        public string StoreZip;
        public string StorePhone;

        public short RMSTranType;
        public string AccountNumber;
    }

    public class doOfflineTran : doBase
    {
        public const string TABLE_NAME = "RRHeartland_OfflineTransaction";
        public const int TABLE_ID = 1011130031;

        /// <summary>
        /// Copies reader columns into dor field by field. The order of reads does not matter
        /// because every read is by name. It is internal static, so only code in this assembly can
        /// call it.
        /// </summary>
        internal static void ParseRecordBase(SmartDataReader dr, dorOfflineTran dor)
        {
            dor.ID = dr.GetInt32("ID");
            dor.TransactionNumber = dr.GetInt32("TransactionNumber");
            dor.Amount = dr.GetDecimal("Amount");
            dor.Status = dr.GetString("Status");
            dor.CashierID = dr.GetInt32("CashierID");
            dor.StoreID = dr.GetInt32("StoreID");
            dor.LastUpdated = dr.GetDateTime("LastUpdated");
            dor.BatchNumber = dr.GetInt32("BatchNumber");

            dor.Cashier = dr.GetString("Cashier");
            dor.Customer = dr.GetString("Customer");

            dor.StoreName = dr.GetString("StoreName");
            dor.StoreAddress1 = dr.GetString("StoreAddress1");
            dor.StoreAddress2 = dr.GetString("StoreAddress2");
            dor.StoreCity = dr.GetString("StoreCity");
            dor.StoreZip = dr.GetString("StoreZip");
            dor.StorePhone= dr.GetString("StorePhone");
            dor.Processed = dr.GetInt16("Processed");
            dor.RMSTranType = dr.GetInt16("RMSTranType");
            dor.AccountNumber = dr.GetString("AccountNumber");
        }

        public doOfflineTran()
        {
        }
    }
}
