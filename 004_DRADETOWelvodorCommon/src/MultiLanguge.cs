/*
 * Stores translations as a two-level table of column code to language code to text, and serialises
 * it as XML. rrMultiLanguge keeps the table. Decode reads rrLangugeRecXml through ObjectEncoder
 * into it. Encode builds rrLangugeColXml and rrLaguageTxtXml objects from the table, sorts both
 * levels by code through their CompareTo, and then serialises them. Edits set Updated until Accept
 * or the next Decode. rrMultiLangugeEdit is a binding list of rrLaguageTxtEdit items that also
 * carries the column, caption and value it was built for.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace DRADETO.Welvodor.Common
{
	public class rrLaguageTxtXml :IComparable
	{
		public string				C;
		public string				T;

		public rrLaguageTxtXml()
		{
		}
		public rrLaguageTxtXml(string code, string text)
		{
			C = code;
			T = text;
		}
		/// <summary>
		/// Orders by language code; Encode's Languages.Sort depends on this, and a null argument or
		/// one of another type returns 1.
		/// </summary>
		public int CompareTo(object obj)
		{
			rrLaguageTxtXml r = obj as rrLaguageTxtXml;
			if (r == null) return 1;
			return string.Compare(C, r.C);
		}
	}
	public class rrLangugeColXml :IComparable
	{
		public string				C;
		[XmlArray("LL"), XmlArrayItem("L", typeof(rrLaguageTxtXml))]
		public List<rrLaguageTxtXml> Languages
		{
			get { return _ls; }
		}

		#region Implementation
		private List<rrLaguageTxtXml> _ls = new List<rrLaguageTxtXml>();
		#endregion
		public rrLangugeColXml()
		{
		}
		public rrLangugeColXml(string code)
		{
			C = code;
		}
		public void AddLanguage(string code, string text)
		{
			if (!string.IsNullOrEmpty(code) && !string.IsNullOrEmpty(text))
				_ls.Add(new rrLaguageTxtXml(code, text));
		}
		/// <summary>
		/// Orders columns by code for Encode's Columns.Sort.
		/// </summary>
		public int CompareTo(object obj)
		{
			rrLangugeColXml r = obj as rrLangugeColXml;
			if (r == null) return 1;
			return string.Compare(C, r.C);
		}
	}
	[XmlRoot("ML")]
	public class rrLangugeRecXml
	{
		[XmlArray("CC"), XmlArrayItem("C", typeof(rrLangugeColXml))]
		public List<rrLangugeColXml>		Columns
		{
			get { return _ls; }
		}

		#region Implementation
		private List<rrLangugeColXml>	_ls = new List<rrLangugeColXml>();
		#endregion
		public rrLangugeRecXml()
		{
		}
		/// <summary>
		/// A column with no languages is dropped, so a column emptied through SetText, or one whose
		/// texts were all empty, is left out of the output.
		/// </summary>
		public void AddColumn(rrLangugeColXml col)
		{
			if (col.Languages.Count > 0) _ls.Add(col);
		}
	}
	public class rrMultiLanguge
	{
		/// <summary>
		/// This class holds a lookup table of column to a lookup of language code to its text.
		/// An entry with no text is not recorded.
		/// </summary>
		public rrMultiLanguge()
		{
			_ls = new Dictionary<string, Dictionary<string, string>>();
		}
		public rrMultiLanguge(string text) : this()
		{
			Decode(text);
		}

		public bool	Updated { get { return _updated; } }
				public void Decode(string text)
		{
			Accept();
			_ls.Clear();
			if (!string.IsNullOrEmpty(text))
			{
				rrLangugeRecXml r = (rrLangugeRecXml)ObjectEncoder.TryParse(text, typeof(rrLangugeRecXml), null);
				if (r != null)
				{
					Dictionary<string, string> tmp;
					foreach (rrLangugeColXml c in r.Columns)
					{
						tmp = new Dictionary<string, string>();
						foreach (rrLaguageTxtXml m in c.Languages) tmp[m.C] = m.T;
						// A column code that appears twice replaces the earlier column's whole
						// language map; the two are not merged.
						_ls[c.C] = tmp;
					}
				}
			}
		}
		public string Encode()
		{
			rrLangugeRecXml r = new rrLangugeRecXml();
			rrLangugeColXml c;
			foreach (KeyValuePair<string, Dictionary<string, string>> t in _ls)
			{
				c = new rrLangugeColXml(t.Key);
				foreach (KeyValuePair<string, string> m in t.Value) c.AddLanguage(m.Key, m.Value);
				// Both levels come from Dictionary, whose enumeration order is undefined, so this
				// sort and the column sort below make the same table always encode to the same
				// text.
				c.Languages.Sort();
				r.AddColumn(c);
			}
			// This check runs after AddColumn has dropped empty columns, so a table holding only
			// empty columns also encodes as null.
			if (r.Columns.Count == 0) return null;
			r.Columns.Sort();
			return ObjectEncoder.ToString(r);
		}
		/// <summary>
		/// The getor and setor functions may two forms. The second form prevents recording a
		/// value if it matches an ini. Use of the form with out the ini is especialy useful in
		/// setting / getting values from a dialog.
		/// </summary>
		/// <param name="col"></param>
		/// <param name="lng"></param>
		/// <returns></returns>
		public string GetText(string col, string lng)
		{
			return GetText(col, lng, null);
		}
		public string GetText(string col, string lng, string ini)
		{
            // Both column and language must be non-empty; a missing column, or a missing language
            // within a column, gives ini.
            if (string.IsNullOrEmpty(col) || string.IsNullOrEmpty(lng)) return ini;
            return _ls.TryGetValue(col, out Dictionary<string, string> tmp)
                ? tmp.TryGetValue(lng, out string tmr) ? tmr : ini
                : ini;
        }
		public void SetText(string col, string lng, string val)
		{
			if (string.IsNullOrEmpty(col) || string.IsNullOrEmpty(lng)) return;
			// The column map is created even when val is empty and nothing gets stored, which
			// leaves an empty map that Encode skips.
			if (!_ls.TryGetValue(col, out Dictionary<string, string> tmp))
			{
				tmp = new Dictionary<string, string>();
				_ls[col] = tmp;
			}
			if (string.IsNullOrEmpty(val)) tmp.Remove(lng);
			else tmp[lng] = val;
			_updated = true;
		}
		public void SetText(string col, string lng, string val, string ini)
		{
			// Example: SetText(Name, fr, Nom, Nom) removes the fr text instead of storing it, so
			// values equal to the default are not recorded.
			if (string.Compare(val, ini) == 0)
			{
				SetText(col, lng, null);
				return;
			}
			SetText(col, lng, val);
		}
		public void Reset(string col)
		{
			if (string.IsNullOrEmpty(col)) _ls.Clear();
			else _ls.Remove(col);
			_updated = true;
		}
		public void Accept()
		{
			_updated = false;
		}

		#region Implementation
		private Dictionary<string, Dictionary<string, string>>	_ls;
		private	bool											_updated;
		#endregion
	}

	public class rrMultiLangugeEdit :BindingList<rrLaguageTxtEdit>
	{
		public rrMultiLangugeEdit(string column, string caption, string value)
		{
			_column = column;
			_caption = caption;
			_value = value;
		}
		public string Column { get { return _column; } }
		public string Caption { get { return _caption; } }
		public string Value { get { return _value; } }
		/// <summary>
		/// Joins caption and value with a colon and a space; for example, caption City and value
		/// Paris give City: Paris.
		/// </summary>
		public string Title { get { return _caption + ": " + _value; } }
		#region Implementation
		private string	_column;
		private string	_caption;
		private string	_value;
		#endregion
	}
}
