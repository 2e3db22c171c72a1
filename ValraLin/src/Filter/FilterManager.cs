/*
 * Saves and restores a filter strip's state as one indented JSON file per key under the user data
 * folder. Save takes the strip's state with its data values and writes it. Load reads the file
 * back into a FilterCollection and hands it to the strip, with or without the values. An empty
 * key, or a missing file on load, does nothing. Any exception in either path goes to the error log
 * instead of reaching the caller.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using ValraLin.Data;

namespace ValraLin.Filter
{
    /// <summary>Keeps a filter strip's state per grid layout, as JSON in UserDataFolder/Grid/Filter/&lt;key&gt;.json.</summary>
    public static class FilterManager
    {
        /// <summary>
        /// TypeNameHandling.Auto writes a type name wherever a value's runtime type differs from
        /// its declared type, so object-typed filter values keep their types through the round
        /// trip.
        /// </summary>
        private static readonly JsonSerializerSettings json = new JsonSerializerSettings { TypeNameHandling = TypeNameHandling.Auto };

        private static string FilePath(string key)
        {
            return Path.Combine(Constants.UserDataFolder, "Grid", "Filter", key + ".json");
        }

        public static void Save(Strip strip, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                return;
            }
            try
            {
                string path = FilePath(key);
                // Creates the Grid/Filter folders on the first save, because WriteAllText fails
                // when the folder does not exist.
                Directory.CreateDirectory(Path.GetDirectoryName(path));
                File.WriteAllText(path, JsonConvert.SerializeObject(strip.GetFilterState(true), Formatting.Indented, json));
            }
            catch (Exception ex)
            {
                Logs.Error.Add(ex);
            }
        }

        public static void Load(Strip strip, string key)
        {
            Load(strip, key, true);
        }

        /// <summary>Restores the saved state; includeValues false restores the boxes' modes only.</summary>
        public static void Load(Strip strip, string key, bool includeValues)
        {
            if (string.IsNullOrEmpty(key) || !File.Exists(FilePath(key)))
            {
                return;
            }
            try
            {
                // The same settings are used to read as to write, so the type names written by
                // Save are honoured here.
                var state = JsonConvert.DeserializeObject<FilterCollection>(File.ReadAllText(FilePath(key)), json);
                if (state != null)
                {
                    strip.SetFilterState(state, includeValues);
                }
            }
            catch (Exception ex)
            {
                Logs.Error.Add(ex);
            }
        }
    }
}
