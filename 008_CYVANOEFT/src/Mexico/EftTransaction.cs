using cpIntegracionEMV;

namespace CYVANO.Eft.Mexico
{
    /// <summary>
    /// The one EMV library object shared by every Mexico transaction, and the service URL it was
    /// last activated with.
    /// </summary>
    internal static class EftTransaction
    {
        public static clsCpIntegracionEMV cpIntegraEMV = new clsCpIntegracionEMV();
        public static string Url;
    }
}
