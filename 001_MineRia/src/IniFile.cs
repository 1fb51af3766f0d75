/*
 * Reads and writes one INI file by loading all its lines and finding the section header and key
 * line by trimmed, case-insensitive comparison. A read returns the text after the key's first
 * equals sign; a write replaces, inserts or appends a line and then saves every line back. The
 * typed ReadValueSaveIfMissing overloads turn their default into text and go through the string
 * overload, which saves that default when the key is absent. They then parse the result and fall
 * back to the default when parsing fails.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;

namespace MineRia {
	/// <summary>
	/// An INI file of [Section] headers and Key=Value lines. Every call reads the file afresh and
	/// every write saves it at once.
	/// </summary>
	public class IniFile {
		private string m_strPath;

		public IniFile(string strPath) {
			m_strPath = strPath;
		}

		#region Reading

		/// <summary>
		/// An empty stored value ("Key=") comes back as an empty string, not the default, because
		/// only a missing key makes readValue return null.
		/// </summary>
		public string ReadValueSaveIfMissing(string strSection, string strKey, string strDefault) {
			string strValue = readValue(strSection, strKey);
			if (strValue == null) {
				WriteValue(strSection, strKey, strDefault);
				return strDefault;
			}
			return strValue;
		}

		public int ReadValueSaveIfMissing(string strSection, string strKey, int nDefault) {
			int nValue;
			string strValue = ReadValueSaveIfMissing(strSection, strKey, nDefault.ToString(CultureInfo.InvariantCulture));
			// A stored value that fails to parse yields nDefault and leaves the file as it is.
			// Padding is accepted, because NumberStyles.Integer allows white space around the
			// digits: "Port = 80" reads as " 80" and parses to 80.
			return int.TryParse(strValue, NumberStyles.Integer, CultureInfo.InvariantCulture, out nValue) ? nValue : nDefault;
		}

		public bool ReadValueSaveIfMissing(string strSection, string strKey, bool bDefault) {
			bool bValue;
			string strValue = ReadValueSaveIfMissing(strSection, strKey, bDefault.ToString());
			return bool.TryParse(strValue, out bValue) ? bValue : bDefault;
		}

		public DateTime ReadValueSaveIfMissing(string strSection, string strKey, DateTime dtDefault) {
			DateTime dtValue;
			string strValue = ReadValueSaveIfMissing(strSection, strKey, dateToString(dtDefault));
			// The "o" round-trip text together with RoundtripKind keeps the DateTime's Kind, so a
			// UTC default reads back as UTC.
			return DateTime.TryParse(strValue, CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out dtValue) ? dtValue : dtDefault;
		}

		/// <summary>
		/// The value of a key, or null when the file, the section or the key is missing.
		/// </summary>
		private string readValue(string strSection, string strKey) {
			List<string> lstLines = readLines();
			int nLine = findKey(lstLines, strSection, strKey);
			if (nLine < 0) {
				return null;
			}
			string strLine = lstLines[nLine];
			// The value is not trimmed, so for "Name = Bob" this returns " Bob".
			return strLine.Substring(strLine.IndexOf('=') + 1);
		}

		#endregion

		#region Writing

		public void WriteValue(string strSection, string strKey, string strValue) {
			List<string> lstLines = readLines();
			string strLine = strKey + "=" + strValue;
			int nLine = findKey(lstLines, strSection, strKey);
			if (nLine >= 0) {
				lstLines[nLine] = strLine;
			}
			else {
				int nSection = findSection(lstLines, strSection);
				if (nSection < 0) {
					lstLines.Add("[" + strSection + "]");
					lstLines.Add(strLine);
				}
				else {
					// After the section's last key, before any blank lines that close it.
					int nInsert = sectionEnd(lstLines, nSection);
					// For the lines [A], x=1, blank, [B], sectionEnd gives 3 and the loop steps
					// back to 2. The new y=2 then lands right after x=1, and the blank line stays
					// before [B].
					while (nInsert > nSection + 1 && lstLines[nInsert - 1].Trim().Length == 0) {
						nInsert--;
					}
					lstLines.Insert(nInsert, strLine);
				}
			}

			string strFolder = Path.GetDirectoryName(m_strPath);
			if (!string.IsNullOrEmpty(strFolder)) {
				Directory.CreateDirectory(strFolder);
			}
			// Every line read earlier is written back, including comments and lines this class
			// never parses, each ending in Environment.NewLine.
			File.WriteAllLines(m_strPath, lstLines.ToArray());
		}

		public void WriteValue(string strSection, string strKey, bool bValue) {
			WriteValue(strSection, strKey, bValue.ToString());
		}

		public void WriteValue(string strSection, string strKey, DateTime dtValue) {
			WriteValue(strSection, strKey, dateToString(dtValue));
		}

		#endregion

		private static string dateToString(DateTime dt) {
			return dt.ToString("o", CultureInfo.InvariantCulture);
		}

		private List<string> readLines() {
			if (!File.Exists(m_strPath)) {
				return new List<string>();
			}
			return new List<string>(File.ReadAllLines(m_strPath));
		}

		private static int findSection(List<string> lstLines, string strSection) {
			for (int i = 0; i < lstLines.Count; i++) {
				string strLine = lstLines[i].Trim();
				// When a section header appears twice, the first one wins, both for reads and for
				// writes.
				if (strLine.StartsWith("[") && strLine.EndsWith("]") &&
					string.Compare(strLine.Substring(1, strLine.Length - 2).Trim(), strSection, true) == 0) {
					return i;
				}
			}
			return -1;
		}

		private static int sectionEnd(List<string> lstLines, int nSection) {
			int i = nSection + 1;
			// A section runs until the next line that begins with "[" after leading white space,
			// or to the end of the file.
			while (i < lstLines.Count && !lstLines[i].TrimStart().StartsWith("[")) {
				i++;
			}
			return i;
		}

		private static int findKey(List<string> lstLines, string strSection, string strKey) {
			int nSection = findSection(lstLines, strSection);
			if (nSection < 0) {
				return -1;
			}
			int nEnd = sectionEnd(lstLines, nSection);
			for (int i = nSection + 1; i < nEnd; i++) {
				int nEquals = lstLines[i].IndexOf('=');
				// nEquals > 0 skips lines with no "=" and lines that start with it. When a key
				// appears twice in one section, the first one is used.
				if (nEquals > 0 && string.Compare(lstLines[i].Substring(0, nEquals).Trim(), strKey, true) == 0) {
					return i;
				}
			}
			return -1;
		}
	}
}
