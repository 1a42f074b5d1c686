/*
 * ReportingManager validates each report source, creates a single ReportingEngine lazily, and
 * forwards print, preview and design calls to it. For email it exports a PDF through the engine.
 * One overload writes the PDF to a temp file and sends it through MapiMail, then deletes the file.
 * The other keeps it in memory and passes it to SmtpMail. SmtpMail builds an SmtpClient whose
 * credentials depend on the connection's authentication method and sends one message with the PDF
 * attached.
 */
using System;
using System.IO;
using System.Net.Mail;
using System.Windows.Forms;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.BO;

using PerpetuumSoft.Reporting.Components;

using IReportSource = DRADETO.Welvodor.Common.IReportSource;

namespace DRADETO.Welvodor.PR
{
	public class ReportingManager
	{
		#region Fields

		private IBusinessContext _context;

		private ReportingEngine _engine;

		#endregion
		#region Constructors

		/// <summary>
		/// A null context is rejected here, so Context is never null afterwards.
		/// </summary>
		public ReportingManager(IBusinessContext context)
		{
			if (context == null) { throw new System.ArgumentNullException("context"); }
			this._context = context;
		}
		
		public static ReportingManager Create(IBusinessContext context)
		{
			return new ReportingManager(context);
		}

		#endregion
		#region Properties

		public IBusinessContext Context
		{
			get { return this._context; }
		}

		public PrintDialog Dialog
		{
			get { return this.Engine.Dialog; }
		}

		#endregion
		#region Internals Properties

		/// <summary>
		/// The engine is built on first access and then reused, so the hyperlink handler is
		/// attached exactly once.
		/// </summary>
		internal ReportingEngine Engine
		{
			get
			{
				if (this._engine == null)
				{
					this._engine = new ReportingEngine();
					this._engine.RPM.HyperlinkClick += new HyperlinkEventHandler(RPG_HyperlinkClick);
				}
				return this._engine;
			}
		}

		#endregion
		#region Public functions

		public void Print(IReportSource source, object data, object param)
		{
			this.Print(source, data, param, true);
		}

		/// <summary>
		/// The source is validated before the dialog opens, so an invalid source throws before the
		/// user is asked anything. A cancelled dialog returns without printing.
		/// </summary>
		public void Print(IReportSource source, object data, object param, bool dialog)
		{
			source = this.ValidateSource(source, false);
			if (dialog && this.Engine.Dialog.ShowDialog() != DialogResult.OK) { return; }
			this.Engine.Print(source, data, param);
		}

		public void Preview(IReportSource source, object data, object param)
		{
			this.Engine.Preview(this.ValidateSource(source, false), data, param);
		}

		/// <summary>
		/// Passes true to validation, unlike the other paths, which pass false.
		/// </summary>
		public string Design(IReportSource source, object data, object param)
		{
			return this.Engine.Design(this.ValidateSource(source, true), data, param);
		}

		/// <summary>
		/// Returns silently if subj or file is empty. For file "Invoice" the PDF goes to
		/// "Invoice.pdf" in the temp folder. A leftover file is deleted first so the existence
		/// check reflects this export only. The finally block removes the temp file even when
		/// sending throws.
		/// </summary>
		public void SendMail(IReportSource source, object data, object param, string addrto, string subj, string text, string file)
		{
			source = this.ValidateSource(source, false);
			if (string.IsNullOrEmpty(subj) || string.IsNullOrEmpty(file)) { return; }

			string temp = System.IO.Path.Combine(System.IO.Path.GetTempPath(), file + ".pdf");
			if (File.Exists(temp)) { File.Delete(temp); }

			this.Engine.ExportPdf(source, data, param, temp);
			if (File.Exists(temp))
			{
				try
				{
					MapiMail.Send(addrto, subj, text, temp);
				}
				finally
				{
					File.Delete(temp);
				}
			}
		}

		/// <summary>
		/// Returns silently when addrto is empty or smtp is null. Mail is sent only if the export
		/// produced bytes, and the attachment is named file + ".pdf".
		/// </summary>
		public void SendMail(IReportSource source, object data, object param, string addrto, string subj, string text, string file, ISmtpConnection smtp, string addrfrom)
		{
			source = this.ValidateSource(source, false);
			if (string.IsNullOrEmpty(addrto) || smtp == null) { return; }

			using (MemoryStream ms = new MemoryStream())
			{
				this.Engine.ExportPdf(source, data, param, ms);
				if (ms.Length > 0L) { SmtpMail.Send(smtp, addrfrom, addrto, subj, text, file + ".pdf", ms); }
			}
		}

		#endregion
		#region Event handlers

		private void RPG_HyperlinkClick(object sender, HyperlinkEventArgs e)
		{
		}

		#endregion
		#region Private functions

		/// <summary>
		/// Rejects null, then passes the design flag to the source's own Validate.
		/// </summary>
		private IReportSource ValidateSource(IReportSource source, bool design)
		{
			if (source == null) { throw new System.ArgumentNullException("source"); }
			source.Validate(design);
			return source;
		}

		#endregion
	}

	public static class SmtpMail
	{
		/// <summary>
		/// SmtpDefult sends no credentials, NTLM uses the process's default credentials, and Basic
		/// uses smtp.Credential. Any other value leaves the client's defaults. The MailAddress
		/// constructors throw on malformed addresses before anything is sent.
		/// </summary>
		public static void Send(ISmtpConnection smtp, string addrfrom, string addrto, string subj, string text, string file, MemoryStream ms)
		{
			if (smtp == null) { throw new System.ArgumentNullException("smtp"); }

			SmtpClient client = new SmtpClient(smtp.Server, smtp.Port);
			switch (smtp.Authentication)
			{
			case SmtpAuthenticationMethod.SmtpDefult:
				client.UseDefaultCredentials = false;
				client.Credentials = null;
				break;
			case SmtpAuthenticationMethod.NTLM:
				client.UseDefaultCredentials = true;
				client.Credentials = null;
				break;
			case SmtpAuthenticationMethod.Basic:
				client.UseDefaultCredentials = false;
				client.Credentials = smtp.Credential;
				break;
			}

			MailAddress from = new MailAddress(addrfrom);
			MailAddress to = new MailAddress(addrto);

			MailMessage msg = new MailMessage(from, to);
			msg.Subject = subj;
			msg.Body = text;
			msg.Attachments.Add(new Attachment(ms, file));

			client.Send(msg);
		}
	}
}
