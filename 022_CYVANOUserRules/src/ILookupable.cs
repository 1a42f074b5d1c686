namespace CYVANO.User.Rules
{
	/// <summary>
	/// Methods that a look up record should implement
	/// Note: Look up record should inherit from recBase.
	/// </summary>
	public interface ILookupable
	{
		/// <summary>
		/// Lookup records expose an integer ID; recBase provides it.
		/// </summary>
		int ID
		{get; set;}
	}
}
