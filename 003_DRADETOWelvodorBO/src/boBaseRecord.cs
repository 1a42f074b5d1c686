/*
 * Posts one business object through a typed proxy. Update and delete follow the same steps: check
 * the object, run the proxy's before-hook, then send the extracted or fetched record through
 * PostRecord. After that the object is either resynced from the returned record or deleted through
 * the proxy.
 */
using System;

namespace DRADETO.Welvodor.BO
{
	public abstract class boBaseRecord<B, D, A>
		: boBaseRecord<A> where B : borBase<D> where D : DB.dorBase where A : aoBase
	{
		protected readonly borBase<D>.Proxy _proxy;

		public boBaseRecord(IBusinessContext ctx)
			: base(ctx)
		{
			_proxy = GetProxy<D>();
		}

		protected bool UpdateCore(B bor)
		{
			return UpdateCore(bor, null, null);
		}

		protected bool UpdateCore(B bor, string param)
		{
			return UpdateCore(bor, null, param);
		}

		/// <summary>
		/// Returns false without posting when the object has no changes. Otherwise BeforeUpdate
		/// always runs before PostCore.
		/// </summary>
		protected bool UpdateCore(B bor, string key, string param)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			if(!bor.HasChanges())
				return false;
			_proxy.BeforeUpdate(bor);
			PostCore(bor, key, param);
			return true;
		}

		protected void PostCore(B bor, string key)
		{
			PostCore(bor, key, null);
		}

		/// <summary>
		/// Extracts the record for key, posts it, then resyncs the object from the record that
		/// PostRecord returns, not from the one that was sent.
		/// </summary>
		protected void PostCore(B bor, string key, string param)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			var rec = _proxy.Extract(bor, key);
			rec = PostRecord(rec, key, param);
			_proxy.Resynch(bor, rec, key);
		}

		protected bool DeleteCore(B bor)
		{
			return DeleteCore(bor, null);
		}

		/// <summary>
		/// A record that does not exist is skipped and false is returned. Otherwise the record is
		/// posted with action "D" before the proxy deletes the object.
		/// </summary>
		protected bool DeleteCore(B bor, string param)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			if (!bor.RecordExists)
				return false;
			_proxy.BeforeDelete(bor);
			PostRecord(_proxy.Get(bor), "D", param);
			_proxy.Delete(bor);
			return true;
		}

		/// <summary>
		/// With update true the BeforeUpdate hook runs first, as in UpdateCore, but nothing is
		/// posted; the caller gets the extracted record.
		/// </summary>
		protected object ExtractCore(B bor, bool update, string key)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			if (update)
				_proxy.BeforeUpdate(bor);
			return _proxy.Extract(bor, key);
		}

		protected bool ValidateResync(B bor)
		{
			if (bor == null)
				throw new ArgumentNullException(nameof(bor));
			return bor.RecordExists;
		}
	}
}
