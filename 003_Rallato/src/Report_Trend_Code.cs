/*
 * Shows a trend report of test point data as a grid with one of several charts, with the settings
 * coming from a modal setup dialog. Showing the panel opens the setup at once. When the dialog
 * returns OK, its settings are copied into this class's fields, the period count is worked out
 * from them and the report is redrawn. ReportTrendSetLanguage fills the static label tables
 * (titles, period names, test point kinds, computed-data texts and chart names) that SetColumns
 * and the setup read. Most tables, the setup dialog and the report settings are static, so every
 * instance of the control shares them.
 */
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
        /// <summary>
        /// Sizes ReportChartArray. The constructor fills only the first five slots, so the last two
        /// stay null and ResetGraphs skips them.
        /// </summary>
        private const int NUM_CHARTS = 7;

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
        /// <summary>
        /// Has the same 4 x 3 shape as TypeOfChart. ReportTrendSetLanguage fills it, with null
        /// where TypeOfChart holds NONE.
        /// </summary>
        public static string[,] TypeofChartStrings = new string[4, 3];

        /// <summary>The charts each report type offers, in the order of the setup's chart list.</summary>
        public static REPORT_CHART_TYPES[,] TypeOfChart = {
            { REPORT_CHART_TYPES.CHART_BAR, REPORT_CHART_TYPES.CHART_LINE_CHART, REPORT_CHART_TYPES.NONE },
            { REPORT_CHART_TYPES.CHART_COLUMN, REPORT_CHART_TYPES.CHART_MIN_MAX_AVG, REPORT_CHART_TYPES.CHART_LINE_CHART },
            { REPORT_CHART_TYPES.CHART_SCATTER, REPORT_CHART_TYPES.NONE, REPORT_CHART_TYPES.NONE },
            { REPORT_CHART_TYPES.CHART_COLUMN, REPORT_CHART_TYPES.CHART_LINE_CHART, REPORT_CHART_TYPES.NONE } };
        /// <summary>The name of each chart of REPORT_CHART_TYPES.</summary>
        private static readonly LANG_DEFINES[] ChartNames = { LANG_DEFINES.RPT_CHART_STACKED_COL, LANG_DEFINES.RPT_CHART_COLUMN,
            LANG_DEFINES.RPT_CHART_LINE_CHART, LANG_DEFINES.RPT_CHART_MIN_MAX_AVG, LANG_DEFINES.RPT_CHART_SCATTER };
        private static int ChartIndex;
        /// <summary>
        /// The grid columns each report type shows before SetColumns adjusts them: the period,
        /// test point and name, then the PWF counts, the min/max/avg, the reading with its date,
        /// or the samples of the re-test summary.
        /// </summary>
        public static bool[,] ReportDataGridColView = {
            { true, false, true, false, true, true, true, true, true, true, false, false, true, true, false, false, false, false, false, false, false },
            { true, false, true, false, true, true, false, false, false, false, false, false, false, false, false, false, true, true, true, false, false },
            { true, false, true, true, true, false, false, false, false, false, false, false, false, false, false, false, false, false, true, false, false },
            { true, false, true, false, true, true, false, false, false, false, false, false, false, false, false, false, false, false, false, false, false } };
        /// <summary>The header of each grid column.</summary>
        public static int[] ReportDataGridNameIndex = {
            (int)LANG_DEFINES.RPT_TREND_COL_PERIOD, (int)LANG_DEFINES.RPT_TREND_COL_SP, (int)LANG_DEFINES.RPT_TREND_COL_NUM,
            (int)LANG_DEFINES.RPT_TREND_COL_DATE, (int)LANG_DEFINES.RPT_TREND_COL_NAME, (int)LANG_DEFINES.RPT_TREND_COL_TOTAL_SAMPLES,
            (int)LANG_DEFINES.RPT_TREND_COL_NUM_FAIL, (int)LANG_DEFINES.RPT_TREND_COL_PER_FAIL, (int)LANG_DEFINES.RPT_TREND_COL_NUM_WARN,
            (int)LANG_DEFINES.RPT_TREND_COL_PER_WARN, (int)LANG_DEFINES.RPT_TREND_COL_NUM_RETEST, (int)LANG_DEFINES.RPT_TREND_COL_PER_RETEST,
            (int)LANG_DEFINES.RPT_TREND_COL_NUM_PASS, (int)LANG_DEFINES.RPT_TREND_COL_PER_PASS, (int)LANG_DEFINES.RPT_TREND_COL_NUM_WARN_FAILS,
            (int)LANG_DEFINES.RPT_TREND_COL_PER_WARN_FAILS, (int)LANG_DEFINES.RPT_TREND_COL_MIN_ZONE, (int)LANG_DEFINES.RPT_TREND_COL_MAX_ZONE,
            (int)LANG_DEFINES.RPT_TREND_COL_MAX_AVG, (int)LANG_DEFINES.RPT_TREND_COL_NUM_RETEST, (int)LANG_DEFINES.RPT_TREND_COL_PER_RETEST };
        public static COMPARE_TYPES[] ReportDataGridCompareTypes;                 

        /// <summary>
        /// Holds the chart controls in ChartNames order, so the chart for a REPORT_CHART_TYPES
        /// value sits at that value's slot, as ChartNames is indexed.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart[] ReportChartArray = new System.Windows.Forms.DataVisualization.Charting.Chart[NUM_CHARTS];
        /// <summary>
        /// Set from ComputeNumberOfPeriods each time the setup dialog returns OK.
        /// </summary>
        public static int NumberOfPeriods;
        public static int NumberOfDataPointsPerPeriod;
 

        public static bool ShowLegend;


        /// <summary>
        /// Set from the same setup getter as IDColSelectedIndex, so the two hold the same value
        /// after a setup.
        /// </summary>
        public static int    IDColIndex;
        public static int SortSelectedcol = 0;
        public static SortOrder SortDirection = SortOrder.None;
        public static string DateStr;

        static PrintPreviewControl PrintGrid;


        public static string[] ReportTrendTitle = new string[4];
        /// <summary>
        /// One label per REPORT_PERIOD_TYPES value. The entries stay empty until
        /// ReportTrendSetLanguage runs.
        /// </summary>
        public static string[] PeriodTypeStrings = new string[]{ "", "", "", "", "", "" };
        /// <summary>
        /// Maps a month, taken as month - 1, to its quarter 1 to 4. For example, May is month 5,
        /// index 4, which gives quarter 2.
        /// </summary>
        public static int[] QuarterMonthLookup = new int[] {1, 1, 1, 2, 2, 2, 3, 3, 3, 4, 4, 4 };



        public static string GroupEnableStr;
        public static string ShowZeroDataStr;
        /// <summary>
        /// One label per TestPointSetup.TEST_POINT_SETUP_E kind, filled by ReportTrendSetLanguage.
        /// </summary>
        public static string[] TestpointTypeStr = new string[5];

        /// <summary>
        /// Static, so all instances share one dialog. Each constructor call replaces it with a new
        /// dialog built on that instance's database object.
        /// </summary>
        private static TrendReportSetup SetupMenu;

        private string[] IDColumnName = { "Product", "Plant", "Note" };
        private string[] PeriodStrings = new string[] { "yy", "qq", "mm", "ww", "dy", "dy" };


        bool TrackBarUpdate;


        /// <summary>
        /// Stores the database object and hands it by reference to a new setup dialog, then binds
        /// the designer's charts into ReportChartArray.
        /// </summary>
        public Report_Trend(ref DatabaseFuncs dbFuncs)
        {
            InitializeComponent();
            this.DB_Funcs = dbFuncs;
            SetupMenu = new TrendReportSetup(ref this.DB_Funcs);
 
            // The slot order must match ChartNames and the REPORT_CHART_TYPES values, because both
            // are indexed the same way.
            ReportChartArray[0] = Chart_Vertical_Bar_Stacked;
            ReportChartArray[1] = Chart_Column;
            ReportChartArray[2] = Chart_Line;
            ReportChartArray[3] = Chart_Min_Max_Avg;
            ReportChartArray[4] = Chart_Scatter;



        }

        /// <summary>
        /// Showing applies the grid columns for the current settings, reloads the logo and then
        /// opens the setup dialog. Hiding clears the dialog's JustLoaded flag and pushes the panel
        /// behind other controls.
        /// </summary>
        public void ViewPanel(bool fVisible)
        {
            Pnl_TrendReports.Visible = fVisible;
            if (fVisible)
            {
                SetColumns();
                this.BringToFront();
                Pnl_TrendReports.Show();
                Pnl_TrendReports.BringToFront();
                LoadCompanyLogo();
                
                // Set before the handler call so that the dialog sees the flag while it is
                // showing. The handler blocks in ShowDialog, so ViewPanel returns only after the
                // setup closes.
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

            // Repaints in both cases so that the change of visibility shows at once.
            this.Refresh();
        }

        public void ReportTrendSetLanguage()
        {
            // ReportTrendTitle, ComputedDataStrings and TypeofChartStrings are filled here. Null
            // entries mark combinations that have no label.
            Language.SetFormObjectsWithLanguage(this);

            // Each table is indexed by its enum's value, so those values must stay inside the
            // array sizes: four report types, six period types and five test point kinds.
            ReportTrendTitle[(int)TypeOfTrendReport.TYPE_PWF_SUMMARY] = Language.GetLanguageString((int)LANG_DEFINES.RPT_TREND_TITLE_PWF);
            ReportTrendTitle[(int)TypeOfTrendReport.TYPE_TP_SUMMARY_BY_PERIOD] = Language.GetLanguageString((int)LANG_DEFINES.RPT_TREND_TITLE_AVG_TP);
            ReportTrendTitle[(int)TypeOfTrendReport.TYPE_TP_RESULTS] = Language.GetLanguageString((int)LANG_DEFINES.RPT_TREND_TITLE_TP_RESULTS);
            ReportTrendTitle[(int)TypeOfTrendReport.TYPE_TP_RETEST_SUMMARY_BY_PERIOD] = Language.GetLanguageString((int)LANG_DEFINES.RPT_TREND_TITLE_RETEST_SUMM);

            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_YEAR] = Language.GetLanguageString((int)LANG_DEFINES.RPT_YEAR);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_QUARTER] = Language.GetLanguageString((int)LANG_DEFINES.RPT_QUARTER);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_MONTH] = Language.GetLanguageString((int)LANG_DEFINES.RPT_MONTH);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_WEEK] = Language.GetLanguageString((int)LANG_DEFINES.RPT_WEEK);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_DAY] = Language.GetLanguageString((int)LANG_DEFINES.RPT_DAY);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_HOUR] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HOUR);

            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP] = Language.GetLanguageString((int)LANG_DEFINES.RPT_TP_TYPE_ATP);
            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH] = Language.GetLanguageString((int)LANG_DEFINES.RPT_TP_TYPE_PH);
            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP] = Language.GetLanguageString((int)LANG_DEFINES.RPT_TP_TYPE_TEMP);
            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.SETUP_CONDUCTIVITY] = Language.GetLanguageString((int)LANG_DEFINES.RPT_TP_TYPE_COND);
            TestpointTypeStr[(int)TestPointSetup.TEST_POINT_SETUP_E.SETUP_CONCENTRATION] = Language.GetLanguageString((int)LANG_DEFINES.RPT_TP_TYPE_CONC);

            // Each report type's computed data, in the order of the setup's list: the value of a
            // ComputedDataType is its report type * 8 + its index. The slot of a grouped entry's
            // text names the group, as the report's selection line does (RPT_GROUP_DATA).
            LANG_DEFINES[] ComputedDataTags = {
                LANG_DEFINES.RPT_TREND_COMPUTED_PER_PWF, LANG_DEFINES.RPT_TREND_COMPUTED_PER_PWF_GRP,
                LANG_DEFINES.RPT_TREND_COMPUTED_NUM_PWF, LANG_DEFINES.RPT_TREND_COMPUTED_NUM_PWF_GRP, 0, 0, 0, 0,
                LANG_DEFINES.RPT_TREND_COMPUTED_TP_BY_ZONE, LANG_DEFINES.RPT_TREND_COMPUTED_TP_BY_ZONE_GRP, 0, 0, 0, 0, 0, 0,
                LANG_DEFINES.RPT_TREND_COMPUTED_RESULT_ZONE, 0, 0, 0, 0, 0, 0, 0,
                LANG_DEFINES.RPT_TREND_COMPUTED_NUM_FAILS, LANG_DEFINES.RPT_TREND_COMPUTED_NUM_FAILS_GRP,
                LANG_DEFINES.RPT_TREND_COMPUTED_NUM_WARNFAILS, LANG_DEFINES.RPT_TREND_COMPUTED_NUM_WARNFAILS_GRP,
                LANG_DEFINES.RPT_TREND_COMPUTED_PER_FAILS, LANG_DEFINES.RPT_TREND_COMPUTED_PER_FAILS_GRP,
                LANG_DEFINES.RPT_TREND_COMPUTED_PER_WARNFAILS, LANG_DEFINES.RPT_TREND_COMPUTED_PER_WARNFAILS_GRP };
            // Spreads the flat list over ComputedDataStrings eight entries per report type. For
            // example, i = 26 gives [26 / 8, 26 % 8] = [3, 2], which is NUM_WARNFAILS. Zero tags
            // become null. Texts with no {0} placeholder come out of string.Format unchanged, and
            // the grouped texts get the group label put in.
            for (int i = 0; i < ComputedDataTags.Length; i++)
                ComputedDataStrings[i / 8, i % 8] = ComputedDataTags[i] == 0 ? null :
                    string.Format(Language.GetLanguageString((int)ComputedDataTags[i]), Language.GetLanguageString((int)LANG_DEFINES.RPT_GROUP_DATA));

            // The chart names of each report type, beside the charts of TypeOfChart.
            for (int Type = 0; Type < TypeOfChart.GetLength(0); Type++)
                for (int Index = 0; Index < TypeOfChart.GetLength(1); Index++)
                    TypeofChartStrings[Type, Index] = TypeOfChart[Type, Index] == REPORT_CHART_TYPES.NONE ? null :
                        Language.GetLanguageString((int)ChartNames[(int)TypeOfChart[Type, Index]]);

            // The same label that fills the grouped computed-data texts above also captions the
            // setup's group option.
            GroupEnableStr = Language.GetLanguageString((int)LANG_DEFINES.RPT_GROUP_DATA);
            ShowZeroDataStr = Language.GetLanguageString((int)LANG_DEFINES.RPT_SHOW_ZERO);

            // The setup dialog's own controls take the new language here. Until this runs they
            // keep their old texts.
            SetupMenu.LoadLanguage();

            // The page on show is drawn again in the new language, as after its setup.
            if (Parent != null)
                UpdateReport();

        }


        /// <summary>
        /// Empties the points of every series on each chart, hides the chart and turns its first
        /// legend off, so that only the chart a report draws becomes visible again. Null slots in
        /// the array are skipped.
        /// </summary>
        private void ResetGraphs()
        {
            for (int i = 0; i < ReportChartArray.Length; i++)
            {
                if (ReportChartArray[i] != null)
                {
                    for (int j = 0; j < ReportChartArray[i].Series.Count; j++)
                    {
                        ReportChartArray[i].Series[j].Points.Clear();
                    }
                    ReportChartArray[i].Visible = false;

                    if (ReportChartArray[i].Legends != null)
                    {
                        ReportChartArray[i].Legends[0].Enabled = false;
                    }
                }
            }    
        }

        /// <summary>
        /// Takes the logo path from the application settings. An empty path or a file that doesn't
        /// exist clears the picture instead of loading it.
        /// </summary>
        public void LoadCompanyLogo()
        {
            string FileName = Rallato.Properties.Settings.Default.CompanyLogo;
            if ((FileName.Length > 0) && System.IO.File.Exists(FileName))
            {
                PIC_CompanyLogo.ImageLocation = FileName;
                // Load reads the image from ImageLocation at once, so the picture is in place
                // before the refresh below.
                PIC_CompanyLogo.Load();
            }
            else
            {
                PIC_CompanyLogo.Image = null;
            }
            PIC_CompanyLogo.Refresh();

            
        }

        /// <summary>
        /// Runs the setup dialog modally. Only an OK result changes anything, so Cancel leaves the
        /// previous report and settings as they were.
        /// </summary>
        private void Btn_ReportSetup_Click(object sender, EventArgs e)
        {
            if (SetupMenu.ShowDialog() == DialogResult.OK)
            {
                // Cleared only after a confirmed setup, so it stays set until the first OK.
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
                // Fills StartDate and EndDate by reference. ComputeNumberOfPeriods reads these for
                // every period type except years.
                SetupMenu.GetDateRange(ref StartDate, ref EndDate);
                TestPointType = SetupMenu.GetTestPointType();

                ComputedData = SetupMenu.GetComputedDataSetting();

                PeriodType = SetupMenu.GetPeriodType();
                // Year and value pairs from the dialog. ComputeNumberOfPeriods keeps them only for
                // year periods and otherwise rewrites them from the dates.
                SetupMenu.GetPeriodFrom(ref PeriodYearFrom, ref PeriodValueFrom);
                SetupMenu.GetPeriodTo(ref PeriodYearTo, ref PeriodValueTo);

                GroupDataFlag = SetupMenu.GetGroupDataFlag();
                ShowZeroDataFlag = SetupMenu.GetShowZeroDataFlag();

                SortByPeriod = SetupMenu.GetSortMethod();
                ShowLegend = SetupMenu.GetShowLegend();

                // Must come after PeriodType, the period pairs and the date range have been read,
                // because the count is derived from all of them.
                NumberOfPeriods = ComputeNumberOfPeriods();
                SetupMenu.Hide();
                // UpdateReport redraws with the settings just copied in.
                UpdateReport();
            }

        }

        /// <summary>
        /// Returns 1 only for day or hour periods in a year that the current culture's calendar
        /// treats as leap, and 0 otherwise. For a day report in 2024 it returns 1, and for a month
        /// report in 2024 it returns 0. The result is added to per-year period counts.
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
        /// The last period value of a year for the current PeriodType: the week of Dec 31, which
        /// can be 53, for weeks, and the day of the year of Dec 31, 366 in a leap year, for days
        /// and hours.
        /// </summary>
        private int LastPeriodOfYear(int Year)
        {
            // The week number of Dec 31 depends on the culture's CalendarWeekRule and
            // FirstDayOfWeek, the same rule ComputeNumberOfPeriods uses for the start and end
            // weeks.
            System.Globalization.DateTimeFormatInfo CurInfo = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            if (PeriodType == REPORT_PERIOD_TYPES.PERIOD_WEEK)
                return CurInfo.Calendar.GetWeekOfYear(new DateTime(Year, 12, 31), CurInfo.CalendarWeekRule, CurInfo.FirstDayOfWeek);
            return PeriodMultiplier[(int)PeriodType] + IsDayHourLeapYear(Year);
        }

        /// <summary>
        /// Counts the periods from (PeriodYearFrom, PeriodValueFrom) to (PeriodYearTo,
        /// PeriodValueTo), both ends included. As a side effect it rewrites those four fields: year
        /// periods copy the years into the values, and every other type derives them from StartDate
        /// and EndDate.
        /// </summary>
        private int ComputeNumberOfPeriods()
        {
            int NumPeriods;
            int i;
            System.Globalization.DateTimeFormatInfo CurInfo = System.Globalization.DateTimeFormatInfo.CurrentInfo;
            System.Globalization.Calendar myCal = CurInfo.Calendar;

            // Year periods count whole years only. For example, 2019 to 2021 gives 2021 - 2019 + 1
            // = 3.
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
                // For example, a start in February and an end in November give quarters 1 and 4.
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
                // Week numbers follow the current culture's week rule, so the same dates can fall
                // in different weeks under another culture.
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
                // Hour periods take the day of the year as their value, the same as day periods.
                PeriodValueFrom = myCal.GetDayOfYear(StartDate);
                PeriodValueTo = myCal.GetDayOfYear(EndDate);
            }
            // The number of periods in one ordinary year for this period type. It is used for the
            // cap and for the yearly sums below.
            int mult = PeriodMultiplier[(int)PeriodType];

            // Caps an end value that runs past one year's worth of periods. Day 366 of a leap year
            // and a week past 52 stay, as LastPeriodOfYear counts them.
            if (PeriodValueTo > mult)
            {
                PeriodValueTo = LastPeriodOfYear(PeriodYearTo);
            }
            NumPeriods = 0;
            i = PeriodYearFrom;
            // Within one year the count is the plain inclusive span. For example, months 3 to 7
            // give 5.
            if(i == PeriodYearTo)
            {
                return PeriodValueTo - PeriodValueFrom + 1;
            }

            // The first year counts from PeriodValueFrom to its end, plus a leap day for day or
            // hour reports. With mult = 12, starting at value 11 gives 2.
            NumPeriods = (mult - PeriodValueFrom + 1) + IsDayHourLeapYear(i);

            i++;
            while(i < PeriodYearTo)
            {
                // Each whole year in between adds a full year of periods, including its leap day
                // for day or hour reports.
                NumPeriods += mult + IsDayHourLeapYear(i);
                i++;

            }
            // The last year adds its values 1 to PeriodValueTo. For example, with mult = 12, from
            // value 11 of year Y to value 2 of Y + 2 gives 2 + 12 + 2 = 16.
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
        /// Builds the grid's headers and visibility in three layers. First the base row of
        /// ReportDataGridColView for the report type is applied, then the adjustments for the
        /// chosen ComputedData, and last the warning columns are hidden for non-ATP test points.
        /// Later layers override earlier ones.
        /// </summary>
        private void SetColumns()
        {
            ReportTrendDataGrid.Columns[(int)TypeCol.PERIOD_COL].HeaderText = PeriodTypeStrings[(int)PeriodType];
            // Each row of the name and visibility tables holds 21 entries indexed by grid column
            // position, so the grid's column count must not exceed that.
            for (int i = 0; i < ReportTrendDataGrid.Columns.Count; i++)
            {
                ReportTrendDataGrid.Columns[i].HeaderText = Language.GetLanguageString(ReportDataGridNameIndex[i]);
                ReportTrendDataGrid.Columns[i].Visible = ReportDataGridColView[(int)TrendReportType, i];
             }
            // Resets the value column to its default header before the switch, so only
            // TR_BY_PERIOD leaves a unit header on it.
            ReportTrendDataGrid.Columns[(int)TypeCol.VALUE_COL].HeaderText = Language.GetLanguageString((int)LANG_DEFINES.RPT_TREND_COL_MAX_AVG);
           
            
            // The cases change only the columns they name. The base visibility of the report
            // type's row stands for all other columns.
            switch (ComputedData)
            {
               
                // Count views hide the percentage columns, and the percentage views below hide the
                // count columns.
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
                    // The min and max zone columns stay visible only for the min/max/avg chart.
                    if (TrendChartType != REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                    {
                        ReportTrendDataGrid.Columns[(int)TypeCol.MIN_ZONE_COL].Visible = false;
                        ReportTrendDataGrid.Columns[(int)TypeCol.MAX_ZONE_COL].Visible = false;
                    }
                    break;
                case ComputedDataType.TR_BY_PERIOD:
                    // Uses the unit label of the selected test point kind as the value column's
                    // header.
                    ReportTrendDataGrid.Columns[(int)TypeCol.VALUE_COL].HeaderText = Report_Action.UnitStrings[(int)TestPointType];
                    break;
            }
        
            // Runs after the switch, so for non-ATP test points it hides the warning columns even
            // where a retest case above has just shown them. For example, RT_NUM_WARNFAIL on a pH
            // test point ends with NUM_WARN_COL hidden.
            if (TestPointType != TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
            {
                ReportTrendDataGrid.Columns[(int)TypeCol.NUM_WARN_COL].Visible = false;
                ReportTrendDataGrid.Columns[(int)TypeCol.PERCENT_WARN_COL].Visible = false;
            }  
        }
    }
}
