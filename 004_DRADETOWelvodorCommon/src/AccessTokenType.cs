/*
 * Access rights as distinct single-bit values (1, 2, 4, 8), with alias names sharing those same
 * values.
 */
namespace DRADETO.Welvodor.Common
{
	public enum AccessTokenType
	{
		View = 0x001,
		Modify = 0x002,
		Create = 0x004,
		Delete = 0x008,
		// Other names callers use for the same rights.
		Read = View,
		Write = Modify,
		Edit = Modify,
		Change = Modify,
		Update = Modify,
		Add = Create
	}
}
