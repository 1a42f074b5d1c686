/*
 * Builds a new rrTable that describes Supplier columns for generic table code, pairing each column
 * with a caption and a column type. LastUpdated takes its caption from rhSysRecord. The supplier's
 * own fields take theirs from rhSupplier, and the address and contact fields from rhSysAddress.
 */
using System;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.Common;

namespace LanteVex.DB
{
    /// <summary>
    /// Column definitions for the Supplier table, keyed on "ID", with "Code" as the code column.
    /// </summary>
    public static class tsSupplierBase
    {
        public static rrTable Build()
        {
            rrTable itbl = new rrTable("Supplier", rhSupplier.TableName, "ID", "Code");
            itbl.AddColumn(new rrTableColumn("LastUpdated", rhSysRecord.Field.LastUpdated, rrTableColumnType.DateTime));
            // Code is the only Text column, matching the code column given to the constructor;
            // every other text column is Char.
            itbl.AddColumn(new rrTableColumn("Code", rhSupplier.Field.Code, rrTableColumnType.Text));
            // The first argument keeps the table's names, SupplierName and ContactName, while the
            // captions come from rhSupplier's Name and Contact fields.
            itbl.AddColumn(new rrTableColumn("SupplierName", rhSupplier.Field.Name, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("ContactName", rhSupplier.Field.Contact, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Address1", rhSysAddress.Field.Address1, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Address2", rhSysAddress.Field.Address2, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("City", rhSysAddress.Field.City, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("State", rhSysAddress.Field.State, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Zip", rhSysAddress.Field.Zip, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Country", rhSysAddress.Field.Country, rrTableColumnType.Char));
            // The phone, fax and email captions come from the shared address fields Phone, Fax and
            // EMail, not from rhSupplier.
            itbl.AddColumn(new rrTableColumn("PhoneNumber", rhSysAddress.Field.Phone, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("FaxNumber", rhSysAddress.Field.Fax, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("EmailAddress", rhSysAddress.Field.EMail, rrTableColumnType.Char));
            return itbl;
        }
    }
}
