/*
 * Moves dashboard settings between the DashboardSettings table of a SQL Server Compact database
 * and a typed data table. One connection, one data adapter and an array of five fixed SQL commands
 * are each created on first access and then shared by every later call. Each public method picks a
 * command by its array index, copies its arguments into that command's positional parameters and
 * runs it. Reading goes through the adapter's Fill into a new table ordered by RecordNum.
 * Deleting, inserting and the two partial updates run as non-queries that return the affected row
 * count, opening the connection only when they find it closed and closing it again only in that
 * case.
 */
namespace Rallato.RallatoDBTestPointsDataSetTableAdapters {

    /// <summary>
    /// Reads and writes the DashboardSettings table.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DashboardSettingsTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Built by InitAdapter on first read of Adapter and never replaced. In this class only its
        /// SelectCommand is assigned, by GetDashMetrics, so inserts, updates and deletes run
        /// through the commands array and not through the adapter.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

        /// <summary>
        /// Built from the application settings connection string on first read of Connection. The
        /// same instance is handed to all five commands, so they share one open or closed state.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;

        /// <summary>
        /// Holds five commands at fixed indices: 0 select, 1 delete all, 2 insert, 3 update of the
        /// graph columns, 4 update of the metric columns. The public methods address them by these
        /// numbers, so reordering the array breaks every caller.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DashboardSettingsTableAdapter() {
            // Only the flag is set here. The connection, adapter and commands stay null until
            // something first reads them, so constructing the component does not touch the
            // database.
            this.ClearBeforeFill = true;
        }

        /// <summary>
        /// The null check makes InitAdapter run at most once per instance. Later reads return the
        /// same adapter with its table mapping already in place.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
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
                // The field is assigned before the loop on purpose. If the commands do not exist
                // yet, reading CommandCollection builds them, and InitCommandCollection then reads
                // Connection, which already returns this new value. Freshly built commands and
                // existing ones therefore end up on the same connection.
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Built once on first access and reused by every call, so parameter values from one call
        /// stay on a command until the next call overwrites them. Each method here sets all of its
        /// command's parameters before executing, so no value carries over.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// A plain flag, read and written without side effects.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        /// <summary>
        /// Creates the adapter with a single table mapping and no commands. The select command is
        /// attached later, per call, by GetDashMetrics.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // DbDataAdapter.Fill names the first result set "Table", so this mapping sends the
            // SELECT's rows into the DashboardSettings data table. No column mappings are added,
            // so result columns are matched to data table columns by name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DashboardSettings";
            this._adapter.TableMappings.Add(tableMapping);
        }

        /// <summary>
        /// Only constructs the connection and does not open it. The query methods open it on
        /// demand, so the target database is chosen by the connection string setting, outside this
        /// class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString;
        }



        /// <summary>
        /// Builds all five commands in one pass and binds each to Connection, which creates the
        /// connection first if needed. Every parameter list is added in the same order as the
        /// placeholders in its SQL text, because the public methods fill parameters by position.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The array length of 5 matches the number of commands built below. Adding a query
            // means growing this size and using the next free index.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[5];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            // Selects all eighteen columns. ORDER BY RecordNum puts the row with the lowest
            // RecordNum first in the filled table.
            this._commandCollection[0].CommandText = @"SELECT RecordNum, UseMetricDefaults, UseGraphDefaults, SwabsUsedPeriod, SwabsUsedTarget, ATPReTestsPeriod, NextCalFreq, EffectivenessMode, EffectivenessSelection, EffectivenessStartDate, EffectivenessEndDate, ReTestMode, ReTestSelection, ReTestDateRange, PWFMode, PWFSelection, PWFDateRange, RecordDate FROM DashboardSettings ORDER BY RecordNum";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            // There is no WHERE clause, so every row in DashboardSettings is removed. On an empty
            // table the command still succeeds and affects 0 rows.
            this._commandCollection[1].CommandText = @"DELETE FROM DashboardSettings";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            // The column list, the VALUES list and the eighteen parameters below share one order.
            // AddNewRecord fills them by position 0 to 17, so all three must change together.
            this._commandCollection[2].CommandText = @"INSERT INTO [DashboardSettings] ([RecordNum], [UseMetricDefaults], [UseGraphDefaults], [SwabsUsedPeriod], [SwabsUsedTarget], [ATPReTestsPeriod], [NextCalFreq], [EffectivenessMode], [EffectivenessSelection], [EffectivenessStartDate], [EffectivenessEndDate], [ReTestMode], [ReTestSelection], [ReTestDateRange], [PWFMode], [PWFSelection], [PWFDateRange], [RecordDate]) VALUES (@RecordNum, @UseMetricDefaults, @UseGraphDefaults, @SwabsUsedPeriod, @SwabsUsedTarget, @ATPReTestsPeriod, @NextCalFreq, @EffectivenessMode, @EffectivenessSelection, @EffectivenessStartDate, @EffectivenessEndDate, @ReTestMode, @ReTestSelection, @ReTestDateRange, @PWFMode, @PWFSelection, @PWFDateRange, @RecordDate)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // Arguments in order: database type, size (4 for Int, 2 for SmallInt, 8 for DateTime,
            // 60 characters for NVarChar), input direction, nullable, zero precision and scale,
            // empty source column, current row version, no initial value. The empty source column
            // means values come only from method arguments and never from DataRow fields.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@UseMetricDefaults", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@UseGraphDefaults", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SwabsUsedPeriod", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SwabsUsedTarget", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ATPReTestsPeriod", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NextCalFreq", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EffectivenessMode", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            // Each of the three selection strings is declared as NVarChar with a size of 60, both
            // here and in the graph update.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EffectivenessSelection", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EffectivenessStartDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EffectivenessEndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ReTestMode", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ReTestSelection", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ReTestDateRange", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PWFMode", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PWFSelection", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PWFDateRange", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Rewrites only the graph columns and RecordDate. With no WHERE clause every row
            // receives the same values, while RecordNum and the metric columns keep theirs. The
            // parameters below follow the SET order, indices 0 to 10.
            this._commandCollection[3].CommandText = @"UPDATE DashboardSettings SET EffectivenessMode = @EffectivenessMode, EffectivenessSelection = @EffectivenessSelection, EffectivenessStartDate = @EffectivenessStartDate, EffectivenessEndDate = @EffectivenessEndDate, ReTestMode = @ReTestMode, ReTestSelection = @ReTestSelection, ReTestDateRange = @ReTestDateRange, PWFMode = @PWFMode, PWFSelection = @PWFSelection, PWFDateRange = @PWFDateRange, RecordDate = @RecordDate";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EffectivenessMode", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EffectivenessSelection", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EffectivenessStartDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EffectivenessEndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ReTestMode", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ReTestSelection", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ReTestDateRange", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PWFMode", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PWFSelection", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@PWFDateRange", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Counterpart for the metrics: four metric columns plus RecordDate, again applied to
            // every row because there is no WHERE clause. The parameters follow the SET order,
            // indices 0 to 4.
            this._commandCollection[4].CommandText = @"UPDATE DashboardSettings SET SwabsUsedPeriod = @SwabsUsedPeriod, SwabsUsedTarget = @SwabsUsedTarget, ATPReTestsPeriod = @ATPReTestsPeriod, NextCalFreq = @NextCalFreq, RecordDate = @RecordDate";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SwabsUsedPeriod", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SwabsUsedTarget", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ATPReTestsPeriod", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NextCalFreq", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
        }

        /// <summary>
        /// The dashboard reads its settings from the first row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual RallatoDBTestPointsDataSet.DashboardSettingsDataTable GetDashMetrics() {
            // Attaching command 0 on each call means the shared adapter always runs this select,
            // whatever it was given before.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A new table is created per call, so rows from earlier calls never accumulate. An
            // empty DashboardSettings table yields a table with no rows, so callers need to check
            // Rows.Count before reading the first row.
            RallatoDBTestPointsDataSet.DashboardSettingsDataTable dataTable = new RallatoDBTestPointsDataSet.DashboardSettingsDataTable();
            // DbDataAdapter.Fill opens a closed connection itself and closes it again afterwards,
            // which is why this method has none of the explicit open and close steps the non-query
            // methods use.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Returns the number of rows removed. For example, it returns 1 when the table held a
        /// single settings row and 0 when the table was already empty.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int DeleteAllRecords() {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[1];
            // The state is captured before opening, so the finally block can tell whether this
            // method was the one that opened the connection.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag bitwise, so any state without it, such as Closed, leads to an
            // Open call.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Only a connection that was Closed on entry is closed again. A caller that opened
                // it beforehand gets it back still open. Because this runs in finally, the same
                // holds when ExecuteNonQuery throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Inserts one row with all eighteen columns supplied explicitly, RecordNum included, so
        /// the key value comes from the caller. Any null argument stores NULL in its column. The
        /// return value is the count of inserted rows, 1 when the insert succeeds.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int AddNewRecord(global::System.Nullable<int> RecordNum, global::System.Nullable<short> UseMetricDefaults, global::System.Nullable<short> UseGraphDefaults, global::System.Nullable<short> SwabsUsedPeriod, global::System.Nullable<short> SwabsUsedTarget, global::System.Nullable<short> ATPReTestsPeriod, global::System.Nullable<short> NextCalFreq, global::System.Nullable<short> EffectivenessMode, string EffectivenessSelection, global::System.Nullable<global::System.DateTime> EffectivenessStartDate, global::System.Nullable<global::System.DateTime> EffectivenessEndDate, global::System.Nullable<short> ReTestMode, string ReTestSelection, global::System.Nullable<short> ReTestDateRange, global::System.Nullable<short> PWFMode, string PWFSelection, global::System.Nullable<short> PWFDateRange, global::System.Nullable<global::System.DateTime> RecordDate) {
            // The parameter indices 0 to 17 below follow the INSERT's placeholder order, not the
            // argument names. Swapping two SmallInt assignments would silently store each value in
            // the other's column.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[2];
            // A nullable argument is unwrapped when it holds a value; otherwise DBNull.Value is
            // sent and the column is stored as NULL. For example, RecordNum 1 sets
            // Parameters[0].Value to 1, while RecordNum null stores NULL.
            if ((RecordNum.HasValue == true)) {
                command.Parameters[0].Value = ((int)(RecordNum.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((UseMetricDefaults.HasValue == true)) {
                command.Parameters[1].Value = ((short)(UseMetricDefaults.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((UseGraphDefaults.HasValue == true)) {
                command.Parameters[2].Value = ((short)(UseGraphDefaults.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((SwabsUsedPeriod.HasValue == true)) {
                command.Parameters[3].Value = ((short)(SwabsUsedPeriod.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((SwabsUsedTarget.HasValue == true)) {
                command.Parameters[4].Value = ((short)(SwabsUsedTarget.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((ATPReTestsPeriod.HasValue == true)) {
                command.Parameters[5].Value = ((short)(ATPReTestsPeriod.Value));
            }
            else {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((NextCalFreq.HasValue == true)) {
                command.Parameters[6].Value = ((short)(NextCalFreq.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((EffectivenessMode.HasValue == true)) {
                command.Parameters[7].Value = ((short)(EffectivenessMode.Value));
            }
            else {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            // String arguments are tested against null instead of HasValue. A null becomes a
            // database NULL, while an empty string is stored as an empty string.
            if ((EffectivenessSelection == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((string)(EffectivenessSelection));
            }
            // DateTime arguments follow the same null rule, and the full value, time of day
            // included, is handed to the parameter.
            if ((EffectivenessStartDate.HasValue == true)) {
                command.Parameters[9].Value = ((global::System.DateTime)(EffectivenessStartDate.Value));
            }
            else {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((EffectivenessEndDate.HasValue == true)) {
                command.Parameters[10].Value = ((global::System.DateTime)(EffectivenessEndDate.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((ReTestMode.HasValue == true)) {
                command.Parameters[11].Value = ((short)(ReTestMode.Value));
            }
            else {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((ReTestSelection == null)) {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[12].Value = ((string)(ReTestSelection));
            }
            if ((ReTestDateRange.HasValue == true)) {
                command.Parameters[13].Value = ((short)(ReTestDateRange.Value));
            }
            else {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((PWFMode.HasValue == true)) {
                command.Parameters[14].Value = ((short)(PWFMode.Value));
            }
            else {
                command.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((PWFSelection == null)) {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[15].Value = ((string)(PWFSelection));
            }
            if ((PWFDateRange.HasValue == true)) {
                command.Parameters[16].Value = ((short)(PWFDateRange.Value));
            }
            else {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((RecordDate.HasValue == true)) {
                command.Parameters[17].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[17].Value = global::System.DBNull.Value;
            }
            // Opens the connection only if it is not already open, mirroring DeleteAllRecords. The
            // open happens after all eighteen parameters are set.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // If the insert fails, ExecuteNonQuery throws and the finally block restores the
                // earlier connection state before the exception leaves the method.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Overwrites the graph columns and RecordDate in every row and returns how many rows
        /// changed. With one settings row it returns 1. With an empty table it returns 0 and stores
        /// nothing, so this call never creates the row; AddNewRecord has to insert one first.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int UpdateDashGraphs(global::System.Nullable<short> EffectivenessMode, string EffectivenessSelection, global::System.Nullable<global::System.DateTime> EffectivenessStartDate, global::System.Nullable<global::System.DateTime> EffectivenessEndDate, global::System.Nullable<short> ReTestMode, string ReTestSelection, global::System.Nullable<short> ReTestDateRange, global::System.Nullable<short> PWFMode, string PWFSelection, global::System.Nullable<short> PWFDateRange, global::System.Nullable<global::System.DateTime> RecordDate) {
            // Indices 0 to 10 follow command 3's SET order, which differs from the insert. For
            // example, EffectivenessMode is index 0 here but index 7 in AddNewRecord.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[3];
            if ((EffectivenessMode.HasValue == true)) {
                command.Parameters[0].Value = ((short)(EffectivenessMode.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            // A null selection string clears this column to NULL in every row, not just in the row
            // the dashboard reads.
            if ((EffectivenessSelection == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(EffectivenessSelection));
            }
            if ((EffectivenessStartDate.HasValue == true)) {
                command.Parameters[2].Value = ((global::System.DateTime)(EffectivenessStartDate.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((EffectivenessEndDate.HasValue == true)) {
                command.Parameters[3].Value = ((global::System.DateTime)(EffectivenessEndDate.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((ReTestMode.HasValue == true)) {
                command.Parameters[4].Value = ((short)(ReTestMode.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((ReTestSelection == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(ReTestSelection));
            }
            if ((ReTestDateRange.HasValue == true)) {
                command.Parameters[6].Value = ((short)(ReTestDateRange.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((PWFMode.HasValue == true)) {
                command.Parameters[7].Value = ((short)(PWFMode.Value));
            }
            else {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((PWFSelection == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((string)(PWFSelection));
            }
            if ((PWFDateRange.HasValue == true)) {
                command.Parameters[9].Value = ((short)(PWFDateRange.Value));
            }
            else {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            // RecordDate is written by both update methods and by the insert, so it holds whatever
            // value the most recent of those calls passed, whichever group of columns that call
            // changed.
            if ((RecordDate.HasValue == true)) {
                command.Parameters[10].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            // Opens only a connection that is not open and, in the finally block below, closes it
            // only if this call found it Closed. Several of these methods can therefore run on one
            // connection the caller opened, without reopening it.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Same pattern as UpdateDashGraphs, applied to the metric columns. For example, arguments
        /// (7, 50, null, 30, a date) set SwabsUsedPeriod 7, SwabsUsedTarget 50, ATPReTestsPeriod
        /// NULL and NextCalFreq 30 in every row, return 1 for a single-row table, and leave the
        /// graph columns unchanged.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int Update_DashMetrics(global::System.Nullable<short> SwabsUsedPeriod, global::System.Nullable<short> SwabsUsedTarget, global::System.Nullable<short> ATPReTestsPeriod, global::System.Nullable<short> NextCalFreq, global::System.Nullable<global::System.DateTime> RecordDate) {
            // Indices 0 to 4 follow command 4's SET order. For example, SwabsUsedPeriod is index 0
            // here but index 3 in AddNewRecord.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[4];
            // A short argument goes straight into a SmallInt parameter. The method accepts any
            // short from -32768 to 32767 and applies no range check of its own.
            if ((SwabsUsedPeriod.HasValue == true)) {
                command.Parameters[0].Value = ((short)(SwabsUsedPeriod.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((SwabsUsedTarget.HasValue == true)) {
                command.Parameters[1].Value = ((short)(SwabsUsedTarget.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((ATPReTestsPeriod.HasValue == true)) {
                command.Parameters[2].Value = ((short)(ATPReTestsPeriod.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((NextCalFreq.HasValue == true)) {
                command.Parameters[3].Value = ((short)(NextCalFreq.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((RecordDate.HasValue == true)) {
                command.Parameters[4].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            // The connection handling matches the other non-query methods: the state is recorded,
            // the connection is opened if needed, and it is closed again only if it started
            // Closed.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // The count covers the rows matched by the UPDATE, which without a WHERE clause is
            // every row in the table; 0 means the table was empty.
            return returnValue;
        }
    }
}
