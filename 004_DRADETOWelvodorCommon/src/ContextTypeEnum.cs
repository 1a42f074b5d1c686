namespace DRADETO.Welvodor.Common
{
	public enum ContextTypeEnum
	{
		Desktop,
		Client,
		Server,
		// Other names callers use: Dekstop and Database are the desktop context (direct database
		// access), Distribution a client one, Retail the retail server (service) context.
		Dekstop = Desktop,
		Database = Desktop,
		Distribution = Client,
		Retail = Server
	}
}
