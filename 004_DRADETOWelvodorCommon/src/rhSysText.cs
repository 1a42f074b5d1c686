/*
 * Shared punctuation strings; CD may refer to Colon before its declaration because constants
 * resolve regardless of order.
 */
namespace DRADETO.Welvodor.Common
{
	public static class rhSysText
	{
		public const string CD = Colon;
		public const string Colon = ":";
		public const string SemiColon = ";";
		public const string Underscore = "_";
		public const string Dash = "-";
		public const string Space = " ";
		public const string Question = "?";
	}
}
