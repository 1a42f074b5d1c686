using System;
using DRADETO.Welvodor.Common;

namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// An account history receipt as both the reprint list row and the single record show it.
    /// </summary>
    public interface borReceiptReprintBase : ILookupable
    {
        string AccountNumber { get; }
        int TransactionNumber { get; }
        short TranCode { get; }
        short TranType { get; }
        string TransactionType { get; }
        string TransactionMode { get; }
        DateTime LastUpdated { get; }
        string OPOSName { get; }
        string SignatureData { get; }
        string SignExist { get; }
        decimal Amount { get; }
        string FirstName { get; }
        string LastName { get; }
        string Customer { get; }
        byte[] Receiptcompressed { get; }
    }
}
