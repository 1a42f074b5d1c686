/*
 * Keeps an in-memory, bindable collection of business records of type B, each wrapping a data
 * record of type D, and routes adds, updates and deletes through a proxy that reaches each
 * record's protected state. New records get temporary negative IDs, and RecordSync moves a
 * record's hash entry when reloading changes its ID. Pack gathers data records, sorted with
 * dorBase.Compare. Subclasses see each edit through the RecordInsert and RecordDelete hooks and
 * load items through the wrapped binding list helpers, while bocBaseEdit exposes the edit
 * operations publicly.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using DRADETO.Welvodor.DB;
using System.ComponentModel;

namespace DRADETO.Welvodor.BO
{
    public abstract class bocBase<B, D> : IEnumerable<B>
        where B : borBase<D>
        where D : dorBase
    {
        protected readonly bocBindingList<B, D> _list;
        protected readonly borBase<D>.Proxy _proxy;
        /// <summary>
        /// Counts down from zero so each added record gets a unique temporary negative ID: the
        /// first add gets -1, the second -2.
        /// </summary>
        protected int _lastIndex;

        public bocBase()
        {
            _list = new bocBindingList<B, D>();
            _proxy = new borBase<D>.Proxy();
        }

        public IBindingList List
        {
            get { return _list; }
        }

        public int Count
        {
            get { return _list.Count; }
        }

        public IEnumerator<B> GetEnumerator()
        {
            return _list.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Returns null instead of throwing when the index is outside 0 to Count-1, so both -1 and
        /// Count yield null.
        /// </summary>
        public B this[int index]
        {
            get
            {
                if (index >= 0 && index < _list.Count)
                    return _list[index];
                return null;
            }
        }

        public B Get(int ID)
        { return _list.Get(ID); }

        /// <summary>
        /// Returns null when no record has this ID or it does not implement IRecordCopy; a returned
        /// copy is detached, so it can be edited and passed back through Save, Add or Update.
        /// </summary>
        protected B CopyCore(int ID, bool clone)
        {
            B bor = Get(ID);
            IRecordCopy<B> rc = bor as IRecordCopy<B>;
            if (rc == null) return null;
            bor = rc.Copy(clone);
            if (bor != null)
                _proxy.Detach(bor, clone);
            return bor;
        }

        /// <summary>
        /// ID 0 marks a record that was never given an ID, so it is added; any other ID, including
        /// a temporary negative one, updates the record already held.
        /// </summary>
        protected bool SaveCore(B bor)
        {
            if (bor == null)
                throw new ArgumentNullException("bor");
            if (bor.ID == 0)
                return AddCore(bor);
            else
                return UpdateCore(bor);
        }

        protected bool AddCore(B bor)
        {
            if (bor == null)
                throw new ArgumentNullException("bor");
            // Only detached records, such as copies from CopyCore, are accepted; anything else
            // returns false and changes nothing.
            if (bor.RecordState != DataRecState.Detached)
                return false;

            _proxy.BeforeUpdate(bor);
            D dor = _proxy.Get(bor);
            // The next temporary negative ID is assigned before the record is attached and added
            // to the list.
            dor.ID = --_lastIndex;

            _proxy.Attach(bor, false);
            _list.Add(bor);
            RecordInsert(bor);
            return true;
        }

        protected bool UpdateCore(B bor)
        {
            if (bor == null)
                throw new ArgumentNullException("bor");
            if (bor.RecordState != DataRecState.Detached)
                return false;

            // The detached argument is an edited copy; its values are copied back into the
            // instance already held under the same ID, so the list keeps that instance.
            B dbc = Get(bor.ID);
            IRecordCopy<B> rc = dbc as IRecordCopy<B>;
            // Returns false when no record is held under this ID or the held record cannot copy.
            if (rc == null) return false;

            _proxy.BeforeUpdate(bor);
            // Calling RecordDelete before the copy and RecordInsert after it lets subclasses drop
            // and re-add the held record around its changed values.
            RecordDelete(dbc);

            rc.Copy(bor, false);
            _proxy.Attach(dbc, true);
            RecordInsert(dbc);
            return true;
        }

        protected void DeleteCore(int ID)
        {
            B bor = Get(ID);
            if (bor != null)
                DeleteCore(bor);
        }

        protected void DeleteCore(B bor)
        {
            if (bor == null)
                throw new ArgumentNullException("bor");
            // A record that is not valid, for example one already deleted, is skipped without
            // error.
            if (bor.RecordIsValid)
            {
                _proxy.BeforeDelete(bor);
                _proxy.Delete(bor);
                _list.Remove(bor);
                RecordDelete(bor);
            }
        }

        public bool HasChanges()
        { return _list.HasChanges(); }

        public List<B> GetChanges()
        { return _list.GetChanges(); }

        public List<B> GetItems()
        { return _list.GetItems(); }

        public void Reset()
        { _list.ResetBindings(); }

        protected void AcceptChanges()
        {
            _list.AcceptChanges();
        }

        /// <summary>
        /// Reloads the record held under ID from dor; if loading changes its ID, for example from
        /// temporary -1 to 42, the hash entry moves from -1 to 42 so Get(42) finds it.
        /// </summary>
        protected B RecordSync(D dor, int ID)
        {
            B bor = Get(ID);
            if (bor != null)
            {
                _proxy.Load(bor, dor);

                if (bor.ID != ID)
                {
                    _list.Hash.Remove(ID);
                    _list.Hash[bor.ID] = bor;
                }
            }

            return bor;
        }

        /// <summary>
        /// Takes every record when complete is true, otherwise only those with changes; returns
        /// null rather than an empty array when none qualify.
        /// </summary>
        protected D[] Pack(bool complete)
        {
            List<D> items = new List<D>();
            foreach (B bor in _list.Hash.Values)
            {
                if (complete || bor.HasChanges())
                    items.Add(_proxy.Pack(bor));
            }

            items.Sort(dorBase.Compare);

            return items.Count > 0 ? items.ToArray() : null;
        }

        /// <summary>
        /// Subclass hook called after a record enters the list or after an update; does nothing by
        /// default.
        /// </summary>
        protected virtual void RecordInsert(B bor)
        { }

        protected virtual void RecordDelete(B bor)
        { }

        #region Encapsulated BindingList

        /// <summary>
        /// Pair with ResumeNotification to stop the list raising change events during bulk work.
        /// </summary>
        protected void SuppressNotification()
        {
            _list.SuppressNotification();
        }

        protected void ResumeNotification()
        {
            _list.ResumeNotification();
        }

        protected void ClearItems()
        {
            _list.Clear();
        }

        protected void ClearItem(int index)
        {
            _list.ClearItem(index);
        }

        /// <summary>
        /// Passes false for add, the same as calling the two-argument overload with false.
        /// </summary>
        protected void LoadItem(B bor)
        {
            _list.LoadItem(bor, false);
        }

        protected void LoadItem(B bor, bool add)
        {
            _list.LoadItem(bor, add);
        }

        /// <summary>
        /// Loads with neither a filter nor a sort.
        /// </summary>
        protected void Load()
        {
            _list.Load(null, null);
        }

        protected void Load(Comparison<B> sort)
        {
            _list.Load(null, sort);
        }

        protected void Load(Predicate<B> find, Comparison<B> sort)
        {
            _list.Load(find, sort);
        }

        #endregion Encapsulated BindingList
    }

    /// <summary>
    /// Makes the protected edit operations public.
    /// </summary>
    public abstract class bocBaseEdit<B, D> : bocBase<B, D>
        where B : borBase<D>
        where D : dorBase
    {
        public B Copy(int ID, bool clone)
        { return CopyCore(ID, clone); }

        public bool Save(B bor)
        { return SaveCore(bor); }

        public bool Add(B bor)
        { return AddCore(bor); }

        public bool Update(B bor)
        { return UpdateCore(bor); }

        public void Delete(int ID)
        { DeleteCore(ID); }

        public void Delete(B bor)
        { DeleteCore(bor); }
    }
}
