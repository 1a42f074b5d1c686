using System;
using System.IO;

using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.Forms;

namespace DRADETO.Welvodor.PR
{
	/// <summary>
	/// Report source for a module report. The default template is the descriptor's inline text;
	/// a customized copy is the file ReportDescriptor.FileName in the report folder (under the
	/// descriptor's application name, if any) and is used instead while it exists.
	/// </summary>
	public class BasicReportSource : IReportSource
	{
		#region Fields

		private readonly ReportDescriptor _report;

		#endregion
		#region Constructors

		public BasicReportSource(ReportDescriptor report)
		{
			if (report == null) { throw new ArgumentNullException("report"); }
			this._report = report;
		}

		#endregion
		#region Properties

		public string FileName
		{
			get { return this._report.FileName; }
		}

		/// <summary>
		/// Full path of the customized copy.
		/// </summary>
		public string FilePath
		{
			get
			{
				string folder = string.IsNullOrEmpty(this._report.Application) ? ApplicationData.ReportPath : Path.Combine(ApplicationData.ReportPath, this._report.Application);
				return Path.Combine(folder, this.FileName);
			}
		}

		public bool Customized
		{
			get { return File.Exists(this.FilePath); }
		}

		public bool HasDefault
		{
			get { return !string.IsNullOrEmpty(this._report.Template); }
		}

		/// <summary>
		/// The customized file, else the inline default; without a default the file is the only
		/// template there can be (the designer creates it).
		/// </summary>
		public ReportSourceEnum Source
		{
			get { return (this.Customized || !this.HasDefault) ? ReportSourceEnum.File : ReportSourceEnum.Inline; }
		}

		public string Template
		{
			get { return (this.Source == ReportSourceEnum.File) ? this.FilePath : this._report.Template; }
		}

		#endregion
		#region Public functions

		/// <summary>
		/// A report without template fails, except in design, which gets the folder to save into.
		/// </summary>
		public void Validate(bool design)
		{
			if (this.Customized || this.HasDefault) { return; }
			if (!design) { throw new FileNotFoundException(ResAppText.ErrorFileNotFound(this.FilePath), this.FilePath); }
			Directory.CreateDirectory(Path.GetDirectoryName(this.FilePath));
		}

		/// <summary>
		/// Creates the customized copy from the default template.
		/// </summary>
		public void CreateFile()
		{
			Directory.CreateDirectory(Path.GetDirectoryName(this.FilePath));
			File.WriteAllText(this.FilePath, this._report.Template);
		}

		/// <summary>
		/// Deletes the customized copy, so the default is used again.
		/// </summary>
		public void DeleteFile()
		{
			File.Delete(this.FilePath);
		}

		#endregion
	}
}
