/*
 * Names the three contexts code runs in, numbered 0 to 2; an alias is the same value, so code
 * cannot tell it from its base member.
 */
namespace DRADETO.Welvodor.Common
{
	public enum ContextTypeEnum
	{
		Desktop,
		Client,
		Server,
		// Other names callers use: Database is the desktop context (direct database
		// access), Distribution a client one, Retail the retail server (service) context.
		Database = Desktop,
		Distribution = Client,
		Retail = Server
	}
}
