namespace LanteVex.Forms
{
	using DRADETO.Welvodor.Forms;
	using DRADETO.Welvodor.Common;
	
	/// <summary>
	/// Module System Application
	/// </summary>
	public class ModuleAppSystem : ModuleAppMainBase
	{
		private ModuleContext _module;

		#region Constructors

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="module">Module Context</param>
		public ModuleAppSystem(ModuleContext module) : base(module)
		{
			_module = module;
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Resource item number
		/// </summary>
		public override int Number
		{
			get { return 99; }
		}
		
		/// <summary>
		/// Format View Title
		/// </summary>
		public override string Title
		{
			get { return "Application"; }
		}

		/// <summary>
		/// Gets the Display Order in Multi Application 
		/// </summary>
		public override int Order
		{
			get { return 99; }
		}

		/// <summary>
		/// Gets if the application is enabled for use
		/// </summary>
		public override bool Enabled
		{
			// Always disabled, so the host does not offer this application; it only contributes
			// access rules.
			get { return false; }
		}

		#endregion
		
		#region Methods
		
		/// <summary>
		/// Get Menu Items
		/// </summary>
		/// <returns>Item List</returns>
		public override rrApplicationItem[] GetMenuItems()
		{
			return null;
		}
		
		/// <summary>
		/// Get Main Menu Items
		/// </summary>
		/// <returns>Item List</returns>
		public override rrMainMenuItem[] GetMainMenuItems()
		{
			return null;
		}

		/// <summary>
		/// Get Defined Access Rule
		/// </summary>
		/// <returns>List</returns>
		public override rrAccessRule[] GetAccessRules()
		{
			AccessRuleBuilder builder = new AccessRuleBuilder();

			// The report access rule is registered here even though this application shows no
			// menus.
			builder.Add(arApplicationReport.Build());

			return builder.Select();
		}

		#endregion
	}
}
