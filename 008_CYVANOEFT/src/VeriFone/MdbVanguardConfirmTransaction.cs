/*
 * Builds the XML text of a transaction confirmation request. Pack copies TransactionId into a
 * confirmationrequest object, serializes it with DataContractSerializer into an indented string
 * with no XML declaration, then parses it and passes it through Modifier.RemoveAllNamespaces
 * before returning it.
 */
using System.Text;
using System.Xml;
using System.Xml.Linq;
using System.Runtime.Serialization;

namespace CYVANO.Eft.VeriFone
{
    class MdbVanguardConfirmTransaction : MessageDataBlock
    {
        public decimal TransactionId { get; set; }

        public override string Pack()
        {
            var request = new confirmationrequest();

            // Only transactionid is set. Every other member keeps its default, zero or null, and
            // is still written as an element.
            request.transactionid = this.TransactionId;

            var sb = new StringBuilder();
            using (var writer = XmlWriter.Create(sb,
                new XmlWriterSettings { Indent = true, OmitXmlDeclaration = true }))
            {
                DataContractSerializer x = new DataContractSerializer(typeof(confirmationrequest));
                x.WriteObject(writer, request);
                writer.Close();
            }

            // The serializer places elements in the data-contract namespace, so the output is
            // parsed into an XElement here for namespace removal.
            XElement xElement = Modifier.RemoveAllNamespaces(XElement.Parse(sb.ToString()));

            return xElement.ToString();
        }

        public static MdbVanguardTransaction UnPack(string data)
        {
            return null; 
        }


    }

    /// <summary>
    /// None of the members sets Order, so the serializer writes them in alphabetical order, not in
    /// declaration order. For example, applicatonusagecontrol comes first and transactionid comes
    /// last. The root element takes the class name, confirmationrequest.
    /// </summary>
    [DataContract]
    class confirmationrequest
    {
        [DataMember]
        public decimal transactionid { get; set; }

        [DataMember]
        public string offlineauthcode { get; set; }

        [DataMember]
        public decimal gratuity { get; set; }

        [DataMember]
        public string transactioncertificate { get; set; }

        [DataMember]
        public string arcField { get; set; }

        [DataMember]
        public string applicatonusagecontrol { get; set; }

        [DataMember]
        public string tvr { get; set; }

        [DataMember]
        public string cid { get; set; }

        [DataMember]
        public string tsi { get; set; }

        [DataMember]
        public string iad { get; set; }
    }
}
