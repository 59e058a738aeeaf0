/*
 * Runs fixed SQL statements against the DeviceConnection table of a SQL Server Compact database:
 * one insert, a set of COUNT, MIN and MAX lookups keyed on SerialNumber and RecordType, two
 * deletes and one fill of a typed DataTable. The connection, the data adapter and an array of
 * eighteen commands are each built lazily on first read, and every command is bound to one shared
 * connection whose connection string comes from application settings. Each public method picks its
 * command by a fixed array index, writes its arguments into that command's parameters by position
 * (null becomes DBNull) and executes it. A method opens the connection only when it is not already
 * open and closes it afterwards only if it was closed before, so code that opens Connection itself
 * can run several methods on one open connection. Scalar results that come back as null or DBNull
 * reach the caller as null or as an empty Nullable.
 */
namespace Rallato.RallatoDBTestPointsDataSetTableAdapters {

    /// <summary>
    /// Reads and writes the DeviceConnection table.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DeviceConnectionTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Created on the first read of Adapter. It carries only a table mapping; its SelectCommand
        /// is assigned from the command array each time GetAllSerialNumbers runs.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

        /// <summary>
        /// One connection shared by every command in _commandCollection. It is built from the
        /// settings connection string on the first read of Connection, unless the setter supplied
        /// one before that.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;

        /// <summary>
        /// Eighteen commands built once by InitCommandCollection. Each public query method uses one
        /// fixed index into this array, so slot numbers and methods must be changed together.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill; the constructor sets it to true.
        /// </summary>
        private bool _clearBeforeFill;

