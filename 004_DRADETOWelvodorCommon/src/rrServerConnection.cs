/*
 * Holds server connection settings and converts them to and from XML with ObjectEncoder. The
 * credential is joined as user;password;domain and passed through Core.Cryptographer with a key
 * derived from the class's Guid attribute. Decode leaves every property unchanged on empty or
 * unparsable text. Encode always writes host, port, transport and SPN, and adds the credential
 * only when one is set.
 */
using System;
using System.Xml.Serialization;
using System.Net;
using System.Runtime.InteropServices;

namespace DRADETO.Welvodor.Common
{
	[Guid("C3AE4BED-15A6-448F-9F76-E21BBCF0C7F6")]
	public class rrServerConnection
	{
		public string Host { get; set; }
		public int Port { get; set; }
		public EndpointTransportEnum Transport { get; set; }
		public string SPN { get; set; }
		public NetworkCredential Credential { get; set; }

		public rrServerConnection()
		{ }

		public rrServerConnection(string text)
			: this()
		{
			Decode(text);
		}

		public void Decode(string text)
		{
			if (!string.IsNullOrEmpty(text))
			{
				rrServerConnectionXml item = (rrServerConnectionXml)ObjectEncoder.TryParse(text, typeof(rrServerConnectionXml), null);
				if (item != null)
				{
					Host = item.Host;
					Port = item.Port;
					Transport = item.Transport;
					SPN = item.SPN;
					if (!string.IsNullOrEmpty(item.Credential))
					{
						// A credential object is created even if decryption yields empty text,
						// leaving an empty credential.
						Credential = new NetworkCredential();
						string s = Core.Cryptographer.Decrypt(item.Credential, DataKey);
						if (!string.IsNullOrEmpty(s))
						{
							string[] parts = s.Split(new char[] { ';' });
							if (parts != null)
							{
								if (parts.Length > 0)
								{
									Credential.UserName = parts[0];
								}
								if (parts.Length > 1)
								{
									// With three or more parts, the first is the user, the last
									// the domain, and everything between is joined back as the
									// password; 'u;a;b;d' gives password 'a;b'.
									Credential.Password = parts.Length > 2 ? string.Join(";", parts, 1, parts.Length - 2) : parts[1];
								}
								if (parts.Length > 2)
								{
									Credential.Domain = parts[parts.Length - 1];
								}
							}
						}
					}
				}
			}
		}

		public string Encode()
		{
			rrServerConnectionXml item = new rrServerConnectionXml();
			item.Host = Host;
			item.Port = Port;
			item.Transport = Transport;
			item.SPN = SPN;
			if (Credential != null)
			{
				// Null parts format as empty, so no domain gives 'user;pass;', which Decode reads
				// back with an empty domain.
				string s = string.Format("{0};{1};{2}", Credential.UserName, Credential.Password, Credential.Domain);
				item.Credential = Core.Cryptographer.Encrypt(s, DataKey);
			}
			return ObjectEncoder.ToString(item);
		}

		private string DataKey
		{
			// ToString("N") gives 32 hex digits and Substring(7) keeps the last 25; changing the
			// Guid attribute changes this key and makes credentials stored earlier undecryptable.
			get { return GetType().GUID.ToString("N").Substring(7); }
		}
	}

	/// <summary>
	/// XML shape with root element Connection; Credential holds only the encrypted text.
	/// </summary>
	[XmlRoot("Connection")]
	public class rrServerConnectionXml
	{
		public string Host;
		public int Port;
		public EndpointTransportEnum Transport;
		public string SPN;
		public string Credential;

		public rrServerConnectionXml()
		{ }
	}
}
