using System;
using DRADETO.Welvodor.Common;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// An authorised (tip) transaction row; SelectToDeAuth marks it for de-authorisation in the list.
    /// </summary>
    public interface borTipTranListBase : IRecord
    {
        bool SelectToDeAuth { get; set; }
        int CashierID { get; }
        int TranNo { get; }
        short RMSTranType { get; }
        short IsAuthorized { get; }
        short IsFinalized { get; }
        DateTime LastUpdated { get; }
        string CashierNumber { get; }
        string FirstName { get; }
        string LastName { get; }
        string AccountNumber { get; }
        bool IsTipAdded { get; }
    }
}
