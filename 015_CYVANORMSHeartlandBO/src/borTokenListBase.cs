using System;
using DRADETO.Welvodor.Common;
using CYVANO.Heartland.Common;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// A customer token as both the list row (borTokenList) and the single record (borToken) show it.
    /// </summary>
    public interface borTokenListBase : IRecord
    {
        bool IsDefault { get; set; }
        int CashierID { get; }
        int StoreID { get; }
        int CustomerID { get; }
        string CardType { get; }
        string CardNumber { get; }
        string TokenNumber { get; }
        enTokenType TokenType { get; }
        DateTime ExpDate { get; }
        DateTime LastUpdated { get; }
        string FirstName { get; }
        string LastName { get; }
        string AccountNumber { get; }
    }
}
