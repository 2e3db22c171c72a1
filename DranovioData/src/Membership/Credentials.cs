using System;
using System.IO;
using Newtonsoft.Json;
using ValraLin.Data;

namespace Dranovio.Data.Membership
{
    /// <summary>
    /// The local store of the subscription login and the last expiry the service gave: Settings\Credentials.json
    /// under the user data folder (so a backup of the settings carries it). Not active until registration or a login succeeds.
    /// </summary>
    public class Credentials : IDisposable
    {
        private static readonly object sync = new object();

        public bool Active { get; set; }
        public string Username { get; set; }
        /// <summary>Plain; callers hash it for the service.</summary>
        public string Password { get; set; }
        public DateTime SubscriptionExpiry { get; set; } = Constants.BLANK_DATE;

        private static string FilePath
        {
            get { return Path.Combine(Path.Combine(Constants.UserDataFolder, "Settings"), "Credentials.json"); }
        }

        /// <summary>The stored credentials, or new inactive ones when none are stored.</summary>
        public static Credentials Load()
        {
            lock (sync)
                return (File.Exists(FilePath) ? JsonConvert.DeserializeObject<Credentials>(File.ReadAllText(FilePath)) : null) ?? new Credentials();
        }

        public void Save()
        {
            lock (sync)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.WriteAllText(FilePath, JsonConvert.SerializeObject(this, Formatting.Indented));
            }
        }

        public void Dispose() { }
    }
}
