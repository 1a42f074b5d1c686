/*
 * Hosts the Heartland payment module inside the application. The constructor sets up card and
 * lookup managers and a translator, and records a fault up front when the manager has no core
 * number or its context descriptor number is not 1. Validate must run before the module is used:
 * it stops on any fault, resolves the core module context from the manager, then builds the
 * business module and turns any exception into a fault. After that, the host calls Execute with
 * menu keys, which dispatch by key type and form number to open dialogs. QueryInterface hands out
 * one shared POS add-in object, and DefinedButtons and HookRequired declare the buttons and hooks
 * the module takes part in.
 */
namespace CYVANO.RMS.Heartland.Forms
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.IO.Compression;
  using LanteVex.BO;
  using LanteVex.AddIn;
  using LanteVex.Common;
  using DRADETO.Welvodor.Common;
  using DRADETO.Welvodor.DB;
  using DRADETO.Welvodor.Forms;
  using DRADETO.Welvodor.BO;
  using CYVANO.RMS.Heartland.BO;
  using rr = LanteVex.Forms;
  using System.Windows.Forms;
  using CYVANO.Heartland.Common;
  using CYVANO.Heartland.DB;

  /// <summary>
  /// Provides binding for the module instance. This class is the single reference to all locally defined items in the module.
  /// </summary>
  public class ModuleContext : rr.ModuleContextRMS
  {
    /// <summary>
    /// Null until Validate resolves the core module, and stays null if Validate stopped on an
    /// earlier fault.
    /// </summary>
    private rr.ModuleContext _core;

    private FormCardManager _cardm;

    private FormLookupManager _lookup;

    private Translate _translate;

    private ContexHelper CH;

    private string[] _apiArray;

    /// <summary>
    /// Created on the first IPOS2AddIn request and reused afterwards.
    /// </summary>
    private raoHeartlandPOS2 _aiPOS2;

    /// <param name="manager">manager object.</param>
    /// <param name="hosttype">Standalone or classis ?</param>
    internal ModuleContext(IModuleManager manager, RmsHostTypeEnum hosttype)
      : base(manager, hosttype)
    {
      _cardm = new FormCardManager(this);

      _lookup = new FormLookupManager(this);

      _translate = new Translate();

      // The registry path is joined to the ini name by plain concatenation, so the stored Path
      // value needs a trailing separator for RRLPS.ini to land inside that folder.
      string rootPath = CommonHelper.GetData(@"SOFTWARE\EvviBex\CYVANO RMS Heartland Payment Processing", "Path");      
      _translate.FileName = rootPath + "RRLPS.ini";

      // A fault set here makes Validate return false straight away, before the core module is
      // looked up.
      if (manager.CoreNumber == 0 || manager.Context.Descriptor.Number != 1)
        base.Fault = ModuleContextFault.GetCoreFault();
    }

    // use an early reference for heavy item like child's we can reduce some cost
    public rr.ModuleContext Core
    {
      get { return _core; }
    }

    public FormCardManager Card
    {
      get { return _cardm; }
    }

    public FormLookupManager Lookup
    {
      get { return _lookup; }
    }

    public Translate Translate
    {
      get { return _translate; }
    }

    public override ModuleDescriptor Descriptor
    {
      get { return BO.ContextBuilder.GetDescriptor(); }
    }

    /// <summary>
    /// Critial Method and this method intended to provide licenese details.
    /// </summary>
    public override ModuleLicense License
    {
      // Returns whatever the application's license collection yields for 120 through its indexer.
      get { return Manager.Context.Application.Licenses[120]; }
    }

    public override ILookupable LookupTable(string table, int subtype, ILookupFormRule rule, string code)
    {
      // Delegates to the lookup manager created in the constructor.
      return _lookup.Table(table, subtype, rule, code);
    }

    /// <summary>
    /// Overrides a abstract class to provide application from Module information.
    /// </summary>
    /// <returns>ModuleAppBase array</returns>
    public override ModuleAppBase[] GetApplications()
    {
      List<ModuleAppBase> list = new List<ModuleAppBase>();

      // The module exposes exactly one application, built around this context.
      list.Add(new ModuleGarveLix(this));

      return list.ToArray();
    }

    public override DatabaseAdminBase GetDatabaseAdmin()
    {
      return new DatabaseAdminRms(this.Descriptor, this.POSVersion);
    }

    /// <summary>
    /// Required Method
    /// </summary>
    public override void Clear()
    {

    }

    /// <summary>
    /// Required Method
    /// </summary>
    public override bool Validate()
    {
      if (base.Fault != null)
        return false;
      
      // Uses an as cast, so a module of a different type at CoreNumber yields null and becomes a
      // dependency fault rather than an exception.
      _core = Manager[Manager.CoreNumber] as rr.ModuleContext;   // Object Library  ModuleContext

      if (_core == null)
        base.Fault = ModuleContextFault.GetDependencyFault(false);

      if (base.Fault != null)
        return false;

      try
      {
        // Building the business module is the last step. Any exception becomes an error fault
        // carrying its message and is shown through the shared error dialog, and Validate then
        // returns false.
        new BO.ContextBuilder().BuildModule(base.Context);   // main license load code
        return true;
      }
      catch (Exception ex)
      {
        base.Fault = ModuleContextFault.GetErrorFault(ex.Message);
        DRADETO.Welvodor.Forms.Dialog.HandleError(this, ex);
      }

      return false;
    }

    /// <summary>
    /// Restore previous COM addin interface
    /// </summary>
    public override T QueryInterface<T>()
    {
      if (typeof(T).Equals(typeof(IPOS2AddIn)))
      {
        // Lazy creation keeps a single add-in instance for each module context.
        if (_aiPOS2 == null)
          _aiPOS2 = new raoHeartlandPOS2(this);

        return _aiPOS2 as T;
      }

      // Any other interface type gets default(T), which is null for reference types.
      return default(T);
    }

    /// <summary>
    /// Menu execution
    /// </summary>
    public override void Execute(string key, string param)
    {
      // The type letter of the key picks the handler: F for forms, J for jobs, W for worksheets
      // and R for reports. Any other letter is ignored.
      switch (ModuleAppHelper.GetKeyType(key))
      {
        case "F": ExecuteForm(key, param); break;
        case "J": ExecuteJob(key, param); break;
        case "W": ExecuteWksh(key, param); break;
        case "R": ExecuteReport(key, param); break;
      }
    }

    private void ExecuteReport(string key, string param)
    {
      switch (ModuleAppHelper.GetKeyNumber(key))
      {
      }
    }

    private void ExecuteForm(string key, string param)
    {
      // Form numbers not listed below fall through without any action.
      switch (ModuleAppHelper.GetKeyNumber(key))
      {
        case frmConfiguration.FORM_ID:
          // The configuration dialog is shown only if Open succeeds, and the using block disposes
          // the form when OpenDialog returns.
          using (frmConfiguration f = new frmConfiguration(this))
          {
            if (f.Open()) MDIManager.OpenDialog(Manager.Controller, f);
          } break;

        case frmCardTypeList.FORM_ID:
          // The card type and device settings forms both open record 0 in edit mode and are shown
          // modally only when OpenRecord reports success.
          frmCardTypeList cardTypeForm = FormFactory.CreateCard<frmCardTypeList>(this);
          if (cardTypeForm.OpenRecord(CardFormAction.Edit, 0))
              cardTypeForm.ShowDialog();
          break;

        case frmDeviceSettingsCard.FORM_ID:
          frmDeviceSettingsCard deviceForm = FormFactory.CreateCard<frmDeviceSettingsCard>(this);
          if (deviceForm.OpenRecord(CardFormAction.Edit, 0))
            deviceForm.ShowDialog();
          break;

        case frmTranHistory.FORM_ID:
          frmTranHistory historyForm = new frmTranHistory(this);
          historyForm.ShowDialog();
          break;

        case frmReceiptReprint.FORM_ID:
          // Passes an empty name, and the reprint lookup is driven by the module's lookup rule.
          this.ShowReceiptReprint("");
          break;

        case frmTokenList.FORM_ID:
          ShowTokenList();
          break;
      }
    }



    private void ExecuteWksh(string key, string param)
    {
    }

    private void ExecuteJob(string key, string param)
    {
    }

    public override bool HookRequired(LanteVex.Common.RmsHookTypeEnum hook)
    {
      // Only these five hook types are requested from the host; every other hook returns false.
      return (hook == RmsHookTypeEnum.SaleExt) || 
             (hook == RmsHookTypeEnum.CustSrch) || 
             (hook == RmsHookTypeEnum.SalePrinted) || 
             (hook == RmsHookTypeEnum.SalePost) || 
             (hook == RmsHookTypeEnum.TClsPrinted); 
    }

    public override RmsCustomButton[] DefinedButtons()
    {
      // Two buttons, each with a fixed numeric id, a caption and an icon from the image resources
      // encoded through ObjectEncoder.
      return new RmsCustomButton[] { new RmsCustomButton(101100122, "Get Card Balance", ObjectEncoder.EncodeImage(ImageRRHeartland.CardBalance)), new RmsCustomButton(101100121, "Get Customer Detail", ObjectEncoder.EncodeImage(ImageRRHeartland.CustomerToken)) }; 
    }

    // used to decompress resource
    private byte[] Decompress(byte[] gzip)
    {
      // Create a GZip stream with decompression mode.
      // ... Then create a buffer and write into while reading from the GZip stream.
      using (GZipStream stream = new GZipStream(new MemoryStream(gzip), CompressionMode.Decompress))
      {
        // The read buffer is sized to the compressed input. Read is repeated until it returns 0,
        // so output larger than the buffer is collected over several passes into the memory
        // stream.
        int size = gzip.Length;
        byte[] buffer = new byte[size];
        using (MemoryStream memory = new MemoryStream())
        {
          int count = 0;
          do
          {
            count = stream.Read(buffer, 0, size);
            if (count > 0)
              memory.Write(buffer, 0, count);
          }
          while (count > 0);

          return memory.ToArray();
        }
      }
    }



    public void ShowTokenList()
    {    
      // Opens the token list through the lookup manager, with the inherited lookup rule and null
      // as the second argument.
      this._lookup.TokenList(base.LookupRule , null);
    }

    //See frmReceiptReprint.cs file for actual call to BasicReprint
    public void ShowReceiptReprint(string oposName)
    {
      // Shows the reprint lookup through the lookup manager, using the inherited lookup rule.
      borReceiptReprintBase bor = _lookup.ReceiptReprint(base.LookupRule, null);
    }
  }
}
