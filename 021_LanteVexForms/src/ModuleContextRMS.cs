namespace LanteVex.Forms
{
	using LanteVex.BO;
	using LanteVex.Common;
	using DRADETO.Welvodor.Forms;
	
	/// <summary>
	/// Module Context RMS
	/// </summary>
	public abstract class ModuleContextRMS : ModuleContextBase, IModuleExtensionRMS2
	{
		#region Variables

		/// <summary>
		/// Set once in the constructor; None marks a context that is not hosted by the POS.
		/// </summary>
		private RmsHostTypeEnum _hosttype;
		
		#endregion
		
		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="manager">Manager</param>
		/// <param name="hosttype">Host Type</param>
		public ModuleContextRMS(IModuleManager manager, RmsHostTypeEnum hosttype) : base(manager)
		{
			_hosttype = hosttype;
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Host Type
		/// </summary>
		public RmsHostTypeEnum HostType
		{
			get { return _hosttype; }
		}
		
		/// <summary>
		/// POS Version
		/// </summary>
		public int POSVersion
		{
			// Read from storage on every access, so it follows the current descriptor and is never
			// cached.
			get { return Manager.Context.Storage.Read<DescriptorRms>().Number; }
		}

		#endregion

		#region IModuleExtensionRMS2 Members

		/// <summary>
		/// Hook Required
		/// </summary>
		/// <param name="hook">Hook Type</param>
		/// <returns>Required</returns>
		public virtual bool HookRequired(RmsHookTypeEnum hook)
		{
			// By default a module needs no hooks and defines no buttons; the callers skip a null
			// button array.
			return false;
		}

		/// <summary>
		/// Get Defined Buttons
		/// </summary>
		/// <returns>Defined Buttons</returns>
		public virtual RmsCustomButton[] DefinedButtons()
		{
			return null;
		}
		
		#endregion
	}
}
