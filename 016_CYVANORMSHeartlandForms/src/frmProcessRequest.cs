/*
 * Shows the result of a Heartland card transaction that has already been processed and lets the
 * clerk either finish or void it. The constructor stores the context, the transaction and the
 * cancel flag. The Load handler creates the settings helper CH and then calls ProcessRequest,
 * which sizes the window, draws any signature and fills the result labels; for approved
 * transactions it also appends receipt lines to the shared posExecute session data. For keyed
 * credit transactions it shows AVS and CVV match results and may enable a void button.
 * btnFinish_Click may print a receipt through PrintReceipt, while btnVoid_Click only sets
 * _IsVoidTransaction; both close the form with DialogResult.OK.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinToolbars;
using System.Windows.Forms;
using CYVANO.Heartland.AddIn;
using CYVANO.Heartland.DB;
using CYVANO.Heartland.Common;
using CYVANO.EFT.HeartlandBO;
using CYVANO.Eft.Contracts;
using CYVANO.OPOS;
using CYVANO.RMS.Heartland.BO;
using System.IO;

namespace CYVANO.RMS.Heartland.Forms
{
    public partial class frmProcessRequest : Form
    {
        /// <summary>
        /// Module context supplied by the caller; its Context property is used to build both the
        /// encoder and the settings helper CH.
        /// </summary>
        private readonly ModuleContext CTX;

        /// <summary>
        /// Already-processed transaction whose status, amounts, card data and AVS/CVV results drive
        /// all of the display and printing logic in this form.
        /// </summary>
        Transaction boTran;
        /// <summary>
        /// Filled only by PrintReceipt, with the XML built by PrepareRequestXML, and only for
        /// approved PreAuth or Force transactions.
        /// </summary>
        public string ResponseXML = "";
        public string RequestXML = "";
        /// <summary>
        /// Receipt XML copied from the print document after SetPrintData, so it is still available
        /// through this field once the form has closed.
        /// </summary>
        public string ReportXMLData = "";
        /// <summary>
        /// Set to "1" once an approved transaction has been shown; it stays "0" for a declined or
        /// any other status.
        /// </summary>
        public string strProcess = "0";
        /// <summary>
        /// Both flags start true. ProcessRequest clears them when the result codes are not Match,
        /// and DisplayAVSandCVVStatus can clear them or set AVSMatch back to true.
        /// </summary>
        public bool AVSMatch = true;
        public bool CVVMatch = true;

        HeartlandEncoder encoder;

        /// <summary>
        /// Holds the constructor's isCancel value. When true, DisplayAVSandCVVStatus does nothing
        /// and the AVS/CVV panel is never shown; the value is also passed on to the receipt
        /// printer.
        /// </summary>
        bool negativeAmt = false;
        /// <summary>
        /// Settings helper created in the Load handler, so ProcessRequest and PrintReceipt, which
        /// both read CH.HeartlandSettings, must not run before Load.
        /// </summary>
        ContexHelper CH;

        private string[] _apiArray;

        /// <summary>
        /// Set to true by btnVoid_Click only after the clerk confirms. Both buttons close the form
        /// with DialogResult.OK, so this flag is the only thing that tells a void request apart
        /// from a normal finish.
        /// </summary>
        public bool _IsVoidTransaction = false;
        #region Process Request Controls
        /// <summary>
        /// Stores the inputs and hides the cashback caption, balance caption and signature box;
        /// ProcessRequest shows each of them again only when the transaction has data for it.
        /// </summary>
        public frmProcessRequest(ModuleContext context, Transaction tranReq, bool isCancel)
        {
            InitializeComponent();

            negativeAmt = isCancel;
            CTX = context;
            boTran = tranReq;
            encoder = new HeartlandEncoder(CTX.Context);
            CommonHelper.PublicEventLogForHeartland("Process Heartland Request Const", posExecute.RecordLog);
            lblCashbackAmt.Visible = false;
            lblAvailBaltxt.Visible = false;
            picSign.Visible = false;
        }


        /// <summary>
        /// Runs when the form loads: creates CH, titles the window with the transaction code and
        /// fills the form, so all of the display work is done before the form is first shown.
        /// </summary>
        private void frmProcessRequest_Load(object sender, EventArgs e)
        {
            //Sets the Context
            DRADETO.Welvodor.BO.IBusinessContext objContext = CTX.Context;

            CH = new ContexHelper(CTX.Context);
            lblAvailBaltxt.Visible = false;
            this.Text = "CYVANO RMS Heartland Payment Processing";
            this.Text = this.Text + " - " + boTran.TranCode;
            this.Activate();
            ReDesignWindow();

            // Must stay after the CH assignment above, because ProcessRequest reads
            // CH.HeartlandSettings for the receipt fields.
            ProcessRequest();
        }

        /// <summary>
        /// Fills the form from boTran. It picks the window layout, draws the signature and then
        /// branches on status: approved transactions get their amounts, AVS/CVV results and receipt
        /// session lines; declined transactions show their error in red; any other status leaves
        /// the result labels empty.
        /// </summary>
        private void ProcessRequest()
        {
            this.Cursor = Cursors.WaitCursor;
            RequestXML = "";

            // Show AVS CVV Matches Grp
            if ((negativeAmt == false) && boTran.TranType == TransactionTypes.Credit && boTran.POS2Info.CardEntryType == EntryType.Keyed)
            {
                if (boTran.TranCode != TransactionCodes.Void)
                {
                    VisibleAVSandCVVDetails();
                }
                else
                {
                    this.Size = new Size(678, 310);
                }

            }
            else
            {
                this.Size = new Size(678, 310);
            }

            #region Draw Signature
            // The signature is optional. When present, DrawSignature turns it into a bitmap, which
            // is shown in the otherwise hidden picSign box.
            if (!string.IsNullOrEmpty(boTran.Signature))
            {
                picSign.Visible = true;
                Bitmap img = DrawSignature(boTran.Signature);
                picSign.Image = img;
            }
            #endregion
            if (boTran.TransactionStatus == TransactionStatus.Approved)
            {
                lblAmt.Text = "Amount";
                lblResult.Text = ResCardData.Text("ST_AP") + " - " + boTran.TranCode;
                lblResult.ForeColor = Color.Green;
                txtAmt.Text = string.Format("{0:C}", (boTran.Amount.Purchase));

                if (!String.IsNullOrEmpty(boTran.POS2Info.Errormessage))
                {
                    lblError.Text = boTran.POS2Info.Errormessage;
                }
                // txtCardNo first gets PartialAuth here, but it is overwritten by the masked card
                // number further down.
                txtCardNo.Text = (boTran.PartialAuth == null) ? "" : boTran.PartialAuth;
                txtApprovalCode.Text = (boTran.TranInfo.AuthCode == null) ? "" : boTran.TranInfo.AuthCode;

                // Compares against the string form of the enum members, so the result fields must
                // hold those exact names. Any AVS result other than Match clears AVSMatch here,
                // and DisplayAVSandCVVStatus may set it back.
                if (boTran.TranInfo.AVSResult != Convert.ToString(EftAvsResultCode.Match))
                {
                    AVSMatch = false;
                }
                if (boTran.TranInfo.CVVResult != Convert.ToString((EftCvvResultCode.Match)))
                {
                    CVVMatch = false;
                }

                // Unlike the panel test above, this does not check for a cancel or a void.
                // DisplayAVSandCVVStatus itself does nothing when negativeAmt is true.
                if (boTran.TranType == TransactionTypes.Credit && boTran.POS2Info.CardEntryType == EntryType.Keyed)
                {
                    DisplayAVSandCVVStatus(boTran);
                }

                string type = boTran.CardType.ToString();
                string strCardInfo;
                Boolean strCardData = false;

                // Publishes the approved purchase and cashback amounts to static fields on
                // posExecute, where they can be read outside this form. A null amount becomes 0
                // through Convert.ToDecimal.
                posExecute.dcmCashBackAmt = Convert.ToDecimal(boTran.Amount.CashBack);
                posExecute._ApprovedAmount = Convert.ToDecimal(boTran.Amount.Purchase);
                txtAmt.Text = string.Format("{0:C}", (boTran.Amount.Purchase));
                // A null CashBack compares false against 0, so the cashback caption is shown only
                // for a positive amount.
                if (boTran.Amount.CashBack > 0 && boTran.Amount.CashBack != null)
                {
                    lblCashbackAmt.Visible = true;
                    txtCashBack.Text = string.Format("{0:C}", Convert.ToDecimal(boTran.Amount.CashBack));
                }

                // Masks the stored digits to 16 characters, so "1234" becomes "XXXXXXXXXXXX1234";
                // a value that is already 16 or more characters long is left unchanged.
                txtCardNo.Text = string.IsNullOrEmpty(boTran.POS2Info.CardNoData) ? "" : boTran.POS2Info.CardNoData.PadLeft(16, 'X');
                txtAuthOrdId.Text = (boTran.POS2Info.AuthOrdId == null) ? "" : boTran.POS2Info.AuthOrdId;

                if (boTran.TranCode == TransactionCodes.Credit || boTran.TranCode == TransactionCodes.Void
                    || boTran.TranCode == TransactionCodes.GiftBalance)
                {
                    txtAmt.Text = string.Format("{0:C}", ((boTran.Amount.Purchase)));
                }
                if (boTran.TranCode == TransactionCodes.Force)
                {
                    lblResult.Text = ResCardData.Text("ST_AP") + " - Force";
                }

                // Gift add value, gift balance and debit results also show the remaining card
                // balance; a null balance is shown as a zero currency amount.
                if (boTran.TranCode == TransactionCodes.GiftAddValue || boTran.TranCode == TransactionCodes.GiftBalance ||
                    boTran.TranCode == TransactionCodes.Debit)
                {
                    lblAvailBaltxt.Visible = true;
                    AvailBalVal.Text = string.Format("{0:C}", (boTran.Amount.CardBalance == null) ? 0 : boTran.Amount.CardBalance);
                }
                // For a debit balance inquiry the amount field shows the card balance instead of a
                // purchase amount, and its caption changes to match.
                if (boTran.TranCode == TransactionCodes.DebitBalance)
                {
                    txtAmt.Text = string.Format("{0:C}", (boTran.Amount.CardBalance == null) ? 0 : boTran.Amount.CardBalance);
                    lblAmt.Text = "Balance : ";
                }
                // Each receipt field enabled in the Heartland settings appends one "Caption :
                // value" line to the shared posExecute._SessionData list, in this fixed order.
                // strCardData records whether any field followed by the closing divider was added.
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.FormOfPay == true)
                {
                    string fieldType;
                    string fieldTypeInfo;
                    fieldType = boTran.TranCode.ToString();
                    if (boTran.TransactionStatus == TransactionStatus.Approved)
                    {
                        fieldTypeInfo = "Approved";
                    }
                    else
                    {
                        fieldTypeInfo = "Declined";
                    }
                    // The resulting line has the form "Type : <card type>,<transaction
                    // code>,Approved".
                    type = type + "," + fieldType + "," + fieldTypeInfo;
                    strCardInfo = Convert.ToString("Type : " + type);
                    posExecute._SessionData.Add(strCardInfo);
                    strCardData = true;
                }
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.AuthCode == true)
                {
                    // The Auth Code line prints AuthOrdId, while the Approval line below prints
                    // TranInfo.AuthCode.
                    strCardInfo = Convert.ToString("Auth Code : " + boTran.POS2Info.AuthOrdId);
                    posExecute._SessionData.Add(strCardInfo);
                    strCardData = true;
                }
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.RFApprovalCode == true)
                {
                    strCardInfo = Convert.ToString("Approval : " + boTran.TranInfo.AuthCode);
                    posExecute._SessionData.Add(strCardInfo);
                    strCardData = true;
                }
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.RFCardNumber == true)
                {
                    string cardnumber;
                    if (!string.IsNullOrEmpty(boTran.POS2Info.CardNoData))
                    {
                        cardnumber = boTran.POS2Info.CardNoData.PadLeft(16, 'X');
                    }
                    else
                    {
                        cardnumber = "";
                    }
                    strCardInfo = Convert.ToString("ACCT : " + cardnumber);
                    posExecute._SessionData.Add(strCardInfo);
                    strCardData = true;
                }
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.RFEntryMethod == true)
                {
                    strCardInfo = Convert.ToString("Entry : " + boTran.Account.MICR);
                    posExecute._SessionData.Add(strCardInfo);
                    strCardData = true;
                }
                // The card balance, expiry date and cashback lines do not set strCardData, so
                // enabling only these fields adds no closing divider.
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.RFCardBalance == true)
                {
                    // Convert.ToString of a null balance gives an empty string, so the line is
                    // skipped when there is no balance.
                    if (!string.IsNullOrEmpty(Convert.ToString(boTran.Amount.CardBalance)))
                    {
                        strCardInfo = Convert.ToString("Card Balance : " + Convert.ToString(boTran.Amount.CardBalance));
                        posExecute._SessionData.Add(strCardInfo);
                    }
                }
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.RFExpDate == true)
                {
                    if (!string.IsNullOrEmpty(boTran.Account.ExpDate))
                    {
                        strCardInfo = Convert.ToString("Expiry Date : " + boTran.Account.ExpDate);
                        posExecute._SessionData.Add(strCardInfo);
                    }
                }
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.RFCashBack == true)
                {
                    if (boTran.Amount.CashBack > 0 && boTran.Amount.CashBack != null)
                    {
                        string cashback;
                        cashback = Convert.ToString(boTran.Amount.CashBack);
                        decimal dcm = 0;
                        // The amount goes through a string to be formatted as currency; if
                        // TryParse fails, dcm stays 0 and the line shows a zero amount.
                        decimal.TryParse(cashback, out dcm);
                        cashback = string.Format("{0:C}", (dcm));
                        strCardInfo = Convert.ToString("Cash Back : " + cashback);
                        posExecute._SessionData.Add(strCardInfo);
                    }
                }
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.AmtOfPur == true)
                {
                    string purchaseAmt;
                    // A null purchase amount becomes "0", which is then formatted as a zero
                    // currency amount.
                    if (string.IsNullOrEmpty(Convert.ToString(boTran.Amount.Purchase)))
                    {
                        purchaseAmt = "0";
                    }
                    else
                    {
                        purchaseAmt = Convert.ToString(boTran.Amount.Purchase);
                    }
                    decimal dcm = 0;
                    decimal.TryParse(purchaseAmt, out dcm);
                    purchaseAmt = string.Format("{0:C}", (dcm));
                    strCardInfo = Convert.ToString("Purchase Amount : " + purchaseAmt);
                    posExecute._SessionData.Add(strCardInfo);
                    strCardData = true;
                }
                // The EMV block opens with its own divider. Each of its four lines is added only
                // when its source is non-empty: TokenType under AID, Frequency under APP NAME,
                // Duplicate under TC and PartialAuth under CVM.
                if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandGeneral.ReceiptField.RFEMV == true)
                {
                    posExecute._SessionData.Add("----------------------------");
                    if (!string.IsNullOrEmpty(boTran.POS2Info.TokenType))
                    {
                        strCardInfo = Convert.ToString("AID : " + (boTran.POS2Info.TokenType));
                        posExecute._SessionData.Add(strCardInfo);
                    }
                    if (!string.IsNullOrEmpty(boTran.Frequency))
                    {
                        strCardInfo = Convert.ToString("APP NAME : " + (boTran.Frequency));
                        posExecute._SessionData.Add(strCardInfo);
                    }
                    if (!string.IsNullOrEmpty(boTran.Duplicate))
                    {
                        strCardInfo = Convert.ToString("TC : " + boTran.Duplicate);
                        posExecute._SessionData.Add(strCardInfo);
                    }
                    if (!string.IsNullOrEmpty(boTran.PartialAuth))
                    {
                        strCardInfo = Convert.ToString("CVM : " + boTran.PartialAuth);
                        posExecute._SessionData.Add(strCardInfo);
                    }
                }
                if (strCardData)
                {
                    posExecute._SessionData.Add("----------------------------");
                }
                strProcess = "1";

            }
            else if (boTran.TransactionStatus == TransactionStatus.Declined)
            {
                // Declined results hide the amount and approval code and show the transaction's
                // error message in red. lbl_devstate1 also gets the declined text, but it stays
                // hidden.
                txtAmt.Visible = false;
                lblResult.ForeColor = Color.Red;
                lblError.ForeColor = Color.Red;
                txtApprovalCode.Visible = false;
                lbl_devstate1.Text = ResCardData.Text("ST_DEC");
                lblError.Text = boTran.POS2Info.Errormessage;
                lblResult.Text = ResCardData.Text("ST_DEC") + " - " + boTran.TranCode;
            }

            // Restores the cursor that was set to WaitCursor at the start of this method.
            this.Cursor = Cursors.Default;
            btnFinish.Focus();
        }

        #endregion
        #region Functions and Methods
        private void ReDesignWindow()
        {
            bool avsBlank = string.IsNullOrEmpty(boTran.TranInfo.AVSResult);
        }
        /// <summary>
        /// Hands a receipt to the print document only for approved PreAuth or Force transactions;
        /// it returns true when it did so and false otherwise. Printer settings are read again from
        /// the config file on every call, so the latest choice between OPOS and a Windows printer
        /// takes effect.
        /// </summary>
        private bool PrintReceipt()
        {
            CommonHelper.PublicEventLogForHeartland("Process Heartland Request print", posExecute.RecordLog);
            PrintDocument hrApp = new PrintDocument();

            if (boTran.TranCode == TransactionCodes.PreAuth || boTran.TranCode == TransactionCodes.Force)
            {
                if (boTran.TransactionStatus == TransactionStatus.Approved)
                {
                    #region Get Values from lastest Config file and update the petitions

                    // The config file sits under the common application data folder, in
                    // EvviBex\CYVANO RMS Heartland Payment
                    // Processing\DRADETOHeartlandManager.Config.
                    string ProgramData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "EvviBex");
                    string configPath = Path.Combine(ProgramData + "\\CYVANO RMS Heartland Payment Processing", "DRADETOHeartlandManager.Config");

                    DRADETO.Welvodor.Admin.dradetoConfiguration config = DRADETO.Welvodor.Admin.ConfigurationManagement.Read(configPath, DRADETO.Welvodor.Admin.dradetoConfigurationType.HeartlandSettings);

                    //Set Printer Details
                    CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.PrintOnWindows = !config.PrinterSettings.IsOPOS;
                    // Only the name for the chosen kind of printer is kept and the other is
                    // blanked, matching the PrintOnWindows flag set just above.
                    if (config.PrinterSettings.IsOPOS == true)
                    {
                        CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.OPOSDeviceName = config.PrinterSettings.PrinterName;
                        CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.WindowsPrinterName = "";
                    }
                    else
                    {
                        CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.WindowsPrinterName = config.PrinterSettings.PrinterName;
                        CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.OPOSDeviceName = "";
                    }
                    #endregion


                    CommonHelper.PublicEventLogForHeartland("Process Heartland Request print Approval", posExecute.RecordLog);
                    string fieldType = boTran.POS2Info.CardEntryType.ToString();
                    hrApp.OPOSPrinterName = CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.OPOSDeviceName;
                    hrApp.DisplayPreview = CH.HeartlandSettings.HeartlandConfiguration.TipPrintOption.ShowPreview;
                    // DoNotPrint is the default. The three settings below are checked in order, so
                    // DoNotPrint wins over AutomaticallyPrint, which wins over AfterAskingPrint;
                    // if none of them is set, the default stays.
                    hrApp.ReceiptOption = HeartlandReceiptEnum.DoNotPrint;
                    hrApp.PrintOnWindowsPrinter = CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.PrintOnWindows;
                    hrApp.WindowsPrinterName = CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.WindowsPrinterName;

                    if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.DoNotPrint)
                    {
                        hrApp.ReceiptOption = HeartlandReceiptEnum.DoNotPrint;
                    }
                    else if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.AutomaticallyPrint)
                    {
                        hrApp.ReceiptOption = HeartlandReceiptEnum.Automatic;
                    }
                    else if (CH.HeartlandSettings.HeartlandConfiguration.HeartlandReceipt.AfterAskingPrint)
                    {
                        hrApp.ReceiptOption = HeartlandReceiptEnum.Ask;
                    }

                    hrApp.PrintCustomerCopy = true;
                    hrApp.PrintMerchantCopy = true;
                    if (!hrApp.PrintCustomerCopy && !hrApp.PrintMerchantCopy)
                    {
                        hrApp.PrintCustomerCopy = true;
                    }

                    hrApp.TipSeqNo = boTran.POS2Info.TipSequenceNo;

                    hrApp.RecLog = posExecute.RecordLog;

                    // Stores the XML from PrepareRequestXML in ResponseXML, which SetPrintData
                    // then receives together with the entry type, request type, card holder name
                    // and cancel flag.
                    ResponseXML = PrepareRequestXML(boTran);

                    String requestType = String.Empty;

                    // requestType is "Force" or "PreAuth", the only two codes that get past the
                    // checks above.
                    if (boTran.TranCode == TransactionCodes.Force) requestType = "Force";
                    else if (boTran.TranCode == TransactionCodes.PreAuth) requestType = "PreAuth";

                    hrApp.SetPrintData(ResponseXML, fieldType, requestType, boTran.POS2Info.CardHolderName, negativeAmt);
                    // Copied after SetPrintData, so ReportXMLData holds the report XML for this
                    // transaction.
                    ReportXMLData = hrApp._ReportXml;
                    hrApp = null;
                    return true;
                }
            }
            hrApp = null;
            return false;
        }

        /// <summary>
        /// Prepares the request XML for the receipt print
        /// </summary>
        /// <param name="tran"></param>
        /// <returns></returns>
        private string PrepareRequestXML(Transaction tran)
        {
            // Joins tags and values in a fixed order; a null value gives an empty element, for
            // example <Gratuity></Gratuity>.
            string strRequestXML = string.Empty;

            strRequestXML = "<Transaction>";
            strRequestXML = strRequestXML + "<TerminalID>" + tran.TerminalID + "</TerminalID>";
            strRequestXML = strRequestXML + "<TranCode>" + tran.TranCode + "</TranCode>";
            strRequestXML = strRequestXML + "<Gratuity>" + tran.Amount.Gratuity + "</Gratuity>";
            strRequestXML = strRequestXML + "<AuthCode>" + tran.TranInfo.AuthCode + "</AuthCode>";
            strRequestXML = strRequestXML + "<CardType>" + tran.TranInfo.CVVResult + "</CardType>";
            strRequestXML = strRequestXML + "<Purchase>" + tran.Amount.Purchase + "</Purchase>";
            strRequestXML = strRequestXML + "<TranCode>" + tran.TranCode + "</TranCode>";
            strRequestXML = strRequestXML + "<GUID>" + tran.RefNo + "</GUID>";
            strRequestXML = strRequestXML + "<EMVText>" + tran.TranInfo.AVSResult + "</EMVText>";
            strRequestXML += "</Transaction>";

            return strRequestXML;
        }

        /// <summary>
        /// This Methos is used to draw the Signature Image from the signature point data
        /// </summary>
        /// <param name="sigdata">Contains the Signature points separated by '^'</param>
        /// <returns></returns>
        private Bitmap DrawSignature(string sigdata)
        {
            // Creates a white 300x100 canvas. SetPixel throws for coordinates outside it, and the
            // per-point catch then skips that point.
            Bitmap bmp = new Bitmap(300, 100);
            Graphics g = Graphics.FromImage(bmp);
            g.Clear(Color.White);

            Font font = new System.Drawing.Font("Calibri", 9);
            SolidBrush textBrush = new SolidBrush(Color.Black);
            Pen aPen = new System.Drawing.Pen(Color.Black, 2);

            aPen.EndCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
            aPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;

            // The input is "x,y" pairs joined by '^'. Both loops stop at result.Length - 1, so the
            // last token is never read: "10,20^11,21^" splits into "10,20", "11,21" and "", and
            // only the first two are used.
            char chrSplt = '^';
            string[] result = sigdata.Split(chrSplt);
            string x;
            string y;
            string z;
            int nSplCount = 0;

            // The first pass plots each point as a single black pixel and records whether any
            // point has a y of 65535. Malformed tokens throw and are skipped by the empty catch.
            for (int i = 0; i < result.Length - 1; i++)
            {
                try
                {
                    z = result[i];
                    string[] Spltresults1 = new string[2];
                    int nF = result[i].IndexOf(",");
                    Spltresults1[0] = z.Substring(0, nF);
                    Spltresults1[1] = z.Substring(nF + 1);

                    x = Spltresults1[0];
                    y = Spltresults1[1];
                    if (int.Parse(y) == 65535)
                    {
                        nSplCount = 1;
                    }

                    if (int.Parse(x) <= 480 && int.Parse(y) <= 320)
                    {
                        bmp.SetPixel(int.Parse(x), int.Parse(y), Color.Black);
                    }
                }
                catch (Exception ex) { }
            }
            // Lines are drawn only if at least one 65535 entry was seen; otherwise the signature
            // is left as separate pixels.
            if (nSplCount == 1)
            {
                Point MyPoint1 = new Point();
                Point MyPoint2 = new Point();
                Pen aPen1 = new System.Drawing.Pen(Color.Black, 2);
                // Connects each point to the next, skipping any pair where either point has a y of
                // 65535, which splits the drawing into separate strokes. With the tokens "10,20",
                // "11,21", "5,65535", "12,22", "13,23", "", the lines drawn are 10,20 to 11,21 and
                // 12,22 to 13,23.
                for (int i = 1; i < result.Length - 1; i++)
                {
                    try
                    {
                        z = result[i - 1];
                        int nF = result[i - 1].IndexOf(",");
                        y = z.Substring(nF + 1);
                        x = z.Substring(0, nF);
                        if (int.Parse(y) == 65535)
                            continue;
                        MyPoint1.X = int.Parse(x);
                        MyPoint1.Y = int.Parse(y);

                        z = result[i];
                        nF = result[i].IndexOf(",");
                        y = z.Substring(nF + 1);
                        x = z.Substring(0, nF);
                        if (int.Parse(y) == 65535)
                            continue;
                        MyPoint2.X = int.Parse(x);
                        MyPoint2.Y = int.Parse(y);
                        g.DrawLine(aPen1, MyPoint1, MyPoint2);
                    }
                    catch (Exception ex) { }
                }
            }
            return bmp;
        }


        /// <summary>
        /// Enlarges the window to 678x504, shows the AVS/CVV panel with a disabled void button, and
        /// moves Finish beside it with the text Continue; DisplayAVSandCVVStatus later decides
        /// whether Void is enabled.
        /// </summary>
        private void VisibleAVSandCVVDetails()
        {
            this.Size = new Size(678, 504);
            this.grpCVVAVS.Visible = true;
            this.GrpAVSCVV.Visible = false;
            this.btnVoid.Visible = true;
            this.btnVoid.Enabled = false;
            this.btnFinish.Location = new Point(454, 412);
            this.btnFinish.Text = "Continue";
        }

        /// <summary>
        /// Fills the match labels and decides which buttons the clerk gets; it does nothing for
        /// cancellations. For an approved result it checks the AVS code, then the CVV code, then
        /// applies the pre-authorization override. A mismatch shows the chargeback note and enables
        /// Void, and Finish gets its own text back only when both flags are true.
        /// </summary>
        private void DisplayAVSandCVVStatus(Transaction boTran)
        {
            if (negativeAmt == false)
            {
                if (boTran.TransactionStatus == TransactionStatus.Approved)
                {
                    btnFinish.Text = "Continue";
                    this.lblNoteMsg.Text = "    CVV OR AVS MISMATCH MAY RESULT IN\r\nCHARGE BACK HOW WOULD YOU LIKE TO PROCEED?";
                    // Street and ZIP - Both Matched
                    if (boTran.TranInfo.AVSResult == EftAvsResultCode.StreetAndZipMatch.ToString())
                    {
                        // If AVS.Zip holds neither of the two detail codes checked here, the
                        // labels stay empty and AVSMatch keeps its earlier value.
                        if (boTran.AVS.Zip == EftAvsDetailCode.ZipMatches.ToString()) // ZIP
                        {
                            lblAddressM.Text = "Yes";
                            lblZipM.Text = "Not Applicable";
                            this.btnVoid.Visible = false;
                            AVSMatch = true;
                        }
                        else if (boTran.AVS.Zip == EftAvsDetailCode.AddressAndZipMatch.ToString())//Address and Zip
                        {
                            lblAddressM.Text = "Yes";
                            lblZipM.Text = "Yes";
                            this.btnVoid.Visible = false;
                            AVSMatch = true;
                        }
                    }
                    // Zip Matched Only
                    else if (boTran.TranInfo.AVSResult == EftAvsResultCode.ZipMatch.ToString())
                    {
                        // For a Sale whose AVS.Zip equals ZipMatches, Void is enabled and AVSMatch
                        // is cleared, so the button stays "Continue" even when CVV matches. Other
                        // transaction codes accept a zip-only match and show Finish.
                        if (boTran.AVS.Zip == EftAvsDetailCode.ZipMatches.ToString()) //ZIP
                        {
                            lblAddressM.Text = "Not Applicable";
                            lblZipM.Text = "Yes";
                            if (boTran.TranCode == TransactionCodes.Sale)
                            {
                                this.btnVoid.Visible = true;
                                this.btnVoid.Enabled = true;
                                this.AVSMatch = false;
                                lblNote.Visible = true;
                                lblNoteMsg.Visible = true;
                            }
                            else
                            {
                                AVSMatch = true;
                                btnVoid.Visible = false;
                                lblNote.Visible = false;
                                lblNoteMsg.Visible = false;
                                this.btnFinish.Enabled = true;
                                btnFinish.Text = "Finish";
                            }
                        }
                        else if (boTran.AVS.Zip == EftAvsDetailCode.AddressAndZipMatch.ToString()) //Address and ZIP
                        {
                            // The address label reads No for a Sale and Not Applicable otherwise;
                            // in both cases the zip label reads No and Void is enabled.
                            if (boTran.TranCode == TransactionCodes.Sale)
                            {
                                lblAddressM.Text = "No";
                            }
                            else
                            {
                                lblAddressM.Text = "Not Applicable";
                            }
                            lblZipM.Text = "No";
                            this.btnVoid.Visible = true;
                            this.btnVoid.Enabled = true;
                            this.AVSMatch = false;
                            lblNote.Visible = true;
                            lblNoteMsg.Visible = true;
                        }
                    }
                    else
                    {
                        // Any other AVS result shows the raw result code in both labels and is
                        // treated as a mismatch.
                        lblAddressM.Text = boTran.TranInfo.AVSResult;
                        lblZipM.Text = boTran.TranInfo.AVSResult;
                        this.btnVoid.Visible = true;
                        this.btnVoid.Enabled = true;
                        this.AVSMatch = false;
                        lblNote.Visible = true;
                        lblNoteMsg.Visible = true;
                    }
                    if (boTran.TranInfo.CVVResult == EftCvvResultCode.Match.ToString())
                    {
                        lblCVVM.Text = "Yes";
                    }
                    else
                    {
                        lblCVVM.Text = "No";
                        btnVoid.Visible = true;
                        this.btnVoid.Enabled = true;
                        this.CVVMatch = false;
                        lblNote.Visible = true;
                        lblNoteMsg.Visible = true;
                        btnFinish.Text = "Continue";
                    }
                    // The flags also carry what ProcessRequest set, so a mismatch recorded there
                    // keeps the button at Continue.
                    if (AVSMatch && CVVMatch)
                    {
                        btnFinish.Text = "Finish";
                    }
                    // Pre-authorizations and their completions never offer a void here, whatever
                    // the match results are.
                    if (boTran.TranCode == TransactionCodes.PreAuth || boTran.TranCode == TransactionCodes.PreAuthComplete)
                    {
                        btnVoid.Enabled = false;
                        btnVoid.Visible = false;
                        btnFinish.Enabled = true;
                        btnFinish.Text = "Finish";
                    }
                    // This overwrites the "Approval Code :" caption in the top group, not the
                    // txtApprovalCode value label.
                    lblApprovalCode.Text = boTran.TranInfo.AuthCode;
                }
                else
                {
                    // Transactions that are not approved show every match as Not Applicable and
                    // leave only Finish available.
                    this.lblCVVM.Text = "Not Applicable";
                    this.lblAddressM.Text = "Not Applicable";
                    this.lblZipM.Text = "Not Applicable";
                    this.lblNote.Visible = false;
                    this.lblNoteMsg.Visible = false;
                    this.btnVoid.Visible = false;
                    this.lblApprovalCode.Text = "-";
                    btnFinish.Text = "Finish";
                    this.btnFinish.Enabled = true;
                }
            }
        }
        #endregion


        /// <summary>
        /// Asks for confirmation; on No the form stays open with the flag false. On Yes the form
        /// closes with DialogResult.OK, like Finish, but prints nothing.
        /// </summary>
        private void btnVoid_Click(object sender, EventArgs e)
        {
            CommonHelper.PublicEventLogForHeartland("In frmProcessRequest AVS or CVV void transaction", posExecute.RecordLog);
            DialogResult answer = MessageBox.Show("Are you sure you wish to Void this transaction? ", "CYVANO RMS Banctek Payment Processing", MessageBoxButtons.YesNo);

            if (answer == DialogResult.Yes)
            {
                _IsVoidTransaction = true;
            }
            else
            {
                _IsVoidTransaction = false;
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Cursor = Cursors.Default;

            this.Close();
            this.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Closes with DialogResult.OK after attempting a receipt. The return value of PrintReceipt
        /// is ignored, so a transaction that does not qualify for printing closes the same way.
        /// </summary>
        private void btnFinish_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            // Runs before Close and Dispose because it reads CH and boTran and fills
            // ReportXMLData.
            PrintReceipt();

            this.Close();
            this.Dispose();
            GC.Collect();
        }
    }
}
