/*
 * Holds address, ZIP and CVV values for a message block and serializes them as markup text, which
 * Pack returns as one string.
 */
namespace CYVANO.Eft.Banctek
{
    class mdbTranAvs : MessageDataBlock
    {
        private string _Address;
        private string _Zip;
        private string _CvvData;
        private bool _IsPack = false;

        public string Address
        {
            get { return _Address; }
            set { _Address = value; }
        }

        public string Zip
        {
            get { return _Zip; }
            set { _Zip = value; }
        }

        public string CvvData
        {
            get { return _CvvData; }
            set { _CvvData = value; }
        }

        public bool IsPack
        {
            get { return _IsPack; }
            set { _IsPack = value; }
        }


        public override string Pack()
        {
            // Address and Zip are nested inside AVS while CVVData follows as a sibling element;
            // SecurityElement.Escape replaces markup characters such as < and &, and a null value
            // produces an empty element.
            string strRet = "<AVS>\n" + "<Address>" + System.Security.SecurityElement.Escape(Address) + "</Address>\n" + "<Zip>" + System.Security.SecurityElement.Escape(Zip) + "</Zip>\n" + "</AVS>\n" + "<CVVData>" + System.Security.SecurityElement.Escape(CvvData) + "</CVVData>\n";

            return strRet;
        }
    }
}
