using DRADETO.Welvodor.Common;

namespace LanteVex.Common
{
    /// <summary>
    /// Hold information on the Item Alias RMS Database Table
    /// </summary>
    /// <remarks>
    /// Field names not found listed below should be in the localization resource
    /// </remarks>
    public static class rhItemAlias
    {
        /// <summary>
        /// Key in localization that will hold field remapping
        /// </summary>
        private const string KEY = "ITEMALIAS";

        /// <summary>
        /// Raw column names for the item alias table; the localization key here is "ITEMALIAS".
        /// </summary>
        public const string Alias = "Alias";
        //Relation Values/Names ---
        public const string ItemID = "ItemID";
        //-------
    }
}
