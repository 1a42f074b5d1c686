/*
 * Builds the administration application's two menu trees and its access rules from the shared
 * ModuleContext. GetMenuItems fills the application navigator and GetMainMenuItems fills the main
 * menu bar; each item carries a key made from a number, and ModuleContext.Execute later dispatches
 * on that same number to open the matching form. Which items appear depends on the context's
 * CoreApplication flag, host type, POS version and the current user's access flags.
 * GetMainMenuItems also replaces the context's Translate object before it translates the security
 * captions.
 */
namespace LanteVex.Forms
{
	using System.Collections.Generic;
	using DRADETO.Welvodor.Common;
	using DRADETO.Welvodor.Forms;
	using LanteVex.BO;
	using LanteVex.Common;
	
	/// <summary>
	/// Admin Application
	/// </summary>
	public class ModuleAppAdmin : ModuleAppMainBase
	{
		#region Constants

		/// <summary>
		/// Group Scope Config
		/// </summary>
		public const string GRP_CONFIG = "GCONFIG";
		
		/// <summary>
		/// Group Scope Token
		/// </summary>
		public const string GRP_TOKEN = "GTOKEN";
		
		#endregion

		private ModuleContext _module;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="module">Module Context</param>
		public ModuleAppAdmin(ModuleContext module) : base(module)
		{
			// Kept so the menu builders can read CoreApplication, HostType, POSVersion and the
			// user's access flags from the same context.
			_module = module;
		}

		#region Properties

		/// <summary>
		/// Resource item number
		/// </summary>
		public override int Number
		{
			// Used as the resource number passed to every Access.Probe call in this class, so
			// changing it changes which access entries are checked.
			get { return 90; }
		}
		
		/// <summary>
		/// Format View Title
		/// </summary>
		public override string Title
		{
			get { return "Administration"; }
		}

		/// <summary>
		/// Gets the Display Order in Multi Application 
		/// </summary>
		public override int Order
		{
			get { return 90; }
		}

		#endregion

		#region Methods

		/// <summary>
		/// Get Menu Items
		/// </summary>
		/// <returns>Item List</returns>
		public override rrApplicationItem[] GetMenuItems()
		{
			// CoreApplication is true only for a context built with a host type, so the
			// parameterless module never shows this navigator.
			if (!_module.CoreApplication) return null;
			if (!_module.Context.Access.Probe(Number)) return null;
			
			List<rrApplicationItem> list = new List<rrApplicationItem>();
			
			#region Setup Menu

			// Probes the token "50.00" under application number 90; without it the whole Setup
			// group is left out and an empty array is returned.
			if (AccessOK("50.00"))
			{
				// The fourth argument names the parent key: GSETUP is the root, GRP_CONFIG sits
				// under it, the communication form sits under GRP_CONFIG, and number series sits
				// directly under GSETUP. Form keys 901003095 and 901003001 match the cases in
				// ModuleContext.ExecuteForm.
				list.Add(new rrApplicationItem("GSETUP", dradeToItemType.Group, "Setup", null, null));
					list.Add(new rrApplicationItem(GRP_CONFIG, dradeToItemType.Group, "Configuration", "GSETUP", null));
						list.Add(new rrApplicationItem(ModuleAppHelper.CreateFormKey(901003095), dradeToItemType.Form, frmCommunication.FORM_NAME, GRP_CONFIG, null));
					list.Add(new rrApplicationItem(ModuleAppHelper.CreateFormKey(901003001), dradeToItemType.List, frmNumberSeriesListEdit.FORM_NAME, "GSETUP", null, ImgAppMenu.NumberSeries));
			}
			
			#endregion

			return list.ToArray();
		}
		
