/*
 * Builds action reports from stored test point results: a setup dialog supplies the parameters,
 * which are copied into static fields, and UpdateReport then queries the database, fills the grid
 * and draws one chart. GetReportDataFromDatabase turns a single SQL template into a concrete query
 * by replacing placeholder tokens, LoadDataGrid turns each result row into counts and percentages,
 * and LoadGraph reads the grid back, in its current sort order, to plot the chosen chart. Which
 * columns, sort key, axis titles and series apply is looked up in static tables indexed by report
 * type and by ComputedData split into blocks of five. PrintReport writes the visible grid and a
 * chart image to a PDF. The zoom track bar and the chart views update each other through the
 * TrackBarUpdate flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Rallato
{
    public partial class Report_Action : UserControl
    {
        /***************************************************************/
        /*                          Enumerations                       */
        /***************************************************************/
        public enum ComputedDataType
        {
            /// <summary>
            /// Values are grouped in blocks of five per report type, so ComputedData / 5 gives the
            /// TypeOfActionReport row and ComputedData % 5 the slot within it; the cleaning
            /// effectiveness block uses slots 0 to 3.
            /// </summary>
            CE_NUMBER_FAILS,
            CE_PERCENT_FAILS,
            CE_NUMBER_WARN_FAILS,
            CE_PERCENT_WARN_FAILS,
          
            /// <summary>
            /// Starts the second block at 5, so PWF_PERCENT_PWF maps to row 1, slot 0 and
            /// PWF_NUMBER_PWF to row 1, slot 1 in ComputedDataStrings and SortColIndex.
            /// </summary>
            PWF_PERCENT_PWF=5,
            PWF_NUMBER_PWF,
           
            /// <summary>
            /// Retest block: 10 to 13 map to row 2, slots 0 to 3; for example RE_PERCENT_WARN_FAILS
            /// = 13 gives 13 / 5 = 2 and 13 % 5 = 3.
            /// </summary>
            RE_NUM_FAILS=10,
            RE_PERCENT_FAILS,
            RE_NUM_WARN_FAILS,
            RE_PERCENT_WARN_FAILS,
          
            /// <summary>
            /// Min/max block starting at 15; SetColumns and LoadGraph pick the data for this report
            /// type without looking at ComputedData, so only the block's first slot carries a title
            /// and a sort column.
            /// </summary>
            MM_TEST_POINTS=15,
            MM_SAMPLE_PLANS,
            MM_MVP_COLLECTIONS,
            MM_ID_COLUMN,

            // The residue-based entries that ActionReportSetup leaves out for test points other
            // than ATP; no report type here has one, so they lie past the last block.
            COMPUTED_DATA_FAILED_AMOUNT_RES = 20,
            COMPUTED_DATA_FAILED_PERCENT_RESIDUE,
            COMPUTED_DATA_PASS_FAIL_REPORT_AMOUNT_RESIDUE,
            COMPUTED_DATA_PASS_FAIL_REPORT_GEOMED_RESIDUE
        };

        /// <summary>
        /// The first four values double as indexes into ReportChartArray, in the order the
        /// constructor stores the designer charts; CHART_NONE fills the unused slots of
        /// TypeOfChart.
        /// </summary>
        public enum REPORT_CHART_TYPES
        {
            CHART_HORIZ_BAR = 0,
            CHART_HORIZ_BAR_STACKED,
            CHART_PIE,
            CHART_MIN_MAX_AVG,
            CHART_NONE = 255
        };

        /// <summary>
        /// Chooses which filter fragment GetReportDataFromDatabase splices into the query and which
        /// label prefix UpdateReport shows before the selection text.
        /// </summary>
        public enum TestPointSelection
        {
            SELECT_BY_TESTPOINT,
            SELECT_BY_SAMPLE_PLAN,
            SELECT_BY_MVP_COLLECTION,
            SELECT_BY_ID_COLUMN
        };

        /// <summary>
        /// The value indexes the rows of ReportDataGridColView, TypeOfChart and ReportActionTitle,
        /// and it has to match the block number ComputedData / 5 for the title and sort lookups to
        /// land on the same report.
        /// </summary>
        public enum TypeOfActionReport
        {
            TYPE_CLEANING_EFFECTIVENESS,
            TYPE_PWF,
            TYPE_RETEST,
            TYPE_POINT_MINMAX
        };

        /***************************************************************/
        /*                          Constants                          */
        /***************************************************************/
        private const int NUM_CHARTS = 4;
        private const string TestPointGroupCommand = "AND (NUM IN (@ParsedList))";
        private const string SamplePlanCommand = "AND (SamplePlan = @SPNAME) AND (SamplePlan <> '')";
        private const string MVPPlanCommand = "AND (NUM IN (SELECT DISTINCT Num FROM MVPCollections WHERE (Name = @MVPCollection) " +
                                                          "AND (Num <> '0') AND (Status = '0') AND (Type = @TPType)))";
        private const string IDColumnCommand = "AND (NUM IN (SELECT DISTINCT Num FROM TestPointDefinitions WHERE (@IDColName = @IdString) " +
                                                    "AND (@IDColName <>'') AND (Num <> '0') AND (Status = '0') AND (Type = @TPType)))";
         /// <summary>
         /// Each derived table s1 to s12 groups TestPointData (TestPointDefinitions for s8) by NUM,
         /// and all of them are LEFT JOINed onto s1, so the result has one row per test point with
         /// any reading in range that passes the filters and has NUM below 50000. A point with no
         /// fails keeps its row and gets NULL in TOTFAILS. PWF codes 1, 0 and -1 are counted as
         /// fails, warns and passes, IsReTest=1 picks retests, min, max and average take only
         /// values of 0 or more, and every @-token is filled by replacement before execution.
         /// </summary>
         private const string ReportActionQueryString= @"
        SELECT s1.NUM, s8.TPNAME,
        (CASE  s1.TotNum
               WHEN 0 THEN 0 
               WHEN NULL THEN 0
               ELSE s2.TotFails*100/s1.TotNum
        END) as PerFails
        ,s1.TOTNUM
        ,s2.TOTFAILS
        ,s3.TOTWARNS
        ,s4.TOTRetests
        ,s5.TOTRetestsThatPass
        ,s6.TOTRetestsThatWarn
        ,s7.TOTPASS
        ,s9.TOTRetestsThatFail
        ,s10.MinZone
        ,s11.MaxZone
        ,s12.AvgZone
        FROM 
        (SELECT NUM, COUNT(NUM) as TOTNUM FROM TestPointData WHERE (Type = @TPType AND DateTime >= @BeginDate AND DateTime <= @EndDate AND Num < 50000 @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s1
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTFAILS FROM TestPointData WHERE (Type=@TPType AND PWF=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate @SelectList @SPlan @MPlan @IDColumn ) GROUP BY NUM) as s2
        ON s1.NUM=s2.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTWARNS FROM TestPointData WHERE (Type=@TPType AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s3
        ON s1.NUM = s3.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTRetests FROM TestPointData WHERE (Type=@TPType AND IsReTest=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s4
        ON s1.NUM = s4.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTRetestsThatPass FROM TestPointData WHERE (Type=@TPType AND IsReTest=1 AND PWF=-1 AND DateTime >= @BeginDate AND DateTime <= @EndDate  @SelectList @SPlan  @MPlan @IDColumn) GROUP BY NUM) as s5
        ON s1.NUM = s5.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTRetestsThatWarn FROM TestPointData WHERE (Type=@TPType AND IsReTest=1 AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s6
        ON s1.NUM = s6.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTPASS FROM TestPointData WHERE (Type=@TPType AND PWF=-1 AND DateTime >= @BeginDate AND DateTime <= @EndDate  @SelectList @SPlan  @MPlan @IDColumn) GROUP BY NUM) as s7
        ON s1.NUM = s7.NUM 
        LEFT JOIN
        (SELECT NUM, NAME as TPNAME FROM TestPointDefinitions WHERE (Type=@TPType AND Status=0 )) as s8
        ON s1.NUM = s8.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTRetestsThatFail FROM TestPointData WHERE (Type=@TPType AND IsReTest=1 AND PWF=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s9
        ON s1.NUM = s9.NUM 
        LEFT JOIN
        (SELECT NUM, MIN(@Sample) as MinZone FROM TestPointData WHERE (Type=@TPType AND @Sample >= 0 AND DateTime >= @BeginDate AND DateTime <= @EndDate  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s10
        ON s1.NUM = s10.NUM 
        LEFT JOIN
        (SELECT NUM, MAX(@Sample) as MaxZone FROM TestPointData WHERE (Type=@TPType AND @Sample >= 0 AND DateTime >= @BeginDate AND DateTime <= @EndDate  @SelectList @SPlan  @MPlan @IDColumn) GROUP BY NUM) as s11
        ON s1.NUM = s11.NUM 
        LEFT JOIN
        (SELECT NUM, AVG(@Sample) as AvgZone FROM TestPointData WHERE (Type=@TPType AND @Sample >= 0 AND DateTime >= @BeginDate AND DateTime <= @EndDate  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s12
        ON s1.NUM = s12.NUM 
        ORDER BY NUM ASC";
       
        /***************************************************************/
        /*                          Static Variables                   */
        /***************************************************************/
        public static string[,] ComputedDataStrings = new string[4, 5];
        /// <summary>
        /// Grid column to sort by, indexed like ComputedDataStrings by ComputedData / 5 and % 5;
        /// for example CE_NUMBER_WARN_FAILS = 2 picks [0,2] = 15, the warn-plus-fail count column,
        /// and PWF_NUMBER_PWF = 6 picks [1,1] = 10, the fail count column.
        /// </summary>
        private static int[,] SortColIndex = {{10, 9, 15, 14, 0},
                                              {9, 10, 0, 0, 0},
                                              {10, 12, 15, 13, 0},
                                              {19, 0, 0, 0, 0}};
        
        /// <summary>
        /// Indexed by the integer value of TestPointType; slots 4 and 5 receive the same language
        /// string.
        /// </summary>
        public static string[] UnitStrings = new string[6]; //For updating in the language class
        /// <summary>
        /// Chart descriptions per report type and chart kind, sized from the last enum members so
        /// that every column up to CHART_PIE exists; a null entry marks a combination that has no
        /// description.
        /// </summary>
        public static string[,] TypeofChartStrings = new string[(int)TypeOfActionReport.TYPE_POINT_MINMAX + 1, (int)REPORT_CHART_TYPES.CHART_PIE + 1];
        /// <summary>
        /// Report type names, one per TypeOfActionReport value, filled by ReportActionSetLanguage.
        /// </summary>
        public static string[] TypeOfActionReportStrings = new string[(int)TypeOfActionReport.TYPE_POINT_MINMAX + 1];
        /// <summary>
        /// Test point type names indexed by TestPointType; UpdateReport appends the matching entry
        /// to the selection label.
        /// </summary>
        public static string[] TestpointTypeString = new string[5];
        /// <summary>
        /// Chart options per report type: each row lists up to three chart kinds for one
        /// TypeOfActionReport, with CHART_NONE in the unused slots; the pass-warn-fail row is the
        /// one that offers both a stacked bar and a pie.
        /// </summary>
        public static REPORT_CHART_TYPES[,] TypeOfChart = { {REPORT_CHART_TYPES.CHART_HORIZ_BAR, //type, ps0
                                                                REPORT_CHART_TYPES.CHART_NONE,      //type, ps1
                                                                REPORT_CHART_TYPES.CHART_NONE},     //type, ps2
                                                               {REPORT_CHART_TYPES.CHART_HORIZ_BAR_STACKED, //type, ps0
                                                                REPORT_CHART_TYPES.CHART_PIE,               //type, ps1
                                                                REPORT_CHART_TYPES.CHART_NONE},             //type, ps2
                                                               {REPORT_CHART_TYPES.CHART_HORIZ_BAR, //type, ps0
                                                                REPORT_CHART_TYPES.CHART_NONE,      //type, ps1
                                                                REPORT_CHART_TYPES.CHART_NONE},     //type, ps2
                                                               {REPORT_CHART_TYPES.CHART_MIN_MAX_AVG, //type, ps0
                                                                REPORT_CHART_TYPES.CHART_NONE,      //type, ps1
                                                                REPORT_CHART_TYPES.CHART_NONE}      //type, ps2
                                                               };
        /// <summary>
        /// Language string IDs for the grid headers, one per grid column in designer order, so the
        /// array has to stay at 22 entries in the same order as ReportActionDataGrid.Columns;
        /// SetColumns looks each one up by column index.
        /// </summary>
        public static int[] ReportDataGridColNameIndex = {1460, 1181, 1180, 1222, 1223, 1225, 1224, 1226, 1227, 1229, 1228,
                                                          1281, 1231, 1458, 1233, 1232, 1234, 1235, 1236, 1237, 1281, 1459};
        
        private static int ChartIndex = 0;
        /// <summary>
        /// Column names of TestPointDefinitions that IDColumnCommand can filter on, indexed by
        /// IDColSelectedIndex, so the order has to match the index the setup dialog returns.
        /// </summary>
        private readonly string[] IDColumnName = {"Product", "Plant", "Note"};

        /// <summary>
        /// When true, the grid's Sorted handler does not rebuild the chart.
        /// </summary>
        private bool UpdatingData;
        /// <summary>
        /// Default column visibility, one row per TypeOfActionReport and one flag per grid column;
        /// SetColumns applies a row and then switches further columns on or off for the chosen
        /// computed data and test point type.
        /// </summary>
        public static bool[,] ReportDataGridColView = 
            {{true,true,false,false,false,true,true,false,false,true,true,false,false,false,false,false,true,false,false,false,false,false}, //CE
            {true,true,false,true,true,true,true,false,false,true,true,false,false,false,false,false,true,false,false,false,false,false}, //PWF
            {true,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,false,true,false}, //Retest
            {true,true,false,false,false,false,false,false,false,false,false,false,false,false,false,false,true,true,true,true,false,false}}; //PointMinMax
        /// <summary>
        /// Stays true until the setup dialog is accepted once; while true UpdateReport returns
        /// before touching the grid, so a language change before the first accepted setup draws
        /// nothing.
        /// </summary>
        public static bool FirstTimeUse = true;
        /// <summary>
        /// Shared database helper passed in by the host; it supplies the connection plus the value
        /// conversions, date formatting and temperature conversion used throughout.
        /// </summary>
        private DatabaseFuncs DB_Funcs;
        /// <summary>
        /// Holds the four designer charts at the positions given by REPORT_CHART_TYPES, so
        /// ActionChartType can be used directly as an index.
        /// </summary>
        private Chart[] ReportChartArray = new Chart[NUM_CHARTS];
        /// <summary>
        /// Reused for every query: GetReportDataFromDatabase clears its rows and loads the new
        /// result, and LoadDataGrid reads it.
        /// </summary>
        private DataTable ReportActionDataTable = new DataTable();
       
        //Report Parameters
        public static String Description = "";
        /// <summary>
        /// The report parameters here are static and are copied from the setup dialog when it
        /// closes with OK, so every instance of this control shares them.
        /// </summary>
        public static String CreatedBy = "";
        public static TypeOfActionReport ActionReportType = TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS;
        public static TestPointSelection ActionReportTPSelection = TestPointSelection.SELECT_BY_TESTPOINT;
        public static TestPointSetup.TEST_POINT_SETUP_E TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
        /// <summary>
        /// Bounds of the reading date range, both inclusive in the query, where they are written as
        /// quoted text.
        /// </summary>
        public static DateTime StartDate, EndDate;
        /// <summary>
        /// Holds the test point list, the sample plan name or the collection name, depending on
        /// ActionReportTPSelection.
        /// </summary>
        public static string SelectionString = "";
        public static string IDColString = "";
        /// <summary>
        /// Index into IDColumnName; -1 means no column was chosen and GetReportDataFromDatabase
        /// substitutes "~" as the column text.
        /// </summary>
        public static int IDColSelectedIndex = 0;
        /// <summary>
        /// Selects the block-of-five slot used for titles and sort columns, so it has to belong to
        /// the block of ActionReportType.
        /// </summary>
        public static ComputedDataType ComputedData = ComputedDataType.CE_NUMBER_FAILS;
        private static PrintPreviewControl PrintGrid = new PrintPreviewControl();
        /// <summary>
        /// Index into ReportChartArray for the chart that LoadGraph fills and that the zoom
        /// controls and PrintReport act on.
        /// </summary>
        public static REPORT_CHART_TYPES ActionChartType = REPORT_CHART_TYPES.CHART_HORIZ_BAR;
        /// <summary>
        /// Created once in the constructor and shown again each time, so the dialog keeps the last
        /// choices between runs.
        /// </summary>
        private ActionReportSetup SetupMenu;
        /// <summary>
        /// Report titles indexed by TypeOfActionReport; UpdateReport joins one with the computed
        /// data name for the title label.
        /// </summary>
        public static String[] ReportActionTitle = new String[4];
        /// <summary>
        /// Set by SetChartZoom just before it moves the track bar, so the ValueChanged that follows
        /// is consumed by SetGraphZoom instead of zooming the chart a second time.
        /// </summary>
        private bool TrackBarUpdate;
 
       

        /***************************************************************/
        /*                          Constructor                        */
        /***************************************************************/
        public Report_Action(ref DatabaseFuncs dbFuncs)
        {
           
            // Creates the designer controls first; the chart fields placed into ReportChartArray
            // below would still be null otherwise.
            InitializeComponent();

            DB_Funcs = dbFuncs;
            
            // The dialog receives the same database helper that this control keeps.
            SetupMenu = new ActionReportSetup(ref DB_Funcs);
            
            // Stored by enum value so that ReportChartArray[(int)ActionChartType] reaches the
            // matching chart.
            ReportChartArray[(int)REPORT_CHART_TYPES.CHART_HORIZ_BAR] = Chart_Horiz_Bar;
            ReportChartArray[(int)REPORT_CHART_TYPES.CHART_HORIZ_BAR_STACKED] = Chart_Horiz_Bar_Stacked;
            ReportChartArray[(int)REPORT_CHART_TYPES.CHART_PIE] = Chart_Pie_Chart;
            ReportChartArray[(int)REPORT_CHART_TYPES.CHART_MIN_MAX_AVG] = Chart_Min_Max_Avg;
        }

        /// <summary>
        /// Rebuilds every static string table from the current language and then redraws the
        /// report. The tables are static, so calling this on any instance changes the strings all
        /// instances use.
        /// </summary>
        public void ReportActionSetLanguage()
        {
            // Applies the language to this control's own child controls.
            Language.SetFormObjectsWithLanguage(this);
            // Titles follow the TypeOfActionReport order.
            ReportActionTitle[0] = Language.GetLanguageString(1240);
            ReportActionTitle[1] = Language.GetLanguageString(1241);
            ReportActionTitle[2] = Language.GetLanguageString(1242);
            ReportActionTitle[3] = Language.GetLanguageString(1243);

            //Computed Data Type
            ComputedDataStrings[0, 0] = Language.GetLanguageString(1297); //num fails
            ComputedDataStrings[0, 1] = Language.GetLanguageString(1295); //percent fails
            ComputedDataStrings[0, 2] = Language.GetLanguageString(1298); //num warn fails
            ComputedDataStrings[0, 3] = Language.GetLanguageString(1296); //percent warn fails
            ComputedDataStrings[0, 4] = null;
            ComputedDataStrings[1, 0] = Language.GetLanguageString(1299); //total pass
            ComputedDataStrings[1, 1] = Language.GetLanguageString(1300); //total fail
            ComputedDataStrings[1, 2] = null;
            ComputedDataStrings[1, 3] = null;
            ComputedDataStrings[1, 4] = null;
            ComputedDataStrings[2, 0] = Language.GetLanguageString(1531); //num re fail
            ComputedDataStrings[2, 1] = Language.GetLanguageString(1533); //per re fail
            ComputedDataStrings[2, 2] = Language.GetLanguageString(1569); //num re warn+fail
            ComputedDataStrings[2, 3] = Language.GetLanguageString(1571); //per re warn+fail
            ComputedDataStrings[2, 4] = null;
            ComputedDataStrings[3, 0] = Language.GetLanguageString(1303); //min/max/avg
            ComputedDataStrings[3, 1] = null;
            ComputedDataStrings[3, 2] = null;
            ComputedDataStrings[3, 3] = null;
            ComputedDataStrings[3, 4] = null;

            // Indexed by TestPointType; slot 2 follows the TempUnit setting at the moment of this
            // call.
            UnitStrings[0] = Language.GetLanguageString(1206);
            UnitStrings[1] = Language.GetLanguageString(1252);
            if (Properties.Settings.Default.TempUnit == 0)
                UnitStrings[2] = Language.GetLanguageString(1535);
            else
                UnitStrings[2] = Language.GetLanguageString(1536);
            UnitStrings[3] = Language.GetLanguageString(1537);
            UnitStrings[4] = Language.GetLanguageString(1538);
            UnitStrings[5] = Language.GetLanguageString(1538);

            //Type of Chart
            TypeofChartStrings[(int)TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS, (int)REPORT_CHART_TYPES.CHART_HORIZ_BAR] = Language.GetLanguageString(1409);
            TypeofChartStrings[(int)TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS, (int)REPORT_CHART_TYPES.CHART_HORIZ_BAR_STACKED] = null;
            TypeofChartStrings[(int)TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS, (int)REPORT_CHART_TYPES.CHART_PIE] = null;

            TypeofChartStrings[(int)TypeOfActionReport.TYPE_PWF, (int)REPORT_CHART_TYPES.CHART_HORIZ_BAR] = Language.GetLanguageString(1410);
            TypeofChartStrings[(int)TypeOfActionReport.TYPE_PWF, (int)REPORT_CHART_TYPES.CHART_HORIZ_BAR_STACKED] = Language.GetLanguageString(1411);
            TypeofChartStrings[(int)TypeOfActionReport.TYPE_PWF, (int)REPORT_CHART_TYPES.CHART_PIE] = null;

            TypeofChartStrings[(int)TypeOfActionReport.TYPE_RETEST, (int)REPORT_CHART_TYPES.CHART_HORIZ_BAR] = Language.GetLanguageString(1409);
            TypeofChartStrings[(int)TypeOfActionReport.TYPE_RETEST, (int)REPORT_CHART_TYPES.CHART_HORIZ_BAR_STACKED] = null;
            TypeofChartStrings[(int)TypeOfActionReport.TYPE_RETEST, (int)REPORT_CHART_TYPES.CHART_PIE] = null;

            TypeofChartStrings[(int)TypeOfActionReport.TYPE_POINT_MINMAX, (int)REPORT_CHART_TYPES.CHART_HORIZ_BAR] = Language.GetLanguageString(1412);
            TypeofChartStrings[(int)TypeOfActionReport.TYPE_POINT_MINMAX, (int)REPORT_CHART_TYPES.CHART_HORIZ_BAR_STACKED] = null;
            TypeofChartStrings[(int)TypeOfActionReport.TYPE_POINT_MINMAX, (int)REPORT_CHART_TYPES.CHART_PIE] = null;

            TypeOfActionReportStrings[(int)TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS] = Language.GetLanguageString(1240);
            TypeOfActionReportStrings[(int)TypeOfActionReport.TYPE_PWF] = Language.GetLanguageString(1241);
            TypeOfActionReportStrings[(int)TypeOfActionReport.TYPE_RETEST] = Language.GetLanguageString(1242);
            TypeOfActionReportStrings[(int)TypeOfActionReport.TYPE_POINT_MINMAX] = Language.GetLanguageString(1243);
           
            TestpointTypeString[0] = Language.GetLanguageString(1251);
            TestpointTypeString[1] = Language.GetLanguageString(1252);
            TestpointTypeString[2] = Language.GetLanguageString(1253);
            TestpointTypeString[3] = Language.GetLanguageString(1254);
            TestpointTypeString[4] = Language.GetLanguageString(1255);

            // The setup dialog keeps its own texts and is updated together with this control.
            SetupMenu.LoadLanguage();

            // The page on show is drawn again in the new language, as after its setup.
            if (Parent != null)
                UpdateReport(true);
        }

        /// <summary>
        /// Shows or hides the report panel. Showing refreshes headers and logo, marks the setup
        /// dialog as just loaded and opens the dialog at once, so the user picks parameters before
        /// a report is drawn; hiding clears that flag and sends the panel back.
        /// </summary>
        public void ViewPanel(bool fVisible)
        {
            Pnl_ActionReports.Visible = fVisible;
            if (fVisible)
            {
                // Header texts follow the language and visibility follows the last report type
                // before the dialog opens.
                SetColumns();
                this.BringToFront();
                Pnl_ActionReports.Show();
                Pnl_ActionReports.BringToFront();
                LoadCompanyLogo();
                SetupMenu.JustLoaded = true; //Force reports to be generated for Action Reports so data will show
                // Runs modally here; when the dialog is accepted the report is built before
                // ViewPanel goes on to refresh.
                Btn_ReportSetup_Click(this, new EventArgs()); //Bring to front the Report Setup
            }
            else
            {
                SetupMenu.JustLoaded = false;
                this.SendToBack();
                Pnl_ActionReports.SendToBack();
                Pnl_ActionReports.Hide();
            }

            this.Refresh();
        }

        /// <summary>
        /// Clears the points of every series on all four charts and hides them, so a chart from an
        /// earlier report type does not stay on screen; LoadGraph makes the chosen one visible
        /// again.
        /// </summary>
        private void ResetGraphs()
        {
            for (int ChartLoop = 0; ChartLoop < ReportChartArray.Length; ChartLoop++)
            {
                for (int SeriesLoop = 0; SeriesLoop < (ReportChartArray[ChartLoop].Series.Count); SeriesLoop++)
                {
                    ReportChartArray[ChartLoop].Series[SeriesLoop].Points.Clear();
                }
                ReportChartArray[ChartLoop].Visible = false;
            }
        }

        /// <summary>
        /// Shows the logo file named in the settings. An empty name or a path that does not exist
        /// clears the picture, so removing the logo in setup takes effect on the next report.
        /// </summary>
        public void LoadCompanyLogo()
        {
            //Load Company Logo
            String CompanyLogoFileName = Properties.Settings.Default.CompanyLogo;
            if (CompanyLogoFileName.Length > 0 && System.IO.File.Exists(CompanyLogoFileName))
            {
                PIC_CompanyLogo.ImageLocation = CompanyLogoFileName;
                // Load reads the image synchronously from ImageLocation.
                PIC_CompanyLogo.Load();
            }
            else
            {
                PIC_CompanyLogo.Image = null; //remove previous one if setup menu setting company logo removed so new report gets built
            }
            PIC_CompanyLogo.Refresh();
        }

        /// <summary>
        /// Opens the setup dialog modally; only the OK result copies its values into the static
        /// parameters and rebuilds the report with sorting, so Cancel leaves the previous report
        /// and parameters in place.
        /// </summary>
        private void Btn_ReportSetup_Click(object sender, EventArgs e)
        {  
            if (SetupMenu.ShowDialog() == DialogResult.OK)
            {
                // Clearing this flag lets UpdateReport run from now on.
                FirstTimeUse = false;
                Description = SetupMenu.GetDescription();
                CreatedBy = SetupMenu.GetCreatedBy();
                ActionReportType = SetupMenu.GetTestType();
                ActionReportTPSelection = SetupMenu.GetTestPointSelectionType();
                ActionChartType = SetupMenu.GetChartType();
                SelectionString = SetupMenu.GetTestPointSelection();
                IDColString = SetupMenu.GetIdColString();
                IDColSelectedIndex = SetupMenu.GetIdColSelectedIndex();
                // Both dates are written back through ref into the static fields.
                SetupMenu.GetDateRange(ref StartDate, ref EndDate);
                TestPointType = SetupMenu.GetTestPointType();
                ComputedData = SetupMenu.GetComputedDataSetting();
                
                SetupMenu.Hide();
                UpdateReport(true);
            }
        }

        /// <summary>
        /// Sets header text and visibility for every column, then adjusts them for the computed
        /// data and test point type. It has to run before LoadDataGrid, which replaces the min, max
        /// and average formats set here whenever rows are loaded.
        /// </summary>
        private void SetColumns()
        {
            //Change Column Name Language depending on incoming data
            for (int ColLoop = 0; ColLoop < ReportActionDataGrid.Columns.Count; ColLoop++)
            {
                // ReportDataGridColNameIndex and each row of ReportDataGridColView need an entry
                // for every column; a shorter array would throw here.
                ReportActionDataGrid.Columns[ColLoop].HeaderText = Language.GetLanguageString(ReportDataGridColNameIndex[ColLoop]);
                ReportActionDataGrid.Columns[ColLoop].Visible = ReportDataGridColView[(int)ActionReportType, ColLoop];
            }

            //Cleaning Effectiveness
            if (ActionReportType == TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS)
            {
                // Narrows the default view to the columns the choice uses; for example
                // CE_NUMBER_FAILS leaves number, name, fail count and total samples.
                switch (ComputedData)
                {
                    case ComputedDataType.CE_NUMBER_FAILS:
                        ReportActionDataGrid.Columns[5].Visible = false; //percent warns
                        ReportActionDataGrid.Columns[6].Visible = false; //num warns
                        ReportActionDataGrid.Columns[9].Visible = false; //percent fail
                        break;
                    case ComputedDataType.CE_NUMBER_WARN_FAILS:
                        ReportActionDataGrid.Columns[5].Visible = false;
                        ReportActionDataGrid.Columns[9].Visible = false;
                        break;
                    case ComputedDataType.CE_PERCENT_FAILS:
                        ReportActionDataGrid.Columns[5].Visible = false;
                        ReportActionDataGrid.Columns[6].Visible = false;
                        break;
                    case ComputedDataType.CE_PERCENT_WARN_FAILS:
                        //no action needed
                        break;
                }
                // Warn columns stay only for ATP test points; for every other type the warn and
                // warn-plus-fail columns are hidden whatever was chosen above.
                if (TestPointType != TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
                {
                    ReportActionDataGrid.Columns[5].Visible = false;
                    ReportActionDataGrid.Columns[6].Visible = false;
                    ReportActionDataGrid.Columns[14].Visible = false;
                    ReportActionDataGrid.Columns[15].Visible = false;
                }
            }
            //Pass-Warn-Fail
            else if (ActionReportType == TypeOfActionReport.TYPE_PWF)
            {
                // PWF_NUMBER_PWF hides the three percentage columns and PWF_PERCENT_PWF the three
                // count columns, leaving pass, warn and fail in one form.
                switch (ComputedData)
                {
                    case ComputedDataType.PWF_NUMBER_PWF:
                        ReportActionDataGrid.Columns[4].Visible = false;
                        ReportActionDataGrid.Columns[5].Visible = false;
                        ReportActionDataGrid.Columns[9].Visible = false;
                        break;
                    case ComputedDataType.PWF_PERCENT_PWF:
                        ReportActionDataGrid.Columns[3].Visible = false;
                        ReportActionDataGrid.Columns[6].Visible = false;
                        ReportActionDataGrid.Columns[10].Visible = false;
                        break;
                }
                if (TestPointType != TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
                {
                    ReportActionDataGrid.Columns[5].Visible = false; //percent warns
                    ReportActionDataGrid.Columns[6].Visible = false; //warns
                }
            }
            //Point Min/Max
            else if (ActionReportType == TypeOfActionReport.TYPE_POINT_MINMAX)
            {
                // Min, max and average get one decimal for ATP, pH and temperature and none
                // otherwise; once rows are loaded LoadDataGrid sets these formats again from
                // GetPrecisionString, which gives pH two decimals.
                int Dec_Precision = 0;
                if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP) ||
                    (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH) ||
                    (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP))
                    Dec_Precision = 1;

                ReportActionDataGrid.Columns[17].DefaultCellStyle.Format = "N" + Dec_Precision.ToString();
                ReportActionDataGrid.Columns[18].DefaultCellStyle.Format = "N" + Dec_Precision.ToString();
                ReportActionDataGrid.Columns[19].DefaultCellStyle.Format = "N" + Dec_Precision.ToString();
            }
            else if (ActionReportType == TypeOfActionReport.TYPE_RETEST)
            {
                // The retest row of ReportDataGridColView shows number, name and retest count;
                // each choice switches on the fail, warn, warn-plus-fail and percentage columns it
                // needs.
                switch (ComputedData)
                {
                    case ComputedDataType.RE_NUM_FAILS:
                        ReportActionDataGrid.Columns[10].Visible = true; //num fails
                        ReportActionDataGrid.Columns[20].Visible = true; //default num retest data
                        break;
                    case ComputedDataType.RE_PERCENT_FAILS:
                        ReportActionDataGrid.Columns[10].Visible = true; //num fails
                        ReportActionDataGrid.Columns[20].Visible = true; //default num retest data
                        ReportActionDataGrid.Columns[21].Visible = true; //default per retest data
                        break;
                    case ComputedDataType.RE_NUM_WARN_FAILS:
                        ReportActionDataGrid.Columns[6].Visible = true; //num warns
                        ReportActionDataGrid.Columns[10].Visible = true; //num fails
                        ReportActionDataGrid.Columns[20].Visible = true;
                        break;
                    case ComputedDataType.RE_PERCENT_WARN_FAILS:
                        ReportActionDataGrid.Columns[6].Visible = true;
                        ReportActionDataGrid.Columns[10].Visible = true;
                        ReportActionDataGrid.Columns[15].Visible = true;
                        ReportActionDataGrid.Columns[20].Visible = true;
                        ReportActionDataGrid.Columns[21].Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Rebuilds the whole report from the static parameters: header labels, query, grid,
        /// optional sort and chart. With Sort true the grid is ordered by the SortColIndex column
        /// before the chart is drawn, and the chart follows the grid order.
        /// </summary>
        private void UpdateReport(bool Sort)
        {
            if (FirstTimeUse==true) //No Data to show yet!
                return;

            // Charts and rows are cleared first, so a failed query leaves an empty report rather
            // than the previous data.
            ResetGraphs();

            //Clear Grid
            ReportActionDataGrid.Rows.Clear();

            SetColumns();

            //Load Company Logo
           LoadCompanyLogo();

            //Header
            Lbl_Title.Text = ReportActionTitle[(int)ActionReportType] + ", " + ComputedDataStrings[(int)ComputedData / 5, (int)ComputedData % 5];
            Lbl_ReportDate.Text = DB_Funcs.ToLongDateString(System.DateTime.Now);   

            Lbl_CreatedByData.Text = CreatedBy;
            // The range label uses the helper's short date format for both ends, joined with a
            // hyphen.
            Lbl_DateRangeData.Text = DB_Funcs.ToShortDateString(StartDate) + "-" + DB_Funcs.ToShortDateString(EndDate);
            Lbl_DescriptionData.Text = Description;
            Lbl_TestPointSelection.Text = "";
            // The label prefix is a language string chosen by selection mode, followed by the
            // selection text.
            switch (ActionReportTPSelection)
            {
                case TestPointSelection.SELECT_BY_TESTPOINT:
                    Lbl_TestPointSelection.Text = Language.GetLanguageString(1425) + " " + SelectionString;
                    break;
                case TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    Lbl_TestPointSelection.Text = Language.GetLanguageString(1426) + " " + SelectionString;
                    break;
                case TestPointSelection.SELECT_BY_MVP_COLLECTION:
                    Lbl_TestPointSelection.Text = Language.GetLanguageString(1427) + " " + SelectionString;
                    break;
                case TestPointSelection.SELECT_BY_ID_COLUMN:
                    // An empty ID value is shown as "<>" so the label still has a value after the
                    // hyphen.
                    String IDColVal = IDColString; 
                    if (IDColVal=="") IDColVal = "<>";
                    Lbl_TestPointSelection.Text = Language.GetLanguageString(1428) + " " + SelectionString + "-" +  IDColVal;
                    break;
            }
            // TestpointTypeString is indexed by the integer value of TestPointType, so it needs an
            // entry for each type.
            Lbl_TestPointSelection.Text = Lbl_TestPointSelection.Text + ", " + TestpointTypeString[(int)TestPointType];

            //Show waiting cursor
            System.Windows.Forms.Cursor PrevCursor = System.Windows.Forms.Cursor.Current;
            // The previous cursor is restored at the end, and the panel is refreshed now so the
            // new header shows while the query runs.
            Cursor = Cursors.WaitCursor;
            Pnl_ActionReports.Refresh();

            // A false result means the query threw and a message was already shown; the cleared
            // grid and hidden charts are then left as they are.
            if (GetReportDataFromDatabase(StartDate, EndDate, SelectionString))
            {
                if (ReportActionDataTable.Rows.Count > 0)
                {
                    LoadDataGrid();

                    if (Sort)
                    {
                        // Example: CE_PERCENT_WARN_FAILS = 3 reads SortColIndex[0,3] = 14, the
                        // warn-plus-fail percentage column, sorted descending so the largest
                        // values come first; retest reports sort ascending instead.
                        int SortColumn = SortColIndex[(int)ComputedData / 5, (int)ComputedData % 5];
                        System.ComponentModel.ListSortDirection SortDirection = ListSortDirection.Descending;
                        if (ActionReportType == TypeOfActionReport.TYPE_RETEST)
                        {
                            SortDirection = ListSortDirection.Ascending;
                        }
                        // Sorting raises the grid's Sorted event, whose handler rebuilds the chart
                        // from the reordered rows; the LoadGraph call below builds it in either
                        // case.
                        ReportActionDataGrid.Sort(ReportActionDataGrid.Columns[SortColumn], SortDirection);
                    }

                    LoadGraph();
                    // Lets the chart process its pending layout before the view is scrolled back
                    // to the first point.
                    Application.DoEvents();
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisX.ScaleView.Position = 0;
                }
                else
                {
                    // An empty result is not an error, so the report is cleared and the no-data
                    // message is shown.
                    ResetGraphs();
                    ReportActionDataGrid.Rows.Clear();
                    MessageBox.Show(Language.GetLanguageString(1624), Language.GetLanguageString(1625), MessageBoxButtons.OK);
                }
            }

            Pnl_ActionReports.Refresh();
            Cursor = PrevCursor;
        }

        /// <summary>
        /// Builds the concrete query from ReportActionQueryString and fills ReportActionDataTable.
        /// The four filter tokens each get either an empty string or their fragment, and values go
        /// in either as command parameters or by text replacement. Returns false only when running
        /// the query or loading its reader throws.
        /// </summary>
        private bool GetReportDataFromDatabase(DateTime BeginDate, DateTime Enddate, string SelectionString)
        {
            //test point selection
            string ParsedTPString = "";
            String QueryString = ReportActionQueryString;
            SqlCeCommand myCommand = new SqlCeCommand();
            // Rows from the previous report are cleared here, so a failed query leaves the table
            // empty.
            ReportActionDataTable.Rows.Clear();
            // Each case replaces all four filter tokens, emptying the three it does not use so
            // that no filter token remains in the SQL text.
            switch (ActionReportTPSelection)
            {
                case TestPointSelection.SELECT_BY_TESTPOINT:
                    QueryString = QueryString.Replace("@MPlan", "");
                    QueryString = QueryString.Replace("@SPlan", "");
                    QueryString = QueryString.Replace("@IDColumn", "");
                    // ParseTestPointList turns the user's selection into the text that replaces
                    // @ParsedList.
                    MainPage.ParseTestPointList(SelectionString, out ParsedTPString);
                    // If the parsed list contains language string 1060, compared in upper case,
                    // the NUM filter is left out and every test point of the type is counted.
                    if (ParsedTPString.ToUpper().Contains(Language.GetLanguageString(1060).ToUpper()))
                    {
                        QueryString = QueryString.Replace("@SelectList", "");
                    }
                    else
                    {
                        QueryString = QueryString.Replace("@SelectList", TestPointGroupCommand);
                        QueryString = QueryString.Replace("@ParsedList", ParsedTPString);
                    }
                    break;
                case TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    QueryString = QueryString.Replace("@MPlan", "");
                    QueryString = QueryString.Replace("@SelectList", "");
                    QueryString = QueryString.Replace("@IDColumn", "");
                    QueryString = QueryString.Replace("@SPlan", SamplePlanCommand);
                    // A null plan name is bound as an empty string; together with the SamplePlan
                    // <> '' condition that matches no rows.
                    if (SelectionString == null) SelectionString = "";
                    myCommand.Parameters.AddWithValue("@SPNAME", SelectionString);
                    break;
                case TestPointSelection.SELECT_BY_ID_COLUMN:
                    QueryString = QueryString.Replace("@MPlan", "");
                    QueryString = QueryString.Replace("@SelectList", "");
                    QueryString = QueryString.Replace("@SPlan", "");
                    QueryString = QueryString.Replace("@IDColumn", IDColumnCommand);
                    myCommand.Parameters.AddWithValue("@IdString", IDColString ?? "");
                    // With index -1 the column text stays "~".
                    String IDColName = "~";
                    if (IDColSelectedIndex != -1)
                    {
                        IDColName = IDColumnName[IDColSelectedIndex];
                    }
                    QueryString = QueryString.Replace("@IDColName", IDColName);
                    break;
                case TestPointSelection.SELECT_BY_MVP_COLLECTION:
                    QueryString = QueryString.Replace("@SelectList", "");
                    QueryString = QueryString.Replace("@SPlan", "");
                    QueryString = QueryString.Replace("@IDColumn", "");
                    QueryString = QueryString.Replace("@MPlan", MVPPlanCommand);
                    myCommand.Parameters.AddWithValue("@MVPCollection", SelectionString ?? "");
                    break;
            }

            // Done after the filter fragments are inserted, so the @TPType tokens inside
            // MVPPlanCommand and IDColumnCommand are replaced as well; the value is the enum's
            // integer.
            QueryString = QueryString.Replace("@TPType", ((int)TestPointType).ToString());

            //depending on type of testpoint and actual swab scale or atp zones scale, change out query string as we rly don't have a "Zones" column but a "Zone" column. So if anything not ATP (zone 0-9) or ATP set to log scale show the right column value.
            if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP) && (Properties.Settings.Default.ATPScale == 0))
            {
                QueryString = QueryString.Replace("@Sample", "Zone");
            }
            else
            {
                QueryString = QueryString.Replace("@Sample", "Sample");
            }
           
            // Dates are written as quoted text in month/day/year order with a 24-hour time, using
            // the invariant culture so the text does not follow the machine's regional settings.
            string value = "'" + BeginDate.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            QueryString = QueryString.Replace("@BeginDate", value);
            value = "'" + EndDate.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            QueryString = QueryString.Replace("@EndDate", value);

            myCommand.CommandText = QueryString;
            myCommand.CommandType = CommandType.Text;
            // Runs on the helper's current connection, which this method neither opens nor closes.
            myCommand.Connection = DB_Funcs.CurrentRallatoDatabase;
            try
            {
                // Load reads every row of the reader into ReportActionDataTable, creating its
                // columns from the result schema when the table has none.
                SqlCeDataReader reader = myCommand.ExecuteReader();
                ReportActionDataTable.Load(reader); //fill data table with adapater table names
            }
            catch
            {
                MessageBox.Show(Language.GetLanguageString(1636),
                    Language.GetLanguageString(1635), MessageBoxButtons.OK);
                return false;
            }
 
            return true;
        }
       

        /// <summary>
        /// Number format for readings by test point type: N1 for ATP and temperature, N2 for pH and
        /// N0 for the rest; the grid columns, the min/max axis labels and, through the column
        /// formats, the PDF all use it.
        /// </summary>
        private string GetPrecisionString()
        {
            string PrecisionString = "N0"; //atp 0 decimal places
            if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP) || (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP))
            {
                PrecisionString = "N1"; //atp/swab 1 decimal places
            }
            else if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH)
            {
                PrecisionString = "N2"; //ph 2 decimal places
            }
            return PrecisionString;
        }

        /// <summary>
        /// Draws the chart named by ActionChartType from the grid rows in their current order. Each
        /// report type chooses the grid column or columns to plot, the axis scaling and the
        /// tooltip; counts get an automatic Y axis and percentages a fixed 0 to 100 axis with a
        /// line every 10.
        /// </summary>
        private void LoadGraph()
        { //For Series
            int ComputedTotalsIndex = 0, ComputedColIndexFirst=0;
            int ComputedColIndexSecond=0, ComputedColIndexThird=0;
            string GrabTooltipFromDataGrid = "";
            DataPoint DataPointYZero;

            //Clear graph then show graph
            ResetGraphs();
            string PrecisionString = GetPrecisionString();
            // Only the selected chart is made visible, since ResetGraphs hid all four.
            ReportChartArray[(int)ActionChartType].Visible = true;
            ReportChartArray[(int)ActionChartType].BringToFront();
            ReportChartArray[(int)ActionChartType].Update();
            if (ActionChartType != REPORT_CHART_TYPES.CHART_PIE)
            {
                Track_Zoom.Enabled = true;
                Track_Zoom.Visible = true;
                Track_Zoom.BringToFront();
            }
            else
            {
                Track_Zoom.Visible = false; //Don't show because user cannot zoom in on a pie chart
                Track_Zoom.Enabled = false;
            }

            //Cleaning Effectiveness
            if (ActionReportType == TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS)
            {
                // Every cleaning effectiveness bar gets this colour, set point by point after it
                // is added.
                Color BarColor = Color.FromArgb(181, 18, 27); //Red

                // ComputedColIndexFirst is the grid column plotted: 10 fail count, 15
                // warn-plus-fail count, 9 fail percentage, 14 warn-plus-fail percentage.
                switch (ComputedData)
                {
                    case ComputedDataType.CE_NUMBER_FAILS:
                        //Disable Scale
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = Double.NaN;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0; //That's how you turn it on to auto scale!
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0;

                        ComputedColIndexFirst = 10;
                        ComputedTotalsIndex = 9;

	                    // #VALX becomes the point's X label, the test point number, and #VALY{N0}
	                    // its value, for example "TP 12: 3".
	                    GrabTooltipFromDataGrid = "TP #VALX: #VALY{N0}";
			            break;
                    case ComputedDataType.CE_NUMBER_WARN_FAILS:
                        //Disable Scale
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = Double.NaN;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0; //That's how you turn it on to auto scale!
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0;
                        
                        ComputedColIndexFirst = 15;
                        ComputedTotalsIndex = 9;

                        GrabTooltipFromDataGrid = "TP #VALX: #VALY{N0}";
			            break;
                    case ComputedDataType.CE_PERCENT_FAILS:
                        //Enable Scale
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = 100;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 10;

                        ComputedColIndexFirst = 9;
                        ComputedTotalsIndex = 9; 
                        
                        // Percentage tooltips keep one decimal and add a percent sign, for example
                        // "TP 12: 33.3%".
                        GrabTooltipFromDataGrid = "TP #VALX: #VALY{N1}%";
			            break;
                    case ComputedDataType.CE_PERCENT_WARN_FAILS:
                        //Enable Scale
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = 100;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 10;

                        ComputedColIndexFirst = 14; 
                        ComputedTotalsIndex = 14;

                        GrabTooltipFromDataGrid = "TP #VALX: #VALY{N1}%";
			            break;
                }

                // For this report type the enum values equal the slot numbers, so [type,
                // ComputedData] reaches the same entry as [ComputedData / 5, ComputedData % 5].
                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Title = ComputedDataStrings[(int)ActionReportType, (int)ComputedData];
                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisX.Title = Language.GetLanguageString(1277);
                ReportChartArray[(int)ActionChartType].Series[0].ToolTip = GrabTooltipFromDataGrid; //need testpoint number

                // Points are added in grid row order, so point index RowLoop matches the row and
                // the colour can be set through Points[RowLoop]; this depends on ResetGraphs
                // having emptied the series.
                for (int RowLoop = 0; RowLoop < ReportActionDataGrid.Rows.Count; RowLoop++)
                {
                    float NumberOfFails;
                    NumberOfFails = DB_Funcs.ToSingle(ReportActionDataGrid[ComputedColIndexFirst, RowLoop].Value);
                    DB_Funcs.ToSingle(ReportActionDataGrid[ComputedTotalsIndex, RowLoop].Value); //max
                    
                    // The test point number becomes the X label as a string.
                    ReportChartArray[(int)ActionChartType].Series[0].Points.AddXY(ReportActionDataGrid[0, RowLoop].Value.ToString(),
                                                                                                                    NumberOfFails);
                    ReportChartArray[(int)ActionChartType].Series[0].Points[RowLoop].Color = BarColor;
                }

                if (ReportChartArray[(int)ActionChartType].Series[0].Points.Count > 0)
                {
                    if ((ComputedData == ComputedDataType.CE_NUMBER_FAILS)||
                        (ComputedData == ComputedDataType.CE_NUMBER_WARN_FAILS))
                    {//fit y-axis scale
                        // For counts whose largest bar is 10 or less, ticks and grid lines are set
                        // to every 1; for example a maximum of 4 fails gives lines at 0, 1, 2, 3
                        // and 4.
                        DataPointYZero=ReportChartArray[(int)ActionChartType].Series[0].Points.FindMaxByValue();
                        float YMax = (float)DataPointYZero.YValues.Max();
                        if (YMax <= 10)
                        {
                            ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 1;
                            ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 1;
                        }
                    }
                }
                ReportChartArray[(int)ActionChartType].Update();
            }
            //Pass-Warn-Fail
            else if (ActionReportType == TypeOfActionReport.TYPE_PWF)
            {
                // Per-row values for pass, warn and fail, reused as running totals in the pie
                // case.
                float[] ComputedTotals = new float[3] { 0, 0, 0 }; //pass
                // Count mode reads grid columns 3, 6 and 10 and percentage mode columns 4, 5 and
                // 9, pass, warn and fail in both cases.
                switch (ComputedData)
                {
                    case ComputedDataType.PWF_NUMBER_PWF:
                        ComputedColIndexFirst = 3;
                        ComputedColIndexSecond = 6;
                        ComputedColIndexThird = 10;
                        //Disable Scale
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = Double.NaN;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0; //That's how you turn it on to auto scale!
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0;

                        GrabTooltipFromDataGrid = "TP #VALX: #VALY{N0}";
			            break;
                    case ComputedDataType.PWF_PERCENT_PWF:
                        ComputedColIndexFirst = 4;
                        ComputedColIndexSecond = 5;
                        ComputedColIndexThird = 9;

                        //Enable Scale
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = 100;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 10;

                        GrabTooltipFromDataGrid = "TP #VALX: #VALY{N1}%";
			            break;
                }

                switch (ActionChartType)
                {
                    case REPORT_CHART_TYPES.CHART_HORIZ_BAR: //Bar Charts
                    case REPORT_CHART_TYPES.CHART_HORIZ_BAR_STACKED:
                        //Set Title either computed either by percent or by number
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Title = ComputedDataStrings[(int)ActionReportType, (int)ComputedData - 5 * (int)ActionReportType];
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisX.Title = Language.GetLanguageString(1277);

                        ReportChartArray[(int)ActionChartType].Series[0].ToolTip = GrabTooltipFromDataGrid; //need testpoint number
                        ReportChartArray[(int)ActionChartType].Series[1].ToolTip = GrabTooltipFromDataGrid;
                        ReportChartArray[(int)ActionChartType].Series[2].ToolTip = GrabTooltipFromDataGrid;

                        for (int RowLoop = 0; RowLoop < ReportActionDataGrid.Rows.Count; RowLoop++)
                        {
                            // Values are parsed back from the cell text with float.Parse, so
                            // parsing and the cell's text both use the current culture.
                            ComputedTotals[0] = float.Parse(ReportActionDataGrid[ComputedColIndexFirst, RowLoop].Value.ToString()); //Get 1st set of computed
                            ComputedTotals[1] = float.Parse(ReportActionDataGrid[ComputedColIndexSecond, RowLoop].Value.ToString()); //2nd
                            ComputedTotals[2] = float.Parse(ReportActionDataGrid[ComputedColIndexThird, RowLoop].Value.ToString()); //3rd

                            // Series 0, 1 and 2 stack pass, warn and fail for each test point, in
                            // the designer's green, yellow and red.
                            ReportChartArray[(int)ActionChartType].Series[0].Points.
                                                                                            AddXY(ReportActionDataGrid[0, RowLoop].Value.ToString(),
                                                                                                                                            ComputedTotals[0]);
                            // The warn series gets points only for ATP test points, so other types
                            // stack pass and fail alone.
                            if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
                                ReportChartArray[(int)ActionChartType].Series[1].Points.
                                                                                                AddXY(ReportActionDataGrid[0, RowLoop].Value.ToString(), 
                                                                                                                                            ComputedTotals[1]);
                            ReportChartArray[(int)ActionChartType].Series[2].Points.
                                                                                            AddXY(ReportActionDataGrid[0, RowLoop].Value.ToString(),
                                                                                                                                            ComputedTotals[2]);
                        } 
                        
                        // In count mode the whole-number tick rule is applied to the largest pass
                        // value.
                        if ((ReportChartArray[(int)ActionChartType].Series[0].Points.Count>0)
                            && (ComputedData == ComputedDataType.PWF_NUMBER_PWF))
                        {
                            DataPointYZero = ReportChartArray[(int)ActionChartType].Series[0].Points.FindMaxByValue();
                            float YMax = (float)DataPointYZero.YValues.Max();
                            if (YMax <= 10)
                            {
                                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 1;
                                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 1;
                            }
                        }
                        break;
                    case REPORT_CHART_TYPES.CHART_PIE: //Pie Chart
                        ComputedTotals[0] = 0;
                        ComputedTotals[1] = 0;
                        ComputedTotals[2] = 0;
                        
            
                        //Add percentages or actual values
                        for (int RowLoop = 0; RowLoop < ReportActionDataGrid.Rows.Count; RowLoop++)
                        {
                            // The pie shows totals over all rows; in percentage mode the row
                            // percentages are summed here and turned into shares of their sum
                            // below.
                            ComputedTotals[0] += float.Parse(ReportActionDataGrid[ComputedColIndexFirst, RowLoop].Value.ToString()); //Get 1st set of computed
                            ComputedTotals[1] += float.Parse(ReportActionDataGrid[ComputedColIndexSecond, RowLoop].Value.ToString()); //2nd
                            ComputedTotals[2] += float.Parse(ReportActionDataGrid[ComputedColIndexThird, RowLoop].Value.ToString()); //3rd
                        }
                        float TotalComputed = ComputedTotals[0] + ComputedTotals[1] + ComputedTotals[2];
                        float PassVal=ComputedTotals[0], WarnVal=ComputedTotals[1], FailVal=ComputedTotals[2];
                        string PieLabelType = "";
                        string PrecisionLevelString = "N0";
                        int DataPassIndex = 1;
                        // Each share is truncated, not rounded, to one decimal: with totals 2, 0
                        // and 1 the pass share is 2/3 × 1000 = 666.67, cut to 666, giving 66.6.
                        if (ComputedData == ComputedDataType.PWF_PERCENT_PWF)
                        {
                            //Keep one decimal place
                            PassVal = (int)((PassVal /TotalComputed)*1000)/(float)10.0; 
                            WarnVal = (int)((WarnVal / TotalComputed)*1000)/(float)10.0;
                            FailVal = (int)((FailVal /TotalComputed)*1000)/(float)10.0;
                            PieLabelType = "%";
                            PrecisionLevelString = "N1";
                        }
                        // Points are added as pass, warn (ATP only), fail, so the fail slice sits
                        // at index 2 when a warn slice exists and at 1 otherwise; DataPassIndex
                        // tracks that.
                        ReportChartArray[(int)ActionChartType].Series[0].Points.AddXY("Pass", PassVal);
                        ReportChartArray[(int)ActionChartType].Series[0].Points[0].Color = Color.FromArgb(94, 151, 50); //Green
                        ReportChartArray[(int)ActionChartType].Series[0].Points[0].Label = PassVal.ToString() + PieLabelType;
                        if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
                        {
                            ReportChartArray[(int)ActionChartType].Series[0].Points.AddXY("Warn", WarnVal);
                            ReportChartArray[(int)ActionChartType].Series[0].Points[1].Color = Color.FromArgb(252, 185, 19); //Yellow
                            ReportChartArray[(int)ActionChartType].Series[0].Points[1].Label = WarnVal.ToString() + PieLabelType;
                            DataPassIndex = 2;
                        }
                        
                        // Tooltips use N1 with a percent sign in percentage mode and N0 otherwise.
                        ReportChartArray[(int)ActionChartType].Series[0].ToolTip = "#VALY{" + PrecisionLevelString + "}" + PieLabelType;
                        ReportChartArray[(int)ActionChartType].Series[1].ToolTip = "#VALY{" + PrecisionLevelString + "}" + PieLabelType;
                        ReportChartArray[(int)ActionChartType].Series[2].ToolTip = "#VALY{" + PrecisionLevelString + "}" + PieLabelType;
                        
                        ReportChartArray[(int)ActionChartType].Series[0].Points.AddXY("Fail", FailVal);
                        ReportChartArray[(int)ActionChartType].Series[0].Points[DataPassIndex].Color = Color.FromArgb(181, 18, 27); //red
                        ReportChartArray[(int)ActionChartType].Series[0].Points[DataPassIndex].Label = FailVal.ToString() + PieLabelType;
                        // These 3D settings are written on every draw and replace the designer
                        // values for the pie area.
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].Area3DStyle.Enable3D = true; 
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].Area3DStyle.Inclination = 50; //60 default
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].Area3DStyle.WallWidth=20; //1
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].Area3DStyle.PointDepth = 50;
                        ReportChartArray[(int)ActionChartType].ChartAreas[0].Area3DStyle.PointGapDepth = 150; //between rings!
                        break;
                }
            }
            //Retests
            else if (ActionReportType == TypeOfActionReport.TYPE_RETEST)
            {
                // Retest charts plot column 20, the retest count, or column 21, retests as a
                // percentage of fails or of warns plus fails, as LoadDataGrid computed it.
                switch (ComputedData)
                {
                    case ComputedDataType.RE_NUM_FAILS:
                        ComputedTotalsIndex = 20;
                        break;
                    case ComputedDataType.RE_PERCENT_FAILS:
                        ComputedTotalsIndex = 21;
                        break;
                    case ComputedDataType.RE_NUM_WARN_FAILS:
                        ComputedTotalsIndex = 20;
                        break;
                    case ComputedDataType.RE_PERCENT_WARN_FAILS:
                        ComputedTotalsIndex = 21;
                        break;
                }
                if ((ComputedData == ComputedDataType.RE_NUM_FAILS) || (ComputedData == ComputedDataType.RE_NUM_WARN_FAILS))
                {
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Title = Language.GetLanguageString(1281);
                    ReportChartArray[(int)ActionChartType].Series[0].ToolTip = "TP #VALX: #VALY{N0}";
                    //auto ranging of y-axis
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = Double.NaN;
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0; //That's how you turn it on to auto scale!
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0;
                }
                else
                {
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Title = Language.GetLanguageString(1459);
                    ReportChartArray[(int)ActionChartType].Series[0].ToolTip = "TP #VALX: #VALY{N1}%";
                    //fixed percentage range of y-axis
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = 100;
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 10;
                }
                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisX.Title = Language.GetLanguageString(1277);
                ReportChartArray[(int)ActionChartType].Series[0].Color = Color.Blue;
                for (int RowLoop = 0; RowLoop < ReportActionDataGrid.Rows.Count; RowLoop++)
                {
                    int NumberOfFails;
                    // Column 0 holds a boxed int set by LoadDataGrid, so the direct cast works;
                    // the number becomes the X label.
                    NumberOfFails = (int)ReportActionDataGrid[0, RowLoop].Value;
                    float ComputedValue = DB_Funcs.ToSingle(ReportActionDataGrid[ComputedTotalsIndex, RowLoop].Value);
                    ReportChartArray[(int)ActionChartType].Series[0].Points.AddXY(NumberOfFails.ToString(), 
                                                                                                                    ComputedValue);
                }
                if (ReportChartArray[(int)ActionChartType].Series[0].Points.Count > 0)
                {
                    if ((ComputedData == ComputedDataType.RE_NUM_FAILS) || (ComputedData == ComputedDataType.RE_NUM_WARN_FAILS))
                    {//fit y-axis scale
                        DataPointYZero = ReportChartArray[(int)ActionChartType].Series[0].Points.FindMaxByValue();
                        float YMax = (float)DataPointYZero.YValues.Max();
                        if (YMax <= 10)
                        {
                            ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 1;
                            ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 1;
                        }
                    }
                }
            }
            //Point Min/Max/Avg
            else if (ActionReportType == TypeOfActionReport.TYPE_POINT_MINMAX)
            {
                // Holds average, minimum and maximum in the order an error bar point takes them:
                // centre value first, then lower and upper.
                float[] ComputedTotals = new float[3] { 0, 0, 0 }; //avg, min, max
                // Units come from UnitStrings by test point type, replaced by another language
                // string when ATP uses scale 1 or temperature uses unit 1.
                string units = UnitStrings[(int)TestPointType];
                if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP) && (Properties.Settings.Default.ATPScale == 1))
                    units = Language.GetLanguageString(1543);
                else if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP) && (Properties.Settings.Default.TempUnit == 1))
                    units = Language.GetLanguageString(1536);
                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Title = units;
                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisX.Title = Language.GetLanguageString(1277);
                // #VALY2, #VALY1 and #VALY3 show minimum, average and maximum in that order; the
                // decimals follow the same type rules as GetPrecisionString.
                ReportChartArray[(int)ActionChartType].Series[0].ToolTip = "TP #VALX:\n#VALY2{N0}, #VALY1{N0}, #VALY3{N0}";
                if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP) || (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP))
                {
                    ReportChartArray[(int)ActionChartType].Series[0].ToolTip = "TP #VALX:\n#VALY2{N1}, #VALY1{N1}, #VALY3{N1}";
                }
                else if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH)
                {
                    ReportChartArray[(int)ActionChartType].Series[0].ToolTip = "TP #VALX:\n#VALY2{N2}, #VALY1{N2}, #VALY3{N2}";
                }

                ReportChartArray[(int)ActionChartType].Series[0].Color=Color.Black;
                ReportChartArray[(int)ActionChartType].Series[0].BorderWidth=1;

                //auto ranging of y-axis
                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = Double.NaN;
                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0; //That's how you turn it on to auto scale!
                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0;
                ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Format = PrecisionString;
                // On the ATP zone scale the Y axis runs up to 5 with labels and grid lines every
                // 0.5.
                if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP) && 
                    (Properties.Settings.Default.ATPScale == 0))
                {
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.Maximum = 5;
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.LabelStyle.Interval = .5;
                    ReportChartArray[(int)ActionChartType].ChartAreas[0].AxisY.MajorGrid.Interval = .5;
                }

                for (int RowLoop = 0; RowLoop < ReportActionDataGrid.Rows.Count; RowLoop++)
                {
                    // The casts need the cells to hold boxed floats, as LoadDataGrid stores them:
                    // column 19 average, 17 minimum and 18 maximum.
                    ComputedTotals[0] = (float)ReportActionDataGrid[19, RowLoop].Value; //Get 1st set of computed
                    ComputedTotals[1] = (float)ReportActionDataGrid[17, RowLoop].Value; //2nd
                    ComputedTotals[2] = (float)ReportActionDataGrid[18, RowLoop].Value; //3rd
                    ReportChartArray[(int)ActionChartType].Series[0].Points.AddXY(ReportActionDataGrid[0, RowLoop].Value.ToString(), 
                                                                                                                    ComputedTotals[0], ComputedTotals[1], ComputedTotals[2]);
                }
            }
        }

        /// <summary>
        /// Rebuilds the chart after any sort, including one started by clicking a column header, so
        /// the bars follow the grid order.
        /// </summary>
        private void ReportActionDataGrid_Sorted(object sender, EventArgs e)
        {
            if (UpdatingData == false)
            {
                LoadGraph();
            }
        }

        /// <summary>
        /// Turns each query row into one grid row of counts and percentages. Aggregates that the
        /// outer joins leave empty go through DB_Funcs conversions before any arithmetic, each
        /// percentage is computed only when its divisor is non-zero and stays 0 otherwise, and
        /// retest reports drop rows with nothing to retest against.
        /// </summary>
        private void LoadDataGrid()
        {
            ReportActionDataGrid.Rows.Clear();

            for (int ReportLoop = 0; ReportLoop < ReportActionDataTable.Rows.Count; ReportLoop++)
            {
                DataRow dr = ReportActionDataTable.Rows[ReportLoop];
                int num = DB_Funcs.ToInt32(dr["Num"]);
                String name = dr["TPName"].ToString(); 
                int TotNum = DB_Funcs.ToInt32(dr["TotNum"]);
                int TotFails = DB_Funcs.ToInt32(dr["TotFails"]);
                int TotWarns = DB_Funcs.ToInt32(dr["TotWarns"]);
                int TotRetests = DB_Funcs.ToInt32(dr["TotRetests"]);
                DB_Funcs.ToInt32(dr["TotRetestsThatPass"]);
                int TotRetestsThatWarn = DB_Funcs.ToInt32(dr["TotRetestsThatWarn"]);
                int TotPass = DB_Funcs.ToInt32(dr["TotPass"]);
                DB_Funcs.ToInt32(dr["TotRetestsThatFail"]);
                float MinZone = DB_Funcs.ToSingle(dr["MinZone"]);
                float MaxZone = DB_Funcs.ToSingle(dr["MaxZone"]);
                float AvgZone = DB_Funcs.ToSingle(dr["AvgZone"]);

                int TotPass_2 = DB_Funcs.ToInt32(dr["TotPass"]);

                // Example: 20 samples with 15 passes, 3 warns and 2 fails give 75, 15 and 10
                // percent, and a warn-plus-fail count of 5, or 25 percent.
                int TotalWarnFail = TotFails + TotWarns;
                //Calculate %
                float PercentPass = 0;
                float PercentWarns = 0;
                float PercentFails = 0;
                float PercentWarnReTests = 0;
                float PercentFailReTests = 0;
                float PercentWarnFailReTests = 0;
                float PercentWarnFails = 0;
                float ReTests = 0;

                if (TotNum != 0)
                {//Total Number / Percent
                    PercentPass = ((float)TotPass * 100) / TotNum;
                    PercentWarns = ((float)TotWarns * 100) / TotNum;
                    PercentFails = ((float)TotFails * 100) / TotNum;
                    PercentWarnFails = ((float)(TotalWarnFail) * 100) / TotNum;
                }
                // Retest percentages divide all retests of the point by its warns, its fails or
                // both, so they can pass 100: 4 retests against 2 fails give 200.
                if (TotWarns != 0) //Warns
                {
                    PercentWarnReTests = ((float)(TotRetests) * 100 / TotWarns);
                }
                if (TotFails != 0) //Fails
                {
                    PercentFailReTests = (((float)TotRetests) * 100) / TotFails; //# of re-tests / # of fails
                }
                if ((TotFails + TotWarns) != 0) //Fails + Warns
                {
                    PercentWarnFailReTests = ((float)TotRetests * 100) / ((float)TotWarns + (float)TotFails);
                }
                // For the min/max report, temperature values are passed through
                // DB_Funcs.ConvertToTempFormat; other report types keep the values as read.
                if (ActionReportType == TypeOfActionReport.TYPE_POINT_MINMAX)
                {//convert to f/c per min and max values
                    if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP)
                    {
                        MinZone = DB_Funcs.ConvertToTempFormat(MinZone);
                        MaxZone = DB_Funcs.ConvertToTempFormat(MaxZone);
                        AvgZone = DB_Funcs.ConvertToTempFormat(AvgZone);
                    }
                }

                // For retest reports the base is fails, or fails plus warns for the warn choices;
                // a point whose base is 0 gets no row, so it is missing from both the grid and the
                // chart.
                if (ActionReportType == TypeOfActionReport.TYPE_RETEST)
                {
                    int check = TotFails;

                    if ((ComputedData == ComputedDataType.RE_NUM_WARN_FAILS) || (ComputedData == ComputedDataType.RE_PERCENT_WARN_FAILS))
                    {
                        check += TotWarns;
                    }
                    if (check == 0)
                    {//don't show checks where the number of failures =0 and numwarn+numfails =0
                        continue;
                    }
                    else
                    {
                        // Example: 3 retests against 2 fails and 4 warns give 3 × 100 / 6 = 50 for
                        // a warn-plus-fail choice.
                        ReTests = (((float)TotRetests) * 100) / check; 
                    }
                }

                //Add Spreadsheet Number and Name
                int RowIndex = ReportActionDataGrid.Rows.Add();
                DataGridViewRow GridRow = ReportActionDataGrid.Rows[RowIndex];
                GridRow.Cells["Cell_Num"].Value = num;
                GridRow.Cells["Cell_Name"].Value = name;
             
                GridRow.Cells["Cell_NumPass"].Value = TotPass_2;
                GridRow.Cells["Cell_PercentPass"].Value = PercentPass;
                GridRow.Cells["Cell_PercentWarn"].Value = PercentWarns;
                GridRow.Cells["Cell_NumWarn"].Value = TotWarns;
                GridRow.Cells["Cell_NumWarnReTests"].Value = TotRetestsThatWarn;
                GridRow.Cells["Cell_PercentWarnReTests"].Value = PercentWarnReTests; //how many re-tests were taken from a test point that was a warning
                GridRow.Cells["Cell_PercentFail"].Value = PercentFails;
                GridRow.Cells["Cell_NumFail"].Value = TotFails;
                GridRow.Cells["Cell_NumReTests"].Value = TotRetests;
                GridRow.Cells["Cell_PercentFailRetests"].Value = PercentFailReTests; //percentage of re-tests taken from failed locations
                GridRow.Cells["Cell_PercentWarnAndFailRetests"].Value = PercentWarnFailReTests;
                GridRow.Cells["Cell_TotSamples"].Value = TotNum;
                GridRow.Cells["Cell_MinZoneValue"].Value = MinZone;
                GridRow.Cells["Cell_MaxZoneValue"].Value = MaxZone;
                GridRow.Cells["Cell_AvgZoneValue"].Value = AvgZone;
                GridRow.Cells["Cell_NumWarnFails"].Value = TotalWarnFail;
                GridRow.Cells["Cell_PerWarnFails"].Value = PercentWarnFails; //percentage warn+fail
                GridRow.Cells["Cell_NumRetests_2"].Value = TotRetests;
                GridRow.Cells["Cell_PerRetests_2"].Value = ReTests;
            }

            //Update Z/ms
            if (ReportActionDataGrid.Rows.Count > 0)
            {
                // Formats are set only when rows exist and override those SetColumns chose.
                string PrecisionString = GetPrecisionString();
                ReportActionDataGrid.Columns["Cell_MinZoneValue"].DefaultCellStyle.Format = PrecisionString;
                ReportActionDataGrid.Columns["Cell_MaxZoneValue"].DefaultCellStyle.Format = PrecisionString;
                ReportActionDataGrid.Columns["Cell_AvgZoneValue"].DefaultCellStyle.Format = PrecisionString;
            }
        }

        /// <summary>
        /// Writes the report to a new PDF and opens it. Visible grid columns and rows are copied as
        /// text into a DataTable that becomes the PDF table; page 1 carries the header, parameters
        /// and chart image, and later pages take the table until every table page is placed.
        /// </summary>
        public void PrintReport()
        {
            //show error and don't do anything if nothing grabbed into data grid.
            if (this.ReportActionDataGrid.Rows.Count == 0)
            {
                MessageBox.Show(Language.GetLanguageString(1624),
                Language.GetLanguageString(1625), MessageBoxButtons.OK);
                return;
            }

            //Create Path
            string ReportImageFileName = Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports\\Temp", "ReportActionTemp", ".jpg");
            Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports\\Temp", "ReportActionTemp1", ".jpg");
            
            //Create report file
            string ReportFileName = Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports", "ReportAction", ".pdf"); 

            //Get Company Logo
            string LogoFileName = Printing.GetCompanyLogoJpegFilePath(false);
            
            //Create PDF Document
            string Rpt_Str = Language.GetLanguageString(1424) + " " + Lbl_Title.Text;
            int CurPage = 1;
            int TotNumCols = 0;
            // Landscape letter page; positions below are in points, with content 690 wide starting
            // at x = 50.
            Gios.Pdf.PdfDocument pdfDoc = new Gios.Pdf.PdfDocument(Gios.Pdf.PdfDocumentFormat.Letter_8_5x11_Horizontal);
            //Data Table holds headers and data
            var dataTable = new DataTable();

           //Get headers
            for (int HeadColLoop = 0; HeadColLoop < this.ReportActionDataGrid.Columns.Count; HeadColLoop++)
            {
                // Only visible columns are copied, so the PDF matches what the grid shows;
                // TotNumCols counts them.
                if (ReportActionDataGrid.Columns[HeadColLoop].Visible == true)
                {
                    dataTable.Columns.Add(ReportActionDataGrid.Columns[HeadColLoop].HeaderText);
                    dataTable.Columns[TotNumCols].Caption = ReportActionDataGrid.Columns[HeadColLoop].HeaderText;
                    TotNumCols++;
                }
            }

            //Get Data - need column count to get TotNumCols
            for (int RowLoop = 0; RowLoop < this.ReportActionDataGrid.Rows.Count; RowLoop++)
            {
                if(this.ReportActionDataGrid.Rows[RowLoop].Visible == true)
                {
                
                DataRow NewRow = dataTable.NewRow();
                {
                    // LocReportDataGrid is the position in the PDF row and advances only for
                    // visible columns.
                    int LocReportDataGrid = 0;
                    string PrintCellData = "";
                    for (int ColLoop = 0; ColLoop < this.ReportActionDataGrid.Columns.Count; ColLoop++)
                    {
                        PrintCellData = "";
                        if (ReportActionDataGrid.Columns[ColLoop].Visible == true)
                        {
                            if (this.ReportActionDataGrid.Rows[RowLoop].Cells[ColLoop].Value != null)
                            {
                                // The text follows the column format but without group separators:
                                // a value of 1234.56 in an N1 column prints as "1234.6" where the
                                // grid applies a group separator.
                                String PrecisionDec = ReportActionDataGrid.Columns[ColLoop].DefaultCellStyle.Format;
                                if (PrecisionDec == "N0")
                                {
                                    float CellVal = float.Parse(this.ReportActionDataGrid.Rows[RowLoop].Cells[ColLoop].Value.ToString());
                                    PrintCellData = CellVal.ToString("#0");
                                }
                                else if (PrecisionDec == "N1")
                                {
                                    float CellVal = float.Parse(this.ReportActionDataGrid.Rows[RowLoop].Cells[ColLoop].Value.ToString());
                                    PrintCellData = CellVal.ToString("#0.0");
                                }
                                else if (PrecisionDec == "N2")
                                {
                                    float CellVal = float.Parse(this.ReportActionDataGrid.Rows[RowLoop].Cells[ColLoop].Value.ToString());
                                    PrintCellData = CellVal.ToString("#0.00");
                                }
                                else
                                {
                                    // Columns with no N format, such as the name, are copied as
                                    // their plain text.
                                    PrintCellData = this.ReportActionDataGrid.Rows[RowLoop].Cells[ColLoop].Value.ToString();
                                }
                            }
                            // A null cell leaves an empty string in its place.
                            NewRow[LocReportDataGrid] = PrintCellData;
                            LocReportDataGrid++;
                        }
                    }
                    dataTable.Rows.Add(NewRow); // Add each attribute as a row
                }
            }
            }
            
            //Setup Table
            Gios.Pdf.PdfTable table = pdfDoc.NewTable(new Font("Arial", 7), dataTable.Rows.Count, TotNumCols, 3); //3 is the CellMargin so points is consistent with printout on header rows
            table.ImportDataTable(dataTable);

            //Set Headers
            for (int ColLoop = 0; ColLoop < dataTable.Columns.Count; ColLoop++)
            {
                // Headers are set from the captions, which hold the grid header texts.
                table.HeadersRow[ColLoop].SetContent(dataTable.Columns[ColLoop].Caption);
            }
            //Set Colors and borders
            table.SetColors(Color.Black, Color.White, Color.FromArgb(233, 234, 234));
            table.SetBorders(Color.Black, 1, Gios.Pdf.BorderType.CompleteGrid);

            // Column widths are the grid's pixel widths of the visible columns, passed to
            // SetColumnsWidth in the same order.
            int[] ColWidths = new int[TotNumCols];
            int TotColIndex = 0;
            for (int LocColLoop = 0; LocColLoop < this.ReportActionDataGrid.Columns.Count; LocColLoop++)
            {
                if (ReportActionDataGrid.Columns[LocColLoop].Visible == true)
                {
                    ColWidths[TotColIndex] = this.ReportActionDataGrid.Columns[LocColLoop].Width;
                    TotColIndex++;
                }
            }
             table.SetColumnsWidth(ColWidths);

            for (int LocColLoop = 0; LocColLoop < table.Columns.Count(); LocColLoop++)
            {
                table.HeadersRow[LocColLoop].SetFont(new Font("Arial", 8, FontStyle.Bold));
            }

            //Footer logo image
            Gios.Pdf.PdfImage SmallImagePage2 = pdfDoc.NewImage(Printing.GetDorsaBexFooterLogo());

            // Each pass adds one page; page 1 receives a table part only for pie charts, so for
            // the other charts the table starts on page 2.
            while (table.AllTablePagesCreated == false)
            {
                Gios.Pdf.PdfPage myPage = pdfDoc.NewPage();
                Gios.Pdf.PdfTablePage myTablePage = null;
                
                //Print Header logo and Report Name
                if (CurPage == 1)
                {
                    //company logo
                    Gios.Pdf.PdfImage SmallCompanyImage = null;
                    if (LogoFileName != null)
                    {
                        // The logo is scaled into a new temporary JPEG before it is embedded.
                        string ScaledFileName = Printing.CreateUniqueFileName("C:\\ICON_DB\\Reports\\Temp", "ScaledCompanyLogo", ".jpg");
                        Printing.ScalePrintImage(ScaledFileName, LogoFileName, 300, 300, 600, 60);//attempting to fit it within 1 inch height and a little bit more for width.
                        SmallCompanyImage = pdfDoc.NewImage(ScaledFileName); //must be jpg
                        if (SmallCompanyImage != null)
                        {
                            // Right-aligns the logo at x = 730: at 300 pixels per inch a
                            // 600-pixel-wide image is 2 inches or 144 points, so it starts at 586.
                            int XPt = 730 - (int)((float)SmallCompanyImage.Width / (float)300 * (float)72); //72 points per inch
                            myPage.Add(SmallCompanyImage, XPt, 10);
                        }
                    }
                    //Print Company Name from the most recent information record
                    if (DB_Funcs.db_InformationTableAdaptor.GetLatestDateOfRecordType(1) != null) //not null
                    {
                        // The date is read again and used to look up the company name of that
                        // record.
                        DateTime lastestdate = (DateTime)DB_Funcs.db_InformationTableAdaptor.GetLatestDateOfRecordType(1);
                        string CompanyNameString = DB_Funcs.db_InformationTableAdaptor.GetCompanyName(lastestdate);

                        if (CompanyNameString != null) //not null
                        {
                            Gios.Pdf.PdfTextArea HeaderCompanyName = new Gios.Pdf.PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50, 10, 200, 10), ContentAlignment.TopLeft, CompanyNameString);
                            myPage.Add(HeaderCompanyName);
                        }
                    }

                    //Print site
                    Gios.Pdf.PdfTextArea HeaderSiteName = new Gios.Pdf.PdfTextArea(new Font("Arial", 8, FontStyle.Regular), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50, 10, 690, 10), ContentAlignment.TopCenter, Printing.GetNameOfDatabase());
                    myPage.Add(HeaderSiteName);
               
                    //per graph out the image
                    float GraphInches = .75f;
                    // A pie chart image is drawn at half the height so the table fits on page 1
                    // below it.
                    if (ActionChartType == REPORT_CHART_TYPES.CHART_PIE)
                    {//otherwise pie chart takes to from page 1 to 2.
                        GraphInches = .375f;
                    }
                    Printing.GetChartImage(ReportImageFileName, ReportChartArray[(int)ActionChartType], 300, 300, .75f, GraphInches);
                    
                    //Show Report name
                    Gios.Pdf.PdfTextArea HeaderReportName = new Gios.Pdf.PdfTextArea(new Font("Arial", 16, FontStyle.Regular), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50, 40, 690, 20), ContentAlignment.TopLeft, Rpt_Str);
                    myPage.Add(HeaderReportName);

                    {//Print report descriptions
                        // Each parameter row pairs a bold caption at x = 50 with its value 90
                        // points to the right, rows 15 points apart.
                        Gios.Pdf.PdfTextArea ReportDesc = new Gios.Pdf.PdfTextArea(new Font("Arial", 10, FontStyle.Bold), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50, 65, 90, 15), ContentAlignment.TopLeft, Lbl_Parameters.Text);
                        myPage.Add(ReportDesc);
                        ReportDesc = new Gios.Pdf.PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50 + 90, 65, 550, 15), ContentAlignment.TopLeft, Lbl_TestPointSelection.Text);
                        myPage.Add(ReportDesc);
                        ReportDesc = new Gios.Pdf.PdfTextArea(new Font("Arial", 10, FontStyle.Bold), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50, 80, 90, 15), ContentAlignment.TopLeft, Lbl_DateRange.Text);
                        myPage.Add(ReportDesc);
                        ReportDesc = new Gios.Pdf.PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50 + 90, 80, 550, 15), ContentAlignment.TopLeft, Lbl_DateRangeData.Text);
                        myPage.Add(ReportDesc);
                        ReportDesc = new Gios.Pdf.PdfTextArea(new Font("Arial", 10, FontStyle.Bold), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50, 95, 90, 15), ContentAlignment.TopLeft, Lbl_CreatedBy.Text);
                        myPage.Add(ReportDesc);
                        ReportDesc = new Gios.Pdf.PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50 + 90, 95, 550, 15), ContentAlignment.TopLeft, Lbl_CreatedByData.Text);
                        myPage.Add(ReportDesc);
                        ReportDesc = new Gios.Pdf.PdfTextArea(new Font("Arial", 10, FontStyle.Bold), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50, 110, 90, 40), ContentAlignment.TopLeft, Lbl_Description.Text);
                        myPage.Add(ReportDesc);
                        ReportDesc = new Gios.Pdf.PdfTextArea(new Font("Arial", 10, FontStyle.Regular), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50 + 90, 110, 550, 40), ContentAlignment.TopLeft, Lbl_DescriptionData.Text);
                        myPage.Add(ReportDesc);
                    }
                    
                    
                    //Insert Bar Graph
                    Gios.Pdf.PdfImage BarGraphImage = pdfDoc.NewImage(ReportImageFileName);
                    myPage.Add(BarGraphImage, 50, 150);

                    //Insert Pie chart image halfway and table at bellow the pie graph
                    if (ActionChartType == REPORT_CHART_TYPES.CHART_PIE)
                    {
                        // The table's first part is placed below the pie image, from y = 370.
                        myTablePage = table.CreateTablePage(new Gios.Pdf.PdfArea(pdfDoc, 50, 370, 690, 200));
                        myPage.Add(myTablePage);
                    }
                }
                else //Add Table Data
                {
                    // Later pages hold table rows alone, in the area from y = 50 down to 570.
                    myTablePage = table.CreateTablePage(new Gios.Pdf.PdfArea(pdfDoc, 50, 50, 690, 520));
                    myPage.Add(myTablePage); // add the table on the page
                }

                //Footer
                Gios.Pdf.PdfTextArea ReportFooter = new Gios.Pdf.PdfTextArea(new Font("Arial", 8), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50, 580, 690, 20), ContentAlignment.TopCenter, DB_Funcs.ToShortDateString(System.DateTime.Now));
                // The footer shows today's date centred and the page number at the right, in the
                // same strip as the footer image.
                Gios.Pdf.PdfTextArea ReportPageNum = new Gios.Pdf.PdfTextArea(new Font("Arial", 8), Color.Black, new Gios.Pdf.PdfArea(pdfDoc, 50, 580, 690, 20), ContentAlignment.TopRight, CurPage.ToString());
                myPage.Add(ReportFooter);
                myPage.Add(ReportPageNum);
                myPage.Add(SmallImagePage2, 50, 580);

                myPage.SaveToDocument();
                CurPage++;
            }

           
            //Save report and pop up the pdf reader
            pdfDoc.SaveToFile(ReportFileName);
            Printing.LaunchPDFReader(ReportFileName);
        }

        /// <summary>
        /// Zooms the selected chart whenever the track bar value changes, including changes made by
        /// SetChartZoom.
        /// </summary>
        private void Track_Zoom_ValueChanged(object sender, EventArgs e)
        {
            SetGraphZoom(ReportChartArray[(int)ActionChartType], Track_Zoom);
            Application.DoEvents();
        }

        /// <summary>
        /// Centres a new X view on the current one, with a width of track bar value percent of the
        /// axis range. Example: axis 0 to 40, view 10 to 20, value 50: centre 15, width 20, new
        /// view 5 to 25; a result past either end is clipped to the axis, and value 100 shows the
        /// whole axis.
        /// </summary>
        public void SetGraphZoom(Chart MsChart, TrackBar ZoomTrackBar)
        {
            // A pending flag from SetChartZoom means the change came from the chart itself; the
            // flag is cleared and the view left as it is.
            if (TrackBarUpdate==true)
            {
                TrackBarUpdate=false;
                return;
            }
            double ViewStart, ViewEnd, AxisXMin, AxisXMax, ViewCenter, NewViewIntervalSize, ZoomRatio;
            ViewStart = MsChart.ChartAreas[0].AxisX.ScaleView.ViewMinimum;
            ViewEnd = MsChart.ChartAreas[0].AxisX.ScaleView.ViewMaximum;
            AxisXMin = MsChart.ChartAreas[0].AxisX.Minimum;
            AxisXMax = MsChart.ChartAreas[0].AxisX.Maximum;
            ViewCenter = ViewStart + ((ViewEnd - ViewStart) / 2);
            ZoomRatio = (ZoomTrackBar.Value / (double)100);
            NewViewIntervalSize = (AxisXMax - AxisXMin) * ZoomRatio;
            if (ZoomRatio == 1)
            {
                ViewStart = AxisXMin; //prev view position
                ViewEnd = AxisXMax;
            }
            else
            {
                ViewStart = ViewCenter - (NewViewIntervalSize / 2);
                ViewEnd = ViewCenter + (NewViewIntervalSize / 2);
                if (ViewStart < AxisXMin)
                {
                    ViewStart = AxisXMin;
                }
                if (ViewEnd > AxisXMax)
                {
                    ViewEnd = AxisXMax;
                }
            }
            MsChart.ChartAreas[0].AxisX.ScaleView.Zoom(ViewStart, ViewEnd);
            // Sets the view position to the start of the new view after the zoom.
            MsChart.ChartAreas[0].AxisX.ScaleView.Scroll(ViewStart);
            // Releases any mouse capture the chart holds.
            MsChart.Capture = false;
            MsChart.Refresh();
        }

        /// <summary>
        /// The reverse of SetGraphZoom: sets the track bar to the view width as a percent of the
        /// axis range, clamped to 1 to 100. Example: view 5 to 25 on an axis of 0 to 40 gives 50.
        /// </summary>
        public void SetChartZoom(ChartArea ChartArea)
        {
            double ViewStart, ViewEnd, AxisXMin, AxisXMax;
            int PercentView;
            // Raised before Track_Zoom.Value changes so that SetGraphZoom skips the zoom its
            // ValueChanged would start.
            TrackBarUpdate=true;
            ViewStart = ChartArea.AxisX.ScaleView.ViewMinimum;
            ViewEnd = ChartArea.AxisX.ScaleView.ViewMaximum;
            AxisXMin = ChartArea.AxisX.Minimum;
            AxisXMax = ChartArea.AxisX.Maximum;

            PercentView = (int)(((ViewEnd - ViewStart) / (AxisXMax - AxisXMin)) * 100);
            if (PercentView > 100)
            {
                PercentView = (100);
            }
            else if (PercentView < 1)
            {
                PercentView = 1;
            }
            Track_Zoom.Value = PercentView;
        }

        /// <summary>
        /// Handles a selection made on a chart: the track bar follows the new view, and the
        /// selection is collapsed to the cursor point so no range stays highlighted.
        /// </summary>
        public void ChartRangeChanged_Event(object sender, CursorEventArgs e)
        {

            SetChartZoom(e.ChartArea);

            //Below is to reset the cursor to the middle the view
            double ActivePoint = e.ChartArea.CursorX.Position;
            e.ChartArea.CursorX.SetSelectionPosition(ActivePoint, ActivePoint);

        }

        /// <summary>
        /// Same steps for AxisViewChanged, which the designer wires to this name with a view event
        /// argument.
        /// </summary>
        private void ChartRangeChanged_Event(object sender, ViewEventArgs e)
        {

            SetChartZoom(e.ChartArea);

            //Below is to reset the cursor to the middle the view
            double ActivePoint = e.ChartArea.CursorX.Position;
            e.ChartArea.CursorX.SetSelectionPosition(ActivePoint, ActivePoint);

        }
}
}
