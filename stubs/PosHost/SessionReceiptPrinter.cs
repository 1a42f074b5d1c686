// Stand-in for the retail POS host's receipt printer (ProgID PrileRex.ReceiptPrinter), a device: what
// it is sent to print (PrintNormal) is appended to PosHost-<name>.txt in the folder named by the
// environment variable OPOS_OUTPUT_DIR (else the temp folder).
using System;
using System.IO;
using System.Runtime.InteropServices;

namespace PosHost
{
    [ComVisible(true)]
    [ProgId("PrileRex.ReceiptPrinter")]
    public class SessionReceiptPrinter
    {
        public string Name { get; set; }

        /// <summary>
        /// The OPOS control object of the printer: the device itself here.
        /// </summary>
        public SessionReceiptPrinter CO
        {
            get { return this; }
        }

        /// <summary>
        /// OPOS PTR_CS_ASCII: the text is written as it comes.
        /// </summary>
        public int CharacterSet { get; set; } = 998;

        /// <summary>
        /// 0 (OPOS success) once the data is written.
        /// </summary>
        public int PrintNormal(int station, string data)
        {
            string folder = Environment.GetEnvironmentVariable("OPOS_OUTPUT_DIR");
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            File.AppendAllText(Path.Combine(folder, "PosHost-" + Name + ".txt"), data);
            return 0;
        }
    }
}
