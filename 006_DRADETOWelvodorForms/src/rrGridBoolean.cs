namespace DRADETO.Welvodor.Forms
{
    /// <summary>
    /// A grid setting of a child band: taken from the parent band, on, or off.
    /// </summary>
    public enum rrGridBoolean
    {
        Default = 0,
        True = 1,
        False = 2
    }
}
