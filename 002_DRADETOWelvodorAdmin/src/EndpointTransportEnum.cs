/*
 * Lists the three transports an endpoint can use: local, TCP or HTTP.
 */
namespace DRADETO.Welvodor.Admin
{
    public enum EndpointTransportEnum
    {
        Local,
        Tcp,
        Http
    }
}
