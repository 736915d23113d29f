/*
 * Reads and writes key=value settings in an ini-style text file, scanning it line by line on every
 * call without caching. Section and key names match case-insensitively after trimming. Both
 * operations hold one lock, and a write reloads the file first, so a set is seen by the next get.
 * The Base64 helpers sit alongside and are used for stored values.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace TORTALIN.Common
{
    /// <summary>
    /// The print client's settings: the ini file TORTALIN.Client.ini beside the executable, sections setup,
    /// communication, cache and url ("[section]" lines, then "key=value" lines). A missing file, section or key
    /// reads as "". setConfigValue rewrites the file, adding the section or key when absent.
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// One lock covers every read and rewrite, so callers in this process never see a
        /// half-written file.
        /// </summary>
        private static readonly object sync = new object();

        public static string IniFilePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TORTALIN.Client.ini");

        public static string getConfigValue(string section, string key)
        {
            lock (sync)
            {
                // Stays null until the first header, so keys above any header never match a named
                // section.
                string current = null;
                foreach (string raw in ReadLines())
                {
                    string line = raw.Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        // Trimming inside the brackets lets "[ setup ]" match "setup".
                        current = line.Substring(1, line.Length - 2).Trim();
                        continue;
                    }
                    // The condition eq > 0 skips lines without '=' and lines starting with it.
                    // Only the first '=' splits, so "url=a=b" yields "a=b".
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(current, section, StringComparison.OrdinalIgnoreCase)
                        && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // If a key repeats in the section, the first occurrence wins.
                        return line.Substring(eq + 1).Trim();
                    }
                }
                return "";
            }
        }

        public static void setConfigValue(string section, string key, string value)
        {
            lock (sync)
            {
                List<string> lines = ReadLines();
                string current = null;
                // Index just after the last non-blank line of the last matching section, or -1
                // while none was seen; new keys are inserted there.
                int sectionEnd = -1;
                for (int i = 0; i < lines.Count; i++)
                {
                    string line = lines[i].Trim();
                    if (line.StartsWith("[") && line.EndsWith("]"))
                    {
                        current = line.Substring(1, line.Length - 2).Trim();
                        if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase)) sectionEnd = i + 1;
                        continue;
                    }
                    if (!string.Equals(current, section, StringComparison.OrdinalIgnoreCase)) continue;
                    // Blank lines do not move sectionEnd, so an added key follows the section's
                    // content and not the blank gap before the next header.
                    if (line.Length > 0) sectionEnd = i + 1;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    {
                        // Only the first matching line is replaced, and it is rewritten with the
                        // caller's key spelling and no spaces around '='.
                        lines[i] = key + "=" + value;
                        Write(lines);
                        return;
                    }
                }
                // An absent section is appended at the end with the key right after it; with no
                // file at all this produces a two-line file.
                if (sectionEnd < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, key + "=" + value);
                Write(lines);
            }
        }

        public static string EncodeBase64(string text)
        {
            // Null encodes as the empty string.
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text ?? ""));
        }

        /// <summary>
        /// Text that is not Base64 comes back unchanged.
        /// </summary>
        public static string DecodeBase64(string text)
        {
            try
            {
                // Null decodes to "", not null. Plain text that happens to be valid Base64, such
                // as "test", is decoded rather than returned as is.
                return Encoding.UTF8.GetString(Convert.FromBase64String(text ?? ""));
            }
            catch (FormatException)
            {
                return text;
            }
        }

        private static List<string> ReadLines()
        {
            // A missing file reads as no lines, which is why every lookup then falls through to
            // "".
            return File.Exists(IniFilePath) ? new List<string>(File.ReadAllLines(IniFilePath, Encoding.UTF8)) : new List<string>();
        }

        private static void Write(List<string> lines)
        {
            // The whole file is rewritten in UTF-8 without a byte order mark.
            File.WriteAllLines(IniFilePath, lines.ToArray(), new UTF8Encoding(false));
        }
    }
}
