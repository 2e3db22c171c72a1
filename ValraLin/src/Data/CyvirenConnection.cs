using System;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace ValraLin.Data
{
    /// <summary>
    /// Connection to a database file (SQLite through Mono.Data.Sqlite stands in for the Access engine).
    /// The connection opened last on a thread is that thread's ambient one (<see cref="Current"/>):
    /// entities' Update()/Delete() join it through <see cref="Run"/>. Disposing without Commit rolls back.
    /// Opening a second connection to the same file on the same thread joins the open one
    /// (its Commit and Dispose then leave the outer unit of work alone).
    /// </summary>
    public class CyvirenConnection : IDisposable
    {
        [ThreadStatic]
        private static CyvirenConnection current;

        private readonly string path;
        private SqliteConnection connection;
        private SqliteTransaction transaction;
        private CyvirenConnection outer;
        private CyvirenConnection joined;
        private bool open;

        public CyvirenConnection(string path)
        {
            this.path = path;
        }

        /// <summary>The open connection of this thread, or null.</summary>
        public static CyvirenConnection Current
        {
            get { return current; }
        }

        public string Path
        {
            get { return path; }
        }

        public bool IsOpen
        {
            get { return open; }
        }

        public bool InTransaction
        {
            get { return joined != null ? joined.InTransaction : transaction != null; }
        }

        /// <summary>Opens for reading and writing without a transaction.</summary>
        public void Open()
        {
            Open(false);
        }

        /// <summary>Opens; true begins a transaction that only <see cref="Commit"/> keeps.</summary>
        public void Open(bool transaction)
        {
            if (open)
            {
                throw new InvalidOperationException("The connection is already open.");
            }
            if (current != null && SamePath(current) && (current.InTransaction || !transaction))
            {
                joined = current.joined ?? current;
            }
            else
            {
                connection = Connect(path);
                if (transaction)
                {
                    this.transaction = connection.BeginTransaction();
                }
            }
            open = true;
            outer = current;
            current = this;
        }

        /// <summary>Commits the transaction; a joined connection leaves that to the one it joined.</summary>
        public void Commit()
        {
            if (!open)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            if (transaction != null)
            {
                transaction.Commit();
                transaction.Dispose();
                transaction = null;
            }
        }

        /// <summary>A command on this connection, enlisted in its transaction.</summary>
        public DbCommand CreateCommand()
        {
            if (!open)
            {
                throw new InvalidOperationException("The connection is not open.");
            }
            if (joined != null)
            {
                return joined.CreateCommand();
            }
            SqliteCommand command = connection.CreateCommand();
            command.Transaction = transaction;
            return command;
        }

        /// <summary>A command with its text and parameters (values always as parameters).</summary>
        public DbCommand CreateCommand(string sql, params object[] values)
        {
            DbCommand command = CreateCommand();
            command.CommandText = sql;
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter p = command.CreateParameter();
                p.ParameterName = "@p" + i;
                p.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(p);
            }
            return command;
        }

        /// <summary>Runs a statement; values bind to @p0, @p1, … in order.</summary>
        public int Execute(string sql, params object[] values)
        {
            using (DbCommand command = CreateCommand(sql, values))
            {
                return command.ExecuteNonQuery();
            }
        }

        /// <summary>First column of the first row, or null.</summary>
        public object Scalar(string sql, params object[] values)
        {
            using (DbCommand command = CreateCommand(sql, values))
            {
                object result = command.ExecuteScalar();
                return result == DBNull.Value ? null : result;
            }
        }

        /// <summary>Id of the row inserted last on this connection.</summary>
        public int LastInsertId()
        {
            return Convert.ToInt32(Scalar("SELECT last_insert_rowid()"));
        }

        /// <summary>
        /// Runs work on the thread's ambient connection to the same file, or, when there is none,
        /// on connection (opened with a transaction, committed when work returns, then closed).
        /// </summary>
        public static T Run<T>(CyvirenConnection connection, Func<CyvirenConnection, T> work)
        {
            if (connection.open)
            {
                return work(connection);
            }
            if (current != null && connection.SamePath(current))
            {
                return work(current);
            }
            using (connection)
            {
                connection.Open(true);
                T result = work(connection);
                connection.Commit();
                return result;
            }
        }

        public static void Run(CyvirenConnection connection, Action<CyvirenConnection> work)
        {
            Run(connection, cn => { work(cn); return true; });
        }

        /// <summary>Closes; what was not committed is rolled back.</summary>
        public void Dispose()
        {
            if (!open)
            {
                return;
            }
            open = false;
            try
            {
                if (transaction != null)
                {
                    transaction.Rollback();
                    transaction.Dispose();
                    transaction = null;
                }
            }
            finally
            {
                if (connection != null)
                {
                    connection.Dispose();
                    connection = null;
                }
                joined = null;
                if (current == this)
                {
                    current = outer;
                }
                outer = null;
            }
        }

        internal static SqliteConnection Connect(string path)
        {
            var cn = new SqliteConnection("Data Source=" + path + ";Version=3;FailIfMissing=True;Default Timeout=30");
            cn.Open();
            return cn;
        }

        private bool SamePath(CyvirenConnection other)
        {
            return string.Equals(System.IO.Path.GetFullPath(other.path), System.IO.Path.GetFullPath(path), StringComparison.Ordinal);
        }
    }
}
