/*
 * Stores and reads report settings in a SQL Server Compact table through four fixed, parameterized
 * SQL commands: a list by type, a count by name and type, a delete by name and type, and a
 * single-row insert. The connection, the command array and the data adapter are all built lazily
 * on first access, and every command is bound to the one shared connection. Each public method
 * picks its command by array index, fills its parameters by position and turns a null argument
 * into DBNull. The count, delete and insert methods open the shared connection only if it is not
 * open, and close it afterwards only if it was closed before. The list method instead hands the
 * command to the adapter's Fill.
 */
namespace Rallato.RallatoDBTestPointsDataSetTableAdapters {

    /// <summary>
    /// Reads and writes the ReportSetting table.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class ReportSettingTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Created on first read of Adapter; it only ever receives a table mapping and, per call,
        /// the select command to run.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

        /// <summary>
        /// One connection shared by all four commands; null until first read of Connection or until
        /// a caller assigns one.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;

        /// <summary>
        /// Holds the four commands in a fixed order: 0 lists by type, 1 counts by name and type, 2
        /// deletes and 3 inserts. The public methods address them by these indexes.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        /// <summary>
        /// Backing store for ClearBeforeFill; the constructor sets it to true.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public ReportSettingTableAdapter() {
            // Only the flag is set here; connection, commands and adapter wait until first use, so
            // constructing the adapter touches no database.
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            // Built on first read, so any method that goes through Adapter gets the mapped
            // instance without calling InitAdapter itself.
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        /// <summary>
        /// Setting the connection points the insert command and every query of the adapter at it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        internal global::System.Data.SqlServerCe.SqlCeConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                this._connection = value;
                // Reading CommandCollection here builds the array if it does not exist yet, and
                // InitCommandCollection reads the Connection getter, which already returns value,
                // so new commands start on it. Either way, every existing command ends up pointing
                // at value, so later calls all use the assigned connection.
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            // Lazy like Adapter; InitCommandCollection reads Connection, so the first use of any
            // query also creates the default connection unless one was assigned before.
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            // Read and written as a plain flag; GetAllByReportType always fills a new, empty table
            // regardless of it.
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // Maps the default result set name "Table" to the ReportSetting table name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "ReportSetting";
            this._adapter.TableMappings.Add(tableMapping);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            // The connection string comes from the application's settings; the connection is only
            // created here, not opened.
            this._connection.ConnectionString = global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString;
        }



        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The array length and the slot order are a contract with the public methods: moving a
            // command to another index makes a method run the wrong SQL with mismatched
            // parameters.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[4];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Rows come back sorted by Name. A Type value of DBNull compares as unknown under
            // standard SQL, so a null argument yields an empty result.
            this._commandCollection[0].CommandText = @"SELECT Type, Name, Description, SubType, TP_SelectMode, TP_SelectData, TP_SelectDataOther, DateType, DateBegin, DateEnd, DateFromYear, DateFromPeriod, DateToYear, DateToPeriod, ComputedType, ChartType, TP_Type, Options FROM ReportSetting WHERE (Type = @Type) ORDER BY Name";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // The arguments give name, SQL type, size, direction, nullable flag, precision, scale,
            // source column, row version and initial value; the methods set values by index, so
            // the order of the Add calls matters.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Counts matching rows rather than returning them. For example, one saved row named
            // "Sales" with Type 2 gives 1 for ("Sales", 2), and a different name gives 0.
            this._commandCollection[1].CommandText = @"SELECT COUNT(*) FROM ReportSetting WHERE (Name = @Name) AND (Type = @Type)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Name", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Removes every row whose Name and Type both match, so duplicates under one name and
            // type all go in one call.
            this._commandCollection[2].CommandText = @"DELETE FROM ReportSetting WHERE (Name = @Name) AND (Type = @Type)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Name", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            // The column list and the VALUES list run in the same order as the eighteen parameters
            // added below, and AddNewReport fills them by those same indexes 0 to 17.
            this._commandCollection[3].CommandText = @"INSERT INTO [ReportSetting] ([Type], [Name], [Description], [SubType], [TP_SelectMode], [TP_SelectData], [TP_SelectDataOther], [DateType], [DateBegin], [DateEnd], [DateFromYear], [DateFromPeriod], [DateToYear], [DateToPeriod], [ComputedType], [ChartType], [TP_Type], [Options]) VALUES (@Type, @Name, @Description, @SubType, @TP_SelectMode, @TP_SelectData, @TP_SelectDataOther, @DateType, @DateBegin, @DateEnd, @DateFromYear, @DateFromPeriod, @DateToYear, @DateToPeriod, @ComputedType, @ChartType, @TP_Type, @Options)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // Name, Description and both TP_Select text values are NVarChar with size 60. The two
            // dates are DateTime, and every other parameter is Int.
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Name", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Description", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SubType", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_SelectMode", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_SelectData", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_SelectDataOther", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DateType", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DateBegin", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DateEnd", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DateFromYear", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DateFromPeriod", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DateToYear", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DateToPeriod", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ComputedType", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ChartType", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Type", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Options", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
        }

        /// <summary>
        /// A saved report setup is one row, found by its name and report type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual RallatoDBTestPointsDataSet.ReportSettingDataTable GetAllByReportType(global::System.Nullable<int> Type) {
            // The adapter is shared, so its SelectCommand is set on every call before filling.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((Type.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(Type.Value));
            }
            else {
                // A null Type is sent as DBNull, which matches no row in the WHERE clause.
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            // A new table is created for each call, so the result holds only this query's rows and
            // never accumulates across calls.
            RallatoDBTestPointsDataSet.ReportSettingDataTable dataTable = new RallatoDBTestPointsDataSet.ReportSettingDataTable();
            // Fill opens the connection itself when it is closed and restores that state
            // afterwards, so this method needs no open and close handling of its own.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<int> IsReportExist(string Name, global::System.Nullable<int> Type) {
            // Parameter 0 is @Name and 1 is @Type, matching the order in which
            // InitCommandCollection added them.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[1];
            if ((Name == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(Name));
            }
            if ((Type.HasValue == true)) {
                command.Parameters[1].Value = ((int)(Type.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // The state is captured before opening so the finally block can tell whether this call
            // or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Open is tested as a flag. An already open connection is used as is and left open, so
            // a caller can wrap several calls in one open connection.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                // Closing happens in finally, so a failing query still leaves a connection that
                // was closed before the call closed again. A connection the caller opened stays
                // open.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // COUNT(*) yields a number even when nothing matches, so normally the value path runs.
            // The empty nullable is returned only when the scalar comes back null or DBNull.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                // The unboxing cast needs the scalar to be a boxed int. The result is a count, so
                // callers test it against zero, not for true or false.
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int DeleteReport(string Name, global::System.Nullable<int> Type) {
            // Same parameter order as the count command: 0 is @Name and 1 is @Type.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[2];
            if ((Name == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(Name));
            }
            if ((Type.HasValue == true)) {
                command.Parameters[1].Value = ((int)(Type.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Same open and restore pattern as IsReportExist, so a caller-opened connection
            // survives the delete.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Returns the number of rows removed: 0 when nothing matches or when Name or Type
                // is null, and more than 1 when several rows share the name and type.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // The count is passed straight through; no exception marks a missing report, so
            // callers check for 0.
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int AddNewReport(global::System.Nullable<int> Type, string Name, string Description, global::System.Nullable<int> SubType, global::System.Nullable<int> TP_SelectMode, string TP_SelectData, string TP_SelectDataOther, global::System.Nullable<int> DateType, global::System.Nullable<global::System.DateTime> DateBegin, global::System.Nullable<global::System.DateTime> DateEnd, global::System.Nullable<int> DateFromYear, global::System.Nullable<int> DateFromPeriod, global::System.Nullable<int> DateToYear, global::System.Nullable<int> DateToPeriod, global::System.Nullable<int> ComputedType, global::System.Nullable<int> ChartType, global::System.Nullable<int> TP_Type, global::System.Nullable<int> Options) {
            // Nothing here checks for an existing row with the same name and type; IsReportExist
            // is the separate query that counts them.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[3];
            if ((Type.HasValue == true)) {
                command.Parameters[0].Value = ((int)(Type.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            // Strings map null to DBNull and nullable values map a missing value to DBNull, so any
            // of the eighteen columns can be written as NULL from this method.
            if ((Name == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(Name));
            }
            if ((Description == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(Description));
            }
            if ((SubType.HasValue == true)) {
                command.Parameters[3].Value = ((int)(SubType.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((TP_SelectMode.HasValue == true)) {
                command.Parameters[4].Value = ((int)(TP_SelectMode.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((TP_SelectData == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(TP_SelectData));
            }
            if ((TP_SelectDataOther == null)) {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[6].Value = ((string)(TP_SelectDataOther));
            }
            if ((DateType.HasValue == true)) {
                command.Parameters[7].Value = ((int)(DateType.Value));
            }
            else {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            // The two dates go in as DateTime values; which of them matter relative to the year
            // and period fields is decided by callers, not here.
            if ((DateBegin.HasValue == true)) {
                command.Parameters[8].Value = ((global::System.DateTime)(DateBegin.Value));
            }
            else {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((DateEnd.HasValue == true)) {
                command.Parameters[9].Value = ((global::System.DateTime)(DateEnd.Value));
            }
            else {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((DateFromYear.HasValue == true)) {
                command.Parameters[10].Value = ((int)(DateFromYear.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((DateFromPeriod.HasValue == true)) {
                command.Parameters[11].Value = ((int)(DateFromPeriod.Value));
            }
            else {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((DateToYear.HasValue == true)) {
                command.Parameters[12].Value = ((int)(DateToYear.Value));
            }
            else {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((DateToPeriod.HasValue == true)) {
                command.Parameters[13].Value = ((int)(DateToPeriod.Value));
            }
            else {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((ComputedType.HasValue == true)) {
                command.Parameters[14].Value = ((int)(ComputedType.Value));
            }
            else {
                command.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((ChartType.HasValue == true)) {
                command.Parameters[15].Value = ((int)(ChartType.Value));
            }
            else {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((TP_Type.HasValue == true)) {
                command.Parameters[16].Value = ((int)(TP_Type.Value));
            }
            else {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((Options.HasValue == true)) {
                command.Parameters[17].Value = ((int)(Options.Value));
            }
            else {
                command.Parameters[17].Value = global::System.DBNull.Value;
            }
            // Uses the same pattern as the other two commands: open only if not already open, and
            // close in finally only if the connection started out closed.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // A successful single-row insert affects one row, so the usual result is 1.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // The affected-row count is returned unchanged to the caller.
            return returnValue;
        }
    }
}
