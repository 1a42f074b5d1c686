/*
 * Exports an UltraGrid to Excel or PDF, or shows it in a print preview, using Infragistics
 * exporters, a grid print document, a preview dialog and two save-file dialogs.
 * InitializeComponent creates these parts and links the preview to the print document, and
 * InitializeComponent2 then sets up the save dialogs. After the user picks a file, an export
 * writes it and, if the file exists, opens it with its associated application. GridExtension
 * offers the same three operations through one shared manager created on first use.
 */
namespace DRADETO.Welvodor.Forms
{
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Windows.Forms;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinGrid.ExcelExport;

    public class GridExtManager : Component
    {
        private IContainer components;
        private UltraGridExcelExporter ultraGridExcel;
        private UltraGridPrintDocument ultraGridPrint;
        private Infragistics.Win.Printing.UltraPrintPreviewDialog ultraPrintPreview;
        private SaveFileDialog saveFileExcel;
        private Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter ultraGridExport;
        private SaveFileDialog saveFilePDF;

        /// <summary>
        /// InitializeComponent must run first because InitializeComponent2 configures the dialogs
        /// it creates.
        /// </summary>
        public GridExtManager()
        {
            this.InitializeComponent();
            this.InitializeComponent2();
        }

        public GridExtManager(IContainer container)
        {
            // Adding this component to the container ties its disposal to the container's.
            container.Add(this);
            this.InitializeComponent();
            this.InitializeComponent2();
        }

        private void InitializeComponent2()
        {
            // With both prompts off, an existing file is overwritten without asking.
            this.saveFileExcel.CreatePrompt = false;
            this.saveFileExcel.OverwritePrompt = false;
            // Both dialogs start in the user's Personal (Documents) folder.
            this.saveFileExcel.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.saveFileExcel.Filter = @"Excel Files (*.xls)|*.xls|All files (*.*)|*.*";
            this.saveFilePDF.CreatePrompt = false;
            this.saveFilePDF.OverwritePrompt = false;
            this.saveFilePDF.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            this.saveFilePDF.Filter = @"Portable Document Files (*.pdf)|*.pdf|All files (*.*)|*.*";
        }

        public void ExportExcel(UltraGrid grid)
        {
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }
            // Cancelling the dialog, or confirming with an empty file name, ends the export
            // without writing anything.
            if (this.saveFileExcel.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filename = this.saveFileExcel.FileName;
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }
            try
            {
                // The WaitCursor is scoped by using, so it is disposed whether the export succeeds
                // or throws.
                using (new WaitCursor())
                {
                    this.ultraGridExcel.Export(grid, filename);
                    if (File.Exists(filename))
                    {
                        System.Diagnostics.Process.Start(filename);
                    }
                }
            }
            catch (Exception ex)
            {
                // Export errors show only their message through Dialog.HandleError(string), which
                // does not publish them.
                Dialog.HandleError(ex.Message);
            }
        }

        public void ExportPDF(UltraGrid grid, bool portrait)
        {
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }
            if (this.saveFilePDF.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string filename = this.saveFilePDF.FileName;
            if (string.IsNullOrEmpty(filename))
            {
                return;
            }
            try
            {
                using (new WaitCursor())
                {
                    // Orientation is set on the shared exporter on every call, so one call's
                    // choice never carries into the next.
                    this.ultraGridExport.TargetPaperOrientation = portrait ? Infragistics.Documents.Reports.Report.PageOrientation.Portrait : Infragistics.Documents.Reports.Report.PageOrientation.Landscape;
                    this.ultraGridExport.Export(grid, filename, Infragistics.Win.UltraWinGrid.DocumentExport.GridExportFileFormat.PDF);
                    if (File.Exists(filename))
                    {
                        System.Diagnostics.Process.Start(filename);
                    }
                }
            }
            catch (Exception ex)
            {
                Dialog.HandleError(ex.Message);
            }
        }

        public void Print(UltraGrid grid, bool portrait, int pages)
        {
            if (grid == null)
            {
                throw new ArgumentNullException("grid");
            }
            // The print document is shared, so a negative pages value keeps the FitWidthToPages
            // from the previous call.
            this.ultraGridPrint.Grid = grid;
            this.ultraGridPrint.DefaultPageSettings.Landscape = !portrait;
            if (pages >= 0)
            {
                this.ultraGridPrint.FitWidthToPages = pages;
            }
            // The preview shows ultraGridPrint, which InitializeComponent assigned as its
            // Document.
            this.ultraPrintPreview.ShowDialog();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ultraGridExcel = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.ultraGridPrint = new Infragistics.Win.UltraWinGrid.UltraGridPrintDocument(this.components);
            this.ultraPrintPreview = new Infragistics.Win.Printing.UltraPrintPreviewDialog(this.components);
            this.saveFileExcel = new SaveFileDialog();
            this.ultraGridExport = new Infragistics.Win.UltraWinGrid.DocumentExport.UltraGridDocumentExporter(this.components);
            this.saveFilePDF = new SaveFileDialog();
            // 
            // ultraGridPrint
            // 
            this.ultraGridPrint.DocumentName = @"Preview";
            // 
            // ultraPrintPreview
            // 
            this.ultraPrintPreview.Document = this.ultraGridPrint;
            this.ultraPrintPreview.Name = @"ultraPrintPreview";
        }
    }

    /// <summary>
    /// Routes all calls through one GridExtManager, so dialog folders and print settings carry over
    /// between calls.
    /// </summary>
    public static class GridExtension
    {
        private static GridExtManager _manager;

        /// <summary>
        /// The manager is created on first access and reused afterwards.
        /// </summary>
        private static GridExtManager Manager { get { return _manager ?? (_manager = new GridExtManager()); } }

        public static void ExportExcel(UltraGrid grid)
        {
            Manager.ExportExcel(grid);
        }

        public static void ExportPDF(UltraGrid grid, bool portrait)
        {
            Manager.ExportPDF(grid, portrait);
        }

        public static void Print(UltraGrid grid, bool portrait, int pages)
        {
            Manager.Print(grid, portrait, pages);
        }
    }
}
