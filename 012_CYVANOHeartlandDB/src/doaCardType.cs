/*
 * Defines a serializable record of one tender's card settings: masks, cash-back and signature
 * limits, and an active flag. Also defines a serializable wrapper that hands such a record to its
 * generic base.
 */
using System;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using CYVANO.Heartland.Common;

namespace CYVANO.Heartland.DB
{
    [Serializable()]
    public class dorCardType : dorBase
    {
        public int xID { get; set; }
        public short IsActive { get; set; }
        public int TenderID { get; set; }
        public TenderCardType CardType { get; set; }
        public string Description { get; set; }
        public string ValidationMask { get; set; }
        public short SupportCashBack { get; set; }
        public decimal CashBackLimit { get; set; }
        public decimal SignCashLimit { get; set; }
        public string RejectedMask { get; set; }
        public dorCardType()
        {
        }
    }
    [Serializable()]
    public class doaCardType : doaBase<dorCardType>
    {
        /// <summary>
        /// Holds a set of records apart from the single one passed to the base. The constructor
        /// does not set it, so it stays null until assigned.
        /// </summary>
        public dorCardType[] CardType;
        public doaCardType(dorCardType dor)
            : base(dor)
        {
        }
    }
}
