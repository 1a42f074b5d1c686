using System;

namespace LanteVex.DB
{
  /// <summary>
  /// (RRAddin)
  /// </summary>
  [Serializable]
  public class dorItem : dorItemBase
  {
    /// <summary>
    /// Backing field for BarcodeFormat. It starts at 0, the regular barcode, until a value below 25
    /// is assigned through the property. It is an explicit field rather than an auto-property only
    /// so the setter can filter values.
    /// </summary>
    private byte _barcodeFormat;
    /// <summary>
    /// Backing field for SerialNumberCount. It defaults to 0, the first listed format, and holds
    /// only 0 to 3 as long as writes go through the property setter.
    /// </summary>
    private byte _serialNumberCount;
    #region Properties

    /// <summary>
    /// ExtendedDescription: Extended description field
    /// </summary>
    public string ExtendedDescription { get; set; }

    /// <summary>
    /// UnitOfMeasure: (OPTIONAL) Ex. "ea", "Kg", "case", etc
    /// </summary>
    public string UnitOfMeasure { get; set; }

    /// <summary>
    /// MessageID: valid ID of an associated line item in the ItemMessages
    /// database.
    /// </summary>
    public int MessageID { get; set; }

    /// <summary>
    /// SubCategoryID: valid ID of an associated line item in the SubCategory
    /// database.
    /// </summary>
    public int SubCategoryID { get; set; }

    /// <summary>
    /// SupplierID: valid ID of an associated line item in the Suppliers
    /// database.
    /// </summary>
    public int SupplierID { get; set; }

    /// <summary>
    /// TaxID: valid ID of an associated line item in the Taxes database.
    /// </summary>
    public int TaxID { get; set; }

    /// <summary>
    /// QuantityDiscountID
    /// </summary>
    public int QuantityDiscountID { get; set; }

    /// <summary>
    /// PriceA: Price at Level A
    /// </summary>
    public Decimal PriceA { get; set; }

    /// <summary>
    /// PriceB: Price at Level B
    /// </summary>
    public Decimal PriceB { get; set; }

    /// <summary>
    /// PriceC: Price at Level C
    /// </summary>
    public Decimal PriceC { get; set; }

    /// <summary>
    /// PriceLowerBound: Lower limit for employee overides
    /// </summary>
    public Decimal PriceLowerBound { get; set; }

    /// <summary>
    /// PriceUpperBound: Upper limit for employee overides
    /// </summary>
    public Decimal PriceUpperBound { get; set; }

    /// <summary>
    /// MSRP: Maximum Suggested Retail Price (used by Barcode Label printing)
    /// </summary>
    public Decimal MSRP { get; set; }

    /// <summary>
    /// BuydownPrice: Optional price which applies until the BuyDownQuantity is
    /// met. (RRAddin)
    /// </summary>
    public Decimal BuydownPrice { get; set; }

    /// <summary>
    /// BuydownQuantity: Quantity which must be met for BuyDownPrice to take
    /// effect. (RRAddin)
    /// </summary>
    public double BuydownQuantity { get; set; }

    /// <summary>
    /// LastCost: Item's last known cost (This is the base cost--no tax,
    /// delivery, or disposal fee).
    /// </summary>
    public Decimal LastCost { get; set; }

    /// <summary>
    /// ReplacementCost
    /// </summary>
    public Decimal ReplacementCost { get; set; }

    /// <summary>
    /// ReorderPoint
    /// </summary>
    public double ReorderPoint { get; set; }

    /// <summary>
    /// RestockLevel
    /// </summary>
    public double RestockLevel { get; set; }

    /// <summary>
    /// Weight: Item's weight (Used in Kg or Lb for Weighed items).
    /// </summary>
    public double Weight { get; set; }

    /// <summary>
    /// TareWeight: Item's Tare weight (Used in Kg or Lb for Weighed Items).
    /// </summary>
    public double TareWeight { get; set; }

    /// <summary>
    /// TareWeightPercent
    /// </summary>
    public double TareWeightPercent { get; set; }

    /// <summary>
    /// TagAlongItem: ItemID of an item which "Tags Along" with this item (A
    /// valid nonzero value here automatically causes TagAlong=True above).
    /// </summary>
    public int TagAlongItem { get; set; }

    /// <summary>
    /// TagAlongQuantity: Quantity of TagAlongItem which should be added with
    /// this item (RRAddin - Defaults to 0.0 to
    /// eliminate Tagalong as default, TAG's were creating problems in
    /// Navision.)
    /// </summary>
    public double TagAlongQuantity { get; set; }

    /// <summary>
    /// ParentItem: ItemID of a parent item which this one is Associated with
    /// (This is a convenience and is not automatically updated on insert,
    /// update or delete).
    /// </summary>
    public int ParentItem { get; set; }

    /// <summary>
    /// ParentQuantity: Quantity of ParentItem which should be reduced by this
    /// item
    /// </summary>
    public double ParentQuantity { get; set; }

