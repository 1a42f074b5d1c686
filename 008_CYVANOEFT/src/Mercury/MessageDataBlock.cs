/*
 * Holds the message blocks that BuildMessage fills in. Each block keeps plain settable fields and
 * turns them into newline-separated XML element text through Pack. The IsNetePay flag set by the
 * builders decides what Pack emits: it adds TranType to the device header and empties the setup
 * block.
 */
namespace CYVANO.Eft.Mercury
{
    /// <summary>
    /// Base type for every block. Pack returns that block's element text.
    /// </summary>
    internal abstract class MessageDataBlock
    {
        public abstract string Pack();
    }

    internal class mdbDeviceHeader : MessageDataBlock
    {
        private string _tranCode;
        private string _secureDevice;
        private string _comPort;
        private string _tranType;
        private bool _isNetePay;
        private bool _isPack;

        public string TranCode
        {
            get
            {
                return _tranCode;
            }
            set
            {
                _tranCode = value;
            }
        }

        public string SecureDevice
        {
            get
            {
                return _secureDevice;
            }
            set
            {
                _secureDevice = value;
            }
        }

        public string ComPort
        {
            get
            {
                return _comPort;
            }
            set
            {
                _comPort = value;
            }
        }

        public string TranType
        {
            get { return _tranType; }
            set { _tranType = value; }
        }

        public bool IsNetePay
        {
            get { return _isNetePay; }
            set { _isNetePay = value; }
        }

        public bool IsPack
        {
            get { return _isPack; }
            set { _isPack = value; }
        }

        public override string Pack()
        {
            // The three elements are always written, in this order. A null value becomes an empty
            // element, so a null TranCode gives <TranCode></TranCode>.
            string pack = "<TranCode>" + TranCode + "</TranCode>\n" +
                          "<SecureDevice>" + SecureDevice + "</SecureDevice>\n" +
                          "<ComPort>" + ComPort + "</ComPort>\n";

            // TranType is added only when IsNetePay is true and TranType is non-empty. A NETePay
            // BatchSummary header therefore gains a fourth line,
            // <TranType>Administrative</TranType>.
            if (IsNetePay && !string.IsNullOrEmpty(TranType))
            {
                pack += "<TranType>" + TranType + "</TranType>\n";
            }
            return pack;
        }
    }

    internal class mdbSetup : MessageDataBlock
    {
        private string _padType;
        private string _tranType;
        private bool _isPack;
        private bool _isNetePay;

        public string PadType
        {
            get { return _padType; }
            set { _padType = value; }
        }

        public string TranType
        {
            get { return _tranType; }
            set { _tranType = value; }
        }

        public bool IsPack
        {
            get { return _isPack; }
            set { _isPack = value; }
        }

        public bool IsNetePay
        {
            get { return _isNetePay; }
            set { _isNetePay = value; }
        }
        public override string Pack()
        {
            // Outside NETePay this block sends TranType and PadType. With IsNetePay it packs to an
            // empty string.
            if (!IsNetePay)
            {
                string pack = "<TranType>" + TranType + "</TranType>\n" +
                              "<PadType>" + PadType + "</PadType>\n";
                return pack;
            }

            return string.Empty;
        }
    }
}
