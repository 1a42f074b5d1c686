/*
 * Builds a menu tree from flat application items that name their parent and the sibling to follow.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
	/// <summary>
	/// Summary description for dradeToMenuTree.
	/// </summary>
	public class dradeToMenuTree
	{
		private List<dradeToMenuItem> ls;
		/// <summary>
		/// Indexes added nodes by the raw source item key, so items from an application and its
		/// extensions share one key space and can attach to each other's folders.
		/// </summary>
		private Dictionary<string, dradeToMenuItem> ht;

		public dradeToMenuTree()
		{
			ls = new List<dradeToMenuItem>();
			ht = new Dictionary<string, dradeToMenuItem>();
		}

		public dradeToMenuItem[] Items
		{
			get {	return ls.ToArray();	}
		}

		public void AddItems(rrApplicationItem[] items, ModuleAppBase app)
		{
			if (items == null)
				return;

			foreach(rrApplicationItem item in items)
				AddItem(item, app);
		}

		/// <summary>
		/// A parent or sibling must already be added for it to count.
		/// </summary>
		public void AddItem(rrApplicationItem item, ModuleAppBase app)
		{
			if ((item == null) || (app == null))
				return;
			// Null or duplicate keys are skipped.
			if (ht.ContainsKey(item.Key))
				return;

			List<dradeToMenuItem> items	= null;
			dradeToMenuItem tmp;

			if (string.IsNullOrEmpty(item.Parent))
			{
				items	= ls;
			}
			else
			{
				tmp		= null;
				ht.TryGetValue(item.Parent, out tmp);
				// An unknown parent, or one that is not a folder (null Items), drops the item.
				if (tmp != null)
					items	= tmp.Items;
			}

			if (items	== null)
				return;

			int ix		= -1;
			if (!string.IsNullOrEmpty(item.Sibling))
			{
				tmp		= null;
				ht.TryGetValue(item.Sibling, out tmp);
				if (tmp != null)
					ix	= items.IndexOf(tmp);
			}

			dradeToMenuItem mi	= new dradeToMenuItem(item, app);
			// For [X,Y] with sibling X, ix is 0 and the item is inserted at 1, giving [X,new,Y].
			if ((ix < 0) || (ix == items.Count - 1))
				items.Add(mi);
			else
				items.Insert(ix + 1, mi);
			
			ht.Add(item.Key, mi);
		}
	}

	/// <summary>
	/// Summary description for dradeToMenuItem.
	/// </summary>
	public class dradeToMenuItem
	{
		private List<dradeToMenuItem> _ls;

		public string			Key;
		public dradeToItemType	Type;
		public string			Title;
		public Image			Image;

		public dradeToMenuItem(rrApplicationItem item, ModuleAppBase app)
		{
			// Prefixes the descriptor key, so item "Edit" of application "APP" becomes "APP:Edit".
			this.Key	= string.Format("{0}:{1}", app.Descriptor.Key, item.Key);
			this.Type	= item.Type;
			this.Title	= item.Title;
			this.Image	= item.Image;

			if (this.Type == dradeToItemType.Folder)
				_ls		= new List<dradeToMenuItem>();
			else
				_ls		= null;
		}

		public dradeToMenuItem[] SubItems
		{
			// Returns a copy, or null for non-folders.
			get { return (_ls == null) ? null : _ls.ToArray(); }
		}

		internal List<dradeToMenuItem> Items
		{
			get { return _ls; }
		}
	}
}
