/*
 * Turns the current POS session into a printable tip receipt. InnerProcess serializes the session
 * to XML and loads it into the shared dsXML DataSet. ShowViewer then binds that DataSet and the
 * store info to a report template, renders it, and may print it on an OPOS device and show a
 * preview. Last, it saves the rendered report as XML and places its text in
 * posExecute.TipReceiptText. Run InnerProcess first: if it hasn't run, ShowViewer binds an empty
 * dsXML that holds only the two placeholder tables. Each render, through the RenderCompleted
 * handler, passes its pages to the shared opos object.
 */
using PerpetuumSoft.Reporting.Gdi;
using CYVANO.RMS.Heartland.BO;
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

using PerpetuumSoft.Reporting.DOM;
using DRADETO.Welvodor.Common;
using DRADETO.Welvodor.DB;
using CYVANO.RV;

namespace CYVANO.RMS.Heartland.Forms
{
    public class TipReceipt : AlbeRel.RMSExtensionBase
    {
        private PerpetuumSoft.Reporting.Components.ReportManager ReportManager1;
        private PerpetuumSoft.Reporting.Components.FileReportSlot FileReportSlot1;
        private string sHeartlandml;
        /// <summary>
        /// Set in InnerProcess from OrderID, PaymentID or TransactionNumber, depending on the
        /// transaction type.
        /// </summary>
        private double dblTransactioNumberOrderID;
        /// <summary>
        /// Filled by ReadXML and then extended by ShowViewer. The Contains checks there keep a
        /// second ShowViewer call from adding the placeholder tables twice.
        /// </summary>
        private DataSet dsXML
                = new DataSet();
        private ModuleContext ctx;
        /// <summary>
        /// SequenceNo and invoiceNo are the keys GetStoreInfo passes to the store-info query.
        /// </summary>
        private int SequenceNo;
        private int invoiceNo;
        private string strReport = "";

        /// <summary>
        /// Shared by the render handler and both print paths, so the pages from the latest render
        /// are what PrintOnOpos works from.
        /// </summary>
        private CYVANO.OPOS.clsOposChange opos = new CYVANO.OPOS.clsOposChange();


        /// <summary>
        /// invoiceNo stays 0 until InvoiceNoToPrint is set, and GetStoreInfo runs with whatever
        /// value it has.
        /// </summary>
        public TipReceipt(ModuleContext CTX, int seqNo)
        {
            SequenceNo = seqNo;
            ctx = CTX;
        }

        public int SequenceNoToPrint
        {
            get { return SequenceNo; }
            set { SequenceNo = value; }
        }

        public int InvoiceNoToPrint
        {
            get { return invoiceNo; }
            set { invoiceNo = value; }
        }

        /// <summary>
        /// Returns true on every path. For the excluded types, and for the raw value -1, no dataset
        /// is built and dsXML keeps its earlier contents.
        /// </summary>
        protected override bool InnerProcess()
        {
            bool returnValue = true;
            sHeartlandml = "";


            if (base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.DropMoney
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.IssueCredit
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.AddOnAccount
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.Bleeding
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.ReconcileCancel
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.Bleeding
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.EODReconcile
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.EODReport
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.SAR
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.OpenShift
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.CloseShift
                || (int)base.PosSession.Transaction.TransactionType == -1)
                 {
                return returnValue;
            }





            if (base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.Receiving
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.Adjustment
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.PreSale
                || base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.Sale)
            {
                // Sale-like and inventory transactions are identified by order ID, payments by
                // payment ID, and all others by transaction number.
                dblTransactioNumberOrderID = base.PosSession.Transaction.OrderID;

            }
            else if (base.PosSession.Transaction.TransactionType == AlbeRel.TransactionClass.EnumTransactionType.Payment)
            {
                dblTransactioNumberOrderID = base.PosSession.Transaction.PaymentID;
            }
            else
            {
                dblTransactioNumberOrderID = base.PosSession.Transaction.TransactionNumber;
            }

            // Serialization must come first. If it fails, sHeartlandml is still the empty string
            // set above, and ReadXML swallows any resulting error.
            CreatePrileRexDataset();
            ReadXML(sHeartlandml);

            return true;
        }

