namespace DRADETO.Welvodor.Common
{
	/// <summary>
	/// User interface language; the value is stored as the configuration's Language.
	/// </summary>
	public enum LangEnum
	{
		Eng = 0
	}
}
