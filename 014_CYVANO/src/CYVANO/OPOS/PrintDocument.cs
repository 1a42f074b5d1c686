/*
 * Builds Heartland payment receipts and LPS work-order or sale receipts as report tables. It
 * renders them through report templates and sends the rendered pages to an OPOS printer, a Windows
 * printer or a preview window. SetPrintData turns a payment response XML into one report row and
 * renders a merchant copy, a customer copy or both through InitReportData; SetPrintData1 turns a
 * work-order table into one row per item and renders once through InitReportData1. Each render
 * raises RenderCompleted, whose handler hands the pages to the current clsOposChange, and
 * PrintOnOpos or the preview toolbar then prints what it holds. DisplayReprintReceipt instead
 * replays saved report XML twice with the copy labels swapped.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using PerpetuumSoft.Reporting.Components;
using PerpetuumSoft.Reporting.DOM;

using CYVANO.Heartland.Common;
using CYVANO.RV;

using ConvertBitmapToPrint;
using RROPOSVBInterop;

namespace CYVANO.OPOS
{
    public class PrintDocument
    {
        /// custom parameters

        private bool NegativeAmt = false;
        public string Status = "";
        /// <summary>
        /// Holds "M" or "C" for the copy being prepared; SetPrintData sets it just before building
        /// or rendering each copy.
        /// </summary>
        public string _ReceiptCType = "";
        /// <summary>
        /// Filled by GetReportXML with the saved report file's lines joined without line breaks, so
        /// it holds the most recently rendered copy.
        /// </summary>
        public string _ReportXml = "";

        /// <summary>
        /// Receives rendered pages from the RenderCompleted handlers and prints them. It is
        /// replaced per copy in InitReportData and per pass in DisplayReprintReceipt, so the
        /// toolbar handler prints with whichever instance was set last.
        /// </summary>
        private clsOposChange opos = new clsOposChange();

        /// <summary>
        /// Report source bound as "Table"; SetPrintData or SetPrintData1 rebuild it from the schema
        /// and InitData or InitData1 fill it by position.
        /// </summary>
        private DataTable dtReport = null;

        /// <summary>
        /// Template file path handed to FileReportSlot1 by the InitReportData methods.
        /// DisplayReprintReceipt also points it at ReadXML.xml, and InitReportData keeps whatever
        /// value it holds when no tip template applies.
        /// </summary>
        private string path = "";

        /// <summary>
        /// Static, so shared by all instances: each constructor call replaces ReportManager1 and
        /// FileReportSlot1 for every existing PrintDocument as well.
        /// </summary>
        private static ReportManager ReportManager1;
        private static FileReportSlot FileReportSlot1;

        /// <summary>
        /// Reprint pair, recreated on every pass of DisplayReprintReceipt's loop.
        /// </summary>
        private static ReportManager ReportManager11;
        private static FileReportSlot FileReportSlot11;

        /// <summary>
        /// OPOS device name passed to every PrintOnOpos call.
        /// </summary>
        private string _OPOSName;
        private string _WindowsPrinterName = "";
        public string OPOSPrinterName
        {
            get { return _OPOSName; }
            set { _OPOSName = value; }
        }
        /// <summary>
        /// PrintReceipt renders straight away and PromptForReceipt asks first; any other value
        /// takes the print-and-send branch in the InitReportData methods.
        /// </summary>
        private HeartlandReceiptEnum _ReceiptOption;
        private bool _DisplayPreview;
        private bool _PrintOnWindowsPrinter;
        /// <summary>
        /// Both default to true; SetPrintData turns both back on if a caller clears both.
        /// </summary>
        private bool _PrintCustomerCopy = true;
        private bool _PrintMerchantCopy = true;
        private int _TranNo = 0;
        /// <summary>
        /// Passed into each payment report row unchanged.
        /// </summary>
        private string _PrintData = "";

        /// Report Data
        private string StoreName { get; set; }
        private string Address1 { get; set; }
        private string Address2 { get; set; }
        private string PhoneNumber { get; set; }
        private string MID { get; set; }
        private string TID { get; set; }

        public string InvNo
        {
            get;
            set;
        }
        private string TranType { get; set; }
        private string AccNo { get; set; }
        private string EntryType { get; set; }
        private string Expiry { get; set; }
        private string CardType { get; set; }
        private string AppCode { get; set; }
        private string RefNo { get; set; }
        private string Amount { get; set; }
        private string Total { get; set; }
        private string cardHolderName { get; set; }
        private string Balance { get; set; }
        private string CashBack { get; set; }
        private string Gratuity { get; set; }

        private string GUID { get; set; }
        private string EMVText { get; set; }

        private byte[] _signPrintData;
        private Bitmap _SignatureImage;
        private Bitmap sigarea;
        private string SignPrintPath = "";
        private Panel pnlSign;

        ///LPS Report Data
        private double OnOrder { get; set; }
        private decimal Price { get; set; }
        private string ItemLookupCode { get; set; }
        private string Description { get; set; }
        private DateTime DueDate { get; set; }
        private DateTime Time { get; set; }
        private decimal TaxAmt { get; set; }
        private string TaxDesc { get; set; }
        private decimal subTotal { get; set; }
        private decimal Total1 { get; set; }
        private decimal DepositAmt { get; set; }
        private decimal DepositOverrideAmt { get; set; }
        private decimal SavedAmount { get; set; }
        private string ReceiptNumber { get; set; }
        private string CashierNo { get; set; }
        private string TenderType { get; set; }
        private decimal TenderAmount { get; set; }
        private double PickedUp { get; set; }
        private int Register { get; set; }
        private decimal FullPrice { get; set; }

        private int _tipSeqNo = 0;

        private bool _RecLog = false;
        /// <summary>
        /// Setting this also copies the flag to the current opos; InitReportData copies it again
        /// onto each new clsOposChange it creates.
        /// </summary>
        public bool RecLog
        {
            get
            {
                return _RecLog;
            }
            set
            {
                _RecLog = value;
                opos.RecLog = value;
            }
        }

        private bool _ischeck = false;
        public bool IsCheck
        {
            get
            {
                return _ischeck;
            }
            set
            {
                _ischeck = value;
            }
        }

        /// <summary>
        /// Written into the payment report row by InitData.
        /// </summary>
        public int TranNo
        {
            get
            {
                return _TranNo;
            }
            set
            {
                _TranNo = value;
            }
        }

        public int TipSeqNo
        {
            get { return _tipSeqNo; }
            set { _tipSeqNo = value; }
        }

        public byte[] SignPrintData
        {
            get { return _signPrintData; }
            set { _signPrintData = value; }
        }
        public Bitmap SignatureImage
        {
            get { return _SignatureImage; }
            set { _SignatureImage = value; }
        }

        public bool DisplayPreview
        {
            get { return _DisplayPreview; }
            set { _DisplayPreview = value; }
        }
        public bool PrintOnWindowsPrinter
        {
            get { return _PrintOnWindowsPrinter; }
            set { _PrintOnWindowsPrinter = value; }
        }
        public string WindowsPrinterName
        {
            get { return _WindowsPrinterName; }
            set { _WindowsPrinterName = value; }
        }
        public HeartlandReceiptEnum ReceiptOption
        {
            get { return _ReceiptOption; }
            set { _ReceiptOption = value; }
        }
        public bool PrintCustomerCopy
        {
            get { return _PrintCustomerCopy; }
            set { _PrintCustomerCopy = value; }
        }
        public bool PrintMerchantCopy
        {
            get { return _PrintMerchantCopy; }
            set { _PrintMerchantCopy = value; }
        }
        private bool _IsWithWorkOrder = false;
        public bool IsWithWorkOrder
        {
            get { return _IsWithWorkOrder; }
            set { _IsWithWorkOrder = value; }
        }

        public string PrintData
        {
            get { return _PrintData; }
            set { _PrintData = value; }
        }

        /// <summary>
        /// Recreates the static report manager and slot shared by all instances; the slot has no
        /// template until an InitReportData method sets FilePath.
        /// </summary>
        public PrintDocument()
        {
            ReportManager1 = new ReportManager();
            FileReportSlot1 = new FileReportSlot();
        }

        /// <summary>
        /// Saves the rendered FileReportSlot1 document to WriteXml.xml under the application base
        /// directory and reads it back line by line into _ReportXml, joining lines with no
        /// separator. It reassigns FileReportSlot1.FilePath to that file, so the InitReportData
        /// methods set FilePath to the template again before the next render.
        /// </summary>
        private string GetReportXML()
        {
            string xml = "";
            string strFilePath = System.AppDomain.CurrentDomain.BaseDirectory + "\\WriteXml.xml";
            // File.Delete does not throw when the file is absent, so the first run needs no
            // existence check.
            File.Delete(strFilePath);
            FileReportSlot1.FilePath = strFilePath;
            FileReportSlot1.Prepare();
            FileReportSlot1.SaveReport(FileReportSlot1.Document);
            using (StreamReader sr = File.OpenText(strFilePath))
            {
                _ReportXml = "";
                while ((xml = sr.ReadLine()) != null)
                {
                    _ReportXml += xml;
                }
                sr.Close();
            }

            return _ReportXml;
        }

        /// <summary>
        /// Decodes the byte array as an image and uses it both as the panel background and as
        /// sigarea, the bitmap that pnlSign_Paint and DrawSig work on. pnlSign must already exist.
        /// </summary>
        private void DrawIDynamoSign(byte[] sign)
        {
            MemoryStream ms = new MemoryStream(sign, 0, sign.Length);
            ms.Write(sign, 0, sign.Length);
            Image image = Image.FromStream(ms, true);
            pnlSign.BackgroundImage = image;
            sigarea = (Bitmap)image;
            pnlSign.BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// Shows a saved receipt twice from its report XML, each time in a modal dialog, swapping
        /// the copy label between passes. Example: XML containing CUSTOMER COPY is shown first as
        /// MERCHANT COPY with the Merchant Signature line, then switched back to CUSTOMER COPY with
        /// the card holder signature line. XML containing MERCHANT COPY goes the other way round.
        /// </summary>
        public void DisplayReprintReceipt(string xmlReport)
        {
            // Starts from a blank 300 by 200 bitmap and saves it as the 1 bpp signature file, so
            // SignPrintPath is set before any toolbar print.
            sigarea = new Bitmap(300, 200);
            pnlSign = new Panel();
            pnlSign.Paint += new PaintEventHandler(pnlSign_Paint);

            SaveBitmapToPrint(sigarea);

            List<string> lst = new List<string>();
            lst.Add("M");
            lst.Add("C");
            // The loop runs twice, once per list entry, and lst.Count > 1 holds on both passes, so
            // the labels are swapped every time.
            foreach (string item in lst)
            {
                // A fresh OPOS object each pass means this pass's RenderCompleted feeds a new
                // object.
                opos = new clsOposChange();
                if (lst.Count > 1)
                {
                    if (xmlReport.Contains("CUSTOMER COPY"))
                    {
                        xmlReport = xmlReport.Replace("CUSTOMER COPY", "MERCHANT COPY");
                        if (xmlReport.Contains("SIGNATURE CREDIT CARD HOLDER"))
                        {
                            xmlReport = xmlReport.Replace("SIGNATURE CREDIT CARD HOLDER", "Merchant Signature");
                        }
                    }
                    else
                    {
                        xmlReport = xmlReport.Replace("MERCHANT COPY", "CUSTOMER COPY");
                        if (xmlReport.Contains("Merchant Signature"))
                        {
                            xmlReport = xmlReport.Replace("Merchant Signature", "SIGNATURE CREDIT CARD HOLDER");
                        }
                    }
                }

                // New manager and slot on each pass, so each slot carries exactly one
                // RenderCompleted subscription.
                ReportManager11 = new ReportManager();
                FileReportSlot11 = new FileReportSlot();
                FileReportSlot11.RenderCompleted += FileReportSlot11_RenderCompleted;
                ReportManager11.Reports.Add(FileReportSlot11);

                // The edited XML goes to ReadXML.xml in the base directory. The file is deleted
                // and recreated empty first, so AppendAllText writes only this pass's report; this
                // also overwrites the template path field.
                path = System.AppDomain.CurrentDomain.BaseDirectory + "ReadXML.xml";
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                FileInfo myFile = new FileInfo(path);
                var fileStream = myFile.Create();
                fileStream.Close();
                File.AppendAllText(path, xmlReport);

                FileReportSlot11.FilePath = path;
                // The viewer's toolbar click prints on OPOS with the current opos and
                // SignPrintPath. ShowDialog blocks, so the second pass starts only after the first
                // dialog closes.
                frmReport reportForm = new frmReport(FileReportSlot11);
                reportForm.GetViewer().toolbarClick += PrintDocument_toolbarClick;
                reportForm.RRRefresh();
                reportForm.ShowDialog();
            }
        }

        /// <summary>
        /// Paints sigarea unscaled at the panel's top-left corner.
        /// </summary>
        private void pnlSign_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.DrawImage(sigarea, 0, 0);
            g.Dispose();
        }

        /// <summary>
        /// Clears sigarea to white, draws a signature from byte pairs read as (x, y), then repaints
        /// the panel. A Y of 255 on either end skips that segment, acting as a pen lift. For bytes
        /// 10,20,30,40,0,255,50,60,70,80 the line (10,20)-(30,40) is drawn, while the segments into
        /// and out of (0,255) are not.
        /// </summary>
        private void DrawSig(byte[] b)
        {
            Graphics g = Graphics.FromImage(sigarea);
            g.Clear(Color.White);
            Pen p = new Pen(Color.Black, 1);

            // Coordinates are single bytes, so every point lies within 0 to 255 on each axis.
            Point p1 = new Point((int)b[0], (int)b[1]);
            for (int i = 2; i < b.Length - 2; i = i + 2)
            {
                Point p2 = new Point((int)b[i], (int)b[i + 1]);
                if (p2.Y != 255 && p1.Y != 255)
                {
                    g.DrawLine(p, p1, p2);
                }
                p1 = p2;
            }
            p.Dispose();
            g.Dispose();
            pnlSign.Invalidate();
        }

        /// <summary>
        /// Hands the reprint slot's rendered pages to the opos created for the current pass.
        /// </summary>
        private void FileReportSlot11_RenderCompleted(object sender, EventArgs e)
        {
            opos.Process(FileReportSlot11.Document.Pages);
        }

        /// <summary>
        /// Converts the bitmap to 1 bit per pixel and saves it as printSignBmp.bmp in the folder
        /// returned by CommonHelper.GetData for the "Path" value, then records that file in
        /// SignPrintPath for PrintOnOpos. A null bitmap or any exception leaves SignPrintPath
        /// empty; an empty or null folder value, for instance, throws in Substring and is caught.
        /// </summary>
        private void SaveBitmapToPrint(Bitmap bmpImage)
        {
            try
            {
                // This local path shadows the template path field, which this method leaves
                // untouched.
                string path = CommonHelper.GetData("SOFTWARE\\EvviBex\\CYVANO RMS Heartland Payment Processing", "Path");
                // Ensures one trailing backslash so the file name can be appended directly.
                if (path.Substring(path.Length - 1, 1) != @"\")
                {
                    path += @"\";
                }
                if (bmpImage != null)
                {
                    bmpImage = ConvertBitmapToPrint.ConvertBitmapToPrint.CopyToBpp(bmpImage, 1);
                    bmpImage.Save(path + "printSignBmp.bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                    SignPrintPath = path + "printSignBmp.bmp";
                }
                else
                {
                    SignPrintPath = "";
                }
            }
            catch (Exception ex)
            {
                SignPrintPath = "";
                return;
            }
        }

        /// <summary>
        /// Renders the current single-row dtReport for one copy and routes it by the receipt
        /// options. SetPrintData must have run first, so that dtReport and tCode are set.
        /// </summary>
        private void InitReportData()
        {
            CommonHelper.PublicEventLogForHeartland("In PrintDocument InitReportData", _RecLog);

            bool blnIsPreview = false;
            // Each copy gets its own OPOS output, since Process keeps only the first pages it gets.
            opos = new clsOposChange { RecLog = _RecLog };

            // An empty or null folder value is not caught here; it throws into SetPrintData's
            // catch, which then returns false.
            string regPath = CommonHelper.GetData("SOFTWARE\\EvviBex\\CYVANO RMS Heartland Payment Processing", "Path");
            if (regPath.Substring(regPath.Length - 1, 1) != @"\")
            {
                regPath += @"\";
            }
            FileReportSlot1.RenderCompleted += FileReportSlot1_RenderCompleted;
            ReportManager1.Reports.Add(FileReportSlot1);

            // The tip template is used for PreAuth and Force responses, and for PreAuthCapture
            // responses when the gratuity is positive. In every other case the template path is
            // whatever was set before.
            if (!string.IsNullOrEmpty(Gratuity))
            {
                if (tCode == "PreAuth" || tCode == "PreAuthByRecordNo" || tCode == "Force")
                {
                    path = regPath + @"HeartlandReceipt\HeartlandTipReceipt.rst";
                }
                else if (decimal.Parse(Gratuity) > 0)
                {
                    if (tCode == "PreAuthCapture" || tCode == "PreAuthCaptureByRecordNo")
                    {
                        path = regPath + @"HeartlandReceipt\HeartlandTipReceipt.rst";
                    }
                }
            }

            // Clearing first leaves only one "Table" source, the current dtReport, bound before
            // the render.
            ReportManager1.DataSources.Clear();
            ReportManager1.DataSources.Add("Table", dtReport);

            FileReportSlot1.FilePath = path;
            // PrintReceipt renders at once; each render fires RenderCompleted, which hands the new
            // pages to opos.
            if (_ReceiptOption == HeartlandReceiptEnum.PrintReceipt)
            {
                CommonHelper.PublicEventLogForHeartland("In PrintDocument Before Render", _RecLog);
                FileReportSlot1.RenderDocument();
                CommonHelper.PublicEventLogForHeartland("In PrintDocument After Render", _RecLog);
            }
            else if (_ReceiptOption == HeartlandReceiptEnum.PromptForReceipt)
            {
                // Answering Yes sets blnIsPreview and skips the render here, which sends the flow
                // into the printing branch below. Answering No renders now and takes the preview
                // branch.
                if (MessageBox.Show("Would you like to print a receipt?", "CYVANO Heartland Payment Processing", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    blnIsPreview = true;
                }
                else
                {
                    blnIsPreview = false;

                    CommonHelper.PublicEventLogForHeartland("In PrintDocument Before Render", _RecLog);
                    FileReportSlot1.RenderDocument();
                    CommonHelper.PublicEventLogForHeartland("In PrintDocument After Render", _RecLog);

                }
            }
            // With a Windows printer named, the document renders once more regardless of the
            // receipt option.
            if (_PrintOnWindowsPrinter && !string.IsNullOrEmpty(_WindowsPrinterName))
            {
                CommonHelper.PublicEventLogForHeartland("In PrintDocument Before Render", _RecLog);
                FileReportSlot1.RenderDocument();
                CommonHelper.PublicEventLogForHeartland("In PrintDocument After Render", _RecLog);
            }
            // This branch sends nothing to a printer itself: printing happens only if the user
            // clicks the preview toolbar, and with DisplayPreview off nothing is printed for this
            // copy.
            if ((_ReceiptOption == HeartlandReceiptEnum.PrintReceipt) || ((_ReceiptOption == HeartlandReceiptEnum.PromptForReceipt) && (blnIsPreview == false)))
            {
                if (_DisplayPreview)
                {
                    frmReport reportForm = new frmReport(FileReportSlot1);
                    reportForm.RRRefresh();
                    reportForm.GetViewer().toolbarClick += PrintDocument_toolbarClick;
                    reportForm.ShowDialog();
                }
            }
            else
            {
                // Reached for PromptForReceipt answered Yes and for any other ReceiptOption value.
                // The Windows printer flag sends the slot to the named printer through
                // ReportPrintDocument; otherwise the document renders and opos prints it with the
                // signature file.
                if (_PrintOnWindowsPrinter)
                {
                    var pdoc = new ReportPrintDocument();
                    pdoc.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
                    pdoc.PrinterSettings.PrinterName = _WindowsPrinterName;
                    pdoc.Source = FileReportSlot1;
                    pdoc.Print();
                }
                else
                {
                    CommonHelper.PublicEventLogForHeartland("In PrintDocument Before Render", _RecLog);
                    FileReportSlot1.RenderDocument();
                    CommonHelper.PublicEventLogForHeartland("In PrintDocument After Render", _RecLog);
                    // SignPrintPath is whatever the last SaveBitmapToPrint call recorded, or empty
                    // if none succeeded.
                    opos.PrintOnOpos(_OPOSName, SignPrintPath);
                }

                if (_DisplayPreview)
                {
                    frmReport reportForm = new frmReport(FileReportSlot1);
                    reportForm.RRRefresh();
                    reportForm.GetViewer().toolbarClick += PrintDocument_toolbarClick;
                    reportForm.ShowDialog();
                }
            }

            // Runs after every branch, so _ReportXml reflects this copy and FilePath is left at
            // WriteXml.xml.
            GetReportXML();
        }

        /// <summary>
        /// Prints with whichever opos is current, holding pages from the latest render handled by
        /// either slot.
        /// </summary>
        private void PrintDocument_toolbarClick()
        {
            opos.PrintOnOpos(_OPOSName, SignPrintPath);
        }

        /// <summary>
        /// Passes FileReportSlot1's rendered pages to the current opos, which InitReportData
        /// replaces per copy.
        /// </summary>
        private void FileReportSlot1_RenderCompleted(object sender, EventArgs e)
        {
            opos.Process(FileReportSlot1.Document.Pages);
        }

        /// <summary>
        /// Appends one row in the column order of ReportData.GetReportSchema, since Rows.Add with
        /// an object array assigns by position. "M" gives MERCHANT COPY and any other value gives
        /// CUSTOMER COPY. Empty Amount, Total or Gratuity become 0; other values go through
        /// decimal.Parse and throw if not numeric.
        /// </summary>
        private DataTable InitData(string copyType)
        {
            dtReport.Rows.Add(new object[]{copyType == "M" ? "MERCHANT COPY" : "CUSTOMER COPY", StoreName, Address1, Address2,
                                            PhoneNumber, TID, TranType, EntryType, CardType, AppCode,
                                            string.IsNullOrEmpty(Amount)?0:decimal.Parse(Amount),string.IsNullOrEmpty(Total)?0:decimal.Parse(Total),
                                            string.IsNullOrEmpty(Gratuity)?0: decimal.Parse(Gratuity),TranNo,PrintData,GUID,EMVText});
            return dtReport;
        }

        /// <summary>
        /// Transaction code from the response's TranCode node; InitReportData reads it to pick the
        /// tip template.
        /// </summary>
        string tCode = "";

        /// <summary>
        /// Loads store details and response values, builds the payment row and renders each
        /// requested copy, merchant first. Returns false on any exception, including parse failures
        /// and failures in the render path; copies already sent before the failure are not undone.
        /// </summary>
        public bool SetPrintData(string ResponseXml, string entryType, string tranType, string CardHolderName,bool isCancel)
        {
            try
            {
                decimal amt = 0;
                decimal NetAmt = 0;

                CommonHelper.PublicEventLogForHeartland("In PrintDocument SetPrintData", _RecLog);

                // A fresh table each call, so rows from an earlier receipt never carry over.
                dtReport = ReportData.GetReportSchema();

                StoreName = StoreData.StoreName;
                Address1 = StoreData.StoreAddress1;
                Address2 = StoreData.StoreAddress2;
                PhoneNumber = StoreData.StorePhone;
                TID = XMLDecoder.GetSingleNodeValue(ResponseXml, "TerminalID");

                EntryType = entryType;
                tCode = XMLDecoder.GetSingleNodeValue(ResponseXml, "TranCode");
                TranType = tranType;

                CardType = XMLDecoder.GetSingleNodeValue(ResponseXml, "CardType");
                AppCode = XMLDecoder.GetSingleNodeValue(ResponseXml, "AuthCode");
                GUID = XMLDecoder.GetSingleNodeValue(ResponseXml, "GUID");
                EMVText = XMLDecoder.GetSingleNodeValue(ResponseXml, "EMVText");

                Gratuity = XMLDecoder.GetSingleNodeValue(ResponseXml, "Gratuity");
                // Amount excludes the tip and Total adds it back, so Total equals Purchase:
                // Purchase 25.00 with Gratuity 5.00 gives Amount 20.00 and Total 25.00. An empty
                // or null node value counts as 0.
                amt = decimal.Parse(string.IsNullOrEmpty(XMLDecoder.GetSingleNodeValue(ResponseXml, "Purchase")) ? "0" : XMLDecoder.GetSingleNodeValue(ResponseXml, "Purchase"));
                amt = amt - decimal.Parse(string.IsNullOrEmpty(XMLDecoder.GetSingleNodeValue(ResponseXml, "Gratuity")) ? "0" : XMLDecoder.GetSingleNodeValue(ResponseXml, "Gratuity"));

                Amount = Convert.ToString(amt);

                NetAmt = amt + decimal.Parse(string.IsNullOrEmpty(XMLDecoder.GetSingleNodeValue(ResponseXml, "Gratuity")) ? "0" : XMLDecoder.GetSingleNodeValue(ResponseXml, "Gratuity"));

                Total = Convert.ToString(NetAmt);

                NegativeAmt = isCancel;

                // Asking for neither copy is treated as asking for both.
                if (_PrintCustomerCopy == false && _PrintMerchantCopy == false)
                {
                    _PrintCustomerCopy = _PrintMerchantCopy = true;
                }

                if (_PrintMerchantCopy)
                {
                    _ReceiptCType = "M";
                    InitData("M");
                }
                // True only when the merchant row was just added, so this renders the merchant
                // copy.
                if (dtReport.Rows.Count > 0)
                {
                    InitReportData();
                }
                if (_PrintCustomerCopy)
                {
                    _ReceiptCType = "C";
                    // If the merchant row exists, it is reused with only its copyType label
                    // changed, so both copies share every other value.
                    if (dtReport.Rows.Count == 0)
                    {
                        InitData("C");
                    }
                    else
                    {
                        dtReport.Rows[0]["copyType"] = "CUSTOMER COPY";
                    }
                    InitReportData();
                }
                return true;
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds one LPS receipt row per work-order line and renders them together once through
        /// InitReportData1. Returns false for an empty table or on any exception. A DBNull or
        /// non-numeric value in a converted column fails inside the loop, before any rendering.
        /// </summary>
        public bool SetPrintData1(DataTable dtworkOrd,string tranType,bool isCancel,int RegisterNumber,string Cashier)
        {
            try
            {
                
                CommonHelper.PublicEventLogForHeartland("In PrintDocument SetPrintData", _RecLog);

                dtReport = ReportData.GetReportSchema1();

                if (dtworkOrd.Rows.Count > 0)
                {
                    foreach (DataRow rows in dtworkOrd.Rows)
                    {
                        // Store details, cashier and register are copied into every row.
                        StoreName = StoreData.StoreName;
                        Address1 = StoreData.StoreAddress1;
                        Address2 = StoreData.StoreAddress2;
                        PhoneNumber = StoreData.StorePhone;
                        OnOrder = Convert.ToDouble(rows["QuantityOnOrder"]);
                        PickedUp = Convert.ToDouble(rows["QuantityReserved"]);
                        Price = Convert.ToDecimal(rows["Price"]);
                        ItemLookupCode = Convert.ToString(rows["ItemLookupCode"]);
                        Description = Convert.ToString(rows["Description"]);
                        DueDate = Convert.ToDateTime(rows["ExpirationOrDueDate"]);
                        Time = Convert.ToDateTime(rows["Time"]);
                        TaxAmt = Convert.ToDecimal(rows["Tax"]);
                        TaxDesc = Convert.ToString(rows["TaxDesc"]);
                        Total1 = Convert.ToDecimal(rows["Total"]);
                        // Subtotal is price less tax: Price 10.80 with Tax 0.80 gives 10.00.
                        subTotal = Price - TaxAmt;
                        DepositAmt = Convert.ToDecimal(rows["Deposit"]);
                        DepositOverrideAmt = Convert.ToDecimal(rows["DepositOverride"]);
                        SavedAmount = Convert.ToDecimal(rows["SavedAmount"]);
                        ReceiptNumber = Convert.ToString(rows["ReceiptNumber"]);
                        CashierNo = Convert.ToString(Cashier);
                        Register = Convert.ToInt32(RegisterNumber);
                        TenderType = Convert.ToString(rows["TenderType"]);
                        TenderAmount = Convert.ToDecimal(rows["TenderAmount"]);
                        FullPrice = Convert.ToDecimal(rows["FullPrice"]);
                        InitData1();
                    }
                    
                    NegativeAmt = isCancel;

                    InitReportData1();
                    return true;
                }
                else
                {
                    return false;
                }                
            }
            catch (Exception er)
            {
                return false;
            }
        }

        /// <summary>
        /// Appends the current field values as one row, by position, in the column order of
        /// ReportData.GetReportSchema1.
        /// </summary>
        private DataTable InitData1()
        {
            dtReport.Rows.Add(new object[]{StoreName, Address1, Address2, PhoneNumber, OnOrder, Price,
                                            ItemLookupCode, Description, DueDate, Time, TaxAmt, TaxDesc,
                                            Total1, subTotal, DepositAmt, DepositOverrideAmt, SavedAmount, ReceiptNumber,
                                            CashierNo, TenderType, TenderAmount, PickedUp, Register, FullPrice});
            return dtReport;
        }

        /// <summary>
        /// Limits BinaryFormatter to Point and List&lt;Point&gt; when reading signature data; any
        /// other type name, including null, throws SerializationException.
        /// </summary>
        private sealed class SignaturePointsBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == "System.Drawing.Point")
                {
                    return typeof(System.Drawing.Point);
                }
                // Matches the generic list by the start of its type name, so the assembly details
                // after the comma do not matter.
                if (typeName != null && typeName.StartsWith("System.Collections.Generic.List`1[[System.Drawing.Point,", StringComparison.Ordinal))
                {
                    return typeof(List<System.Drawing.Point>);
                }
                throw new System.Runtime.Serialization.SerializationException("Unexpected type in signature data.");
            }
        }

        /// <summary>
        /// Deserializes a list of points and draws connecting segments onto sigarea, which must
        /// already exist. It scales a 0..1024 range by 1.6 into a 245 by 65 box offset by (10, 45):
        /// point (512, 512) maps to 512*1.6*245/1024+10 = 206 and 512*1.6*65/1024+45 = 97. A
        /// segment is drawn only when the first point is within 0..1024 on both axes and the second
        /// is not -1 and at most 1024.
        /// </summary>
        private void ShowSignature(byte[] b)
        {
            int height = 65;
            int width = 245;
            long intX1, intX2, intY1, intY2;
            int SigX = 10;
            int SigY = 45;
            List<System.Drawing.Point> _Sigimage = new List<System.Drawing.Point>();
            var formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            formatter.Binder = new SignaturePointsBinder();
            using (var stream = new MemoryStream(b))
            {
                _Sigimage = (List<System.Drawing.Point>)formatter.Deserialize(stream);
            }

            Pen MyPen = new Pen(Color.Black);
            Graphics g = Graphics.FromImage(sigarea);

            for (int i = 0; i < _Sigimage.Count - 1; i++)
            {
                System.Drawing.Point point1 = _Sigimage[i];
                System.Drawing.Point point2 = _Sigimage[i + 1];
                intX1 = (long)((point1.X) * 1.6 * (float)((float)width / 1024)) + SigX;
                intX2 = (long)((point2.X) * 1.6 * (float)((float)width / 1024)) + SigX;
                intY1 = (long)(point1.Y * 1.6 * (float)((float)height / 1024)) + SigY;
                intY2 = (long)(point2.Y * 1.6 * (float)((float)height / 1024)) + SigY;

                if (point1.X != -1 && point1.Y != -1 && point1.X <= 1024 && point1.Y <= 1024 && point1.X >= 0 && point1.Y >= 0 && point2.X != -1 && point2.Y != -1 && point2.X <= 1024 && point2.Y <= 1024)
                {
                    g.DrawLine(MyPen, intX1, intY1, intX2, intY2);
                }
            }
            MyPen.Dispose();
            g.Dispose();
        }

        /// <summary>
        /// LPS counterpart of InitReportData. It saves SignatureImage as the signature file first,
        /// picks the work-order or sale-invoice template by IsWithWorkOrder, and never prompts, so
        /// PromptForReceipt falls into the printing branch like any option other than PrintReceipt.
        /// </summary>
        private void InitReportData1()
        {
            CommonHelper.PublicEventLogForHeartland("In PrintDocument InitReportData", _RecLog);

            // An empty or null folder value throws from Substring into SetPrintData1's catch,
            // which returns false.
            string regPath = CommonHelper.GetData("SOFTWARE\\EvviBex\\CYVANO RMS Heartland Payment Processing", "Path");
            if (regPath.Substring(regPath.Length - 1, 1) != @"\")
            {
                regPath += @"\";
            }

            // Runs before rendering, so PrintOnOpos below gets the new file, or an empty path when
            // SignatureImage is null.
            SaveBitmapToPrint(SignatureImage);

            FileReportSlot1.RenderCompleted += FileReportSlot1_RenderCompleted;
            ReportManager1.Reports.Add(FileReportSlot1);

            if (IsWithWorkOrder)
            {
                path = regPath + @"LPSReceipt\LPSWoReciept.rst";
            }
            else
            {
                path = regPath + @"LPSReceipt\LPSSaleInvoiceReciept.rst";
            }

            ReportManager1.DataSources.Clear();
            ReportManager1.DataSources.Add("Table", dtReport);

            FileReportSlot1.FilePath = path;
            if (_ReceiptOption == HeartlandReceiptEnum.PrintReceipt)
            {
                CommonHelper.PublicEventLogForHeartland("In PrintDocument Before Render", _RecLog);
                FileReportSlot1.RenderDocument();
                CommonHelper.PublicEventLogForHeartland("In PrintDocument After Render", _RecLog);
            }
            if (_PrintOnWindowsPrinter && !string.IsNullOrEmpty(_WindowsPrinterName))
            {
                CommonHelper.PublicEventLogForHeartland("In PrintDocument Before Render", _RecLog);
                FileReportSlot1.RenderDocument();
                CommonHelper.PublicEventLogForHeartland("In PrintDocument After Render", _RecLog);
            }
            // As in InitReportData, PrintReceipt only previews; with DisplayPreview off nothing is
            // sent to a printer.
            if (_ReceiptOption == HeartlandReceiptEnum.PrintReceipt)
            {
                if (_DisplayPreview)
                {
                    frmReport reportForm = new frmReport(FileReportSlot1);
                    reportForm.RRRefresh();
                    reportForm.GetViewer().toolbarClick += PrintDocument_toolbarClick;
                    reportForm.ShowDialog();
                }
            }
            else
            {
                if (_PrintOnWindowsPrinter)
                {
                    var pdoc = new ReportPrintDocument();
                    pdoc.PrinterSettings = new System.Drawing.Printing.PrinterSettings();
                    pdoc.PrinterSettings.PrinterName = _WindowsPrinterName;
                    pdoc.Source = FileReportSlot1;
                    pdoc.Print();
                }
                else
                {
                    CommonHelper.PublicEventLogForHeartland("In PrintDocument Before Render", _RecLog);
                    FileReportSlot1.RenderDocument();
                    CommonHelper.PublicEventLogForHeartland("In PrintDocument After Render", _RecLog);
                    opos.PrintOnOpos(_OPOSName, SignPrintPath);
                }

                if (_DisplayPreview)
                {
                    frmReport reportForm = new frmReport(FileReportSlot1);
                    reportForm.RRRefresh();
                    reportForm.GetViewer().toolbarClick += PrintDocument_toolbarClick;
                    reportForm.ShowDialog();
                }
            }
            // Saves the rendered document into _ReportXml and leaves FilePath pointing at
            // WriteXml.xml.
            GetReportXML();
        }
    }
}
