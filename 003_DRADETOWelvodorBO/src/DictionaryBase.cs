namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Typed access to a context's reference dictionaries; subclasses add one property per list.
    /// </summary>
    public abstract class DictionaryBase : bcoBase
    {
        public DictionaryBase(IBusinessContext ctx)
            : base(ctx)
        {
        }

        protected T Get<T>() where T : bdoBase
        {
            return Context.Dictionary.Get<T>();
        }
    }
}
