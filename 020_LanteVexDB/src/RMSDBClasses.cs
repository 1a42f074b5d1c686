/*
 * Declares the numeric codes for account-receivable history and entry types, cost update methods,
 * customer price levels, item sale and block-sale periods, item classes, item types, tax systems
 * and tender types. Several members are aliases that share a value with another member, so
 * converting such a value back to text yields one name for both.
 */
namespace LanteVex.DB
{
    public enum AccountReceivableHistoryType
    {
        Charge = 0,
        Return = 1,
        Payment = 2,
        Transfer = 3,
        Refund = 4,
        Adjustment = 5,
        HQAdjustment = 6,
        RemotePayment = 7,
    }

    public enum AccountReceivableType
    {
        Transaction = 0,
        FinCharge = 1,
        DebitCredit = 2,
    }

    public enum CostUpdateMethodEnum
    {
        None = 0,
        LastCost = 1,
        Average = 2,
    }

    /// <summary>
    /// Stored as a byte, so a price level takes one byte where it is held as its underlying value.
    /// </summary>
    public enum CustomerPriceLevel : byte
    {
        Standard = 0,
        PriceA = 1,
        PriceB = 2,
        PriceC = 3
    }
    
    public enum ItemBlockSalesType : byte
    {
        None = 0,
        Period = 1,
        Schedule = 2,
    }

    public enum ItemClassType
    {
        Matrix = 0,
        Assembly = 1,
        LotMatrix = 2,
        /// <summary>
        /// General shares value 0 with Matrix, so it cannot be told apart from Matrix once stored.
        /// </summary>
        General = Matrix,
    }

    public enum ItemCommissionMode
    {
        None = 0,
        SalesRep = 1,
        Item = 2,
    }

    public enum ItemSaleType : byte
    {
        None = 0,
        Period = 1,
        Schedule = 2,
    }

    public enum ItemType
    {
        Standard = 0,
        Serialized = 1,
        Matrix = 2,
        Kit = 3,
        LotMatrix = 4,
        Gasoline = 5,
        Weighed = 6,
        NonInventory = 7,
        Assembly = 8,
        Voucher = 9,
        /// <summary>
        /// Service and NonMerchandise both equal NonInventory (7), so all three names describe the
        /// same stored value.
        /// </summary>
        Service = NonInventory,
        NonMerchandise = NonInventory,
    }

    public enum TaxSystemEnum
    {
        None = 0,
        TaxExclusive = 1,
        ValueAdded = 2,
    }

    public enum TenderType
    {
        /// <summary>
        /// Unknown sits at -1, below Other (0), so it never matches a defined tender code of zero
        /// or more.
        /// </summary>
        Unknown = -1,
        Other = 0,
        Cash = 1,
        Check = 2,
        CreditCard = 3,
        Account = 4,
        /// <summary>
        /// The values skip 5 and 10, so casting either of those numbers gives a value with no name.
        /// </summary>
        FoodStamp = 6,
        ECCashCard = 7,
        Voucher = 8,
        DebitCard = 9,
        POS2009Other = 11,
        /// <summary>
        /// These are aliases of Cash and CreditCard and add no new codes.
        /// </summary>
        IfcCash = Cash,
        IfcCreditCard = CreditCard,
    }
}
