/*
 * Delegate that returns a dictionary of type D entries when it is called.
 */
using System.Collections.Generic;

namespace DRADETO.Welvodor.BO
{
	public delegate IDictionary<D> DictionaryResolver<D>()
	where D : IDictionaryEntry;
}
