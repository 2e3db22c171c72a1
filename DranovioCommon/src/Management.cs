namespace Dranovio.Common
{
    using Common.DataSecurity;
    using Data;
    using System.Windows.Forms;

    public static class Management
    {
        #region Variables
        public static bool AllowBackupCheck = true;
        public static bool ForceRestart = false;
        #endregion

        #region Methods
        public static void Restart(bool allowBackupCheck)
        {
            // ForceRestart is set before Application.Restart so shutdown handlers can see the
            // restart. Exit leaves it unchanged.
            AllowBackupCheck = allowBackupCheck;
            ForceRestart = true;
            Application.Restart();
        }

        public static void Exit(bool allowBackupCheck)
        {
            AllowBackupCheck = allowBackupCheck;
            Application.Exit();
        }

        public static void BackupCheck()
        {
            // Check if we are allowed to check
            if (!AllowBackupCheck)
                return;

            // Check if we should show the reminder
            if (!Settings.Backup.ShowBackupReminder)
                return;

            // Check the last backup date
            if (Settings.Backup.LastBackup < System.DateTime.Today.AddDays(-21))
                // Show the backup form
                using (var form = new frmReminder())
                    form.ShowDialog();
        }
        #endregion
    }
}
