// Stand-in for SQL Server Compact's SqlCeCommand and SqlCeDataAdapter: the T-SQL the project writes
// runs on SQLite through Mono.Data.Sqlite, translated where SQLite can't parse it.
using System.Data.Common;
using System.Globalization;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public sealed class SqlCeCommand : DbCommand
    {
        private readonly SqlCeParameterCollection parameters = new SqlCeParameterCollection();

        public SqlCeCommand() : this("", null) { }

        public SqlCeCommand(string commandText) : this(commandText, null) { }

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
            CommandType = CommandType.Text;
        }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        public new SqlCeConnection Connection { get; set; }
        public new SqlCeParameterCollection Parameters { get { return parameters; } }
        public new SqlCeTransaction Transaction { get; set; }

        protected override DbConnection DbConnection
        {
            get { return Connection; }
            set { Connection = (SqlCeConnection)value; }
        }

        protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

        protected override DbTransaction DbTransaction
        {
            get { return Transaction; }
            set { Transaction = (SqlCeTransaction)value; }
        }

        /// <summary>
        /// The T-SQL that SQLite can't run as SQL Server Compact does: DATEPART's bare date part
        /// keyword becomes a string for the DATEPART function of DatePartFunction;
        /// Information_Schema.Tables a view of sqlite_master; a date written as text the US way
        /// ('03/04/2013 09:30:00'), which SQL Server converts when it compares it with a date, the
        /// form dates are stored in; and an ORDER BY name that SQL Server takes from the select list
        /// gets the table alias it has there.
        /// </summary>
        internal static string Translate(string sql)
        {
            sql = Regex.Replace(sql, @"\bDATEPART\s*\(\s*([A-Za-z]+)\s*,", "DATEPART('$1',", RegexOptions.IgnoreCase);
            sql = Regex.Replace(sql, @"'(\d{1,2})/(\d{1,2})/(\d{4})(?: (\d{1,2}):(\d{2})(?::(\d{2}))?)?'", m =>
                string.Format(CultureInfo.InvariantCulture, "'{0}-{1:00}-{2:00} {3:00}:{4:00}:{5:00}'", m.Groups[3].Value,
                              int.Parse(m.Groups[1].Value), int.Parse(m.Groups[2].Value), Number(m.Groups[4]), Number(m.Groups[5]), Number(m.Groups[6])));
            sql = QualifyOrderBy(sql);
            return Regex.Replace(sql, @"\bInformation_Schema\s*\.\s*Tables\b",
                                 "(SELECT name AS TABLE_NAME, 'TABLE' AS TABLE_TYPE FROM sqlite_master WHERE type = 'table')",
                                 RegexOptions.IgnoreCase);
        }

        private static int Number(Group group)
        {
            return group.Success ? int.Parse(group.Value) : 0;
        }

        /// <summary>Positions of the top level (outside parentheses) matches of a keyword.</summary>
        private static int[] TopLevel(string sql, string keyword)
        {
            var found = new System.Collections.Generic.List<int>();
            int depth = 0;
            for (int i = 0; i < sql.Length; i++)
            {
                if (sql[i] == '(') depth++;
                else if (sql[i] == ')') depth--;
                else if (depth == 0 && string.Compare(sql, i, keyword, 0, keyword.Length, StringComparison.OrdinalIgnoreCase) == 0
                         && (i == 0 || !char.IsLetterOrDigit(sql[i - 1])) && (i + keyword.Length >= sql.Length || !char.IsLetterOrDigit(sql[i + keyword.Length])))
                    found.Add(i);
            }
            return found.ToArray();
        }

        private static string QualifyOrderBy(string sql)
        {
            int[] select = TopLevel(sql, "SELECT"), from = TopLevel(sql, "FROM"), order = TopLevel(sql, "ORDER BY");
            if (select.Length == 0 || from.Length == 0 || order.Length == 0 || from[0] < select[0])
                return sql;
            var qualified = new System.Collections.Generic.Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (Match item in Regex.Matches(sql.Substring(select[0] + 6, from[0] - select[0] - 6), @"(?:^|,)\s*(\w+)\.(\w+)\s*(?=,|$)"))
                qualified[item.Groups[2].Value] = item.Groups[1].Value + "." + item.Groups[2].Value;
            int start = order[order.Length - 1] + 8;
            string terms = Regex.Replace(sql.Substring(start), @"(^|,)(\s*)(\w+)\b(?!\s*\.)", m =>
                qualified.ContainsKey(m.Groups[3].Value) ? m.Groups[1].Value + m.Groups[2].Value + qualified[m.Groups[3].Value] : m.Value);
            return sql.Substring(0, start) + terms;
        }

        private SqliteCommand ToSqlite()
        {
            if (Connection == null)
                throw new InvalidOperationException("ExecuteReader: Connection property has not been initialized.");
            if (Connection.State != ConnectionState.Open)
                throw new InvalidOperationException("ExecuteReader requires an open and available Connection. The connection's current state is " + Connection.State + ".");
            var command = new SqliteCommand(Translate(CommandText), Connection.Inner);
            if (Transaction != null)
                command.Transaction = Transaction.Inner;
            foreach (SqlCeParameter parameter in parameters)
            {
                string name = parameter.ParameterName;
                if (!name.StartsWith("@"))
                    name = "@" + name;
                var inner = new SqliteParameter(name, parameter.DbType);
                inner.Value = parameter.Value ?? DBNull.Value;
                command.Parameters.Add(inner);
            }
            return command;
        }

        public override int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                try { return command.ExecuteNonQuery(); }
                catch (SqliteException e) { throw new SqlCeException(e); }
            }
        }

        public override object ExecuteScalar()
        {
            using (SqlCeDataReader reader = ExecuteReader())
                return reader.Read() ? reader.GetValue(0) : null;
        }

        public new SqlCeDataReader ExecuteReader()
        {
            return ExecuteReader(CommandBehavior.Default);
        }

        public new SqlCeDataReader ExecuteReader(CommandBehavior behavior)
        {
            SqliteCommand command = ToSqlite();
            try { return new SqlCeDataReader(command.ExecuteReader(behavior), command); }
            catch (SqliteException e)
            {
                command.Dispose();
                throw new SqlCeException(e);
            }
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return ExecuteReader(behavior);
        }

        protected override DbParameter CreateDbParameter()
        {
            return new SqlCeParameter();
        }

        public override void Cancel() { }
        /// <summary>
        /// Prepare does nothing in this stub, whereas SQL Server Compact's Prepare compiles the
        /// command on the data source; here each execute translates and runs the text again.
        /// </summary>
        public override void Prepare() { }
    }

    public sealed class SqlCeDataAdapter : DbDataAdapter
    {
        /// <summary>
        /// Only this parameterless constructor exists here; SQL Server Compact's adapter also has
        /// constructors that take a select command, or a select string with a connection or a
        /// connection string.
        /// </summary>
        public SqlCeDataAdapter() { }

        public new SqlCeCommand SelectCommand
        {
            get { return (SqlCeCommand)base.SelectCommand; }
            set { base.SelectCommand = value; }
        }

        public new SqlCeCommand InsertCommand
        {
            get { return (SqlCeCommand)base.InsertCommand; }
            set { base.InsertCommand = value; }
        }

        public new SqlCeCommand UpdateCommand
        {
            get { return (SqlCeCommand)base.UpdateCommand; }
            set { base.UpdateCommand = value; }
        }

        public new SqlCeCommand DeleteCommand
        {
            get { return (SqlCeCommand)base.DeleteCommand; }
            set { base.DeleteCommand = value; }
        }
    }

    /// <summary>T-SQL's DATEPART(part, date) with SQL Server's default first day of the week, Sunday.</summary>
    [SqliteFunction(Name = "DATEPART", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class DatePartFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args[1] == null || args[1] is DBNull)
                return null;
            DateTime date = args[1] is DateTime ? (DateTime)args[1]
                          : DateTime.Parse(Convert.ToString(args[1], CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            switch (Convert.ToString(args[0], CultureInfo.InvariantCulture).ToLowerInvariant())
            {
                case "year": case "yy": case "yyyy": return date.Year;
                case "quarter": case "qq": case "q": return (date.Month - 1) / 3 + 1;
                case "month": case "mm": case "m": return date.Month;
                case "dayofyear": case "dy": case "y": return date.DayOfYear;
                case "day": case "dd": case "d": return date.Day;
                case "week": case "wk": case "ww":
                    return (date.DayOfYear - 1 + (int)new DateTime(date.Year, 1, 1).DayOfWeek) / 7 + 1;
                case "weekday": case "dw": return (int)date.DayOfWeek + 1;
                case "hour": case "hh": return date.Hour;
                case "minute": case "mi": case "n": return date.Minute;
                case "second": case "ss": case "s": return date.Second;
                case "millisecond": case "ms": return date.Millisecond;
                default: throw new ArgumentException("DATEPART: unknown date part " + args[0]);
            }
        }
    }
}
