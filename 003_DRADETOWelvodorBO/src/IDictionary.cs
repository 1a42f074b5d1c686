/*
 * Read-only lookup of dictionary entries by integer or string index, with Blank and Zero entries.
 */
using System.Collections;
using System.Collections.Generic;

namespace DRADETO.Welvodor.BO
{
	public interface IDictionary<D> :IEnumerable
	where D : IDictionaryEntry
	{
		D Blank { get; }
		D Zero { get; }
		D this[int index] { get; }
		D this[string index] { get; }
	}
}
