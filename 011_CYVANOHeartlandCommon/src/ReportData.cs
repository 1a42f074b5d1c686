/*
 * Builds empty DataTable schemas for printed reports. Each method creates a new table, adds typed
 * columns in a fixed order and returns it without rows, so every caller gets its own table to
 * fill. Nothing here holds state, and the four methods are independent of one another.
 */
using System;
using System.Data;

namespace CYVANO.Heartland.Common
{
    public static class ReportData
    {
        /// <summary>
        /// Rows are read and written by column name, so renaming a column here changes the name
        /// that every user of this table must pass.
        /// </summary>
        public static DataTable GetReportSchema()
        {
            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("CopyType", typeof(string));
            dataSource.Columns.Add("StoreName", typeof(string));
            dataSource.Columns.Add("StoreAddress1", typeof(string));
            dataSource.Columns.Add("StoreAddress2", typeof(string));
            dataSource.Columns.Add("StorePhone", typeof(string));
            dataSource.Columns.Add("TerminalID", typeof(string));
            dataSource.Columns.Add("TranType", typeof(string));
            dataSource.Columns.Add("EntryType", typeof(string));
            dataSource.Columns.Add("CardType", typeof(string));
            dataSource.Columns.Add("AppCode", typeof(string));
            // The three money columns are decimal, so a value stored in them must be a decimal or
            // convertible to one.
            dataSource.Columns.Add("Amount", typeof(decimal));
            dataSource.Columns.Add("Total", typeof(decimal));
            dataSource.Columns.Add("Gratuity", typeof(decimal));
            // TranNo is an int column, unlike the string columns around it.
            dataSource.Columns.Add("TranNo", typeof(int));
            dataSource.Columns.Add("VoidData", typeof(string));
            dataSource.Columns.Add("GUID", typeof(string));
            dataSource.Columns.Add("EMVText", typeof(string));
            
            return dataSource;
        }

        /// <summary>
        /// A second layout with its own column set; of GetReportSchema's columns it shares only
        /// StoreName.
        /// </summary>
        public static DataTable GetReportSchema1()
        {
            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("StoreName", typeof(string));
            dataSource.Columns.Add("Address1", typeof(string));
            dataSource.Columns.Add("Address2", typeof(string));
            dataSource.Columns.Add("PhoneNumber", typeof(string));
            
            // OnOrder and PickedUp are double, while the money columns in this table are decimal.
            dataSource.Columns.Add("OnOrder", typeof(double));
            dataSource.Columns.Add("Price", typeof(decimal));
            dataSource.Columns.Add("ItemLookupCode", typeof(string));
            dataSource.Columns.Add("Description", typeof(string));
            // DueDate and Time are both DateTime columns.
            dataSource.Columns.Add("DueDate", typeof(DateTime));
            dataSource.Columns.Add("Time", typeof(DateTime));
            dataSource.Columns.Add("TaxAmt", typeof(decimal));
            dataSource.Columns.Add("TaxDesc", typeof(string));
            dataSource.Columns.Add("Total1", typeof(decimal));
            dataSource.Columns.Add("subTotal", typeof(decimal));
            dataSource.Columns.Add("DepositAmt", typeof(decimal));
            dataSource.Columns.Add("DepositOverrideAmt", typeof(decimal));
            dataSource.Columns.Add("SavedAmount", typeof(decimal));
            dataSource.Columns.Add("ReceiptNumber", typeof(string));
            dataSource.Columns.Add("Cashier", typeof(string));
            dataSource.Columns.Add("TenderType", typeof(string));
            dataSource.Columns.Add("TenderAmount", typeof(decimal));
            dataSource.Columns.Add("PickedUp", typeof(double));
            dataSource.Columns.Add("Register", typeof(int));
            dataSource.Columns.Add("FullPrice", typeof(decimal));
            return dataSource;
        }
        /// <summary>
        /// Repeats the store header columns of GetReportSchema behind a leading SrNo column.
        /// </summary>
        public static DataTable GetReportSchemaEMV()
        {
            DataTable dataSource = new DataTable();
            // SrNo is a string here but an int in GetReportSchemaEMV1, so matching rows of the two
            // tables on SrNo needs a conversion.
            dataSource.Columns.Add("SrNo", typeof(string));
            dataSource.Columns.Add("CopyType", typeof(string));
            dataSource.Columns.Add("StoreName", typeof(string));
            dataSource.Columns.Add("StoreAddress1", typeof(string));
            dataSource.Columns.Add("StoreAddress2", typeof(string));
            dataSource.Columns.Add("StorePhone", typeof(string));
            return dataSource;
        }

        /// <summary>
        /// A two-column layout with an int SrNo and a string PrintData for each row.
        /// </summary>
        public static DataTable GetReportSchemaEMV1()
        {
            DataTable dataSource = new DataTable();
            dataSource.Columns.Add("SrNo", typeof(int));
            dataSource.Columns.Add("PrintData", typeof(string));
            return dataSource;
        }
    }
}
