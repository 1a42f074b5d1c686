using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace DRADETO.Welvodor.Common
{
	/// <summary>
	/// Managed reading and writing of INI files where kernel32's private profile functions are
	/// absent (Mono on Linux), with the same results: sections and keys match without case,
	/// values are trimmed and lose one pair of surrounding quotes, a missing file or key gives
	/// the default, a null value deletes the key and a null key the section.
	/// </summary>
	public static class IniProfile
	{
		public static int GetPrivateProfileString(string section, string key, string defaultValue, StringBuilder result, int size, string fileName)
		{
			string value = null;
			List<string> lines = Read(fileName);
			int start = FindSection(lines, section);
			if (start >= 0)
			{
				int i = FindKey(lines, start, key);
				if (i >= 0)
					value = Unquote(lines[i].Substring(lines[i].IndexOf('=') + 1).Trim());
			}
			if (value == null)
				value = (defaultValue ?? string.Empty).TrimEnd();
			if (size > 0 && value.Length > size - 1)
				value = value.Substring(0, size - 1);
			result.Length = 0;
			result.Append(value);
			return value.Length;
		}

		public static int WritePrivateProfileString(string section, string key, string value, string fileName)
		{
			try
			{
				List<string> lines = Read(fileName);
				int start = FindSection(lines, section);
				if (key == null)
				{
					if (start >= 0)
						lines.RemoveRange(start, SectionEnd(lines, start) - start);
				}
				else
				{
					if (start < 0 && value != null)
					{
						lines.Add("[" + section + "]");
						start = lines.Count - 1;
					}
					if (start >= 0)
					{
						int i = FindKey(lines, start, key);
						if (value == null)
						{
							if (i >= 0)
								lines.RemoveAt(i);
						}
						else if (i >= 0)
							lines[i] = key + "=" + value;
						else
							lines.Insert(SectionEnd(lines, start), key + "=" + value);
					}
				}
				File.WriteAllLines(fileName, lines.ToArray());
				return 1;
			}
			catch (IOException)
			{
				return 0;
			}
			catch (UnauthorizedAccessException)
			{
				return 0;
			}
		}

		private static List<string> Read(string fileName)
		{
			if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName))
				return new List<string>();
			return new List<string>(File.ReadAllLines(fileName));
		}

		/// <summary>
		/// Index of the section's header line; -1 when absent.
		/// </summary>
		private static int FindSection(List<string> lines, string section)
		{
			for (int i = 0; i < lines.Count; i++)
			{
				string s = lines[i].Trim();
				if (s.StartsWith("[") && s.EndsWith("]") && string.Compare(s.Substring(1, s.Length - 2).Trim(), section, true) == 0)
					return i;
			}
			return -1;
		}

		/// <summary>
		/// Index after the section's last key line.
		/// </summary>
		private static int SectionEnd(List<string> lines, int start)
		{
			int end = start + 1;
			while (end < lines.Count && !lines[end].Trim().StartsWith("["))
				end++;
			while (end > start + 1 && lines[end - 1].Trim().Length == 0)
				end--;
			return end;
		}

		private static int FindKey(List<string> lines, int start, string key)
		{
			for (int i = start + 1; i < lines.Count; i++)
			{
				string s = lines[i].Trim();
				if (s.StartsWith("["))
					break;
				int j = s.IndexOf('=');
				if (j > 0 && !s.StartsWith(";") && string.Compare(s.Substring(0, j).Trim(), key, true) == 0)
					return i;
			}
			return -1;
		}

		private static string Unquote(string value)
		{
			if (value.Length > 1 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
				return value.Substring(1, value.Length - 2);
			return value;
		}
	}
}
