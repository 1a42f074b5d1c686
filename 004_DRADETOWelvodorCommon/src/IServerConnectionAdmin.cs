/*
 * Reads, saves and tests an rrServerConnection holding host, port, transport, SPN and credential.
 */
namespace DRADETO.Welvodor.Common
{
	public interface IServerConnectionAdmin
	{
		rrServerConnection GetConnection();
		void UpdateConnection(rrServerConnection connection);
		void TestConnection(rrServerConnection connection);
	}
}
