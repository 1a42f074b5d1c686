/*
 * Lists the transports a server connection can use; rrServerConnection stores one.
 */
using System.Windows.Forms;

namespace DRADETO.Welvodor.Common
{
	public enum EndpointTransportEnum
	{
		Local,
		Tcp,
		Http
	}
}
