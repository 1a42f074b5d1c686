/*
 * Defines the layout of the tip-collection table. The parameterless Build creates the table object
 * and passes it to the second Build, which adds the columns transaction number, card number, tip
 * amount and timestamp.
 */
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.Common;

namespace CYVANO.Heartland.DB
{
    public static class tsTipCollectionBase
    {
        public static rrTable Build()
        {
            rrTable table = new rrTable("RRHeartland_AccountHistory", rhTipCollectionList.TableName, "ID", "ID");
            tsTipCollectionBase.Build(table);
            return table;
        }
        /// <summary>
        /// Works on any table it is given, so the same column set can be added to a table that was
        /// constructed elsewhere.
        /// </summary>
        public static void Build(rrTable table)
        {
            table.AddColumn(new rrTableColumn("TransactionNumber", "Transaction No", rrTableColumnType.Number));
            table.AddColumn(new rrTableColumn("CardNumber", "Card Number", rrTableColumnType.Text));
            table.AddColumn(new rrTableColumn("TipAmount", "Tip Amount", rrTableColumnType.Currency));
            table.AddColumn(new rrTableColumn("LastUpdated", "Transaction Date", rrTableColumnType.Timestamp));
        }
    }
}
