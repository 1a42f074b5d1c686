/*
 * Defines the module's Heartland application: a fixed number, title and sort order, the menu it
 * contributes and the access rules it registers. GetMenuItems first checks access number 20, then
 * fills the static configuration paths and builds the menu groups. As a result, ConnfigFilePath
 * stays empty until a permitted user's menu has been built.
 */
namespace CYVANO.RMS.Heartland.Forms
{
  using System.Collections.Generic;
  using DRADETO.Welvodor.Common;
  using DRADETO.Welvodor.Forms;
  using CYVANO.RMS.Heartland.BO;
  using System.IO;
  using System;

  public class ModuleGarveLix : ModuleAppMainBase
  {
    /// <summary>
    /// Keys for menu groups; in this file, GetMenuItems uses only GRP_TOKEN and GRP_RCTDGNER.
    /// </summary>
    public const string GRP_CONFIG = "GCONFIG";
    public const string GRP_IMPORT = "GIMPORT";
    public const string GRP_REPORT = "REPORT";
    public const string GRP_BATCH = "GBATCH";
    public const string GRP_RCTDGNER = "GRCPTDGN";
    public const string GRP_POFFLINE = "GOFFLINE";
    public const string GRP_TOKEN = "GTOKEN";
    private LanteVex.BO.RmsHostTypeEnum _hosttype;
    private ModuleContext _module;
    private static string AppDataDir = "";
    private static string _ConfigFile = "";
    public ModuleGarveLix(ModuleContext module)
      : base(module)
    {
      _module = module;
    }

    public override int Number
    {
      get { return 20; }
    }

    public override string Title
    {
      get { return "Heartland"; }
    }

    public override int Order
    {
      get { return 70; }
    }

    public override rrApplicationItem[] GetMenuItems()
    {

      // Returning null, not an empty array, gives no menu at all to users without access 20, the
      // same number this application reports.
      if (!_module.Context.Access.Probe(20))
        return null;

      List<rrApplicationItem> ItemList = new List<rrApplicationItem>();

      // Rebuilt on every permitted call: the config file sits in a product folder under the common
      // application data directory.
      AppDataDir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "EvviBex");
       _ConfigFile = Path.Combine(AppDataDir + "\\CYVANO RMS Heartland Payment Processing", "DRADETOHeartlandManager.Config");

      // The token group and its list form appear only with access token 70.00. The signature group
      // with the reprint form is added for everyone who passed the first check.
      if (AccessOK("70.00"))
      {
        ItemList.Add(new rrApplicationItem(GRP_TOKEN, dradeToItemType.GROUP, _module.Translate.TranslateString("Token")));
        ItemList.Add(new rrApplicationItem(ModuleAppHelper.CreateFormKey(frmTokenList.FORM_ID), dradeToItemType.FORM, _module.Translate.TranslateString(frmTokenList.FORM_MENU), GRP_TOKEN));
      }

      ItemList.Add(new rrApplicationItem(GRP_RCTDGNER, dradeToItemType.GROUP, _module.Translate.TranslateString("Signature")));
      ItemList.Add(new rrApplicationItem(ModuleAppHelper.CreateFormKey(frmReceiptReprint.FORM_ID), dradeToItemType.FORM, _module.Translate.TranslateString(frmReceiptReprint.FORM_MENU), GRP_RCTDGNER, null, ImageRRHeartland.ReceiptReprintS));

      return ItemList.ToArray();
    }

   


    private bool AccessOK(string token)
    {
      return _module.Context.Access.Probe(20, token);
    }

    public override rrAccessRule[] GetAccessRules()
    {
      // Collects the setup and transaction rule sets into one array.
      AccessRuleBuilder rules = new AccessRuleBuilder();
      
      rules.Add(CYVANO.Heartland.Common.arArSetup.Build());
      rules.Add(CYVANO.Heartland.Common.arArTransaction.Build());
     
      return rules.Select();
    }

    public static bool ISStandardTabEnable()
    {
      // Reads the flag straight from ContextBuilder each time; nothing is cached here.
      return RMS.Heartland.BO.ContextBuilder.IsStandardEnable;
    }

    public static bool ISAdvanceTabEnable()
    {
      return RMS.Heartland.BO.ContextBuilder.IsAdvanceEnable;
    }

    public static string ConnfigFilePath
    {
      get { return _ConfigFile; }
    }
  }
}
