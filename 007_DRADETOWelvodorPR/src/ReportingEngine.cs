/*
 * Wraps a PerpetuumSoft ReportManager and three reusable report slots: one for templates given as
 * a file path, one inline, one by URL. Each public call registers the caller's data, picks the
 * slot that matches the source kind and loads the template string into it. It then renders to the
 * printer, a preview window, the template designer, or a PDF file or memory stream. The manager's
 * data sources and the slots' template properties are shared between calls and are overwritten at
 * the start of every call. On any failure the data sources are emptied before the exception is
 * rethrown.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Data;
using System.IO;
using System.Windows;
using System.Windows.Forms;
using System.ComponentModel;

using PerpetuumSoft.Reporting;
using PerpetuumSoft.Reporting.Data;
using PerpetuumSoft.Reporting.Data.Sql;
using PerpetuumSoft.Reporting.DOM;
using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.Export;
using PerpetuumSoft.Reporting.Export.Pdf;
using PerpetuumSoft.Reporting.View;
using PerpetuumSoft.Reporting.Export.Excel;
using PerpetuumSoft.Reporting.Engine;
using PerpetuumSoft.Reporting.Export.Html;

namespace DRADETO.Welvodor.PR
{
	public class ReportingEngine : Component
	{
		#region Fields

		/// <summary>
		/// Extension string for report template files, visible only inside this assembly.
		/// </summary>
		internal const string FileExtension = ".rst";

		private System.ComponentModel.IContainer components;
		private PerpetuumSoft.Reporting.Export.Graph.PngExportFilter pngExportFlt;
		private PerpetuumSoft.Reporting.Export.Graph.BitmapExportFilter bitmapExportFlt;
		private PerpetuumSoft.Reporting.Export.Graph.TiffExportFilter tiffExportFlt;
		private PerpetuumSoft.Reporting.Export.Graph.JpgExportFilter jpgExportFlt;
		private PerpetuumSoft.Reporting.Export.Graph.GifExportFilter gifExportFlt;
		private PerpetuumSoft.Reporting.Export.Csv.CsvExportFilter csvExportFlt;
		private PerpetuumSoft.Reporting.Export.Excel.ExcelExportFilter excelExportFlt;
		private PerpetuumSoft.Reporting.Export.ExcelXml.ExcelXmlExportFilter excelXmlExportFlt;
		private PerpetuumSoft.Reporting.Export.Html.HtmlExportFilter htmlExportFlt;
		private PerpetuumSoft.Reporting.Export.Pdf.PdfExportFilter pdfExportFlt;
		private PerpetuumSoft.Reporting.Export.Rtf.RtfExportFilter rtfExportFlt;
		private PerpetuumSoft.Reporting.Export.Xps.XpsExportFilter xpsExportFlt;
		private PerpetuumSoft.Reporting.Export.Graph.EmfExportFilter emfExportFlt;

		private System.Windows.Forms.PrintDialog dialog;

		/// <summary>
		/// Holds the named data sources that every slot renders against. The three slots are
		/// registered in its Reports list.
		/// </summary>
		private PerpetuumSoft.Reporting.Components.ReportManager _rpm;

		/// <summary>
		/// One slot per ReportSourceEnum value. Each is reused across calls, and InitSlot
		/// overwrites its template property every time.
		/// </summary>
		private PerpetuumSoft.Reporting.Components.FileReportSlot fileReportSlot;
		private PerpetuumSoft.Reporting.Components.InlineReportSlot inlineReportSlot;
		private PerpetuumSoft.Reporting.Components.UrlReportSlot urlReportSlot;

		#endregion
		#region Constructors

		/// <summary>
		/// InitializeComponent must run first, because it creates the dialog that
		/// InitializeComponent2 configures.
		/// </summary>
		public ReportingEngine()
		{
			this.InitializeComponent();
			this.InitializeComponent2();
		}

		public ReportingEngine(System.ComponentModel.IContainer container)
		{
			container.Add(this);
			this.InitializeComponent();
			this.InitializeComponent2();
		}

		#endregion
		#region Properties

		/// <summary>
		/// Lets ReportingManager attach its HyperlinkClick handler to the manager.
		/// </summary>
		internal ReportManager RPM
		{
			get { return this._rpm; }
		}

		/// <summary>
		/// ReportingManager shows this dialog before printing, and Print reads its PrinterSettings
		/// afterwards.
		/// </summary>
		internal PrintDialog Dialog
		{
			get { return this.dialog; }
		}

		#endregion
		#region Initializations

		/// <summary>
		/// Gives the dialog a document and enables the page-range choice, so the user can print a
		/// subset of pages.
		/// </summary>
		private void InitializeComponent2()
		{
			this.dialog.Document = new PrintDocument();
			this.dialog.AllowSomePages = true;
		}

		#endregion
		#region Events

		/// <summary>
		/// Opens a maximized modal preview window for the slot that raised the event.
		/// </summary>
		private void reportSlot_RenderCompleted(object sender, System.EventArgs e)
		{
			PerpetuumSoft.Reporting.Components.IReportSource source = sender as PerpetuumSoft.Reporting.Components.IReportSource;
			using (PerpetuumSoft.Reporting.View.PreviewForm form = new PerpetuumSoft.Reporting.View.PreviewForm(source))
			{
				form.WindowState = FormWindowState.Maximized;
				form.ShowDialog(null);
			}
		}

		#endregion
		#region Public functions

		/// <summary>
		/// Renders the chosen slot and prints it through a ReportPrintDocument. That document takes
		/// the dialog's PrinterSettings, so any printer and page range picked in the dialog apply
		/// here.
		/// </summary>
		public void Print(DRADETO.Welvodor.Common.IReportSource source, object data, object param)
		{
			try
			{
				this.InitData(data, param);
				PerpetuumSoft.Reporting.Components.ReportSlot reportSlot = this.InitSlot(source);
				reportSlot.RenderDocument();
				using (PerpetuumSoft.Reporting.Components.ReportPrintDocument doc = new PerpetuumSoft.Reporting.Components.ReportPrintDocument())
				{
					doc.Source = reportSlot;

					doc.PrinterSettings = this.dialog.PrinterSettings;

					doc.Print();
				}
			}
			catch (System.Exception ex)
			{
				this.Clear();
				throw ex;
			}
		}

		/// <summary>
		/// Renders first, then hands the rendered slot to frmReport. That form is refreshed and
		/// shown modally with its OPOS tool hidden.
		/// </summary>
		public void Preview(DRADETO.Welvodor.Common.IReportSource source, object data, object param)
		{
			try
			{
				this.InitData(data, param);
				PerpetuumSoft.Reporting.Components.ReportSlot reportSlot = this.InitSlot(source);
				reportSlot.RenderDocument();
                CYVANO.RV.frmReport preview = new CYVANO.RV.frmReport(reportSlot);
                preview.ShowOPOSTool = false;
                preview.RRRefresh();
                preview.ShowDialog();
			}
			catch (System.Exception ex)
			{
				this.Clear();
				throw ex;
			}
		}

		/// <summary>
		/// Opens the designer for the selected slot. It then returns whatever that slot's template
		/// property holds once DesignTemplate returns: a file path, inline content or a URL.
		/// </summary>
		public string Design(DRADETO.Welvodor.Common.IReportSource source, object data, object param)
		{
			try
			{
				this.InitData(data, param);
				PerpetuumSoft.Reporting.Components.ReportSlot slot = this.InitSlot(source);
				slot.DesignTemplate();

				switch (source.Source)
				{
				case DRADETO.Welvodor.Common.ReportSourceEnum.File:
					return this.fileReportSlot.FilePath;
				case DRADETO.Welvodor.Common.ReportSourceEnum.Inline:
					return this.inlineReportSlot.DocumentStream;
				case DRADETO.Welvodor.Common.ReportSourceEnum.Url:
					return this.urlReportSlot.Url;
				}
			}
			catch (System.Exception ex)
			{
				this.Clear();
				throw ex;
			}

			return null;
		}

		/// <summary>
		/// Renders and writes the PDF straight to the given path, passing false as the filter's
		/// third argument.
		/// </summary>
		public void ExportPdf(DRADETO.Welvodor.Common.IReportSource source, object data, object param, string file)
		{
			try
			{
				this.InitData(data, param);
				PerpetuumSoft.Reporting.Components.ReportSlot slot = this.InitSlot(source);
				this.pdfExportFlt.Export(slot.RenderDocument(), file, false);
			}
			catch (System.Exception ex)
			{
				this.Clear();
				throw ex;
			}
		}

		/// <summary>
		/// After export the stream is flushed and rewound to position 0, so the caller can read or
		/// attach it from the first byte.
		/// </summary>
		public void ExportPdf(DRADETO.Welvodor.Common.IReportSource source, object data, object param, System.IO.MemoryStream ms)
		{
			try
			{
				this.InitData(data, param);
				PerpetuumSoft.Reporting.Components.ReportSlot slot = this.InitSlot(source);
				this.pdfExportFlt.Export(slot.RenderDocument(), ms);
				ms.Flush();
				ms.Seek(0, SeekOrigin.Begin);
			}
			catch (System.Exception ex)
			{
				this.Clear();
				throw ex;
			}
		}

		#endregion
		#region Private functions

		/// <summary>
		/// Clears any previous data first. The data is always registered as "DataSet", even when it
		/// is null. "Header" is added only when param is not null, so a template rendered with a
		/// null param has no Header source.
		/// </summary>
		private void InitData(object data, object param)
		{
			this._rpm.DataSources.Clear();
			this._rpm.DataSources.Add("DataSet", data);
			if (param != null) { this._rpm.DataSources.Add("Header", param); }
		}

		/// <summary>
		/// Example: Source = Url with Template "x" sets urlReportSlot.Url to "x" and returns that
		/// slot. Any value outside the three cases throws NotSupportedException, which the public
		/// methods catch, clear and rethrow.
		/// </summary>
		private PerpetuumSoft.Reporting.Components.ReportSlot InitSlot(DRADETO.Welvodor.Common.IReportSource source)
		{
			switch (source.Source)
			{
			case DRADETO.Welvodor.Common.ReportSourceEnum.File:
				this.fileReportSlot.FilePath = source.Template;
				return this.fileReportSlot;
			case DRADETO.Welvodor.Common.ReportSourceEnum.Inline:
				this.inlineReportSlot.DocumentStream = source.Template;
				return this.inlineReportSlot;
			case DRADETO.Welvodor.Common.ReportSourceEnum.Url:
				this.urlReportSlot.Url = source.Template;
				return this.urlReportSlot;
			default:
				throw new System.NotSupportedException();
			}
		}
		
		/// <summary>
		/// Only the data sources are reset. The template strings last loaded into the slots remain.
		/// </summary>
		private void Clear()
		{
			this._rpm.DataSources.Clear();
		}

		#endregion
		#region Component Designer generated code

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}


		/// <summary>
		/// Creates the export filters, the report manager and the three slots inside the components
		/// container, so Dispose releases them together. It starts the manager with an empty data
		/// source collection and registers the three slots with it. The PDF filter is set to
		/// compress with no passwords.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters1 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters2 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters3 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters4 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters5 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters6 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters7 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters8 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters9 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters10 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters11 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters12 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			PerpetuumSoft.Reporting.Export.ExtraParameters extraParameters13 = new PerpetuumSoft.Reporting.Export.ExtraParameters();
			this.pngExportFlt = new PerpetuumSoft.Reporting.Export.Graph.PngExportFilter(this.components);
			this.bitmapExportFlt = new PerpetuumSoft.Reporting.Export.Graph.BitmapExportFilter(this.components);
			this.tiffExportFlt = new PerpetuumSoft.Reporting.Export.Graph.TiffExportFilter(this.components);
			this.jpgExportFlt = new PerpetuumSoft.Reporting.Export.Graph.JpgExportFilter(this.components);
			this.gifExportFlt = new PerpetuumSoft.Reporting.Export.Graph.GifExportFilter(this.components);
			this.csvExportFlt = new PerpetuumSoft.Reporting.Export.Csv.CsvExportFilter(this.components);
			this.excelExportFlt = new PerpetuumSoft.Reporting.Export.Excel.ExcelExportFilter(this.components);
			this.excelXmlExportFlt = new PerpetuumSoft.Reporting.Export.ExcelXml.ExcelXmlExportFilter(this.components);
			this.htmlExportFlt = new PerpetuumSoft.Reporting.Export.Html.HtmlExportFilter(this.components);
			this.pdfExportFlt = new PerpetuumSoft.Reporting.Export.Pdf.PdfExportFilter(this.components);
			this.rtfExportFlt = new PerpetuumSoft.Reporting.Export.Rtf.RtfExportFilter(this.components);
			this.xpsExportFlt = new PerpetuumSoft.Reporting.Export.Xps.XpsExportFilter(this.components);
			this.emfExportFlt = new PerpetuumSoft.Reporting.Export.Graph.EmfExportFilter(this.components);
			this.dialog = new System.Windows.Forms.PrintDialog();
			this._rpm = new PerpetuumSoft.Reporting.Components.ReportManager(this.components);
			this.fileReportSlot = new PerpetuumSoft.Reporting.Components.FileReportSlot(this.components);
			this.inlineReportSlot = new PerpetuumSoft.Reporting.Components.InlineReportSlot(this.components);
			this.urlReportSlot = new PerpetuumSoft.Reporting.Components.UrlReportSlot(this.components);
			// 
			// pngExportFlt
			// 
			this.pngExportFlt.ExtraParameters = extraParameters1;
			// 
			// bitmapExportFlt
			// 
			this.bitmapExportFlt.ExtraParameters = extraParameters2;
			// 
			// tiffExportFlt
			// 
			this.tiffExportFlt.ExtraParameters = extraParameters3;
			// 
			// jpgExportFlt
			// 
			this.jpgExportFlt.ExtraParameters = extraParameters4;
			// 
			// gifExportFlt
			// 
			this.gifExportFlt.ExtraParameters = extraParameters5;
			// 
			// csvExportFlt
			// 
			this.csvExportFlt.ExtraParameters = extraParameters6;
			// 
			// excelExportFlt
			// 
			this.excelExportFlt.ExtraParameters = extraParameters7;
			this.excelExportFlt.WithoutPageBreaks = false;
			// 
			// excelXmlExportFlt
			// 
			this.excelXmlExportFlt.ExtraParameters = extraParameters8;
			// 
			// htmlExportFlt
			// 
			this.htmlExportFlt.ExtraParameters = extraParameters9;
			// 
			// pdfExportFlt
			// 
			this.pdfExportFlt.ChangePermissionsPassword = null;
			this.pdfExportFlt.Compress = true;
			this.pdfExportFlt.ExtraParameters = extraParameters10;
			this.pdfExportFlt.UserPassword = null;
			// 
			// rtfExportFlt
			// 
			this.rtfExportFlt.ExtraParameters = extraParameters11;
			// 
			// xpsExportFlt
			// 
			this.xpsExportFlt.ExtraParameters = extraParameters12;
			// 
			// emfExportFlt
			// 
			this.emfExportFlt.ExtraParameters = extraParameters13;
			//
			// Dialog
			//
			this.dialog.UseEXDialog = true;
			// 
			// ReportManager
			// 
			this._rpm.DataSources = new PerpetuumSoft.Reporting.Components.ObjectPointerCollection(new string[0], new object[0]);
			this._rpm.Reports.AddRange(new PerpetuumSoft.Reporting.Components.ReportSlot[] { this.fileReportSlot, this.inlineReportSlot, this.urlReportSlot });
			// 
			// fileReportSlot
			// 
			this.fileReportSlot.FilePath = "";
			this.fileReportSlot.ReportName = "";
			// 
			// inlineReportSlot
			// 
			this.inlineReportSlot.DocumentStream = "";
			this.inlineReportSlot.ReportName = "";
			// 
			// urlReportSlot
			// 
			this.urlReportSlot.ReportName = "";
			this.urlReportSlot.Url = "";
		}

		#endregion
	}
}
