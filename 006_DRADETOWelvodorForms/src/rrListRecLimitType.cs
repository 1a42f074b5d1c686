namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Record limit of a list: none, a maximum record count, or the count plus forced filters.
    /// ShowFirstorLast and System limit the count (System falls back to FormSettings.MaxListRows);
    /// fixedfiter also forces filters.
    /// </summary>
    public enum rrListRecLimitType
    {
        None = 0,
        MaxRec = 1,
        Full = 2,
        ShowFirstorLast = MaxRec,
        System = MaxRec,
        fixedfiter = Full
    }
}
