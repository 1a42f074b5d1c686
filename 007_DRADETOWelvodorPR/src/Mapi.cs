using System;

namespace DRADETO.Welvodor.PR
{
	/// <summary>
	/// Windows Simple MAPI session (MAPI32.dll, the default mail client). Simple MAPI does not
	/// exist on this platform: Logon says so, and mail goes through SMTP instead
	/// (ReportingManager.SendMail with an ISmtpConnection).
	/// </summary>
	public class Mapi
	{
		public bool Logon(IntPtr hwnd)
		{
			throw new PlatformNotSupportedException("Simple MAPI (MAPI32.dll) is not available here; send the report by SMTP.");
		}

		public void AddRecip(string addr, string name, bool cc)
		{
			throw new PlatformNotSupportedException("Simple MAPI (MAPI32.dll) is not available here.");
		}

		public void Attach(string path)
		{
			throw new PlatformNotSupportedException("Simple MAPI (MAPI32.dll) is not available here.");
		}

		public void Send(string subj, string text)
		{
			throw new PlatformNotSupportedException("Simple MAPI (MAPI32.dll) is not available here.");
		}

		/// <summary>
		/// Nothing to close: no session was opened.
		/// </summary>
		public void Logoff()
		{
		}
	}
}
