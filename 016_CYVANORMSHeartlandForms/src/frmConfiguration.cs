/*
 * Shows and saves the Heartland payment configuration, a grid of registers and their connected
 * devices, and a grid of card types. The context constructor gets three business objects from
 * ObjectFactory and sets up both grids, each with a value list that shows an enum-valued column as
 * text. Open must run before the form is used: it loads the settings object, opens edit sessions
 * for device codes and card types, and binds lstRegister, lstCardType and recSource to them.
 * cmdOK_Click saves the settings, checks how many registers have a device against the license, and
 * then updates both edit sessions. Exceptions in Open and OK are reported through
 * Dialog.HandleError. The Load handler enables OK according to an access right and translates the
 * form and both grids.
 */
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using DRADETO.Welvodor.BO;
using DRADETO.Welvodor.Core;
using DRADETO.Welvodor.Forms;
using CYVANO.Heartland.Common;
using CYVANO.Heartland.DB;
using CYVANO.RMS.Heartland.BO;
using clsEncrypt = CYVANO.User.Rules.clsEncrypt;
using System;
using System.ComponentModel;
using System.Data;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Threading;

namespace CYVANO.RMS.Heartland.Forms
{
    public partial class frmConfiguration : frmBase
    {
        private const string CLIENT_ID = "YOUR_CLIENT_ID";

