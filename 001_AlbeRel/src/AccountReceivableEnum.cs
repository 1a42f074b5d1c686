/*
 * Wraps a late-bound accounts-receivable collection so callers can read its count, look up an
 * element by string key, and iterate it with foreach. AccountReceivablesClass reads each member
 * through Type.InvokeMember once PrileRexClassNames.MemberExists has confirmed it, and wraps every
 * element in AccountReceivableClass. Enumeration first copies all elements into a list, and
 * AccountReceivableEntryEnum then walks that list as a fixed array.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace AlbeRel
{
	public class AccountReceivablesClass : IEnumerable<AccountReceivableClass>
	{
		private object _AccountReceivablesObject = null;
		private System.Type _AccountReceivablesType;

		protected AccountReceivablesClass()
		{
			_AccountReceivablesType = PrileRexClassNames.GetTypeFromProgID(PrileRexClassNames.AccountReceivablesClass);
		}
		public AccountReceivablesClass(object AccountReceivables)
			: this()
		{
			this._AccountReceivablesObject = AccountReceivables;
		}
		public long Count
		{
			get
			{
				if (this._AccountReceivablesObject != null)
				{
					if (PrileRexClassNames.MemberExists(this._AccountReceivablesObject, "Count") == true)
					{
						// Convert.ToInt64 accepts any boxed number, so a Count returned as int 5
						// reads as 5. A missing member or a null value reads as 0.
						object count = this._AccountReceivablesType.InvokeMember("Count", System.Reflection.BindingFlags.GetProperty, null, this._AccountReceivablesObject, null);
						if (count != null)
						{
							return Convert.ToInt64(count);
						}
						else
						{
							return 0;
						}
					}
					return 0;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AccountReceivablesClass);
				}
			}
			set
			{
			}
		}
		public AccountReceivableClass this[string key]
		{
			get
			{
				if (this._AccountReceivablesObject != null)
				{
					// The same one-element array is used for the existence check and for the
					// Element read, where it is passed as the index argument.
					object[] param = new object[1] { key };
					if (PrileRexClassNames.MemberExists(this._AccountReceivablesObject, "Element", param) == true)
					{
						object obj = this._AccountReceivablesType.InvokeMember("Element", System.Reflection.BindingFlags.GetProperty, null, this._AccountReceivablesObject, param);
						if (obj != null)
						{
							AccountReceivableClass Element = new AccountReceivableClass(obj);
							return Element;
						}
						return null;
					}
					return null;
				}
				else
				{
					throw new NullReferenceException(PrileRexClassNames.AccountReceivablesClass);
				}
			}
		}
		List<AccountReceivableClass> GetEntries()
		{
			if (this._AccountReceivablesObject != null)
			{
				List<AccountReceivableClass> result = new List<AccountReceivableClass>();
				// Each call re-reads the wrapped collection, so the list is a snapshot. An
				// enumerator already handed out does not see later changes to the collection.
				System.Collections.IEnumerator e = (System.Collections.IEnumerator)this._AccountReceivablesType.InvokeMember("GetEnumerator", System.Reflection.BindingFlags.InvokeMethod, null, this._AccountReceivablesObject, null);

				while (e.MoveNext())
				{
					result.Add(new AccountReceivableClass(e.Current));
				}

				return result;
			}
			else
			{
				throw new NullReferenceException(PrileRexClassNames.AccountReceivablesClass);
			}
		}
		public void Add(object obj)
		{

		}

		public IEnumerator<AccountReceivableClass> GetEnumerator()
		{
			// Both GetEnumerator overloads take a fresh snapshot, so each foreach starts from the
			// collection as it is at that moment.
			return new AccountReceivableEntryEnum(GetEntries());
		}

		System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
		{
			return new AccountReceivableEntryEnum(GetEntries());
		}
	}
	public class AccountReceivableEntryEnum : IEnumerator<AccountReceivableClass>
	{
		private AccountReceivableClass[] _entries;
		/// <summary>
		/// Starts before the first entry, so Current is invalid until MoveNext has been called
		/// once.
		/// </summary>
		int position = -1;

		public AccountReceivableEntryEnum(List<AccountReceivableClass> e)
		{
			_entries = e.ToArray();
		}

		public AccountReceivableClass Current
		{
			get
			{
				try
				{
					// At position -1 or past the end, the array index throws, and that is rethrown
					// as the InvalidOperationException IEnumerator callers expect.
					return _entries[position];
				}
				catch (IndexOutOfRangeException)
				{
					throw new InvalidOperationException();
				}
			}
		}

		public void Dispose()
		{
			_entries = null;
		}

		object IEnumerator.Current
		{
			get
			{
				try
				{
					return _entries[position];
				}
				catch (IndexOutOfRangeException)
				{
					throw new InvalidOperationException();
				}
			}
		}

		public bool MoveNext()
		{
			position++;
			// With three entries, successive calls move position to 0, 1 and 2 and return true,
			// then to 3 and return false.
			return (position < _entries.Length);
		}

		public void Reset()
		{
			position = -1;
		}
	}
}
