/*
 * Saves settings objects as indented JSON and loads them back by name. `Load` falls back to a new
 * default object, so callers always get a usable instance. A file that cannot be read is logged
 * and left in place; the next `Save` overwrites it.
 */
using System;
using System.IO;
using Newtonsoft.Json;

namespace ValraLin.Data.Settings
{
    /// <summary>Per-user settings objects, kept as JSON in UserDataFolder/Settings/&lt;name&gt;.json.</summary>
    public static class DataAdapter
    {
        private static string FilePath(string name)
        {
            // The name is used directly as the file name, so names must be valid in a file name.
            return Path.Combine(Constants.UserDataFolder, "Settings", name + ".json");
        }

        public static void Save<T>(T settings, string name)
        {
            string path = FilePath(name);
            // Creates the Settings folder on the first save.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Replaces the whole file each time.
            File.WriteAllText(path, JsonConvert.SerializeObject(settings, Formatting.Indented));
        }

        /// <summary>The saved object, or a new one when there is none or it cannot be read.</summary>
        public static T Load<T>(string name) where T : new()
        {
            string path = FilePath(name);
            if (File.Exists(path))
            {
                try
                {
                    T value = JsonConvert.DeserializeObject<T>(File.ReadAllText(path));
                    // A file containing just the JSON `null` deserializes to null and falls
                    // through to the default.
                    if (value != null)
                    {
                        return value;
                    }
                }
                catch (Exception ex)
                {
                    // The broken file is logged, and defaults are returned instead of failing.
                    Logs.Error.Add(ex);
                }
            }
            return new T();
        }
    }
}
