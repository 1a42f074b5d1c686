/*
 * Writes a message to a dedicated Windows event log only when isRecord is true, creating the event
 * source and a log of the same name on first use.
 */
using System;
using System.Diagnostics;
using System.Reflection;

namespace CYVANO.Eft.Heartland
{
    public class EventLogHeartland
    {
        public static void PublicEventLogForHrt(string Message, bool isRecord)
        {
            string evt = "";
            if (isRecord)
            {
                if (!EventLog.SourceExists("CYVANO RMS Heartland Payment Processing"))
                    EventLog.CreateEventSource("CYVANO RMS Heartland Payment Processing", "CYVANO RMS Heartland Payment Processing");

                EventLog eventLog = new EventLog("CYVANO RMS Heartland Payment Processing");
                // Caps the log at 2048 KB and lets new entries overwrite the oldest ones once it
                // is full.
                eventLog.MaximumKilobytes = 2048;
                eventLog.ModifyOverflowPolicy(OverflowAction.OverwriteAsNeeded, 1);

                // The entry is the executing assembly's version, a space, the local time in
                // 12-hour form with AM or PM, " - ", then Message.
                evt = Assembly.GetExecutingAssembly().GetName().Version.ToString() + " " + System.DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss tt") + " - " + Message;

                EventLog.WriteEntry("CYVANO RMS Heartland Payment Processing", evt);
            }

        }
    }
}
