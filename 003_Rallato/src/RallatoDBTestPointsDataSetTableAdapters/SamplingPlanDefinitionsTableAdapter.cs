/*
 * Wraps one SQL Server Compact connection and a fixed set of SQL commands against the
 * SamplingPlanDefinitions table, and exposes them as typed fill, scalar and non-query methods. The
 * connection, the data adapter and a 17-slot command array are each built lazily on first use, and
 * all of them share the same connection object, so a caller that opens that connection once can
 * run several methods on it without reopening. Fill-style methods put their command into the
 * adapter's SelectCommand and read into the typed SamplingPlanDefinitions table. Scalar and
 * non-query methods run their command directly, opening the connection only if needed and closing
 * it afterwards only if it was closed before. None of the commands issues a DELETE: the delete
 * methods set Status to 1, and the queries filter on Status to skip such rows.
 */
namespace Rallato.RallatoDBTestPointsDataSetTableAdapters {

    /// <summary>
    /// Reads and writes the SamplingPlanDefinitions table.
    /// </summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    public partial class SamplingPlanDefinitionsTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        /// Built on the first read of Adapter. It holds the column mapping and the INSERT command,
        /// and its SelectCommand is swapped to whichever query the most recent fill method ran,
        /// staying there after that call returns.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeDataAdapter _adapter;

        /// <summary>
        /// Stays null until Connection is first read or a caller assigns one. The insert command
        /// and every entry of the command array point at this one instance, so opening it once
        /// serves all of them.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeConnection _connection;

        /// <summary>
        /// Seventeen prepared commands, indexed 0 to 16. Each public method uses one fixed slot and
        /// fills that slot's parameters by position, so the slot numbers and the order of
        /// Parameters.Add calls must stay in step with the methods that use them.
        /// </summary>
        private global::System.Data.SqlServerCe.SqlCeCommand[] _commandCollection;

