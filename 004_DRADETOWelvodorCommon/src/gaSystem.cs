/*
 * Constant number and name; as consts they are copied into callers at compile time.
 */
using System.Windows.Forms;

namespace DRADETO.Welvodor.Common
{
	public static class gaSystem
	{
		public const int Number = 99;
		public const string Name = "Application";
	}
}
