/*
 * Gathers the application's data locations and hands them to the backup or restore dialog, then
 * records the outcome. Backup pairs each source with a tag, and Restore maps the same six tags
 * (Db, Settings, Handset, LayoutGrid, LayoutDropDownList, Log) back to target folders, so a tag
 * renamed in one method must be renamed in the other. Both methods block on a modal dialog and
 * return its Success flag.
 */
namespace Dranovio.Common.DataSecurity
{
    #region Using

    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using ValraLin.Backup;
    using ValraLin.Controls.DropDowns;
    using ValraLin.Data;
    using ValraLin.Grid.Layout;
    using ValraLin.Data.Db.OleDb;
    using System;

    #endregion

    /// <summary>
    /// Information regarding the security of the data.
    /// </summary>
    public class Controller
    {
        #region Methods

        public static bool Backup()
        {
            // Each entry pairs a source with the tag that Restore looks up. The database and
            // error-log entries are always added; the others are added only when their folder
            // exists.
            List<BkPath> Paths = new List<BkPath>();
            
            //Database
            Paths.Add(new BkPath(Dranovio.Data.Settings.Application.DbPath, "Db", "COPY", false));

            // Add settings
            string SettingsDataFolder = Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Settings");
            if (Directory.Exists(SettingsDataFolder))
                Paths.Add(new BkPath(SettingsDataFolder, "Settings", "COPY", true));

            // Add handset
            string HandsetDataFolder = Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Data");
            if (Directory.Exists(HandsetDataFolder))
                Paths.Add(new BkPath(HandsetDataFolder, "Handset", "COPY", true));

            // Add logs
            Paths.Add(new BkPath(Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Logs", "Error"), "Log", "IGNORE", true, @"\Log\"));

            //layout directory
            string layout = LayoutManager.LayoutDirectory;
            if (Directory.Exists(layout))
                Paths.Add(new BkPath(layout, "LayoutGrid", "COPY", true));

            string DropDownLayout = MemoryDropDown.MemoryDirectory;
            if (Directory.Exists(DropDownLayout))
                Paths.Add(new BkPath(DropDownLayout, "LayoutDropDownList", "COPY", true));

            // This is set globally before the dialog is created, so the level from the backup
            // settings, converted by ToIonic, is in force while the dialog runs.
            ValraLin.Backup.Compression.CompressionLevel = ValraLin.Backup.Enums.CompressionLevel.ToIonic(Dranovio.Data.Settings.Backup.CompressionLevel);

            using (frmBackup frm = new frmBackup(Paths, Dranovio.Data.Settings.Backup))
            {
                frm.ShowDialog();
                // Only a successful run logs the backed-up sources and stamps and saves
                // LastBackup. A cancelled or failed dialog leaves the settings untouched.
                if (frm.Success)
                {
                    ValraLin.Data.Logs.Backup.AddBackup(Paths.Select(item=>item.Source).ToList());                
                    Dranovio.Data.Settings.Backup.LastBackup = DateTime.Now;
                    Dranovio.Data.Settings.Backup.Save();
                }

                return frm.Success;
            }
        }

        public static bool Restore()
        {
            List<BkTag> Paths = new List<BkTag>();

            // The Db target is the folder that holds DbPath, not the file path that Backup used as
            // its source.
            Paths.Add(new BkTag("Db", Path.GetDirectoryName(Dranovio.Data.Settings.Application.DbPath)));
            Paths.Add(new BkTag("Settings", Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Settings")));
            Paths.Add(new BkTag("Handset", Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Data")));
            Paths.Add(new BkTag("LayoutGrid", LayoutManager.LayoutDirectory));
            Paths.Add(new BkTag("LayoutDropDownList", MemoryDropDown.MemoryDirectory));
            Paths.Add(new BkTag("Log", Path.Combine(ValraLin.Data.Constants.UserDataFolder, "Logs")));
        
            using (frmRestore frm = new frmRestore(Paths, Dranovio.Data.Settings.Backup))
            {
                frm.ShowDialog();
                // Only a successful restore is recorded in the backup log.
                if (frm.Success)
                    ValraLin.Data.Logs.Backup.AddRestore();

                return frm.Success;
            }
        }

        /// <summary>
        /// Allow the user to compact/repair the current database.
        /// </summary>
        public static bool DbCompactRepair()
        {
            // Passes the configured database path straight through and returns the maintenance
            // call's result unchanged.
            return Maintenance.CompactDatabase(Dranovio.Data.Settings.Application.DbPath);
        }
        #endregion
    }
}
