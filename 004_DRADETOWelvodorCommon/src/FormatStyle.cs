namespace DRADETO.Welvodor.Common
{
    /// <summary>
    /// Modes for ContactFormat.GetName.
    /// </summary>
    public static class FormatStyle
    {
        public const int FullName = 0;
    }
}
