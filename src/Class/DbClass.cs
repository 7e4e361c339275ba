using System;
using System.Data;
using System.IO;
using Mono.Data.Sqlite;

namespace LS2.Class
{
    /// <summary>
    /// The program's access to its SQLite database. Every instance works on one connection shared
    /// by the whole program, so a transaction begun through DataLayer1 covers the statements that
    /// any DbClass runs until it is committed or rolled back. Errors are written to the console
    /// and reported through the return values: -1 rows, an empty table or an empty string.
    /// </summary>
    public class DbClass
    {
        public static string connectionString = "";

        static readonly object sync = new object();
        static SqliteConnection connection;
        static string openedWith;
        static SqliteTransaction transaction;

        public DataLayer DataLayer1 = new DataLayer();

        /// <summary>
        /// The connection string keeps the program's backslash paths; SQLite opens the file
        /// natively, so the separators are turned into the platform's own here.
        /// </summary>
        internal static SqliteConnection Connection
        {
            get
            {
                if (connection == null || openedWith != connectionString)
                {
                    if (connection != null)
                        connection.Dispose();
                    transaction = null;
                    connection = new SqliteConnection(connectionString.Replace('\\', Path.DirectorySeparatorChar));
                    connection.Open();
                    openedWith = connectionString;
                }
                return connection;
            }
        }

        static SqliteCommand Command(string sql, object[] values)
        {
            SqliteCommand cmd = Connection.CreateCommand();
            cmd.CommandText = sql;
            cmd.Transaction = transaction;
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? DBNull.Value);
            return cmd;
        }

        /// <summary>Returns a new table holding the rows of sql; values fill @p0, @p1 ...</summary>
        public DataTable ReadRows(DataTable dt, string sql, params object[] values)
        {
            DataTable result = new DataTable();
            lock (sync)
            {
                try
                {
                    using (SqliteCommand cmd = Command(sql, values))
                    using (SqliteDataAdapter adapter = new SqliteDataAdapter(cmd))
                        adapter.Fill(result);
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message + ": " + sql);
                }
            }
            return result;
        }

        /// <summary>
        /// Returns a new set whose Tables[0] holds the rows of sql. The set passed in is left as
        /// it is, so a table bound from it earlier stays intact.
        /// </summary>
        public DataSet ReadRows(DataSet ds, string sql)
        {
            DataSet result = new DataSet();
            result.Tables.Add(ReadRows((DataTable)null, sql));
            return result;
        }

        /// <summary>Runs sql and returns the rows it changed, or -1 when it fails.</summary>
        public int PostRows(string sql, params object[] values)
        {
            lock (sync)
            {
                try
                {
                    using (SqliteCommand cmd = Command(sql, values))
                        return cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    Console.Error.WriteLine(e.Message + ": " + sql);
                    return -1;
                }
            }
        }

        public int DeleteRows(string sql)
        {
            return PostRows(sql);
        }

        /// <summary>The first cell of the first row, or "" when there is none.</summary>
        public string GetStr(string sql, params object[] values)
        {
            DataTable dt = ReadRows((DataTable)null, sql, values);
            if (dt.Rows.Count == 0 || dt.Columns.Count == 0)
                return "";
            return dt.Rows[0][0].ToString();
        }

        /// <summary>Begins, commits and rolls back the transaction on the shared connection.</summary>
        public class DataLayer
        {
            public void BeginTransaction()
            {
                lock (sync)
                {
                    if (transaction == null)
                        transaction = Connection.BeginTransaction();
                }
            }

            /// <summary>Does nothing when no transaction is open, e.g. after a rollback.</summary>
            public void CommitTransaction()
            {
                lock (sync)
                {
                    if (transaction != null)
                        transaction.Commit();
                    transaction = null;
                }
            }

            public void RollbackTransaction()
            {
                lock (sync)
                {
                    if (transaction != null)
                        transaction.Rollback();
                    transaction = null;
                }
            }
        }
    }
}
