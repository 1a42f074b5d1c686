/*
 * Carries the money values of a request as nullable decimals, so null can mean "not given" where 0
 * would be a real amount.
 */
namespace CYVANO.Heartland.AddIn
{
    //amount object section

    public interface IAmount
    {
        decimal? Purchase { get; set; }
        decimal? CashBack { get; set; }
        decimal? Authorize { get; set; }
        decimal? Gratuity { get; set; }
        decimal? Tax { get; set; }
        decimal? FSAPrescription { get; set; }
        decimal? FSAVision { get; set; }
        decimal? FSAClinical { get; set; }
        decimal? FSADental { get; set; }
    }


    public class Amount : IAmount
    {
        public Amount() { }
        public decimal? Purchase { get; set; }
        public decimal? CashBack { get; set; }
        public decimal? Authorize { get; set; }
        public decimal? Gratuity { get; set; }
        public decimal? Tax { get; set; }
        public decimal? FSAPrescription { get; set; }
        public decimal? FSAVision { get; set; }
        public decimal? FSAClinical { get; set; }
        public decimal? FSADental { get; set; }
        /// <summary>
        /// Discount and CardBalance exist only on the class, not on IAmount, so code holding an
        /// IAmount reference can't reach them.
        /// </summary>
        public decimal? Discount { get; set; }
        public decimal? CardBalance { get; set; }
    }
}