        /// <summary>
        /// When true, the FillBy methods empty the passed table before filling it. When false, the
        /// fetched rows are added to whatever rows the table already holds.
        /// </summary>
        private bool _clearBeforeFill;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public SamplingPlanDefinitionsTableAdapter() {
            // Clearing is the default, so a FillBy call on a reused table leaves only the rows
            // from the latest query.
            this.ClearBeforeFill = true;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        protected internal global::System.Data.SqlServerCe.SqlCeDataAdapter Adapter {
            // InitAdapter runs on the first read and itself reads Connection, so the first use of
            // Adapter may also build the connection from settings.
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
            // The first read creates the connection from the settings string but does not open it.
            // Each method opens it when needed, or the adapter's Fill does.
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // The field is stored before Adapter or CommandCollection is touched. If that access
            // triggers their lazy creation, InitAdapter and InitCommandCollection read the new
            // connection through the getter instead of building a second one from settings.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                // Every array entry is repointed. Because SelectCommand is only ever assigned from
                // this array, the adapter's current query follows the new connection too.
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
            // Each method overwrites its command's parameter values before running it. A value
            // left over from an earlier call on the shared command therefore never reaches a later
            // call.
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        /// <summary>
        /// Only the FillBy methods read this flag. The GetData-style methods always fill a
        /// brand-new empty table, so the flag has no effect on them.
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
            this._adapter = new global::System.Data.SqlServerCe.SqlCeDataAdapter();
            // Fill gives its first result set the source name "Table". This mapping ties that name
            // to the typed table and maps each of the eight columns to the column of the same
            // name.
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "SamplingPlanDefinitions";
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Num", "Num");
            tableMapping.ColumnMappings.Add("Type", "Type");
            tableMapping.ColumnMappings.Add("Status", "Status");
            tableMapping.ColumnMappings.Add("SP_Num", "SP_Num");
            tableMapping.ColumnMappings.Add("Version_SP_Definition", "Version_SP_Definition");
            tableMapping.ColumnMappings.Add("CreationDate", "CreationDate");
            tableMapping.ColumnMappings.Add("RecordDate", "RecordDate");
            this._adapter.TableMappings.Add(tableMapping);
            // The adapter gets an INSERT command and no other write command in this method. Update
            // can therefore write rows that are in the Added state. The INSERT's parameters are
            // bound to row columns rather than set by hand.
            this._adapter.InsertCommand = new global::System.Data.SqlServerCe.SqlCeCommand();
            // Reading Connection here may run InitConnection, so the insert command always shares
            // the adapter's single connection.
            this._adapter.InsertCommand.Connection = this.Connection;
            this._adapter.InsertCommand.CommandText = "INSERT INTO [SamplingPlanDefinitions] ([Name], [Num], [Type], [Status], [SP_Num], [Version_SP_Definition], [CreationDate], [RecordDate]) VALUES (@p1, @p2, @p3, @p4, @p5, @p6, @p7, @p8)";
            this._adapter.InsertCommand.CommandType = global::System.Data.CommandType.Text;
            // Each parameter takes its value from the named column of the row being saved, using
            // the row's Current version. A DBNull in the row is sent as NULL. Parameters @p1 to
            // @p8 follow the column order of the INSERT list, so adding a column means adding both
            // a list entry and a parameter in the same position.
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p1", global::System.Data.SqlDbType.NVarChar, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Name", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p2", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p3", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p4", global::System.Data.SqlDbType.SmallInt, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p5", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "SP_Num", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p6", global::System.Data.SqlDbType.Int, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "Version_SP_Definition", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p7", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "CreationDate", global::System.Data.DataRowVersion.Current, null));
            this._adapter.InsertCommand.Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@p8", global::System.Data.SqlDbType.DateTime, 0, global::System.Data.ParameterDirection.Input, true, 0, 0, "RecordDate", global::System.Data.DataRowVersion.Current, null));
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitConnection() {
            // The connection string is read from application settings. The connection is only
            // constructed here and stays closed until a method or Fill opens it.
            this._connection = new global::System.Data.SqlServerCe.SqlCeConnection();
            this._connection.ConnectionString = global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString;
        }


        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int Update(global::System.Data.DataRow dataRow) {
            // The single row is wrapped in an array for the adapter, which returns the number of
            // rows it wrote. An Added row is inserted and gives 1; an Unchanged row is skipped and
            // gives 0. After a successful insert the adapter accepts the row's changes, so saving
            // the same row object again inserts nothing.
            return this.Adapter.Update(new global::System.Data.DataRow[] {
                        dataRow});
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The length of 17 must be one more than the highest slot any method reads. Slots 0
            // and 1 carry the same text: one serves the GetData form of the name query and the
            // other the FillBy form.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[17];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[0].Connection = this.Connection;
            // DISTINCT with ORDER BY Name returns each name having a Status 2 row once, in sorted
            // order. Only Name is selected, so the other columns of the filled rows carry no
            // fetched value.
            this._commandCollection[0].CommandText = @"SELECT DISTINCT Name FROM SamplingPlanDefinitions WHERE (Status = 2) ORDER BY Name";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            this._commandCollection[1].CommandText = @"SELECT DISTINCT Name FROM SamplingPlanDefinitions WHERE (Status = 2) ORDER BY Name";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Returns the SP_Num of the Status 2 row with the given name. Slot 5 does the reverse
            // lookup.
            this._commandCollection[2].CommandText = @"SELECT SP_Num FROM SamplingPlanDefinitions WHERE (Name = @Name) AND (Status = 2)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // The NVarChar parameter is declared with size 60. Its source column is empty because
            // the calling method assigns the value directly instead of reading it from a row.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Name", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Returns Num and Type of one plan's Status 0 rows, sorted by Num. The same plan's
            // Status 2 and Status 1 rows are left out.
            this._commandCollection[3].CommandText = @"SELECT Num, Type FROM SamplingPlanDefinitions WHERE (SP_Num = @SP_Num) AND (Status = 0) ORDER BY Num";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SP_Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[4].Connection = this.Connection;
            // MAX runs over every row, Status 1 rows included, so the result does not drop when
            // rows are marked deleted. On an empty table it yields NULL.
            this._commandCollection[4].CommandText = @"SELECT MAX(Version_SP_Definition) FROM SamplingPlanDefinitions";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[5].Connection = this.Connection;
            // The reverse of slot 2: it looks up by plan number and returns the Name of the Status
            // 2 row.
            this._commandCollection[5].CommandText = @"SELECT Name FROM SamplingPlanDefinitions WHERE (SP_Num = @SP_Num) AND (Status = 2)";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SP_Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[6] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Status <> 1 keeps both Status 0 and Status 2 rows. A plan with one Status 2 row,
            // three live test points and one test point at Status 1 therefore counts 4.
            this._commandCollection[6].CommandText = @"SELECT COUNT(*) FROM SamplingPlanDefinitions WHERE (Name = @Name) AND (Status <> 1)";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Name", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Like slot 4, MAX also spans rows at Status 1, so the result is the highest plan
            // number stored in the table, not only among live plans.
            this._commandCollection[7].CommandText = @"SELECT MAX(SP_Num) FROM SamplingPlanDefinitions";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Counts live test point rows that match all three keys at once. A result above 0
            // means that Num and Type pair is already in the named plan.
            this._commandCollection[8].CommandText = @"SELECT COUNT(*) FROM SamplingPlanDefinitions WHERE (Name = @Name) AND (Num = @Num) AND (Type = @Type) AND (Status = 0)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Name", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[9] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[9].Connection = this.Connection;
            // The plan name is written as a literal in the SQL text, so this command takes no
            // parameters.
            this._commandCollection[9].CommandText = @"SELECT COUNT(*) FROM SamplingPlanDefinitions WHERE (Name = '$Sys_Default') AND (Status = 2)";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[10].Connection = this.Connection;
            // Renames the Status 2 row and the Status 0 rows together and stamps each with the new
            // version and date. Rows already at Status 1 keep the old name. RenameSamplingPlanName
            // fills the parameters by index in the order NewName, version, date, OldName.
            this._commandCollection[10].CommandText = @"UPDATE SamplingPlanDefinitions SET Name = @NewName, Version_SP_Definition = @Version_SP_Definition, RecordDate = @RecordDate WHERE (Name = @OldName) AND (Status <> 1)";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewName", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_SP_Definition", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@OldName", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[11] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[11].Connection = this.Connection;
            // Filters only on Num, Type and Status 0, with no Name or SP_Num condition. Every live
            // row carrying that Num and Type is marked, whichever plan it belongs to.
            this._commandCollection[11].CommandText = @"UPDATE SamplingPlanDefinitions SET Status = 1, Version_SP_Definition = @Version_SP_Definition, RecordDate = @RecordDate WHERE (Num = @Num) AND (Type = @Type) AND (Status = 0)";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_SP_Definition", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[12] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[12].Connection = this.Connection;
            // The same Status 1 marking as slot 11, narrowed by Name to a single plan.
            this._commandCollection[12].CommandText = @"UPDATE SamplingPlanDefinitions SET Status = 1, Version_SP_Definition = @Version_SP_Definition, RecordDate = @RecordDate WHERE (Name = @Name) AND (Num = @Num) AND (Type = @Type) AND (Status = 0)";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_SP_Definition", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Name", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[13].Connection = this.Connection;
            // Status <> 1 matches both the Status 2 row and the Status 0 rows of the name, so one
            // call marks the whole plan.
            this._commandCollection[13].CommandText = @"UPDATE SamplingPlanDefinitions SET Status = 1, Version_SP_Definition = @Version_SP_Definition, RecordDate = @RecordDate WHERE (Name = @Name) AND (Status <> 1)";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Version_SP_Definition", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecordDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Name", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[14] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[14].Connection = this.Connection;
            // Returns the names of plans that have at least one Status 0 row of the given Type.
            // Status 2 rows cannot match, so a plan with no live test points of that Type is not
            // listed.
            this._commandCollection[14].CommandText = @"SELECT DISTINCT Name FROM SamplingPlanDefinitions WHERE (Type = @Type) AND (Status = 0) ORDER BY Name";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[15] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[15].Connection = this.Connection;
            // Returns the Num values of one plan's Status 0 rows of one Type, in ascending order.
            this._commandCollection[15].CommandText = @"SELECT Num FROM SamplingPlanDefinitions WHERE (Name = @Name) AND (Type = @Type) AND (Status = 0) ORDER BY Num";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Name", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[16].Connection = this.Connection;
            // Performs the same membership check as slot 8, but keyed by plan number instead of
            // plan name.
            this._commandCollection[16].CommandText = @"SELECT COUNT(*) FROM SamplingPlanDefinitions WHERE (Num = @Num) AND (SP_Num = @SP_Num) AND (Type = @Type) AND (Status = 0)";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SP_Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "", global::System.Data.DataRowVersion.Current, null));
        }

        /// <summary>
        /// A plan is its title row (Num 0, Type -1, Status 2) and one row per test point (Status 0); a deleted row has Status 1.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable GetDataBy_GetSamplingPlanNames() {
            // A fresh table is built on every call, so ClearBeforeFill is not consulted.
            // SelectCommand stays set to slot 0 after the call returns.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable dataTable = new RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int FillBy_GetSamplingPlanNames(RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable dataTable) {
            // Slot 1 has the same text as slot 0. Assigning it leaves SelectCommand pointing at
            // slot 1 until another fill method replaces it.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            // Clearing happens before Fill. With the flag off, the fetched names are added to the
            // rows already in the passed table.
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Fill returns the number of rows it added or refreshed. On a cleared table this
            // equals the number of distinct Status 2 names.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object Get_SamplePlanNumber(string Name) {
            // ExecuteScalar reads the first column of the first row. If several Status 2 rows
            // share the name, only one SP_Num comes back, and the query does not fix which one.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[2];
            // A null name becomes DBNull. In SQL, Name = NULL matches no row, so the scalar is
            // null and the method returns null.
            if ((Name == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(Name));
            }
            // The prior state is saved so that the finally block closes the connection only when
            // this method opened it. A caller that opened the connection beforehand finds it still
            // open afterwards, even if the query throws.
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            // This tests the Open flag bitwise. Any state without that flag, such as Closed, leads
            // to Open() being called here.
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
            // ExecuteScalar gives null when no row matches and DBNull when the selected value is
            // NULL. Both become a null return, so callers need only one check. Otherwise the boxed
            // value of the Int column is returned as is.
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
        public virtual int FillBy_GetSamplingPlanNumListBySPNum(RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable dataTable, global::System.Nullable<int> SP_Num) {
            this.Adapter.SelectCommand = this.CommandCollection[3];
            // A null SP_Num becomes DBNull, and SP_Num = NULL matches no row. The table is then
            // left empty, or unchanged when ClearBeforeFill is off.
            if ((SP_Num.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((int)(SP_Num.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // Returns the row count from Fill. For example, a plan with live test points 3, 7 and
            // 9 yields 3 rows in that order.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object Get_LatestVersion() {
            // On an empty table MAX returns NULL, which arrives as DBNull and becomes a null
            // return below. For example, rows with versions 3, 5 and 7 give a boxed 7, even if the
            // 7 row is at Status 1.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[4];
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
        public virtual object GetSamplePlanNameBySPNum(global::System.Nullable<int> SP_Num) {
            // Returns the name of the Status 2 row for this plan number, or null when none exists
            // or when SP_Num is null.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[5];
            if ((SP_Num.HasValue == true)) {
                command.Parameters[0].Value = ((int)(SP_Num.Value));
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
            if (((returnValue == null) 
                        || (returnValue.GetType() == typeof(global::System.DBNull)))) {
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }

        /// <summary>
        /// Counts the title row too, so 0 means no such plan.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object GetSamplingPlanTPCount(string Name) {
            // COUNT always returns one row, so this yields a boxed count and 0 when nothing
            // matches. For example, a plan whose Status 2 row has two live test points and one
            // test point at Status 1 gives 3.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[6];
            if ((Name == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(Name));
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
        public virtual object Get_MaxSamplePlanNumber() {
            // Returns null on an empty table. Otherwise it returns the largest SP_Num stored,
            // counting Status 1 rows: live plans 1 and 2 plus a plan 4 marked at Status 1 give 4.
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
                return null;
            }
            else {
                return ((object)(returnValue));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object CheckSamplingPlanTPAlreadyPresent(string Name, global::System.Nullable<int> Num, global::System.Nullable<short> Type) {
            // Parameters are filled by position in slot 8's order: Name, then Num, then Type. A
            // null for any of them turns that comparison into NULL, so the count is 0.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[8];
            if ((Name == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(Name));
            }
            if ((Num.HasValue == true)) {
                command.Parameters[1].Value = ((int)(Num.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            // Type is sent as SmallInt, the same type the insert command uses for that column.
            if ((Type.HasValue == true)) {
                command.Parameters[2].Value = ((short)(Type.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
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
        public virtual global::System.Nullable<int> IsSysSamplingPlanDefined() {
            // Counts Status 2 rows carrying the literal name from slot 9. The count is returned as
            // a Nullable<int>, for example 1 when one such row exists and 0 when none does.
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
            // This empty-Nullable branch plays the role that a null return plays in the
            // object-typed scalar methods.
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
        public virtual int RenameSamplingPlanName(string NewName, global::System.Nullable<int> Version_SP_Definition, global::System.Nullable<global::System.DateTime> RecordDate, string OldName) {
            // Parameters are set by index in slot 10's order: NewName, Version_SP_Definition,
            // RecordDate, OldName. Exchanging the two name assignments would rename in the
            // opposite direction.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[10];
            if ((NewName == null)) {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[0].Value = ((string)(NewName));
            }
            if ((Version_SP_Definition.HasValue == true)) {
                command.Parameters[1].Value = ((int)(Version_SP_Definition.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((RecordDate.HasValue == true)) {
                command.Parameters[2].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((OldName == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(OldName));
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                // ExecuteNonQuery returns the number of affected rows. Renaming a plan with its
                // Status 2 row and three live test points returns 4; an OldName with no live row
                // returns 0.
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
        public virtual int DeleteSingleSamplingPlanTestPoint(global::System.Nullable<int> Version_SP_Definition, global::System.Nullable<global::System.DateTime> RecordDate, global::System.Nullable<int> Num, global::System.Nullable<short> Type) {
            // Slot 11 filters only on Num, Type and Status 0, so this marks the test point in
            // every plan where it is live. The return is the number of rows marked, for example 2
            // when two plans held it.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[11];
            if ((Version_SP_Definition.HasValue == true)) {
                command.Parameters[0].Value = ((int)(Version_SP_Definition.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((RecordDate.HasValue == true)) {
                command.Parameters[1].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Num.HasValue == true)) {
                command.Parameters[2].Value = ((int)(Num.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            if ((Type.HasValue == true)) {
                command.Parameters[3].Value = ((short)(Type.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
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
        public virtual int DeleteSamplingPlanTestPointFromSamplePlanName(global::System.Nullable<int> Version_SP_Definition, global::System.Nullable<global::System.DateTime> RecordDate, string Name, global::System.Nullable<int> Num, global::System.Nullable<short> Type) {
            // Restricted to one plan by Name. Returns the number of rows marked, or 0 when the
            // test point was absent or already at Status 1.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[12];
            if ((Version_SP_Definition.HasValue == true)) {
                command.Parameters[0].Value = ((int)(Version_SP_Definition.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((RecordDate.HasValue == true)) {
                command.Parameters[1].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Name == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(Name));
            }
            if ((Num.HasValue == true)) {
                command.Parameters[3].Value = ((int)(Num.Value));
            }
            else {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            if ((Type.HasValue == true)) {
                command.Parameters[4].Value = ((short)(Type.Value));
            }
            else {
                command.Parameters[4].Value = global::System.DBNull.Value;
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

        /// <summary>
        /// Deletes the plan: its title row and every test point row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual int DeleteAllSamplingPlanTestPoints(global::System.Nullable<int> Version_SP_Definition, global::System.Nullable<global::System.DateTime> RecordDate, string Name) {
            // Returns the number of rows marked. A second call with the same name returns 0, since
            // every row of that plan is already at Status 1.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[13];
            if ((Version_SP_Definition.HasValue == true)) {
                command.Parameters[0].Value = ((int)(Version_SP_Definition.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((RecordDate.HasValue == true)) {
                command.Parameters[1].Value = ((global::System.DateTime)(RecordDate.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Name == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(Name));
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
        public virtual RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable GetSamplingPlanNamesByType(global::System.Nullable<short> Type) {
            // Each call builds a new table filled only with Name values, and SelectCommand stays
            // on slot 14 after the call returns.
            this.Adapter.SelectCommand = this.CommandCollection[14];
            if ((Type.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[0].Value = ((short)(Type.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable dataTable = new RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable GetTPListByPlanByType(string Name, global::System.Nullable<short> Type) {
            // Both parameters are filled by position, Name first and then Type. The returned rows
            // carry only Num, sorted in ascending order.
            this.Adapter.SelectCommand = this.CommandCollection[15];
            if ((Name == null)) {
                this.Adapter.SelectCommand.Parameters[0].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[0].Value = ((string)(Name));
            }
            if ((Type.HasValue == true)) {
                this.Adapter.SelectCommand.Parameters[1].Value = ((short)(Type.Value));
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable dataTable = new RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        public virtual object IsTestPointMemberOfSamplePlan(global::System.Nullable<int> Num, global::System.Nullable<int> SP_Num, global::System.Nullable<short> Type) {
            // Parameters follow slot 16's order of Num, SP_Num, Type, which differs from slot 8,
            // where Name comes first. The boxed count is above 0 when the test point is live in
            // that plan.
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[16];
            if ((Num.HasValue == true)) {
                command.Parameters[0].Value = ((int)(Num.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((SP_Num.HasValue == true)) {
                command.Parameters[1].Value = ((int)(SP_Num.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((Type.HasValue == true)) {
                command.Parameters[2].Value = ((short)(Type.Value));
            }
            else {
                command.Parameters[2].Value = global::System.DBNull.Value;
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
    }
}
