/*
 * Builds the rrTable description of ItemClass for generic table code. It pairs each column with a
 * caption from rhItemClass.Field and a column type. Each call returns a new rrTable.
 */
using System;
using DRADETO.Welvodor.DB;
using LanteVex.Common;

namespace LanteVex.DB
{
    /// <summary>
    /// Column definitions for the ItemClass table, keyed on "ID", with "ItemLookupCode" as the
    /// code column.
    /// </summary>
    public static class tsItemClassBase
    {
        public static rrTable Build()
        {
            rrTable itbl = new rrTable("ItemClass", rhItemClass.TableName, "ID", "ItemLookupCode");
            // Only the code column named in the constructor uses the Text type; the other text
            // columns are Char.
            itbl.AddColumn(new rrTableColumn("ItemLookupCode", rhItemClass.Field.ItemLookupCode, rrTableColumnType.Text));
            itbl.AddColumn(new rrTableColumn("Description", rhItemClass.Field.Description, rrTableColumnType.Char));
            // ClassType is a TypeList column whose choices come from
            // rhItemClass.Option.Text.ClassType(false).
            itbl.AddColumn(new rrTableColumn("ClassType", rhItemClass.Field.ClassType, rrTableColumnType.TypeList, 0, rhItemClass.Option.Text.ClassType(false)));
            itbl.AddColumn(new rrTableColumn("Dimensions", rhItemClass.Field.Dimensions, rrTableColumnType.Integer));
            itbl.AddColumn(new rrTableColumn("Title1", rhItemClass.Field.Title1, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Title2", rhItemClass.Field.Title2, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Title3", rhItemClass.Field.Title3, rrTableColumnType.Char));
            return itbl;
        }
    }
}
