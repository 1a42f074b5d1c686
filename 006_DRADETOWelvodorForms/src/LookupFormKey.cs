/*
 * Identifies a lookup record either by numeric id or by code, with Key factories that return null
 * (also Empty) for no key.
 */
using DRADETO.Welvodor.Common;

namespace DRADETO.Welvodor.Forms
{
	/// <summary>
	/// Summary description for LookupFormKey.
	/// </summary>
	public class LookupFormKey
	{
		private int _id;
		private string _code;
		
		public LookupFormKey(int id) 
		{
			_id = id;
		}
		
		public LookupFormKey(string code) 
		{
			_code = code;
		}

		public int ID
		{
			get { return _id; }
		}
		
		public string Code
		{
			get { return _code; }
		}

		public static LookupFormKey Empty
		{
			get { return null; }
		}

		public static LookupFormKey Key(int id) 
		{
			if (id == 0) 
				return null;
			else 
				return new LookupFormKey(id);
		}

		public static LookupFormKey Key(string code) 
		{
			if (string.IsNullOrEmpty(code)) 
				return null;
			else 
				return new LookupFormKey(code);
		}

		public static LookupFormKey Key(int id, string code, string newcode)
		{
			// Keeps the id while the code is unchanged: Key(5,"A","A") gives id 5, Key(5,"A","B")
			// gives code "B", and an empty new code gives null.
			if (code == newcode) 
				return LookupFormKey.Key(id);
			else 
				return LookupFormKey.Key(newcode);
		}
	}
}
