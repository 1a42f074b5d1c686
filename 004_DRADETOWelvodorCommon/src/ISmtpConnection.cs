/*
 * SMTP sending settings: server, port, sender address, how to authenticate, and the credential for
 * Custom authentication.
 */
using System.Net;

namespace DRADETO.Welvodor.Common
{
	public enum SmtpAuthenticationMethod
	{
		Anonymous,
		Default,
		Custom,
		// Other names callers use: no sign-in, the current Windows account, the connection's credential.
		SmtpDefult = Anonymous,
		NTLM = Default,
		Basic = Custom,
		/// <summary>
		/// Basic and Plain are both the Custom value, so once assigned they cannot be told apart.
		/// </summary>
		Plain = Custom
	}

	public interface ISmtpConnection
	{
		string Server { get; }
		int Port { get; }
		string EMail { get; }
		SmtpAuthenticationMethod Authentication { get; }
		NetworkCredential Credential { get; }
	}
}
