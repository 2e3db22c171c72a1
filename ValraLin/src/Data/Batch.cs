/*
 * Holds a batch header in memory and tracks whether it is new, edited, unchanged or deleted.
 * Setters move an unchanged batch to edited and Delete marks it deleted. The Update overloads run
 * SaveHeader on a connection, which writes the row for the current state and resets it to
 * unchanged. The overload that takes keys then rewrites every item row in the given order and
 * recounts the items.
 */
using System;
using System.Collections.Generic;

namespace ValraLin.Data
{
    /// <summary>
    /// A saved, named selection of items of one type, kept in the item's database: table [Batch]
    /// (BatchId, BatchName, BatchType, CreationDate, ExpiryDate) and [BatchItem] (BatchId, ItemKey, Position),
    /// created when first used. A factory's LoadBatchItems can read the keys with EntityList.BatchFactory.LoadOrder.
    /// </summary>
    public class Batch : IDataItem
    {
        private DataItemState state = DataItemState.New;
        private string batchName = string.Empty;
        private DateTime expiryDate = Constants.BLANK_FUTURE_DATE;

        public Batch()
        {
            CreationDate = DateTime.Today;
        }

        /// <summary>
        /// Used for rows read back from the database, so the batch starts unchanged with its stored
        /// id and item count.
        /// </summary>
        internal Batch(int batchId, string batchName, int batchType, DateTime creationDate, DateTime expiryDate, int itemsCount)
        {
            BatchId = batchId;
            this.batchName = batchName;
            BatchType = batchType;
            CreationDate = creationDate;
            this.expiryDate = expiryDate;
            ItemsCount = itemsCount;
            state = DataItemState.Unchanged;
        }

        public int PrimaryKey { get { return BatchId; } }
        public int BatchId { get; private set; }
        public int BatchType { get; set; }
        public DateTime CreationDate { get; private set; }
        public int ItemsCount { get; private set; }
        public DataItemState State { get { return state; } }
        public bool IsFresh { get { return state == DataItemState.New; } }
        public bool IsDirty { get { return state == DataItemState.Edited; } }
        public bool IsDeleted { get { return state == DataItemState.Deleted; } }
        public bool IsUnchanged { get { return state == DataItemState.Unchanged; } }

        public string BatchName
        {
            get { return batchName; }
            set { batchName = value ?? string.Empty; Touch(); }
        }

        public DateTime ExpiryDate
        {
            get { return expiryDate; }
            set { expiryDate = value; Touch(); }
        }

        private void Touch()
        {
            // A new batch stays new after edits, so changes made before the first save are carried
            // by the insert; a deleted batch stays deleted.
            if (state == DataItemState.Unchanged)
            {
                state = DataItemState.Edited;
            }
        }

        public void Delete()
        {
            state = DataItemState.Deleted;
        }

        /// <summary>Saves on the thread's open connection.</summary>
        public void Update()
        {
            // Without an open connection on the thread this throws instead of opening one.
            if (CyvirenConnection.Current == null)
            {
                throw new InvalidOperationException("A batch is saved on an open connection: use Update(connection).");
            }
            Update(CyvirenConnection.Current);
        }

        /// <summary>Saves the header (opening, committing and closing the connection when it is not open).</summary>
        public void Update(CyvirenConnection cn)
        {
            CyvirenConnection.Run(cn, SaveHeader);
        }

        /// <summary>Saves the header and the item keys in their order.</summary>
        public void Update(CyvirenConnection cn, IEnumerable<int> itemKeys)
        {
            CyvirenConnection.Run(cn, c =>
            {
                SaveHeader(c);
                // A deleted batch has already lost its item rows in SaveHeader, so no keys are
                // written.
                if (state == DataItemState.Deleted)
                {
                    return;
                }
                // Existing rows are cleared first, so the saved keys are exactly those given.
                // Positions run 0, 1, 2 in enumeration order, and ItemsCount becomes the number
                // written, 0 for an empty sequence.
                c.Execute("DELETE FROM [BatchItem] WHERE [BatchId] = @p0", BatchId);
                int position = 0;
                foreach (int key in itemKeys)
                {
                    c.Execute("INSERT INTO [BatchItem] ([BatchId], [ItemKey], [Position]) VALUES (@p0, @p1, @p2)", BatchId, key, position++);
                }
                ItemsCount = position;
            });
        }

        private void SaveHeader(CyvirenConnection c)
        {
            // Called on every save, before any statement touches the tables.
            EntityList.BatchFactory.CreateTables(c);
            switch (state)
            {
                case DataItemState.New:
                    c.Execute("INSERT INTO [Batch] ([BatchName], [BatchType], [CreationDate], [ExpiryDate]) VALUES (@p0, @p1, @p2, @p3)", batchName, BatchType, CreationDate, expiryDate);
                    // The new id comes from the connection after the insert, and later updates and
                    // item rows are keyed on it.
                    BatchId = c.LastInsertId();
                    break;
                case DataItemState.Edited:
                    // CreationDate is not rewritten on edit.
                    c.Execute("UPDATE [Batch] SET [BatchName] = @p0, [BatchType] = @p1, [ExpiryDate] = @p2 WHERE [BatchId] = @p3", batchName, BatchType, expiryDate, BatchId);
                    break;
                case DataItemState.Deleted:
                    c.Execute("DELETE FROM [BatchItem] WHERE [BatchId] = @p0", BatchId);
                    c.Execute("DELETE FROM [Batch] WHERE [BatchId] = @p0", BatchId);
                    // Returns before the reset, so a deleted batch stays deleted after saving, and
                    // saving it again repeats the deletes.
                    return;
            }
            // An unchanged batch also reaches here, having only had CreateTables run.
            state = DataItemState.Unchanged;
        }
    }
}
