namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// Selection mode of a lookup list. None is the default single pick that needs no handler.
    /// </summary>
    public enum LookupFormAction
    {
        Default = 0,
        Multi = 1,
        Add = 2,
        None = Default
    }
}
