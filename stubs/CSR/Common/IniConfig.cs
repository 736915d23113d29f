// Stand-in for the in-house CSR framework (not served): reads and writes "key=value" lines under "[section]" headers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace CSR.Common
{
    /// <summary>
    /// Plain INI file. Get returns the trimmed value after the first '=' (null when absent);
    /// Set rewrites the key's line in place, or adds the key at the end of its section, or adds the
    /// section at the end of the file, and saves at once. Other lines and comments stay as they are.
    /// Keys and sections compare ignoring case. The bool (enableFileWatcher) is accepted: each call
    /// reads the file afresh, so outside changes are always seen.
    /// </summary>
    public class IniConfig
    {
        private readonly string fileName;

        public IniConfig(string fileName, bool enableFileWatcher)
        {
            this.fileName = fileName;
        }

        private List<string> ReadLines()
        {
            return File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName, Encoding.UTF8)) : new List<string>();
        }

        private static string SectionOf(string line)
        {
            string t = line.Trim();
            return t.StartsWith("[") && t.EndsWith("]") ? t.Substring(1, t.Length - 2).Trim() : null;
        }

        private static bool IsKey(string line, string key, out string value)
        {
            value = null;
            string t = line.Trim();
            if (t.StartsWith(";") || t.StartsWith("#"))
            {
                return false;
            }
            int i = t.IndexOf('=');
            string k = i < 0 ? t : t.Substring(0, i);
            if (!string.Equals(k.Trim(), key, StringComparison.OrdinalIgnoreCase))
            {
                return false;
            }
            value = i < 0 ? string.Empty : t.Substring(i + 1).Trim();
            return true;
        }

        public string Get(string section, string key)
        {
            lock (this)
            {
                string current = null;
                foreach (string line in ReadLines())
                {
                    string s = SectionOf(line);
                    if (s != null)
                    {
                        current = s;
                        continue;
                    }
                    string value;
                    if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && IsKey(line, key, out value))
                    {
                        return value;
                    }
                }
                return null;
            }
        }

        public void Set(string section, string key, string value)
        {
            lock (this)
            {
                List<string> lines = ReadLines();
                string current = null;
                int sectionEnd = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string s = SectionOf(lines[i]);
                    if (s != null)
                    {
                        current = s;
                        continue;
                    }
                    if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase))
                    {
                        string old;
                        if (IsKey(lines[i], key, out old))
                        {
                            lines[i] = key + "=" + value;
                            File.WriteAllLines(fileName, lines.ToArray());
                            return;
                        }
                        if (lines[i].Trim().Length > 0)
                        {
                            sectionEnd = i + 1;
                        }
                    }
                }
                if (sectionEnd < 0)
                {
                    for (int i = 0; i < lines.Count; i++)
                    {
                        if (string.Equals(SectionOf(lines[i]), section, StringComparison.OrdinalIgnoreCase))
                        {
                            sectionEnd = i + 1;
                        }
                    }
                }
                if (sectionEnd < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, key + "=" + value);
                File.WriteAllLines(fileName, lines.ToArray());
            }
        }
    }
}
