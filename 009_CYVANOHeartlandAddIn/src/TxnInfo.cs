/*
 * Holds a transaction's result strings, AuthCode, AcqRefData, CVVResult, AVSResult and
 * CustomerCode, plus a decimal Amount.
 */
namespace CYVANO.Heartland.AddIn
{
    public interface ITranInfo
    {
        string AuthCode { get; set; }
        string AcqRefData { get; set; }
        string CVVResult { get; set; }
        string AVSResult { get; set; }
        string CustomerCode { get; set; }
        decimal Amount { get; set; }
    }

    public class TranInfo : ITranInfo
    {
        public TranInfo() {}

        public string AuthCode { get; set; }

        public string AcqRefData { get; set; }

        public string CVVResult { get; set; }

        public string AVSResult { get; set; }

        public string CustomerCode { get; set; }

        /// <summary>
        /// Unlike the Amount class, this is a non-nullable decimal, so an unset value reads 0.
        /// </summary>
        public decimal Amount { get; set; }
    }
}
