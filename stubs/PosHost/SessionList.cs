// Stand-in for the retail POS host's keyed collections (tenders, transaction entries): the items by
// key, as 001 AlbeRel reads them (Count, Element, GetEnumerator).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;

namespace PosHost
{
    public abstract class SessionList<T> : IEnumerable<T>
    {
        protected readonly List<T> Items = new List<T>();
        private readonly Func<T, string> _key;

        protected SessionList(Func<T, string> key)
        {
            _key = key;
        }

        public int Count
        {
            get { return Items.Count; }
        }

        /// <summary>
        /// The item with that key, or null.
        /// </summary>
        [IndexerName("Element")]
        public T this[object key]
        {
            get { return Items.FirstOrDefault(i => _key(i) == Convert.ToString(key)); }
        }

        public IEnumerator<T> GetEnumerator()
        {
            return Items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
