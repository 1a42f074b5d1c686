/*
 * Builds and reads the host, port and sequence number elements for an EMV exchange. Pack emits
 * them in a fixed order, one per line. UnPack pulls the same three element names from a response
 * document, so packed and unpacked blocks use matching tags.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;
namespace CYVANO.Eft.Mercury
{
    class mdbEMV :MessageDataBlock
    {
        public string HostOrIp { get; set; } 
        public string IpPort { get; set; } 
        public string SequenceNo { get; set; } 
        public bool IsPack{ get; set; } 

        public override string Pack()
        {
            string data =  "<HostOrIP>" + HostOrIp  + "</HostOrIP>\n"+
            "<IpPort>" + IpPort + "</IpPort>\n";

            // An empty sequence number is replaced by a default and stored back in the property,
            // so later reads see the default too.
            if (string.IsNullOrEmpty(SequenceNo))
                SequenceNo = "001.0.0.00";

            data = data + "<SequenceNo>" + SequenceNo + "</SequenceNo>\n";

            return data;
        }
        static public mdbEMV UnPack(string data, EftResponce response, string source, XmlDocument doc)
        {
            mdbEMV db = new mdbEMV();
            try
            {
                db.HostOrIp = EftCommon.GetSingleNodeValue(doc, "HostOrIP");
                db.IpPort = EftCommon.GetSingleNodeValue(doc, "IpPort");
                db.SequenceNo = EftCommon.GetSingleNodeValue(doc, "SequenceNo");
            }
            catch (Exception e)
            {
                response.Errors.AddWarning(e.Message, data, source, "Emv");
            }
            return db;
        }
    }
}
