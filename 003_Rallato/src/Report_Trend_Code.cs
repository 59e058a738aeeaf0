using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Printing;
using System.Drawing.Imaging;

namespace Rallato
{
    public partial class Report_Trend : UserControl
    {
        private const int NUM_CHARTS = 7;

        private const string TestPointGroupCommand = "AND (NUM IN (@ParsedList))";
        private const string SamplePlanCommand = "AND (SamplePlan = @SPNAME) AND (SamplePlan <> '')";
        private const string MVPPlanCommand = "AND (NUM IN (SELECT DISTINCT Num FROM MVPCollections WHERE (Name = @MVPCollection) AND (Num <> '0') AND (Status = '0') AND (Type = @TPType)))";
        private const string IDColumnCommand = "AND (NUM IN (SELECT DISTINCT Num FROM TestPointDefinitions WHERE (@IDColName = @IdString) AND (@IDColName <> '') AND (Num <> '0') AND (Status = '0') AND (Type = @TPType)))";
        private const string DatePeriodCommand = "AND DatePart(@PeriodStr,DateTime) >= @FromPeriodValue AND DatePart(yy,DateTime) >= @FromYear AND DatePart(@PeriodStr,DateTime) <= @ToPeriodValue  AND DatePart(yy,DateTime) <= @ToYear";
        private const string TimePeriodCommand = "AND DatePart(hh,DateTime) = @Hour";

