/*
 * Holds key-to-text pairs in a sorted map and converts them to and from XML through ObjectEncoder
 * and rrCustomTextsXml. Decode replaces the whole map and clears Updated. SetText and Reset set
 * Updated until Accept.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADETO.Welvodor.Common
{
	public class rrCustomTextXml :IComparable
	{
		public string				Key;
		public string				Text;

		public rrCustomTextXml()
		{
		}
		public rrCustomTextXml(string key, string text)
		{
			Key = key;
			Text = text;
		}
		public int CompareTo(object obj)
		{
			rrCustomTextXml r = obj as rrCustomTextXml;
			if (r == null) return 1;
			return string.Compare(Key, r.Key);
		}
	}
	public class rrCustomText
	{
		private SortedDictionary<string, string>	_ls;
		private bool								_updated;

		public rrCustomText()
		{
			_ls = new SortedDictionary<string, string>();
		}
		public rrCustomText(string text) : this()
		{
			Decode(text);
		}
		public bool Updated { get { return _updated; } }
		public void Decode(string text)
		{
			Accept();
			_ls.Clear();
			if (!string.IsNullOrEmpty(text))
			{
				rrCustomTextsXml r = (rrCustomTextsXml)ObjectEncoder.TryParse(text, typeof(rrCustomTextsXml), null);
				if (r != null)
				{
					// If a Key repeats, the text of the last entry read wins.
					foreach (rrCustomTextXml m in r.Entries) _ls[m.Key] = m.Text;
				}
			}
		}
		public string Encode()
		{
			rrCustomTextsXml r = new rrCustomTextsXml();
			// The map is sorted by key, so entries are written in key order and the same content
			// always encodes to the same text; an empty map gives null.
			foreach (KeyValuePair<string, string> t in _ls) r.AddEntry(t.Key, t.Value);
			if (r.Entries.Count == 0) return null;
			return ObjectEncoder.ToString(r);
		}
		public string GetText(string key)
		{
			return GetText(key, null);
		}
		public string GetText(string key, string ini)
		{
            // Returns ini both for a null or empty key and for a key that is not in the map.
            return string.IsNullOrEmpty(key) ? ini : _ls.TryGetValue(key, out string tmp) ? tmp : ini;
        }
		public void SetText(string key, string text)
		{
			if (string.IsNullOrEmpty(key)) return;
			if (string.IsNullOrEmpty(text)) _ls.Remove(key);
			else _ls[key] = text;
			_updated = true;
		}
		/// <summary>
		/// A text equal to ini (culture-aware string.Compare) is removed rather than stored, so
		/// only non-default text is recorded.
		/// </summary>
		public void SetText(string key, string text, string ini)
		{
			if (string.Compare(text, ini) == 0)
			{
				SetText(key, null);
				return;
			}
			SetText(key, text);
		}
		public void Reset(string key)
		{
			if (string.IsNullOrEmpty(key)) _ls.Clear();
			else _ls.Remove(key);
			_updated = true;
		}
		public void Accept()
		{
			_updated = false;
		}
	}
}
