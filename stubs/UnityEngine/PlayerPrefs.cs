// Stand-in for the Unity engine's PlayerPrefs, which cannot run here: the values are kept as
// key=value lines in a file, so that a restarted program finds them.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        // A setting: where the file is, so that tests keep their own.
        public static string FilePath = Path.Combine(AppContext.BaseDirectory, "playerprefs.txt");

        public static int GetInt(string key, int defaultValue)
        {
            return Read().TryGetValue(key, out int value) ? value : defaultValue;
        }

        public static void SetInt(string key, int value)
        {
            Dictionary<string, int> values = Read();
            values[key] = value;
            File.WriteAllLines(FilePath, values.Select(pair => pair.Key + "=" + pair.Value));
        }

        static Dictionary<string, int> Read()
        {
            Dictionary<string, int> values = new Dictionary<string, int>();
            if (File.Exists(FilePath))
            {
                foreach (string line in File.ReadAllLines(FilePath))
                {
                    int split = line.LastIndexOf('=');
                    values[line.Substring(0, split)] = int.Parse(line.Substring(split + 1));
                }
            }
            return values;
        }
    }
}
