/*
 * MDI container form that relays messages between its children and holds a settings file.
 * SendFormMessage passes a message to every child implementing IMDIChild except the sender.
 * Settings stays null until one of the LoadSettings overloads runs: one reads settings by data
 * path and application name, the other takes a ready object.
 */
using System.ComponentModel;
using System.Windows.Forms;
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
	/// <summary>
	/// Summary description for frmBaseMDI.
	/// </summary>
	public class frmBaseMDI : frmBase, IMDIController
	{
		private SettingsFile		_settings;

		public frmBaseMDI()
		{
			this.IsMdiContainer	= true;
		}

		/// <summary>
		/// Hidden from the designer and not serialized.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public SettingsFile Settings
		{
			get { return _settings; }
		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Form Form
		{
			get { return this; }
		}

		public virtual void ChildStatusChanged(object sender, StatusChangeEventArgs e)
		{
		}

		public virtual void SendFormMessage(object sender, FormMessageEventArgs e)
		{
			IMDIChild child;
		
			foreach (Form frm in this.MdiChildren)
			{
				child	= frm as IMDIChild;
				if ((child != null) && (child != sender))
					child.FormMessageReceived(sender, e);
			}
		}

		protected void LoadSettings(string datapath, string appname)
		{
			_settings	= FormIniFile.LoadSettings(datapath, appname);
		}

		protected void LoadSettings(SettingsFile settings)
		{
			_settings	= settings;
		}
	}
}
