// Stand-in for the Unity engine (not served by any registry): PlayerPrefs kept in a text file,
// read on first use, written on Save and at Engine.Quit. One entry a line:
// "int<TAB>key<TAB>value" or "string<TAB>key<TAB>value", with \\, \t, \n and \r escaped.
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        /// <summary>The file the preferences live in (a stand-in member).</summary>
        public static string FilePath = "playerprefs.txt";

        private const string IntType = "int";
        private const string StringType = "string";

        private static Dictionary<string, object> _values;

        public static bool HasKey(string key)
        {
            return Values.ContainsKey(key);
        }

        /// <summary>The int stored under the key, or 0.</summary>
        public static int GetInt(string key)
        {
            return Values.TryGetValue(key, out object value) && value is int number ? number : 0;
        }

        public static void SetInt(string key, int value)
        {
            Values[key] = value;
        }

        /// <summary>The string stored under the key, or "".</summary>
        public static string GetString(string key)
        {
            return Values.TryGetValue(key, out object value) && value is string text ? text : string.Empty;
        }

        public static void SetString(string key, string value)
        {
            Values[key] = value ?? string.Empty;
        }

        /// <summary>Writes the file; nothing to do if the preferences were never read.</summary>
        public static void Save()
        {
            if (_values == null)
            {
                return;
            }
            var text = new StringBuilder();
            foreach (KeyValuePair<string, object> entry in _values)
            {
                string type = entry.Value is int ? IntType : StringType;
                string value = entry.Value is int number ? number.ToString(System.Globalization.CultureInfo.InvariantCulture) : Escape((string)entry.Value);
                text.Append(type).Append('\t').Append(Escape(entry.Key)).Append('\t').Append(value).Append('\n');
            }
            File.WriteAllText(FilePath, text.ToString(), new UTF8Encoding(false));
        }

        /// <summary>Forgets what was read, so the next use reads the file again (Engine.Reset).</summary>
        internal static void Drop()
        {
            _values = null;
        }

        private static Dictionary<string, object> Values
        {
            get
            {
                if (_values == null)
                {
                    _values = Load();
                }
                return _values;
            }
        }

        private static Dictionary<string, object> Load()
        {
            var values = new Dictionary<string, object>();
            if (!File.Exists(FilePath))
            {
                return values;
            }
            foreach (string line in File.ReadAllLines(FilePath, Encoding.UTF8))
            {
                string[] parts = line.Split('\t');
                if (parts.Length != 3)
                {
                    continue;
                }
                string key = Unescape(parts[1]);
                if (parts[0] == IntType && int.TryParse(parts[2], System.Globalization.NumberStyles.Integer, System.Globalization.CultureInfo.InvariantCulture, out int number))
                {
                    values[key] = number;
                }
                else if (parts[0] == StringType)
                {
                    values[key] = Unescape(parts[2]);
                }
            }
            return values;
        }

        private static string Escape(string text)
        {
            return text.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n").Replace("\r", "\\r");
        }

        private static string Unescape(string text)
        {
            var result = new StringBuilder(text.Length);
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c != '\\' || i + 1 == text.Length)
                {
                    result.Append(c);
                    continue;
                }
                char next = text[++i];
                result.Append(next == 't' ? '\t' : next == 'n' ? '\n' : next == 'r' ? '\r' : next);
            }
            return result.ToString();
        }
    }
}
