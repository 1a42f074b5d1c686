namespace CYVANO.Eft.Contracts
{
    /// <summary>
    /// The host that owns a processor. Handed to every processor on creation; no processor calls
    /// back into it.
    /// </summary>
    public interface IEftController
    {
    }
}
