/*
 * Holds the customer fields that dorCustomer builds on, and builds a display name from them. The
 * name and address objects are created with each record and exposed without setters, so callers
 * change their parts in place.
 */
using System;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;

namespace LanteVex.DB
{
    [Serializable]
    public class dorCustomerBase : dorBase
    {
        /// <summary>
        /// Starts empty, and every assignment goes through NotNullText.
        /// </summary>
        private string _number = string.Empty;
        /// <summary>
        /// Created up front so that DetailName and GetName have an object to read on a new record.
        /// </summary>
        private recContactName _detailName = new recContactName();
        private recAddress _adrress = new recAddress();

        public string AccountNumber
        {
            get { return _number; }
            set { _number = base.NotNullText(value); }
        }

        public int HQID
        {
            get;
            set;
        }

        public DateTime LastUpdated
        {
            get;
            set;
        }

        public int AccountTypeID
        {
            get;
            set;
        }

        public decimal CreditLimit
        {
            get;
            set;
        }

        public decimal AccountBalance
        {
            get;
            set;
        }

        public string Company
        {
            get;
            set;
        }

        public recContactName DetailName
        {
            get { return _detailName; }
        }

        public recAddress Address
        {
            get { return _adrress; }
        }

        public bool Active
        {
            get;
            set;
        }

        public bool AllowPurchaseOnAccount
        {
            get;
            set;
        }
        /// <summary>
        /// Returns displayable name based on info found in Name or Company fields
        /// </summary>
        public string GetName()
        {
            // Company is returned only when both First and Last are null or empty, and Company may
            // itself be null. For example, First "Ann" with an empty Last still goes to
            // ContactFormat.
            if (string.IsNullOrEmpty(DetailName.Last) && string.IsNullOrEmpty(DetailName.First))
            {
                return Company;
            }
            return ContactFormat.GetName(_detailName, FormatStyle.FullName);
        }
    }
}