    /// <summary>
    /// BarcodeFormat: Format for non-regular barcodes. Permissible values are
    /// 0-24, as defined below: 0 = Regular Barcode, 1 = Tranaction Scanner,
    /// 2 = Multiple SKU Scanner, 3 = SN, 4 = CP, 5 = EN, 6 = ER, 7 = GS,
    /// 8 = GU, 9 = PB, 10 = QA, 11 = QB, 12 = QD, 13 = QE, 14 = QN, 15 = QS,
    /// 16 = QU, 17 = SL, 18 = SU, 19 = SX, 20 = WL, 21 = WN, 22 = WO, 23 = WP,
    /// 24 = WS. This allows you to generate barcodes that will
    /// adjust the cash register quantity to a certain amount.
    /// </summary>
    public byte BarcodeFormat
    {
      // The getter returns the backing field without validating it. The setter is the only guard,
      // so any code that writes _barcodeFormat directly bypasses the 0-24 range and can store a
      // value the property would have refused.
      get { return _barcodeFormat; }
      set
      {
        // Values of 25 and above are silently ignored rather than rejected: no exception is thrown
        // and the previous format is kept. A caller setting 30 on a new item therefore still reads
        // back 0. Callers that need to detect a bad format must compare the value they read back
        // with the value they wrote.
        if (value < 25)
          _barcodeFormat = value;
      }
    }

    /// <summary>
    /// SaleType: Defines the special sale pricing method. Permissible values
    /// are 1 and 2. Defining an valid SaleType automatically sets DoSale=True
    /// above, who cares if its awkward, it works like this: 1 - Always put this
    /// item on sale at SalePrice, 2 - Sell this item at SalePrice during the
    /// time period defined by SaleStartDate and SaleEndDate.
    /// </summary>
    public ItemSaleType SaleType { get; set; }

    /// <summary>
    /// SalePrice: Price at which the item is to be offered for sale (Only used
    /// if DoSale=True).
    /// </summary>
    public Decimal SalePrice { get; set; }

    /// <summary>
    /// SaleStartDate: First day this item should go on sale (Only used if
    /// DoSale=True)
    /// </summary>
    public DateTime? SaleStartDate { get; set; }

    /// <summary>
    /// SaleEndDate: Last day this item should go on sale (Only used if
    /// DoSale=True)
    /// </summary>
    public DateTime? SaleEndDate { get; set; }

    /// <summary>
    /// SaleScheduleID: Defines a Sale Schedule Definition to apply to this
    /// item.
    /// </summary>
    public int SaleScheduleID { get; set; }

    /// <summary>
    /// BlockSalesType: Defines the block sales method. Permissible values are 1
    /// through 3. Defining an invalid value for BlockSales is the same as
    /// ability blocking sales for this item, or in other words selling it is
    /// fine anytime. Here are the valid values: 1 - Sales are blocked before
    /// the date defined in BlockSalesBeforeDate, 2 - Sales are blocked after
    /// the date defined in BlockSalesAfterDate, 3 - Sales are blocked if
    /// BlockSalesScheduleID causes it.
    /// </summary>
    public ItemBlockSalesType BlockSalesType { get; set; }

    /// <summary>
    /// BlockSalesBeforeDate: First day which this item should go on sale (Only
    /// used if BlockSales=1)
    /// </summary>
    public DateTime? BlockSalesBeforeDate { get; set; }

    /// <summary>
    /// BlockSalesAfterDate: Day after which sales of this item are blocked
    /// (Only used if BlockSales=2)
    /// </summary>
    public DateTime? BlockSalesAfterDate { get; set; }

    /// <summary>
    /// BlockSalesScheduleID: Defines a Sale Schedule to apply to this item
    /// (Only used if BlockSales=3)
    /// </summary>
    public int BlockSalesScheduleID { get; set; }

    /// <summary>
    /// BlockSalesReason: Reason to display if sales are blocked.
    /// </summary>
    public string BlockSalesReason { get; set; }

    /// <summary>
    /// CommissionMode: Defines the Employee Commission Calculation Method.
    /// Permissible values are 0-4, or 0 means do not calculate employee
    /// commission on this item: 0 - Do Not calculate commissions for this item,
    /// 1 - Pay % of Sale Price, 2 - Pay % of Profit, 3 - Pay a Fixed Amount per
    /// item, 4 - Pay % of Sale price unless Actual Profit is less than 1%, then
    /// Pay 2%. FormItems entry overrides all these method, but only if
    /// FormItems has a positive entry.
    /// </summary>
    public ItemCommissionMode CommissionMode { get; set; }

    /// <summary>
    /// CommissionAmount: Fixed amount to pay per sale of this item (Only used
    /// if CommissionMode = 3), or minimum amount when CommissionRate=4.
    /// </summary>
    public Decimal CommissionAmount { get; set; }

