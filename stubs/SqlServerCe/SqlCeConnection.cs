// Stand-in for SQL Server Compact's SqlCeConnection: the .sdf file it opens is an SQLite file, opened
// through Mono.Data.Sqlite.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeConnection : DbConnection
    {
        private string connectionString;
        private string dataSource;

        static SqlCeConnection()
        {
            SqliteFunction.RegisterFunction(typeof(DatePartFunction));
        }

        public SqlCeConnection() : this("") { }

        public SqlCeConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        internal SqliteConnection Inner { get; private set; }

        public override string ConnectionString
        {
            get { return connectionString; }
            set
            {
                connectionString = value ?? "";
                var builder = new DbConnectionStringBuilder { ConnectionString = connectionString };
                object source;
                // SQL Server Compact also takes a bare file name as the connection string.
                string file = builder.TryGetValue("Data Source", out source) ? (string)source
                            : connectionString.Contains("=") ? "" : connectionString;
                dataSource = file.Trim();
                Inner = new SqliteConnection("Data Source=" + FilePath(DataSource));
            }
        }

        /// <summary>The file name with the path separators of this system.</summary>
        internal static string FilePath(string dataSource)
        {
            return Path.DirectorySeparatorChar == '\\' ? dataSource : dataSource.Replace('\\', Path.DirectorySeparatorChar);
        }

        public override string DataSource { get { return dataSource; } }
        public override string Database { get { return ""; } }
        public override string ServerVersion { get { return Inner.ServerVersion; } }
        public override ConnectionState State { get { return Inner.State; } }

        /// <summary>Opening fails, as SQL Server Compact's does, when the file is missing or is no database.</summary>
        public override void Open()
        {
            if (!File.Exists(FilePath(DataSource)))
                throw new SqlCeException("The database file cannot be found. Check the path to the database. [ Data Source = " + DataSource + " ]", 25046);
            try
            {
                Inner.Open();
                using (var probe = new SqliteCommand("SELECT COUNT(*) FROM sqlite_master", Inner))
                    probe.ExecuteScalar();
            }
            catch (SqliteException e)
            {
                Inner.Close();
                throw new SqlCeException(e);
            }
        }

        public override void Close()
        {
            Inner.Close();
        }

        public override void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public new SqlCeCommand CreateCommand()
        {
            return new SqlCeCommand("", this);
        }

        protected override DbCommand CreateDbCommand()
        {
            return CreateCommand();
        }

        public new SqlCeTransaction BeginTransaction()
        {
            return new SqlCeTransaction(this, Inner.BeginTransaction());
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            // The isolation level asked for is ignored in this stub, whereas SQL Server Compact
            // starts the transaction at that level.
            return BeginTransaction();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public sealed class SqlCeTransaction : DbTransaction
    {
        private readonly SqlCeConnection connection;

        internal SqlCeTransaction(SqlCeConnection connection, SqliteTransaction inner)
        {
            this.connection = connection;
            Inner = inner;
        }

        internal SqliteTransaction Inner { get; }
        protected override DbConnection DbConnection { get { return connection; } }
        public override IsolationLevel IsolationLevel { get { return Inner.IsolationLevel; } }
        public override void Commit() { Inner.Commit(); }
        public override void Rollback() { Inner.Rollback(); }
    }

    /// <summary>SqlCeEngine.CreateDatabase makes a new, empty SQLite file.</summary>
    public sealed class SqlCeEngine : IDisposable
    {
        private readonly SqlCeConnection connection;

        public SqlCeEngine(string connectionString)
        {
            connection = new SqlCeConnection(connectionString);
        }

        public void CreateDatabase()
        {
            string file = SqlCeConnection.FilePath(connection.DataSource);
            if (File.Exists(file))
                throw new SqlCeException("The database file already exists. [ Data Source = " + connection.DataSource + " ]", 25114);
            try
            {
                SqliteConnection.CreateFile(file);
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                throw new SqlCeException(e.Message, 25009);
            }
        }

        public void Dispose()
        {
            connection.Dispose();
        }
    }

    public sealed class SqlCeException : DbException
    {
        public SqlCeException(string message, int nativeError) : base(message)
        {
            NativeError = nativeError;
        }

        internal SqlCeException(SqliteException inner) : base(inner.Message, inner)
        {
            // NativeError here holds SQLite's error code, not one of SQL Server Compact's native
            // error numbers, which the message-and-number constructor sets.
            NativeError = (int)inner.ErrorCode;
        }

        public int NativeError { get; }
    }
}
