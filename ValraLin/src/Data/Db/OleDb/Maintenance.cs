/*
 * Compacts a database file by running SQLite's VACUUM on its own new connection, apart from any
 * ambient connection.
 */
using System;

namespace ValraLin.Data.Db.OleDb
{
    public static class Maintenance
    {
        /// <summary>Compacts the database file (SQLite VACUUM); false when it could not.</summary>
        public static bool CompactDatabase(string mdbPath)
        {
            try
            {
                using (var cn = CyvirenConnection.Connect(mdbPath))
                using (var command = cn.CreateCommand())
                {
                    command.CommandText = "VACUUM";
                    command.ExecuteNonQuery();
                }
                return true;
            }
            catch (Exception ex)
            {
                // Any failure, including a missing file since Connect sets FailIfMissing, is
                // logged and reported as false.
                Logs.Error.Add(ex);
                return false;
            }
        }
    }
}
