/*
 * Gives access to a set of module applications held in a sorted list keyed by integer, and turns
 * their menu item arrays into menus. GetApplications returns only the enabled applications,
 * ordered by ModuleAppMainBase.CompareByOrder rather than by key. BuildMainMenu joins every
 * application's main-menu items. BuildApplication builds one application's menu tree, adding the
 * application's own items first and then each extension's items.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
	/// <summary>
	/// Summary description for ApplicationMenuBuilder.
	/// </summary>
	public class ApplicationMenuBuilder : IApplicationManager
	{	
		private readonly IModuleManager						_mng;
		private readonly SortedList<int, ModuleAppMainBase>	_app;
	
		/// <summary>
		/// Both arguments are required and are stored unchanged; the list is shared with the
		/// caller, not copied.
		/// </summary>
		public ApplicationMenuBuilder(IModuleManager mng, SortedList<int, ModuleAppMainBase> app)
		{
			if (mng == null)
				throw new ArgumentNullException("manager");
			if (app == null)
				throw new ArgumentNullException("applist");

			_mng	= mng;
			_app	= app;
		}

		public ModuleAppMainBase Get(int key)
		{
			ModuleAppMainBase app;
			// TryGetValue leaves app null when the key is absent, so an unknown key gives null.
			_app.TryGetValue(key, out app);
			return app;
		}
		
		public ModuleAppMainBase[] GetApplications()
		{
			List<ModuleAppMainBase> apps = new List<ModuleAppMainBase>();

			foreach (ModuleAppMainBase app in _app.Values)
				if (app.Enabled)
					apps.Add(app);

			apps.Sort(ModuleAppMainBase.CompareByOrder);

			return apps.ToArray();
		}

		public rrMainMenuItem[] BuildMainMenu()
		{
			List<rrMainMenuItem> menu = new List<rrMainMenuItem>();
			
			rrMainMenuItem[] items;
			foreach (ModuleAppMainBase app in _app.Values)
			{
				items	= app.GetMainMenuItems();
				if (items != null)
					menu.AddRange(items);
			}

			// Values are read in ascending key order, so reversing puts the last application's
			// items first and flips each application's own order too; keys 1 [A,B] and 2 [C] give
			// [C,B,A].
			menu.Reverse();

			return menu.ToArray();
		}
		
		public dradeToMenuItem[] BuildApplication(int key)
		{
			dradeToMenuTree tree	= new dradeToMenuTree();

			ModuleAppMainBase app;
			_app.TryGetValue(key, out app);
			
			if (app != null)
			{
				// The tree skips duplicate source keys, so an application item wins over an
				// extension item with the same key.
				tree.AddItems(app.GetMenuItems(), app);
				
				foreach (ModuleAppExtBase ext in app.Extensions)
					tree.AddItems(ext.GetMenuItems(), ext);
			}

			// An unknown key gives an empty array, not null.
			return tree.Items;
		}
	}
}
