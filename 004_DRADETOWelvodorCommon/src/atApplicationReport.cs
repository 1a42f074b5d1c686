/*
 * Report string constant; being const, its value is compiled into every caller.
 */
namespace DRADETO.Welvodor.Common
{
	public static class atApplicationReport
	{
		public const string Design = "50";
	}
}