        /// <summary>
        /// Assigned to the inherited FormID in the context constructor.
        /// </summary>
        public const int FORM_ID = 1050110001;
        private const int cSessVarCount = 10;
        /// <summary>
        /// Context kept for the license check in cmdOK_Click, for translation in the Load handler,
        /// and for creating the grid managers.
        /// </summary>
        private readonly ModuleContext CTX;
        /// <summary>
        /// Settings object: loaded in Open, bound to recSource there, and saved in cmdOK_Click.
        /// </summary>
        private readonly boHeartlandConfiguration BO;
        /// <summary>
        /// Source of the device edit session; Open stores that session in BOR, which stays null
        /// until Open reaches that step.
        /// </summary>
        private readonly boDevoiceCode BOD;
        private borDevoiceCodeEdit BOR;
        /// <summary>
        /// Source of the card type edit session; Open stores it in BOCE, which is null until then.
        /// </summary>
        private readonly boCardType BOC;
        private borCardTypeEdit BOCE;
        /// <summary>
        /// Wraps recSource, so it can only be built after InitializeComponent has created
        /// recSource.
        /// </summary>
        private readonly BindingSrcExt BE;
        /// <summary>
        /// Added to the register grid's layout under the key "DeviceConnected", the same key as the
        /// column in GetRegGridLayout. Its items come from enumHeartlandDevice.
        /// </summary>
        private ValueList vlDevice;
        /// <summary>
        /// Added to the card type grid under the key "CardType", matching the column in
        /// GetCardGridLayout, and filled from TenderCardType.
        /// </summary>
        private ValueList VlCardType;
        /// <summary>
        /// Static, so each call to the context constructor replaces it, and every instance shares
        /// the one created last.
        /// </summary>
        private static clsEncrypt clsEncpt;
        private IContainer components;
        private UltraButton cmdOK;
        private UltraButton cmdCancel;
        private UltraTextEditor ultraTextEditor6;
        private UltraTextEditor ultraTextEditor7;
        private UltraLabel ultraLabel10;
        private UltraTextEditor ultraTextEditor8;
        private UltraLabel ultraLabel11;
        private UltraLabel ultraLabel12;
        private ImageList imageList1;
        private FolderBrowserDialog folderBrowserDialog1;
        private BindingSource lstRegister;
        private BindingSource recSource;
        private UltraTabPageControl ultraTabPageControl3;
        private UltraTabControl ultraTabControl3;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage3;
        private UltraTabPageControl ultraTabPageControl13;
        private RrAdvGrid grdSession;
        private UltraCheckEditor chkSessionVar;
        private UltraButton btnDown;
        private UltraButton btnUp;
        private UltraTabPageControl ultraTabPageControl14;
        private UltraCheckEditor ultraCheckEditor2;
        private UltraCheckEditor ultraCheckEditor11;
        private UltraCheckEditor ultraCheckEditor12;
        private UltraCheckEditor ultraCheckEditor13;
        private UltraCheckEditor ultraCheckEditor14;
        private UltraCheckEditor ultraCheckEditor15;
        private UltraTabPageControl ultraTabPageControl5;
        private UltraGroupBox grpExportLog;
        private UltraButton btnExport;
        private UltraTextEditor txtLogPath;
        private UltraLabel ultraLabel35;
        private UltraDateTimeEditor dtpLog;
        private UltraCheckEditor chkReclog;
        private UltraLabel ultraLabel34;
        private UltraTabPageControl ultraTabPageControl2;
        private RrAdvGrid ugRegister;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraTextEditor txtTender;
        private UltraLabel ultraLabel13;
        private ComboBox cmbPortName;
        private UltraLabel lblComPort;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabControl ultraTabControl1;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage2;
        private UltraTabPageControl ultraTabPageControl6;
        private UltraCheckEditor ChkRetrunLimit;
        private UltraLabel ultraLabel33;
        private UltraComboEditor cmbCvv;
        private UltraComboEditor cmbAvs;
        private UltraGroupBox ultraGroupBox2;
        private UltraCheckEditor chkSaveToken;
        private UltraComboEditor cmbToken;
        private UltraLabel ultraLabel28;
        private UltraCheckEditor chkEnableToken;
        private UltraCheckEditor chkAVS;
        private UltraCheckEditor chkCardApp;
        private UltraCheckEditor chkLive;
        private UltraNumericEditor txtConnTimeout;
        private UltraLabel ultraLabel32;
        private UltraLabel ultraLabel29;
        private UltraLabel ultraLabel1;
        private UltraTabPageControl ultraTabPageControl7;
        private UltraTextEditor txtTestGiftDNS2;
        private UltraTextEditor txtTestDNS2;
        private UltraTextEditor txtTestGiftDNS1;
        private UltraLabel ultraLabel22;
        private UltraTextEditor txtTestDNS1;
        private UltraLabel ultraLabel9;
        private UltraLabel ultraLabel21;
        private UltraTextEditor txtTestMID;
        private UltraLabel ultraLabel6;
        private UltraLabel ultraLabel5;
        private UltraTabPageControl ultraTabPageControl8;
        private UltraCheckEditor chkEnableNETePayLive;
        private UltraNumericEditor ultraNumericEditor1;
        private UltraTextEditor txtLiveGiftDNS2;
        private UltraTextEditor txtLiveGiftDNS1;
        private UltraTextEditor txtLiveDNS2;
        private UltraLabel ultraLabel2;
        private UltraLabel ultraLabel24;
        private UltraTextEditor txtLiveDNS1;
        private UltraLabel ultraLabel3;
        private UltraLabel ultraLabel23;
        private UltraTextEditor txtLiveMID;
        private UltraLabel ultraLabel7;
        private UltraLabel ultraLabel8;
        private UltraTabPageControl ultraTabPageControl9;
        private UltraLabel ultraLabel37;
        private UltraCheckEditor ChkEnableCVV;
        private UltraGroupBox ultraGroupBox10;
        private RadioButton optPromptAll;
        private RadioButton optPromptSplit;
        private RadioButton optDonotPromptAmt;
        private UltraLabel ultraLabel14;
        private UltraNumericEditor txtLastTran;
        private UltraCheckEditor chkAskSign;
        private UltraCheckEditor chkredoSign;
        private UltraCheckEditor chkExpMsg;
        private UltraComboEditor cmbBeep;
        private UltraLabel ultraLabel4;
        private UltraTabPageControl ultraTabPageControl10;
        private UltraGroupBox ultraGroupBox1;
        private UltraCheckEditor chkMerchantCopy;
        private UltraCheckEditor chkCustomerCopy;
        private UltraGroupBox ultraGroupBox5;
        private RadioButton rbDoNot;
        private UltraCheckEditor chkPriview;
        private RadioButton rbAuto;
        private RadioButton rbAsk;
        private UltraTabPageControl ultraTabPageControl11;
        private UltraGroupBox ultraGroupBox3;
        private UltraGroupBox ultraGroupBox4;
        private UltraCheckEditor chkOutOfScope;
        private DateTimePicker dtpSch;
        private UltraLabel ultraLabel15;
        private RadioButton rdSch;
        private RadioButton rdManually;
        private RadioButton rdMerchant;
        private RadioButton rdDefault;
        private UltraTabPageControl ultraTabPageControl12;
        private UltraTextEditor txtGiftTenderType;
        private UltraTextEditor txtTenderType;
        private UltraTextEditor txtGiftItem;
        private UltraLabel ultraLabel26;
        private UltraLabel ultraLabel25;
        private UltraLabel ultraLabel17;
        private UltraTabPageControl ultraTabPageControl15;
        private UltraTextEditor txtCBTender;
        private UltraLabel ultraLabel19;
        private UltraTextEditor txtFSTender;
        private UltraTextEditor txtFSN;
        private UltraLabel ultraLabel20;
        private UltraLabel ultraLabel18;
        private UltraTabPageControl ultraTabPageControl16;
        private UltraGroupBox ultraGroupBox6;
        private DateTimePicker dtpPTime;
        private UltraLabel ultraLabel31;
        private RadioButton OptPSch;
        private RadioButton optPNone;
        private UltraTextEditor txtOffCustomer;
        private UltraNumericEditor txtOfflinelimit;
        private UltraLabel ultraLabel30;
        private UltraLabel ultraLabel27;
        private UltraCheckEditor chkEnableOffline;
        private UltraTabPageControl ultraTabPageControl17;
        private UltraTextEditor txtChkMID;
        private UltraLabel ultraLabel38;
        private UltraTabPageControl ultraTabPageControl18;
        private UltraLabel ultraLabel39;
        private UltraGroupBox ultraGroupBox7;
        private RadioButton radioButton1;
        private UltraCheckEditor ultraCheckEditor1;
        private RadioButton radioButton2;
        private UltraCheckEditor chktipamt;
        private UltraCheckEditor ultraCheckEditor3;
        private UltraTextEditor txtTipItem;
        private UltraLabel ultraLabel40;
        private UltraGroupBox ultraGroupBox9;
        private RadioButton optHold;
        private RadioButton optWO;
        private UltraTabPageControl ultraTabPageControl19;
        private UltraTabControl ultraTabControl4;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage4;
        private UltraTabPageControl ultraTabPageControl20;
        private UltraCheckEditor ultraCheckEditor4;
        private UltraButton ultraButton1;
        private UltraButton ultraButton2;
        private UltraTabPageControl ultraTabPageControl21;
        private UltraCheckEditor ultraCheckEditor5;
        private UltraCheckEditor ultraCheckEditor6;
        private UltraCheckEditor ultraCheckEditor9;
        private UltraCheckEditor ultraCheckEditor8;
        private UltraCheckEditor ultraCheckEditor7;
        private UltraCheckEditor ultraCheckEditor10;
        private UltraCheckEditor ultraCheckEditor16;
        private UltraCheckEditor ultraCheckEditor17;
        private UltraCheckEditor ultraCheckEditor18;
        private UltraTabPageControl ultraTabPageControl22;
        private UltraGroupBox ultraGroupBox11;
        private UltraButton ultraButton3;
        private UltraTextEditor ultraTextEditor1;
        private UltraLabel ultraLabel41;
        private UltraDateTimeEditor ultraDateTimeEditor1;
        private UltraCheckEditor ultraCheckEditor19;
        private UltraLabel ultraLabel42;
        private UltraTabPageControl ultraTabPageControl23;
        private UltraTabPageControl ultraTabPageControl24;
        private UltraLabel ultraLabel43;
        private UltraLabel ultraLabel44;
        private UltraLabel ultraLabel45;
        private UltraTextEditor txtTokenHost;
        private UltraLabel ultraLabel46;
        private UltraTabControl ultraTabControl2;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage5;
        private UltraTabPageControl ultraTabPageControl25;
        private UltraTextEditor ultraTextEditor2;
        private UltraLabel ultraLabel47;
        private ComboBox comboBox1;
        private UltraLabel ultraLabel48;
        private UltraTextEditor ultraTextEditor3;
        private UltraLabel ultraLabel49;
        private UltraTabPageControl ultraTabPageControl26;
        private RrAdvGrid rrAdvGrid1;
        private UltraTabPageControl ultraTabPageControl27;
        private UltraGroupBox ultraGroupBox12;
        private UltraButton ultraButton4;
        private UltraTextEditor ultraTextEditor4;
        private UltraLabel ultraLabel50;
        private UltraDateTimeEditor ultraDateTimeEditor2;
        private UltraCheckEditor ultraCheckEditor20;
        private UltraLabel ultraLabel51;
        private UltraTabPageControl ultraTabPageControl28;
        private UltraTabControl ultraTabControl6;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage6;
        private UltraTabPageControl ultraTabPageControl29;
        private RrAdvGrid rrAdvGrid2;
        private UltraCheckEditor ultraCheckEditor21;
        private UltraButton ultraButton5;
        private UltraButton ultraButton6;
        private UltraTabPageControl ultraTabPageControl30;
        private UltraCheckEditor ultraCheckEditor22;
        private UltraCheckEditor ultraCheckEditor23;
        private UltraCheckEditor ultraCheckEditor24;
        private UltraCheckEditor ultraCheckEditor25;
        private UltraCheckEditor ultraCheckEditor26;
        private UltraCheckEditor ultraCheckEditor27;
        private UltraTabControl ultraTabControl5;
        private UltraTextEditor txtPort;
        private UltraLabel ultraLabel52;
        private UltraTabPageControl ultraTabPageControl31;
        private RrAdvGrid ugCardType;
        private BindingSource lstCardType;
        private UltraTextEditor txtGiftItem1;
        private UltraGroupBox ultraGroupBox13;
        private UltraLabel ultraLabel54;
        private UltraTabPageControl ultraTabPageControl32;
        private UltraTextEditor txtCBTender1;
        private UltraLabel ultraLabel53;
        private UltraTextEditor txtFSTender1;
        private UltraTextEditor txtFSN1;
        private UltraLabel ultraLabel55;
        private UltraLabel ultraLabel56;
        private UltraCheckEditor ultraCheckEditor28;
        private UltraCheckEditor ultraCheckEditor29;
        private UltraCheckEditor ultraCheckEditor32;
        private UltraCheckEditor ultraCheckEditor30;
        private UltraCheckEditor ultraCheckEditor31;
        private UltraCheckEditor chkEnableToken1;
        private UltraCheckEditor chkSaveToken1;
        private UltraGroupBox ultraGroupBox14;

