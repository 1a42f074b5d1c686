/*
 * Lookup record that adds a code and a name to the inherited ID. It meets ILookupable through
 * recBase's ID property.
 */
namespace CYVANO.User.Rules
{
	/// <summary>
	/// Summary description for recLookup.
	/// </summary>
	public class recLookup : recBase, ILookupable 
	{
		private string _code;
		private string _name;

		public recLookup()
		{
		}
		/// <summary>
		/// Copies the ID, code and name from another record, reading its private fields directly.
		/// </summary>
		public recLookup(recLookup rLookup)
		{
			ID = rLookup.ID;
			_code = rLookup._code;
			_name = rLookup._name;
		}
		public recLookup(int ID, string Code, string Name)
		{
			this.ID = ID;
			_code = Code;
			_name = Name;
		}
		
		/// <summary>
		/// Resets ID to 0 and sets code and name to null, not to empty strings.
		/// </summary>
		public void Clear()
		{
			ID = 0;
			_code = null;
			_name = null;
		}
		public void Copy(recLookup obj)
		{
			ID = obj.ID;
			_code = obj.Code;
			_name = obj.Name;
		}

		public string Code
		{
			get{ return _code; }
			set{ _code = value; }
		}
		public string Name
		{
			get{ return _name; }
			set{ _name = value; }
		}
	}
}
