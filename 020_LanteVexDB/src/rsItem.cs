/*
 * Builds table layouts for items, tenders and customers as rrTable objects whose columns bind a
 * display name to an rh field descriptor and a column type. Each class splits its work into making
 * the table and a Build(table) step that appends columns in a fixed order. The parameterless Build
 * runs both steps and returns the filled table. Item and tender expose Create on its own, so a
 * caller can pass any table to Build(table); the customer class makes its table inside Build.
 * Nested View classes hold integer view identifiers.
 */
using System;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.Common;

namespace LanteVex.DB
{
    public static class tsItemBase
    {
        public static rrTable Create()
        {
            // The last two arguments are the column names "ID" and "ItemLookupCode"; the latter is
            // also the name of the first Text column that Build adds after LastUpdated.
            return new rrTable("Item", rhItem.TableName, "ID", "ItemLookupCode");
        }
        public static rrTable Build()
        {
            // Create has to come first because Build(table) only appends columns to a table it is
            // given.
            rrTable itbl = Create();
            Build(itbl);
            return itbl;
        }
        /// <summary>
        /// Appends columns in call order, so the column order of the table is the order of these
        /// lines.
        /// </summary>
        public static void Build(rrTable table)
        {
            // rhSysRecord

            table.AddColumn(new rrTableColumn("LastUpdated", rhSysRecord.Field.LastUpdated, rrTableColumnType.DateTime));

            // rhItem
            table.AddColumn(new rrTableColumn("ItemLookupCode", rhItem.Field.ItemLookupCode, rrTableColumnType.Text));
            table.AddColumn(new rrTableColumn("Description", rhItem.Field.Description, rrTableColumnType.Char));
            // This TypeList column passes 0 with an option text list from ItemType(false), whereas
            // the department and category links pass 1 with a table name.
            table.AddColumn(new rrTableColumn("ItemType", rhItem.Field.ItemType, rrTableColumnType.TypeList, 0, rhItem.Option.Text.ItemType(false)));
            table.AddColumn(new rrTableColumn("SubDescription1", rhItem.Field.SubDescription1, rrTableColumnType.Char));
            table.AddColumn(new rrTableColumn("SubDescription2", rhItem.Field.SubDescription2, rrTableColumnType.Char));
            table.AddColumn(new rrTableColumn("SubDescription3", rhItem.Field.SubDescription3, rrTableColumnType.Char));
            table.AddColumn(new rrTableColumn("BinLocation", rhItem.Field.BinLocation, rrTableColumnType.Char));
            // Price, Cost, Quantity and QuantityCommitted all use the Curency column type as
            // spelled here.
            table.AddColumn(new rrTableColumn("Price", rhItem.Field.Price, rrTableColumnType.Curency));
            table.AddColumn(new rrTableColumn("Cost", rhItem.Field.Cost, rrTableColumnType.Curency));
            table.AddColumn(new rrTableColumn("Quantity", rhItem.Field.Quantity, rrTableColumnType.Curency));
            table.AddColumn(new rrTableColumn("QuantityCommitted", rhItem.Field.QuantityCommitted, rrTableColumnType.Curency));

            // rhItem Links
            table.AddColumn(new rrTableColumn("DepartmentID", rhItem.Field.Department, rrTableColumnType.TypeList, 1, "Department"));
            // Same pattern as DepartmentID: the TypeList column passes 1 with the name "Category".
            table.AddColumn(new rrTableColumn("CategoryID", rhItem.Field.Category, rrTableColumnType.TypeList, 1, "Category"));
        }
        /// <summary>
        /// Integer view identifiers, Default 0 and NonInventory 1.
        /// </summary>
        public static class View
        {
            public const int Default = 0;
            public const int NonInventory = 1;
        }
    }
    public static class tsTenderBase
    {
        public static rrTable Create()
        {
            // "Code" is passed as the name column, matching the first Text column that Build adds.
            return new rrTable("Tender", rhTender.TableName, "ID", "Code");
        }
        public static rrTable Build()
        {
            rrTable itbl = Create();
            Build(itbl);
            return itbl;
        }
        public static void Build(rrTable table)
        {
            // rhTender
            table.AddColumn(new rrTableColumn("Code", rhTender.Field.Code, rrTableColumnType.Text));
            table.AddColumn(new rrTableColumn("Name", rhTender.Field.Name, rrTableColumnType.Char));
            // The display name is AdditionalDetailType, but it binds rhTender.Field.Type and takes
            // its options from TenderType(false).
            table.AddColumn(new rrTableColumn("AdditionalDetailType", rhTender.Field.Type, rrTableColumnType.TypeList, 0, rhTender.Option.Text.TenderType(false)));
        }
        public static class View
        {
            public const int Default = 0;
            public const int Other = 1;
            public const int FoodStamp = 2;
        }
    }
    public static class tsCustomerBase
    {
        public static rrTable Build()
        {
            // No separate Create exists here, so a caller can only pass its own table to
            // Build(itbl); AccountNumber is passed as the name column.
            rrTable itbl = new rrTable("Customer", rhCustomer.TableName, "ID", "AccountNumber");
            Build(itbl);
            return itbl;
        }
        /// <summary>
        /// Collects fields from rhSysRecord, rhCustomer, rhSysContact and rhSysAddress into one
        /// flat table.
        /// </summary>
        public static void Build(rrTable itbl)
        {
            // rhSysRecord

            itbl.AddColumn(new rrTableColumn("LastUpdated", rhSysRecord.Field.LastUpdated, rrTableColumnType.DateTime));

            // rhSysContact
            itbl.AddColumn(new rrTableColumn("AccountNumber", rhCustomer.Field.AccountNumber, rrTableColumnType.Text));
            itbl.AddColumn(new rrTableColumn("Title", rhSysContact.Field.Title, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("FirstName", rhSysContact.Field.FirstName, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("LastName", rhSysContact.Field.LastName, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Company", rhSysContact.Field.Company, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("CreditLimit", rhCustomer.Field.CreditLimit, rrTableColumnType.Curency));
            itbl.AddColumn(new rrTableColumn("AccountBalance", rhCustomer.Field.AccountBalance, rrTableColumnType.Curency));
            // The address block comes from rhSysAddress; some display names differ from their
            // fields, e.g. PhoneNumber binds Phone and EmailAddress binds EMail.
            itbl.AddColumn(new rrTableColumn("Address", rhSysAddress.Field.Address, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Address2", rhSysAddress.Field.Address2, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("City", rhSysAddress.Field.City, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("State", rhSysAddress.Field.State, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Zip", rhSysAddress.Field.Zip, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("Country", rhSysAddress.Field.Country, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("PhoneNumber", rhSysAddress.Field.Phone, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("FaxNumber", rhSysAddress.Field.Fax, rrTableColumnType.Char));
            itbl.AddColumn(new rrTableColumn("EmailAddress", rhSysAddress.Field.EMail, rrTableColumnType.Char));
            // The final column is a TypeList link that passes 1 with the name "AccountType".
            itbl.AddColumn(new rrTableColumn("AccountTypeID", rhCustomer.Field.AccountType, rrTableColumnType.TypeList, 1, "AccountType"));
        }

    }
}