        /// <summary>
        /// Saves the rendered document to a fixed file, reads it back and joins it into one string
        /// for posExecute.TipReceiptText. Any exception clears that text and returns false.
        /// </summary>
        private bool CreateXMLReceipt(PerpetuumSoft.Reporting.Components.FileReportSlot FileReportSlot)
        {
            bool saved = false;
            try
            {
                string line;


                string rrFolderPath = CYVANO.Heartland.Common.CommonHelper.GetData("SOFTWARE\\EvviBex\\CYVANO RMS Heartland Payment Processing", "Path");

                // Adds a trailing separator, so "C:\App" becomes "C:\App\". An empty registry
                // value makes Substring throw, which here lands in the catch.
                if (rrFolderPath.Substring(rrFolderPath.Length - 1, 1) != "\\")
                {
                    rrFolderPath = rrFolderPath + "\\";
                }

                string xmlPath = rrFolderPath + "HeartlandReceipt\\" + "\\" + "WriteXml.xml";
                // Removes the previous output, so the read-back sees only this save.
                File.Delete(xmlPath);
                FileReportSlot.FilePath = xmlPath;
                FileReportSlot.SaveReport(FileReportSlot.Document);

                using (StreamReader file = File.OpenText(xmlPath))
                {

                    strReport = ""; ;
                    // Lines are joined with no separator, so the stored text has no line breaks.
                    while ((line = file.ReadLine()) != null)
                    {
                        strReport = strReport + line;
                    }
                    file.Close();
                }
                posExecute.TipReceiptText = strReport;

                saved = true;
            }
            catch (Exception ex)
            {
                posExecute.TipReceiptText = "";
            }

            return saved;
        }

