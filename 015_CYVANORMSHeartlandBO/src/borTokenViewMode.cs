namespace CYVANO.RMS.Heartland.BO
{
    /// <summary>
    /// How much of a token record boToken reads; Full is encoded as "VF".
    /// </summary>
    public enum borTokenViewMode
    {
        Base,
        Full
    }
}
