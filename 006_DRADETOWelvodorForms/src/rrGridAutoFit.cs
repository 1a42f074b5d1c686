namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Column auto-fit of a list grid: none, all columns resized, or the last column extended.
    /// Auto and Full fit all columns; Off and Source keep the widths of the layout.
    /// </summary>
    public enum rrGridAutoFit
    {
        None = 0,
        All = 1,
        Last = 2,
        Auto = All,
        Full = All,
        Off = None,
        Source = None
    }
}
