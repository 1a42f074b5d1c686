/*
 * Pairs the module manager with a cache created under the name "CARDFORM"; Close flushes that
 * cache.
 */
using System.Windows.Forms;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
	/// <summary>
	/// Summary description for CardFormManager.
	/// </summary>
	public class CardFormManager
	{
		protected readonly IModuleManager _app;
		private MiniCache _cache;

		public CardFormManager(IModuleManager app)
		{
			_app	= app;

			_cache	= MiniCacheManager.Create("CARDFORM", 10, 10);
		}

		public MiniCache Cache 
		{
			get { return _cache; }
		}

		public void Close()
		{
			_cache.Flush();
		}
	}
}
