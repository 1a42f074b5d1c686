/*
 * Defines a record for one row of a tip collection listing, made of an RRHeartland_AccountHistory
 * entry plus cashier, customer, register and store display values, and fills that record from a
 * SmartDataReader by column name. The joined columns it reads, such as Cashier, RegisterName and
 * the Store* values, must be supplied by the query that feeds the reader.
 */
using System;
using System.Text;
using DRADETO.Welvodor.DB;
using System.Data.SqlClient;
using System.Data;

namespace CYVANO.Heartland.DB
{
    public class dorTipCollectionList : dorBaseLookup
    {
        public int ID;
        public int TransactionNumber;
        public short TransactionType;
        public string AuthCode;
        public string CardNumber;
        public decimal TipAmount;
        public string Cashier;
        public string Customer;
        /// <summary>
        /// Kept as a short because ParseRecordBase reads it with GetInt16.
        /// </summary>
        public short RegisterNumber;
        public string RegisterName;
        public string StoreName;
        public string StoreAddress1;
        public string StoreAddress2;
        public string StoreCity;
        public string StorePhone;
        public DateTime TransactionDate;
    }

    public class doTipCollection : doBase
    {
        public const string TABLE_NAME = "RRHeartland_AccountHistory";
        public const int TABLE_ID = 1011130020;

        /// <summary>
        /// Reads by column name, so the query must alias its joined columns exactly as these names.
        /// AuthCode is not among the values set here and keeps its default unless the caller sets
        /// it.
        /// </summary>
        internal static void ParseRecordBase(SmartDataReader dr, dorTipCollectionList dor)
        {
            dor.ID = dr.GetInt32("ID");
            dor.TransactionNumber = dr.GetInt32("TransactionNumber");
            dor.TransactionType = dr.GetInt16("TransactionType");
            dor.CardNumber = dr.GetString("CardNumber");
            dor.TipAmount = dr.GetDecimal("TipAmount");
            dor.Cashier = dr.GetString("Cashier");
            dor.Customer = dr.GetString("Customer");
            dor.RegisterNumber = dr.GetInt16("RegisterNumber");
            dor.RegisterName = dr.GetString("RegisterName");
            dor.StoreName = dr.GetString("StoreName");
            dor.StoreAddress1 = dr.GetString("StoreAddress1");
            dor.StoreAddress2 = dr.GetString("StoreAddress2");
            dor.StoreCity = dr.GetString("StoreCity");
            dor.StorePhone = dr.GetString("StorePhone");
            dor.TransactionDate = dr.GetDateTime("TransactionDate");
        }
    }
}
