/*
 * Copies rows between two databases, each reached through its own SqlDatabaseScope argument:
 * doRMSOnline works on the scope passed as the online side and doRMSOffline on the offline side.
 * Card types, register settings, customer tokens and DradeToData rows flow from online to offline.
 * Customer signatures, tokens, offline transactions and account history flow from offline to
 * online. Each copy reads a DataSet, walks its first table row by row, and then either truncates
 * the source table or stamps a last-sync mark. Both DataSet fields are scratch space overwritten
 * by every call, so calls on one instance must not overlap.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.DB;
using System.Windows.Forms;


namespace CYVANO.RMS.Heartland.BO
{
    public class ProcessRMSOffline
    {
        doRMSOnline rmsonline;
        doRMSOffline rmsoffline;
        /// <summary>
        /// Holds only the most recently read set; each Update method replaces it before looping.
        /// </summary>
        DataSet dsonlinedata, dsofflinedata;
        /// <summary>
        /// Only stored and returned through IsOfflineTran; no method here reads it.
        /// </summary>
        bool isofflinetran;

        public ProcessRMSOffline()
        {
            rmsonline = new doRMSOnline();
            rmsoffline = new doRMSOffline();

            isofflinetran = false;
        }

        public bool IsOfflineTran
        {
            get { return isofflinetran; }
            set { isofflinetran = value; }
        }

        public void UpdateDradeToData(SqlDatabaseScope scope, SqlDatabaseScope scopeOffline)
        {
            // Tables[0] must exist; an empty table inserts nothing. No transaction wraps the loop,
            // so an exception midway leaves the earlier rows already written.
            dsonlinedata = rmsonline.SelectDataFromDradeToData(scope);
            foreach (DataRow dr in dsonlinedata.Tables[0].Rows)
            {
                rmsoffline.InsertIntoDradeToData(scopeOffline, dr);
            }
        }
       
        public void UpdateCardType(SqlDatabaseScope scope, SqlDatabaseScope scopeoffline)
        {
            dsonlinedata = rmsonline.SelectDataFromCardType(scope);
            foreach (DataRow dr in dsonlinedata.Tables[0].Rows)
            {
                rmsoffline.InsertIntoCardType(scopeoffline, dr);
            }
        }

        public void UpdateRegisterSettings(SqlDatabaseScope scope, SqlDatabaseScope scopeoffline)
        {
            dsonlinedata = rmsonline.SelectDataFromRegisterSettings(scope);
            foreach (DataRow dr in dsonlinedata.Tables[0].Rows)
            {
                rmsoffline.InsertIntoRegisterSettings(scopeoffline, dr);
            }
        }

        public void UpdateCustomerToken(SqlDatabaseScope scope, SqlDatabaseScope scopeoffline)
        {
            // DoEvents between steps keeps the Windows Forms message loop running during a long
            // copy. Any exception is shown in a message box and swallowed, so the caller gets no
            // failure signal.
            try
            {
                Application.DoEvents();
                dsonlinedata = rmsonline.SelectDataFromCustomerToken(scope);

                Application.DoEvents();
                foreach (DataRow dr in dsonlinedata.Tables[0].Rows)
                {
                    Application.DoEvents();
                    rmsoffline.InsertIntoCustomerToken(scopeoffline, dr);
                    Application.DoEvents();
                }
                // Runs only after every row was inserted and receives the same DataSet that was
                // copied; if an insert throws, this step is skipped.
                rmsonline.UpdateCustomerTokenLastSync(scope, dsonlinedata);
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public void TruncateOfflineTables(SqlDatabaseScope scopeoffline)
        {
            rmsoffline.TruncateOfflineTable(scopeoffline);
        }

        /// <summary>
        /// True when any of the four offline tables has at least one row. All four queries run even
        /// if the first already returns rows.
        /// </summary>
        public bool IsOfflineDataExisttoSync(SqlDatabaseScope scopeoffline)
        {
            DataSet customerSigns = new DataSet();
            DataSet customerTokens = new DataSet();
            DataSet offlineTransactions = new DataSet();
            DataSet offlineHistory = new DataSet();

            customerSigns = rmsoffline.SelectFromCustomerSign(scopeoffline);
            customerTokens = rmsoffline.SelectFromCustomerToken(scopeoffline);
            offlineTransactions = rmsoffline.SelectFromOfflineTransaction(scopeoffline);
            offlineHistory = rmsoffline.SelectFromOfflineAccountHistory(scopeoffline);
            if (customerSigns.Tables[0].Rows.Count > 0 || customerTokens.Tables[0].Rows.Count > 0 || offlineTransactions.Tables[0].Rows.Count > 0 || offlineHistory.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks only the online customer-token query; other online tables are not consulted.
        /// </summary>
        public bool IsOnlineDataExisttoSync(SqlDatabaseScope scope)
        {
            DataSet ds = new DataSet();
            ds = rmsonline.SelectDataFromCustomerToken(scope);
            if (ds.Tables[0].Rows.Count > 0)
            {
                return true;
            }
            return false;
        }

        public void UpdateDataFromOfflineCustomerSign(SqlDatabaseScope scope, SqlDatabaseScope scopeoffline)
        {
            dsofflinedata = rmsoffline.SelectFromCustomerSign(scopeoffline);

            foreach (DataRow dr in dsofflinedata.Tables[0].Rows)
            {
                rmsonline.InsertIntoCustomerSign(scope, dr);
            }
            // Truncation comes after the loop, so a failed insert leaves the offline rows in place
            // for a later retry.
            rmsoffline.TruncateTableCustomerSign(scopeoffline);
        }

        public void UpdateDataFromOfflineCustomerToken(SqlDatabaseScope scope, SqlDatabaseScope scopeoffline)
        {
            dsofflinedata = rmsoffline.SelectFromCustomerToken(scopeoffline);

            foreach (DataRow dr in dsofflinedata.Tables[0].Rows)
            {
                rmsonline.InsertIntoCustomerToken(scope, dr);
                // Each row's ID column is marked as synced on the offline side. Unlike the other
                // offline-to-online copies, this table is not truncated afterwards.
                rmsoffline.UpdateTokenLastSync(scopeoffline, Convert.ToInt32(dr["ID"]));
            }
        }
        public void UpdateDataFromOfflineOfflineTransaction(SqlDatabaseScope scope, SqlDatabaseScope scopeoffline)
        {
            dsofflinedata = rmsoffline.SelectFromOfflineTransaction(scopeoffline);
            int Tran_no = 0;
            int Token_id = 0;

            foreach (DataRow dr in dsofflinedata.Tables[0].Rows)
            {
                // The offline TransactionNumber and TokenID are each passed to an online lookup,
                // and the returned values are written with the row. For example, a row holding
                // TransactionNumber 5 is inserted with whatever SelectTransactionNumber returns
                // for 5.
                Tran_no = rmsonline.SelectTransactionNumber(scope, Convert.ToInt32(dr["TransactionNumber"]));
                Token_id = rmsonline.SelectTokenID(scope, Convert.ToInt32(dr["TokenID"]));
                rmsonline.InsertIntoOfflineTransaction(scope, dr, Tran_no, Token_id);
            }
            rmsoffline.TruncateTableOfflineTransaction(scopeoffline);
        }
        public void UpdateDataFromOfflineAccountHistory(SqlDatabaseScope scope, SqlDatabaseScope scopeoffline)
        {
            dsofflinedata = rmsoffline.SelectFromOfflineAccountHistory(scopeoffline);
            int TranIDonline = 0;
            int TokenID = 0;

            foreach (DataRow dr in dsofflinedata.Tables[0].Rows)
            {
                // Uses the same lookup pattern as the offline-transaction copy, followed by
                // truncation of the offline history table.
                TranIDonline = rmsonline.SelectTransactionNumber(scope, Convert.ToInt32(dr["TransactionNumber"]));
                TokenID = rmsonline.SelectTokenID(scope, Convert.ToInt32(dr["TokenID"]));
                rmsonline.InsertIntoAccountHistory(scope, dr, TranIDonline, TokenID);
            }

            rmsoffline.TruncateTableAccountHistory(scopeoffline);
        }

    }
}
