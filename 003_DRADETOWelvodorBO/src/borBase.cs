/*
 * Serves as the base for read-only business records that wrap a data record D. The record is set
 * through REC, which rejects null and triggers RecordBuild, and its RecState drives the
 * RecordState, RecordIsValid and RecordExists checks. ProxyRO lets collection code run a record's
 * protected loading, deletion and synch steps by forwarding each call to the matching protected
 * method. FieldChangedEventArgs carries the name of a changed field.
 */
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
    public abstract partial class borBaseRO<D> : Common.IRecordKEY, Common.IRecord where D : dorObject
    {
        protected D _rec;

        public abstract int ID { get; }

        protected virtual D REC
        {
            get { return _rec; }
            set
            {
                if (value == null)
                    throw new System.ArgumentNullException("rec");
                _rec = value;
                RecordBuild();
            }
        }

        public virtual string KEY
        {
            // The key is derived from ID alone, so records with equal IDs share a key.
            get { return ParamEncoder.EncodeKey(ID); }
        }

        /// <summary>
        /// REC is set first, which runs RecordBuild, and only then the RecordInit hook, so
        /// overrides of either see the new record.
        /// </summary>
        protected void RecordInit(D rec)
        {
            REC = rec;
            RecordInit();
        }

        protected virtual void RecordInit()
        {}

        protected virtual void RecordBuild()
        {}

        protected virtual void RecordBeforeDelete()
        {}

        /// <summary>
        /// Deletion only marks the state as Deleted; the data record stays in place.
        /// </summary>
        protected virtual void RecordDelete()
        {
            REC.RecState = DataRecState.Deleted;
        }

        public DataRecState RecordState
        {
            get { return REC.RecState; }
        }

        public bool RecordIsValid
        {
            // New counts as valid but, unlike in RecordExists, not as existing; every other state
            // is neither.
            get { return (REC.RecState == DataRecState.Modified || REC.RecState == DataRecState.New || REC.RecState == DataRecState.Active); }
        }

        public bool RecordExists
        {
            get { return (REC.RecState == DataRecState.Modified || REC.RecState == DataRecState.Active); }
        }

        public virtual string RecordName
        {
            get { return null; }
        }

        /// <summary>
        /// Each call returns a new ProxyRO, and its internal constructor keeps creation inside this
        /// assembly.
        /// </summary>
        internal ProxyRO GetProxyRO()
        {
            return new ProxyRO();
        }

        public class ProxyRO
        {
            internal ProxyRO()
            {}

            public D Get(borBaseRO<D> bor)
            {
                return bor.REC;
            }

            public void Load(borBaseRO<D> bor, D dor)
            {
                bor.RecordInit(dor);
            }

            public void BeforeDelete(borBaseRO<D> bor)
            {
                bor.RecordBeforeDelete();
            }

            public void Delete(borBaseRO<D> bor)
            {
                bor.RecordDelete();
            }

            /// <summary>
            /// Hands dat and key unchanged to the record's ObjectSynch.
            /// </summary>
            public void Resynch(borBaseRO<D> bor, object dat, string key)
            {
                bor.ObjectSynch(dat, key);
            }
        }
    }

    public class FieldChangedEventArgs : System.EventArgs
    {
        public readonly string FieldName;

        public FieldChangedEventArgs(string fieldName)
        {
            FieldName = fieldName;
        }
    }
}
