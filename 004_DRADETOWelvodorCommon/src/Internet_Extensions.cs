 using System.Windows.Forms;
 using System.Diagnostics;

 namespace DRADETO.Welvodor.Common
 {
     public static class Mail
     {
         public static void NewMail(string email)
         {
             // Null or empty input returns at once and starts no process.
             if (string.IsNullOrEmpty(email)) { return; }

             // Any exception from starting the process is swallowed, so the caller gets no sign of
             // failure.
             try
             {
                 Process p = new Process();
                 p.StartInfo.FileName = string.Format("mailto:{0}", email);
                 p.Start();
             }
             catch {}
         }
         
     }

     public static class Shell
     {
         public static void OpenWeb(string url)
         {
             if (string.IsNullOrEmpty(url)) { return; }

             try
             {
                 Process p = new Process();
                 p.StartInfo.FileName = string.Format("http://{0}", url);
                 p.Start();
             }
             catch { }
         }
         
     }

 }