        /// <summary>
        /// Serializes the whole PosSession using its runtime type. A failure is shown in a message
        /// box and leaves sHeartlandml unchanged.
        /// </summary>
        private void CreatePrileRexDataset()
        {
            try
            {

                XmlSerializer serializer = new XmlSerializer(base.PosSession.GetType());
                StringWriter stringWriter = new StringWriter();
                serializer.Serialize(stringWriter, base.PosSession);
                sHeartlandml = stringWriter.ToString();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// The parameter shadows the field of the same name. Parse errors are ignored and leave
        /// dsXML as it was.
        /// </summary>
        private void ReadXML(string sHeartlandml)
        {

            try
            {
                dsXML.ReadXml(new StringReader(sHeartlandml));
            }
            catch (Exception e)
            {
            }
        }

        /// <summary>
        /// Always returns true. Depending on the TipPrintOption flags, the document is rendered one
        /// to three times, and each render calls opos.Process through the handler.
        /// </summary>
        public bool ShowViewer()
        {
            string ReportFilePath = "";
            ReportManager1 = new PerpetuumSoft.Reporting.Components.ReportManager();
            FileReportSlot1 = new PerpetuumSoft.Reporting.Components.FileReportSlot();
            var Con = ctx.Context;
            // A fresh helper is created on each call, and the printer fields are written into its
            // HeartlandSettings.
            CYVANO.RMS.Heartland.BO.ContexHelper contexHelperObj = new CYVANO.RMS.Heartland.BO.ContexHelper(ctx.Context);

            // Subscribed before the first RenderDocument so that every render reaches
            // opos.Process.
            FileReportSlot1.RenderCompleted += FileReportSlot1_RenderCompleted;
            ReportManager1.Reports.Add(FileReportSlot1);
            string rrFolderPath = CYVANO.Heartland.Common.CommonHelper.GetData("SOFTWARE\\EvviBex\\CYVANO RMS Heartland Payment Processing", "Path");

            if (rrFolderPath.Substring(rrFolderPath.Length - 1, 1) != "\\")
            {
                rrFolderPath = rrFolderPath + "\\";
            }

            // Unlike the report path, this one has no separator check, so an empty registry value
            // throws here without being caught.
            ReportFilePath = rrFolderPath + "HeartlandReceipt\\" + "\\" + "WOReceipt.rst";

            CYVANO.Heartland.Common.CommonHelper.ISHeartlandWOReceipt = true;

            DataSet dsStoreInfo = GetStoreInfo();
            ReportManager1.DataSources.Clear();

            DataSet dsData = dsXML;

            // Placeholder tables with only an Id column let the template bind even when the
            // session had no kit components or transaction entries.
            if (!dsData.Tables.Contains("KitComponentClass"))
            {
                DataTable dt = new DataTable("KitComponentClass");
                dt.Columns.Add("Id", typeof(int));
                dsData.Tables.Add(dt);
            }

            if (!dsData.Tables.Contains("TransactionEntryClass"))
            {
                DataTable dt1 = new DataTable("TransactionEntryClass");
                dt1.Columns.Add("Id", typeof(int));
                dsData.Tables.Add(dt1);
            }

            // Only the first table of the store-info result is bound.
            ReportManager1.DataSources.Add("StoreInfo", dsStoreInfo.Tables[0]);
            ReportManager1.DataSources.Add("TableDATA", dsData);

            FileReportSlot1.FilePath = ReportFilePath;

            // With DoNotPrint set, the document is only rendered. Otherwise it is rendered, the
            // printer is taken from the hardware configuration file, and PrintOnOpos is called.
            if (contexHelperObj.HeartlandSettings.HeartlandConfiguration.TipPrintOption.DoNotPrint == true)
            {
                FileReportSlot1.RenderDocument();
            }
            else
            {
                FileReportSlot1.RenderDocument();
                // The result is CommonApplicationData\EvviBex\CYVANO RMS Heartland Payment
                // Processing\DRADETOHeartlandManager.Config.
                string commonAppDataPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
                string heartlandConfigFolderPath = System.IO.Path.Combine(commonAppDataPath, "EvviBex");
                string strConfigPath = System.IO.Path.Combine((heartlandConfigFolderPath + "\\" + "CYVANO RMS Heartland Payment Processing"), "DRADETOHeartlandManager.Config");

                DRADETO.Welvodor.Admin.dradetoConfiguration AppConfig = DRADETO.Welvodor.Admin.ConfigurationManagement.Read(strConfigPath, DRADETO.Welvodor.Admin.dradetoConfigurationType.Hardware);
                // PrintOnWindows is the inverse of IsOPOS. The printer name goes to the OPOS or
                // Windows field, and the other field is cleared.
                contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.PrintOnWindows = !AppConfig.PrinterSettings.IsOPOS;
                if (AppConfig.PrinterSettings.IsOPOS == true)
                {
                    contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.OPOSDeviceName = AppConfig.PrinterSettings.PrinterName;
                    contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.WindowsPrinterName = "";
                }
                else
                {
                    contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.WindowsPrinterName = AppConfig.PrinterSettings.PrinterName;
                    contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.OPOSDeviceName = "";
                }

                string OposDeviceName = contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.OPOSDeviceName;

                // When the configured printer is not OPOS, the device name passed here is the
                // empty string.
                opos.PrintOnOpos(OposDeviceName, "");
            }

            // The preview renders again, so with printing and preview both enabled the document is
            // rendered twice. A toolbar click in the viewer reprints through
            // TipReceipt_toolbarClick.
            if (contexHelperObj.HeartlandSettings.HeartlandConfiguration.TipPrintOption.ShowPreview == true)
            {
                FileReportSlot1.RenderDocument();
                var v = new CYVANO.RV.frmReport(this.FileReportSlot1);
                (v.GetViewer()).toolbarClick += TipReceipt_toolbarClick;


                v.RRRefresh();
                v.ShowDialog();
            }

            // Runs only after printing and after the modal preview has closed, so the saved XML
            // reflects the last render. The result is not checked.
            CreateXMLReceipt(FileReportSlot1);
            return true;
        }

        /// <summary>
        /// Repeats the printer resolution from ShowViewer for a reprint from the viewer toolbar. It
        /// does not re-render, so it relies on the pages opos received from the last render.
        /// </summary>
        private void TipReceipt_toolbarClick()
        {
            var Con = ctx.Context;
            CYVANO.RMS.Heartland.BO.ContexHelper contexHelperObj = new CYVANO.RMS.Heartland.BO.ContexHelper(ctx.Context);
            string rrFolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.CommonApplicationData);
            string heartlandConfigFolderPath = System.IO.Path.Combine(rrFolderPath, "EvviBex");
            string strConfigPath = System.IO.Path.Combine((heartlandConfigFolderPath + "\\" + "CYVANO RMS Heartland Payment Processing"), "DRADETOHeartlandManager.Config");

            DRADETO.Welvodor.Admin.dradetoConfiguration AppConfig = DRADETO.Welvodor.Admin.ConfigurationManagement.Read(strConfigPath, DRADETO.Welvodor.Admin.dradetoConfigurationType.Hardware);
            contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.PrintOnWindows = !AppConfig.PrinterSettings.IsOPOS;

            if (AppConfig.PrinterSettings.IsOPOS == true)
            {
                contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.OPOSDeviceName = AppConfig.PrinterSettings.PrinterName;
                contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.WindowsPrinterName = "";
            }
            else
            {
                contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.WindowsPrinterName = AppConfig.PrinterSettings.PrinterName;
                contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.OPOSDeviceName = "";

            }

            string OposDeviceName = contexHelperObj.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.OPOSDeviceName;
            opos.PrintOnOpos(OposDeviceName, "");
        }

        private void FileReportSlot1_RenderCompleted(object sender, EventArgs e)
        {
            // Passes the rendered pages to opos, which PrintOnOpos is then called on.
            opos.Process(FileReportSlot1.Document.Pages);
        }

        private DataSet GetStoreInfo()
        {

            // If the context is not a DesktopContext, the as cast yields null and the next line
            // throws a NullReferenceException.
            LanteVex.BO.DesktopContext context = ctx.Context as LanteVex.BO.DesktopContext;
            CYVANO.Heartland.DB.doAccountHistory eod = new CYVANO.Heartland.DB.doAccountHistory();
            DRADETO.Welvodor.DB.SqlDatabaseScope DBConnection = context.Database.DefaultScope;
            return eod.GetStoreInfo(DBConnection, SequenceNo, invoiceNo);
        }
    }
}