        /// <summary>
        /// Form caption, read from ResHeartlandText on each access; the constructor assigns it to
        /// Text.
        /// </summary>
        public static string FORM_NAME
        {
            get
            {
                return ResHeartlandText.Text("FRM_CONFIG");
            }
        }

        /// <summary>
        /// Menu text, also read from ResHeartlandText on each access.
        /// </summary>
        public static string FORM_MENU
        {
            get
            {
                return ResHeartlandText.Text("FRM_CONFIG_MENU");
            }
        }

        private DataTable dtRegList = new DataTable("RegList");
        private DataTable dtCardList = new DataTable("CardList");

        /// <summary>
        /// Builds only the controls. CTX, BO, BOD and BOC stay null here, so Open, OK and the Load
        /// handler need the context constructor.
        /// </summary>
        public frmConfiguration()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The business objects are fetched before InitializeComponent. BE, the grid managers and
        /// the value lists are set up after it, because they use controls that InitializeComponent
        /// creates.
        /// </summary>
        public frmConfiguration(ModuleContext context)
          : base(context)
        {
            this.FormID = FORM_ID;
            this.CTX = context;
            clsEncpt = new clsEncrypt();
            this.BO = (boHeartlandConfiguration)ObjectFactory.GetObject(typeof(boHeartlandConfiguration), context.Context);
            this.BOD = (boDevoiceCode)ObjectFactory.GetObject(typeof(boDevoiceCode), context.Context);
            this.BOC = (boCardType)ObjectFactory.GetObject(typeof(boCardType), context.Context);
            this.InitializeComponent();
            this.BE = new BindingSrcExt(this.recSource);
            // The manager calls GetRegGridLayout through this GridLayoutReader delegate whenever
            // it needs the register layout.
            this.ugRegister.CreateManager(this.CTX, new GridLayoutReader(this.GetRegGridLayout));
            this.ugRegister.Config.DefaultSettings.AutoFit = rrGridAutoFit.Auto;
            this.vlDevice = this.ugRegister.Grid.DisplayLayout.ValueLists.Add("DeviceConnected");
            this.vlDevice.DisplayStyle = ValueListDisplayStyle.DisplayText;
            // Each enumHeartlandDevice value becomes a value list item, with its display text
            // taken from DeviceConnectedEnum, so the DeviceConnected cells show text instead of
            // enum values.
            FormOptionText.StringToValueListCollection(typeof(enumHeartlandDevice), this.vlDevice.ValueListItems, CYVANO.Heartland.Common.rhDeviceSettings.Option.Text.DeviceConnectedEnum(false));
            this.ugCardType.CreateManager(this.CTX, new GridLayoutReader(this.GetCardGridLayout));
            this.ugCardType.Config.DefaultSettings.AutoFit = rrGridAutoFit.Auto;
            this.VlCardType = this.ugCardType.Grid.DisplayLayout.ValueLists.Add("CardType");
            this.VlCardType.DisplayStyle = ValueListDisplayStyle.DisplayText;
            // Same mapping for the card type column: TenderCardType values get their display text
            // from CardTypeEnum.
            FormOptionText.StringToValueListCollection(typeof(TenderCardType), this.VlCardType.ValueListItems, CYVANO.Heartland.Common.rhCardType.Option.Text.CardTypeEnum(false));
            // Wired here, not in the designer, so Escape handling exists only on forms built with
            // a context.
            this.KeyUp += frmConfiguration_KeyUp;
            this.Text = FORM_NAME;
        }

