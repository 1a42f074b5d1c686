namespace DRADETO.Welvodor.BO
{
	//----------------------------------------------------------------------
	// loBase with action object
	//----------------------------------------------------------------------
	/// <summary>
	/// Lookup dictionary loaded from the server through the action object A.
	/// </summary>
	public abstract class loBase<L, A> : loBase<L>
		where L : lorBase
		where A : aoBase
	{
		public loBase(IBusinessContext ctx)
			: base(ctx)
		{
		}

		protected object BaseSelect(object query, object param)
		{
			return Context.Proxy.Select(Context, typeof(A), query, param, null, null);
		}
	}
}