        private const string ReportTrendQueryString =
            @"
        SELECT 
        s1.NUM
        ,s2.TPNAME
        ,s1.TOTNUM
        ,s3.TOTFAILS
        ,s4.TOTWARNS
        ,s5.TOTRetests
        ,s6.TOTPASS
        ,s7.MinZone
        ,s8.MaxZone
        ,s9.AvgZone
        FROM 
        (SELECT NUM, COUNT(NUM) as TOTNUM FROM TestPointData WHERE (Type = @TPType @DatePeriodCommand AND Num < 50000 @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s1
        LEFT JOIN
        (SELECT NUM, NAME as TPNAME FROM TestPointDefinitions WHERE (Type=@TPType AND Status=0 )) as s2
        ON s1.NUM = s2.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTFAILS FROM TestPointData WHERE (Type=@TPType AND PWF=1 @DatePeriodCommand @SelectList @SPlan @MPlan @IDColumn ) GROUP BY NUM) as s3
        ON s1.NUM=s3.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTWARNS FROM TestPointData WHERE (Type=@TPType AND PWF=0 @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s4
        ON s1.NUM = s4.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTRetests FROM TestPointData WHERE (Type=@TPType AND IsReTest=1 @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s5
        ON s1.NUM = s5.NUM 
        LEFT JOIN
        (SELECT NUM, COUNT(NUM) as TOTPASS FROM TestPointData WHERE (Type=@TPType AND PWF=-1 @DatePeriodCommand  @SelectList @SPlan  @MPlan @IDColumn) GROUP BY NUM) as s6
        ON s1.NUM = s6.NUM 
        LEFT JOIN
        (SELECT NUM, MIN(@Sample) as MinZone FROM TestPointData WHERE (@Sample >= 0 AND Type=@TPType  @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s7
        ON s1.NUM = s7.NUM 
        LEFT JOIN
        (SELECT NUM, MAX(@Sample) as MaxZone FROM TestPointData WHERE (@Sample >= 0 AND Type=@TPType  @DatePeriodCommand  @SelectList @SPlan  @MPlan @IDColumn) GROUP BY NUM) as s8
        ON s1.NUM = s8.NUM 
        LEFT JOIN
        (SELECT NUM, AVG(@Sample) as AvgZone FROM TestPointData WHERE (@Sample >= 0 AND Type=@TPType @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s9
        ON s1.NUM = s9.NUM 
        ORDER BY s1.Num ASC";


        /// <summary>
        /// Returns one row per reading rather than one per test point, and also takes the hour
        /// filter. Rows are ordered by test point only, not by time.
        /// </summary>
        private const string ReportTrendScatterQueryString =
            @"
        SELECT 
        s1.Num
        ,s2.TPNAME
        ,s1.DateTime
        ,s1.Data
        FROM 
        (SELECT Num, DateTime, @Sample as Data FROM TestPointData WHERE (Type = @TPType @DatePeriodCommand @TimePeriodCommand @SelectList @SPlan @MPlan @IDColumn))  as s1
        LEFT JOIN
        (SELECT NUM, NAME as TPNAME FROM TestPointDefinitions WHERE (Type=@TPType AND Status=0 )) as s2
        ON s1.NUM = s2.NUM 
        ORDER BY s1.Num ASC";

        private BindingSource testPointDataRowBindingSource;

        private System.ComponentModel.IContainer components;
        private Panel Pnl_TrendReports;
        private Label Lbl_Title;
        private Label Lbl_ReportDate;
        private Label Lbl_TestPointSelection;
        private Label Lbl_Parameters;
        private Label Lbl_Description;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Line;
        private DataGridView ReportTrendDataGrid;
        private Label Lbl_DateRangeData;
        private Label Lbl_CreatedByData;
        private Label Lbl_DescriptionData;
        private PictureBox PIC_CompanyLogo;
        private Label Lbl_Setup;
        private Button Btn_ReportSetup;
        private Panel PNL_ReportTrend;
        private Label Lbl_DateRange;
        private Label Lbl_CreatedBy;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Min_Max_Avg;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Vertical_Bar_Stacked;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Column;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Scatter;
        private TrackBar Track_Zoom;
        private DataGridViewTextBoxColumn Cell_Period;
        private DataGridViewTextBoxColumn Cell_SamplePlan;
        private DataGridViewTextBoxColumn Cell_Num;
        private DataGridViewTextBoxColumn Cell_DateTime;
        private DataGridViewTextBoxColumn Cell_Name;
        private DataGridViewTextBoxColumn Cell_TotSamples;
        private DataGridViewTextBoxColumn Cell_NumFail;
        private DataGridViewTextBoxColumn Cell_PercentFail;
        private DataGridViewTextBoxColumn Cell_NumWarn;
        private DataGridViewTextBoxColumn Cell_PercentWarn;
        private DataGridViewTextBoxColumn Cell_NumRetests;
        private DataGridViewTextBoxColumn Cell_PercentRetests;
        private DataGridViewTextBoxColumn Cell_NumPass;
        private DataGridViewTextBoxColumn Cell_PercentPass;
        private DataGridViewTextBoxColumn Cell_NumWarnFails;
        private DataGridViewTextBoxColumn Cell_PercentWarnFails;
        private DataGridViewTextBoxColumn Cell_MinZoneValue;
        private DataGridViewTextBoxColumn Cell_MaxZoneValue;
        private DataGridViewTextBoxColumn Cell_AvgZoneValue;
        private DataGridViewTextBoxColumn Cell_NumRetests_2;
        private DataGridViewTextBoxColumn Cell_PercentRetests_2;

        public static string[] DateAxisLableStyle;
        public static string[,] ComputedDataStrings; 
        public static string[,] TypeofChartStrings;

        public static REPORT_CHART_TYPES[,] TypeOfChart;
        private static int ChartIndex;
        public static bool[,] ReportDataGridColView;
        public static int[] ReportDataGridNameIndex;
        public static COMPARE_TYPES[] ReportDataGridCompareTypes;                 
        public static bool FirstTimeUse;

        /// <summary>
        /// Sized for seven charts, but the constructor assigns only five, so the last two slots
        /// stay null.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart[] ReportChartArray = new System.Windows.Forms.DataVisualization.Charting.Chart[NUM_CHARTS];
        private DatabaseFuncs       DB_Funcs;
        public static string        Description;
        public static string        CreatedBy;
        public static TypeOfTrendReport TrendReportType;
        public static TestPointSelection TrendReportTPSelection;
        public static TestPointSetup.TEST_POINT_SETUP_E TestPointType;
        public static DateTime      StartDate;
        public static DateTime      EndDate;
        public static REPORT_PERIOD_TYPES PeriodType;
        public static int PeriodYearFrom;
        public static int PeriodYearTo;
        public static int PeriodValueFrom;
        public static int PeriodValueTo;      
        public static int NumberOfPeriods;
        public static int NumberOfDataPointsPerPeriod;
        public static string SelectionString;
        public static string IDColString;
        public static int IDColSelectedIndex;   
        public static bool GroupDataFlag;
        public static bool ShowZeroDataFlag;
 

        public static ComputedDataType ComputedData;
        public static string ParsedList;
        public static SORT_METHOD_TYPES SortByPeriod;     
        public static bool ShowLegend;


        public static int    IDColIndex;
        public static int SortSelectedcol = 0;
        public static SortOrder SortDirection = SortOrder.None;
        public static string DateStr;

        static PrintPreviewControl PrintGrid;

        public static REPORT_CHART_TYPES TrendChartType;

        public static string[] ReportTrendTitle;
        public static string[] PeriodTypeStrings = new string[]{ "", "", "", "", "", "" };
        /// <summary>
        /// Periods per full year for each period type, in enum order. The year slot is never read,
        /// because ComputeNumberOfPeriods returns early for years.
        /// </summary>
        public static int[] PeriodMultiplier = new int[] { 0, 4, 12, 52, 366, 366 };
        public static int[] QuarterMonthLookup = new int[] {1, 1, 1, 2, 2, 2, 3, 3, 3, 4, 4, 4 };
        public static string[] PeriodQuarter = new string[] { "1", "2", "3", "4"};
        public static string[] PeriodMonth = new string[] { "1", "2", "3", "4", "5", "6", "7", "8", "9", "10", "11", "12" };



        public static string GroupEnableStr;
        public static string ShowZeroDataStr;
        public static string[] TestpointTypeStr = new string[5];

        private static TrendReportSetup SetupMenu;
        private Random r = new Random();

        private string[] IDColumnName = { "Product", "Plant", "Note" };
        /// <summary>
        /// DatePart units per period type, in the same order as the period enum. Day and hour both
        /// use day of year; the hour itself is filtered by TimePeriodCommand.
        /// </summary>
        private string[] PeriodStrings = new string[] { "yy", "qq", "mm", "ww", "dy", "dy" };

        DataTable ReportTrendDataTable = new DataTable();

        bool TrackBarUpdate;


        public Report_Trend(ref DatabaseFuncs dbFuncs)
        {
            InitializeComponent();
            this.DB_Funcs = dbFuncs;
            // SetupMenu is static, so building another Report_Trend replaces the dialog used by
            // every instance.
            SetupMenu = new TrendReportSetup(ref this.DB_Funcs);
 
            // This order fixes each chart's index: 0 stacked bar, 1 column, 2 line, 3 min/max/avg,
            // 4 scatter.
            ReportChartArray[0] = Chart_Vertical_Bar_Stacked;
            ReportChartArray[1] = Chart_Column;
            ReportChartArray[2] = Chart_Line;
            ReportChartArray[3] = Chart_Min_Max_Avg;
            ReportChartArray[4] = Chart_Scatter;



        }

        public void ViewPanel(bool fVisible)
        {
            Pnl_TrendReports.Visible = fVisible;
            if (fVisible)
            {
                // Columns are set from the static settings before the dialog opens. On this first
                // pass they reflect whatever the previous setup, or the defaults, held.
                SetColumns();
                this.BringToFront();
                Pnl_TrendReports.Show();
                Pnl_TrendReports.BringToFront();
                LoadCompanyLogo();
                
                // The flag is raised just before the dialog is shown and cleared when the panel is
                // hidden. ShowDialog blocks, so this method does not continue until the dialog
                // closes.
                SetupMenu.JustLoaded = true;
                Btn_ReportSetup_Click(this, new System.EventArgs());
            }
            else
            {
                 SetupMenu.JustLoaded = false;
                this.SendToBack();
                Pnl_TrendReports.SendToBack();
                Pnl_TrendReports.Hide();
            }

            this.Refresh();
        }

        public void ReportTrendSetLanguage()
        {
            // ReportTrendTitle, ComputedDataStrings and TypeofChartStrings are filled here but not
            // created, so they must be allocated before this runs. Null entries mark combinations
            // that have no label.
            Language.SetFormObjectsWithLanguage(this);

            ReportTrendTitle[(int)TypeOfTrendReport.TR_WEEKLY_SUMMARY] = Language.GetLanguageString((int)LANGUAGE_MENU_NAME_E.STR_WEEKLY_SUMMARY);
            ReportTrendTitle[(int)TypeOfTrendReport.TR_WEEKLY_DETAIL] = Language.GetLanguageString((int)LANGUAGE_MENU_NAME_E.STR_WEEKLY_DETAIL);
            ReportTrendTitle[(int)TypeOfTrendReport.TR_EXCEPTION] = Language.GetLanguageString((int)LANGUAGE_MENU_NAME_E.STR_EXCEPION);
            ReportTrendTitle[(int)TypeOfTrendReport.TR_CUSTOM] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_CUSTOM);

            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_YEAR] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_YEAR);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_QUARTER] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_QUARTER);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_MONTH] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_MONTH);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_WEEK] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_WEEK);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_DAY] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_DAY);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_HOUR] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_HOUR);

            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.TP_VIB] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_POINT_VIB);
            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.TP_PROC] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_POINT_PROCESS);
            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.TP_ELECTRICAL] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_POINT_ELEC);
            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.TP_ULTRASONIC] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_POINT_ULTRASONIC);
            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.TP_OTHER] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_POINT_OTHER);

            ComputedDataStrings[(int)ComputedDataType.PC_NUM_PWF, (int)SelectPeriodType.ALL_PERIODS] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_NUM_PASS_WARN_FAIL);
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_PWF, (int)SelectPeriodType.COMBINED] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_NUM_COMBINED_PASS_WARN_FAIL);
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_PWF, (int)SelectPeriodType.BY_PERIOD] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_NUM_PASS_WARN_FAIL_BY_PERIOD);
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_PWF, (int)SelectPeriodType.BY_UNIT] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_PASS_WARN_FAIL_BY_UNIT);
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_PWF, (int)SelectPeriodType.BY_TEST_POINT] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_PWF, (int)SelectPeriodType.BY_MAX_SAMPLE] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_PWF, (int)SelectPeriodType.BY_MIN_SAMPLE] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_PWF, (int)SelectPeriodType.BY_AVG_SAMPLE] = null;

            ComputedDataStrings[(int)ComputedDataType.PC_PERCENT_PWF, (int)SelectPeriodType.ALL_PERIODS] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_PERCENT_PASS_WARN_FAIL);
            ComputedDataStrings[(int)ComputedDataType.PC_PERCENT_PWF, (int)SelectPeriodType.COMBINED] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_PERCENT_COMBINED_PASS_WARN_FAIL);
            ComputedDataStrings[(int)ComputedDataType.PC_PERCENT_PWF, (int)SelectPeriodType.BY_PERIOD] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_PERCENT_PWF, (int)SelectPeriodType.BY_UNIT] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_PERCENT_PWF, (int)SelectPeriodType.BY_TEST_POINT] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_PERCENT_PWF, (int)SelectPeriodType.BY_MAX_SAMPLE] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_PERCENT_PWF, (int)SelectPeriodType.BY_MIN_SAMPLE] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_PERCENT_PWF, (int)SelectPeriodType.BY_AVG_SAMPLE] = null;

            ComputedDataStrings[(int)ComputedDataType.PC_NUM_COMBINED_PWF, (int)SelectPeriodType.ALL_PERIODS] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_NUM_COMBINED_PASS_WARN_FAIL);
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_COMBINED_PWF, (int)SelectPeriodType.COMBINED] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_COMBINED_PWF, (int)SelectPeriodType.BY_PERIOD] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_COMBINED_PWF, (int)SelectPeriodType.BY_UNIT] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_COMBINED_PWF, (int)SelectPeriodType.BY_TEST_POINT] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_COMBINED_PWF, (int)SelectPeriodType.BY_MAX_SAMPLE] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_COMBINED_PWF, (int)SelectPeriodType.BY_MIN_SAMPLE] = null;
            ComputedDataStrings[(int)ComputedDataType.PC_NUM_COMBINED_PWF, (int)SelectPeriodType.BY_AVG_SAMPLE] = null;

            ComputedDataStrings[(int)ComputedDataType.TR_BY_PERIOD, (int)SelectPeriodType.ALL_PERIODS] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_READING_LIST);
            ComputedDataStrings[(int)ComputedDataType.TR_BY_PERIOD, (int)SelectPeriodType.COMBINED] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_COMBINED_TEST_READING_LIST);
            ComputedDataStrings[(int)ComputedDataType.TR_BY_PERIOD, (int)SelectPeriodType.BY_PERIOD] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_READINGS_BY_PERIOD);
            ComputedDataStrings[(int)ComputedDataType.TR_BY_PERIOD, (int)SelectPeriodType.BY_UNIT] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_READINGS_BY_UNIT);
            ComputedDataStrings[(int)ComputedDataType.TR_BY_PERIOD, (int)SelectPeriodType.BY_TEST_POINT] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_READINGS_BY_TEST_POINT);
            ComputedDataStrings[(int)ComputedDataType.TR_BY_PERIOD, (int)SelectPeriodType.BY_MAX_SAMPLE] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_MAX_READ_SAMPLE);
            ComputedDataStrings[(int)ComputedDataType.TR_BY_PERIOD, (int)SelectPeriodType.BY_MIN_SAMPLE] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_MIN_READ_SAMPLE);
            ComputedDataStrings[(int)ComputedDataType.TR_BY_PERIOD, (int)SelectPeriodType.BY_AVG_SAMPLE] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_AVG_READ_SAMPLE);

            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_BAR_CHART, (int)SelectPeriodType.ALL_PERIODS] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_VERTICAL_BAR_CHART);
            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_BAR_CHART, (int)SelectPeriodType.COMBINED] = null;
            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_BAR_CHART, (int)SelectPeriodType.BY_PERIOD] = null;

            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_COLUMN_CHART, (int)SelectPeriodType.ALL_PERIODS] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_STACKED_COLUMN_CHART); ;
            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_COLUMN_CHART, (int)SelectPeriodType.COMBINED] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_COMBINED_COLUMN_CHART);
            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_COLUMN_CHART, (int)SelectPeriodType.BY_PERIOD] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_COLUMN_CHART_BY_PERIOD);

            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_LINE_CHART, (int)SelectPeriodType.ALL_PERIODS] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_LINE_CHART);
            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_LINE_CHART, (int)SelectPeriodType.COMBINED] = null;
            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_LINE_CHART, (int)SelectPeriodType.BY_PERIOD] = null;

            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_MIN_MAX_AVG, (int)SelectPeriodType.ALL_PERIODS] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_STACKED_COLUMN_CHART);
            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_MIN_MAX_AVG, (int)SelectPeriodType.COMBINED] = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_COMBINED_COLUMN_CHART);
            TypeofChartStrings[(int)REPORT_CHART_TYPES.CHART_MIN_MAX_AVG, (int)SelectPeriodType.BY_PERIOD] = null;

            GroupEnableStr = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_GROUP_TP);
            ShowZeroDataStr = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_SHOW_ZERO_DATA);

            // Runs only after the shared tables above are filled.
            SetupMenu.LoadLanguage();


        }


        private void ResetGraphs()
        {
            for (int i = 0; i < ReportChartArray.Length; i++)
            {
                // Slots 5 and 6 are never filled, so they are skipped here.
                if (ReportChartArray[i] != null)
                {
                    for (int j = 0; j < ReportChartArray[i].Series.Count; j++)
                    {
                        // Clears only the points; the series and their styling stay for the next
                        // report.
                        ReportChartArray[i].Series[j].Points.Clear();
                    }
                    ReportChartArray[i].Visible = false;

                    if (ReportChartArray[i].Legends != null)
                    {
                        // Indexing 0 assumes every chart defines at least one legend.
                        ReportChartArray[i].Legends[0].Enabled = false;
                    }
                }
            }    
        }

        public void LoadCompanyLogo()
        {
            string FileName = Rallato.Properties.Settings.Default.CompanyLogo;
            // An empty path or a missing file clears the logo rather than leaving the previous
            // image.
            if ((FileName.Length > 0) && System.IO.File.Exists(FileName))
            {
                PIC_CompanyLogo.ImageLocation = FileName;
                // Load reads the file synchronously from ImageLocation.
                PIC_CompanyLogo.Load();
            }
            else
            {
                PIC_CompanyLogo.Image = null;
            }
            PIC_CompanyLogo.Refresh();

            
        }

        /// <summary>
        /// Only an OK result copies the dialog's choices into the shared static settings. On
        /// cancel, the previous settings and report stay as they were.
        /// </summary>
        private void Btn_ReportSetup_Click(object sender, EventArgs e)
        {
            if (SetupMenu.ShowDialog() == DialogResult.OK)
            {
                FirstTimeUse = false;

                // Obtain the Settings
                Description = SetupMenu.GetDescription();
                CreatedBy = SetupMenu.GetCreatedBy();
                TrendReportType = SetupMenu.GetTestType();
                TrendReportTPSelection = SetupMenu.GetTestPointSelectionType();
                TrendChartType = SetupMenu.GetChartType();
                SelectionString = SetupMenu.GetTestPointSelection();
                IDColString = SetupMenu.GetIdColString();
                IDColIndex = SetupMenu.GetIdColSelectedIndex();
                IDColSelectedIndex = SetupMenu.GetIdColSelectedIndex();
                SetupMenu.GetDateRange(ref StartDate, ref EndDate);
                TestPointType = SetupMenu.GetTestPointType();

                ComputedData = SetupMenu.GetComputedDataSetting();

                PeriodType = SetupMenu.GetPeriodType();
                SetupMenu.GetPeriodFrom(ref PeriodYearFrom, ref PeriodValueFrom);
                SetupMenu.GetPeriodTo(ref PeriodYearTo, ref PeriodValueTo);

                GroupDataFlag = SetupMenu.GetGroupDataFlag();
                ShowZeroDataFlag = SetupMenu.GetShowZeroDataFlag();

                SortByPeriod = SetupMenu.GetSortMethod();
                ShowLegend = SetupMenu.GetShowLegend();

                // Must run after the settings above are read. It uses StartDate, EndDate,
                // PeriodType and the period year fields, and rewrites the period fields in place.
                NumberOfPeriods = ComputeNumberOfPeriods();
                SetupMenu.Hide();
                UpdateReport();
            }

        }

        /// <summary>
        /// Returns 1 only when the period is day or hour and the year is a leap year in the current
        /// culture's calendar, otherwise 0. It reads the static PeriodType, so that field must be
        /// set before the call.
        /// </summary>
        private int IsDayHourLeapYear(int Year)
        {
            System.Globalization.DateTimeFormatInfo CurInfo = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            System.Globalization.Calendar myCal = CurInfo.Calendar;
            if ((PeriodType == REPORT_PERIOD_TYPES.PERIOD_HOUR) || (PeriodType == REPORT_PERIOD_TYPES.PERIOD_DAY))
            {
                if (myCal.IsLeapYear(Year))
                {
                  return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Turns StartDate, EndDate and PeriodType into the from/to year and period values used by
        /// the date filter, and returns how many periods the range covers. Outside year mode, this
        /// replaces the from/to values read from the setup dialog with values taken from the date
        /// range. Quarter example, Feb 2023 to Aug 2024: from is 1 and to is 3, giving 4 + 3 = 7
        /// periods.
        /// </summary>
        private int ComputeNumberOfPeriods()
        {
            int NumPeriods;
            int i;
            System.Globalization.DateTimeFormatInfo CurInfo = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            System.Globalization.Calendar myCal = CurInfo.Calendar;

            // Year mode needs no multiplier. The period values become the years themselves, e.g.
            // 2019 to 2021 gives 3.
            if (PeriodType == REPORT_PERIOD_TYPES.PERIOD_YEAR)
            {
                PeriodValueFrom = PeriodYearFrom;
                PeriodValueTo = PeriodYearTo;
                return PeriodYearTo - PeriodYearFrom + 1;
            }
            else if (PeriodType == REPORT_PERIOD_TYPES.PERIOD_QUARTER)
            {
                PeriodYearFrom = StartDate.Year;
                PeriodYearTo = EndDate.Year;
                // The table is indexed by month minus one, e.g. October (10) reads index 9 and
                // gives quarter 4.
                PeriodValueFrom = QuarterMonthLookup[StartDate.Month - 1];
                PeriodValueTo = QuarterMonthLookup[EndDate.Month - 1];
            }
            else if (PeriodType == REPORT_PERIOD_TYPES.PERIOD_MONTH)
            {
                PeriodYearFrom = StartDate.Year;
                PeriodYearTo = EndDate.Year;
                PeriodValueFrom = StartDate.Month;
                PeriodValueTo = EndDate.Month;
            }
            else if (PeriodType == REPORT_PERIOD_TYPES.PERIOD_WEEK)
            {
                PeriodYearFrom = StartDate.Year;
                PeriodYearTo = EndDate.Year;
                // Week numbers follow the current culture's week rule and first day of week. The
                // same dates can therefore give different counts under other regional settings.
                PeriodValueFrom = myCal.GetWeekOfYear(StartDate, CurInfo.CalendarWeekRule, CurInfo.FirstDayOfWeek);
                PeriodValueTo = myCal.GetWeekOfYear(EndDate, CurInfo.CalendarWeekRule, CurInfo.FirstDayOfWeek);
            }
            else if (PeriodType == REPORT_PERIOD_TYPES.PERIOD_DAY)
            {
                PeriodYearFrom = StartDate.Year;
                PeriodYearTo = EndDate.Year;
                PeriodValueFrom = myCal.GetDayOfYear(StartDate);
                PeriodValueTo = myCal.GetDayOfYear(EndDate);
            }


            else if (PeriodType == REPORT_PERIOD_TYPES.PERIOD_HOUR)
            {
                PeriodYearFrom = StartDate.Year;
                PeriodYearTo = EndDate.Year;
                PeriodValueFrom = myCal.GetDayOfYear(StartDate);
                PeriodValueTo = myCal.GetDayOfYear(EndDate);
            }
            // Picks how many periods make up one full year for the chosen type. PeriodMultiplier
            // is indexed by the enum value, so its order must follow REPORT_PERIOD_TYPES. The hour
            // branch stores day-of-year values and shares the day multiplier, so an hour span is
            // counted in days.
            int mult = PeriodMultiplier[(int)PeriodType];

            // Caps an end value that runs past one year's worth of periods. Only weeks can reach
            // this, because quarter values stop at 4, months at 12 and day of year at 366.
            // GetWeekOfYear can return 53 or 54 near the end of a year. That is cut to 52, since
            // IsDayHourLeapYear adds one only for day and hour.
            if (PeriodValueTo > mult)
            {
                PeriodValueTo = mult + IsDayHourLeapYear(PeriodYearTo);
            }
            NumPeriods = 0;
            i = PeriodYearFrom;
            // Within one year the count includes both ends, e.g. months 3 to 7 give 5. This
            // assumes the start period is not after the end period.
            if(i == PeriodYearTo)
            {
                return PeriodValueTo - PeriodValueFrom + 1;
            }

            // Across years the count is the rest of the first year, plus every full year in
            // between, plus the periods of the last year up to the end value. Example with months,
            // Nov 2020 to Feb 2022: (12 - 11 + 1) = 2, plus 12 for 2021, plus 2, gives 16.
            NumPeriods = (mult - PeriodValueFrom + 1) + IsDayHourLeapYear(i);

            i++;
            while(i < PeriodYearTo)
            {
                NumPeriods += mult + IsDayHourLeapYear(i);
                i++;

            }
            NumPeriods += PeriodValueTo;

            return NumPeriods;
        }

        private int ComputeNumberOfSeries()
        {
            switch (TrendChartType)
            {
                case REPORT_CHART_TYPES.CHART_MIN_MAX_AVG:
                  
                    break;
            }

            return 1;
        }


        /// <summary>
        /// Visibility is applied in three passes, and each pass can override the one before. First
        /// comes the table row for the report type, then the computed-data choice. Last, the warn
        /// columns are hidden for any test point type other than vibration, even when the
        /// computed-data case turned them on.
        /// </summary>
        private void SetColumns()
        {
            ReportTrendDataGrid.Columns[(int)TypeCol.PERIOD_COL].HeaderText = PeriodTypeStrings[(int)PeriodType];
            for (int i = 0; i < ReportTrendDataGrid.Columns.Count; i++)
            {
                // ReportDataGridNameIndex and each row of ReportDataGridColView need at least as
                // many entries as the grid has columns.
                ReportTrendDataGrid.Columns[i].HeaderText = Language.GetLanguageString(ReportDataGridNameIndex[i]);
                ReportTrendDataGrid.Columns[i].Visible = ReportDataGridColView[(int)TrendReportType, i];
             }
            ReportTrendDataGrid.Columns[(int)TypeCol.VALUE_COL].HeaderText = Language.GetLanguageString((int)LANGUAGE_NAME1_E.STR_TEST_POINTS);
           
            
            switch (ComputedData)
            {
               
                case ComputedDataType.PC_NUM_PWF:
                case ComputedDataType.PC_NUM_PWF_GROUPED:
                    ReportTrendDataGrid.Columns[(int)TypeCol.PERCENT_FAIL_COL].Visible = false;
                    ReportTrendDataGrid.Columns[(int)TypeCol.PERCENT_WARN_COL].Visible = false;
                    ReportTrendDataGrid.Columns[(int)TypeCol.PERCENT_PASS_COL].Visible = false;
                    break;


                case ComputedDataType.PC_PERCENT_PWF:
                case ComputedDataType.PC_PERCENT_PWF_GROUPED:
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_FAIL_COL].Visible = false;
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_WARN_COL].Visible = false;
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_PASS_COL].Visible = false;
                    break;
                case ComputedDataType.RT_NUM_FAIL:
                case ComputedDataType.RT_NUM_FAIL_GROUPED:
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_FAIL_COL].Visible = true;
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_RETEST_FAIL_COL].Visible = true;
                    break;

                case ComputedDataType.RT_NUM_WARNFAIL:
                case ComputedDataType.RT_NUM_WARNFAIL_GROUPED:
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_FAIL_COL].Visible = true;
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_WARN_COL].Visible = true;
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_RETEST_FAIL_COL].Visible = true;
                    break;
                case ComputedDataType.RT_PERC_FAIL:
                case ComputedDataType.RT_PERC_FAIL_GROUPED:
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_FAIL_COL].Visible = true;
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_RETEST_COL].Visible = true;
                    ReportTrendDataGrid.Columns[(int)TypeCol.PERCENT_RETEST_FAIL_COL].Visible = true;
                    break;
                case ComputedDataType.RT_PERC_WARNFAIL:
                case ComputedDataType.RT_PERC_WARNFAIL_GROUPED:
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_FAIL_COL].Visible = true;
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_WARN_COL].Visible = true;
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_RETEST_FAIL_COL].Visible = true;
                    ReportTrendDataGrid.Columns[(int)TypeCol.PERCENT_RETEST_FAIL_COL].Visible = true;
                    ReportTrendDataGrid.Columns[(int)TypeCol.NUM_WARNFAIL_COL].Visible = true;
                    break;
                case ComputedDataType.TP_BY_PERIOD:
                case ComputedDataType.TP_BY_PERIOD_GROUPED:
                    if (TrendChartType != REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                    {
                        ReportTrendDataGrid.Columns[(int)TypeCol.MIN_ZONE_COL].Visible = false;
                        ReportTrendDataGrid.Columns[(int)TypeCol.MAX_ZONE_COL].Visible = false;
                    }
                    break;
                case ComputedDataType.TR_BY_PERIOD:
                    // Replaces the generic heading set above with the unit for the current test
                    // point type.
                    ReportTrendDataGrid.Columns[(int)TypeCol.VALUE_COL].HeaderText = Report_Action.UnitStrings[(int)TestPointType];
                    break;
            }
        
            if (TestPointType != TestPointSetup.TEST_POINT_SETUP_E.TP_VIB)
            {
                ReportTrendDataGrid.Columns[(int)TypeCol.NUM_WARN_COL].Visible = false;
                ReportTrendDataGrid.Columns[(int)TypeCol.PERCENT_WARN_COL].Visible = false;
            }  
        }
    }
}
