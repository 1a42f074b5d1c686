/*
 * Array-backed enumerator over TenderDescriptorClass items that walks a copy of the list passed
 * in. It starts before the first element, so MoveNext must be called before Current.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace AlbeRel
{
    public class TenderDescriptorEnum : IEnumerator<TenderDescriptorClass>
    {
        private TenderDescriptorClass[] _descriptors;
        private int position = -1;
        public TenderDescriptorEnum(List<TenderDescriptorClass> e) { _descriptors = e.ToArray(); }

        public TenderDescriptorClass Current
        {
            get
            {
                // Out-of-range indexes, including -1 before the first MoveNext, become
                // InvalidOperationException.
                try { return _descriptors[position]; }
                catch (IndexOutOfRangeException) { throw new InvalidOperationException(); }
            }
        }

        /// <summary>
        /// After Dispose, MoveNext and Current throw NullReferenceException because the array is
        /// gone.
        /// </summary>
        public void Dispose() { _descriptors = null; }
        object IEnumerator.Current
        {
            get
            {
                try { return _descriptors[position]; }
                catch (IndexOutOfRangeException) { throw new InvalidOperationException(); }
            }
        }

        public bool MoveNext()
        {
            position++;
            return (position < _descriptors.Length);
        }
        public void Reset() { position = -1; }
    }
}