        /// <summary>
        /// Only sets ClearBeforeFill. No connection, adapter or command is built here, so
        /// constructing the adapter does not touch the database.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DeviceConnectionTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            // Lazy initialisation: the first read builds the adapter and its table mapping, and
            // later reads return that same instance.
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
            // When nothing has been assigned, the first read builds a connection from the settings
            // connection string. That connection is not opened here; each query method opens it on
            // demand.
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The loop reads CommandCollection, which builds the commands on first use. Because
            // _connection is assigned first, InitCommandCollection already binds new commands to
            // the value. The loop then also points any commands built earlier against another
            // connection at the new one.
            set {
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        /// <summary>
        /// Building the array calls InitCommandCollection, which reads Connection, so the first
        /// read of this property can also create the connection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            // The array is built once and kept; later reads return the same commands with whatever
            // parameter values the last call left in them.
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Public flag kept on the adapter; the constructor turns it on.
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitAdapter() {
            // The adapter gets no connection or commands here. GetAllSerialNumbers supplies a
            // SelectCommand that already carries the shared connection.
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            // Maps the default source table name, "Table", that Fill gives to a result set onto
            // the dataset table name DeviceConnection.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DeviceConnection";
            this._adapter.TableMappings.Add(tableMapping);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // The connection string is read from application settings only at this point. A later
            // change to that setting does not reach a connection that was already built.
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString;
        }



        /// <summary>
        /// Every command reads Connection, so all of them share one connection object. Each
        /// parameter is declared here with its SQL type and size, so the query methods only set
        /// Value before executing.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The length must cover the highest index any method uses, which is 17. A new query
            // needs a larger array and a new slot number.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[18];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            // The parameters below follow the column order of this INSERT. CreateNewDeviceRecord
            // writes values by position 0 to 10, so the column list, the parameter list and that
            // method must stay aligned.
            this._commandCollection[0].CommandText = @"INSERT INTO [DeviceConnection] ([SerialNumber], [RecordType], [Version_FW], [Version_TP_Definition], [Version_SP_Definition], [RecordDate], [DateRange_Start], [DateRange_End], [NumSampleReceived], [NumSamplesDeleted], [DataMulitplier]) VALUES (@SerialNumber, @RecordType, @Version_FW, @Version_TP_Definition, @Version_SP_Definition, @RecordDate, @DateRange_Start, @DateRange_End, @NumSampleReceived, @NumSamplesDeleted, @DataMulitplier)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            // Each parameter is an Input parameter marked nullable, with no source column. Its
            // value comes only from the Value that the calling method sets.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_FW", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_TP_Definition", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_SP_Definition", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DateRange_Start", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DateRange_End", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NumSampleReceived", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NumSamplesDeleted", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DataMulitplier", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            // Slots 1 to 7 all filter on SerialNumber and a RecordType constant. Only the
            // constants and the aggregates differ between them.
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Counts RecordType 6 rows whose DateRange_Start equals @CalDate exactly, time of day
            // included. A date that differs by one second gives a count of 0.
            this._commandCollection[1].CommandText = @"SELECT COUNT(*) FROM DeviceConnection WHERE (SerialNumber = @SerialNumber) AND (RecordType = 6) AND (DateRange_Start = @CalDate)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[1].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@CalDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            // MAX over no matching rows yields a single NULL rather than no row, and
            // GetLastCalDate turns that NULL into an empty Nullable.
            this._commandCollection[2].CommandText = @"SELECT MAX(DateRange_Start) FROM DeviceConnection WHERE (SerialNumber = @SerialNumber) AND (RecordType = 6)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Same filter as slot 2 but with MIN, giving the earliest type-6 start for the serial.
            this._commandCollection[3].CommandText = @"SELECT MIN(DateRange_Start) FROM DeviceConnection WHERE (SerialNumber = @SerialNumber) AND (RecordType = 6)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[4].Connection = this.Connection;
            // The less-than is strict, so the row at @CalDate itself is excluded. The result is
            // the latest type-6 start before @CalDate.
            this._commandCollection[4].CommandText = @"SELECT MAX(DateRange_Start) FROM DeviceConnection WHERE (SerialNumber = @SerialNumber) AND (RecordType = 6) AND (DateRange_Start < @CalDate)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@CalDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[5] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[5].Connection = this.Connection;
            // No serial filter: this returns the latest type-6 DateRange_Start across every device
            // in the table.
            this._commandCollection[5].CommandText = @"SELECT MAX(DateRange_Start) FROM DeviceConnection WHERE (RecordType = 6)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[6].Connection = this.Connection;
            // COUNT always returns exactly one row, holding 0 when nothing matches, so the caller
            // never sees NULL from this slot.
            this._commandCollection[6].CommandText = @"SELECT COUNT(*) FROM DeviceConnection WHERE (SerialNumber = @SerialNumber) AND (RecordType = 6)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Same shape as slot 6, but counts RecordType 3 rows instead.
            this._commandCollection[7].CommandText = @"SELECT COUNT(*) FROM DeviceConnection WHERE (SerialNumber = @SerialNumber) AND (RecordType = 3)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[8] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Together with slot 9 this walks the serials in string order. MIN over all rows gives
            // the first serial, and MIN over values strictly greater than the current one gives
            // the next.
            this._commandCollection[8].CommandText = @"SELECT MIN(SerialNumber) FROM DeviceConnection";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[9].Connection = this.Connection;
            // The comparison uses the column's string order, not numeric order, so "10" sorts
            // before "2".
            this._commandCollection[9].CommandText = @"SELECT MIN(SerialNumber) FROM DeviceConnection WHERE (SerialNumber > @SerialNumber)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[10] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[10].Connection = this.Connection;
            // Counts the RecordType 9 rows of a serial. Slot 11 deletes those same rows.
            this._commandCollection[10].CommandText = @"SELECT COUNT(*) FROM DeviceConnection WHERE (SerialNumber = @SerialNumber) AND (RecordType = 9)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[11] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[11].Connection = this.Connection;
            // Removes only the RecordType 9 rows of the serial and leaves every other row of that
            // serial in place.
            this._commandCollection[11].CommandText = @"DELETE FROM DeviceConnection WHERE (SerialNumber = @SerialNumber) AND (RecordType = 9)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[12] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[12].Connection = this.Connection;
            // DISTINCT returns one row per serial value, and a NULL serial, if any row has one,
            // counts as one of those rows.
            this._commandCollection[12].CommandText = @"SELECT DISTINCT SerialNumber FROM DeviceConnection";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[13].Connection = this.Connection;
            // Deletes every row with this exact serial, whatever its RecordType.
            this._commandCollection[13].CommandText = @"DELETE FROM DeviceConnection WHERE (SerialNumber = @SerialNumber)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNumber", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[14] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[14].Connection = this.Connection;
            // COUNT(DISTINCT) skips NULL, so when some row has a NULL serial this value is one
            // lower than the row count that slot 12 returns.
            this._commandCollection[14].CommandText = @"SELECT COUNT(DISTINCT SerialNumber) FROM DeviceConnection";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[15].Connection = this.Connection;
            // Latest RecordDate of the RecordType 3 rows, across all serials.
            this._commandCollection[15].CommandText = @"SELECT MAX(RecordDate) FROM DeviceConnection WHERE (RecordType = 3)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[16].Connection = this.Connection;
            // Latest RecordDate of the RecordType 0 rows, across all serials.
            this._commandCollection[16].CommandText = @"SELECT MAX(RecordDate) FROM DeviceConnection WHERE (RecordType = 0)";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[17].Connection = this.Connection;
            // The query can match several rows. The method keeps only the first column of the
            // first row that ExecuteScalar receives.
            this._commandCollection[17].CommandText = @"SELECT SerialNumber FROM DeviceConnection WHERE (RecordDate = @RecordDate) AND (RecordType = 0)";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
        }

