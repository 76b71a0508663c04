/*
 * Простой INI-файл: строки [секция] и ключ=значение. Файл читается целиком в конструкторе и
 * записывается целиком методом Save. Значение берётся как есть, без обрезки пробелов
 * (пароль " " означает "пароль отключен").
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Konfigurator
{
    /// <summary>
    /// One instance per file. Reads and writes work on the in-memory sections until Save is called.
    /// </summary>
    public class IniFile
    {
        private string path;
        /// <summary>
        /// Section and key names match regardless of case, so "[port]" and "Port" are the same
        /// section.
        /// </summary>
        private Dictionary<string, Dictionary<string, string>> sections = new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        /// <summary>
        /// A missing file leaves the sections empty, and Save then creates it. Ignored lines are
        /// those before the first header, those starting with ';', and those with no '=' after the
        /// first character. A repeated key keeps its last value.
        /// </summary>
        public IniFile(string _path)
        {
            path = _path;
            if (!File.Exists(path))
                return;
            Dictionary<string, string> section = null;
            foreach (string line in File.ReadAllLines(path, Encoding.UTF8))
            {
                string trimmed = line.Trim();
                // The position is found in the untrimmed line, so the value keeps its spaces; for
                // example, "Password= " yields " ". A line such as "=x" has the position 0 and is
                // skipped.
                int npos = line.IndexOf('=');
                if (trimmed.StartsWith("[") && trimmed.EndsWith("]"))
                    section = GetSection(trimmed.Substring(1, trimmed.Length - 2).Trim());
                else if (section != null && npos > 0 && !trimmed.StartsWith(";"))
                    section[line.Substring(0, npos).Trim()] = line.Substring(npos + 1);
            }
        }

        private Dictionary<string, string> GetSection(string name)
        {
            if (!sections.ContainsKey(name))
                sections[name] = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            return sections[name];
        }

        public string Read(string section, string key, string def)
        {
            string value;
            if (sections.ContainsKey(section) && sections[section].TryGetValue(key, out value))
                return value;
            return def;
        }

        /// <summary>
        /// Returns def when the key is missing or is not an integer. For example, "Timeout=abc"
        /// returns the 1000 passed by GlobalSetting.Load.
        /// </summary>
        public int Read(string section, string key, int def)
        {
            int value;
            return int.TryParse(Read(section, key, ""), out value) ? value : def;
        }

        /// <summary>
        /// Creates the section if needed. The value is stored as its string form, so an enum is
        /// stored as its name.
        /// </summary>
        public void Write(string section, string key, object value)
        {
            GetSection(section)[key] = Convert.ToString(value);
        }

        /// <summary>
        /// Writes every section followed by a blank line, replacing the whole file. Ignored lines,
        /// such as ';' comments, are not written back.
        /// </summary>
        public void Save()
        {
            StringBuilder sb = new StringBuilder();
            foreach (var section in sections)
            {
                sb.AppendLine("[" + section.Key + "]");
                foreach (var item in section.Value)
                    sb.AppendLine(item.Key + "=" + item.Value);
                sb.AppendLine();
            }
            File.WriteAllText(path, sb.ToString(), Encoding.UTF8);
        }
    }
}
