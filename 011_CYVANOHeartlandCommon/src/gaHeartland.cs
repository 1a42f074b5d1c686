namespace CYVANO.Heartland.Common
{
    //<HEARTLAND_MODULE_CODES>
    public static class gaHeartland
    {
        /// <summary>
        /// Module id for this integration; the permission codes below are strings in dotted
        /// "section.item" form.
        /// </summary>
        public const int Number = 20 ;//HEARTLAND MODULE ID 
        public const string Name = "Heartland";
    }
    public static class atArSetup
    {
        /// <summary>
        /// Global Access to Menu: Heartland Setup: System--Heartland EMV
        /// </summary>
        public const string View = "70.00";

        public static class Configuration
        {
            /// <summary>
            /// Heartland Setup: System--Heartland EMV:Server Configuration
            /// </summary>
            public const string Application = "70.10.10";
        }
    }
    public static class atArBatch
    {
        /// <summary>
        /// Batch: Global Access
        /// </summary>
        public const string View = "80.00";

        public const string ProcessBatchClose = "80.10";

    }

    public static class atArReceipt
    {
        /// <summary>
        /// Receipt Designer
        /// </summary>
        public const string ReceiptDesigner = "90.10";

        public const string ReceiptReprint = "90.20";
    }
    public static class atArToken
    {
        public const string ViewTokenList = "40.10";
    }

    public enum enTokenType : short
    {
        /// <summary>
        /// The values start at 2, so a default of 0 matches no token type.
        /// </summary>
        OneTime = 2,
        Recurring = 3,

    }
}
