// Stand-in for Windows Simple MAPI (MAPI32.dll, the user's default mail client), with the members 007 MapiMail calls:
// there is no mail client here, so Send writes the mail (To, Subject, text and the attached files' content) as one
// message file <id>.eml into the outbox folder named by the environment variable MAPI_OUTBOX_DIR (else the temp
// folder). The attached files are read when Send runs, as the caller deletes them right after.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DRADETO.Welvodor.PR
{
	public class Mapi
	{
		private List<string> _recips;
		private List<string> _files;

		public bool Logon(IntPtr hwnd)
		{
			_recips = new List<string>();
			_files = new List<string>();
			return true;
		}

		public void AddRecip(string addr, string name, bool cc)
		{
			_recips.Add((cc ? "Cc: " : "To: ") + (name == null ? addr : "\"" + name + "\" <" + addr + ">"));
		}

		public void Attach(string path)
		{
			_files.Add(path);
		}

		public void Send(string subj, string text)
		{
			string boundary = Guid.NewGuid().ToString("N");
			var mail = new StringBuilder();
			foreach (string recip in _recips) mail.Append(recip + "\r\n");
			mail.Append("Subject: " + subj + "\r\nMIME-Version: 1.0\r\nContent-Type: multipart/mixed; boundary=\"" + boundary + "\"\r\n\r\n");
			mail.Append("--" + boundary + "\r\nContent-Type: text/plain; charset=utf-8\r\n\r\n" + text + "\r\n");
			foreach (string file in _files)
				mail.Append("--" + boundary + "\r\nContent-Type: application/octet-stream\r\nContent-Disposition: attachment; filename=\"" +
					Path.GetFileName(file) + "\"\r\nContent-Transfer-Encoding: base64\r\n\r\n" +
					Convert.ToBase64String(File.ReadAllBytes(file), Base64FormattingOptions.InsertLineBreaks) + "\r\n");
			mail.Append("--" + boundary + "--\r\n");

			string folder = Environment.GetEnvironmentVariable("MAPI_OUTBOX_DIR");
			if (string.IsNullOrEmpty(folder)) folder = Path.GetTempPath();
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, boundary + ".eml"), mail.ToString());
		}

		public void Logoff()
		{
			_recips = null;
			_files = null;
		}
	}
}
