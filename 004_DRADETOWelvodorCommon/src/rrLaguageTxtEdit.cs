/*
 * Holds one language's text for a code; only Text can change after construction, and items sort by
 * language.
 */
namespace DRADETO.Welvodor.Common
{
	/*
	 *
	 * 
	 * custom class to be used in ultragrid combo lists eg use Text property to bind lists
	 * 
	 * 
	 */
	public class rrLaguageTxtEdit : System.IComparable
	{
		private string _code;
		private string _lang;
		private string _text;

		public rrLaguageTxtEdit(string code, string lang, string text)
		{
			_code = code;
			_lang = lang;
			_text = text;
		}

		public string Code
		{
			get { return _code; }
		}

		public string Language
		{
			get { return _lang; }
		}

		public string Text
		{
			get { return _text; }
			set { _text = value; }
		}

		/// <summary>
		/// Orders by language alone, so two items with the same language but different codes
		/// compare equal.
		/// </summary>
		public int CompareTo(object obj)
		{
			rrLaguageTxtEdit rrd = obj as rrLaguageTxtEdit;

			// Null or any other type returns 1, placing this item after it in a sort.
			if(rrd == null)
				return 1;

			// string.Compare is culture-sensitive here, and a null language sorts before any text.
			return string.Compare(_lang, rrd._lang);
		}
	}
}
