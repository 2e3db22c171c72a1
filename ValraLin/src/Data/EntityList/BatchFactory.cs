/*
 * Reads saved batches and their item positions from two tables, `Batch` and `BatchItem`. Both
 * loaders pass the caller's connection to `CyvirenConnection.Run` and do their work in the
 * callback. Each loader calls `CreateTables` before its query, so a database that has no batch
 * tables yet gives empty results. `BatchItem` rows refer to their batch through `BatchId`.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;

namespace ValraLin.Data.EntityList
{
    public static class BatchFactory
    {
        /// <summary>The saved batches of one type, newest first.</summary>
        public static BatchableList<Batch> LoadByType(int batchType, CyvirenConnection cn)
        {
            // The sixth column counts the batch's rows in `BatchItem`, so each `Batch` gets its
            // item count without a second query. Ordering by `BatchId` descending lists the
            // highest AUTOINCREMENT ids first.
            return CyvirenConnection.Run(cn, c =>
            {
                // Runs before the SELECT because the query needs both tables to exist.
                CreateTables(c);
                var list = new BatchableList<Batch>();
                using (DbCommand command = c.CreateCommand("SELECT b.[BatchId], b.[BatchName], b.[BatchType], b.[CreationDate], b.[ExpiryDate], (SELECT COUNT(1) FROM [BatchItem] i WHERE i.[BatchId] = b.[BatchId]) FROM [Batch] b WHERE b.[BatchType] = @p0 ORDER BY b.[BatchId] DESC", batchType))
                using (DbDataReader r = command.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // `Convert.ToInt32` accepts whichever integer type the reader returns for
                        // these columns.
                        list.Add(new Batch(Convert.ToInt32(r.GetValue(0)), Convert.ToString(r.GetValue(1)), Convert.ToInt32(r.GetValue(2)), r.GetDateTime(3), r.GetDateTime(4), Convert.ToInt32(r.GetValue(5))));
                    }
                }
                return list;
            });
        }

        /// <summary>Item key to its position in the saved batch.</summary>
        public static IDictionary<int, int> LoadOrder(CyvirenConnection cn, int batchId)
        {
            return CyvirenConnection.Run(cn, c =>
            {
                CreateTables(c);
                var order = new Dictionary<int, int>();
                using (DbCommand command = c.CreateCommand("SELECT [ItemKey], [Position] FROM [BatchItem] WHERE [BatchId] = @p0", batchId))
                using (DbDataReader r = command.ExecuteReader())
                {
                    while (r.Read())
                    {
                        // The indexer is used rather than `Add`, so a duplicate `ItemKey` in the
                        // batch does not throw; the last row read wins.
                        order[Convert.ToInt32(r.GetValue(0))] = Convert.ToInt32(r.GetValue(1));
                    }
                }
                return order;
            });
        }

        internal static void CreateTables(CyvirenConnection c)
        {
            // `IF NOT EXISTS` lets this run before every query without failing. `BatchId` values
            // grow with each insert and are not reused.
            c.Execute("CREATE TABLE IF NOT EXISTS [Batch] ([BatchId] INTEGER PRIMARY KEY AUTOINCREMENT, [BatchName] TEXT NOT NULL DEFAULT '', [BatchType] INTEGER NOT NULL DEFAULT 0, [CreationDate] DATETIME NOT NULL, [ExpiryDate] DATETIME NOT NULL)");
            // This table has no key or uniqueness constraint, so it can hold repeated `ItemKey`
            // rows for one batch.
            c.Execute("CREATE TABLE IF NOT EXISTS [BatchItem] ([BatchId] INTEGER NOT NULL, [ItemKey] INTEGER NOT NULL, [Position] INTEGER NOT NULL)");
        }
    }
}