    /// <summary>
    /// CommissionMaximum: Maximum amount to pay per sale of this item (Only
    /// used if CommissionMode=1,2 or 4). CAUTION: This feature still needs to
    /// be applied to CommissionMode=3.
    /// </summary>
    public Decimal CommissionMaximum { get; set; }

    /// <summary>
    /// CommissionPercentProfit: % of Profit to pay per sale of this item, which
    /// SalePrice greater than LastCost (Only used if CommissionMode = 2 or 4)
    /// </summary>
    public float CommissionPercentProfit { get; set; }

    /// <summary>
    /// CommissionPercentSale: % of SalePrice to pay per sale of this item, which
    /// SalePrice greater than LastCost (Only used if CommissionMode=1 or 4)
    /// </summary>
    public float CommissionPercentSale { get; set; }

    /// <summary>
    /// SerialNumberCount: Format for the serial number (currently always set
    /// to 0) Permissible values are 0-3: 0 - XXX-XXXX-1234, 1 - 1234-XXXX-XXX
    /// (rare), 2 - XXX-XXXX-YYYY, 3 - XXX-XXXX-XXX-XXXX
    /// </summary>
    public byte SerialNumberCount
    {
      // As with BarcodeFormat, the range rule lives only in the setter. Writing _serialNumberCount
      // directly skips the 0-3 check, so keep all assignments going through the property.
      get { return _serialNumberCount; }
      set
      {
        // Values above 3 are silently dropped, the same way BarcodeFormat handles out-of-range
        // input: the field keeps its prior value, which is 0 on a fresh object. Because the type
        // is byte, negative input cannot reach this check, so the accepted range is exactly 0 to
        // 3.
        if (value <= 3)
          _serialNumberCount = value;
      }
    }

    /// <summary>
    /// Taxable
    /// </summary>
    public bool Taxable { get; set; }

    /// <summary>
    /// PriceMustBeEntered
    /// </summary>
    public bool PriceMustBeEntered { get; set; }

    /// <summary>
    /// QuantityEntryNotAllowed: If 1 (True), then this item's quantity may not
    /// be altered in the RMS.
    /// </summary>
    public bool QuantityEntryNotAllowed { get; set; }

    /// <summary>
    /// FoodStampable: If 1 (True), then this item is Food Stampable in US.
    /// </summary>
    public bool FoodStampable { get; set; }

    /// <summary>
    /// ItemNotDiscountable
    /// </summary>    
    public bool ItemNotDiscountable { get; set; }

    /// <summary>
    /// WebItem: If 1 (True), then this item is complete content and can be
    /// exported to or imported from the web.
    /// </summary>
    public bool WebItem { get; set; }

    /// <summary>
    /// DoNotOrder
    /// </summary>
    public bool DoNotOrder { get; set; }

    /// <summary>
    /// Consignment
    /// </summary>
    public bool Consignment { get; set; }

    /// <summary>
    /// UsuallyShip
    /// </summary>
    public string UsuallyShip { get; set; }

    /// <summary>
    /// Notes: Notes about this item
    /// </summary>
    public string Notes { get; set; }

    /// <summary>
    /// PictureName
    /// </summary>
    public string PictureName { get; set; }

    /// <summary>
    /// DateCreated
    /// </summary>
    public DateTime DateCreated { get; set; }

    /// <summary>
    /// LastSold: Date last sold or null
    /// </summary>
    public DateTime? LastSold { get; set; }

    /// <summary>
    /// LastReceived: timestamp of the last received date
    /// </summary>
    public DateTime? LastReceived { get; set; }

    /// <summary>
    /// LastCounted: Date last counted or null
    /// </summary>
    public DateTime? LastCounted { get; set; }

    /// <summary>
    /// TimeStamp 
    /// </summary>
    public byte[] TimeStamp { get; set; }

    /// <summary>
    /// SupplierCode: SupplierCode derived from SupplierID
    /// </summary>
    public string SupplierCode { get; set; }

    /// <summary>
    /// MessageCode: Message Code derived from MessageID or Null
    /// </summary>
    public string MessageCode { get; set; }

    /// <summary>
    /// TagAlongCode
    /// </summary>
    public string TagAlongCode { get; set; }

    /// <summary>
    /// ParentCode
    /// </summary>
    public string ParentCode { get; set; }

    /// <summary>
    /// QuantityDiscountItem
    /// </summary>
    public int QuantityDiscountItem { get; set; }
    #endregion
  }
  #region doaItem

  /// <summary>
  /// DAO for the RMS Heartland Item Database.  
  /// (RRAddin)
  /// </summary>
  [Serializable]
  public class doaItem : DRADETO.Welvodor.DB.doaBase<dorItem>
  {
    #region Constructors
    /// <summary>
    /// Standard constructor
    /// </summary>
    public doaItem (dorItem dor) : base(dor)
    {
    }
    #endregion
  } // class doaItem
  #endregion
}
