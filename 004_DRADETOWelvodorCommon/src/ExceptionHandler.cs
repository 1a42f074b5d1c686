using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace DRADETO.Welvodor.Common
{
	/// <summary>
	/// Publishes unexpected exceptions to a log file (LogPath\LogFile.log), the event log under
	/// AppName, or both, as Mode says.
	/// </summary>
	public static class ExceptionHandler
	{
		public static ExceptionModeEnum Mode { get; set; }
		public static string AppName { get; set; }
		public static string LogFile { get; set; }
		public static string LogPath { get; set; }

		/// <summary>
		/// Writes <paramref name="ex"/> where Mode says; a fault while writing is dropped so the
		/// caller's own handling goes on.
		/// </summary>
		public static void Publish(Exception ex)
		{
			if (ex == null || Mode == ExceptionModeEnum.None)
				return;
			string text = Format(ex);
			try
			{
				if (Mode == ExceptionModeEnum.File || Mode == ExceptionModeEnum.Full)
					WriteFile(text);
				if (Mode == ExceptionModeEnum.Log || Mode == ExceptionModeEnum.Full)
					EventLog.WriteEntry(AppName, text, EventLogEntryType.Error);
			}
			catch (Exception)
			{
			}
		}

		/// <summary>
		/// Checks that <paramref name="mode"/>'s target can be written; throws when it cannot.
		/// </summary>
		public static void Verify(ExceptionModeEnum mode)
		{
			if (mode == ExceptionModeEnum.File || mode == ExceptionModeEnum.Full)
			{
				Directory.CreateDirectory(LogFolder);
				using (File.AppendText(LogFileName)) { }
			}
			if (mode == ExceptionModeEnum.Log || mode == ExceptionModeEnum.Full)
			{
				if (!EventLog.SourceExists(AppName))
					EventLog.CreateEventSource(AppName, "Application");
			}
		}

		private static string LogFolder
		{
			get { return string.IsNullOrEmpty(LogPath) ? AppDomain.CurrentDomain.BaseDirectory : LogPath; }
		}

		private static string LogFileName
		{
			get { return Path.Combine(LogFolder, (string.IsNullOrEmpty(LogFile) ? AppName : LogFile) + ".log"); }
		}

		private static void WriteFile(string text)
		{
			Directory.CreateDirectory(LogFolder);
			File.AppendAllText(LogFileName, text);
		}

		private static string Format(Exception ex)
		{
			StringBuilder b = new StringBuilder();
			b.AppendLine(string.Format(ResSysText.LogExceptionSummary, DateTime.Now, AppName));
			for (Exception e = ex; e != null; e = e.InnerException)
			{
				b.AppendLine(string.Format(ResSysText.LogExceptionType, e.GetType().FullName));
				b.AppendLine(string.Format(ResSysText.LogExceptionDetails, e.Message));
				b.AppendLine(string.Format(ResSysText.LogExceptionStackTraceDetails, e.StackTrace));
			}
			return b.ToString();
		}
	}
}
