namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// How much of a receipt record boReceiptReprint reads; Full is encoded as "VF".
    /// </summary>
    public enum borReceiptReprintViewMode
    {
        Base,
        Full
    }
}
