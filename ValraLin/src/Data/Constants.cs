using System;
using System.IO;

namespace ValraLin.Data
{
    public static class Constants
    {
        /// <summary>"No date" sentinel stored instead of null.</summary>
        public static readonly DateTime BLANK_DATE = new DateTime(1900, 1, 1);

        /// <summary>"Never" sentinel (no expiry).</summary>
        public static readonly DateTime BLANK_FUTURE_DATE = new DateTime(3500, 1, 1);

        private static string userDataFolder;

        /// <summary>
        /// The per-user data root (settings, database, logs, layouts…). It is the folder named by the
        /// environment variable DRANOVIO_DATA, else "Dranovio" under the user's application data;
        /// it can be set (tests give each run its own). Created on first use.
        /// </summary>
        public static string UserDataFolder
        {
            get
            {
                if (userDataFolder == null)
                {
                    string folder = Environment.GetEnvironmentVariable("DRANOVIO_DATA");
                    if (string.IsNullOrEmpty(folder))
                    {
                        folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "Dranovio");
                    }
                    UserDataFolder = folder;
                }
                return userDataFolder;
            }
            set
            {
                Directory.CreateDirectory(value);
                userDataFolder = value;
            }
        }
    }
}
