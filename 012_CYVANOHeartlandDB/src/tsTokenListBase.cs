/*
 * Describes the customer token table as an rrTable keyed on ID, with customer, card and account
 * number columns.
 */
using System;
using System.Xml.Serialization;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using CYVANO.Heartland.Common;

namespace CYVANO.Heartland.DB
{
    public static class tsTokenListBase
    {
        public static rrTable Build()
        {
            rrTable table = new rrTable("RRHeartland_CustomerToken", rhTokenList.TableName, "ID", "ID");
            Build(table);
            return table;
        }

        public static void Build(rrTable table)
        {
            table.AddColumn(new rrTableColumn("CustomerID", "Customer ID", rrTableColumnType.Int));
            table.AddColumn(new rrTableColumn("CardNumber", "Card Number", rrTableColumnType.NVarMax));
            table.AddColumn(new rrTableColumn("CardType", "Card Type", rrTableColumnType.NVarMax));

            // AccountNumber comes from the joined Customer alias C rather than the token table, so
            // it carries a relation to C on ID, matching the C:ID pairing in the token list query.
            table.AddColumn(new rrTableColumn("AccountNumber", "Account Number", rrTableColumnType.NVarMax))
            .AddRelation("AccountNumber", new rrTableRelation("C", "ID", "ID"));
        }
    }
}
