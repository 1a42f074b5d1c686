/*
 * Lists report output targets, each with a fixed numeric value.
 */
namespace DRADETO.Welvodor.PR
{
	public enum ReportingEngineOutput
	{
		Preview = 0,
		Printer = 1,
		Email = 2,
		Designer = 5
	}
}
