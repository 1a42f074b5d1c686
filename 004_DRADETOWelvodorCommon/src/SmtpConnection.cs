/*
 * Holds the settings for an SMTP connection and converts them to and from an rrSmtpConnectionXml
 * record through ObjectEncoder. On Encode, the credential is joined into one semicolon-separated
 * string and encrypted with Cryptographer under a key taken from the class's Guid attribute.
 * Decode reverses this only for Custom authentication.
 */
using System;
using System.Net;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using DRADETO.Welvodor.Core;

namespace DRADETO.Welvodor.Common
{
	/// <summary>
	/// SMTP server address:port
	/// If the SMTP server requires authentication then provide the username and password
	/// </summary>
	[Guid("948E86D5-DB85-400B-A005-D7B74E8C9015")]
	public class rrSmtpConnection
	{
		private const int SMTP_PORT = 25;
		public string							Host { get; set; }
		public int								Port { get; set; }
		public string							EMail { get; set; }
		public SmtpAuthenticationMethod			Authentication { get; set; }
		public NetworkCredential				Credential { get; set; }
		
		public rrSmtpConnection()
		{
			Host = string.Empty;
			Port = SMTP_PORT;
			EMail = string.Empty;
			Authentication = SmtpAuthenticationMethod.Default;
			Credential = null;
		}
		/// <summary>
		/// Decode first resets every property to its default, so this constructor needs no chaining
		/// to the parameterless one.
		/// </summary>
		public rrSmtpConnection(string text)
		{
			Decode(text);
		}
		public void	Decode(string text)
		{
			Host = string.Empty;
			Port = SMTP_PORT;
			EMail = string.Empty;
			Authentication = SmtpAuthenticationMethod.Default;
			Credential = null;
			if (!string.IsNullOrEmpty(text))
			{
				rrSmtpConnectionXml r = (rrSmtpConnectionXml)ObjectEncoder.TryParse(text, typeof(rrSmtpConnectionXml), null);
				if (r != null)
				{
					Host = r.Host;
					Port = r.Port;
					EMail = r.EMail;
					Authentication = r.Authentication;
					// For any other method, Credential stays null even when the record holds an
					// encrypted credential.
					if (Authentication == SmtpAuthenticationMethod.Custom)
					{
						Credential = new NetworkCredential();
						if (!string.IsNullOrEmpty(r.Credential))
						{
							string x = Cryptographer.Decrypt(r.Credential, DataKey);
							if (!string.IsNullOrEmpty(x))
							{
								// The decrypted text holds user;password;domain. The password is
								// everything between the first and the last semicolon.
								string[] p = x.Split(';');
								if (p != null)
								{
									if (p.Length > 0) Credential.UserName = p[0];
									// Example: bob;pa;ss;corp gives UserName bob, Password pa;ss
									// and Domain corp, while bob;pw gives Password pw and no
									// domain.
									if (p.Length > 1) Credential.Password = p.Length > 2 ? string.Join(";", p, 1, p.Length - 2) : p[1];
									if (p.Length > 2) Credential.Domain = p[p.Length - 1];
								}
							}
						}
					}
				}
			}
		}
		public string	Encode()
		{
			rrSmtpConnectionXml r = new rrSmtpConnectionXml();
			r.Host = Host;
			r.Port = Port;
			r.EMail = EMail;
			r.Authentication = Authentication;
			// Credential is encrypted whenever it is set, whatever Authentication is; a null
			// Domain is written as an empty last part.
			if (Credential != null)
			{
				string x = string.Format("{0};{1};{2}", Credential.UserName, Credential.Password, Credential.Domain);
				r.Credential = Cryptographer.Encrypt(x, DataKey);
			}
			return ObjectEncoder.ToString(r);
		}
		private string DataKey
		{
			get
			{
				// The key is the class's Guid in 32-digit hex form without its first five
				// characters, so changing the Guid attribute leaves stored credentials
				// undecryptable.
				return GetType().GUID.ToString("N").Substring(5);
			}
		}
	}
	[XmlRoot("Connection")]
	public class rrSmtpConnectionXml
	{
		public string							Host;
		public int								Port;
		public string							EMail;
		public SmtpAuthenticationMethod			Authentication;
		public string							Credential;
	}
}
