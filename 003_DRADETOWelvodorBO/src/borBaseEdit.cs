using System;
using System.ComponentModel;
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
    /// <summary>
    /// Editable record: setters change REC and register the change under a bit (group), which the
    /// action layer reads back through dorObject.GetParam.
    /// </summary>
    public abstract class borBase<D> : borBaseRO<D>, INotifyPropertyChanged, INotifyFieldChanged
        where D : dorObject
    {
        public event PropertyChangedEventHandler PropertyChanged;
        public event FieldChangedEventHandler FieldChanged;

        /// <summary>
        /// The bindable list holding this record, or null for a single record.
        /// </summary>
        protected virtual IBindingList RecordList
        {
            get { return null; }
        }

        /// <summary>
        /// When true, NotifyChanges raises FieldChanged so bound controls refresh derived fields.
        /// </summary>
        protected virtual bool EnableFieldChange
        {
            get { return false; }
        }

        public virtual bool HasChanges()
        {
            return REC.HasChanges();
        }

        public void AcceptChanges()
        {
            REC.AcceptChanges();
        }

        protected D RecordPack()
        {
            return REC;
        }

        /// <summary>
        /// Validation before the record is posted; throws ValidationException on a bad record.
        /// </summary>
        protected virtual void RecordBeforeUpdate()
        { }

        protected void RegisterChange()
        {
            REC.RegisterChange();
        }

        protected void RegisterChange(string field)
        {
            RegisterChange(0, field);
        }

        protected void RegisterChange(int bit, string field)
        {
            REC.RegisterChange(bit);
            NotifyChange(field);
        }

        protected void NotifyChanges(params string[] fields)
        {
            if (fields == null)
                return;
            foreach (string field in fields)
            {
                if (EnableFieldChange && FieldChanged != null)
                    FieldChanged(this, new FieldChangedEventArgs(field));
                NotifyChange(field);
            }
        }

        private void NotifyChange(string field)
        {
            PropertyChangedEventHandler ph = PropertyChanged;
            if (ph != null)
                ph(this, new PropertyChangedEventArgs(field));
        }

        /// <summary>
        /// What is sent to the server for this record; a plain record by default.
        /// </summary>
        protected virtual object ObjectExtract(string key)
        {
            return RecordPack();
        }

        /// <summary>
        /// Gives lists and record objects access to the protected record members.
        /// </summary>
        public class Proxy
        {
            public Proxy()
            { }

            public D Get(borBase<D> bor)
            {
                return bor.REC;
            }

            public void Load(borBase<D> bor, D dor)
            {
                bor.RecordInit(dor);
            }

            public D Pack(borBase<D> bor)
            {
                return bor.RecordPack();
            }

            public object Extract(borBase<D> bor, string key)
            {
                return bor.ObjectExtract(key);
            }

            public void Resynch(borBase<D> bor, object rec, string key)
            {
                bor.ObjectSynch(rec, key);
            }

            /// <summary>
            /// Takes a detached copy back: a new record is marked added, an updated one modified
            /// unless it was never stored (negative temporary ID).
            /// </summary>
            public void Attach(borBase<D> bor, bool update)
            {
                bor.REC.RecState = (update && bor.ID > 0) ? DataRecState.Modified : DataRecState.Added;
            }

            /// <summary>
            /// Marks a copy as detached from its list; a shallow copy first gets its own record so
            /// the listed original keeps its state.
            /// </summary>
            public void Detach(borBase<D> bor, bool clone)
            {
                if (!clone)
                    bor._rec = (D)bor.REC.Clone();
                bor.REC.RecState = DataRecState.Detached;
            }

            public void BeforeUpdate(borBase<D> bor)
            {
                bor.RecordBeforeUpdate();
            }

            public void BeforeDelete(borBase<D> bor)
            {
                bor.RecordBeforeDelete();
            }

            public void Delete(borBase<D> bor)
            {
                bor.RecordDelete();
            }
        }
    }
}
