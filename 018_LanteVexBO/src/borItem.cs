/*
 * Presents one item record as a read-only business object: almost every property returns the
 * matching field of the wrapped record REC, and only Profit and QuantityAvailable compute values
 * from several fields. Instances are made only through the two internal constructors, and both
 * require an owning boItem. One constructor wraps a record taken from a doaItem, and the other
 * builds a minimal record holding just an ID as its lookup code. The static Get and GetSafe
 * methods ask ObjectFactory for the boItem of a business context and hand the lookup to it.
 */
using System;
using System.Linq;

using DRADETO.Welvodor.BO;
using LanteVex.DB;
using LanteVex.Common;

namespace LanteVex.BO
{
    public class borItem : borBaseRO<dorItem>,
        borItemBase
    {
        /// <summary>
        /// View mode chosen by the creator; only the constructors assign it, so it stays fixed for
        /// the life of the instance.
        /// </summary>
        private borItemViewMode _mode;
        /// <summary>
        /// Owning business object, guaranteed non-null by both constructors.
        /// </summary>
        private boItem _parent;

        /// <summary>
        /// Builds a stub record instead of loading one, marked Unchanged rather than new, with
        /// ItemLookupCode set to the decimal text of ID (ID 42 gives "42"); ID itself is not
        /// written to REC.ID, which therefore keeps the dorItem default.
        /// </summary>
        internal borItem(boItem parent, int ID, borItemViewMode mode)
        {
            // Checked before any field is assigned, so a failed call leaves no partly set
            // instance.
            if (parent == null)
                throw new ArgumentNullException("parent");

            this._parent = parent;
            this._mode = mode;

            dorItem dor = new dorItem();
            dor.RecState = DRADETO.Welvodor.DB.DataRecState.Unchanged;
            dor.ItemLookupCode = ID.ToString();
            base.RecordInit(dor);
        }

        /// <summary>
        /// Wraps a record already loaded into a doaItem; both the wrapper and its REC must be
        /// non-null, and either failure reports the parameter name "record".
        /// </summary>
        internal borItem(boItem parent, doaItem doa, borItemViewMode mode)
        {
            if (parent == null)
                throw new ArgumentNullException("parent");
            if (doa == null || doa.REC == null)
                throw new ArgumentNullException("record");

            this._parent = parent;
            this._mode = mode;
            base.RecordInit(doa.REC);
        }

        #region Properties
        #region Proerpties from public
        /// <summary>
        /// LookupCode and LookupName read the same fields as ItemLookupCode and Description further
        /// down, and ID overrides the base member to read REC.ID.
        /// </summary>
        public string LookupCode { get { return this.REC.ItemLookupCode; } }
        public string LookupName { get { return this.REC.Description; } }
        public override int ID { get { return this.REC.ID; } }
        public int HQID { get { return this.REC.HQID; } }
        public DateTime LastUpdated { get { return this.REC.LastUpdated; } }

        public string ItemLookupCode { get { return this.REC.ItemLookupCode; } }
        public string Description { get { return this.REC.Description; } }
        public string SubDescription1 { get { return this.REC.SubDescription1; } }
        public string SubDescription2 { get { return this.REC.SubDescription2; } }
        public string SubDescription3 { get { return this.REC.SubDescription3; } }
        public string BinLocation { get { return this.REC.BinLocation; } }
        public ItemType ItemType { get { return this.REC.ItemType; } }
        public bool Inactive { get { return this.REC.Inactive; } }
        public decimal Price { get { return this.REC.Price; } }
        public decimal Cost { get { return this.REC.Cost; } }
        /// <summary>
        /// Gross margin as a percentage of price, rounded to three places in decimal arithmetic
        /// before conversion to double; price 10 and cost 7.5 give (2.5 / 10) * 100 = 25, price 3
        /// and cost 1 give 66.667, and cost above price gives a negative value.
        /// </summary>
        public double Profit
        {
            get
            {
                // A zero price returns 0 instead of dividing, since decimal division by zero would
                // throw DivideByZeroException.
                if (this.REC.Price != 0)
                    return (double)Math.Round((this.REC.Price - this.REC.Cost) / this.REC.Price * 100, 3);
                else
                    return 0;
            }
        }
        public double Quantity { get { return this.REC.Quantity; } }
        public double QuantityCommitted { get { return this.REC.QuantityCommitted; } }
        /// <summary>
        /// On-hand quantity minus the quantity already committed, e.g. 10 - 4 = 6; nothing stops
        /// the result from going below zero when more is committed than held.
        /// </summary>
        public double QuantityAvailable { get { return this.REC.Quantity - this.REC.QuantityCommitted; } }
        public int DepartmentID { get { return this.REC.DepartmentID; } }
        public int CategoryID { get { return this.REC.CategoryID; } }
        #endregion

        #region Properties from doItem
        /// <summary>
        /// Like the section above, each property returns the record field of the same name with no
        /// conversion or check.
        /// </summary>
        public string ExtendedDescription { get { return this.REC.ExtendedDescription; } }
        public string UnitOfMeasure { get { return this.REC.UnitOfMeasure; } }
        public int MessageID { get { return this.REC.MessageID; } }
        public int SubCategoryID { get { return this.REC.SubCategoryID; } }
        public int SupplierID { get { return this.REC.SupplierID; } }
        public int TaxID { get { return this.REC.TaxID; } }
        public int QuantityDiscountID { get { return this.REC.QuantityDiscountID; } }

        public decimal PriceA { get { return this.REC.PriceA; } }
        public decimal PriceB { get { return this.REC.PriceB; } }
        public decimal PriceC { get { return this.REC.PriceC; } }
        public decimal PriceLowerBound { get { return this.REC.PriceLowerBound; } }
        public decimal PriceUpperBound { get { return this.REC.PriceUpperBound; } }
        public decimal MSRP { get { return this.REC.MSRP; } }
        public decimal BuydownPrice { get { return this.REC.BuydownPrice; } }
        public double BuydownQuantity { get { return this.REC.BuydownQuantity; } }

        public decimal LastCost { get { return this.REC.LastCost; } }
        public decimal ReplacementCost { get { return this.REC.ReplacementCost; } }
        public double ReorderPoint { get { return this.REC.ReorderPoint; } }
        public double RestockLevel { get { return this.REC.RestockLevel; } }

        public double Weight { get { return this.REC.Weight; } }
        public double TareWeight { get { return this.REC.TareWeight; } }
        public double TareWeightPercent { get { return this.REC.TareWeightPercent; } }

        public int TagAlongItem { get { return this.REC.TagAlongItem; } }
        public double TagAlongQuantity { get { return this.REC.TagAlongQuantity; } }
        public int ParentItem { get { return this.REC.ParentItem; } }
        public double ParentQuantity { get { return this.REC.ParentQuantity; } }
        public byte BarcodeFormat { get { return this.REC.BarcodeFormat; } }

        public ItemSaleType SaleType { get { return this.REC.SaleType; } }
        public decimal SalePrice { get { return this.REC.SalePrice; } }
        public DateTime? SaleStartDate { get { return this.REC.SaleStartDate; } }
        public DateTime? SaleEndDate { get { return this.REC.SaleEndDate; } }
        public int SaleScheduleID { get { return this.REC.SaleScheduleID; } }

        public ItemBlockSalesType BlockSalesType { get { return this.REC.BlockSalesType; } }
        public DateTime? BlockSalesBeforeDate { get { return this.REC.BlockSalesBeforeDate; } }
        public DateTime? BlockSalesAfterDate { get { return this.REC.BlockSalesAfterDate; } }
        public int BlockSalesScheduleID { get { return this.REC.BlockSalesScheduleID; } }
        public string BlockSalesReason { get { return this.REC.BlockSalesReason; } }

        public ItemCommissionMode CommissionMode { get { return this.REC.CommissionMode; } }
        public decimal CommissionAmount { get { return this.REC.CommissionAmount; } }
        public decimal CommissionMaximum { get { return this.REC.CommissionMaximum; } }
        public float CommissionPercentProfit { get { return this.REC.CommissionPercentProfit; } }
        public float CommissionPercentSale { get { return this.REC.CommissionPercentSale; } }

        public byte SerialNumberCount { get { return this.REC.SerialNumberCount; } }

        public bool Taxable { get { return this.REC.Taxable; } }
        public bool PriceMustBeEntered { get { return this.REC.PriceMustBeEntered; } }
        public bool QuantityEntryNotAllowed { get { return this.REC.QuantityEntryNotAllowed; } }
        public bool FoodStampable { get { return this.REC.FoodStampable; } }
        public bool ItemNotDiscountable { get { return this.REC.ItemNotDiscountable; } }
        public bool WebItem { get { return this.REC.WebItem; } }
        public bool DoNotOrder { get { return this.REC.DoNotOrder; } }
        public bool Consignment { get { return this.REC.Consignment; } }
        public string UsuallyShip { get { return this.REC.UsuallyShip; } }

        public string Notes { get { return this.REC.Notes; } }
        public string PictureName { get { return this.REC.PictureName; } }
        public DateTime DateCreated { get { return this.REC.DateCreated; } }
        public DateTime? LastSold { get { return this.REC.LastSold; } }
        public DateTime? LastCounted { get { return this.REC.LastCounted; } }
        public DateTime? LastReceived { get { return this.REC.LastReceived; } }
        #endregion
        #endregion

        /// <summary>
        /// Each static accessor resolves the boItem for ctx through ObjectFactory and casts it, so
        /// a factory object of another type raises InvalidCastException; what differs between
        /// GetSafe and Get is decided in boItem.
        /// </summary>
        public static borItem GetSafe(IBusinessContext ctx, int ID, borItemViewMode mode)
        {
            return ((boItem)ObjectFactory.GetObject(typeof(boItem), ctx)).GetSafe(ID, mode);
        }

        /// <summary>
        /// Looks up by numeric ID, passing mode through unchanged.
        /// </summary>
        public static borItem Get(IBusinessContext ctx, int ID, borItemViewMode mode)
        {
            return ((boItem)ObjectFactory.GetObject(typeof(boItem), ctx)).Get(ID, mode);
        }

        /// <summary>
        /// Looks up by text key; exact is passed to boItem as given, which decides how it narrows
        /// the match.
        /// </summary>
        public static borItem Get(IBusinessContext ctx, string key, bool exact, borItemViewMode mode)
        {
            return ((boItem)ObjectFactory.GetObject(typeof(boItem), ctx)).Get(key, exact, mode);
        }
    }
}