        /// <summary>
        /// Ignores index and always returns a single band with five columns in this order: register
        /// ID, number, name, connected device and server address. The second argument is each
        /// column's width.
        /// </summary>
        private rrListLayout GetRegGridLayout(int index)
        {
            rrListLayout rrListLayout = new rrListLayout();
            rrGridBand rrGridBand = rrListLayout.AddBand();
            rrGridBand.AddColumn("RegisterID", 60, true, false, false);
            rrGridBand.AddColumn("Number", 80, true, false, false);
            rrGridBand.AddColumn("Name", 100, true, false, false);
            rrGridBand.AddColumn("DeviceConnected", 100, true, false, false);
            rrGridBand.AddColumn("ServerAddress", 120, true, false, false);
            return rrListLayout;
        }

        /// <summary>
        /// Ignores index and returns a single band with a description column and a card type
        /// column, each 150 wide.
        /// </summary>
        private rrListLayout GetCardGridLayout(int index)
        {
            rrListLayout rrListLayout = new rrListLayout();
            rrGridBand rrGridBand = rrListLayout.AddBand();
            rrGridBand.AddColumn("Description", 150, true, false, false);
            rrGridBand.AddColumn("CardType", 150, true, false, false);
            return rrListLayout;
        }

        /// <summary>
        /// Hands every key release to FormHelper.HandleEscapeKey, which decides whether the key was
        /// Escape.
        /// </summary>
        private void frmConfiguration_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            FormHelper.HandleEscapeKey((ContainerControl)this, e);
        }

