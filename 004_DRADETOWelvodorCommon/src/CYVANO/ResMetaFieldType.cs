namespace CYVANO.Core
{
    /// <summary>
    /// Caption kinds passed to ResAppData.Table as the option number: Reference (1) gives the
    /// caption used when another table refers to this one (TABLE$1).
    /// </summary>
    public static class ResMetaFieldType
    {
        public const int Reference = 1;
    }
}
