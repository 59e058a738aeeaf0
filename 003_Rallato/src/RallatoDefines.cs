namespace Rallato
{
    /// <summary>
    /// Each member is a numeric id for a localized text entry. Many ids are shared, so several
    /// names can stand for one entry, and editing the text behind an id changes every screen that
    /// uses any of those names. Because of these aliases, Enum.ToString or Enum.GetName on a shared
    /// value may return any of the names, and two aliases cannot both be case labels in one switch.
    /// No member equals 0, so default(LANG_DEFINES) or an uninitialized field names no text.
    /// </summary>
    public enum LANG_DEFINES
    {
        /// <summary>
        /// This is the lowest id in the enum. Declaration order means nothing here: only the
        /// assigned number picks the text, so members can be moved or regrouped freely but their
        /// numbers must stay.
        /// </summary>
        MAIN_RALLATO_SOFTWARE = 1000,

        // Database messages
        MAIN_DB_ERR_EMPTY = 1321,       // Error:The requested archive_End_Date cannot be processed.
        /// <summary>
        /// Same id as MAIN_DB_ERROR, so both names show one text.
        /// </summary>
        MAIN_DB_ERR_TITLE = 1342,
        MAIN_RAW_DATA = 1039,        // Raw Data

        MAIN_DASHBOARD = 1216,       // Dashboard

        // Import & export messages
        MAIN_ERR_DRIVE_ACCESS = 1320,   // Error: Unable to open the MVP ICON/SAT drive.
        MAIN_ERR_FILE_TITLE = 1422,

        // Form open messages
        MAIN_ACTION_REPORTS = 1036,  // Action reports
        MAIN_TRENDING_REPORTS = 1037,// Trending reports 
        MAIN_HACCP_REPORTS = 1038,   // HACCP reports
        MAIN_TEST_POINT_SETUP = 1172,// Test point setup

        MAIN_SELECT_DB_TO_OPEN = 1066,	// Select database to open
        MAIN_SELECT_DB_SQL_FILTER = 1323,	// SQL Database Files
        MAIN_SELECT_DB_NEW = 1324,	// Select new database file
        MAIN_SELECT_DB_ALREADY_EXIST = 1325,	// Selected database file already exists in default database directory. The existing database file will be overwritten.
        MAIN_CONFIRM_DELETE = 1326,	// Confirm Delete
        MAIN_ERR_CANNOT_DELETE = 1327,	// Cannot delete databse. It is currently in use.
        MAIN_ERR_CANNOT_DELETE_TITLE = 1328,	// Error Deleting Database
        MAIN_ERR_OPENING_DB = 1329,	// Error opening database.
        MAIN_ERR_ERROR_CODE = 1330,	// Error Code:
        MAIN_ERR_OPENING_NEW_DB = 1331,	// Error attempting to open the new database.
        MAIN_ERR_OPENING_EXISTING_DB = 1332,	// Error attempting to access the existing database.
        MAIN_ERR_DB_NOT_EMPTY = 1333,	// There is an open database currently loaded. The database must be empty (yet available. i.e. not marked as your default database) before it can be overwritten.
        MAIN_ERR_IMPORT_TITLE = 1334,	// Import Error
        MAIN_SELECT_IMPORT_FILE = 1335,	// Select file to be imported
        MAIN_SELECT_EXCEL_FILTER = 1336,	// Excel Files
        MAIN_ERR_CANCEL_EXCEL_IMPORT = 1337,	// Excel import cancelled
        MAIN_ERR_EXPORT_NO_RECORDS = 1338,	// Error: There are no data records.
        MAIN_ERR_EXPORT_TITLE = 1339,	// Export Error
        MAIN_ERR_CANCEL_EXCEL_EXPORT = 1423,	// Excel export cancelled
        MAIN_ERR_IMPORT = 1390,           // Error importing Excel data.
        MAIN_ERR_IMPORT_INCOMPAT_FORMAT = 1687, // Error: Incompatible import format

        MAIN_LOADING_DB_STATUS = 1340,	// Loading database
        MAIN_LOADING_DB_ERROR = 1341,	// Error Loading Database
        /// <summary>
        /// Alias of MAIN_DB_ERR_TITLE (1342).
        /// </summary>
        MAIN_DB_ERROR = 1342,		// Database Error
        MAIN_DB_NO_DB_LOADED = 1343,	// No database is currently open. Open a database from the Database Info screen to access the Dashboard.
        MAIN_ERR_IN_DASHBOARD = 1345,	// Error displaying Dashboard
        /// <summary>
        /// Its comment matches MAIN_DB_ERROR, but it is a separate id (1344), so the two texts are
        /// looked up and translated independently.
        /// </summary>
        MAIN_ERR_DB = 1344,		// Database Error
        MAIN_DB_SAVE = 1067,		// Saving database
        MAIN_DB_SAVE_SUCCESS = 1347,      // The database was saved successfully.
        MAIN_DB_SAVE_AS_TITLE = 1348,	// Save Database As
        MAIN_DB_SAVE_AS_ERROR = 1349,	// Failure encountered while trying to save the database to a new file path.
        MAIN_DB_SAVE_OVERWRITE = 1350,	// Overwrite
        MAIN_DB_FILE_EXISTS = 1351,	// A database file by that name already exists. Do you want to overwrite this file?
        MAIN_ERR_NO_EXCEL = 1518,		// Excel is not installed - Excel is required to use the Import and Export functions

        // Dashboard error messages
        DASH_DATE_TO = 1352,	// (dash) to
        DASH_ARCHIVE_FILE_SELECT = 1353,	// Select archive file
        DASH_ARCHIVE_ERR_FILE_EXIST = 1354,	// Selected archive file already exists in default archive directory. The existing archive file will be overwritten.
        /// <summary>
        /// The ids in this group are not in ascending order; the title (1357) comes after the
        /// success message (1356).
        /// </summary>
        DASH_ARCHIVE_FILE_TITLE = 1357,	// Confirm File Overwrite
        DASH_ARCHIVE_FILE_SUCCESS = 1356,	// The database has been successfully archived
        DASH_ARCHIVE_FILE_ERROR = 1358,	// Failure encountered while trying to archive database.
        DASH_GRAPH_TITLES_BY_TP = 1059,
        DASH_GRAPH_TITLES_BY_SP = 1061,
        DASH_GRAPH_TITLES_BY_DATE = 1062,
        DASH_GRAPH_SAMPLE_PLAN = 1180,
        DASH_GRAPH_TEST_POINT = 1460,
        DASH_GRAPH_DAILY = 1573,
        DASH_GRAPH_WEEKLY = 1048,
        DASH_GRAPH_MONTHLY = 1049,
        DASH_GRAPH_QUARTERLY = 1050,
        DASH_GRAPH_ANNUALLY = 1051,
        DASH_GRAPH_MAX_DATE = 1044,
        /// <summary>
        /// Shared with RPT_INVALID_RANGE and TS_INVALID_TESTPOINT_NUM; changing that text changes
        /// all three uses.
        /// </summary>
        DASH_GRAPH_TP_INVALID_RANGE = 1359,
        DASH_PRINT_TITLE = 1284,
        DASH_SWAB_TARGET_ERROR = 1360,

        /// <summary>
        /// The X titles of graphs A, B and C all reuse 1460, the id behind TP_COL_NUM and the other
        /// "Test Point" column names.
        /// </summary>
        DASH_GRAPH_A_TITLE_Y = 1229, // "# of Fails",
        DASH_GRAPH_A_TITLE_X = 1460, // "Test Point",
        DASH_GRAPH_B_TITLE_Y = 1459, // "% of Fails",
        DASH_GRAPH_B_TITLE_X = 1460, // "Test Point",
        DASH_GRAPH_C_TITLE_Y = 1299, // "Fails by Date",
        DASH_GRAPH_C_TITLE_X = 1460, // "Test Point",
        DASH_UNKNOWN = 1574, // "Unknown",
        DASH_NO_CAL_DATA = 1575, // "Not calibrated",

        USER_SETTINGS_DEFAULT = 1540,

        // DB_Archive messages
        DB_ARCHIVE_ERR_CANT_DELETE = 1361,	// Unable to delete results. The database is currently in use for archiving.
        DB_ARCHIVE_ERR_TITLE = 1362,	// Archive Error
        DB_ARCHIVE_CLOSING_DB = 1363,	// Closing database
        DB_ARCHIVE_COPYING_DB = 1364,	// Copying database to new file:
        DB_ARCHIVE_OPENING_NEW_DB = 1365,	// Opening new database
        DB_ARCHIVE_VALIDATING_DB = 1366,	// Validating new database
        DB_ARCHIVE_RANGE = 1367,	// Archiving Results in range
        DB_ARCHIVE_REOPEN_DB = 1368,	// Reopening database
        DB_ARCHIVE_DELETING_RANGE = 1369,	// Deleting archived results in range
        DB_SAVE_ERR_CANT_DELETE = 1370,	// Unable to delete selected range. The database is currently in use for archiving.
        DB_SAVE_ERR_TITLE = 1371,	// Delete Range Error

        // DB Info messages
        DBINFO_SELECT_LOGO = 1374,	// Select logo file
        DBINFO_LOGO_FILTER = 1375,	// Bitmap Files
        DBINFO_LOGO_IMPORT_ERR_TITLE = 1376,	// Logo Import Error
        DBINFO_LOGO_IMPORT_ERR = 1377,	// Failure while opening new logo.

        // DB_export messages
        DB_EXPORT_DATA_FILE_SELECT = 1378,	// Select Data Export File
        DB_EXPORT_DATA_FILE_FILTER = 1379,	// CSV filter file?
        DB_EXPORT_ERR_INVALID_FILENAME = 1380,	// Invalid filename
        DB_EXPORT_ERR_TITLE = 1381,   // Export Error
        DB_EXPORT_TO_EXCEL = 1382,	// Exporting to Excel format
        DB_EXPORT_TO_EXCEL_SUCCESS = 1629,    // Excel export successful
        DB_EXPORT_TO_EXCEL_FAILED = 1630,     // Excel export a failure    
        DB_EXPORT_TO_LIPS = 1383,	// Exporting to Rallato LIPS data format
        DB_EXPORT_TO_CSV = 1694,	// Exporting to Raw data CSV format
        DB_EXPORT_COPYING_TEMPLATE = 1384,	// Copying Excel export template
        DB_EXPORT_ERR_COPYING_TEMPLATE = 1385,	// Error copying Excel export template file
        DB_EXPORT_OPENING_TEMPLATE = 1387,	// Opening Excel export template
        DB_EXPORT_ERR_TEMPLATE = 1388,	// Excel Export - Error opening Excel export template.
        DB_EXPORT_ERR_CANT_SAVE = 1389,	// Excel Export - Cannot save export file.
        DB_EXPORT_TITLE = 1386,	// Copying Excel export template
        DB_EXPORT_RECORDS = 1391,	// Exporting Records
        DB_EXPORTING_ATP = 1390,	// Exporting {0} {1} Test Point Definitions
        /// <summary>
        /// The {0} and {1} markers are .NET composite format slots. If this text is filled with
        /// string.Format, the caller must pass at least as many arguments as the highest slot
        /// needs, or a FormatException is thrown.
        /// </summary>
        DB_EXPORTING_PH = 1392,	// Exporting {0} pH Result Data
        DB_EXPORTING_TEMP = 1393,	// Exporting {0} Temperature Result Data
        DB_EXPORTING_CONDUCTIVITY = 1394,	// Exporting {0} Conductivity Result Data
        DB_EXPORTING_CONCENTRATION = 1521, // Exporting {0} Concentration Result Data
        /// <summary>
        /// This message has two slots, {0} and {1}, so it needs at least two format arguments.
        /// </summary>
        DB_EXPORTING_SP_DATA = 1395,	// Exporting {0} {1} SP Data
        DB_EXPORTING_MVP_DATA = 1517,    // Exporting {0} {1} PF/MVP Data

        // DB_Import messages
        DB_RENAME_TP_NUM = 1617, // Test point {0} already exists for {1}, update point?
        DB_RENAME_TITLE = 1618, // Test Point already exists
        DB_IMPORTING_RECORDS = 1391,	// Importing Records
        DB_IMPORTING_ATP_TP = 1396,	// Adding {0} {1} TP
        DB_IMPORTING_ATP_DATA = 1397,	// Adding {0} {1} Data
        DB_IMPORTING_PH_TP = 1398,	// Adding {0} pH TP
        DB_IMPORTING_PH_DATA = 1399,	// Adding {0} pH Data
        DB_IMPORTING_TEMP_TP = 1400,	// Adding {0} Temperature TP
        DB_IMPORTING_TEMP_DATA = 1401,	// Adding {0} Temperature Data
        DB_IMPORTING_COND_TP = 1402,	// Adding {0} Conductivity TP
        DB_IMPORTING_COND_DATA = 1403,	// Adding {0} Conductivity Data
        DB_IMPORTING_CONC_TP = 1520,	// Adding {0} Concentration TP
        DB_IMPORTING_CONC_DATA = 1519,	// Adding {0} Concentration Data
        DB_IMPORTING_OPEN_EXCEL = 1404,	// Opening Excel file
        DB_IMPORTING_READING_TABLES = 1405,	// Reading tables
        DB_IMPORTING_TABLES = 1406,	// Tables to import
        DB_IMPORTING_ERROR_IN_EXCEL = 1407,	// Error reading Excel data
        DB_IMPORTING_TITLE = 1408,	// Importing Excel Data

        RPT_INVALID_RANGE = 1359,

        // common report strings
        RPT_TO = 1352,	// (dash) to

        // Reports selected Test Point Type
        RPT_TP_TYPE_ATP = 1251,
        RPT_TP_TYPE_PH = 1252,
        RPT_TP_TYPE_TEMP = 1253,
        RPT_TP_TYPE_COND = 1254,
        RPT_TP_TYPE_CONC = 1255,
        /// <summary>
        /// Shares 1186 with TP_TYPE_STAND and TS_COL_STANDARD.
        /// </summary>
        RPT_TP_TYPE_STANDARD = 1186,
        RPT_TP_SELECT_TP = 1425,	// Select Test Point
        RPT_TP_SELECT_SAMPLE = 1426,	// Select Sample
        RPT_TP_SELECT_MVP = 1427,	// Select MVP
        RPT_TP_SELECT_ID = 1428,	// Select ID
        RPT_TEST_POINT = 1277,

        // Report date range strings
        RPT_YEAR = 1285,	// Year
        RPT_QUARTER = 1286,	// Quarter
        RPT_MONTH = 1287,	// Month
        RPT_WEEK = 1288,	// Week
        RPT_DAY = 1289,	// Day
        RPT_HOUR = 1567,	// Hour

        // Action Report Strings
        RPT_GROUP_DATA = 1272,	// Group data
        RPT_SHOW_ZERO = 1273,	// Show records with zero tests performed
        RPT_ATP_UNIT = 1206,	// RLU
        /// <summary>
        /// Reuses the pH test point type id (1252) as the unit label, so the type name and the unit
        /// are one text.
        /// </summary>
        RPT_PH_UNIT = 1252,	// pH
        /// <summary>
        /// These report unit ids (1535/1536) are separate from TP_TEMP_UNIT_C/F (1689/1690) and
        /// TP_SAMPLE_CELSIUS/F, so each pair can carry its own wording.
        /// </summary>
        RPT_TEMP_UNIT_C = 1535,	// °C
        RPT_TEMP_UNIT_F = 1536,	// °F
        RPT_CONDUCTIVITY_UNIT = 1537,	// µS/cm
        RPT_CONCENTRATION_UNIT = 1538,	// PPM
        RPT_PERIOD_TESTPOINT = 1539,	// Testpoint By
        RPT_PERIOD_TITLE = 1261,	// Period

        RPT_NO_DATA = 1624, // No data found
        RPT_NO_DATA_TITLE = 1625, // No Data

        RPT_QUERY_ERROR = 1636, // Error while trying to query records
        RPT_QUERY_ERROR_TITLE = 1635, // Query Error

        RPT_PERC_FAILS = 1295,	// % Fails
        RPT_PER_WARN_FAILS = 1296,	// % Warnings + Fails
        RPT_NUM_FAILS = 1297,	// # Fails
        RPT_NUM_WARN = 1224,	// # Warnings
        RPT_NUM_WARN_FAILS = 1298,	// # Warnings + Fails
        RPT_PER_PWF = 1299,	// % PWF
        RPT_NUM_PWF = 1300,	// # PWF
        RPT_MIN_MAX_AVG = 1303,	// Min, Max, Avg
        RPT_CHART_HORIZ_BAR = 1409,	// Horizontal Bar Chart
        RPT_CHART_STACKED_HORIZ_BAR = 1410,	// Stacked Horizontal Bar Chart
        RPT_CHART_PIE_CHART = 1411,	// Pie Chart
        RPT_CHART_MIN_MAX_AVG = 1412, // Min, Max, Avg

        // Action Report Types
        RPT_TYPE_ACTION_CLEANING = 1240,	// Effectiveness of Cleaning
        RPT_TYPE_ACTION_PWF = 1241,	// PWF Warnings and Failures
        RPT_TYPE_ACTION_RETEST = 1242,	// Retest Report
        RPT_TYPE_ACTION_MINMAXAVG = 1243,	// Test Point Min, Max, Avg
        RPT_ACTION_REPORT_TITLE = 1424,	// Action Report

        // Action Report Strings
        RPT_ACTION_COL_NUM = 1460,	// Test Point
        RPT_ACTION_COL_NAME = 1181,	// Name
        RPT_ACTION_COL_SP = 1180,	// SP
        RPT_ACTION_COL_NUM_PASS = 1222,	// # Pass
        RPT_ACTION_COL_PER_PASS = 1223,	// % Pass
        RPT_ACTION_COL_NUM_WARN = 1224,	// # Warnings
        RPT_ACTION_COL_PER_WARN = 1225,	// % Warnings
        RPT_ACTION_COL_NUM_WARN_RETEST = 1226,	// # Warnings with Retest 
        RPT_ACTION_COL_PER_WARN_RETEST = 1227,	// % Warnings with Retest
        RPT_ACTION_COL_NUM_FAIL = 1228,	// # Fails
        RPT_ACTION_COL_PER_FAIL = 1229,	// % Fails
        RPT_ACTION_COL_NUM_FAIL_RETEST = 1230,	// # Fails with Retest
        RPT_ACTION_COL_PER_FAIL_RETEST = 1231,	// % Fails with Retest
        RPT_ACTION_COL_PER_WF_RETEST = 1458, // % With Failure resulted in passing retest
        RPT_ACTION_COL_NUM_WF = 1232,	// # Warnings + Fails
        RPT_ACTION_COL_PER_WF = 1233,	// % Warnings + Fails
        RPT_ACTION_COL_TOTAL_SAMPLES = 1234,	// # Samples
        RPT_ACTION_COL_MIN_ZONE = 1235,	// Min Zone
        RPT_ACTION_COL_MAX_ZONE = 1236,	// Max Zone
        RPT_ACTION_COL_MAX_AVG = 1237,	// Avg
        /// <summary>
        /// 1281 is also used by RPT_TREND_NUM_RETESTS, RPT_TREND_COL_NUM_RETEST,
        /// RPT_HACCP_NUM_RETEST_LEGEND and RPT_HACCP_COL_NUM_RE_TESTS.
        /// </summary>
        RPT_ACTION_COL_NUM_RETEST = 1281,	// # Re-tests

        /// <summary>
        /// Aliases of RPT_TYPE_ACTION_* (1240–1243).
        /// </summary>
        RPT_ACTION_TYPE_CLEAN_EFFECTIVE = 1240,	// Effectiveness of Cleaning
        RPT_ACTION_TYPE_PWF = 1241,	// PWF Warnings and Failures
        RPT_ACTION_TYPE_RETEST = 1242,	// Retest Report
        RPT_ACTION_TYPE_TPMINMAX = 1243,	// Test Point Min, Max, Avg

        // Computed Columns for Action Report
        RPT_ACTION_COMPUTED_NUM_FAILS = 1531,
        RPT_ACTION_COMPUTED_PERC_FAILS = 1533,
        RPT_ACTION_COMPUTED_NUM_WARN_FAILS = 1569,
        RPT_ACTION_COMPUTED_PER_WARN_FAILS = 1571,

        // Trending Report Strings
        RPT_TREND_PER_PWF = 1310,	// % PWF
        RPT_TREND_NUM_PWF = 1311,	// # PWF
        RPT_TREND_TP_BY_ZONE = 1312,	// Test Point by Zone
        RPT_TREND_RESULT_BY_ZONE = 1313,	// Result by Zone
        RPT_TREND_NUM_RETESTS = 1281,	// # Re-tests
        RPT_CHART_STACKED_COL = 1314,	// Stacked Column Chart
        RPT_CHART_LINE_CHART = 1315,	// Line Chart
        RPT_CHART_SCATTER = 1316,	// Scatter Chart
        RPT_CHART_COLUMN = 1317,	// Column Chart
        RPT_TREND_TITLE_PWF = 1444,	// PWF Trending
        RPT_TREND_TITLE_AVG_TP = 1445,	// Average Test Point Trending
        RPT_TREND_TITLE_TP_RESULTS = 1446,	// Test Point Result Trending by Date
        RPT_TREND_TITLE_RETEST_SUMM = 1447,	// Re-Test Summary

        // Computed Columns for Trending Report
        RPT_TREND_COMPUTED_PER_PWF = 1310,
        RPT_TREND_COMPUTED_PER_PWF_GRP = 1529,
        RPT_TREND_COMPUTED_NUM_PWF = 1311,
        /// <summary>
        /// A group label with one slot, filled with the group data text (RPT_GROUP_DATA).
        /// </summary>
        RPT_TREND_COMPUTED_NUM_PWF_GRP = 1541, //"{0} PWF",
        RPT_TREND_COMPUTED_TP_BY_ZONE = 1312,
        RPT_TREND_COMPUTED_TP_BY_ZONE_GRP = 1530, //"Test Points: {0}",
        RPT_TREND_COMPUTED_RESULT_ZONE = 1313,
        RPT_TREND_COMPUTED_NUM_FAILS = 1531,
        RPT_TREND_COMPUTED_NUM_FAILS_GRP = 1532, //"{0} Fails",
        RPT_TREND_COMPUTED_NUM_WARNFAILS = 1569,
        RPT_TREND_COMPUTED_NUM_WARNFAILS_GRP = 1570, //"{0} Warn+Fails",
        RPT_TREND_COMPUTED_PER_FAILS = 1533,
        /// <summary>
        /// The "%" follows the slot, which is filled with the group data text (RPT_GROUP_DATA).
        /// </summary>
        RPT_TREND_COMPUTED_PER_FAILS_GRP = 1534, //"{0}% Fails",
        RPT_TREND_COMPUTED_PER_WARNFAILS = 1571,
        RPT_TREND_COMPUTED_PER_WARNFAILS_GRP = 1572, //"{0}% Warn+Fails",

        RPT_TREND_TITLE = 1452, // Report Title
        RPT_TREND_COL_PERIOD = 1261,	// Period
        RPT_TREND_COL_NUM = 1460,	// Test Point
        RPT_TREND_COL_SP = 1180,	// SP
        RPT_TREND_COL_DATE = 1203,	// Date
        RPT_TREND_COL_NAME = 1181,	// Name
        RPT_TREND_COL_TOTAL_SAMPLES = 1234,	// # Samples
        RPT_TREND_COL_NUM_FAIL = 1228,	// # Fails
        RPT_TREND_COL_PER_FAIL = 1229,	// % Fails
        RPT_TREND_COL_NUM_WARN = 1224,	// # Warnings
        RPT_TREND_COL_PER_WARN = 1225,	// % Warnings
        RPT_TREND_COL_NUM_RETEST = 1281,	// # Re-tests
        RPT_TREND_COL_PER_RETEST = 1459,	// % Re-test
        RPT_TREND_COL_NUM_PASS = 1222,	// # Pass
        RPT_TREND_COL_PER_PASS = 1223,	// % Pass
        /// <summary>
        /// All three comments say "Min, Max, Avg", but the ids are 1235, 1236 and 1237, the same as
        /// the separate Min Zone, Max Zone and Avg columns of the action report.
        /// </summary>
        RPT_TREND_COL_MIN_ZONE = 1235,	// Min, Max, Avg
        RPT_TREND_COL_MAX_ZONE = 1236,	// Min, Max, Avg
        RPT_TREND_COL_MAX_AVG = 1237,	// Min, Max, Avg
        RPT_TREND_COL_NUM_WARN_FAILS = 1232, // # Warnings + Fails     
        RPT_TREND_COL_PER_WARN_FAILS = 1233, // % Warnings + Fails

        // Haccp Report Strings
        RPT_HACCP_PER_SWABS_USED = 1454,	// % SWAB TARGET ACHIEVED
        RPT_HACCP_RESULTS = 1455,	// Results
        RPT_HACCP_RESULTS_VERIF = 1545,	// System Verification Results
        RPT_HACCP_NUM_SAMPLED_TP = 1456,	// Total Sample Points
        RPT_HACCP_NUM_RETESTS = 1457,	// System Post-Retest Achieved
        RPT_HACCP_NUM_RETEST_LEGEND = 1281,	// # Re-tests
        RPT_HACCP_PER_RETESTS = 1459,	// % Re-Tests
        RPT_HACCP_TP_OVERVIEW = 1558,	// Test Point Overview
        /// <summary>
        /// 1290 is also used by RPT_HACCP_COL_PERC_ACHIEVED and RPT_HACCP_GRPH_Y_PERC_ACHIEVED.
        /// </summary>
        RPT_HACCP_PERCENT_ACHIEVED = 1290,	// % Achieved
        RPT_HACCP_SWAB_TARGET = 1291,	// Target # to Use
        RPT_HACCP_SWABS_USED = 1292,	// Actual # used
        RPT_HACCP_NUM_TIMES_TESTED = 1293,	// # Times Sampled


        // Haccp Report Titles
        RPT_HACCP_TITLE = 1453,	// HACCP overview report
        RPT_HACCP_TITLE_ATP_SWAB_USAGE = 1304,	// ATP swab usage
        RPT_HACCP_TITLE_SYS_VERIF = 1305,	// System verification results 
        RPT_HACCP_TITLE_SP_SUMMARY = 1306,	// Sampling Plan overview
        RPT_HACCP_TITLE_TP_FREQ = 1307,	// Test point frequency

        // Haccp Report Columns
        RPT_HACCP_COL_PERIOD = 1261,	// Period
        RPT_HACCP_COL_TEST_POINTS = 1460,	// Test Points
        RPT_HACCP_COL_NUM_SWABS_USED = 1292,	// Actual # used
        RPT_HACCP_COL_TARGET_NUM_USED = 1291,	// Target # to use
        RPT_HACCP_COL_PERC_ACHIEVED = 1290,	// Percent Achieved
        RPT_HACCP_COL_DEVICE_NUM = 1546,	// Device #
        RPT_HACCP_COL_CALIBRATION_DATE = 1547,	// Calibration Date
        RPT_HACCP_COL_DATE = 1553,	// Date
        RPT_HACCP_COL_POS_CONTROL = 1548,	// Positive Control
        RPT_HACCP_COL_NEG_CONTROL = 1549,	// Negative Control
        /// <summary>
        /// Shares 1550 with TP_COL_PF.
        /// </summary>
        RPT_HACCP_COL_PF = 1550,	// PF
        RPT_HACCP_COL_LUM_ROD = 1551,	// Lumienscent Rod
        RPT_HACCP_COL_NON_LUM_ROD = 1552,	// Non-Lumienscent Rod
        RPT_HACCP_COL_NUM_TESTS = 1280,	// # Tests
        RPT_HACCP_COL_NUM_RE_TESTS = 1281,	// # Re-tests
        RPT_HACCP_COL_MIN = 1235,	// Min
        RPT_HACCP_COL_MAX = 1236,	// Max
        RPT_HACCP_COL_AVG = 1237,	// Avg

        RPT_HACCP_GRPH_TITLE_SWAB_COUNT = 1554,	// Swab Count Achieved Summary
        RPT_HACCP_GRPH_TITLE_SWAB_PERC = 1555,	// Swab Percent Completion Summary
        RPT_HACCP_GRPH_Y_NUM_SWABS = 1556,	// # Swab site sampled
        RPT_HACCP_GRPH_Y_PERC_ACHIEVED = 1290,	// % Achieved
        RPT_HACCP_GPRH_TITLE_TP_FREQ = 1278,	// Number of Sample Points Sampled
        RPT_HACCP_GRPH_Y_TP = 1277,	// Test Point
        RPT_HACCP_GRPH_PWF_SUMMARY = 1264,	// %PWF Summary
        /// <summary>
        /// The pie slice labels 1522–1524 are shared with TP_PASS_WORD, TP_WARN_WORD and
        /// TP_FAIL_WORD.
        /// </summary>
        RPT_HACCP_GRPH_PIE_PASS = 1522,	// Pass
        RPT_HACCP_GRPH_PIE_WARN = 1523,	// Warnings
        RPT_HACCP_GRPH_PIE_FAIL = 1524,	// Failures
        RPT_HACCP_GRPH_TITLE_MINMAXAVG = 1557,	// Test Point Min, Max, Avg
        RPT_HACCP_SETUP_INCLUDE_WARNS = 1691, //96 Include warnings

        // Used by both the Sample plan and Test point screen
        TP_ALL = 1060,

        // Used by Test point setup
        TP_TYPE_ATP = 1251,
        TP_TYPE_PH = 1252,
        TP_TYPE_TEMP = 1253,
        TP_TYPE_COND = 1254,
        TP_TYPE_CONC = 1255,
        TP_TYPE_STAND = 1186,
        /// <summary>
        /// The ATP and pH abbreviations use the same ids as the full type names, so they show the
        /// full text. Only temperature, conductivity and concentration have distinct short ids.
        /// </summary>
        TP_TYPE_ATP_ABRREV = 1251,
        TP_TYPE_PH_ABRREV = 1252,
        TP_TYPE_TEMP_ABRREV = 1628,
        TP_TYPE_COND_ABRREV = 1626,
        TP_TYPE_CONC_ABRREV = 1627,

        TP_COL_TYPE = 1623,	// type
        /// <summary>
        /// 1460 is the most widely shared id: it also backs the dashboard graph X titles,
        /// RPT_ACTION_COL_NUM, RPT_TREND_COL_NUM, RPT_HACCP_COL_TEST_POINTS and TS_COL_NUM.
        /// </summary>
        TP_COL_NUM = 1460,	//// number
        /// <summary>
        /// This id (1461) differs from the 1181 used for the report and quick test "Name" columns,
        /// so the two can be worded differently.
        /// </summary>
        TP_COL_NAME = 1461,	// name
        TP_COL_SP = 1462,	// sp
        TP_COL_PRODUCT = 1463,	// product
        TP_COL_PLANT = 1464,	//// plant
        TP_COL_NOTE = 1465,	// note
        TP_COL_SAMPLE = 1466,	// sample
        TP_COL_TEMP = 1467,	// temp
        TP_COL_USERCODE = 1468,	//// usercode
        TP_COL_DATE = 1469,	// date
        TP_COL_TIME = 1568,    //Time
        TP_COL_RETEST = 1470,	//// retest performed
        TP_COL_PWF = 1471,	// Warning / Fail
        TP_COL_RAWDATA = 1472,	//// raw data
        TP_COL_ZONE = 1473,	// zone
        TP_COL_RLU = 1543,
        TP_COL_LOW_SETPT = 1474,	// low setpoint
        TP_COL_HIGH_SETPT = 1475,	// high setpoint
        TP_COL_TEMP_REQ = 1476,	// temp req.
        TP_COL_TEMP_LOW = 1477,	// temp low
        TP_COL_TEMP_HIGH = 1478,	// temp high
        TP_COL_PPM_LOW_SETPT = 1479,	// ppm low setpoint
        TP_COL_PPM_HI_SETPT = 1480,	// ppm high setpoint
        TP_COL_CONC_STANDARD = 1481,	// conc standard
        TP_COL_MEMO = 1482,	//// memo
        TP_COL_TEMP_PF = 1483,	//// temp pf setpoint
        TP_COL_PF = 1550, // PF

        // Used by sample plan setup
        TP_SAMPLE_MVP = 1466,
        TP_SAMPLE_ZONE = 1473,
        TP_SAMPLE_RLU = 1543,
        TP_SAMPLE_PH = 1484,
        /// <summary>
        /// Celsius (1485) and Fahrenheit (1688) sample labels are separate from the unit symbols at
        /// TP_TEMP_UNIT_C/F.
        /// </summary>
        TP_SAMPLE_CELSIUS = 1485,
        TP_SAMPLE_F = 1688,
        TP_SAMPLE_COND = 1486,
        TP_SAMPLE_CONC = 1487,
        TP_SETPT_WARN = 1488,
        TP_SETPT_LOW = 1489,
        TP_SETPT_FAIL = 1490,
        TP_SETPT_HIGH = 1491,
        TP_PASS = 1492,
        TP_WARN = 1493,
        TP_FAIL = 1494,
        TP_PRINT_TITLE_COLLECTED_DATA = 1495,
        TP_PRINT_TITLE_FROM_SP = 1496,
        TP_PRINT_DATE = 1497,
        TP_PRINT_SOURCE = 1498,
        /// <summary>
        /// Alias of RPT_HACCP_GRPH_PIE_PASS; the warn and fail words below match 1523 and 1524.
        /// </summary>
        TP_PASS_WORD = 1522,	// Pass
        TP_WARN_WORD = 1523,	// Warnings
        TP_FAIL_WORD = 1524,	// Fails
        TP_TEMP_UNIT_C = 1689,	// °C
        TP_TEMP_UNIT_F = 1690,	// °F

        /// <summary>
        /// The sample plan grid shares number, name and standard ids with test point setup (1460,
        /// 1461, 1186), but its SP column uses 1443 rather than TP_COL_SP's 1462.
        /// </summary>
        TS_COL_NUM = 1460,
        TS_COL_SP = 1443,
        TS_COL_NAME = 1461,
        TS_COL_WARN = 1438,
        TS_COL_FAIL = 1439,
        TS_COL_LOW = 1440,
        TS_COL_HIGH = 1441,
        TS_COL_PPM = 1442,
        TS_COL_TEMP_REQ = 1435,
        TS_COL_TLOW = 1436,
        TS_COL_THIGH = 1437,
        TS_COL_STANDARD = 1186,

        TS_SP_ADD_NEW = 1499,
        TS_SP_RENAME = 1500,
        TS_SP_DELETE = 1501,
        TS_SP_ERR_ALREADY_EXISTS = 1502,
        TS_SP_TITLE_CREATE_SP = 1503,
        TS_TP_ERR_TP_NOT_A_NUMBER = 1504,
        TS_TP_ERR_TP_ALREADY_USED = 1505,
        TS_SP_ERR_INVALID_RENAME = 1506,
        TS_SP_TITLE_RENAME_SP = 1507,
        TS_CLIPBOARD_ERR = 1508,
        TS_CLIPBOARD_ERR_TITLE = 1509,
        TS_PRINT_TP_DEF_STRING = 1510,
        TS_PRINT_FROM = 1193,
        /// <summary>
        /// Same id as TP_PRINT_SOURCE (1498).
        /// </summary>
        TS_PRINT_SOURCE = 1498,
        TS_MVP_ERR_ALREADY_EXISTS = 1515,
        TS_MVP_TITLE_CREATE_MVP = 1516,
        /// <summary>
        /// The text contains quoted "Yes", so any escaping in the stored string must be kept.
        /// </summary>
        TS_DELETE_WARNING = 1620, // "This action will permanently remove all sample plans and results associated with this test point! Choose \"Yes\" to delete the test point.",
        TS_DELETE_WARNING_TITLE = 1619, // "Warning",
        /// <summary>
        /// Reuses the invalid-range text (1359) rather than a test-point-specific message.
        /// </summary>
        TS_INVALID_TESTPOINT_NUM = 1359,
        TS_NO_STANDARD = 1649, //"No Standard",
        TS_ERROR = 1658, //"Error",
        TS_NAME_CHANGE_WARNING = 1659, //99 "Changing the name of a standard test will change the test to a custom test point!",
        TS_HIGH_LOW_THRESHOLD = 1660, //99 "Validity check error: The High threshold limit must be greater than the Low threshold limit",
        TS_TP_CANNOT_CHANGE = 1637, // "The following points could not be changed:\n",
        TS_TP_NUM_CHANGE_TITLE = 1638, // "Change Error",
        TS_TP_NAME_CHANGE_TITLE = 1640, // "Similar exist",
        TS_STANDARD_NAME_ERROR = 1692, // A standard test cannot be at a location that will mask an existing standard test. Please select another location.

        // Comm Strings
        COMM_MVP_RECONNECT = 1576,	// Please reconnect the device
        COMM_COMMERROR_TITLE = 1577,	// Communications Error
        COMM_MVP_NOT_CONNECTED = 1578,	// MVP is not connected to the software.
        COMM_DUPLICATE_SKIPPING = 1579,	// Skipping duplicate record
        COMM_UPLOADING_RESULTS = 1580,	// Populating Results DB
        COMM_UPLOADING_TP_DEF = 1581,	// Populating TP DB
        COMM_UPLOADING_STRINGS = 1582,	// Populating Strings DB
        COMM_UPLOADING_TESTPLANS = 1583,	// Uploading testplans
        COMM_UPLOADING_CAL_DATA = 1584,	// Uploading cal data
        /// <summary>
        /// A general error id placed among the communication strings. It is distinct from
        /// COMM_ERROR (1679) and TS_ERROR (1658).
        /// </summary>
        GEN_ERROR = 1585, // Error
        COMM_ADDING_RESULTS = 1586,	// Adding results to record
        COMM_ADDING_TP_DEF = 1587,	// Adding test point record
        COMM_ADDING_SAMPLE_PLANS = 1588,	// Adding sample plan records
        COMM_ADD_CAL_RECORDS = 1589,	// Adding cal data records
        COMM_UPDATING_DB_REC = 1590,	// Updating database record
        COMM_PACKAGING_DB = 1591,	// Packaging database
        COMM_UPDATING_TP_DEF = 1592,	// Updating test point records
        COMM_UPDATING_SAMPLE_PLANS = 1593,	// Updating sample plan records
        COMM_UPDATING_STRING_TABLE = 1594,	// Updating string table
        COMM_RESAVING_CAL_RECORDS = 1595,	// Saving calibration records
        COMM_START_SYNC = 1596,	// Start Sync.
        COMM_DB_EMPTY_CREATE_DB = 1597,	// Database is empty. You can't reinitialize the device then synch to an empty Database.
        COMM_REINIT_DEVICE_SYNC_TO_DB = 1598,	// Database is not a good version. You need to Reinitialize the device and then synch to the Database.
        COMM_MVP_SYNC_TITLE = 1599,	// MVP Sync
        COMM_MVP_READY_TO_SYNC = 1656,  // You are ready to sync MVP Icon to PC.

        COMM_MVP_NO_DATA_SYNCH_DB = 1600,	// No data collected since last synch. Updating database...
        COMM_MVP_DB_NO_MATCH = 1601,	// The database selected does not match the current database in the MVP.  Do you want to delete all results from the MVP, upload a new database, and upload the results from the current database?
        COMM_MVP_SYNC_COMPLETE = 1602,	// Sync Complete.
        COMM_MVP_ERASING_ALL_RESULTS = 1603,	// Erasing all results on MVP...
        COMM_MVP_UPLOADING_NEW_DB = 1604,	// Uploading new database to MVP...
        COMM_MVP_UPLOADING_NEW_RESULTS = 1605,	// Uploading results to MVP...
        COMM_MVP_UPLOADING_TP_SP = 1606,	// Uploading Test Point and Sample Plan definitions to MVP...
        COMM_MVP_ERR_CANT_OPEN_PORT = 1607,	// Unable to open port
        COMM_MVP_ERR_NO_RESPONSE = 1608,	// No response from Device. Verify that you have the correct COM port selected and the device is not locked.
        COMM_MVP_ERR_NOT_CONNECTED = 1609,	// Not connected to the device. Please reconnect to the device.
        COMM_MVP_ERR_CANT_CLOSE_PORT = 1610,	// Unable to close port.
        COMM_MVP_ERR_CRC_ERR = 1611,	// Error in syncing to the device. (CRC Error)
        COMM_MVP_ERR_RX_OVERRUN = 1612,	// Error in syncing to the device. (Rx overrun)
        COMM_MVP_ERR_RX_UNEXPECTED_CMD = 1613,	// Error in syncing to the device. (Rx unexpected command)
        COMM_MVP_ERR_TX_ERR = 1614,	// Error in syncing to the device. (Tx error)
        COMM_MVP_ERR_CANCELLING_SYNC = 1615,	// Cancelling Sync requested by device
        COMM_MVP_UKNOWN_ERR = 1616,
        COMM_MVP_DELETE_RESULTS_TITLE = 1641,	// Delete Results
        COMM_MVP_DELETE_SUCCESSFUL = 1650,	// Delete successful
        COMM_MVP_DUPLICATE_TP_TITLE = 1654,	// Duplicate Test Point Definitions
        COMM_MVP_DUPLICATE_TP = 1653,	// Duplicate Test Point Definitions found on PF ICON
        COMM_MVP_NON_EXIST_TP = 1652,	//  Test point definitions out of sync. Please reinit device.
        COMM_MVP_NON_EXIST_TP_TITLE = 1651,	// Non-existant Test Point
        COMM_MVP_DUPLICATE_COUNT = 1655,	// Duplicates: 
        COMM_MVP_DISCONNECTED = 1657,	// The device has been disconnected.
        COMM_MVP_PLEASE_DISCONNECT = 1664,	// Please disconnect the device.
        /// <summary>
        /// Shares 1019 with COMM_MVP_FW_UPDATE_TITLE. COMM_FW_UPDATE_TITLE (1681) is a separate id
        /// with the same comment.
        /// </summary>
        COMM_MVP_FIRMWARE_UPDATE = 1019,	// Firmware Update
        COMM_MVP_FIRMWARE_DNGRADE_TITLE = 1697, // Device Firmware Error
        COMM_MVP_FIRMWARE_DNGRADE_PW = 1698, // Your device is not compatible with this software. Please contact your representative to obtain a firmware down-grade
        COMM_MVP_FIRMWARE_DNGRADE_RETRY = 1699, // Do you wish to retry?
        COMM_MVP_FIRMWARE_UPTODATE = 1700, // Your firmware is up to date.
        COMM_MVP_FIRMWARE_IGNORE_SYNC = 1703, // Your firmware is different from the firmware on the PC. Synchronization has been turned off.
        COMM_MVP_DISCONNECT_DEVICE = 1665,	// Please disconnect your MVP from the USB cable and push the 2 buttons in the back of the unit to manually update your firmware. Press Update once your MVP has been disconnected.
        COMM_MVP_CONNECT_DEVICE = 1666,	// Please connect your MVP to the USB cable, then press the Update button.
        COMM_MVP_GET_HEX_FILE = 1667,	// Please select the new firmware (.hex) that you wish to update your device with
        COMM_MVP_FW_UPDATE_SUCCESS = 1668,	// MVP updated successfully
        COMM_MVP_FW_UPDATE_FAIL = 1669,	// MVP update failed. Please try again.
        COMM_MVP_FW_UPDATE_TITLE = 1019, // Firmware Update
        COMM_MVP_FW_UPDATE_PW_CORRECT = 1701, // The supervisor passcode is correct
        COMM_MVP_FW_UPDATE_PW_WRONG = 1702, // The password is incorrect
        COMM_MVP_QT_ALREADY_EXISTS = 1670,	// Test Point already exists. Please rename TP or select another TP.
        COMM_MVP_QT_DEF_ERR_TITLE = 1671,	// Quick Test Setup Error
        COMM_MVP_MARKING_DB = 1672,	// Marking database as default...
        COMM_MVP_READ_CAL_RECORDS = 1673,	// Reading calibration records...
        COMM_MULT_DEVICES_DETECTED = 1674, // More than 1 device is connected to a single port. This is an invalid configuration.
        COMM_MULT_DEVICES_DETECTED_TITLE = 1675, // Multiple Devices Detected
        COMM_DB_DOWNLOAD_FAILED = 1676, // Unable to download database from the device.
        COMM_DB_DOWNLOAD_FAILED_TITLE = 1677, // Error Uploading Database"
        COMM_SYNC_FAILED = 1678,	// Synchronization failed.  Ensure all results on the MVP have been sent to the PC
        COMM_ERROR = 1679,
        COMM_FW_SYNC_REQUIRED = 1680, // Firmware and software must be the same version. Synchronization failed
        COMM_FW_UPDATE_TITLE = 1681, // Firmware Update
        COMM_MVP_FOLLOW_PROMPTS = 1682, // Connect device and follow prompts
        COMM_FW_UPDATE_FAIL_RETRY = 1683, // Firmware update failed, Try again?
        COMM_CAL_SCREEN_TITLE = 1695, // Device Calibration Results
        COMM_CAL_SUPPORTED = 1696, // Device firmware does not support this feature

        // Quick test grid
        QT_GRID_NUM = 1179,
        QT_GRID_NAME = 1181,
    };

    /// <summary>
    /// This enum has no access modifier, so it is internal and visible only inside this assembly,
    /// unlike the public LANG_DEFINES. TEMP_C is 0, so default(TEMP_UNITS_SELECT_E) and
    /// zero-initialized fields mean Celsius. TEMP_F gets 1 implicitly, and inserting a member
    /// before it would change that number.
    /// </summary>
    enum TEMP_UNITS_SELECT_E
    {
        /// <summary>
        /// Casting an int other than 0 or 1 to this type does not fail; it yields an unnamed value
        /// that matches neither member.
        /// </summary>
        TEMP_C = 0,
        TEMP_F,
    };

    /// <summary>
    /// Also internal. TIME_12_HOUR is 0, so an unset value means the 12-hour format, and
    /// TIME_24_HOUR is implicitly 1.
    /// </summary>
    enum TIME_FORMAT_SELECT_E
    {
        TIME_12_HOUR = 0,
        TIME_24_HOUR,
    };

    // Tags of the language file (Language\LanguageInputFile.txt) for the device, archive and
    // import messages.

    /// <summary>
    /// Language file tags of the device dialog (MVPCommDlg) messages.
    /// </summary>
    public enum LanguageCommands
    {
        IDS_ADDING_CAL_DEF = 1265,
        IDS_ADDING_DATA_SAMPLES = 1266,
        IDS_ADDING_SP_DEF = 1267,
        IDS_ADDING_TP_DEF = 1271,
        IDS_BUILDING_DATA_FOR_DEVICE = 1282,
        IDS_CLOSE_SERIAL_PORT_ERROR = 1283,
        IDS_CONNECTING_TO_MVP_DEVICE__PLEASEWAIT = 1294,
        IDS_CRC_ERROR = 1301,
        IDS_DATA_UPDATE_COMPLETE = 1302,
        IDS_DB_DOWNLOAD_ERROR = 1308,
        IDS_DEVICECOMMUNICATIONSSUCCESSFUL = 1309,
        IDS_DEVICEDOWNLOADEDNEWDB = 1318,
        IDS_DEVICE_MUST_BE_IN_SYNC_FIRST = 1319,
        IDS_DEVICE_NOT_FOUND = 1322,
        IDS_DEVICE_NOT_SYNCHED_DOYOU_ANYWAY = 1346,
        IDS_DM_ERROR = 1355,
        IDS_DOWNLOADING_STRING_TABLE = 1372,
        IDS_DOWNLOADING_TP_DEF = 1373,
        IDS_DOWNLOADING_TP_PLANDEF = 1413,
        IDS_ENTER_PASSWORD_REV_DO_NOT_PERFORM_UPDATE = 1414,
        IDS_ERASING_DATE_FROM_DEVICE = 1415,
        IDS_ERROR_CODE = 1416,
        IDS_EXIT = 1417,
        IDS_FIRMWARE_INSTALLED_RECONNECT_PRESSOK = 1418,
        IDS_FIRMWARE_PROGRAMMING_CANCELED = 1419,
        IDS_FIRMWARE_PROGRAMMING_FORCED = 1420,
        IDS_MUST_CONNECT_DEVICE_COM_FOR_PGM = 1421,
        IDS_MUST_DIS_CONNECT_DEVICE_COM_FOR_PGM = 1433,
        IDS_OPEN_SERIAL_PORT_ERROR = 1448,
        IDS_OTHER_ERROR = 1449,
        IDS_PASSWORD_PROMPT = 1450,
        IDS_QUICKTP_ERROR = 1451,
        IDS_QUICKTP_NOT_ADDED = 1511,
        IDS_RALLATO_DATABASE = 1512,
        IDS_RALLATO_DIFF_GUID = 1514,
        IDS_RALLATO_HAS_NODATA__DEVICEHAS_DATA_WANT_TO_CREATE_DB = 1526,
        IDS_RALLATO_HAS_NODATA__DEVICEHAS_DATA_WANT_TO_WIPE_DEVICE = 1527,
        IDS_RALLATO_NODATA__MUST_ERASE_DEVICE_AND_INIT = 1528,
        IDS_RALLATO_RECONCILE_STANDARD_TESTPOINTS = 1560,
        IDS_READ_TIMEOUT_ERROR = 1561,
        IDS_RETRIEVING_DATA_FROM_DEVICE = 1563,
        IDS_RETRIEVING_VERSION_NUM = 1631,
        IDS_RETRIVEING_USER_DEF_STGPOS = 1632,
        IDS_RETRIVING_CAL_DATA = 1633,
        IDS_RETRIVING_DATA_FROMDEVICE = 1634,
        IDS_RETRIVING_SP_SIZE = 1639,
        IDS_RETRIVING_TP_SIZE = 1648,
        IDS_RX_OVERRUN_ERROR = 1661,
        IDS_RX_UNEXPECTED_CMD_ERROR = 1686,
        IDS_SELECT_HEX_FILE = 1704,
        IDS_SYNCHNEED = 1705,
        IDS_TPDEF_NOTBEFOUND = 1706,
        IDS_USER_CANCELED_ERROR = 1707,
        IDS_WARNING_NOT_UPDATE_TO_HIGH_VERSION = 1708,
        IDS_WARNING_TRYING_TO_UPDATE_CUR_VERSION = 1709,
        IDS_WRITE_TIMEOUT_ERROR = 1710,
    }

    /// <summary>
    /// Language file tags of the database archive and save messages.
    /// </summary>
    public enum LANGUAGE_INDEX
    {
        LA_DP_ARCHIVE_COPY = 1207,
        LA_DP_ARCHIVE_OPEN = 1208,
        LA_DP_ARCHIVE_TARGET = 1209,
        LA_DP_ARCHIVE_TEMP = 1210,
        LA_DP_DELETE_DATARANGE_HEADER = 1211,
        LA_DP_DELETE_DATARANGE_MESSAGE = 1212,
        LA_DP_DELETE_UNUSED = 1213,
        LA_DP_ERROR_HEADER = 1214,
        LA_DP_EXPORT_DB_FILE_ERROR = 1215,
        LA_DP_SAVEDB_ERROR_HEADER = 1217,
        LA_DP_SAVEDB_FILE_ERROR = 1247,
    }

    /// <summary>
    /// Language file tags of the result import messages.
    /// </summary>
    public enum RallatoString
    {
        CHECK_READ_LOT = 1718,
        HI_READ_LOT = 1719,
        IMPORTING_TP_DATA = 1720,
        IMPORTING_TP_DEFS = 1721,
        LO_READ_LOT = 1722,
        READERCAL_LOT = 1723,
        RECORDS = 1724,
    }

    /// <summary>Settings.Default.DateFormat: the order DatabaseFuncs.ToShortDateString writes.</summary>
    public enum DateFormatValues
    {
        DateFormat_MMDDYYYY = 0,
        DateFormat_YYYYMMDD = 1,
        DateFormat_DDMMYYYY = 2,
    }

    /// <summary>Settings.Default.TimeFormat, as TIME_FORMAT_SELECT_E.</summary>
    public enum TimeFormatValues
    {
        TimeFormat_AMPM = 0,
        TimeFormat_Military = 1,
    }

    /// <summary>Settings.Default.TempUnit, as TEMP_UNITS_SELECT_E: results are stored in Celsius.</summary>
    public enum TrxTempUnit
    {
        celsius = 0,
        fahrenheit = 1,
    }

    /// <summary>Test point type codes of the Type columns: ATP 0, pH 1, temperature 2, conductivity 3.</summary>
    public static class TestPointDataView
    {
        public enum TEST_POINT_TYPE_E
        {
            TP_CL2 = 0,
            TP_PH = 1,
            TP_TEMP = 2,
            TP_CONDUCTIVITY = 3,
        }
    }

    /// <summary>Test point type codes of the exported result sheets.</summary>
    public enum h2_Test_Point_Types
    {
        ATP = 0,
        PH = 1,
        TEMP = 2,
    }

    /// <summary>Test point type of the dashboard's date range: the ATP results.</summary>
    public enum tpType
    {
        typeNONE = 0,
    }

    /// <summary>Test point types with a standard: a concentration test point names a standard test point.</summary>
    public enum TP_TYPE
    {
        TP_CONCENTRATION = 4,
        TP_STANDARD = 5,
    }

    /// <summary>
    /// Status of an MVPCollections row: a test point of a collection is open, the collection's own
    /// title row is added; the table adapter marks a deleted row with 1.
    /// </summary>
    public enum MVP_Status
    {
        MVP_OPEN = 0,
        MVP_ADDED = 2,
    }

    /// <summary>Language file tags of the HACCP report page.</summary>
    public enum LANG_ID_T
    {
        LID_HACCP_GROUP_ENABLE = 1272,	// Group Data
        LID_HACCP_INCL_ZERO_DATA = 1273,	// Show Zero Data
        LID_HACCP_TITLE = 1453,	// HACCP overview report
        LID_HACCP_NO_DATA_MESS = 1624,	// No data found
        LID_HACCP_NO_DATA_TITLE = 1625,	// No Data
    }

    /// <summary>Bit positions of the options a saved HACCP report setup keeps in its flags.</summary>
    public enum REPORT_FLAGS
    {
        DATA_GROUPED = 0,
        INCLUDE_WARNINGS = 1,
        ENFORCE_SWAB_TARGET = 2,
    }

    /// <summary>
    /// Calibration frequency of the dashboard settings (NextCalFreq), the values that
    /// DashWidgetSettings.SETTINGS_PERIOD stores.
    /// </summary>
    public enum calFreqEnum
    {
        calFreqEveryWeek = Dashboard.DashWidgetSettings.SETTINGS_PERIOD.PERIOD_WEEKLY,
        calFreqEveryThreeMonths = Dashboard.DashWidgetSettings.SETTINGS_PERIOD.PERIOD_QUARTERLY,
        calFreqEveryYear = Dashboard.DashWidgetSettings.SETTINGS_PERIOD.PERIOD_ANNUALLY,
        calFreqOnceOnly = Dashboard.DashWidgetSettings.SETTINGS_PERIOD.PERIOD_MAX,
    }

    public static class SamplesList
    {
        /// <summary>ReportType of a saved report setup: the action report saves under 1, the trend report under 2.</summary>
        public enum STATS_REPORTS
        {
            REPORT_HACCP = 3,
        }
    }
}
