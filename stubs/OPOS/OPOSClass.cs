// Stand-in for the OPOS receipt printer's VB6 print component (COM class {45B672E8-0009-4738-AC35-EA507A74E864},
// interface RROPOSVBInterop._OPOS of 014): a device, so it writes what it is sent, one line per receipt line
// (OPOS escape codes and the Rr... marker lines as they come), to OPOS-<printer>.txt in the folder named by the
// environment variable OPOS_OUTPUT_DIR (else the temp folder). 014 clsOposChange.PrintOnOpos finds it by its
// Guid once this assembly is loaded.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using RROPOSVBInterop;

namespace RROPOSVB
{
    [Guid("45B672E8-0009-4738-AC35-EA507A74E864"), ComVisible(true), ClassInterface(ClassInterfaceType.None)]
    public class OPOSClass : _OPOS
    {
        public object PrintOnOpos(object printStringList, string Printer, string PicPAth, ref bool CutPaper)
        {
            string folder = Environment.GetEnvironmentVariable("OPOS_OUTPUT_DIR");
            if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
            string name = new string((Printer ?? "").Select(c => Path.GetInvalidFileNameChars().Contains(c) ? '_' : c).ToArray());
            string[] lines = ((Array)printStringList).Cast<object>().Select(Convert.ToString).ToArray();
            File.AppendAllLines(Path.Combine(folder, "OPOS-" + name + ".txt"),
                new[] { "=== receipt, printer \"" + Printer + "\", picture \"" + PicPAth + "\"" }.Concat(lines));
            return true;
        }
    }
}
