using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace SELBERO.DTM.General
{
	/// <summary>A settings file of "[section]" lines and "key=value" lines; a missing file holds no settings.</summary>
	[ComVisible(false)]
	public class IniFile
	{
		private readonly Dictionary<string, string> m_Values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public IniFile(string path)
		{
			string section = "";

			if (File.Exists(path) == false)
			{
				return;
			}
			foreach (string raw in File.ReadAllLines(path))
			{
				string line = raw.Trim();
				int split = line.IndexOf('=');

				if (line.StartsWith("[") && line.EndsWith("]"))
				{
					section = line.Substring(1, line.Length - 2);
				}
				else if (split > 0 && line.StartsWith(";") == false)
				{
					m_Values[section + "/" + line.Substring(0, split).Trim()] = line.Substring(split + 1).Trim();
				}
			}
		}

		/// <summary>The value of a key of a section; the default when the file has none.</summary>
		public string GetValue(string section, string key, string defaultvalue)
		{
			string value;

			return m_Values.TryGetValue(section + "/" + key, out value) ? value : defaultvalue;
		}
	}
}
