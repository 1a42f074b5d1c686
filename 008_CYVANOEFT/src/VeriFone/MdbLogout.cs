using System;

namespace CYVANO.Eft.VeriFone
{
    /// <summary>
    /// O,<function>
    /// This command instructs APS to shutdown.
    /// </summary>
    class MdbLogout : MessageDataBlock
    {
        int fieldFunction;

        public string command { get { return "O"; } }
        public int Function
        {
            get { return fieldFunction; }
            set { fieldFunction = value; }
        }

        /// <summary>
        /// Converts MdbLogout instance to string representation
        /// </summary>
        /// <returns>String representation of MdbLogout object</returns>
        public override string Pack()
        {
            // Example: Function 3 packs to "O,3" followed by CR LF; the int is written in decimal
            // with no padding.
            return command + ',' + this.Function + "\r\n";
        }

        /// <summary>
        /// Converts string representation to MdbLogout instance.
        /// </summary>
        /// <param name="data">String representation of MdbLogout object</param>
        /// <returns>MdbLogout instance on success, otherwise null</returns>
        public static MdbLogout UnPack(string data)
        {
            // Always returns null regardless of input, including valid "O,<function>" text.
            return null;
        }
    }
}
