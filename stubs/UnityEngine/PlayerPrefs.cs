// Stand-in for the Unity engine: not the engine's code, only the members that this project's
// scripts and example call, written from those callers. The values live in a plain text file, one
// "kind<TAB>key<TAB>value" line each, so that they outlast the run.
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        static string path = "PlayerPrefs.txt";
        static Dictionary<string, object> values;

        /// <summary>
        /// The file the values live in, a setting. Setting it drops the values held in memory, so
        /// the next read loads them from that file, as a new run would.
        /// </summary>
        public static string filePath
        {
            get => path;
            set
            {
                path = value;
                values = null;
            }
        }

        /// <summary>Every value, by key, for a reader that lists them.</summary>
        public static IEnumerable<KeyValuePair<string, object>> all => Values.OrderBy(v => v.Key);

        static Dictionary<string, object> Values
        {
            get
            {
                if (values == null)
                {
                    values = new Dictionary<string, object>();
                    if (File.Exists(path))
                    {
                        foreach (string[] line in File.ReadAllLines(path).Select(l => l.Split('\t', 3)).Where(l => l.Length == 3))
                        {
                            values[line[1]] = line[0] == "int" ? int.Parse(line[2], CultureInfo.InvariantCulture)
                                : line[0] == "float" ? float.Parse(line[2], CultureInfo.InvariantCulture)
                                : line[2];
                        }
                    }
                }
                return values;
            }
        }

        public static int GetInt(string key) => Values.TryGetValue(key, out object v) && v is int i ? i : 0;

        public static float GetFloat(string key) => Values.TryGetValue(key, out object v) && v is float f ? f : 0f;

        public static string GetString(string key) => Values.TryGetValue(key, out object v) && v is string s ? s : "";

        public static void SetInt(string key, int value) => Values[key] = value;

        public static void SetFloat(string key, float value) => Values[key] = value;

        public static void SetString(string key, string value) => Values[key] = value;

        /// <summary>Writes every value to the file.</summary>
        public static void Save()
        {
            File.WriteAllLines(path, Values.Select(v => string.Format(CultureInfo.InvariantCulture, "{0}\t{1}\t{2}",
                v.Value is int ? "int" : v.Value is float ? "float" : "string", v.Key, v.Value)));
        }
    }
}
