/*
 * Creates, opens, checks, copies and archives SQL Server Compact database files. It keeps one
 * shared connection, CurrentRallatoDatabase, and points the binding source and eight table
 * adapters at it. CreateNewDatabase builds the schema from the embedded script and seeds the first
 * rows. OpenExistingDatabase swaps in another file and falls back to the previous connection if
 * any stage fails. ArchiveDatabase and SaveDatabaseAs close the current file, copy it with
 * File.Copy and use SwitchDatabases to point the adapters at the copy.
 * ValidateDatabaseConnectedDatabase looks for tables through its parameter but reads records
 * through whatever connection the adapters hold, so callers switch the adapters first.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Windows.Forms;

namespace Rallato 
{
    public partial class DatabaseFuncs
    {
        /// <summary>
        /// Five relative workbook paths that differ only in their language suffix, in the order
        /// eng, ger, fre, spa, por; each begins with a backslash, so it has to be appended to a
        /// folder path.
        /// </summary>
        private string[] MasterExcelFileName = new string[] { "\\Database\\MVPMaster-eng.xls",
                                                              "\\Database\\MVPMaster-ger.xls",
                                                              "\\Database\\MVPMaster-fre.xls",
                                                              "\\Database\\MVPMaster-spa.xls",
                                                              "\\Database\\MVPMaster-por.xls" 
                                                            };
        /// <summary>
        /// Uses the same five-language order as MasterExcelFileName, for the LIPS master workbooks.
        /// </summary>
        private string[] MasterLIPSFileName = new string[] { "\\Database\\LIPSMaster-eng.xls",
                                                              "\\Database\\LIPSMaster-ger.xls",
                                                              "\\Database\\LIPSMaster-fre.xls",
                                                              "\\Database\\LIPSMaster-spa.xls",
                                                              "\\Database\\LIPSMaster-por.xls" 
                                                            };
        private int LastConductivityRow = 2;
        private MainPage.EXCEL_EXPORT_OPTION SaveAsType = MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_EXCEL;
        private string[] CSVFilesToDelete = new string[4];
        /// <summary>
        /// The 28 TestPointData column names, in the same order as the TestPointData CREATE TABLE
        /// in BC_DbCreationScript; the two lists have to change together.
        /// </summary>
        public string[] DB_TestPointDataTableColumnName = new string[] {  
                                                                       "DeviceSerial", "Num", "SP_Num", "Type", "DateTime", "UserCode", "Sample", "Temperature",
                                                                       "IsReTest", "Zone", "PWF", "TPWF", "Calibration", "Memo", "Version_TP_Definition",
                                                                       "Version_SP_Definition", "CreationDate", "Name", "LowSetPt", "HighSetPt", 
                                                                       "IsTempRequired", "TempLowSetPt", "TempHighSetPt", "ConcStandard", "SamplePlan",
                                                                       "CustomField1", "CustomField2", "CustomField3"
                                                                       };
        /// <summary>
        /// Has one slot per entry of DB_TestPointDataTableColumnName, so its length has to stay
        /// equal to that array's 28 names. The constructor fills it through
        /// SetTestPointDataTableColumnIndexes.
        /// </summary>
        public int[] DB_TestPointDataTableColumnIndex = new int[28];
        /// <summary>
        /// Sets PWF for the Type 0 rows of one test point from Zone. With WarnSetPt 150 and
        /// FailSetPt 300, Zone 100 gives -1, 150 and 300 give 0, and 301 gives 1. A NULL Zone fails
        /// both comparisons and falls through to ELSE 1.
        /// </summary>
        private string SQL_UpdatePWF_ATP = @"UPDATE TestPointData 
                                        SET PWF = (CASE WHEN (Zone < @WarnSetPt) THEN -1 
                                                        WHEN (Zone >= @WarnSetPt) AND (Zone  <= @FailSetPt ) THEN 0 
                                                        ELSE 1
                                                    END)
                                            WHERE (Num = @TestPtNum) AND (Type = 0)";
        /// <summary>
        /// Gives PWF only two values, never 0: -1 when Sample lies in [LowSetPt, HighSetPt]
        /// inclusive, otherwise 1. With Low 2 and High 8, Sample 2 and 8 give -1, and 8.5 gives 1.
        /// A NULL Sample gives 1. The type is a parameter, so one statement serves every non-ATP
        /// type.
        /// </summary>
        private string SQL_UpdatePWF_NonATP = @"UPDATE TestPointData 
                                            SET PWF = (CASE WHEN (Sample >= @LowSetPt) AND (Sample <= @HighSetPt) THEN -1 
                                                        ELSE 1
                                                        END)
                                                WHERE (Num = @TestPtNum) AND (Type = @TPType)";
        
        private bool    OrigRallato = true;
        #region BC_DbCreationScript
/// <summary>
/// CreateNewDatabase reads this text line by line. It drops every line whose trimmed text starts
/// with "--", joins the remaining lines with no separator, removes carriage returns and splits on
/// ';'. Every statement therefore needs a closing ';', and a continuation line needs leading spaces
/// or a comma so that tokens do not run together. A trailing "--" comment on a code line would
/// survive and swallow the rest of the joined text. The "--GO;" lines are removed before the split.
/// </summary>
private string BC_DbCreationScript = @"
----------------------------------------------
--DorsaBex Rallato Database Creation Script
-- Version: 2.0.0
-- Date: 03/18/2013
----------------------------------------------

-- Database Information Table
CREATE TABLE [DB_Information] (
  [Company] nvarchar(30) NULL
, [Description] nvarchar(30) NULL
, [DB_GUID] nvarchar(40) NULL
, [Version_DB_Schema] int NULL
, [Version_TP_Definitions] int NULL
, [VerDate_TP_Definitions] datetime NULL
, [Version_SP_Definitions] int NULL
, [VerDate_SP_Definitions] datetime NULL
, [UserStrings] nvarchar(600) NULL
, [Version_UserStrings] int NULL
, [VerDate_UserStrings] datetime NULL
, [RecordDate] datetime NULL
, [RecordType] smallint NULL
);
--GO;

-- TestPoint Definitions Table
CREATE TABLE [TestPointDefinitions] (
  [Num] int NULL DEFAULT 0
, [Status] smallint NULL 
, [IsUploaded] smallint NULL 
, [Type] tinyint NULL DEFAULT 0
, [SamplingPlan] nvarchar(25) NULL
, [Name] nvarchar(25) NULL
, [Product] nvarchar(25) NULL
, [Plant] nvarchar(25) NULL
, [Note] nvarchar(25) NULL
, [LowSetPt] real NULL DEFAULT 0
, [HighSetPt] real NULL DEFAULT 0
, [IsTempRequired] bit NULL DEFAULT 0
, [TempLowSetPt] real NULL DEFAULT 0
, [TempHighSetPt] real NULL DEFAULT 0
, [PPMLowSetPt] int NULL DEFAULT 0
, [PPMHighSetPt] int NULL DEFAULT 0
, [ConcStandard] int NULL DEFAULT 0
, [Version_TP_Definitions] int NULL
, [CreationDate] datetime NULL
, [RecordDate] datetime NULL
);
--GO;
--CREATE UNIQUE INDEX [UN_TestPointDefinitions] ON [TestPointDefinitions] ([Num] ASC);
--GO;

-- Sampling Plan Definitions Table
CREATE TABLE [SamplingPlanDefinitions] (
  [Name] nvarchar(25) NULL
, [Num] int NULL
, [Type] smallint NULL
, [Status] smallint NULL
, [SP_Num] int NULL
, [Version_SP_Definition] int NULL
, [CreationDate] datetime NULL
, [RecordDate] datetime NULL
);
--GO;

-- Test Point Data Table
CREATE TABLE [TestPointData] (
  [DeviceSerial] nvarchar(10) NULL
, [Num] int NULL
, [SP_Num] int NULL
, [Type] smallint NULL
, [DateTime] datetime NULL
, [UserCode] smallint NULL
, [Sample] real NULL
, [Temperature] real NULL
, [IsReTest] tinyint NULL
, [Zone] real NULL
, [PWF] smallint NULL 
, [TPWF] smallint NULL
, [Calibration] datetime NULL
, [Memo] nvarchar(60) NULL
, [Version_TP_Definition] int NULL
, [Version_SP_Definition] int NULL
, [CreationDate] datetime NULL
, [Name] nvarchar(25) NULL
, [LowSetPt] real NULL
, [HighSetPt] real NULL 
, [IsTempRequired] tinyint NULL 
, [TempLowSetPt] real NULL 
, [TempHighSetPt] real NULL 
, [ConcStandard] nvarchar(25) NULL
, [SamplePlan] nvarchar(25) NULL
, [CustomField1] nvarchar(25) NULL
, [CustomField2] nvarchar(25) NULL
, [CustomField3] nvarchar(25) NULL
);
--GO;

-- Device Connection Table
CREATE TABLE [DeviceConnection] (
  [SerialNumber] nvarchar(10) NULL
, [RecordType] smallint NULL
, [Version_FW] int NULL
, [Version_TP_Definition] int NULL
, [Version_SP_Definition] int NULL
, [RecordDate] datetime NULL
, [DateRange_Start] datetime NULL
, [DateRange_End] datetime NULL
, [NumSampleReceived] int NULL
, [NumSamplesDeleted] int NULL
, [DataMulitplier] int NULL
);
--GO;

-- Dashboard Settings Table
CREATE TABLE [DashboardSettings] (
  [RecordNum] int NULL DEFAULT 0
, [UseMetricDefaults] smallint NULL DEFAULT 1
, [UseGraphDefaults] smallint NULL DEFAULT 1
, [SwabsUsedPeriod] smallint NULL DEFAULT 1
, [SwabsUsedTarget] smallint NULL DEFAULT 100
, [ATPReTestsPeriod] smallint NULL DEFAULT 1
, [NextCalFreq] smallint NULL DEFAULT 2
, [EffectivenessMode] smallint NULL DEFAULT 0
, [EffectivenessSelection] nvarchar(60) NULL
, [EffectivenessStartDate] datetime NULL
, [EffectivenessEndDate] datetime NULL
, [ReTestMode] smallint NULL DEFAULT 0
, [ReTestSelection] nvarchar(60) NULL
, [ReTestDateRange] smallint NULL DEFAULT 2
, [PWFMode] smallint NULL DEFAULT 0
, [PWFSelection] nvarchar(60) NULL
, [PWFDateRange] smallint NULL DEFAULT 1
, [RecordDate] datetime NULL
);
--GO;

-- SavedReports Table
CREATE TABLE [ReportSetting] (
   [Type] int NULL DEFAULT 0
  ,[Name] nvarchar(25) NULL
  ,[Description] nvarchar(25) NULL
  ,[SubType] int NULL DEFAULT 0
  ,[TP_SelectMode] int NULL DEFAULT 0
  ,[TP_SelectData] nvarchar(25) NULL
  ,[TP_SelectDataOther] nvarchar(25) NULL
  ,[DateType] int NULL DEFAULT 0
  ,[DateBegin] datetime NULL
  ,[DateEnd] datetime NULL
  ,[DateFromYear] int NULL DEFAULT 0
  ,[DateFromPeriod] int NULL DEFAULT 0
  ,[DateToYear] int NULL DEFAULT 0
  ,[DateToPeriod] int NULL DEFAULT 0
  ,[ComputedType] int NULL DEFAULT 0
  ,[ChartType] int NULL DEFAULT 0
  ,[TP_Type] int NULL DEFAULT 0
  ,[Options] int NULL DEFAULT 0
);
--GO;

-- MVPCollections Table
CREATE TABLE [MVPCollections] (
   [Name] nvarchar (25) NULL
  ,[Num] int NULL DEFAULT 0
  ,[Type] smallint NULL DEFAULT 0
  ,[Status] smallint NULL DEFAULT 0
  ,[MVP_Num] int NULL DEFAULT 0
  ,[CreationDate] datetime NULL
  ,[RecordDate] datetime NULL
);
--GO;

-- End of File --
";
#endregion BC_DbCreationScript

        /// <summary>
        /// Builds the dataset, the binding source and the eight table adapters, but points none of
        /// them at CurrentRallatoDatabase. CreateNewDatabase, OpenExistingDatabase or
        /// SwitchDatabases do that later.
        /// </summary>
        public DatabaseFuncs()
        {
            rallatoDBTestPointsDataSet = new RallatoDBTestPointsDataSet();
            rallatoDBBindingSource     = new BindingSource();
            // The binding source starts out bound to the dataset; opening or creating a file
            // replaces its DataSource with the connection object.
            rallatoDBBindingSource.DataSource = rallatoDBTestPointsDataSet;

            db_InformationTableAdaptor      = new Rallato.RallatoDBTestPointsDataSetTableAdapters.DB_InformationTableAdapter();
            db_TestPointDefAdaptor          = new Rallato.RallatoDBTestPointsDataSetTableAdapters.TestPointDefinitionsTableAdapter();
            db_SamplingPlanDefAdaptor       = new Rallato.RallatoDBTestPointsDataSetTableAdapters.SamplingPlanDefinitionsTableAdapter();
            db_DeviceConnectionAdaptor      = new Rallato.RallatoDBTestPointsDataSetTableAdapters.DeviceConnectionTableAdapter();
            db_TestPointDataAdaptor         = new Rallato.RallatoDBTestPointsDataSetTableAdapters.TestPointDataTableAdapter();
            db_DashboardSettingsAdaptor     = new Rallato.RallatoDBTestPointsDataSetTableAdapters.DashboardSettingsTableAdapter();
            db_ReportSettingAdaptor         = new Rallato.RallatoDBTestPointsDataSetTableAdapters.ReportSettingTableAdapter();
            db_MVPCollectionsAdaptor        = new Rallato.RallatoDBTestPointsDataSetTableAdapters.MVPCollectionsTableAdapter();

            // Field initializers run before the constructor body, so
            // DB_TestPointDataTableColumnName is already filled when the indexes are computed.
            SetTestPointDataTableColumnIndexes();
            DB_ProgressBar = new BioProgressBar();
        }
        /// <summary>
        /// Returns the shared connection object itself, so closing it also closes the connection
        /// every adapter bound to it uses.
        /// </summary>
        public SqlCeConnection GetCurrentDatabase()
        {
            return CurrentRallatoDatabase;
        }

        /// <summary>
        /// NewSqlConnection is set only when every step succeeds. On any failure it stays null,
        /// while CurrentRallatoDatabase already refers to the new, partly filled file.
        /// </summary>
        public DB_VALIDATION_ERROR CreateNewDatabase(string Filename, out SqlCeConnection NewSqlConnection)
        {
            // The path is appended to "Data Source =" without quoting. CreateDatabase is outside
            // any try, so its exceptions reach the caller instead of becoming a
            // DB_VALIDATION_ERROR.
            string engineString = "Data Source =" + Filename;
            SqlCeEngine engine = new SqlCeEngine(engineString);
            engine.CreateDatabase();

            // The shared field is replaced before the open is tried, so CurrentRallatoDatabase
            // refers to the new file even when one of the error codes below is returned.
            CurrentRallatoDatabase = new SqlCeConnection(engineString);
            NewSqlConnection = null;
            try
            {
                CurrentRallatoDatabase.Open();
                if (CurrentRallatoDatabase.State != System.Data.ConnectionState.Open)
                    return DB_VALIDATION_ERROR.DB_CANNOT_OPEN;
            }
            catch 
            {
                return DB_VALIDATION_ERROR.DB_CANNOT_OPEN;
            }
            // create db tables
            try
            {
                // Strips the comment lines and splits the script into single statements. For
                // example, "CREATE TABLE [MVPCollections] (\r" followed by "   [Name] nvarchar
                // (25) NULL\r" becomes "CREATE TABLE [MVPCollections] (   [Name] nvarchar (25)
                // NULL" once joined and stripped of carriage returns.
                char[] lineSplit = { '\n' };
                string[] lines = BC_DbCreationScript.Split(lineSplit);
                StringBuilder NewScript = new StringBuilder();
                foreach (string s in lines)
                    if (!s.Trim().StartsWith("--")) NewScript.Append(s);

                string NewScriptString = NewScript.ToString();
                NewScriptString = NewScriptString.Replace("\r", "");
                char[] semiColon = { ';' };
                string[] SqlCommands = NewScriptString.Split(semiColon, StringSplitOptions.RemoveEmptyEntries);
                foreach (string DbCommand in SqlCommands)
                {
                    if (!DbCommand.StartsWith("--"))
                    {
                        // Trimming removes the surrounding whitespace, and the ';' lost in the
                        // split is added back. Each statement runs as its own command because SQL
                        // Server Compact executes one statement per command.
                        string DbCommandString = DbCommand.Trim() + ";";
                        SqlCeCommand cmd = new SqlCeCommand(DbCommandString, CurrentRallatoDatabase);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (SqlCeException)
            {
                // Only SqlCeException is turned into an error code here; any tables created before
                // the failing statement remain in the file.
                return DB_VALIDATION_ERROR.DB_RECORD_SCHEMA_ERROR;
            }
            // set referenced connections to current
            rallatoDBBindingSource.DataSource = CurrentRallatoDatabase;

            // The seeding calls below go through these adapters, so retargeting them has to come
            // before InitializeMasterRecord and the other calls.
            db_InformationTableAdaptor.Connection = CurrentRallatoDatabase;
            db_TestPointDefAdaptor.Connection = CurrentRallatoDatabase;
            db_TestPointDataAdaptor.Connection = CurrentRallatoDatabase;
            db_SamplingPlanDefAdaptor.Connection = CurrentRallatoDatabase;
            db_DeviceConnectionAdaptor.Connection = CurrentRallatoDatabase;
            db_DashboardSettingsAdaptor.Connection = CurrentRallatoDatabase;
            db_ReportSettingAdaptor.Connection = CurrentRallatoDatabase;
            db_MVPCollectionsAdaptor.Connection = CurrentRallatoDatabase;
            // initial contents
            try
            {
                // Both dashboard dates are the creation moment. A failure in either call is
                // reported as DB_MASTER_RECORD_ERROR.
                InitializeMasterRecord();
                InitializeDashSettings(DateTime.Now, DateTime.Now);
            }
            catch
            {
                return DB_VALIDATION_ERROR.DB_MASTER_RECORD_ERROR;
            }
            try
            {
                // Each seeding step has its own error code, so the returned value shows which step
                // stopped the creation; rows written by earlier steps stay in the file.
                AddNewSamplingPlan("$Sys_Default");
            }
            catch 
            {
                return DB_VALIDATION_ERROR.DB_SAMPLINGPLAN_INIT_ERROR;
            }
            try
            {
                AddNewMVPCollection("$Sys_Default");
            }
            catch 
            {
                return DB_VALIDATION_ERROR.DB_MVP_COLLECTION_INIT_ERROR;
            }
            try
            {
                // Runs through the static test point setup page after the file has its schema and
                // seed rows.
                MainPage.pTestPointSetup.UpdateDatabase();
            }
            catch 
            {
                return DB_VALIDATION_ERROR.DB_RECORD_ERROR;    
            }

            // This is the only place the out parameter receives the connection, so a caller can
            // treat null as failure.
            NewSqlConnection = CurrentRallatoDatabase;
            return DB_VALIDATION_ERROR.NO_ERROR;
        }

        public DB_VALIDATION_ERROR OpenExistingDatabase(string FileName)
        {
            // The previous connection and file name are kept so the failure branch at the end can
            // restore them.
            DB_VALIDATION_ERROR ErrorCode = DB_VALIDATION_ERROR.NO_ERROR;
            SqlCeConnection oldDatabase = CurrentRallatoDatabase;
            string oldName = DB_Filename;
            // DB_Filename changes before anything is checked; the failure branch puts oldName
            // back.
            DB_Filename = FileName;
            // close the connection to the old database
            if (CurrentRallatoDatabase != null)
                CurrentRallatoDatabase.Close();

            // The old connection has already been closed at this point, so the rollback below has
            // to reopen it.
            string connectString = "Data Source =" + FileName;
            CurrentRallatoDatabase = new SqlCeConnection(connectString);
            try
            {
                // A failed open is caught in two ways: an exception, or a state other than Open
                // after the call. Either way the result is DB_CANNOT_OPEN.
                CurrentRallatoDatabase.Open();
                if (CurrentRallatoDatabase.State != System.Data.ConnectionState.Open)
                {
                    CurrentRallatoDatabase.Close();
                    ErrorCode = DB_VALIDATION_ERROR.DB_CANNOT_OPEN;
                }
            }
            catch 
            {
                ErrorCode = DB_VALIDATION_ERROR.DB_CANNOT_OPEN;
            }
        
            // Each later stage runs only while ErrorCode is still NO_ERROR, so the first failure
            // skips the rest. The order is: retarget, UpdateDatabase, validation, device records.
            if (ErrorCode == DB_VALIDATION_ERROR.NO_ERROR)
            {
                rallatoDBBindingSource.DataSource = CurrentRallatoDatabase;

                db_InformationTableAdaptor.Connection = CurrentRallatoDatabase;
                db_TestPointDefAdaptor.Connection = CurrentRallatoDatabase;
                db_TestPointDataAdaptor.Connection = CurrentRallatoDatabase;
                db_SamplingPlanDefAdaptor.Connection = CurrentRallatoDatabase;
                db_DeviceConnectionAdaptor.Connection = CurrentRallatoDatabase;
                db_DashboardSettingsAdaptor.Connection = CurrentRallatoDatabase;
                db_ReportSettingAdaptor.Connection = CurrentRallatoDatabase;
                db_MVPCollectionsAdaptor.Connection = CurrentRallatoDatabase;
            }

            if (ErrorCode == DB_VALIDATION_ERROR.NO_ERROR)
            {
                try
                {
                    // Runs before ValidateDatabaseConnectedDatabase, so it works against a file
                    // whose tables have not been checked yet.
                    MainPage.pTestPointSetup.UpdateDatabase();
                }
                catch 
                {
                    ErrorCode = DB_VALIDATION_ERROR.DB_RECORD_ERROR;
                }
            }
            if (ErrorCode == DB_VALIDATION_ERROR.NO_ERROR)
            {
                // Every validation code is reduced to DB_MASTER_RECORD_ERROR. For example, a file
                // without the MVPCollections table yields DB_TABLE_NO_EXIST inside the check, but
                // this method returns DB_MASTER_RECORD_ERROR.
                if (ValidateDatabaseConnectedDatabase(CurrentRallatoDatabase) != DB_VALIDATION_ERROR.NO_ERROR)
                    ErrorCode = DB_VALIDATION_ERROR.DB_MASTER_RECORD_ERROR;
            }
            if (ErrorCode == DB_VALIDATION_ERROR.NO_ERROR)
            {
                // When no device is registered, CreateDeviceRecords adds the device rows. An
                // exception from either call is not caught here and leaves the method before the
                // rollback below.
                if ((int)db_DeviceConnectionAdaptor.GetNumDevicesRegistered() == 0)
                    CreateDeviceRecords();
            }

            if (ErrorCode != DB_VALIDATION_ERROR.NO_ERROR)
            {
                // Restores the previous file name and connection. When there was no previous
                // connection, CurrentRallatoDatabase stays the new connection object and the
                // adapters are pointed at it.
                DB_Filename = oldName;
                if (oldDatabase != null)
                {
                    CurrentRallatoDatabase = oldDatabase;
                    CurrentRallatoDatabase.Open();
                }
                db_InformationTableAdaptor.Connection = CurrentRallatoDatabase;
                db_TestPointDefAdaptor.Connection = CurrentRallatoDatabase;
                db_TestPointDataAdaptor.Connection = CurrentRallatoDatabase;
                db_SamplingPlanDefAdaptor.Connection = CurrentRallatoDatabase;
                db_DeviceConnectionAdaptor.Connection = CurrentRallatoDatabase;
                db_DashboardSettingsAdaptor.Connection = CurrentRallatoDatabase;
                db_ReportSettingAdaptor.Connection = CurrentRallatoDatabase;
                db_MVPCollectionsAdaptor.Connection = CurrentRallatoDatabase;
            }
            return ErrorCode;
        }

        /// <summary>
        /// This only retargets the binding source and the adapters. It neither opens nor closes
        /// anything, and it leaves CurrentRallatoDatabase unchanged.
        /// </summary>
        public void SwitchDatabases ( SqlCeConnection NewDbConnection )
        {
            // The archive methods call this to run adapter queries, including those inside
            // ValidateDatabaseConnectedDatabase, against another file. They must call it again
            // with the current connection to undo the switch.
            rallatoDBBindingSource.DataSource = NewDbConnection;
            db_InformationTableAdaptor.Connection = NewDbConnection;
            db_TestPointDefAdaptor.Connection = NewDbConnection;
            db_TestPointDataAdaptor.Connection = NewDbConnection;
            db_SamplingPlanDefAdaptor.Connection = NewDbConnection;
            db_DeviceConnectionAdaptor.Connection = NewDbConnection;
            db_DashboardSettingsAdaptor.Connection = NewDbConnection;
            db_ReportSettingAdaptor.Connection = NewDbConnection;
            db_MVPCollectionsAdaptor.Connection = NewDbConnection;
        }
        public DB_VALIDATION_ERROR ArchiveDatabase(SqlCeConnection CurrentDatabase, string NewDatabaseFileName, 
            DateTime BeginDate,  DateTime EndDate, bool Overwrite, bool DeleteDateRange,
            ref DashArchiveDb Dlg_Archive)
        {
            DB_VALIDATION_ERROR ErrorCode = DB_VALIDATION_ERROR.NO_ERROR;

            string Source = CurrentDatabase.DataSource;
            bool RowsCopied = false;
            // Picks the path to take. If Overwrite is set, or the target is missing, the current
            // file is copied and trimmed. Otherwise the existing target goes through
            // ArchiveAppend. For example, Overwrite false with no target file still takes the copy
            // path.
            if (Overwrite || !File.Exists(NewDatabaseFileName))
            {
                ErrorCode = ArchiveOverwrite(CurrentDatabase, NewDatabaseFileName, BeginDate, EndDate, ref Dlg_Archive);
                // Set even when ArchiveOverwrite returns an error; the delete further down also
                // requires NO_ERROR, so a failed copy never removes rows.
                RowsCopied = true;
            }
            else if (!Overwrite && File.Exists(NewDatabaseFileName))
            {
                ErrorCode = ArchiveAppend(CurrentDatabase, NewDatabaseFileName, BeginDate, EndDate, ref Dlg_Archive);
            }

            Dlg_Archive.SetProgressLabel(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_DELETE_DATARANGE_HEADER));
            // make sure the current database is open again
            if (CurrentDatabase.State != System.Data.ConnectionState.Open)
                CurrentDatabase.Open();
            // Both helpers leave the adapters on the archive connection, so this points them back
            // at the current file before the optional delete.
            SwitchDatabases(CurrentDatabase);
            
            if (ErrorCode == DB_VALIDATION_ERROR.NO_ERROR)
            {
                // This runs only when archiving returned NO_ERROR on the overwrite path, which is
                // the only path that copies rows, and the box is checked. It removes from the
                // current file the same range the copy kept:
                // with BeginDate and EndDate a quarter apart, the archive holds that quarter and
                // the current file loses it.
                if (RowsCopied && Dlg_Archive.Cb_DeleteAfterArchive.Checked)
                {
                    Dlg_Archive.SetProgressLabel(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_DELETE_DATARANGE_MESSAGE));
                    db_TestPointDataAdaptor.Delete_ByDateRangeInclusive(BeginDate, EndDate);
                }
            }
            return ErrorCode;
        }

        private DB_VALIDATION_ERROR ArchiveAppend(SqlCeConnection CurrentDatabase, string NewDatabaseFileName, 
            DateTime BeginDate, DateTime EndDate, ref DashArchiveDb Dlg_Archive)
        {
            DB_VALIDATION_ERROR ErrorCode = DB_VALIDATION_ERROR.NO_ERROR;

            // Returns DB_FILE_RECORD_DELETE_ERROR when the target file is missing; ArchiveDatabase
            // only calls this method when the file exists.
            if (!File.Exists(NewDatabaseFileName))
                return DB_VALIDATION_ERROR.DB_FILE_RECORD_DELETE_ERROR;

            string OldSource = CurrentDatabase.DataSource;
            // Read while the adapter is still bound to the current file; after SwitchDatabases the
            // same call returns the archive's GUID.
            string ThisDbGUID = (string)db_InformationTableAdaptor.Get_DbGUID();
            Dlg_Archive.SetProgressLabel(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_ARCHIVE_OPEN));
            // open existing archive
            NewDatabaseFileName = "Data Source =" + NewDatabaseFileName;
            SqlCeConnection NewDbConnection = new SqlCeConnection(NewDatabaseFileName);
            NewDbConnection.Open();
            if (NewDbConnection.State == System.Data.ConnectionState.Open)
            {
                Dlg_Archive.SetProgressLabel(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_ARCHIVE_TARGET));
                // Points the adapters at the archive so the validation queries and the GUID read
                // below use it.
                SwitchDatabases(NewDbConnection);
                ErrorCode = ValidateDatabaseConnectedDatabase(NewDbConnection);
                if (ErrorCode == DB_VALIDATION_ERROR.NO_ERROR)
                {
                    string ArchiveDbGUID = (string)db_InformationTableAdaptor.Get_DbGUID();
                    // A copy made by ArchiveOverwrite carries the current GUID, because it is a
                    // plain file copy, so it matches. A copy made by SaveDatabaseAs holds a fresh
                    // GUID, so it yields DB_GUID_DO_NOT_MATCH. On a mismatch the adapters stay on
                    // the archive until ArchiveDatabase switches them back.
                    if (ArchiveDbGUID == ThisDbGUID)
                        SwitchDatabases(CurrentDatabase);
                    else
                        ErrorCode = DB_VALIDATION_ERROR.DB_GUID_DO_NOT_MATCH;
                }
            }
            return ErrorCode;
        }

        private DB_VALIDATION_ERROR ArchiveOverwrite(SqlCeConnection CurrentDatabase, string NewDatabaseFileName, 
            DateTime BeginDate, DateTime EndDate, ref DashArchiveDb Dlg_Archive)
        {
            DB_VALIDATION_ERROR ErrorCode = DB_VALIDATION_ERROR.NO_ERROR;

            string OldSource = CurrentDatabase.DataSource;
            // An existing target is deleted first. If that fails, a message box is shown and the
            // method returns before the current file is closed.
            if (File.Exists(NewDatabaseFileName))
            {
                try
                {
                    File.Delete(NewDatabaseFileName);
                }
                catch
                {
                    MessageBox.Show(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_EXPORT_DB_FILE_ERROR),Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_ERROR_HEADER), MessageBoxButtons.OK);
                    return DB_VALIDATION_ERROR.DB_FILE_RECORD_DELETE_ERROR;
                }
            }
            
            Dlg_Archive.SetProgressLabel(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_ARCHIVE_TEMP));
            // The current connection is closed before the file copy; ArchiveDatabase reopens it
            // afterwards.
            CurrentDatabase.Close();
            Dlg_Archive.SetProgressLabel(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_ARCHIVE_COPY));
            try
            {
                // The archive starts as an exact copy of the current file, including its
                // DB_Information GUID.
                File.Copy(OldSource, NewDatabaseFileName);
            }
            catch
            {
                ErrorCode = DB_VALIDATION_ERROR.DB_FILE_COPY_ERROR;
            }

            if (ErrorCode == DB_VALIDATION_ERROR.NO_ERROR)
            {
                Dlg_Archive.SetProgressLabel(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_ARCHIVE_OPEN));
                NewDatabaseFileName = "Data Source =" + NewDatabaseFileName;
                SqlCeConnection NewDbConnection = new SqlCeConnection(NewDatabaseFileName);
                // Opens the copy, points the adapters at it and checks it before removing
                // anything.
                NewDbConnection.Open();
                if (NewDbConnection.State == System.Data.ConnectionState.Open)
                {
                    Dlg_Archive.SetProgressLabel(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_ARCHIVE_TARGET));
                    SwitchDatabases(NewDbConnection);
                    ErrorCode = ValidateDatabaseConnectedDatabase(NewDbConnection);
                    if (ErrorCode == DB_VALIDATION_ERROR.NO_ERROR)
                    {
                        try
                        {
                            Dlg_Archive.SetProgressLabel(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_DELETE_UNUSED)); 
                            // Trims the copy to the requested range. For example, if the current
                            // file holds January to December and the range is April 1 to June 30,
                            // the archive keeps only April to June.
                            db_TestPointDataAdaptor.Delete_ByDateRangeOutsideOfRange(BeginDate, EndDate);
                        }
                        catch 
                        {
                            ErrorCode = DB_VALIDATION_ERROR.DB_FILE_RECORD_DELETE_ERROR;
                        }
                        // The adapters still refer to this now-closed connection until
                        // ArchiveDatabase calls SwitchDatabases with the current one.
                        NewDbConnection.Close();
                    }
                }
                else
                {
                    // Reached when Open returns without raising but the state is not Open.
                    ErrorCode = DB_VALIDATION_ERROR.DB_CANNOT_OPEN;
                }
            }
            return ErrorCode;
        }

        public DB_VALIDATION_ERROR SaveDatabaseAs(SqlCeConnection CurrentDatabase, string NewDatabaseFileName)
        {
            DB_VALIDATION_ERROR ErrorCode = DB_VALIDATION_ERROR.NO_ERROR;

            string OldSource = CurrentDatabase.DataSource;
            // The current GUID is saved so it can be written back after the copy.
            string OldDbGUID = ToDbString(db_InformationTableAdaptor.Get_DbGUID());
            if (File.Exists(NewDatabaseFileName))
            {
                try
                {
                    File.Delete(NewDatabaseFileName);
                }
                catch 
                {
                    MessageBox.Show(Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_SAVEDB_FILE_ERROR), Language.GetLanguageString((int)LANGUAGE_INDEX.LA_DP_SAVEDB_ERROR_HEADER), MessageBoxButtons.OK);
                    return DB_VALIDATION_ERROR.DB_FILE_RECORD_DELETE_ERROR;
                }
            }
            // The fresh GUID is written to the current file just before copying, so only the copy
            // keeps it. For example, current GUID A is changed to B, the copy receives B, and the
            // current file is set back to A. ArchiveAppend later rejects that copy as an archive
            // of this file.
            string newDbGUID = Guid.NewGuid().ToString();
            db_InformationTableAdaptor.Set_DbGUID(newDbGUID);
            // The file is closed before the copy; the reopen below must happen before the GUID is
            // restored, because Set_DbGUID needs an open connection.
            CurrentDatabase.Close();
            try
            {
                File.Copy(OldSource, NewDatabaseFileName);
            }
            catch 
            {
                ErrorCode = DB_VALIDATION_ERROR.DB_FILE_COPY_ERROR;    
            }
            // This reopens CurrentRallatoDatabase, not the parameter, so the caller has to pass the
            // current connection. The old GUID is written back whether or not the copy worked.
            CurrentRallatoDatabase.Open();
            db_InformationTableAdaptor.Set_DbGUID(OldDbGUID);
            return ErrorCode;
        }
        public static bool TableExists(SqlCeConnection connection, string tableName)
        {
            // Arguments are checked in a fixed order: a null name throws ArgumentNullException, a
            // blank name throws ArgumentException, then the connection must be non-null and
            // already open.
            if (tableName == null) throw new ArgumentNullException("tableName");
            if (string.IsNullOrWhiteSpace(tableName)) throw new ArgumentException("Invalid table name");
            if (connection == null) throw new ArgumentNullException("connection");
            if (connection.State != ConnectionState.Open) throw new InvalidOperationException("TableExists requires an open and available Connection. The connection's current state is " + connection.State);
            using (var command = connection.CreateCommand())
            {
                command.CommandType = CommandType.Text;
                // ExecuteScalar returns null when no row matches, so any returned value means the
                // table exists.
                command.CommandText = "SELECT 1 FROM Information_Schema.Tables WHERE TABLE_NAME = @tableName";
                command.Parameters.AddWithValue("tableName", tableName);
                var result = command.ExecuteScalar();
                return result != null;
            }
        }
        public DB_VALIDATION_ERROR ValidateDatabaseConnectedDatabase(SqlCeConnection connection)
        {
            // A null connection gives CONNECTION_ERROR. A closed connection is opened here, so a
            // successful call leaves it open.
            if (connection == null)
                return DB_VALIDATION_ERROR.CONNECTION_ERROR;
        
            if (connection.State != ConnectionState.Open)
                connection.Open();
            if (connection.State != ConnectionState.Open)
                return DB_VALIDATION_ERROR.DB_CANNOT_OPEN;
            //check for tables
            if (!TableExists(connection, "DB_Information"))
                return DB_VALIDATION_ERROR.DB_TABLE_NO_EXIST;
            if (!TableExists(connection, "TestPointDefinitions"))
                return DB_VALIDATION_ERROR.DB_TABLE_NO_EXIST;
            if (!TableExists(connection, "SamplingPlanDefinitions"))
                return DB_VALIDATION_ERROR.DB_TABLE_NO_EXIST;
            if (!TableExists(connection, "TestPointData"))
                return DB_VALIDATION_ERROR.DB_TABLE_NO_EXIST;
            if (!TableExists(connection, "DeviceConnection"))
                return DB_VALIDATION_ERROR.DB_TABLE_NO_EXIST;
            if (!TableExists(connection, "DashboardSettings"))
                return DB_VALIDATION_ERROR.DB_TABLE_NO_EXIST;
            if (!TableExists(connection, "ReportSetting")) 
                return DB_VALIDATION_ERROR.DB_TABLE_NO_EXIST;
            if (!TableExists(connection, "MVPCollections")) 
                return DB_VALIDATION_ERROR.DB_TABLE_NO_EXIST;

            // check master record
            try
            {
                // Anything but exactly 1 fails. A null result makes .Value throw
                // InvalidOperationException, which the catch also turns into
                // DB_MASTER_RECORD_ERROR.
                int? rValue = db_InformationTableAdaptor.IsMasterRecordDefined();
                if (rValue.Value != 1)
                    return DB_VALIDATION_ERROR.DB_MASTER_RECORD_ERROR;
            }
            catch
            {
                return DB_VALIDATION_ERROR.DB_MASTER_RECORD_ERROR;    
            }
            try
            {
                // Only schema version 2 is accepted. A value of 1 gives DB_RECORD_SCHEMA_ERROR,
                // while null makes the cast throw and gives DB_MASTER_RECORD_ERROR.
                int? ver = db_InformationTableAdaptor.Get_DbSchema();
                if ((int)ver != 2)
                    return DB_VALIDATION_ERROR.DB_RECORD_SCHEMA_ERROR;
            }
            catch
            {
                return DB_VALIDATION_ERROR.DB_MASTER_RECORD_ERROR;    
            }
            try
            {
                // A count of 0 and a null result both give DB_SAMPLINGPLAN_INIT_ERROR, the null
                // through the exception from the cast. This query, like the two above, uses the
                // adapter's connection rather than the parameter.
                int? ver = db_SamplingPlanDefAdaptor.IsSysSamplingPlanDefined();
                if ((int)ver == 0)
                    return DB_VALIDATION_ERROR.DB_SAMPLINGPLAN_INIT_ERROR;
            }
            catch
            {
                return DB_VALIDATION_ERROR.DB_SAMPLINGPLAN_INIT_ERROR;
            }
            // NO_ERROR means every table exists, exactly one master record is reported, the schema
            // is 2 and the sampling plan check is nonzero.
            return DB_VALIDATION_ERROR.NO_ERROR;
        }
    }
}
