/*
 * Holds cardholder contact details, namely email, name, phone, two address lines, city, state, zip
 * and language, all as unchecked strings; IDemographicInfo declares them and DemographicInfo
 * implements them with a parameterless constructor so XmlSerializer can rebuild it.
 */
namespace CYVANO.Heartland.AddIn
{
    /*cardholder info object section*/

    public interface IDemographicInfo
    {
        string CustEmail { get; set; }

        string CustName { get; set; }

        string CustPhone { get; set; }

        string CustAddr1 { get; set; }

        string CustAddr2 { get; set; }

        string CustCity { get; set; }

        string CustState { get; set; }

        string CustZip { get; set; }

        string CustLanguage { get; set; }
    }


    public class DemographicInfo : IDemographicInfo
    {
        public DemographicInfo() { }

        public string CustEmail { get; set; }

        public string CustName { get; set; }

        public string CustPhone { get; set; }

        public string CustAddr1 { get; set; }

        public string CustAddr2 { get; set; }

        public string CustCity { get; set; }

        public string CustState { get; set; }

        public string CustZip { get; set; }

        public string CustLanguage { get; set; }
    }
}
