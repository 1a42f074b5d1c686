/*
 * Collects key/text pairs that XmlSerializer writes as Entry elements inside Entries under a
 * CustomText root.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace DRADETO.Welvodor.Common
{
	[XmlRoot("CustomText")]
	public class rrCustomTextsXml
	{
		public void AddEntry(string key, string text)
		{
			// Pairs with a null or empty key or text are dropped silently, while duplicate keys
			// are still appended.
			if (!string.IsNullOrEmpty(key) && !string.IsNullOrEmpty(text))
			{
				_entries.Add(new rrCustomTextXml(key, text));
			}
		}

		private List<rrCustomTextXml> _entries = new List<rrCustomTextXml>();
		[XmlArray("Entries")]
		[XmlArrayItem("Entry", typeof(rrCustomTextXml))]
		public List<rrCustomTextXml> Entries
		{
			get
			{
				return _entries;
			}
		}
	}
}
