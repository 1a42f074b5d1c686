/*
 * Carries a batch summary as raw XML. UnPack copies the BatchSummary element's markup from a
 * response document, and Pack hands that same markup back unchanged.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;
namespace CYVANO.Eft.Mercury
{
    class mdbBatchSummary:MessageDataBlock
    {
        public bool IsPack { get; set; } 
        public string BatchSummary { get; set; } 
        public string BatchItemCount { get; set; } 		
		public override string Pack()
		{
			return this.BatchSummary;
		}
        static public mdbBatchSummary UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            mdbBatchSummary db = new mdbBatchSummary();
            try
            {
                // The element's XML is kept, not just its text, so Pack can emit it again exactly
                // as it was.
                db.BatchSummary = EftCommon.GetSingleNodeXML(doc, "BatchSummary");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "BatchSummary");
            }
            return db;
        }
    }
}