		/// <summary>
		/// Get Main Menu Items
		/// </summary>
		/// <returns>Item List</returns>
		public override rrMainMenuItem[] GetMainMenuItems()
		{
			// The main menu is built only when no host type was resolved, which includes an
			// unrecognised parameter mapped to None.
			if (_module.HostType != RmsHostTypeEnum.None) return null;
			
			List<rrMainMenuItem> list = new List<rrMainMenuItem>();
			List<rrMainMenuItem> sub = new List<rrMainMenuItem>();
			rrMainMenuItem item;
			
			#region POS Setup
			
			if (_module.CoreApplication)
			{
				// POSVersion reads the stored descriptor number on each access; below 3 the
				// submenu gets hook, button and interface DLL entries, otherwise only the add-in
				// entry.
				if (_module.POSVersion < 3)
				{
					sub = new List<rrMainMenuItem>();
						item = new rrMainMenuItem(CreateMenuKey(901003091), frmPOSHookManager.FORM_MENU, string.Empty, true);
						item.Image = ImageRR.HooksIm;
					sub.Add(item);
						item = new rrMainMenuItem(CreateMenuKey(901003092), frmPOSButtonManager.FORM_MENU, string.Empty, _module.Context.Access.IsAdmin);
						item.Image = ImageRR.ButtonIm;
					sub.Add(item);
						item = new rrMainMenuItem(CreateMenuKey(901003093), frmPOSInterfaceDll.FORM_MENU, string.Empty, true);
						item.Image = ImageRR.InterfaceIm;
					sub.Add(item);
				}
				else
				{
					item = new rrMainMenuItem(CreateMenuKey(901003094), frmPOS2009AddIn.FORM_MENU, string.Empty, _module.Context.Access.IsAdmin);
					item.Image = ImageRR.PosIm;
					sub.Add(item);
				}

				// The POS Setup parent is attached under the View menu and is added only for the
				// core application.
				item = new rrMainMenuItem("POSSETUP", "POS Setup", string.Empty, true);
				item.Parent = rrMainMenuParent.View;
				item.SubItems = sub.ToArray();
				item.Image = ImageRR.PosIm;
				list.Add(item);
			}
			
			#endregion

			#region Security Menu
			
			sub = new List<rrMainMenuItem>();
			// Replaces the context-wide Translate instance on every call, so any other code
			// reading ModuleContext.Translate sees this new object with this file name.
			_module.Translate = new Translate();
			_module.Translate.FileName = "C:\\Program Files\\EvviBex\\RR RMS Heartland Payment Processing\\RRLPS.ini";

			// Users List needs both the admin and the direct-access flags; the password item
			// further down needs only direct access.
			item = new rrMainMenuItem(CreateMenuKey(901003010), _module.Translate.TranslateString("Users List"), string.Empty, _module.Context.Access.IsAdmin && _module.Context.Access.IsDirect);
			item.Image = ImageRR.LoginIcon;
			sub.Add(item);
			// Role and cashier mapping entries are core-only; keys 3010, 3011 and 901003011 match
			// the cases in ModuleContext.ExecuteMenu.
			if (_module.CoreApplication)
			{
				item = new rrMainMenuItem(CreateMenuKey(3010), _module.Translate.TranslateString(frmAppRoleEdit.FORM_NAME), string.Empty, _module.Context.Access.IsAdmin);
				item.Image = ImageRR.ApplicationRoleIcon;
				sub.Add(item);
				item = new rrMainMenuItem(CreateMenuKey(3011), _module.Translate.TranslateString(frmLoginRoleEdit.FORM_NAME), string.Empty, _module.Context.Access.IsAdmin);
				item.Image = ImageRR.LoginRoleIcon;
				sub.Add(item);
				item = new rrMainMenuItem(CreateMenuKey(901003011), _module.Translate.TranslateString(frmLoginCashierListEdit.FORM_NAME), string.Empty, _module.Context.Access.IsAdmin);
				item.Image = ImageRR.CashierMappingIcon;
				sub.Add(item);
			}

			item = new rrMainMenuItem(CreateMenuKey(901003019), _module.Translate.TranslateString(frmPasswordChange.FORM_NAME), string.Empty, _module.Context.Access.IsDirect);
			// NewGroup starts a separate group for the password item within the security submenu.
			item.NewGroup = true;
			item.Image = ImageRR.ChangePasswordIcon;
			sub.Add(item);
			
			// The Security parent goes under the Application menu and is always added, even when
			// its child items' flags are all false.
			item = new rrMainMenuItem("SECURITY", "Security", string.Empty, true);
			item.Parent = rrMainMenuParent.Application;
			item.Image = ImageRR.SecurityIcon;
			item.SubItems = sub.ToArray();
			list.Add(item);
	
			#endregion

			return list.ToArray();
		}

		/// <summary>
		/// Access OK on Direct and Host
		/// </summary>
		/// <param name="token">Required</param>
		/// <returns>Access Result</returns>
		private bool AccessOK(string token)
		{
			return _module.Context.Access.Probe(Number, token);
		}

		/// <summary>
		/// Create Menu Key
		/// </summary>
		/// <param name="key">Key Number</param>
		/// <returns>Menu Key</returns>
		private string CreateMenuKey(int key)
		{
			// Combines the module descriptor number with the item number; ExecuteMenu recovers the
			// item number from the key with GetKeyNumber.
			return ModuleAppHelper.CreateMenuKey(_module.Descriptor.Number, key);
		}

		/// <summary>
		/// Get Defined Access Rule
		/// </summary>
		/// <returns>List</returns>
		public override rrAccessRule[] GetAccessRules()
		{
			// Only the admin setup rule set is registered for this application.
			AccessRuleBuilder builder = new AccessRuleBuilder();
			builder.Add(LanteVex.Common.arAdminSetup.Build());
			return builder.Select();
		}

		#endregion
	}
}
