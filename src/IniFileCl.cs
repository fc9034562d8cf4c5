/*
 * Reads and writes INI files as plain lines: a bracketed line opens a section, and an entry is
 * "key=value" with its parts trimmed. Section and key names compare ignoring case. Each call reads
 * the whole file again, and Write rewrites it in full, as UTF-8 without a byte order mark.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

// Settings files of the Windows INI form ("[Section]", "Key=Value"), read and written in managed
// code: the kernel32 profile functions don't exist on Linux.
static class IniFileCl
{
    public static string Read(string fileName, string section, string key, string defaultValue)
    {
        if (File.Exists(fileName))
        {
            // Lines before the first section header belong to no section and never match.
            string current = null;
            foreach (string line in File.ReadAllLines(fileName))
            {
                string entry = line.Trim();
                if (entry.StartsWith("[") && entry.EndsWith("]"))
                    current = entry.Substring(1, entry.Length - 2);
                else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && entry.IndexOf('=') > 0
                    && string.Equals(entry.Substring(0, entry.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
                    return entry.Substring(entry.IndexOf('=') + 1).Trim();
            }
        }
        return defaultValue;
    }

    // the sections of a file, in its order
    public static List<string> Sections(string fileName)
    {
        List<string> sections = new List<string>();
        foreach (string line in File.Exists(fileName) ? File.ReadAllLines(fileName) : new string[0])
            if (line.Trim().StartsWith("[") && line.Trim().EndsWith("]"))
                sections.Add(line.Trim().Trim('[', ']'));
        return sections;
    }

    // the keys of a section, in the file's order
    public static List<string> Keys(string fileName, string section)
    {
        List<string> keys = new List<string>();
        string current = null;
        foreach (string line in File.Exists(fileName) ? File.ReadAllLines(fileName) : new string[0])
        {
            string entry = line.Trim();
            if (entry.StartsWith("[") && entry.EndsWith("]"))
                current = entry.Substring(1, entry.Length - 2);
            else if (string.Equals(current, section, StringComparison.OrdinalIgnoreCase) && entry.IndexOf('=') > 0 && !entry.StartsWith(";"))
                keys.Add(entry.Substring(0, entry.IndexOf('=')).Trim());
        }
        return keys;
    }

    public static int ReadInt(string fileName, string section, string key, int defaultValue)
    {
        int value;
        // A missing key reads as "", which fails the parse, as does any non-number, so both give
        // defaultValue.
        return int.TryParse(Read(fileName, section, key, ""), out value) ? value : defaultValue;
    }

    // keys and their values, alternating, into the section: one read and one write of the file
    public static void Write(string fileName, string section, params string[] keysAndValues)
    {
        // All pairs change the lines in memory, and the file is written once at the end; a missing
        // file is created.
        List<string> lines = File.Exists(fileName) ? new List<string>(File.ReadAllLines(fileName)) : new List<string>();
        for (int k = 0; k < keysAndValues.Length; k += 2)
            SetEntry(lines, section, keysAndValues[k], keysAndValues[k + 1]);
        File.WriteAllLines(fileName, lines, new UTF8Encoding(false));
    }

    static void SetEntry(List<string> lines, string section, string key, string value)
    {
        int sectionLine = lines.FindIndex(l => string.Equals(l.Trim(), "[" + section + "]", StringComparison.OrdinalIgnoreCase));
        // A missing section is appended at the end of the file together with the entry.
        if (sectionLine < 0)
        {
            lines.Add("[" + section + "]");
            lines.Add(key + "=" + value);
            return;
        }
        int end = sectionLine + 1;
        while (end < lines.Count && !lines[end].Trim().StartsWith("["))
        {
            string entry = lines[end].Trim();
            if (entry.IndexOf('=') > 0 && string.Equals(entry.Substring(0, entry.IndexOf('=')).Trim(), key, StringComparison.OrdinalIgnoreCase))
            {
                // An existing key is replaced in place, with the key spelled as given.
                lines[end] = key + "=" + value;
                return;
            }
            end++;
        }
        // A new key goes after the section's last non-blank line, e.g. "[A]", "x=1", "", "[B]"
        // with y=2 gives "[A]", "x=1", "y=2", "", "[B]".
        while (end > sectionLine + 1 && lines[end - 1].Trim() == "")
            end--;
        lines.Insert(end, key + "=" + value);
    }
}
