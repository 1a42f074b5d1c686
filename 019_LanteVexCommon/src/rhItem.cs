/*
 * Names the columns of the item table in two forms. The constants hold fixed keys, and the nested
 * Field properties turn each key into the column name for the current localization by calling
 * ResRmsData with the table key ITEM. Field getters run that lookup on every read, so a change of
 * localization is picked up without resetting anything here. Some relations resolve through
 * another table helper's TableReference instead of a field of this table. Option.Text fetches the
 * display list of a choice field, Option.Value hands that list to OptionText.GetText to turn a
 * stored value into text, and Database holds the names used when saving to SQL.
 */
using DRADETO.Welvodor.Common;
using System.Linq;

namespace LanteVex.Common
{
    /// <summary>
    /// Hold information on the Item RMS Database Table
    /// </summary>
    /// <remarks>
    /// Field names not found listed below should be in the localization resource
    /// </remarks>
    public static class rhItem
    {
        /// <summary>
        /// Key in localization that will hold field remapping
        /// </summary>
        private const string KEY = "ITEM";

        /// <summary>
        /// Each constant is the exact key string passed to FieldName or FieldOption, so changing a
        /// value changes which localization entry is looked up, not just a label in code.
        /// </summary>
        public const string ItemLookupCode = "ItemLookupCode";
        public const string Description = "Description";
        public const string BinLocation = "BinLocation";
        public const string SubDescription = "SubDescription";
        /// <summary>
        /// Field.SubDescription1 to 3 do not look up these three keys: they resolve the single
        /// SubDescription key and append a digit.
        /// </summary>
        public const string SubDescription1 = "SubDescription1";
        public const string SubDescription2 = "SubDescription2";
        public const string SubDescription3 = "SubDescription3";
        public const string ItemType = "ItemType";
        /// <summary>
        /// Field.Active and Field.Inactive return these two strings as they stand, with no
        /// localization lookup, so the text here is the final column name.
        /// </summary>
        public const string Active = "Active";
        public const string Inactive = "Inactive";
        /// <summary>
        /// Price, Cost and Profit each have a Field property that sends the key through FieldName.
        /// What comes back depends on the ITEM entry in the resource, not on this text.
        /// </summary>
        public const string Price = "Price";
        public const string Cost = "Cost";
        public const string Profit = "Profit";
        public const string Quantity = "Quantity";
        public const string QuantityCommitted = "QuantityCommitted";
        public const string QuantityAvailable = "QuantityAvailable";
        //Relation Values/Names ---
        public const string DepartmentID = "DepartmentID";
        /// <summary>
        /// For Department and Category, Field returns the related helper's TableReference, not a
        /// lookup of any of these ID, Code or Name keys.
        /// </summary>
        public const string DepartmentCode = "DepartmentCode";
        public const string DepartmentName = "DepartmentName";
        public const string CategoryID = "CategoryID";
        public const string CategoryCode = "CategoryCode";
        public const string CategoryName = "CategoryName";
        //-------------------------
        public const string ExtendedDescription = "ExtendedDescription";
        public const string UnitOfMeasure = "UnitOfMeasure";
        //Relation Values/Names ---
        public const string MessageID = "MessageID";
        /// <summary>
        /// Field.Message resolves to rhItemMessage.TableReference and not to the MessageID key.
        /// </summary>
        public const string MessageCode = "MessageCode";
        public const string MessageName = "MessageName";
        //-------
        public const string SubCategoryID = "SubCategoryID";
        //Relation Values/Names ---
        public const string SupplierID = "SupplierID";
        /// <summary>
        /// Field.Supplier returns the SupplierID key unchanged, without the FieldName lookup that
        /// most other fields go through.
        /// </summary>
        public const string SupplierCode = "SupplierCode";
        public const string SupplierName = "SupplierName";
        //-------
        //Relation Values/Names ---
        public const string TaxID = "TaxID";
        /// <summary>
        /// Field.Tax resolves to rhItemTax.TableReference rather than to these keys.
        /// </summary>
        public const string TaxCode = "TaxCode";
        public const string TaxName = "TaxName";
        //-------
        //Relation Values/Names ---
        public const string QuantityDiscountID = "QuantityDiscountID";
        /// <summary>
        /// Field.QuantityDiscount resolves to rhQuantityDiscount.TableReference rather than to
        /// these keys.
        /// </summary>
        public const string QuantityDiscountCode = "QuantityDiscountCode";
        public const string QuantityDiscountName = "QuantityDiscountName";
        //-------
        public const string PriceA = "PriceA";
        public const string PriceB = "PriceB";
        public const string PriceC = "PriceC";
        public const string PriceLowerBound = "PriceLowerBound";
        public const string PriceUpperBound = "PriceUpperBound";
        public const string MSRP = "MSRP";
        public const string BuydownPrice = "BuydownPrice";
        public const string BuydownQuantity = "BuydownQuantity";
        public const string LastCost = "LastCost";
        public const string ReplacementCost = "ReplacementCost";
        public const string ReorderPoint = "ReorderPoint";
        public const string RestockLevel = "RestockLevel";
        public const string Weight = "Weight";
        public const string TareWeight = "TareWeight";
        public const string TareWeightPercent = "TareWeightPercent";
        //Relation Values/Names ---
        public const string TagAlongItem = "TagAlongItem";
        /// <summary>
        /// Field.TagAlongItem localizes the TagAlongItem key itself through FieldName. It does not
        /// point to another helper's reference.
        /// </summary>
        public const string TagAlongItemCode = "TagAlongItemCode";
        //-------

