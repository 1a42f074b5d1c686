using System;

namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// lomBase
	//----------------------------------------------------------------------
	/// <summary>
	/// Resolves values against a dictionary fetched on demand, so the current (possibly
	/// reloaded) dictionary is used on every call.
	/// </summary>
	public abstract class lomBase<L>
		where L : IDictionaryEntry
	{
		private DictionaryResolver<L> _resolver;

		public lomBase(DictionaryResolver<L> dic)
		{
			if (dic == null) throw new ArgumentNullException("dic");
			_resolver = dic;
		}

		protected IDictionary<L> Dictionary
		{
			get { return _resolver(); }
		}
	}
}
