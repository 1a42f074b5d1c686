/*
 * Reads the AVS and CVV result codes out of a parsed response document. When a request is packed,
 * this block contributes nothing, so it only carries data in from responses.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;
namespace CYVANO.Eft.Mercury
{
	class mdbAVSCVVResponse : MessageDataBlock
	{
        public string AVSResult { get; set; }
        public string CVVResult { get; set; }
        public bool IsPack { get; set; }
		
		public override string Pack()
		{
            return string.Empty;
		}

        static public mdbAVSCVVResponse UnPack(string data, EftResponce response, string source, XmlDocument doc)
        {
            mdbAVSCVVResponse db = new mdbAVSCVVResponse();
            // A failed read is logged as a warning under the AVSCVVResponse label, and the partly
            // filled block is still returned.
            try
            {
                db.AVSResult = EftCommon.GetSingleNodeValue(doc, "AVSResult");
                db.CVVResult = EftCommon.GetSingleNodeValue(doc, "CVVResult");
            }
            catch (Exception e)
            {
                response.Errors.AddWarning(e.Message, data, source, "AVSCVVResponse");
            }
            return db;
        }
    }
}