        public const string TagAlongQuantity = "TagAlongQuantity";
        //Relation Values/Names ---
        public const string ParentItem = "ParentItem";
        /// <summary>
        /// Field.ParentItem localizes the ParentItem key through FieldName, in the same way as
        /// TagAlongItem.
        /// </summary>
        public const string ParentItemCode = "ParentItemCode";
        //-------
        public const string ParentQuantity = "ParentQuantity";
        public const string BarcodeFormat = "BarcodeFormat";
        /// <summary>
        /// SaleType is a choice field: besides its column name, Option.Text.SaleType returns its
        /// option list and Option.Value.SaleType maps a stored value to text.
        /// </summary>
        public const string SaleType = "SaleType";
        public const string SalePrice = "SalePrice";
        public const string SaleStartDate = "SaleStartDate";
        public const string SaleEndDate = "SaleEndDate";
        //Relation Values/Names ---
        public const string SaleScheduleID = "SaleScheduleID";
        /// <summary>
        /// Field.SaleSchedule looks up the SaleScheduleID key, so the localized name of this
        /// relation is stored in the resource under the ID key.
        /// </summary>
        public const string SaleScheduleCode = "SaleScheduleCode";
        public const string SaleScheduleName = "SaleScheduleName";
        //--------
        public const string BlockSalesType = "BlockSalesType";
        public const string BlockSalesBeforeDate = "BlockSalesBeforeDate";
        public const string BlockSalesAfterDate = "BlockSalesAfterDate";
        //Relation Values/Names ---
        public const string BlockSalesScheduleID = "BlockSalesScheduleID";
        /// <summary>
        /// Field.BlockSalesSchedule looks up the BlockSalesScheduleID key, as SaleSchedule does
        /// with its ID key.
        /// </summary>
        public const string BlockSalesScheduleCode = "BlockSalesScheduleCode";
        public const string BlockSalesScheduleName = "BlockSalesScheduleName";
        //--------
        public const string BlockSalesReason = "BlockSalesReason";
        /// <summary>
        /// CommissionMode has three uses: Field localizes this key, Option reads its list with it,
        /// and saving uses Database.CommissionMode, which holds a different string.
        /// </summary>
        public const string CommissionMode = "CommissionMode";
        public const string CommissionAmount = "CommissionAmount";
        public const string CommissionMaximum = "CommissionMaximum";
        public const string CommissionPercentProfit = "CommissionPercentProfit";
        public const string CommissionPercentSale = "CommissionPercentSale";
        public const string SerialNumberCount = "SerialNumberCount";
        public const string Taxable = "Taxable";
        public const string PriceMustBeEntered = "PriceMustBeEntered";
        public const string QuantityEntryNotAllowed = "QuantityEntryNotAllowed";
        public const string FoodStampable = "FoodStampable";
        public const string ItemNotDiscountable = "ItemNotDiscountable";
        public const string WebItem = "WebItem";
        public const string DoNotOrder = "DoNotOrder";
        public const string Consignment = "Consignment";
        public const string UsuallyShip = "UsuallyShip";
        public const string Notes = "Notes";
        public const string PictureName = "PictureName";
        public const string DateCreated = "DateCreated";
        public const string LastSold = "LastSold";
        public const string LastReceived = "LastReceived";
        public const string LastCounted = "LastCounted";


