using System.Net;

namespace DRADETO.Welvodor.Common
{
	public enum SmtpAuthenticationMethod
	{
		Anonymous,
		Default,
		Custom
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
