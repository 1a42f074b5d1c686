namespace CYVANO.Heartland.AddIn
{
    /*item object section*/
    public interface IItem
    {
        /// <summary>
        /// Nullable so an unset value is left out of the XML rather than written as zero.
        /// </summary>
        decimal? Points { get; set; }

        decimal? Units { get; set; }

        decimal? Price { get; set; }

        int? PromoID { get; set; }

        string Desc { get; set; }
        
    }
    /// <summary>
    /// One line of an Items basket; all numbers are nullable so unused slots serialize without
    /// numeric elements.
    /// </summary>
    public class Item : IItem
    {
        #region IItem Members
        /// <summary>
        /// Gets or sets the Points.
        /// </summary>
        public decimal? Points { get; set; }

       

        public decimal? Units { get; set; }

        public decimal? Price { get; set; }

        public int? PromoID { get; set; }

        /// <summary> 
        /// Gets or sets the Desc.
        /// </summary>
        public string Desc { get; set; }

        #endregion
    }
}
