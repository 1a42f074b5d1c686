/*
 * Shared static helpers: registry path constants with read and write helpers against
 * HKEY_LOCAL_MACHINE, writing to a Windows event log and exporting it, and turning files and
 * bitmaps into byte arrays. PublicEventLogForHeartland and SaveEventLog both address the event log
 * named by the ResHeartlandText resource "Heartland_Log". The first writes entries to it and the
 * second dumps all of its entries to a text file. GetData supplies the application folder to the
 * event-log writer. The two static properties are plain shared values with no logic.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using Microsoft.Win32;
using System.Drawing;
using System.Data;


namespace CYVANO.Heartland.Common
{
    public static class CommonHelper
    {
        # region Members
        /// <summary>
        /// Registry subkey paths below are relative to HKEY_LOCAL_MACHINE when passed to GetData or
        /// SetValueAndData; PublicEventLogForHeartland reads this one together with
        /// RegKey_ApplicationPath.
        /// </summary>
        public const string RegKey_RRHeartland = @"SOFTWARE\Retail Realm\CYVANO RMS Heartland Payment Processing";
        public const string RegKey_MicrosoftKey = @"SOFTWARE\Microsoft\Retail Management System\Store Operations";
        public const string RegKey_TerminalOffline = "TerminalOffline";
        public const string cSessionKey = @"SOFTWARE\Retail Realm\Session Variables";
        public const string RegKey_POSUser = "POSUser";
        public const string RegKey_ApplicationPath = "Path";
        public const string cnDummyReceiptFile = "Dummy - HeartlandReceipt.xml";
        public const string cnReceiptFile = "HeartlandReceipt.xml";
        /// <summary>
        /// Full subkey opened by GetRMSPicturePath, which reads its "Pictures" value.
        /// </summary>
        public const string cStoreManagerKey = "SOFTWARE\\Microsoft\\Retail Management System\\Store Operations\\Manager\\Path";
        public const string cDummyReceiptFullPage="Dummy - HeartlandFullPageReceipt.xml";
        /// <summary>
        /// Process-wide flag that stays false until a caller sets it; nothing in this class reads
        /// it.
        /// </summary>
        private static bool _ISHeartlandWOReceipt= false;
        /// <summary>
        /// Starts at DateTime.MinValue, the default for an unassigned static DateTime, and is
        /// exposed unchanged through RecordLogUpTo.
        /// </summary>
        private static DateTime _RecodLogUpTo;
        public static DateTime RecordLogUpTo
        {
            get { return CommonHelper._RecodLogUpTo; }
            set { CommonHelper._RecodLogUpTo = value; }
        }

        public static bool ISHeartlandWOReceipt
        {
            get { return CommonHelper._ISHeartlandWOReceipt; }
            set { CommonHelper._ISHeartlandWOReceipt = value; }
        }
        #endregion

        #region Public Method
        /// <summary>
        /// Does nothing when isRecord is false. Otherwise it registers the source under the
        /// Heartland log if the source is not yet registered, caps that log at 2048 KB with
        /// overwrite-as-needed, and writes one entry prefixed with the assembly version, date and
        /// time. Creating an event source on Windows needs administrative rights, so the first
        /// recorded call on a machine depends on them.
        /// </summary>
        public static void PublicEventLogForHeartland(string Message, bool isRecord)
        {
            string sAppDataFolder = CommonHelper.GetData(RegKey_RRHeartland, RegKey_ApplicationPath);
            string sHeartlandLog = ResHeartlandText.Text("Heartland_Log") + ".log";

            string sLogLocation = sAppDataFolder + sHeartlandLog;

            string message = "";
            if (isRecord)
            {
                if (!EventLog.SourceExists(ResHeartlandText.Text("Heartland_Source")))
                {
                    EventLog.CreateEventSource(ResHeartlandText.Text("Heartland_Source"), ResHeartlandText.Text("Heartland_Log"));
                }
                EventLog eventLog = new EventLog(ResHeartlandText.Text("Heartland_Log"));
                // The size cap and overflow policy are reapplied on every call where isRecord is
                // true.
                eventLog.MaximumKilobytes = 2048;
                eventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);
                // Layout is "<version> <short date> <long time> - <Message>", with date and time
                // formatted by the current culture.
                message = Assembly.GetExecutingAssembly().GetName().Version + " " + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToLongTimeString() + " - " + Message;
                // The static WriteEntry goes through the source name, not through the eventLog
                // instance configured above.
                EventLog.WriteEntry(ResHeartlandText.Text("Heartland_Source"), message);
            }
        }

        /// <summary>
        /// Exports every entry of the Heartland event log to &lt;path&gt;\&lt;log name&gt;.log and
        /// returns the number of entries. An existing file is deleted and recreated first, so each
        /// export starts from an empty file rather than extending an earlier one. path should have
        /// no trailing backslash, because one is added here.
        /// </summary>
        public static int SaveEventLog(string path)
        {
            int count = 0;
            string sHeartlandLog = ResHeartlandText.Text("Heartland_Log") + ".log";
            string strPath = path + "\\";
            string fullPath = path + "\\" + sHeartlandLog;

            EventLog eventLog = new EventLog(ResHeartlandText.Text("Heartland_Log"));

            if (!File.Exists(fullPath))
            {
                CreateLogFile(strPath, sHeartlandLog);
            }
            else
            {
                File.Delete(fullPath);
                CreateLogFile(strPath, sHeartlandLog);
            }

            count = eventLog.Entries.Count;
            foreach (EventLogEntry entry in eventLog.Entries)
            {
                // Only the message text is written, followed by CRLF. Each entry is a separate
                // AppendAllText call, which opens and closes the file, and a message that contains
                // line breaks spans several lines.
                File.AppendAllText(fullPath, entry.Message + "\r\n");
            }

            return count;
        }

        /// <summary>
        /// Creates an empty file at BaseDirecory + FileName, or truncates an existing one. The two
        /// parts are joined directly, so BaseDirecory must end with a separator.
        /// </summary>
        public static void CreateLogFile(string BaseDirecory, string FileName)
        {
            FileInfo fileInfo = new FileInfo(BaseDirecory + FileName);
            FileStream fileStream = fileInfo.Create();
            // Closing immediately releases the handle, so the later File.AppendAllText calls can
            // open the file.
            fileStream.Close();

        }

        /// <summary>
        /// Returns an empty string when the store-manager key is absent; otherwise returns the
        /// "Pictures" value as text.
        /// </summary>
        public static string GetRMSPicturePath()
        {
            string sPath = "";
            RegistryKey key = Registry.LocalMachine.OpenSubKey(CommonHelper.cStoreManagerKey);
            if (key != null)
            {
                sPath = key.GetValue("Pictures").ToString();
            }
            return sPath;
        }
        #endregion

        #region Registry
        /// <summary>
        /// Returns "" when strValue is empty or the key cannot be opened, and otherwise the value
        /// cast to string. RegistryKey.GetValue yields null for a missing value name, so the result
        /// can also be null.
        /// </summary>
        public static string GetData(string Key, string strValue)
        {
            if (strValue.Equals(""))
            {
                return "";
            }
            else
            {
                // Opened read-only, since it only reads.
                RegistryKey key = Registry.LocalMachine.OpenSubKey(Key);
                if (key == null)
                {
                    return "";
                }
                else
                {
                    return (string)key.GetValue(strValue);
                }
            }
        }

        /// <summary>
        /// Writes strData as a string value only if strValue is non-empty and the key already
        /// exists. A missing key is not created and the call returns without any signal. Opening a
        /// key for writing under HKEY_LOCAL_MACHINE needs matching permissions.
        /// </summary>
        public static void SetValueAndData(string Key, string strValue, string strData)
        {
            if (!strValue.Equals(""))
            {
                RegistryKey key = Registry.LocalMachine.OpenSubKey(Key, true);
                if (key != null)
                {
                    key.SetValue(strValue, strData);
                }
            }
        }

        #endregion

        #region Method
        /// <summary>
        /// Reads the whole file into an array sized from FileInfo.Length, which is taken before the
        /// file is opened; the using blocks dispose both the stream and the reader.
        /// </summary>
        public static byte[] ReadFile(string sPath)
        {
            byte[] bFile = null;
            FileInfo fileInfo = new FileInfo(sPath);
            long streamLength = fileInfo.Length;
            using (FileStream fs = new FileStream(sPath, FileMode.Open, FileAccess.Read))
            using (BinaryReader br = new BinaryReader(fs))
            {
                bFile = br.ReadBytes((int)streamLength);
            }
            return bFile;
        }

        /// <summary>
        /// Encodes the bitmap as JPEG into memory and returns the MemoryStream's internal buffer.
        /// </summary>
        public static byte[] ReadImage(Bitmap bmp)
        {
            System.IO.MemoryStream ms = new MemoryStream();
            bmp.Save(ms, System.Drawing.Imaging.ImageFormat.Jpeg);
            byte[]_bytes = ms.GetBuffer();
            return _bytes;
        }
        #endregion


    }
}