        /// <summary>
        /// Table name, remapped to current localization
        /// </summary>
        public static string TableName { get { return ResRmsData.Table(KEY); } }

        /// <summary>
        /// Table reference name, remapped from current localization
        /// </summary>
        public static string TableReference { get { return ResRmsData.Table(KEY, 1); } }

        /// <summary>
        /// Field name, remapped to current localization
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private static string FieldName(string field) { return ResRmsData.Field(KEY, field); }

        /// <summary>
        /// Field Option text (used for display)
        /// </summary>
        /// <param name="field"></param>
        /// <returns></returns>
        private static string FieldOption(string field, bool alt) { return ResRmsData.FieldOption(KEY, field, alt); }

        /// <summary>
        /// Hold information on the Item Table Field Names
        /// </summary>
        public static class Field
        {
            /// <summary>
            /// ID is taken from rhSysRecord.Field.ID instead of the ITEM key, so its value follows
            /// whatever that class returns.
            /// </summary>
            public static string ID => rhSysRecord.Field.ID;
            /// <summary>
            /// Each getter calls FieldName on every access and nothing is cached, so the result
            /// reflects ResRmsData at the moment of the read.
            /// </summary>
            public static string ItemLookupCode { get { return rhItem.FieldName(rhItem.ItemLookupCode); } }
            public static string Description { get { return rhItem.FieldName(rhItem.Description); } }
            public static string BinLocation { get { return rhItem.FieldName(rhItem.BinLocation); } }
            /// <summary>
            /// Built from the shared SubDescription entry plus a suffix. If FieldName returns "Sub
            /// Description", this gives "Sub Description 1"; the next two properties differ only in
            /// the digit after the space.
            /// </summary>
            public static string SubDescription1 { get { return rhItem.FieldName(rhItem.SubDescription) + " 1"; } }
            public static string SubDescription2 { get { return rhItem.FieldName(rhItem.SubDescription) + " 2"; } }
            public static string SubDescription3 { get { return rhItem.FieldName(rhItem.SubDescription) + " 3"; } }
            public static string ItemType { get { return rhItem.FieldName(rhItem.ItemType); } }
            /// <summary>
            /// These two return the raw constants with no localization call, unlike the
            /// neighbouring fields.
            /// </summary>
            public static string Inactive { get { return rhItem.Inactive; } }
            public static string Active { get { return rhItem.Active; } }
            public static string Price { get { return rhItem.FieldName(rhItem.Price); } }
            public static string Cost { get { return rhItem.FieldName(rhItem.Cost); } }
            public static string Profit { get { return rhItem.FieldName(rhItem.Profit); } }
            public static string Quantity { get { return rhItem.FieldName(rhItem.Quantity); } }
            public static string QuantityCommitted { get { return rhItem.FieldName(rhItem.QuantityCommitted); } }
            public static string QuantityAvailable { get { return rhItem.FieldName(rhItem.QuantityAvailable); } }
            //Related Tables ---
            public static string Department { get { return rhDepartment.TableReference; } }
            public static string Category { get { return rhCategory.TableReference; } }
            public static string ExtendedDescription { get { return rhItem.FieldName(rhItem.ExtendedDescription); } }
            public static string UnitOfMeasure { get { return rhItem.FieldName(rhItem.UnitOfMeasure); } }
            //Related Tables ---
            public static string Message { get { return rhItemMessage.TableReference; } }
            /// <summary>
            /// Returns the raw SupplierID key, not a localized name and not a related table
            /// reference.
            /// </summary>
            public static string Supplier { get { return rhItem.SupplierID; } }
            public static string Tax { get { return rhItemTax.TableReference; } }
            public static string QuantityDiscount { get { return rhQuantityDiscount.TableReference; } }
            public static string PriceA { get { return rhItem.FieldName(rhItem.PriceA); } }
            public static string PriceB { get { return rhItem.FieldName(rhItem.PriceB); } }
            public static string PriceC { get { return rhItem.FieldName(rhItem.PriceC); } }
            public static string PriceLowerBound { get { return rhItem.FieldName(rhItem.PriceLowerBound); } }
            public static string PriceUpperBound { get { return rhItem.FieldName(rhItem.PriceUpperBound); } }
            public static string MSRP { get { return rhItem.FieldName(rhItem.MSRP); } }
            public static string BuydownPrice { get { return rhItem.FieldName(rhItem.BuydownPrice); } }
            public static string BuydownQuantity { get { return rhItem.FieldName(rhItem.BuydownQuantity); } }
            public static string LastCost { get { return rhItem.FieldName(rhItem.LastCost); } }
            public static string ReplacementCost { get { return rhItem.FieldName(rhItem.ReplacementCost); } }
            public static string ReorderPoint { get { return rhItem.FieldName(rhItem.ReorderPoint); } }
            public static string RestockLevel { get { return rhItem.FieldName(rhItem.RestockLevel); } }
            public static string Weight { get { return rhItem.FieldName(rhItem.Weight); } }
            public static string TareWeight { get { return rhItem.FieldName(rhItem.TareWeight); } }
            public static string TareWeightPercent { get { return rhItem.FieldName(rhItem.TareWeightPercent); } }
            //Related Tables ---
            public static string TagAlongItem { get { return rhItem.FieldName(rhItem.TagAlongItem); } }
            //--------
            public static string TagAlongQuantity { get { return rhItem.FieldName(rhItem.TagAlongQuantity); } }
            //Related Tables ---
            public static string ParentItem { get { return rhItem.FieldName(rhItem.ParentItem); } }
            //--------
            public static string ParentQuantity { get { return rhItem.FieldName(rhItem.ParentQuantity); } }
            /// <summary>
            /// BarcodeFormat also has an option list, read through Option.Text.BarcodeFormat.
            /// </summary>
            public static string BarcodeFormat { get { return rhItem.FieldName(rhItem.BarcodeFormat); } }
            public static string SaleType { get { return rhItem.FieldName(rhItem.SaleType); } }
            public static string SalePrice { get { return rhItem.FieldName(rhItem.SalePrice); } }
            public static string SaleStartDate { get { return rhItem.FieldName(rhItem.SaleStartDate); } }
            public static string SaleEndDate { get { return rhItem.FieldName(rhItem.SaleEndDate); } }
            //Related Tables ---
            public static string SaleSchedule { get { return rhItem.FieldName(rhItem.SaleScheduleID); } }
            //-------
            public static string BlockSalesType { get { return rhItem.FieldName(rhItem.BlockSalesType); } }
            public static string BlockSalesBeforeDate { get { return rhItem.FieldName(rhItem.BlockSalesBeforeDate); } }
            public static string BlockSalesAfterDate { get { return rhItem.FieldName(rhItem.BlockSalesAfterDate); } }
            //Related Tables ---
            public static string BlockSalesSchedule { get { return rhItem.FieldName(rhItem.BlockSalesScheduleID); } }
            //--------
            public static string BlockSalesReason { get { return rhItem.FieldName(rhItem.BlockSalesReason); } }
            /// <summary>
            /// Gives the localized column name. Saving uses Database.CommissionMode instead.
            /// </summary>
            public static string CommissionMode { get { return rhItem.FieldName(rhItem.CommissionMode); } }
            public static string CommissionAmount { get { return rhItem.FieldName(rhItem.CommissionAmount); } }
            public static string CommissionMaximum { get { return rhItem.FieldName(rhItem.CommissionMaximum); } }
            public static string CommissionPercentProfit { get { return rhItem.FieldName(rhItem.CommissionPercentProfit); } }
            public static string CommissionPercentSale { get { return rhItem.FieldName(rhItem.CommissionPercentSale); } }
            public static string SerialNumberCount { get { return rhItem.FieldName(rhItem.SerialNumberCount); } }
            public static string Taxable { get { return rhItem.FieldName(rhItem.Taxable); } }
            public static string PriceMustBeEntered { get { return rhItem.FieldName(rhItem.PriceMustBeEntered); } }
            public static string QuantityEntryNotAllowed { get { return rhItem.FieldName(rhItem.QuantityEntryNotAllowed); } }
            public static string FoodStampable { get { return rhItem.FieldName(rhItem.FoodStampable); } }
            public static string ItemNotDiscountable { get { return rhItem.FieldName(rhItem.ItemNotDiscountable); } }
            public static string WebItem { get { return rhItem.FieldName(rhItem.WebItem); } }
            public static string DoNotOrder { get { return rhItem.FieldName(rhItem.DoNotOrder); } }
            public static string Consignment { get { return rhItem.FieldName(rhItem.Consignment); } }
            public static string UsuallyShip { get { return rhItem.FieldName(rhItem.UsuallyShip); } }
            public static string Notes { get { return rhItem.FieldName(rhItem.Notes); } }
            public static string PictureName { get { return rhItem.FieldName(rhItem.PictureName); } }
            public static string DateCreated { get { return rhItem.FieldName(rhItem.DateCreated); } }
            public static string LastSold { get { return rhItem.FieldName(rhItem.LastSold); } }
            public static string LastReceived { get { return rhItem.FieldName(rhItem.LastReceived); } }
            public static string LastCounted { get { return rhItem.FieldName(rhItem.LastCounted); } }
        }

