/*
 * Holds the customer data that goes beyond dorCustomerBase: price level and discount, shipping and
 * staff links, account flags, tax details, sales and visit totals, and five slots each for custom
 * text, numbers and dates. Every member is a plain auto-property with no checks, so unset strings
 * stay null, unlike AccountNumber in the base class, which starts as an empty string.
 */
using System;

namespace LanteVex.DB
{
    /// <summary>
    /// Customer record with the additional customer data
    /// dorCustomerBase has the common customer information
    /// </summary>
    [Serializable]
    public class dorCustomer : dorCustomerBase
    {
        public CustomerPriceLevel PriceLevel
        {
            get;
            set;
        }

        /// <summary>
        /// Stored as float, while the money totals below use decimal; no range is enforced here.
        /// </summary>
        public float CurrentDiscount
        {
            get;
            set;
        }

        /// <summary>
        /// This and the other int IDs are 0 when never assigned, and nothing here checks the value.
        /// </summary>
        public int PrimaryShipToID
        {
            get;
            set;
        }

        public int ShippingServiceID
        {
            get;
            set;
        }

        public int CashierID
        {
            get;
            set;
        }

        public int SalesRepID
        {
            get;
            set;
        }

        /// <summary>
        /// These bool flags default to false, so an unloaded record reads as not global, not exempt
        /// and so on.
        /// </summary>
        public bool GlobalCustomer
        {
            get;
            set;
        }

        public bool AssessFinanceCharges
        {
            get;
            set;
        }

        public bool LimitPurchase
        {
            get;
            set;
        }

        public bool LayawayCustomer
        {
            get;
            set;
        }

        public bool Employee
        {
            get;
            set;
        }

        public bool TaxExempt
        {
            get;
            set;
        }

        /// <summary>
        /// May be null; TaxExempt is a separate flag and is not derived from this value.
        /// </summary>
        public string TaxNumber
        {
            get;
            set;
        }

        public string Notes
        {
            get;
            set;
        }

        /// <summary>
        /// A non-nullable DateTime, so it reads as DateTime.MinValue when unset, whereas the visit
        /// and closing dates below are nullable and stay null.
        /// </summary>
        public DateTime AccountOpened
        {
            get;
            set;
        }

        public decimal LastClosingBalance
        {
            get;
            set;
        }

        public decimal TotalSales
        {
            get;
            set;
        }

        public decimal TotalSavings
        {
            get;
            set;
        }

        public int TotalVisits
        {
            get;
            set;
        }

        /// <summary>
        /// A null value means no date has been recorded.
        /// </summary>
        public DateTime? LastVisit
        {
            get;
            set;
        }

        public DateTime? LastStartingDate
        {
            get;
            set;
        }

        public DateTime? LastClosingDate
        {
            get;
            set;
        }

        /// <summary>
        /// The five text slots have no default and stay null until assigned.
        /// </summary>
        public string CustomText1
        {
            get;
            set;
        }

        public string CustomText2
        {
            get;
            set;
        }

        public string CustomText3
        {
            get;
            set;
        }

        public string CustomText4
        {
            get;
            set;
        }

        public string CustomText5
        {
            get;
            set;
        }

        /// <summary>
        /// The number slots default to 0, so a stored 0 cannot be told apart from a slot that was
        /// never set.
        /// </summary>
        public double CustomNumber1
        {
            get;
            set;
        }

        public double CustomNumber2
        {
            get;
            set;
        }

        public double CustomNumber3
        {
            get;
            set;
        }

        public double CustomNumber4
        {
            get;
            set;
        }

        public double CustomNumber5
        {
            get;
            set;
        }

        /// <summary>
        /// The date slots are nullable, so null marks an unused slot.
        /// </summary>
        public DateTime? CustomDate1
        {
            get;
            set;
        }

        public DateTime? CustomDate2
        {
            get;
            set;
        }

        public DateTime? CustomDate3
        {
            get;
            set;
        }

        public DateTime? CustomDate4
        {
            get;
            set;
        }

        public DateTime? CustomDate5
        {
            get;
            set;
        }
    }
}
