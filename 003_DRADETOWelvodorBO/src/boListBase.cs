/*
 * Sends selects, gets and posts to Context.Proxy with typeof(A) as the selector, casting results
 * to the record types. Each post triggers the ListChanged hook afterwards.
 */
using DRADETO.Welvodor.DB;

namespace DRADETO.Welvodor.BO
{
	public abstract class boListBase<B, D, A>
		: boListCore<B, D> where B : borBaseRO<D> where D : dorObject where A : aoBase
	{
		public boListBase(IBusinessContext ctx)
			: base(ctx)
		{ }

		/// <summary>
		/// The integer ID is passed through ParamEncoder.EncodeKey before the select.
		/// </summary>
		protected dolRecord<D> GetList(object query, object rec, int ID, string param)
		{
			return (dolRecord<D>)Context.Proxy.Select(
				Context, typeof(A), query, rec, ParamEncoder.EncodeKey(ID), param);
		}

		protected D GetRecord(string key, string param)
		{
			return (D)Context.Proxy.Get(Context, typeof(A), key, param);
		}

		protected D PostRecord(D dor, string action)
		{
			object rec = Context.Proxy.Post(Context, typeof(A), dor, action, null);
			ListChanged();
			return (D)rec;
		}
		
		protected virtual void ListChanged()
		{ }
	}
}
