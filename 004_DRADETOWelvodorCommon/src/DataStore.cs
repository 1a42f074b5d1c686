using System;
using System.Collections;
using System.Security;
using System.Threading;

namespace DRADETO.Welvodor.Common
{
	/// <summary>
	/// Class used for storing object(s) for later referface
	/// </summary>
	/// <remarks>
	/// Objects are stored in HashTable so key is always string ad value object of any type
	/// You should always use the appropriate value converter for the stored object value
	/// </remarks>
	public class DataStore : IDataStore
	{
		#region Fields (internal)
        /// <summary>
        /// Every access goes through SyncRoot, so the table is never read or written outside the
        /// lock.
        /// </summary>
        private Hashtable _ht;
        #endregion
        #region Construction
        /// <summary>
        /// Default constructor
        /// </summary>
        public DataStore()
        {
            this._ht = new Hashtable();
        }
        #endregion
		#region Methods (public)
		/// <summary>
		/// Function to set / add key / value pair to store
		/// </summary>
		/// <remarks>If key is null or empty an ArgumentException is thrown.
		/// Any old value is replaced with new one.
		/// </remarks>
		/// <param name="key">Key to set / add in store</param>
		/// <param name="value">Value to set for above key</param>
        public void Add(string key, object value)
        {
            // The key is checked before the lock is taken, so a bad key throws without locking.
            DataStore.ValidateKey(key);
            bool lockTaken = false;
            object syncRoot = null;
            try
            {
                // The ref lockTaken overload makes sure the finally block exits only a monitor
                // that was actually entered.
                Monitor.Enter(syncRoot = this._ht.SyncRoot, ref lockTaken);
                // The indexer replaces an existing value, so adding the same key twice keeps the
                // last value.
                this._ht[key] = value;
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(syncRoot);
            }
        }
        /// <summary>
        /// Removes specified key from settings
        /// </summary>
        /// <param name="key">Key to remove from store</param>
        public void Remove(string key)
        {
            DataStore.ValidateKey(key);
            bool lockTaken = false;
            object syncRoot = null;
            try
            {
                Monitor.Enter(syncRoot = this._ht.SyncRoot, ref lockTaken);
                // Removing a key that is not present does nothing.
                this._ht.Remove(key);
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(syncRoot);
            }
        }
        /// <summary>
        /// Function for getting value of a private field of settings
        /// </summary>
        /// <param name="key">Key to retrieve value for</param>
        /// <returns>Found value</returns>
        public object Get(string key)
        {
            DataStore.ValidateKey(key);
            bool lockTaken = false;
            object syncRoot = null;
            object result;
            try
            {
                Monitor.Enter(syncRoot = this._ht.SyncRoot, ref lockTaken);
                // An unknown key returns null, which cannot be told apart from a stored null.
                result = this._ht[key];
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(syncRoot);
            }
            return result;
        }
        /// <summary>
        /// Function to flash all stores
        /// </summary>
        public void Flush()
        {
            bool lockTaken = false;
            object syncRoot = null;
            try
            {
                Monitor.Enter(syncRoot = this._ht.SyncRoot, ref lockTaken);
                this._ht.Clear();
            }
            finally
            {
                if (lockTaken)
                    Monitor.Exit(syncRoot);
            }
        }
		#endregion
        #region Support methods
        /// <summary>
        /// ('private') method used to validate a key
        /// </summary>
        /// <param name="key"></param>
        private static void ValidateKey(string key)
        {
            // Null and empty keys are rejected in the same way, with the message text from
            // ResSysText.
            if (string.IsNullOrEmpty(key))
                throw new ArgumentException(ResSysText.ExceptionNullOrEmptyString, "key");
        }
        #endregion
    }
}