        /// <summary>
        /// Groups lookups for fields whose stored value is chosen from a list. Text returns the
        /// whole list text, and Value maps one stored value to its entry.
        /// </summary>
        public static class Option
        {
            /// <summary>
            /// Each method passes its raw field key and the alt flag to FieldOption, which calls
            /// ResRmsData.FieldOption with the ITEM key. The flag selects which of the two texts
            /// kept for that field comes back.
            /// </summary>
            public static class Text
            {
                public static string ItemType(bool alt) { return rhItem.FieldOption(rhItem.ItemType, alt); }
                public static string SaleType(bool alt) { return rhItem.FieldOption(rhItem.SaleType, alt); }
                public static string BlockSalesType(bool alt) { return rhItem.FieldOption(rhItem.BlockSalesType, alt); }
                public static string CommissionMode(bool alt) { return rhItem.FieldOption(rhItem.CommissionMode, alt); }
                /// <summary>
                /// Needs the alt flag as well, because FieldOption forwards it to ResRmsData.
                /// </summary>
                public static string BarcodeFormat(bool alt) { return rhItem.FieldOption(rhItem.BarcodeFormat, alt); }
            }

            /// <summary>
            /// Every method here fixes alt to false, so a value is matched against the
            /// non-alternate list only. The list and the object value go to OptionText.GetText,
            /// which returns the text for that value.
            /// </summary>
            public static class Value
            {
                /// <summary>
                /// The value is passed on as an object, so any conversion or comparison is left to
                /// OptionText.GetText.
                /// </summary>
                public static string ItemType(object value) { return OptionText.GetText(rhItem.Option.Text.ItemType(false), value); }
                public static string SaleType(object value) { return OptionText.GetText(rhItem.Option.Text.SaleType(false), value); }
                public static string BlockSalesType(object value) { return OptionText.GetText(rhItem.Option.Text.BlockSalesType(false), value); }
                public static string CommissionMode(object value) { return OptionText.GetText(rhItem.Option.Text.CommissionMode(false), value); }
            }
        }

        /// <summary>
        /// Hold information on specific (SQL) Databases field used in Database saves
        /// </summary>
        public static class Database
        {
            /// <summary>
            /// The SQL save name differs from the field key: saving uses ItemBlockSalesType, while
            /// Field and Option use BlockSalesType. Code that writes the column must use this
            /// constant.
            /// </summary>
            public const string BlockSalesType = "ItemBlockSalesType";
            /// <summary>
            /// The same split holds here: ItemCommissionMode is used for saves, and CommissionMode
            /// for the localized name and the option list.
            /// </summary>
            public const string CommissionMode = "ItemCommissionMode";
        }
    }
}
