/*
 * Says where a report template comes from (file, inline or URL) and validates it, with or without
 * design mode.
 */
namespace DRADETO.Welvodor.Common
{
	public enum ReportSourceEnum
	{
		File,
		Inline,
		Url
	}

	public interface IReportSource
	{
		ReportSourceEnum Source { get; }
		string Template { get; }

		void Validate(bool design);
	}
}
