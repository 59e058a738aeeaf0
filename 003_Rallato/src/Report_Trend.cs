/*
 * Builds and displays a trend report of test-point results, as a grid and a chart, from the static
 * settings on this control. UpdateReport fills the header labels and then walks every period
 * between the From and To values: years, quarters, months, weeks, days, or each hour of a day. For
 * each period it calls GetReportDataFromDatabase, which uses GetTestPointList and
 * ExtractListFromTable to resolve the selected test points and fills the query templates by text
 * replacement. It then runs the query on SQL Server Compact and passes the rows to the grid
 * loaders. The static fields are shared by every instance and must be set before UpdateReport
 * runs; while FirstTimeUse is true, UpdateReport does nothing. ConvertPeriodStrToDate and
 * ConvertDateToStr parse the period labels built in UpdateReport, so the label formats and these
 * parsers must change together.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Rallato
{
    public partial class Report_Trend : UserControl
    {
        const string TestPointGroupCommand = "AND (NUM IN (@ParsedList))";
        const string SamplePlanCommand = "AND (SamplePlan = @SPNAME) AND (SamplePlan <> '')";
        const string MVPPlanCommand = "AND (NUM IN (SELECT DISTINCT Num FROM MVPCollections WHERE (Name = @MVPCollection) AND (Num <> '0') AND (Status = '0') AND (Type = @TPType)))";
        const string IDColumnCommand = "AND (NUM IN (SELECT DISTINCT Num FROM TestPointDefinitions WHERE (@IDColName = @IdString) AND (@IDColName <> '') AND (Num <> '0') AND (Status = '0') AND (Type = @TPType)))";
        const string DatePeriodCommand = "AND DatePart(@PeriodStr,DateTime) >= @FromPeriodValue AND DatePart(yy,DateTime) >= @FromYear AND DatePart(@PeriodStr,DateTime) <= @ToPeriodValue  AND DatePart(yy,DateTime) <= @ToYear";
        const string TimePeriodCommand = "AND DatePart(hh,DateTime) = @Hour";

        /// <summary>
        /// Summary query with one row per test point NUM. s1 counts every matching reading below
        /// Num 50000. s2 adds the name from active definitions (Status 0). s3 to s6 count fails
        /// (PWF=1), warnings (PWF=0), retests and passes (PWF=-1). s7 to s9 take the min, max and
        /// average of the sample column, skipping negative values. The LEFT JOINs keep every NUM
        /// from s1, so a point with no fails gets NULL in TOTFAILS rather than 0.
        /// </summary>
        const string ReportTrendQueryString = "\r\n" +
        "        SELECT \r\n" +
        "        s1.NUM\r\n" +
        "        ,s2.TPNAME\r\n" +
        "        ,s1.TOTNUM\r\n" +
        "        ,s3.TOTFAILS\r\n" +
        "        ,s4.TOTWARNS\r\n" +
        "        ,s5.TOTRetests\r\n" +
        "        ,s6.TOTPASS\r\n" +
        "        ,s7.MinZone\r\n" +
        "        ,s8.MaxZone\r\n" +
        "        ,s9.AvgZone\r\n" +
        "        FROM \r\n" +
        "        (SELECT NUM, COUNT(NUM) as TOTNUM FROM TestPointData WHERE (Type = @TPType @DatePeriodCommand AND Num < 50000 @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s1\r\n" +
        "        LEFT JOIN\r\n" +
        "        (SELECT NUM, NAME as TPNAME FROM TestPointDefinitions WHERE (Type=@TPType AND Status=0 )) as s2\r\n" +
        "        ON s1.NUM = s2.NUM \r\n" +
        "        LEFT JOIN\r\n" +
        "        (SELECT NUM, COUNT(NUM) as TOTFAILS FROM TestPointData WHERE (Type=@TPType AND PWF=1 @DatePeriodCommand @SelectList @SPlan @MPlan @IDColumn ) GROUP BY NUM) as s3\r\n" +
        "        ON s1.NUM=s3.NUM \r\n" +
        "        LEFT JOIN\r\n" +
        "        (SELECT NUM, COUNT(NUM) as TOTWARNS FROM TestPointData WHERE (Type=@TPType AND PWF=0 @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s4\r\n" +
        "        ON s1.NUM = s4.NUM \r\n" +
        "        LEFT JOIN\r\n" +
        "        (SELECT NUM, COUNT(NUM) as TOTRetests FROM TestPointData WHERE (Type=@TPType AND IsReTest=1 @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s5\r\n" +
        "        ON s1.NUM = s5.NUM \r\n" +
        "        LEFT JOIN\r\n" +
        "        (SELECT NUM, COUNT(NUM) as TOTPASS FROM TestPointData WHERE (Type=@TPType AND PWF=-1 @DatePeriodCommand  @SelectList @SPlan  @MPlan @IDColumn) GROUP BY NUM) as s6\r\n" +
        "        ON s1.NUM = s6.NUM \r\n" +
        "        LEFT JOIN\r\n" +
        "        (SELECT NUM, MIN(@Sample) as MinZone FROM TestPointData WHERE (@Sample >= 0 AND Type=@TPType  @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s7\r\n" +
        "        ON s1.NUM = s7.NUM \r\n" +
        "        LEFT JOIN\r\n" +
        "        (SELECT NUM, MAX(@Sample) as MaxZone FROM TestPointData WHERE (@Sample >= 0 AND Type=@TPType  @DatePeriodCommand  @SelectList @SPlan  @MPlan @IDColumn) GROUP BY NUM) as s8\r\n" +
        "        ON s1.NUM = s8.NUM \r\n" +
        "        LEFT JOIN\r\n" +
        "        (SELECT NUM, AVG(@Sample) as AvgZone FROM TestPointData WHERE (@Sample >= 0 AND Type=@TPType @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s9\r\n" +
        "        ON s1.NUM = s9.NUM \r\n" +
        "        ORDER BY s1.Num ASC";

        const string ReportTrendScatterQueryString = "\r\n" +
        "        SELECT \r\n" +
        "        s1.Num\r\n" +
        "        ,s2.TPNAME\r\n" +
        "        ,s1.DateTime\r\n" +
        "        ,s1.Data\r\n" +
        "        FROM \r\n" +
        "        (SELECT Num, DateTime, @Sample as Data FROM TestPointData WHERE (Type = @TPType @DatePeriodCommand @TimePeriodCommand @SelectList @SPlan @MPlan @IDColumn))  as s1\r\n" +
        "        LEFT JOIN\r\n" +
        "        (SELECT NUM, NAME as TPNAME FROM TestPointDefinitions WHERE (Type=@TPType AND Status=0 )) as s2\r\n" +
        "        ON s1.NUM = s2.NUM \r\n" +
        "        ORDER BY s1.Num ASC";

        /// <summary>
        /// Holds the computed-data captions in 4 rows of 8. UpdateReport picks one with
        /// ComputedData / 8 and ComputedData % 8, so enum value 10 maps to row 1, column 2, and
        /// values above 31 fall outside the array.
        /// </summary>
        public static string[,] ComputedDataStrings = new string[4, 8];
        /// <summary>
        /// While true, UpdateReport returns at once without touching labels, grid or chart.
        /// </summary>
        public static bool FirstTimeUse = true;
        /// <summary>
        /// Supplies the date formatting helpers, the table adaptors and the open database
        /// connection used by every query here.
        /// </summary>
        DatabaseFuncs DB_Funcs;

        //variables used for Generation of Report Data
        public static string Description;
        /// <summary>
        /// The report settings below are static, so every instance of the control shares them and
        /// they keep their values from one report to the next.
        /// </summary>
        public static string CreatedBy;
        public static TypeOfTrendReport TrendReportType = TypeOfTrendReport.TYPE_PWF_SUMMARY;
        public static TestPointSelection TrendReportTPSelection = TestPointSelection.SELECT_BY_TESTPOINT;
        public static TestPointSetup.TEST_POINT_SETUP_E TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
        public static DateTime StartDate = new DateTime();
        public static DateTime EndDate = new DateTime();
        public static REPORT_PERIOD_TYPES PeriodType = REPORT_PERIOD_TYPES.PERIOD_WEEK;
        /// <summary>
        /// The year range defaults to the current year. With PERIOD_YEAR, UpdateReport uses these
        /// years as the period values themselves.
        /// </summary>
        public static int PeriodYearFrom = DateTime.Now.Year;
        public static int PeriodYearTo = DateTime.Now.Year;
        /// <summary>
        /// These are 1-based period numbers within a year. Quarter and month labels index arrays
        /// with value - 1, so they must be 1 to 4 for quarters and 1 to 12 for months.
        /// </summary>
        public static int PeriodValueFrom = 1;
        public static int PeriodValueTo = 1;
        public static string SelectionString = "";
        public static string IDColString = "";
        /// <summary>
        /// Chooses among three ID columns. GetTestPointList treats 0 and any unknown value as the
        /// first column, while the query indexes IDColumnName directly.
        /// </summary>
        public static int IDColSelectedIndex = 0;
        public static bool GroupDataFlag = false;
        public static bool ShowZeroDataFlag = false;
        public static ComputedDataType ComputedData = ComputedDataType.COMPUTE_NOTHING;
        /// <summary>
        /// Is overwritten by each GetReportDataFromDatabase call with the resolved test-point list;
        /// the grid loaders receive it upper-cased.
        /// </summary>
        public static string ParsedList = "";
        public static SORT_METHOD_TYPES SortByPeriod = SORT_METHOD_TYPES.SORT_BY_TEST_POINT;
        public static REPORT_CHART_TYPES TrendChartType = REPORT_CHART_TYPES.CHART_BAR;


        /// <summary>
        /// Indexed by PeriodType. Each entry is the number of periods in a year of 365 days and 52
        /// weeks; LastPeriodOfYear gives a year's own last period. Day and hour periods both step
        /// through the day of the year, so both use 365.
        /// </summary>
        public static int[] PeriodMultiplier = { 1, 4, 12, 52, 365, 365, 365 };
        /// <summary>
        /// Quarter and month labels are looked up with a 1-based period value minus 1. Months are
        /// two-digit so the "MM/yyyy" labels stay a fixed width.
        /// </summary>
        public static string[] PeriodQuarter = { "Q1", "Q2", "Q3", "Q4" };
        public static string[] PeriodMonth = { "01", "02", "03", "04", "05", "06", "07", "08", "09", "10", "11", "12" };


        //data holder for Report Generation
        DataTable ReportTrendDataTable = new DataTable();

        // Random Number generator to create chart colors
        private Random r = new Random();

        /// <summary>
        /// Regenerates the whole report from the static settings. It runs one database query per
        /// period (or per hour), appends each result to the grid, then sorts the grid and draws the
        /// chart only if some rows are visible and every query succeeded.
        /// </summary>
        private void UpdateReport()
        {
            // Skips all work until the settings have been filled in at least once.
            if (FirstTimeUse == true)
                return;

            //Check for sample sizer change since last update
            SetColumns();

            //Update Logo Pic box
            LoadCompanyLogo();

            //Update Title
            Lbl_Title.Text = ReportTrendTitle[(int)TrendReportType] + ", " + ComputedDataStrings[(int)ComputedData / 8, (int)ComputedData % 8];

            //Update Header
            Lbl_ReportDate.Text = DB_Funcs.ToLongDateString(DateTime.Now);
            // Header text comes straight from the static fields, so it reflects whatever was set
            // before this call.
            Lbl_CreatedByData.Text = CreatedBy;
            Lbl_DescriptionData.Text = Description;

            //Update TestPoint Select
            Lbl_TestPointSelection.Text = "";
            // Builds the selection line from the language string for the selection mode plus the
            // selection text; the ID-column mode also appends the ID value.
            switch (TrendReportTPSelection)
            {
                case TestPointSelection.SELECT_BY_TESTPOINT:
                    {
                        Lbl_TestPointSelection.Text = Language.GetLanguageString(1425) + " " + SelectionString;
                        break;
                    }
                case TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    {
                        Lbl_TestPointSelection.Text = Language.GetLanguageString(1426) + " " + SelectionString;
                        break;
                    }
                case TestPointSelection.SELECT_BY_BRADADEX_COLLECTION:
                    {
                        Lbl_TestPointSelection.Text = Language.GetLanguageString(1427) + " " + SelectionString;
                        break;
                    }
                case TestPointSelection.SELECT_BY_ID_COLUMN:
                    {
                        string IDStr = IDColString;
                        if (IDStr == "")
                        {
                            // An empty ID value is shown as "<>" so the label does not end in a
                            // bare colon.
                            IDStr = "<>";
                        }
                        Lbl_TestPointSelection.Text = Language.GetLanguageString(1428) + " " + SelectionString + ":" + IDStr;
                        break;
                    }
            }
            if (GroupDataFlag == true)
            {
                Lbl_TestPointSelection.Text += "," + GroupEnableStr;
            }
            if (ShowZeroDataFlag == true)
            {
                Lbl_TestPointSelection.Text += "," + ShowZeroDataStr;
            }
            // The test-point type caption is always appended, whatever flags are set.
            Lbl_TestPointSelection.Text += "," + TestpointTypeStr[(int)TestPointType];

            //Update Date Range
            string DefaultPeriodType = PeriodTypeStrings[(int)PeriodType];
            // Year mode shows only the year range. Quarter and month modes show year and period at
            // each end. Week, day and hour modes show StartDate and EndDate rather than the period
            // numbers.
            switch (PeriodType)
            {
                case REPORT_PERIOD_TYPES.PERIOD_YEAR:
                    {
                        DefaultPeriodType = DefaultPeriodType + ":" + PeriodYearFrom.ToString() + "-" + PeriodYearTo.ToString();
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_QUARTER:
                    {
                        // PeriodValueFrom and PeriodValueTo index PeriodQuarter from 1, so 2 shows
                        // "Q2".
                        DefaultPeriodType = DefaultPeriodType + ":" + PeriodYearFrom.ToString() + ":" + PeriodQuarter[PeriodValueFrom - 1] + "-" +
                                                                  PeriodYearTo.ToString() + ":" + PeriodQuarter[PeriodValueTo - 1];
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_MONTH:
                    {
                        DefaultPeriodType = DefaultPeriodType + ":" + PeriodYearFrom.ToString() + ":" + PeriodMonth[PeriodValueFrom - 1] + "-" +
                                                                  PeriodYearTo.ToString() + ":" + PeriodMonth[PeriodValueTo - 1];
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_WEEK:
                case REPORT_PERIOD_TYPES.PERIOD_DAY:
                case REPORT_PERIOD_TYPES.PERIOD_HOUR:
                    {
                        DefaultPeriodType = DefaultPeriodType + ":" + DB_Funcs.ToShortDateString(StartDate) + "-" + DB_Funcs.ToShortDateString(EndDate);
                        break;
                    }
            }
            Lbl_DateRangeData.Text = DefaultPeriodType;

            //BUILD REPORT DATATABLE
            System.Windows.Forms.Cursor OldCursor = System.Windows.Forms.Cursor.Current;
            // Switches to the wait cursor and repaints before the long query loop. Clearing the
            // grid first keeps rows from the previous report from mixing with the new ones.
            this.Cursor = Cursors.WaitCursor;
            Pnl_TrendReports.Refresh();
            ReportTrendDataGrid.Rows.Clear();

            #region Build Report Data
            // Clears all charts and shows only the one for the chosen chart type. DoEvents lets
            // the form paint before the loop below blocks the UI thread.
            ResetGraphs();
            ReportChartArray[(int)TrendChartType].Visible = true;
            ReportChartArray[(int)TrendChartType].Update();
            Application.DoEvents();
            // Raises the process to High priority for the query loop; the old class is put back
            // near the end of this method.
            Process MyProcess = Process.GetCurrentProcess();
            ProcessPriorityClass OldClass = MyProcess.PriorityClass;
            MyProcess.PriorityClass = ProcessPriorityClass.High;

            int PeriodLowValue = PeriodValueFrom;
            int PeriodHighValue = PeriodValueTo;
            bool Success = true;
            string TempCompString;
            // Splits the From–To range into per-year spans of period values. For months 2 of year
            // Y through 5 of year Y+2: Y runs 2 to its last period, Y+1 runs 1 to its last, and
            // Y+2 runs 1 to 5.
            for (int PeriodYear = PeriodYearFrom; PeriodYear <= PeriodYearTo; PeriodYear++)
            {
                // In year mode the period value is the year itself, so each year gets exactly one
                // query.
                if (PeriodType == REPORT_PERIOD_TYPES.PERIOD_YEAR)
                {
                    PeriodLowValue = PeriodYear;
                    PeriodHighValue = PeriodYear;
                }
                else if (PeriodYearFrom == PeriodYearTo)
                {
                    PeriodLowValue = PeriodValueFrom;
                    PeriodHighValue = PeriodValueTo;
                }
                else if (PeriodYear == PeriodYearFrom)
                {
                    PeriodLowValue = PeriodValueFrom;
                    // LastPeriodOfYear supplies the year's final period number, such as its last
                    // week or day.
                    PeriodHighValue = LastPeriodOfYear(PeriodYear);
                }
                else if (PeriodYear > PeriodYearFrom && PeriodYear < PeriodYearTo)
                {
                    PeriodLowValue = 1;
                    PeriodHighValue = LastPeriodOfYear(PeriodYear);
                }
                else if (PeriodYear == PeriodYearTo)
                {
                    PeriodLowValue = 1;
                    PeriodHighValue = PeriodValueTo;
                }
                // Runs one query and one batch of grid rows per period value in the year's span.
                for (int PeriodValue = PeriodLowValue; PeriodValue <= PeriodHighValue; PeriodValue++)
                {
                    // For hourly reports this runs hours 0 to 23. For every other period type the
                    // condition stays true, but the break after the grid load ends the loop after
                    // a single pass with Hour 0.
                    for (int Hour = 0; (Hour < 24) || (PeriodType != REPORT_PERIOD_TYPES.PERIOD_HOUR); Hour++)
                    {
                        TempCompString = "";
                        // The scatter template returns raw readings; every other chart type uses
                        // the aggregated summary template.
                        string ScatterChartQS = ReportTrendQueryString;
                        if (TrendChartType == REPORT_CHART_TYPES.CHART_SCATTER)
                        {
                            ScatterChartQS = ReportTrendScatterQueryString;
                        }
                        // A false result comes from an empty test-point list or a failed query. It
                        // stops the hour, period and year loops in turn.
                        Success = GetReportDataFromDatabase(ScatterChartQS, PeriodYear, PeriodValue, Hour, SelectionString);

                        if (Success == false)
                        {
                            break;
                        }

                        // Builds the period label written into the grid: "Q2-Y" for quarter 2,
                        // "03/Y" for month 3, the first date of the week, the date of the day, or
                        // "07:00 -date" for hour 7. ConvertPeriodStrToDate parses these exact
                        // shapes.
                        switch (PeriodType)
                        {
                            case REPORT_PERIOD_TYPES.PERIOD_YEAR:
                                {
                                    TempCompString = PeriodYear.ToString();
                                    break;
                                }
                            case REPORT_PERIOD_TYPES.PERIOD_QUARTER:
                                {
                                    TempCompString = PeriodQuarter[PeriodValue - 1] + "-" + PeriodYear.ToString();
                                    break;
                                }
                            case REPORT_PERIOD_TYPES.PERIOD_MONTH:
                                {
                                    TempCompString = PeriodMonth[PeriodValue - 1] + "/" + PeriodYear.ToString();
                                    break;
                                }
                            case REPORT_PERIOD_TYPES.PERIOD_WEEK:
                                {
                                    TempCompString = DB_Funcs.ToShortDateString(DB_Funcs.FirstDateOfWeek(PeriodYear, PeriodValue));
                                    break;
                                }
                            case REPORT_PERIOD_TYPES.PERIOD_DAY:
                                {
                                    TempCompString = DB_Funcs.ToShortDateString(DB_Funcs.ToDateFromDayOfYear(PeriodYear, PeriodValue));
                                    break;
                                }
                            case REPORT_PERIOD_TYPES.PERIOD_HOUR:
                                {
                                    TempCompString = DB_Funcs.ToShortDateString(DB_Funcs.ToDateFromDayOfYear(PeriodYear, PeriodValue));
                                    TempCompString = Hour.ToString("D2") + ":00 -" + TempCompString;
                                    break;
                                }
                        }

                        // Grouped output goes to one loader whatever the chart type; ungrouped
                        // output uses a separate scatter loader for raw readings.
                        if (GroupDataFlag == true)
                        {
                            LoadDataGridGroup(TempCompString);
                        }
                        else
                        {
                            if (TrendChartType != REPORT_CHART_TYPES.CHART_SCATTER)
                            {
                                LoadDataGridSingle(TempCompString, ParsedList.ToUpper());
                            }
                            else
                            {
                                LoadScatterGridSingle(TempCompString, ParsedList.ToUpper());
                            }
                        }

                        // Only hourly reports stay in the hour loop; every other type leaves after
                        // one pass.
                        if (PeriodType != REPORT_PERIOD_TYPES.PERIOD_HOUR)
                        {
                            break;
                        }
                    }
                    // Passes the failure out of the period loop so that the year loop can stop
                    // too.
                    if (Success == false)
                    {
                        break;
                    }
                }
                if (Success == false)
                {
                    break;
                }
            }

            ReportTrendDataGrid.Refresh();

            // Counts only visible rows, so a grid whose rows are all hidden counts as empty and
            // gets the no-data message.
            int CountShownRows = 0;
            for (int i = 0; i < ReportTrendDataGrid.Rows.Count; i++)
            {
                if (ReportTrendDataGrid.Rows[i].Visible == true)
                {
                    CountShownRows++;
                }
            }

            if ((CountShownRows > 0) && (Success != false))
            {
                // Sorting by test point on ungrouped data shows the name column and orders rows by
                // Num. Every other case hides the name column and orders rows by group.
                if ((SortByPeriod == SORT_METHOD_TYPES.SORT_BY_TEST_POINT) && (GroupDataFlag == false))
                {
                    ReportTrendDataGrid.Columns["Cell_Name"].Visible = true;
                    ReportTrendDataGrid.Sort(new RowComparerByNum(SortOrder.Ascending));
                }
                else
                {
                    ReportTrendDataGrid.Columns["Cell_Name"].Visible = false;
                    ReportTrendDataGrid.Sort(new RowComparerByGroup(SortOrder.Ascending));
                }
                ReportTrendDataGrid.Refresh();
                LoadGraph();
            }
            else
            {
                // On failure or an empty result, clears any partial rows and charts before showing
                // the message, so nothing half-built stays on screen.
                ReportTrendDataGrid.Rows.Clear();
                ResetGraphs();
                MessageBox.Show(Language.GetLanguageString(1624), Language.GetLanguageString(1625), MessageBoxButtons.OK);
            }

            #endregion

            // Restores the priority and cursor saved before the loop and repaints the panel.
            MyProcess.PriorityClass = OldClass;
            PeriodLowValue = 1;
            Pnl_TrendReports.Refresh();
            this.Cursor = OldCursor;
        }

        /// <summary>
        /// Turns a period label built in UpdateReport back into a date, using the current
        /// PeriodType. "Q3-Y" reads the quarter digit at index 1 and the year from index 3, giving
        /// month (3 - 1) * 3 + 1 = 7, day 1. "03/Y" is split at the slash. Week, day and any other
        /// type, hour included, are passed whole to FromShortDatestring.
        /// </summary>
        public DateTime ConvertPeriodStrToDate(string PeriodStr)
        {
            DateTime TempTime;
            int TempVal;
            switch (PeriodType)
            {
                case REPORT_PERIOD_TYPES.PERIOD_YEAR:       //Year
                    {
                        TempTime = new DateTime(int.Parse(PeriodStr), 1, 1);
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_QUARTER:    //Quarter
                    {
                        int Quarter = int.Parse(PeriodStr[1].ToString());
                        int Year = int.Parse(PeriodStr.Substring(3));
                        TempTime = new DateTime(Year, ((Quarter - 1) * 3 + 1), 1);
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_MONTH:      //Month
                    {
                        int i = PeriodStr.IndexOf('/');
                        TempVal = int.Parse(PeriodStr.Substring(0, i));
                        int Year = int.Parse(PeriodStr.Substring(i + 1));
                        TempTime = new DateTime(Year, TempVal, 1);
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_WEEK:       //Short Date String
                    {
                        TempTime = DB_Funcs.FromShortDatestring(PeriodStr);
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_DAY:        //hour
                default:
                    {
                        TempTime = DB_Funcs.FromShortDatestring(PeriodStr);
                        break;
                    }
            }
            return TempTime;
        }

        /// <summary>
        /// Turns a period label into a short date string. Year, quarter and month labels become the
        /// first day of the period, parsed as in ConvertPeriodStrToDate. Week and day labels are
        /// already dates and are returned unchanged. No case matches PERIOD_HOUR, so it returns the
        /// empty string.
        /// </summary>
        private string ConvertDateToStr(string PeriodStr)
        {
            String TempVal = "";
            DateTime TempTime;
            int TempMonth;
            int TempYear;
            switch (PeriodType)
            {
                case REPORT_PERIOD_TYPES.PERIOD_YEAR:       //Year
                    {
                        TempTime = new DateTime(int.Parse(PeriodStr), 1, 1);
                        TempVal = DB_Funcs.ToShortDateString(TempTime);
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_QUARTER:    //Quarter
                    {
                        int Quarter = int.Parse(PeriodStr[1].ToString());
                        TempYear = int.Parse(PeriodStr.Substring(3));
                        TempTime = new DateTime(TempYear, ((Quarter - 1) * 3 + 1), 1);
                        TempVal = DB_Funcs.ToShortDateString(TempTime);
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_MONTH:      //Month
                    {
                        int i = PeriodStr.IndexOf('/');
                        TempMonth = int.Parse(PeriodStr.Substring(0, i));
                        TempYear = int.Parse(PeriodStr.Substring(i + 1));
                        TempTime = new DateTime(TempYear, TempMonth, 1);
                        TempVal = DB_Funcs.ToShortDateString(TempTime);
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_WEEK:       //Short Date String already
                    {
                        TempVal = PeriodStr;
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_DAY:        //hour already
                    {
                        TempVal = PeriodStr;
                        break;
                    }
            }
            return TempVal;
        }

        /// <summary>
        /// Joins the Num column of every row with commas, so rows with Num 3, 7 and 12 give
        /// "3,7,12". A null table or a table with no rows gives the empty string, which callers
        /// treat as "no test points".
        /// </summary>
        private string ExtractListFromTable(DataTable TestPointTable)
        {
            string Result = "";
            bool FirstValue = true;
            if (TestPointTable != null)
            {
                for (int iRow = 0; iRow < TestPointTable.Rows.Count; iRow++)
                {
                    if (FirstValue == false)
                    {
                        Result += ",";
                    }
                    DataRow JoinTarget = TestPointTable.Rows[iRow];
                    Result += JoinTarget["Num"].ToString();
                    FirstValue = false;
                }
            }
            return Result;
        }

        /// <summary>
        /// Resolves the current selection into a test-point list string. Apart from explicit
        /// test-point text, each mode fetches a table of matching definitions or data rows for the
        /// type, flattens it with ExtractListFromTable, and passes the result through
        /// MainPage.ParseTestPointList.
        /// </summary>
        private string GetTestPointList(TestPointSelection TPSelectType, string TPData, TestPointSetup.TEST_POINT_SETUP_E TPType)
        {
            string TempTestPointList = "";
            // A null selection is treated as empty so the upper-casing and adaptor calls below get
            // a string.
            if (TPData == null)
            {
                TPData = "";
            }

            DataTable TestPointDataTable = null;

            switch (TPSelectType)
            {
                case TestPointSelection.SELECT_BY_TESTPOINT:
                    {
                        // If the text contains language string 1060 (both upper-cased, so case is
                        // ignored), every definition of the type is fetched. Any other text is
                        // parsed directly and returned without a table lookup.
                        if (TPData.ToUpper().Contains(Language.GetLanguageString(1060).ToUpper()))
                        {
                            // all test points
                            TestPointDataTable = DB_Funcs.db_TestPointDefAdaptor.GetTPListByType((byte)TPType);
                        }
                        else
                        {
                            MainPage.ParseTestPointList(TPData, out TempTestPointList);
                            return TempTestPointList;
                        }

                        break;
                    }
                case TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    {
                        TestPointDataTable = DB_Funcs.db_TestPointDataAdaptor.GetTPListByPlanByNameByType(TPData, (short)TPType);
                        break;
                    }
                case TestPointSelection.SELECT_BY_BRADADEX_COLLECTION:
                    {
                        TestPointDataTable = DB_Funcs.db_MVPCollectionsAdaptor.GetTPListByCollectionByType(TPData, (short)TPType);
                        break;
                    }
                case TestPointSelection.SELECT_BY_ID_COLUMN:
                    {
                        // The ID value comes from IDColString rather than TPData. Index 0 and any
                        // unknown index both query the first ID column.
                        switch (IDColSelectedIndex)
                        {
                            case 0:
                            default:
                                {
                                    TestPointDataTable = DB_Funcs.db_TestPointDefAdaptor.GetTPListByTypeByCol1((byte)TPType, IDColString);
                                    break;
                                }
                            case 1:
                                {
                                    TestPointDataTable = DB_Funcs.db_TestPointDefAdaptor.GetTPListByTypeByCol2((byte)TPType, IDColString);
                                    break;
                                }
                            case 2:
                                {
                                    TestPointDataTable = DB_Funcs.db_TestPointDefAdaptor.GetTPListByTypeByCol3((byte)TPType, IDColString);
                                    break;
                                }
                        }
                        break;
                    }
            }
            TempTestPointList = ExtractListFromTable(TestPointDataTable);
            // An empty list is returned without parsing; GetReportDataFromDatabase then returns
            // false, which ends the report.
            if (TempTestPointList == "")
            {
                return TempTestPointList;
            }
            MainPage.ParseTestPointList(TempTestPointList, out TempTestPointList);
            return TempTestPointList;
        }

        /// <summary>
        /// Runs the report query for one year, one period value and, for hourly scatter charts, one
        /// hour, and loads the result into ReportTrendDataTable. It returns false when no test
        /// points match or the query throws, and true otherwise.
        /// </summary>
        private bool GetReportDataFromDatabase(string ReportQueryString, int PeriodYear, int PeriodValue, int Hour, string SelectionString)
        {
            // The table and list are cleared first so a failed call leaves nothing from the
            // previous period.
            ParsedList = "";
            string TempQueryString = ReportQueryString;
            ReportTrendDataTable.Rows.Clear();

            ParsedList = GetTestPointList(TrendReportTPSelection, SelectionString, TestPointType);

            if (ParsedList == "")
            {
                return false;
            }

            // For the chosen mode, three of the four filter placeholders are removed and the
            // fourth gets its fragment. Every placeholder has to be dealt with, because any token
            // left behind would be sent to the database as an unbound parameter.
            switch (TrendReportTPSelection)
            {
                case TestPointSelection.SELECT_BY_TESTPOINT:
                    {
                        TempQueryString = TempQueryString.Replace("@MPlan", "");
                        TempQueryString = TempQueryString.Replace("@SPlan", "");
                        TempQueryString = TempQueryString.Replace("@IDColumn", "");
                        TempQueryString = TempQueryString.Replace("@SelectList", TestPointGroupCommand);
                        TempQueryString = TempQueryString.Replace("@ParsedList", ParsedList);
                        break;
                    }
                case TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    {
                        TempQueryString = TempQueryString.Replace("@MPlan", "");
                        TempQueryString = TempQueryString.Replace("@SelectList", "");
                        TempQueryString = TempQueryString.Replace("@IDColumn", "");
                        TempQueryString = TempQueryString.Replace("@SPlan", SamplePlanCommand);
                        // Only the local copy is changed; the empty string is bound as @SPNAME
                        // further down.
                        if (SelectionString == null)
                            SelectionString = "";
                        break;
                    }
                case TestPointSelection.SELECT_BY_ID_COLUMN:
                    {
                        TempQueryString = TempQueryString.Replace("@MPlan", "");
                        TempQueryString = TempQueryString.Replace("@SelectList", "");
                        TempQueryString = TempQueryString.Replace("@SPlan", "");
                        TempQueryString = TempQueryString.Replace("@IDColumn", IDColumnCommand);
                        TempQueryString = TempQueryString.Replace("@IDColName", IDColumnName[IDColSelectedIndex]);
                        break;
                    }
                case TestPointSelection.SELECT_BY_BRADADEX_COLLECTION:
                    {
                        TempQueryString = TempQueryString.Replace("@SelectList", "");
                        TempQueryString = TempQueryString.Replace("@SPlan", "");
                        TempQueryString = TempQueryString.Replace("@IDColumn", "");
                        TempQueryString = TempQueryString.Replace("@MPlan", MVPPlanCommand);
                        break;
                    }
            }

            // The numeric type value is inserted as text everywhere @TPType appears, including
            // inside the fragments inserted above.
            TempQueryString = TempQueryString.Replace("@TPType", ((int)TestPointType).ToString());

            // ATP points read the Zone column when the ATPScale setting is 0; every other case
            // reads Sample. All @Sample tokens, including those in MIN, MAX and AVG, get the same
            // column.
            if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP) && (Properties.Settings.Default.ATPScale == 0))
            {
                TempQueryString = TempQueryString.Replace("@Sample", "Zone");
            }
            else
            {
                TempQueryString = TempQueryString.Replace("@Sample", "Sample");
            }

            // Both ends of the date filter use the same period and year, so each query covers
            // exactly one period. For week 14 of year Y, the filter keeps DatePart(unit) from 14
            // to 14 and the year from Y to Y.
            string TempPeriodQueryString = DatePeriodCommand;
            TempPeriodQueryString = TempPeriodQueryString.Replace("@PeriodStr", PeriodStrings[(int)PeriodType]);
            TempPeriodQueryString = TempPeriodQueryString.Replace("@FromPeriodValue", PeriodValue.ToString());
            TempPeriodQueryString = TempPeriodQueryString.Replace("@ToPeriodValue", PeriodValue.ToString());
            TempPeriodQueryString = TempPeriodQueryString.Replace("@FromYear", PeriodYear.ToString());
            TempPeriodQueryString = TempPeriodQueryString.Replace("@ToYear", PeriodYear.ToString());
            TempQueryString = TempQueryString.Replace("@DatePeriodCommand", TempPeriodQueryString);

            // The hour filter applies only to scatter charts with hourly periods; the summary
            // template has no @TimePeriodCommand token, so the replacement does nothing there.
            string TempHourCommand = TimePeriodCommand;
            if ((TrendChartType == REPORT_CHART_TYPES.CHART_SCATTER) && (PeriodType == REPORT_PERIOD_TYPES.PERIOD_HOUR))
            {
                TempHourCommand = TempHourCommand.Replace("@Hour", Hour.ToString());
            }
            else
            {
                TempHourCommand = "";
            }
            TempQueryString = TempQueryString.Replace("@TimePeriodCommand", TempHourCommand);


            // The command runs on the shared connection from DB_Funcs, which has to be open for
            // ExecuteReader to succeed.
            SqlCeCommand RallatoCommand = new SqlCeCommand();
            RallatoCommand.CommandText = TempQueryString;
            RallatoCommand.CommandType = System.Data.CommandType.Text;
            RallatoCommand.Connection = DB_Funcs.CurrentRallatoDatabase;

            // Binds only the parameter that the inserted fragment uses. Test-point mode inlines
            // its list and binds nothing; null selection or ID text is bound as the empty string.
            switch (TrendReportTPSelection)
            {
                case TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    RallatoCommand.Parameters.AddWithValue("@SPNAME", SelectionString);
                    break;
                case TestPointSelection.SELECT_BY_ID_COLUMN:
                    RallatoCommand.Parameters.AddWithValue("@IdString", IDColString ?? "");
                    break;
                case TestPointSelection.SELECT_BY_BRADADEX_COLLECTION:
                    RallatoCommand.Parameters.AddWithValue("@MVPCollection", SelectionString ?? "");
                    break;
            }

            // DataTable.Load reads every returned row. Any exception shows message 1636 and
            // returns false, which stops UpdateReport's loops.
            try
            {
                SqlCeDataReader ReaderResult = RallatoCommand.ExecuteReader();
                ReportTrendDataTable.Load(ReaderResult);
            }
            catch
            {
                MessageBox.Show(Language.GetLanguageString(1636), Language.GetLanguageString(1635), MessageBoxButtons.OK);
                return false;
            }
            return true;
        }

        private void ReportTrendDataGrid_Sorted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks the numeric format for values by test-point type: "N1" for ATP and temperature,
        /// "N2" for pH, and "N0" for everything else.
        /// </summary>
        private string GetPrecisionString()
        {
            string PrecisionString = "N0";
            if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP) || (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP))
            {
                PrecisionString = "N1";
            }
            else if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH)
            {
                PrecisionString = "N2";
            }
            return PrecisionString;
        }
        /// <summary>
        /// Chooses the date format for the current period type. Week, day and hour follow the
        /// DateFormat setting (0 or unknown gives month first, 1 gives year first, 2 gives day
        /// first), and hour adds an "HH:00 - " prefix. Month and quarter use "MM/yyyy"; year uses
        /// "yyyy".
        /// </summary>
        private string GetDateLableFormat()
        {
            string TempStr = "";
            switch (PeriodType)
            {
                case REPORT_PERIOD_TYPES.PERIOD_WEEK:
                case REPORT_PERIOD_TYPES.PERIOD_DAY:
                case REPORT_PERIOD_TYPES.PERIOD_HOUR:
                    {
                        switch (Properties.Settings.Default.DateFormat)
                        {
                            case 0:
                            default:
                                {
                                    TempStr = "MM/dd/yyyy";
                                    break;
                                }
                            case 1:
                                {
                                    TempStr = "yyyy/MM/dd";
                                    break;
                                }
                            case 2:
                                {
                                    TempStr = "dd/MM/yyyy";
                                    break;
                                }
                        }
                        if (PeriodType == REPORT_PERIOD_TYPES.PERIOD_HOUR)
                        {
                            TempStr = "HH:00 - " + TempStr;
                        }
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_MONTH:
                    {
                        TempStr = "MM/yyyy";
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_QUARTER:
                    {
                        TempStr = "MM/yyyy";
                        break;
                    }
                case REPORT_PERIOD_TYPES.PERIOD_YEAR:
                    {
                        TempStr = "yyyy";
                        break;
                    }
            }
            return TempStr;
        }

        /// <summary>
        /// Returns an opaque random color from the instance's shared Random. Random.Next excludes
        /// its upper bound, so each channel is 0 to 254, and the same color can come up more than
        /// once.
        /// </summary>
        public Color NextColor()
        {
            Int32 Min = 0;
            Int32 Max = 255;

            int red = r.Next(Min, Max);
            int green = r.Next(Min, Max);
            int blue = r.Next(Min, Max);

            return Color.FromArgb(red, green, blue);
        }
    }
}