        /// <summary>
        /// Each row logs one event of a device; RecordType is an MVPCommDlg.MVP_CONNECTION_REC value. A calibration row (6) holds the calibration date in DateRange_Start.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int CreateNewDeviceRecord(string SerialNumber, global::System.Nullable<short> RecordType, global::System.Nullable<int> Version_FW, global::System.Nullable<int> Version_TP_Definition, global::System.Nullable<int> Version_SP_Definition, global::System.Nullable<global::System.DateTime> RecordDate, global::System.Nullable<global::System.DateTime> DateRange_Start, global::System.Nullable<global::System.DateTime> DateRange_End, global::System.Nullable<int> NumSampleReceived, global::System.Nullable<int> NumSamplesDeleted, global::System.Nullable<int> DataMulitplier) {
            // Uses slot 0 and runs the INSERT. Each argument left null is stored as NULL in its
            // column. The return is the ExecuteNonQuery row count, which is 1 for the single
            // inserted row.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[0];
            // A null string and a Nullable without a value take the same route: both are bound as
            // DBNull.
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            if ((RecordType.HasValue == true)) {
                command.Parameters[1].Value = ((short)(RecordType.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Version_FW.HasValue == true)) {
                command.Parameters[2].Value = ((int)(Version_FW.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((Version_TP_Definition.HasValue == true)) {
                command.Parameters[3].Value = ((int)(Version_TP_Definition.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Version_SP_Definition.HasValue == true)) {
                command.Parameters[4].Value = ((int)(Version_SP_Definition.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((RecordDate.HasValue == true)) {
                command.Parameters[5].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((DateRange_Start.HasValue == true)) {
                command.Parameters[6].Value = ((global::System.DateTime)(DateRange_Start.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((DateRange_End.HasValue == true)) {
                command.Parameters[7].Value = ((global::System.DateTime)(DateRange_End.Value));
            }
            else {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((NumSampleReceived.HasValue == true)) {
                command.Parameters[8].Value = ((int)(NumSampleReceived.Value));
            }
            else {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((NumSamplesDeleted.HasValue == true)) {
                command.Parameters[9].Value = ((int)(NumSamplesDeleted.Value));
            }
            else {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((DataMulitplier.HasValue == true)) {
                command.Parameters[10].Value = ((int)(DataMulitplier.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            // The state is captured before opening, because the cleanup in the finally block
            // decides from it whether to close the connection again.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag bit by bit; any state that lacks it, Closed included, leads to
            // Open().
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // If the statement throws, the finally block still runs and the exception then
                // propagates to the caller.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                // Closes only a connection that this call opened itself. A caller that opened the
                // connection beforehand finds it still open afterwards, so a run of inserts can
                // share one open connection.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Runs slot 1 and returns the boxed COUNT of type-6 rows for the serial whose
        /// DateRange_Start equals CalDate, with 0 meaning no such row. A null serial or date is
        /// bound as DBNull; under SQL null rules the equality then never holds, and the count is 0.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object ExistCalRecord(string SerialNumber, global::System.Nullable<global::System.DateTime> CalDate) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[1];
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            if ((CalDate.HasValue == true)) {
                command.Parameters[1].Value = ((global::System.DateTime)(CalDate.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Open and close follow the same previous-state rule as the insert, so nested use on
            // an already open connection is left undisturbed.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // ExecuteScalar gives null when there is no row and DBNull for a SQL NULL value, and
            // both are returned as null. A COUNT produces neither, so here the caller receives a
            // number.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }

        /// <summary>
        /// Runs slot 2 and returns the latest DateRange_Start among the serial's type-6 rows, or an
        /// empty Nullable when the serial has none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<global::System.DateTime> GetLastCalDate(string SerialNumber) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[2];
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // With no matching rows MAX returns NULL, which arrives as DBNull and becomes an empty
            // Nullable. Otherwise the boxed value is unboxed as a DateTime.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<global::System.DateTime>();
            }
            else {
                return new global::System.Nullable<global::System.DateTime>(((global::System.DateTime)(returnValue)));
            }
        }

        /// <summary>
        /// Runs slot 3 and returns the earliest type-6 DateRange_Start of the serial, or an empty
        /// Nullable if there is none. For one matching row it equals GetLastCalDate.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<global::System.DateTime> GetFirstCalDate(string SerialNumber) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[3];
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // An empty result and a NULL serial both end in this branch, so the caller cannot tell
            // them apart.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<global::System.DateTime>();
            }
            else {
                return new global::System.Nullable<global::System.DateTime>(((global::System.DateTime)(returnValue)));
            }
        }

        /// <summary>
        /// Runs slot 4 and looks backwards from CalDate. Say a serial has type-6 starts on days 5,
        /// 60 and 160. CalDate at day 60 gives day 5, and CalDate at day 5 gives an empty Nullable.
        /// Starting from GetLastCalDate and feeding each result back in walks the dates from newest
        /// to oldest.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<global::System.DateTime> GetNextCalDate(string SerialNumber, global::System.Nullable<global::System.DateTime> CalDate) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[4];
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            // A null CalDate is bound as DBNull, so the less-than never holds and the result is
            // empty.
            if ((CalDate.HasValue == true)) {
                command.Parameters[1].Value = ((global::System.DateTime)(CalDate.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // No earlier date makes MAX return NULL, and that is how a backward walk learns that
            // it has reached the oldest date.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<global::System.DateTime>();
            }
            else {
                return new global::System.Nullable<global::System.DateTime>(((global::System.DateTime)(returnValue)));
            }
        }

        /// <summary>
        /// Runs slot 5, which takes no parameters, and returns the latest type-6 start over all
        /// devices, or an empty Nullable when the table has no type-6 row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<global::System.DateTime> GetLastCalDateFromAnyDevice() {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[5];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<global::System.DateTime>();
            }
            else {
                return new global::System.Nullable<global::System.DateTime>(((global::System.DateTime)(returnValue)));
            }
        }

        /// <summary>
        /// Runs slot 6 and returns the number of type-6 rows for the serial. COUNT always yields a
        /// value, so an unknown or null serial gives 0 rather than an empty Nullable.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<int> GetDeviceNumCalRecords(string SerialNumber) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[6];
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                // The boxed COUNT is unboxed straight to int, so this branch relies on the
                // provider returning the count as an Int32.
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        /// <summary>
        /// Runs slot 7 and returns the number of RecordType 3 rows for the serial, 0 when there are
        /// none.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<int> GetDeviceNumDbUpdates(string SerialNumber) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[7];
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        /// <summary>
        /// With GetNextDeviceSerialNum: each serial number once, in order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object GetFirstDeviceSerialNum() {
            // Runs slot 8 and returns the smallest SerialNumber in string order as a boxed value.
            // It returns null when the table is empty or every serial is NULL, because MIN then
            // yields NULL.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[8];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // A null result here tells a caller that there is nothing to walk, before it ever
            // calls GetNextDeviceSerialNum.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object GetNextDeviceSerialNum(string SerialNumber) {
            // Returns the smallest serial strictly greater than the argument, or null once the
            // last serial has been passed. With "10", "2" and "7" stored, a walk starting from
            // GetFirstDeviceSerialNum visits "10", then "2", then "7", then null.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[9];
            // A null argument is bound as DBNull, so the greater-than is never true and the result
            // is null at once.
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object IsDeviceExcludedFromCalWidget(string SerialNumber) {
            // Runs slot 10 and returns the boxed count of RecordType 9 rows for the serial. The
            // result is a number, not a bool, so callers compare it with zero.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[10];
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // COUNT never yields NULL, so for this query the null branch is not reached and a
            // count is always returned.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int DeleteCalWidgetExclusionRecord(string SerialNumber) {
            // Runs slot 11 to delete the serial's RecordType 9 rows, and returns how many were
            // removed. Afterwards IsDeviceExcludedFromCalWidget reports 0 for that serial, and a
            // serial with no such rows gives 0 and changes nothing.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[11];
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual RallatoDBTestPointsDataSet.DeviceConnectionDataTable GetAllSerialNumbers() {
            // The shared adapter's SelectCommand is replaced on every call, so it points at slot
            // 12 whenever this Fill runs.
            this.Adapter.SelectCommand = this.CommandCollection[12];
            // A new table is made for every call, so earlier results held by the caller are never
            // changed. Only the SerialNumber column of each row is loaded, one row per distinct
            // serial.
            RallatoDBTestPointsDataSet.DeviceConnectionDataTable dataTable = new RallatoDBTestPointsDataSet.DeviceConnectionDataTable();
            // Fill opens a closed connection for the read and closes it again, which is why no
            // explicit open appears here.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        /// <summary>
        /// Removes the rows of a serial number that is not a number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int FixNonNumericSerialNumbers(string SerialNumber) {
            // Runs slot 13, which deletes every row with exactly this serial whatever its
            // RecordType, and returns the number of rows removed. The command itself does not test
            // whether the serial is numeric; it deletes whatever serial it is given.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[13];
            if ((SerialNumber == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(SerialNumber));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // The returned count is the number of deleted rows across all record types, so a
                // serial with 12 rows returns 12.
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object GetNumDevicesRegistered() {
            // Runs slot 14 and returns the boxed count of distinct non-null serials. An empty
            // table gives 0, not null.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[14];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<global::System.DateTime> GetLastDBUpdate() {
            // Runs slot 15 and returns the latest RecordDate of any RecordType 3 row, or an empty
            // Nullable when there is none.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[15];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<global::System.DateTime>();
            }
            else {
                return new global::System.Nullable<global::System.DateTime>(((global::System.DateTime)(returnValue)));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<global::System.DateTime> GetLastConnectionDate() {
            // Runs slot 16 and returns the latest RecordDate of any RecordType 0 row, or an empty
            // Nullable when there is none.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[16];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<global::System.DateTime>();
            }
            else {
                return new global::System.Nullable<global::System.DateTime>(((global::System.DateTime)(returnValue)));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual string GetConnectedSerialNumByDate(global::System.Nullable<global::System.DateTime> RecordDate) {
            // Runs slot 17 and returns the serial of a RecordType 0 row whose RecordDate equals
            // the argument exactly. Passing the value from GetLastConnectionDate yields the serial
            // of a row that holds that latest date.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[17];
            // A null date is bound as DBNull, so no row matches and the method returns null.
            if ((RecordDate.HasValue == true)) {
                command.Parameters[0].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // Null covers both cases: no row matched, or the matching row's SerialNumber is NULL.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                // The cast to string fits the NVarChar SerialNumber column that the query selects.
                return ((string)(returnValue));
            }
        }
    }
}
