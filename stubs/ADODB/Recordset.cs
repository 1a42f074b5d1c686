// Stand-in for the ADODB library: only the Recordset type that 001 GatewayClass.OpenRecordSet returns.
namespace ADODB
{
    public class Recordset
    {
    }
}
