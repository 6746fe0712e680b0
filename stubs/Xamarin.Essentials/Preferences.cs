// Stand-in for Xamarin.Essentials.Preferences: string values kept in preferences.json in the app data folder.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Only string values exist, with no Remove or Clear, and every call rereads preferences.json;
    /// the library also has typed overloads and named shared stores.
    /// </summary>
    public static class Preferences
    {
        private static readonly object Sync = new object();

        public static bool ContainsKey(string key)
        {
            lock (Sync)
            {
                return Load().ContainsKey(key);
            }
        }

        public static string Get(string key, string defaultValue)
        {
            lock (Sync)
            {
                return Load().TryGetValue(key, out string value) ? value : defaultValue;
            }
        }

        public static void Set(string key, string value)
        {
            lock (Sync)
            {
                Dictionary<string, string> values = Load();
                // As on the device, setting null removes the key.
                if (value == null)
                {
                    values.Remove(key);
                }
                else
                {
                    values[key] = value;
                }

                File.WriteAllText(FilePath, JsonSerializer.Serialize(values));
            }
        }

        private static string FilePath => Path.Combine(FileSystem.AppDataDirectory, "preferences.json");

        private static Dictionary<string, string> Load()
        {
            string path = FilePath;
            return File.Exists(path)
                ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();
        }
    }
}
