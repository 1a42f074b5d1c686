namespace CYVANO.Eft.Contracts {
	/// <summary>
	/// External integration types
	/// </summary>
	public enum IntegrationType {
		/// <summary>
		/// Dynamics AX
		/// </summary>
		AX = 0,
		/// <summary>
		/// Enterprise POS
		/// </summary>
		EnterprisePos = 1,
		/// <summary>
		/// Modern POS
		/// </summary>
		ModernPos = 2,

		/// <summary>
		/// RMS
		/// </summary>
		RMS = 5,
		/// <summary>
		/// Dinerware
		/// </summary>
		Dinerware = 3,
		/// <summary>
		/// RMH
		/// </summary>
		RMH = 4,
		/// <summary>
		/// No outside integration
		/// </summary>
		None = 6,
		/// <summary>
		/// Windows service (VeriFone EFT++ service)
		/// </summary>
		Service = 7
	}

}
