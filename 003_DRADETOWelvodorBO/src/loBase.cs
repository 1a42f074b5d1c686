using System;
using System.Collections;
using System.Collections.Generic;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// loBase
	//----------------------------------------------------------------------
	/// <summary>
	/// Lookup dictionary: entries by ID in HT and in load order in LS, plus the blank and zero
	/// placeholders offered in selection lists. Load clears both before subclasses fill them.
	/// </summary>
	public abstract class loBase<L> : bdoBase, IDictionary<L>, ICacheable
		where L : lorBase
	{
		protected readonly Dictionary<int, L> HT;
		protected readonly List<L> LS;
		protected L _blank;
		protected L _zero;

		public loBase(IBusinessContext ctx)
			: base(ctx)
		{
			HT = new Dictionary<int, L>();
			LS = new List<L>();
		}

		protected abstract L CreateRec(int id, string code);

		public override void Load()
		{
			HT.Clear();
			LS.Clear();
			_blank = CreateRec(0, string.Empty);
			_zero = CreateRec(0, "0");
		}

		/// <summary>
		/// Whether the context dictionary may keep the loaded list; false reloads on every request.
		/// </summary>
		public virtual bool Cacheable
		{
			get { return true; }
		}

		public L Blank
		{
			get { return _blank; }
		}

		public L Zero
		{
			get { return _zero; }
		}

		/// <summary>
		/// ID 0 gives the zero entry; an unknown ID gives null.
		/// </summary>
		public L this[int index]
		{
			get
			{
				if (index == 0)
					return _zero;
				L lor;
				HT.TryGetValue(index, out lor);
				return lor;
			}
		}

		/// <summary>
		/// Finds by code, ignoring case; null or empty gives null.
		/// </summary>
		public L this[string index]
		{
			get
			{
				if (string.IsNullOrEmpty(index))
					return null;
				foreach (L lor in LS)
				{
					if (string.Equals(lor.Code, index, StringComparison.OrdinalIgnoreCase))
						return lor;
				}
				return null;
			}
		}

		/// <summary>
		/// All loaded entries, inactive ones included.
		/// </summary>
		public L[] Select()
		{
			return LS.ToArray();
		}

		/// <summary>
		/// Valid entries; true puts the zero entry first, false the blank one, null neither.
		/// </summary>
		public L[] Select(bool? zero)
		{
			List<L> list = new List<L>();
			if (zero != null)
				list.Add(zero.Value ? _zero : _blank);
			foreach (L lor in LS)
			{
				if (lor.IsValid)
					list.Add(lor);
			}
			return list.ToArray();
		}

		public IEnumerator GetEnumerator()
		{
			return LS.GetEnumerator();
		}
	}
}
