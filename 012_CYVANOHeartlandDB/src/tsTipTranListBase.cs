/*
 * Defines the layout of a transaction table. The parameterless Build creates it from
 * "RRHeartland_AuthPrint", the rhTipTranList table name and "ID" twice, then hands it to the
 * second Build, which adds eight columns.
 */
using System;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.Common;

namespace CYVANO.Heartland.DB
{
    public static class tsTipTranListBase
    {
        public static rrTable Build()
        {
            rrTable table = new rrTable("RRHeartland_AuthPrint", rhTipTranList.TableName, "ID", "ID");
            tsTipTranListBase.Build(table);
            return table;
        }
        public static void Build(rrTable table)
        {
            // Transaction number, transaction type and the two status flags are plain Number
            // columns with no relation attached.
            table.AddColumn(new rrTableColumn("RMSTranNo", "Transaction No", rrTableColumnType.Number));
            table.AddColumn(new rrTableColumn("RMSTranType", "Transaction Type", rrTableColumnType.Number));
            table.AddColumn(new rrTableColumn("IsAuthorized", "Is Authorized", rrTableColumnType.Number));
            table.AddColumn(new rrTableColumn("IsFinalized", "Is Finalized", rrTableColumnType.Number));
            // AddRelation is called on the value AddColumn returns. CashierNumber maps to "Number"
            // through "C", the name and account columns map through "CT", and each relation is
            // built with "ID" and "ID".
            table.AddColumn(new rrTableColumn("CashierNumber", "Cashier Number", rrTableColumnType.Text)).AddRelation("Number", new rrTableRelation("C", "ID", "ID"));
            table.AddColumn(new rrTableColumn("FirstName", "First Name", rrTableColumnType.Text)).AddRelation("FirstName", new rrTableRelation("CT", "ID", "ID"));
            table.AddColumn(new rrTableColumn("LastName", "Last Name", rrTableColumnType.Text)).AddRelation("LastName", new rrTableRelation("CT", "ID", "ID"));
            table.AddColumn(new rrTableColumn("AccountNumber", "Account Number", rrTableColumnType.Text)).AddRelation("AccountNumber", new rrTableRelation("CT", "ID", "ID"));
        }
    }
}
