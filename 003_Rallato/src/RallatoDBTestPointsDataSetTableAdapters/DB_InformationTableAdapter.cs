/*
 * Wraps a SQL Server Compact connection and seventeen fixed SQL commands over the DB_Information
 * table, and exposes each command as a typed method that reads one value, fills a table, updates,
 * inserts or deletes. The connection, the data adapter and the command array are each built lazily
 * the first time their property is read, and every command shares the one connection object. Most
 * methods take their command by a fixed index into the array and copy their arguments into its
 * parameters by position, with null or no value becoming DBNull. They open the connection only if
 * it is not already open, execute, and close it again only when it had been closed beforehand.
 * Scalar reads turn both "no row" and a database NULL into a C# null.
 */
namespace Rallato.RallatoDBTestPointsDataSetTableAdapters {

    /// <summary>
    /// Reads and writes the DB_Information table.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class DB_InformationTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Built by InitAdapter on the first read of Adapter; in this class only Get_MasterRecord
        /// uses it, and it overwrites the adapter's SelectCommand on every call.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

        /// <summary>
        /// Stays null until the Connection getter builds a default one from settings or the setter
        /// supplies one; every command in _commandCollection points at this instance.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;

        /// <summary>
        /// The array index is the only link between InitCommandCollection and the query methods
        /// (for example Get_DbGUID reads slot 5 and Set_DbGUID slot 6), so inserting or reordering
        /// commands shifts every later index and silently runs the wrong SQL.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        /// <summary>
        /// Backing field for ClearBeforeFill.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public DB_InformationTableAdapter() {
            // Nothing touches the database here; the connection, adapter and commands are all
            // created on first use.
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            get {
                // Built on first access, so constructing the table adapter costs nothing until a
                // table fill is needed.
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
                // A connection created here uses the connection string from application settings
                // and is left closed; the query methods open it as needed.
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            set {
                // The field must be assigned before CommandCollection is read: if the array does
                // not exist yet, reading it runs InitCommandCollection, which reads
                // this.Connection, and because the field already holds the new value the fresh
                // commands take it instead of building a default connection from settings.
                this._connection = value;
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    // InitCommandCollection fills all 17 slots, so this check only skips slots
                    // that are empty.
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlServerCe.SqlCeCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected global::System.Data.SqlServerCe.SqlCeCommand[] CommandCollection {
            get {
                // First triggered either by a query method or by the Connection setter; the array
                // is then kept for the life of the object.
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Defaults to true from the constructor. Get_MasterRecord always fills a newly created
        /// table, so its result starts empty whatever this holds.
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
            // The adapter is created with no commands; Get_MasterRecord assigns SelectCommand
            // before each Fill.
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // "Table" is the default name a data adapter gives the first result set, so this
            // mapping routes the result columns into the typed dataset's DB_Information table.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "DB_Information";
            this._adapter.TableMappings.Add(tableMapping);
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            // The setting is read each time a connection is built here; the connection is not
            // opened.
            this._connection.ConnectionString = global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString;
        }



        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // Slots 0-2 read version columns, 3-4 update a version with its date, 5-6 read and
            // write the GUID, 7 reads the schema version, 8-9 count rows, 10 reads the full master
            // row, 11 reads the user strings, 12 deletes everything, 13 inserts a row, 14 finds
            // the latest date of a type, and 15-16 look up text by date.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[17];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            // Reading the property, not the field, creates the default connection if none exists
            // yet, so every command ends up sharing one connection instance.
            this._commandCollection[0].Connection = this.Connection;
            // Each master-row read filters on RecordType = 0; with no such row ExecuteScalar
            // yields null, and with several the value comes from whichever row the engine returns
            // first.
            this._commandCollection[0].CommandText = @"SELECT Version_TP_Definitions FROM DB_Information WHERE (RecordType = 0)";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT Version_SP_Definitions FROM DB_Information WHERE (RecordType = 0)";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            this._commandCollection[2].CommandText = @"SELECT Version_UserStrings FROM DB_Information WHERE (RecordType = 0)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            // The version and its date are set in one statement so they change together; the WHERE
            // clause updates every RecordType 0 row, not just one.
            this._commandCollection[3].CommandText = @"UPDATE DB_Information SET Version_TP_Definitions = @Version_TP_Definitions, VerDate_TP_Definitions = @VerDate_TP_Definitions WHERE (RecordType = 0)";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            // Constructor arguments are name, type, size, direction, nullable true, precision 0,
            // scale 0, an empty source column, Current row version and a null value. With no
            // source column the value comes only from what the method writes into Parameters[0],
            // so the order these are added must match the indexes used in
            // Set_Version_TestPointDefinitions.
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_TP_Definitions", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VerDate_TP_Definitions", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[4].Connection = this.Connection;
            this._commandCollection[4].CommandText = @"UPDATE DB_Information SET Version_SP_Definitions = @Version_SP_Definitions, VerDate_SP_Definitions = @VerDate_SP_Definitions WHERE (RecordType = 0)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_SP_Definitions", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VerDate_SP_Definitions", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[5] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[5].Connection = this.Connection;
            // The GUID is read back as whatever the column holds; the matching write in slot 6
            // sends it as NVarChar of size 60.
            this._commandCollection[5].CommandText = @"SELECT DB_GUID FROM DB_Information WHERE (RecordType = 0)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[6].Connection = this.Connection;
            this._commandCollection[6].CommandText = @"UPDATE DB_Information SET DB_GUID = @DB_GUID WHERE (RecordType = 0)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DB_GUID", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[7].Connection = this.Connection;
            this._commandCollection[7].CommandText = @"SELECT Version_DB_Schema FROM DB_Information WHERE (RecordType = 0)";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Counts only rows with RecordType 0, unlike slot 9, which counts rows of every type.
            this._commandCollection[8].CommandText = @"SELECT COUNT(*) FROM DB_Information WHERE (RecordType = 0)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[9].Connection = this.Connection;
            this._commandCollection[9].CommandText = @"SELECT COUNT(*) FROM DB_Information";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[10].Connection = this.Connection;
            // Lists all thirteen columns the insert in slot 13 writes, in the same order, so a row
            // added by AddNew_DBInformationRecord can be read back whole through Get_MasterRecord.
            this._commandCollection[10].CommandText = @"SELECT Company, Description, DB_GUID, Version_DB_Schema, Version_TP_Definitions, VerDate_TP_Definitions, Version_SP_Definitions, VerDate_SP_Definitions, UserStrings, Version_UserStrings, VerDate_UserStrings, RecordDate, RecordType FROM DB_Information WHERE (RecordType = 0)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[11].Connection = this.Connection;
            this._commandCollection[11].CommandText = @"SELECT UserStrings FROM DB_Information WHERE (RecordType = 0)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[12].Connection = this.Connection;
            // No WHERE clause: this removes the master row together with every other record in the
            // table.
            this._commandCollection[12].CommandText = @"DELETE FROM DB_Information";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[13].Connection = this.Connection;
            // Parameters are added below in exactly the order of the VALUES list, because
            // AddNew_DBInformationRecord fills them by position, Parameters[0] for Company through
            // Parameters[12] for RecordType.
            this._commandCollection[13].CommandText = @"INSERT INTO [DB_Information] ([Company], [Description], [DB_GUID], [Version_DB_Schema], [Version_TP_Definitions], [VerDate_TP_Definitions], [Version_SP_Definitions], [VerDate_SP_Definitions], [UserStrings], [Version_UserStrings], [VerDate_UserStrings], [RecordDate], [RecordType]) VALUES (@Company, @Description, @DB_GUID, @Version_DB_Schema, @Version_TP_Definitions, @VerDate_TP_Definitions, @Version_SP_Definitions, @VerDate_SP_Definitions, @UserStrings, @Version_UserStrings, @VerDate_UserStrings, @RecordDate, @RecordType)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Company", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Description", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DB_GUID", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_DB_Schema", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_TP_Definitions", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VerDate_TP_Definitions", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_SP_Definitions", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VerDate_SP_Definitions", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            // UserStrings is declared ten times wider than the other text parameters, 600 against
            // 60.
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@UserStrings", global::System.Data.SqlDbType.NVarChar, 600, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_UserStrings", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@VerDate_UserStrings", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            // SmallInt here matches the short argument that AddNew_DBInformationRecord writes into
            // Parameters[12].
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[14] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[14].Connection = this.Connection;
            // Unlike the master-row queries, the record type here is a parameter, so one command
            // serves every record type.
            this._commandCollection[14].CommandText = @"SELECT MAX(RecordDate) FROM DB_Information WHERE (RecordType = @RecordType)";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[15] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[15].Connection = this.Connection;
            // Matches the date exactly, so the argument must equal a stored RecordDate down to its
            // stored precision, such as a value returned by GetLatestDateOfRecordType.
            this._commandCollection[15].CommandText = @"SELECT Company FROM DB_Information WHERE (RecordDate = @RecordDate)";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[16].Connection = this.Connection;
            this._commandCollection[16].CommandText = @"SELECT Description FROM DB_Information WHERE (RecordDate = @RecordDate)";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
        }

        /// <summary>
        /// The master record (RecordType 0) holds the versions, the GUID, the schema and the user strings.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object Get_Version_TestPointDefinitions() {
            // The same open, execute and restore pattern appears in every scalar and non-query
            // method below; only the command index, parameters and result conversion differ.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[0];
            // The state is captured before opening so the finally block can tell whether this
            // method or the caller opened the connection.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // Tests the Open flag bitwise on the State value.
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            object returnValue;
            try {
                returnValue = command.ExecuteScalar();
            }
            finally {
                // A caller that opened the connection itself, for example to run several calls in
                // a row, finds it still open afterwards; only a connection that started Closed is
                // closed here, even when ExecuteScalar throws.
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            // ExecuteScalar gives null when no row matches and DBNull when the column is NULL;
            // both become null, so with an empty table the caller gets null rather than an
            // exception.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                // The boxed value is returned as read, in whatever CLR type the provider uses for
                // the column; the caller must cast it.
                return ((object)(returnValue));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object Get_Version_SamplePointDefinitions() {
            // Slot 1 reads Version_SP_Definitions from the master row; otherwise identical to
            // Get_Version_TestPointDefinitions.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[1];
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
        public virtual object Get_Version_UserStrings() {
            // Slot 2 reads Version_UserStrings from the master row; null when there is no master
            // row or the column is NULL.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[2];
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
        public virtual int Set_Version_TestPointDefinitions(global::System.Nullable<int> Version_TP_Definitions, global::System.Nullable<global::System.DateTime> VerDate_TP_Definitions) {
            // Slot 3 updates Version_TP_Definitions and VerDate_TP_Definitions together.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[3];
            // A null argument writes NULL to the column; for example
            // Set_Version_TestPointDefinitions(5, null) stores version 5 and clears the date.
            if ((Version_TP_Definitions.HasValue == true)) {
                command.Parameters[0].Value = ((int)(Version_TP_Definitions.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((VerDate_TP_Definitions.HasValue == true)) {
                command.Parameters[1].Value = ((global::System.DateTime)(VerDate_TP_Definitions.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the count of rows changed: 1 with one master row, 0 when
                // none exists, since an UPDATE never creates a row; the master row must already
                // have been added through AddNew_DBInformationRecord.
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
        public virtual int Set_Version_SamplePlanDefinitions(global::System.Nullable<int> Version_SP_Definitions, global::System.Nullable<global::System.DateTime> VerDate_SP_Definitions) {
            // Slot 4 updates Version_SP_Definitions and VerDate_SP_Definitions in the master row,
            // with the same null-to-NULL mapping as Set_Version_TestPointDefinitions.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[4];
            if ((Version_SP_Definitions.HasValue == true)) {
                command.Parameters[0].Value = ((int)(Version_SP_Definitions.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((VerDate_SP_Definitions.HasValue == true)) {
                command.Parameters[1].Value = ((global::System.DateTime)(VerDate_SP_Definitions.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Returns 0 when no RecordType 0 row exists, which callers can check to see
                // whether anything was written.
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
        public virtual object Get_DbGUID() {
            // Slot 5 reads the GUID of the master row.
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
            // Returned as object rather than string, so the caller casts; null covers both a
            // missing master row and a NULL GUID.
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
        public virtual int Set_DbGUID(string DB_GUID) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[6];
            // Passing null stores NULL in DB_GUID rather than leaving the old value in place.
            if ((DB_GUID == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(DB_GUID));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Returns the rows updated: 0 when there is no master row, so the GUID is then not
                // stored anywhere.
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
        public virtual global::System.Nullable<int> Get_DbSchema() {
            // Slot 7 reads Version_DB_Schema from the master row.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[7];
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
                // Unboxing with (int) succeeds only if the provider returns a boxed Int32; a value
                // of any other numeric type throws InvalidCastException. A stored 3 becomes a
                // Nullable<int> holding 3; NULL or no master row gives a Nullable with no value.
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<int> IsMasterRecordDefined() {
            // Slot 8 counts the RecordType 0 rows.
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
            // COUNT(*) always yields one row with a number, so this branch is not reached for this
            // query. A result of 0 means no master row and 1 means one; 2 or more is possible
            // because nothing here stops a second RecordType 0 row being inserted.
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return new global::System.Nullable<int>();
            }
            else {
                return new global::System.Nullable<int>(((int)(returnValue)));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual global::System.Nullable<int> Get_NumRecords() {
            // Slot 9 counts records of every type, master and others alike; an empty table gives
            // 0.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[9];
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

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual RallatoDBTestPointsDataSet.DB_InformationDataTable Get_MasterRecord() {
            // The shared adapter's SelectCommand is replaced on every call, so any select command
            // set earlier on Adapter is discarded.
            this.Adapter.SelectCommand = this.CommandCollection[10];
            // A new table is created per call, so results from earlier calls are never merged into
            // this one.
            RallatoDBTestPointsDataSet.DB_InformationDataTable dataTable = new RallatoDBTestPointsDataSet.DB_InformationDataTable();
            // DbDataAdapter.Fill opens a closed connection and closes it again when done, and
            // leaves an already open one open; with no master row the returned table has zero rows
            // instead of null.
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object Get_UserStrings() {
            // Slot 11 reads the UserStrings text of the master row, returned as object and null
            // when missing or NULL.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[11];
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
        public virtual int Delete_AllInfoRecords() {
            // Slot 12 deletes every row in DB_Information regardless of RecordType.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[12];
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Returns the number of rows removed, 0 when the table was already empty.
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
        public virtual int AddNew_DBInformationRecord(string Company, string Description, string DB_GUID, global::System.Nullable<int> Version_DB_Schema, global::System.Nullable<int> Version_TP_Definitions, global::System.Nullable<global::System.DateTime> VerDate_TP_Definitions, global::System.Nullable<int> Version_SP_Definitions, global::System.Nullable<global::System.DateTime> VerDate_SP_Definitions, string UserStrings, global::System.Nullable<int> Version_UserStrings, global::System.Nullable<global::System.DateTime> VerDate_UserStrings, global::System.Nullable<global::System.DateTime> RecordDate, global::System.Nullable<short> RecordType) {
            // Slot 13 inserts one row whose values all come from the arguments below.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[13];
            // Each argument goes into the parameter at the same position as its column in the
            // INSERT list; a null string or an empty Nullable stores NULL in that column.
            if ((Company == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(Company));
            }
            if ((Description == null)) {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[1].Value = ((string)(Description));
            }
            if ((DB_GUID == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(DB_GUID));
            }
            if ((Version_DB_Schema.HasValue == true)) {
                command.Parameters[3].Value = ((int)(Version_DB_Schema.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Version_TP_Definitions.HasValue == true)) {
                command.Parameters[4].Value = ((int)(Version_TP_Definitions.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            if ((VerDate_TP_Definitions.HasValue == true)) {
                command.Parameters[5].Value = ((global::System.DateTime)(VerDate_TP_Definitions.Value));
            }
            else {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            if ((Version_SP_Definitions.HasValue == true)) {
                command.Parameters[6].Value = ((int)(Version_SP_Definitions.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((VerDate_SP_Definitions.HasValue == true)) {
                command.Parameters[7].Value = ((global::System.DateTime)(VerDate_SP_Definitions.Value));
            }
            else {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((UserStrings == null)) {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[8].Value = ((string)(UserStrings));
            }
            if ((Version_UserStrings.HasValue == true)) {
                command.Parameters[9].Value = ((int)(Version_UserStrings.Value));
            }
            else {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((VerDate_UserStrings.HasValue == true)) {
                command.Parameters[10].Value = ((global::System.DateTime)(VerDate_UserStrings.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((RecordDate.HasValue == true)) {
                command.Parameters[11].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            // RecordType decides which queries see the row: a row stored with 0 is what every
            // master-row query above reads, and other values are only reached through
            // GetLatestDateOfRecordType and the date lookups.
            if ((RecordType.HasValue == true)) {
                command.Parameters[12].Value = ((short)(RecordType.Value));
            }
            else {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // Returns 1 for the inserted row. Nothing here checks for an existing master row,
                // so inserting RecordType 0 twice leaves two such rows, and IsMasterRecordDefined
                // would then report 2.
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
        /// Company records (RecordType 1) are added, never changed: the latest one is current.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object GetLatestDateOfRecordType(global::System.Nullable<short> RecordType) {
            // Slot 14 finds the most recent RecordDate among rows of the given type.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[14];
            if ((RecordType.HasValue == true)) {
                command.Parameters[0].Value = ((short)(RecordType.Value));
            }
            else {
                // With no value, the SQL compares RecordType = NULL, which is never true; MAX over
                // no rows is NULL, so the method returns null.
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
            // For example, with two type 1 rows dated d1 earlier than d2, the result is d2 boxed
            // as a DateTime; when no row has that type the result is null.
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
        public virtual string GetCompanyName(global::System.Nullable<global::System.DateTime> RecordDate) {
            // Slot 15 looks up Company by an exact RecordDate match.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[15];
            // No value compares RecordDate = NULL, which matches no row, so the method then
            // returns null.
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
                // ExecuteScalar returns the first column of the first row; the query has no ORDER
                // BY, so when several rows share the same RecordDate the row chosen is not defined
                // by the SQL.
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
                // The cast expects the column to come back as a string; a NULL Company or no
                // matching date gives null instead.
                return ((string)(returnValue));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual string GetDescription(global::System.Nullable<global::System.DateTime> RecordDate) {
            // Slot 16 looks up Description by an exact RecordDate match, with the same rules as
            // GetCompanyName.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[16];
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
                // Only the first row matching the date is read; others sharing that date are
                // ignored.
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
                // Null results, from no matching row or a NULL Description, were already handled
                // above, so the value cast here is the stored text.
                return ((string)(returnValue));
            }
        }
    }
}