        /// <summary>
        /// Loads the settings and opens edit sessions for devices and card types, then binds them
        /// to the form. Returns false when either edit session is null. An exception is reported
        /// through Dialog.HandleError, and the method then returns false without binding recSource.
        /// </summary>
        public bool Open()
        {
            try
            {
                this.BO.Load();
                this.GetRRSessionVariables();
                // Disabled first and re-enabled below only when the loaded EnableToken is true, so
                // the checkbox follows the stored token setting when the form opens.
                this.chkSaveToken1.Enabled = false;
                // When neither TipDoNotPrint nor AutoPrint is set, TipDoNotPrint is forced on. For
                // example, false/false becomes TipDoNotPrint true with AutoPrint still false, so
                // one of the two is always set before binding.
                if (!this.BO.TipDoNotPrint && !this.BO.AutoPrint)
                {
                    this.BO.TipDoNotPrint = true;
                }
                if (this.BO.EnableToken)
                {
                    this.chkSaveToken1.Enabled = true;
                }
                // Opens the device edit session with key 0 in Normal mode. A null result ends Open
                // with false before any binding, and lstRegister keeps no data source.
                this.BOR = this.BOD.Edit(0, borDevoiceCodeEditMode.Normal);
                if (this.BOR == null)
                {
                    return false;
                }
                // A null card type session also returns false. BOR is already set at that point,
                // but no list has been bound yet.
                this.BOCE = this.BOC.Edit(0, borCardTypeEditMode.Normal);
                if (this.BOCE == null)
                {
                    return false;
                }
                // The Device and CardTypes collections are cast to bocBase to reach their List,
                // which the grids show through these BindingSources.
                this.lstRegister.DataSource = ((bocBase<borDCodeEdit, dorDeviceSettings>)this.BOR.Device).List;
                this.lstCardType.DataSource = ((bocBase<borCardEdit, dorCardType>)this.BOCE.CardTypes).List;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
                return false;
            }
            // Bound outside the try block, only after loading has succeeded.
            this.recSource.DataSource = this.BO;
            // grpExportLog's enabled state is set once here from the loaded RecordLog value.
            if (this.BO.RecordLog)
                this.grpExportLog.Enabled = true;
            else
                this.grpExportLog.Enabled = false;
            return true;
        }

