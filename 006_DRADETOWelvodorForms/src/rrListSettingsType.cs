namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Kind of list settings a list keeps: none, one band, or several bands.
    /// </summary>
    public enum rrListSettingsType
    {
        None = 0,
        Standard = 1,
        Multiband = 2
    }
}
