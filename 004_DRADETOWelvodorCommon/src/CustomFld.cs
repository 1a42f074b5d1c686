/*
 * Keeps a set of custom-field captions keyed by field name and converts it to and from XML text.
 * rrCustomField holds the captions in a sorted map. Decode parses text through
 * ObjectEncoder.TryParse into rrCustomFieldsXml and copies each Field into the map. Encode copies
 * the map into a fresh rrCustomFieldsXml and serialises it. SetText and Reset set Updated, which
 * stays true until Accept, and Decode calls Accept too.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADETO.Welvodor.Common
{
	public class rrCustomFieldXml :IComparable
	{
		public string				Name;
		public string				Caption;

		public rrCustomFieldXml()
		{
		}
		public rrCustomFieldXml(string name, string caption)
		{
			Name = name;
			Caption = caption;
		}
		/// <summary>
		/// Orders by Name using culture-aware string.Compare; a null argument or one of another
		/// type returns 1.
		/// </summary>
		public int CompareTo(object obj)
		{
			rrCustomFieldXml r = obj as rrCustomFieldXml;
			if (r == null) return 1;
			return string.Compare(Name, r.Name);
		}
	}
	[XmlRoot("CustomField")]
	public class rrCustomFieldsXml
	{
		[XmlArray("Fields"), XmlArrayItem("Field", typeof(rrCustomFieldXml))]
		public List<rrCustomFieldXml>	Fields
		{
			get { return _fields; }
		}

		#region Implementation
		private List<rrCustomFieldXml>	_fields = new List<rrCustomFieldXml>();
		#endregion
		public rrCustomFieldsXml()
		{
		}
		/// <summary>
		/// The pair is dropped unless both name and caption are non-empty, so Encode writes no
		/// empty entry even if Decode read one.
		/// </summary>
		public void AddField(string name, string caption)
		{
			if (!string.IsNullOrEmpty(name) && !string.IsNullOrEmpty(caption))
				_fields.Add(new rrCustomFieldXml(name, caption));
		}
	}
	public class rrCustomFieldDat
	{
		public string				Name;
		public string				Text;
		public rrCustomFieldDat(string name, string text)
		{
			Name = name;
			Text = text;
		}
	}
	public class rrCustomField
	{
		public rrCustomField()
		{
			_ls = new SortedDictionary<string, string>();
		}
		public rrCustomField(string text) : this()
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
				rrCustomFieldsXml r = (rrCustomFieldsXml)ObjectEncoder.TryParse(text, typeof(rrCustomFieldsXml), null);
				if (r != null)
				{
					// If a Name repeats, the caption of the last Field read wins; a null parse
					// result leaves the map empty.
					foreach (rrCustomFieldXml m in r.Fields) _ls[m.Name] = m.Caption;
				}
			}
		}
		public string Encode()
		{
			rrCustomFieldsXml r = new rrCustomFieldsXml();
			foreach (KeyValuePair<string, string> t in _ls) r.AddField(t.Key, t.Value);
			if (r.Fields.Count == 0) return null;
			return ObjectEncoder.ToString(r);
		}
		public string GetCaption(string field, string ini)
		{
            return string.IsNullOrEmpty(field) ? ini : _ls.TryGetValue(field, out string tmp) ? tmp : ini;
        }
		public string GetCaption(string field)
		{
			return GetCaption(field, null);
		}
		public void	SetText(string field, string text)
		{
			if (string.IsNullOrEmpty(field)) return;
			if (string.IsNullOrEmpty(text)) _ls.Remove(field);
			else _ls[field] = text;
			_updated = true;
		}
		/// <summary>
		/// A text equal to ini is removed instead of stored, so only captions that differ from the
		/// default are kept; for example, text Ref with ini Ref deletes the field, and two nulls
		/// also compare equal.
		/// </summary>
		public void	SetText(string field, string text, string ini)
		{
			if (string.Compare(text, ini) == 0)
			{
				SetText(field, null);
				return;
			}
			SetText(field, text);
		}
		public void Reset(string field)
		{
			// A null or empty field clears every caption; Updated is set even when nothing was
			// removed.
			if (string.IsNullOrEmpty(field)) _ls.Clear();
			else _ls.Remove(field);
			_updated = true;
		}
		public void Accept()
		{
			_updated = false;
		}

		#region Implementation
		private SortedDictionary<string, string>	_ls;
		private bool								_updated;
		#endregion
	}
}
