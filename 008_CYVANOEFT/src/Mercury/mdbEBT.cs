/*
 * Wraps the card type in a CardType element for outgoing requests and reads the same element back
 * from a response document.
 */
using System;
using CYVANO.Eft.Contracts;
using System.Xml;
namespace CYVANO.Eft.Mercury
{
    class mdbEBT:MessageDataBlock 
    {
        public bool IsPack { get; set; } 
        public string CardType { get; set; } 

        public override string Pack()
        {
            string data =  "<CardType>" + CardType + "</CardType>";
            return data;
        }
        static public mdbEBT  UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {
            mdbEBT db = new mdbEBT();
            // Any read failure becomes a warning tagged EBT, and the returned block then has a
            // null CardType.
            try
            {
                db.CardType = EftCommon.GetSingleNodeValue(doc, "CardType");
            }
            catch (Exception e)
            {
                responce.Errors.AddWarning(e.Message, data, source, "EBT");
            }
            return db;
        }
    }
}
