namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Data a context builder adds to the context storage (ContextDataManager.Add), read back by
    /// type with Read; it stays until the context is gone.
    /// </summary>
    public abstract class ContextDataExtension
    {
    }
}
