using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
    public abstract partial class borBaseRO<D>
    {
        /// <summary>
        /// Loads a record sent back by the server; subclasses that receive a wrapper instead of
        /// a plain record override it.
        /// </summary>
        protected virtual void ObjectSynch(object dat, string key)
        {
            RecordInit((D)dat);
        }
    }
}
