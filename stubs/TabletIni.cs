// Stand-in support: reads stubs/tablet.ini, the text file that describes the tablet for the
// WMI, device and camera stand-ins. Not part of the program on the tablet.
using System;
using System.Collections.Generic;
using System.IO;

namespace QuabeDor
{
    /// <summary>
    /// A section per name, key=value lines; a repeated section is another instance. The file is
    /// read at each call, so an edit shows at the next query. QUABEDOR_TABLET_INI may name another
    /// file, else the copy beside the program is read.
    /// </summary>
    public static class TabletIni
    {
        public static List<Dictionary<string, string>> Sections(string name)
        {
            List<Dictionary<string, string>> found = new List<Dictionary<string, string>>();
            string path = Environment.GetEnvironmentVariable("QUABEDOR_TABLET_INI");
            if (string.IsNullOrEmpty(path))
            {
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "tablet.ini");
            }
            Dictionary<string, string> current = null;
            foreach (string raw in File.ReadAllLines(path))
            {
                string line = raw.Trim();
                if (line.Length == 0 || line.StartsWith(";") || line.StartsWith("#"))
                {
                    continue;
                }
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    current = null;
                    if (string.Equals(line.Substring(1, line.Length - 2).Trim(), name, StringComparison.OrdinalIgnoreCase))
                    {
                        current = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
                        found.Add(current);
                    }
                    continue;
                }
                int equals = line.IndexOf('=');
                if (current != null && equals > 0)
                {
                    current[line.Substring(0, equals).Trim()] = line.Substring(equals + 1).Trim();
                }
            }
            return found;
        }

        /// <summary>
        /// A key of the first section of that name; defaultValue where either is missing.
        /// </summary>
        public static string Value(string section, string key, string defaultValue)
        {
            foreach (Dictionary<string, string> values in Sections(section))
            {
                string value;
                return values.TryGetValue(key, out value) ? value : defaultValue;
            }
            return defaultValue;
        }
    }
}
