/*
 * Builds and reads the transaction-token block of an EFT message. Pack writes Frequency and
 * RecordNo as XML elements, and UnPack reads RecordNo back from an already parsed XML document. If
 * the lookup fails, UnPack records a warning on the response instead of throwing, so the caller
 * still gets an object.
 */
using System;
using System.Xml;

namespace CYVANO.Eft.Banctek
{
    class mdbTranToken : MessageDataBlock
    {
        #region fields

        string frequency;
        string recordNo;
        bool isPack;

        #endregion 

        #region Public

        public String Frequency
        {
            get { return frequency; }
            set { frequency = value; }
        }

        public String RecordNo
        {
            get { return recordNo; }
            set { recordNo = value; }
        }

        public bool IsPack
        {
            get { return isPack; }
            set { isPack = value; }
        }

        #endregion
        #region Private
       
        #endregion 

        #region Methods

        /// <summary>
        /// Emits two newline-terminated elements in a fixed order; for example, Frequency "D" and
        /// RecordNo "7" give
        /// "&lt;Frequency&gt;D&lt;/Frequency&gt;\n&lt;RecordNo&gt;7&lt;/RecordNo&gt;\n". IsPack is
        /// not written, and values are inserted without XML escaping.
        /// </summary>
        public override string Pack()
        {
            string data = String.Format("<Frequency>{0}</Frequency>\n" +
                                       "<RecordNo>{1}</RecordNo>\n", Frequency, RecordNo);
            return data;
        }

        /// <summary>
        /// The values come from doc; data and source are used only to describe a warning.
        /// </summary>
        public static mdbTranToken UnPack(string data, CYVANO.Eft.Contracts.EftResponce responce, string source, System.Xml.XmlDocument doc)
        {
            mdbTranToken blobj = new mdbTranToken();
           
            try
            {
                blobj.RecordNo = CYVANO.Eft.Contracts.EftCommon.GetSingleNodeValue(doc, "RecordNo");
            }
            catch (Exception ex)
            {
                // When the lookup throws, RecordNo stays null and the warning is filed under "Tran
                // Token".
                responce.Errors.AddWarning(ex.Message, data, source, "Tran Token");
            }

            return blobj;
        }

        

        #endregion
    }
}
