namespace LanteVex.Common
{
    /// <summary>
    /// Hold a list of constants for administrator setup
    /// </summary>
    public static class atAdminSetup
    {
        /// <summary>
        /// Setup right codes are strings in "group.entry" form, so compare them as text, not as
        /// decimals.
        /// </summary>
        public const string View = "50.00";
        public const string Configuration = "50.10";
        public const string NumberSeries = "50.21";
    }

    public static class gaAdmin
    {
        /// <summary>
        /// Number and Name identify the same grouping and should change together.
        /// </summary>
        public const int Number = 90; //Heartland Grouping
        public const string Name = "Administration"; //Heartland Grouping
    }

    public static class gmRms
    {
        public const string Core = "RMS";
        public const string Name = "RMS Core";
    }
}
