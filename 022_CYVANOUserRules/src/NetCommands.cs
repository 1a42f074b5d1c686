/*
 * Runs .NET SDK tools as hidden child processes. GenerateInterop runs TlbImp to turn a type
 * library into an interop assembly in the application's base directory and waits for it to finish.
 * It then passes the quoted output path to RegAsm for registration.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
namespace CYVANO.User.Rules
{
    public class NetCommands
    {
        private const string TLBIMP = "TlbImp.exe";
        private const string REGASM = "RegAsm.exe";   

        public NetCommands()
        {
        }

        public void GenerateInterop(string strPrileRexPath,string strInteropName)
        {
           Process P = new Process();
           P.StartInfo.FileName = TLBIMP;
           P.StartInfo.CreateNoWindow = true;
           string strCurrPath = AppDomain.CurrentDomain.BaseDirectory;

           // Adds a trailing backslash when the base directory lacks one, so the interop file name
           // joins onto the directory and not onto its last folder name.
           if (strCurrPath.Substring(strCurrPath.Length - 1, 1) != @"\")
           {
               strCurrPath = strCurrPath + @"\";
           }           
           P.StartInfo.Arguments = "\"" + strPrileRexPath + "\" /out:\"" + strCurrPath + strInteropName + "\" /silent";
           P.StartInfo.UseShellExecute = false;
           P.Start();
           P.WaitForExit();

           RegisterInterop("\"" + strCurrPath + strInteropName + "\"");
        }

        private void RegisterInterop(string strInteropName)
        {
            Process P = new Process();
            P.StartInfo.FileName = REGASM;
            P.StartInfo.CreateNoWindow = true;
            P.StartInfo.Arguments=strInteropName;
            P.StartInfo.UseShellExecute = false;
            // RegAsm is started without WaitForExit, so GenerateInterop can return while
            // registration is still running.
            P.Start();
        }
    }
}
