/*
 * Holds printer, print-mode and store identity settings in static properties that any code can
 * read or replace at any time.
 */
namespace CYVANO.Heartland.Common
{
    public static class StoreData
    {
        public static string PrinterName { get; set; }
        public static bool PrintEnabled { get; set; }
        public static bool PrintOnDemand { get; set; }
        public static string PrinterName2 { get; set; }
        public static bool PrintEnabled2 { get; set; }
        public static bool PrintOnDemand2 { get; set; }
        public static string StoreName { get; set; }
        public static string StoreAddress1 { get; set; }
        public static string StoreAddress2 { get; set; }
        public static string StorePhone { get; set; }
        /// <summary>
        /// Every property starts as null or false until some caller assigns it.
        /// </summary>
        public static string ActivePrinterName { get; set; }


    }
}
