/*
 * Resolves a configuration request through an encoded key to one of two configuration readers.
 * Both readers run against the session's default database scope. Any key that matches neither
 * known value returns null.
 */
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.DB;
using DRADETO.Welvodor.Common;
using LanteVex.DB;

namespace LanteVex.BO
{
    #region aoConfiguration
	
	/// <summary>
	/// Configuration access object class
	/// </summary>
	public class aoConfiguration : aoBase, IActionGet
	{
		#region initialization
		
		public aoConfiguration(ISessionContext ctx) : base(ctx)
		{
		}
		
		#endregion
		
		#region get
		
		public object Get(string key, string param)
		{
			SqlDatabaseScope scope = this.DefaultScope;
			
			// The key arrives encoded, so it is decoded to a number before it is compared against
			// the two KEY constants.
			int ID = ParamEncoder.DecodeKey(key);
			switch (ID)
			{
				case CompanyInformation.KEY:
					return doConfiguration.GetCompanyInformation(scope);

				case StoreConfiguration.KEY:
					return doConfiguration.GetStoreConfiguration(scope);
					
				default:
					return null;
			}
		}

		#endregion
	}
	
	#endregion
}
