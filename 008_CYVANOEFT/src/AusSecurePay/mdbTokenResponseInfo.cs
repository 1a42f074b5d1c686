/*
 * Reads the result of a token request from an XmlDocument that has already been parsed, storing
 * the client ID, response code, response text and success value as strings. Pack returns an empty
 * string, so this block adds nothing to an outgoing message.
 */
using System;
using System.Xml;
using CYVANO.Eft.Contracts;

namespace CYVANO.Eft.AusSecurePay
{
    class mdbTokenResponseInfo : MessageDataBlock
    {

        private string _clientID;
        private string _responseCode;
        private string _responseText;
        /// <summary>
        /// The success value is stored as raw node text and is not converted to a bool, so callers
        /// must compare the text themselves.
        /// </summary>
        private string _successful;
        private bool _isPack;

        public string clientID
        {
            get { return _clientID; }
            set { _clientID = value; }
        }

        public string responseCode
        {
            get { return _responseCode; }
            set { _responseCode = value; }
        }

        public string responseText
        {
            get { return _responseText; }
            set { _responseText = value; }
        }

        public string successful
        {
            get { return _successful; }
            set { _successful = value; }
        }

        public bool IsPack
        {
            get { return _isPack; }
            set { _isPack = value; }
        }

        public override string Pack()
        {
            return string.Empty;
        }
        public static mdbTokenResponseInfo UnPack(string data, EftResponce responce, string source, XmlDocument doc)
        {

            mdbTokenResponseInfo mdb = new mdbTokenResponseInfo();

            try
            {
                // The four fields are read in order. If one read throws, the fields read before it
                // keep their values and the rest stay null.
                mdb.clientID = EftCommon.GetSingleNodeValue(doc, "clientID");
                mdb.responseCode = EftCommon.GetSingleNodeValue(doc, "responseCode");
                mdb.responseText = EftCommon.GetSingleNodeValue(doc, "responseText");
                mdb.successful = EftCommon.GetSingleNodeValue(doc, "successful");
            }
            catch (Exception ex)
            {
                // The failure becomes a warning tagged "response Info" instead of an exception,
                // and the caller still receives the partly filled instance.
                responce.Errors.AddWarning(ex.Message, data, source, "response Info");
            }
            return mdb;
        }
    }
}
