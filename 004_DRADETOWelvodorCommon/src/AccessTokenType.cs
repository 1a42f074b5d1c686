namespace DRADETO.Welvodor.Common
{
	public enum AccessTokenType
	{
		View = 0x001,
		Modify = 0x002,
		Create = 0x004,
		Delete = 0x008
	}
}
