namespace DRADETO.Welvodor.Common
{
	public enum ContextTypeEnum
	{
		Desktop,
		Client,
		Server
	}
}