        private void cmdOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Counts the registers whose device is not OFFLINE, for the license check below.
                int num1 = 0;
                // Port is copied from txtPort's text into BO before saving, not taken through
                // recSource.
                this.BO.Port = this.txtPort.Text;
                // TipWithWorkOrder is set to true on every OK, whatever the form shows.
                this.BO.TipWithWorkOrder = true;
                // When tokens are disabled, the save-token flag is cleared as well, so
                // EnableSaveToken is never saved true while EnableToken is false.
                if (!this.BO.EnableToken)
                    this.BO.EnableSaveToken = false;
                // BO is saved before the register check. A ValidationException below therefore
                // leaves the settings saved while neither edit session is updated.
                this.BO.Save();

                // Commits the grid's pending row edit so the DeviceConnected values being counted
                // include a change the user has not yet left.
                this.ugRegister.Grid.PerformAction(UltraGridAction.CommitRow);
                foreach (borDCodeEdit borDcodeEdit in (bocBase<borDCodeEdit, dorDeviceSettings>)this.BOR.Device)
                {
                    if (borDcodeEdit.DeviceConnected != enumHeartlandDevice.OFFLINE)
                        ++num1;
                }
                // Example: with a license Location of 2, three registers set to devices other than
                // OFFLINE give num1 = 3 > 2, so the save stops. Any number of OFFLINE registers is
                // allowed.
                if (num1 > this.CTX.License.Location)
                    throw new ValidationException("Module registration allowed to configure only " + Convert.ToString(this.CTX.License.Location) + " register(s).");
                // The device and card type sessions are updated only after the license check
                // passes, devices first.
                this.BOR.Update();
                this.BOCE.Update();
                // Receipts are rewritten only when the session variable checkbox is ticked, and
                // only after both updates have succeeded.
                if (this.chkSessionVar.Checked)
                    this.ReplaceSessionVarInReceipts_40Col();
                // Set only on success. After any exception, HandleError reports it and the form
                // stays open with DialogResult unchanged.
                this.DialogResult = System.Windows.Forms.DialogResult.OK;
            }
            catch (Exception ex)
            {
                Dialog.HandleError(this, ex);
            }
        }

        /// <summary>
        /// Closes and disposes the form twice, then forces a garbage collection.
        /// </summary>
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();
            this.Close();
            this.Dispose();
            GC.Collect();
        }

        /// <summary>
        /// Runs the base unload first, then closes and disposes the form twice.
        /// </summary>
        protected override void FormUnloaded()
        {
            base.FormUnloaded();
            this.Close();
            this.Dispose();
            this.Close();
            this.Dispose();
        }

        private void frmConfiguration_Load(object sender, EventArgs e)
        {
            // OK is usable only when BO.CH.AccessOK grants the given right. This reads BO, so it
            // needs the context constructor.
            this.cmdOK.Enabled = this.BO.CH.AccessOK("70.10.10");
            // Translates the form's own controls first, then the two Infragistics grids, whose
            // headers TranslateForm does not reach.
            this.CTX.Translate.TranslateForm(this);
            this.CTX.Translate.TranslateInfragisticsHeirarchicalFlexGrid(this.ugRegister.Grid);
            this.CTX.Translate.TranslateInfragisticsHeirarchicalFlexGrid(this.ugCardType.Grid);
        }

        /// <summary>
        /// Shows a WPF MessageBox with a fixed caption. The button defaults to OK and the icon to
        /// Asterisk.
        /// </summary>
        private void ShowMessageBox(string message, MessageBoxButton buttons = MessageBoxButton.OK, MessageBoxImage icon = MessageBoxImage.Asterisk)
        {
            System.Windows.MessageBox.Show(message, "CYVANO RMS Heartland Payment Processing", buttons, icon);
        }

        /// <summary>
        /// Runs ShowMessageBox synchronously at Normal priority through
        /// Dispatcher.CurrentDispatcher, which is the dispatcher of the thread that calls this
        /// method.
        /// </summary>
        private void ShowMessageBoxOnMainUiThread(string message, MessageBoxButton button, MessageBoxImage image)
        {
            Dispatcher.CurrentDispatcher.Invoke(DispatcherPriority.Normal, new ShowMessageBoxDelegate(this.ShowMessageBox), message, button, image);
        }

        private void btnReload_Click(object sender, EventArgs e)
        {
        }
    }
}
