/*
 * Wraps one dorCardType row as an editable business object. TenderID and Description only read the
 * row. Each writable property stores the new value straight into the row, then passes the matching
 * rhCardType field to RegisterChange, so the edit records which columns it touched.
 */
using System;
using DRADETO.Welvodor.BO;
using CYVANO.Heartland.Common;
using CYVANO.Heartland.DB;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// One tender's card type settings in a card type edit session; ID is the tender ID, and a
    /// tender without a card type row yet reads xID 0 and is inserted on save.
    /// </summary>
    public class borCardEdit : borBase<dorCardType>
    {
        /// <summary>
        /// Internal, so only code in this assembly builds these. A null row is refused before
        /// RecordInit, so REC is never null afterwards.
        /// </summary>
        internal borCardEdit(dorCardType dor)
        {
            if (dor == null)
                throw new ArgumentNullException("record");
            RecordInit(dor);
        }

        public override int ID
        {
            get { return REC.ID; }
        }

        public int TenderID
        {
            get { return REC.TenderID; }
        }

        public string Description
        {
            get { return REC.Description; }
        }

        public TenderCardType CardType
        {
            get { return REC.CardType; }
            // Writes first and registers second. A setter added later should keep both steps, or
            // its change is never passed to RegisterChange.
            set { REC.CardType = value; RegisterChange(rhCardType.CardType); }
        }

        public string ValidationMask
        {
            get { return REC.ValidationMask; }
            set { REC.ValidationMask = value; RegisterChange(rhCardType.ValidationMask); }
        }

        public string RejectedMask
        {
            get { return REC.RejectedMask; }
            set { REC.RejectedMask = value; RegisterChange(rhCardType.RejectedMask); }
        }

        public short SupportCashBack
        {
            get { return REC.SupportCashBack; }
            set { REC.SupportCashBack = value; RegisterChange(rhCardType.SupportCashBack); }
        }

        public decimal CashBackLimit
        {
            get { return REC.CashBackLimit; }
            set { REC.CashBackLimit = value; RegisterChange(rhCardType.CashBackLimit); }
        }

        public decimal SignCashLimit
        {
            get { return REC.SignCashLimit; }
            set { REC.SignCashLimit = value; RegisterChange(rhCardType.SignCashLimit); }
        }
    }
}
