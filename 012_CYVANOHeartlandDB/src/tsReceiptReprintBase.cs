/*
 * Describes the account history table for receipt reprinting as an rrTable. Build() creates the
 * definition keyed on ID and hands it to Build(table), which adds each column with its caption and
 * type. Two of the columns are lists whose labels come from semicolon-separated strings.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using CYVANO.Heartland.Common;

namespace CYVANO.Heartland.DB
{
    public static class tsReceiptReprintBase
    {
        public static rrTable Build()
        {
            // The first argument is the database table and the second comes from rhReceiptReprint,
            // with ID passed for both key arguments.
            rrTable table = new rrTable("RRHeartland_AccountHistory", rhReceiptReprint.TableName, "ID", "ID");


            Build(table);
            return table;
        }

        /// <summary>
        /// Adds the columns to a table made elsewhere, so the same column set can be put on another
        /// rrTable.
        /// </summary>
        public static void Build(rrTable table)
        {
            table.AddColumn(new rrTableColumn("TransactionNumber", "Transaction No", rrTableColumnType.Int));
            table.AddColumn(new rrTableColumn("LastUpdated", "Transaction Date", rrTableColumnType.Date));
            // The doubled semicolon leaves an empty entry between Unknown and StoreAccount.
            table.AddColumn(new rrTableColumn("TranMode", "Transaction Type", rrTableColumnType.List, 0, "Credit;Debit;EBT;PrePaid;Loyalty;CheckAuth;ECheck;Unknown;;StoreAccount"
                                                )); 

            // The labels are spread over concatenated pieces, each ending in a semicolon so that
            // entries do not run together. The Balance entry keeps a trailing space.
            table.AddColumn(new rrTableColumn("TransactionType", "Transaction Mode", rrTableColumnType.List,0,
                                                                                  "Sale;Return;VoidSale;VoidSaleByRecordNo;VoidReturn;VoidReturnByRecordNo;" +
                                                                                  "AuthOnly;PreAuth;VoiceAuth;PreAuthCapture;Adjust;AdjustByRecordNo;Balance ;" +
                                                                                  "Voucher;VoucherReturn;FSASale;ReverseFSASale;Issue;VoidIssue;Reload;VoidReload;" +
                                                                                  "NonNSFSale;CashOut;Add;Substract;VoidAdd;VoidSubstract;BatchSummary;ItemDetail;" +
                                                                                  "BatchClear;BatchClose;Unknown;SaleByRecordNo;ReturnByRecordNo;PreAuthByRecordNo;" +
                                                                                  "PreAuthCaptureByRecordNo;AccountPayment"
                                                                        ));

            table.AddColumn(new rrTableColumn("ID", "Invoice No", rrTableColumnType.Int)); 
            table.AddColumn(new rrTableColumn("Amount", "Amount", rrTableColumnType.Currency));
            table.AddColumn(new rrTableColumn("TipAmount", "Tip Amount", rrTableColumnType.Currency));
            table.AddColumn(new rrTableColumn("TokenID", "Token ID", rrTableColumnType.Int));
        }
    }
}
