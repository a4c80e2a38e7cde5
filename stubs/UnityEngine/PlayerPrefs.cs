// Stand-in for UnityEngine.PlayerPrefs (Unity engine): kept in a file under
// Application.persistentDataPath, written on every change, so a later run sees them.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    /// <summary>
    /// Unlike Unity, this stub has no SetFloat, GetFloat, DeleteKey or DeleteAll, though float
    /// values read from the file are kept and written back.
    /// </summary>
    public static class PlayerPrefs
    {
        static Dictionary<string, object> values;

        static string FilePath { get { return Path.Combine(Application.persistentDataPath, "PlayerPrefs.txt"); } }

        /// <summary>The file holds one "key TAB type TAB value" line a pref, tabs and newlines escaped.</summary>
        static Dictionary<string, object> Values
        {
            get
            {
                if (values != null) return values;
                values = new Dictionary<string, object>();
                if (!File.Exists(FilePath)) return values;
                foreach (var line in File.ReadAllLines(FilePath))
                {
                    var parts = line.Split('\t');
                    if (parts.Length != 3) continue;
                    string key = Unescape(parts[0]), text = Unescape(parts[2]);
                    values[key] = parts[1] == "i" ? int.Parse(text, CultureInfo.InvariantCulture)
                        : parts[1] == "f" ? (object)float.Parse(text, CultureInfo.InvariantCulture) : text;
                }
                return values;
            }
        }

        static string Escape(string s) { return s.Replace("\\", "\\\\").Replace("\t", "\\t").Replace("\n", "\\n"); }
        static string Unescape(string s) { return s.Replace("\\n", "\n").Replace("\\t", "\t").Replace("\\\\", "\\"); }

        static void Put(string key, object value)
        {
            Values[key] = value;
            // Each change rewrites the whole file; Unity keeps changes in memory until Save or
            // quit.
            Save();
        }

        public static bool HasKey(string key) { return Values.ContainsKey(key); }
        public static void SetInt(string key, int value) { Put(key, value); }
        public static void SetString(string key, string value) { Put(key, value); }
        public static int GetInt(string key, int defaultValue = 0) { object v; return Values.TryGetValue(key, out v) && v is int i ? i : defaultValue; }
        public static string GetString(string key, string defaultValue = "") { object v; return Values.TryGetValue(key, out v) && v is string s ? s : defaultValue; }

        public static void Save()
        {
            Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
            File.WriteAllLines(FilePath, Values.Select(kv => Escape(kv.Key) + "\t" + (kv.Value is int ? "i" : kv.Value is float ? "f" : "s") + "\t"
                + Escape(string.Format(CultureInfo.InvariantCulture, "{0}", kv.Value))));
        }

        /// <summary>Forgets what was read, so the next access reads the file again.</summary>
        internal static void Reset() { values = null; }
    }
}
