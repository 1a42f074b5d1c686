/*
 * Describes how to reach and sign in to one payment processor, through its host endpoint, merchant
 * and API serial credentials, post URLs, currency and mode flags. It is a plain data holder with
 * no logic, so unset members keep their type defaults.
 */
namespace CYVANO.Eft.Contracts
{
    public class EftService
    {
        public EftProcessorType ServiceType { get; set; }
        public string ServiceId { get; set; }
        public string HostIpAddress { get; set; }
        /// <summary>
        /// Defaults to 0 and is not range-checked here.
        /// </summary>
        public int HostPort { get; set; }
        public string MerchantId { get; set; }
        public string APISerialNumber { get; set; }
        public string APISerialPassword { get; set; }
        /// <summary>
        /// These three Global strings form a second credential set, kept apart from MerchantId,
        /// APISerialNumber and APISerialPassword.
        /// </summary>
        public string GlobalMerchantId { get; set; }
        public string GlobalAPISerialNumber { get; set; }
        public string GlobalAPISerialPassword { get; set; }
        public string DestinationZipCode { get; set; }
        public bool GlobalToken { get; set; }
        public IntegrationType IntegrationType { get; set; }
        public string UserId { get; set; }
        public string Password { get; set; }
        public string CurrencyCode { get; set; }
        public string PostURL { get; set; }
        public string CardPostUrl { get; set; }
        public EftTransactionMode TransactionMode { get; set; }
        public bool NETePayEnabled { get; set; }
        public bool LineDisplayEnabled { get; set; }
        public EftProtocol Protocol { get; set; }
    }
}
