using System;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Rallato
{
    /// <summary>
    /// The HACCP report page as MainPage shows it: its setup dialog, the labels, and the run of
    /// the report over the periods of the setup's date range, in the manner of the action and
    /// trend report pages.
    /// </summary>
    public partial class Report_HACCP : UserControl
    {
        private DataTable ReportHACCPDataTable = new DataTable();
        private DataTable ReportHACCPAlternateTable = new DataTable();
        private readonly string[] IDColumnName = { "Product", "Plant", "Note" };
        /// <summary>The DATEPART keyword of each REPORT_PERIOD_TYPES value.</summary>
        private readonly string[] PeriodStrings = { "yy", "qq", "mm", "wk", "dy" };
        /// <summary>The chart areas in the order of the cases of SetChartZoom.</summary>
        private readonly string[] GraphChartArea = { "CArea_Vertical_Bar_Usage", "CArea_Vertical_Bar_Percentage",
                                                     "CArea_Horiz_Bar_Summary", "CArea_Horiz_Bar_Freq", "CArea_MinMaxAvg" };

        public Report_HACCP(ref DatabaseFuncs dbFuncs)
        {
            InitializeComponent();

            DB_Funcs = dbFuncs;
            SetupMenu = new HaccpReportSetup(ref DB_Funcs);
        }

        /// <summary>Fills the static text tables from the current language; UpdateReport and the setup dialog read them.</summary>
        public void ReportHACCPSetLanguage()
        {
            Language.SetFormObjectsWithLanguage(this);
            ReportHACCPTitle[(int)TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HACCP_TITLE_ATP_SWAB_USAGE);
            ReportHACCPTitle[(int)TypeOfHACCPReport.TYPE_SYS_VERIFICATION] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HACCP_TITLE_SYS_VERIF);
            ReportHACCPTitle[(int)TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HACCP_TITLE_TP_FREQ);
            ReportHACCPTitle[(int)TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HACCP_TITLE_SP_SUMMARY);

            // Two computed data entries per report type, as HaccpReportSetup.GetComputedDataSetting counts them.
            ComputedDataStrings[0, 0] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HACCP_PER_SWABS_USED);
            ComputedDataStrings[1, 0] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HACCP_RESULTS_VERIF);
            ComputedDataStrings[2, 0] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HACCP_TP_OVERVIEW);
            ComputedDataStrings[2, 1] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HACCP_NUM_RETEST_LEGEND);
            ComputedDataStrings[3, 0] = Language.GetLanguageString((int)LANG_DEFINES.RPT_HACCP_RESULTS);

            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_YEAR] = Language.GetLanguageString((int)LANG_DEFINES.RPT_YEAR);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_QUARTER] = Language.GetLanguageString((int)LANG_DEFINES.RPT_QUARTER);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_MONTH] = Language.GetLanguageString((int)LANG_DEFINES.RPT_MONTH);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_WEEK] = Language.GetLanguageString((int)LANG_DEFINES.RPT_WEEK);
            PeriodTypeStrings[(int)REPORT_PERIOD_TYPES.PERIOD_DAY] = Language.GetLanguageString((int)LANG_DEFINES.RPT_DAY);

            for (int i = 0; i < TestpointTypeStr.Length; i++)
                TestpointTypeStr[i] = Language.GetLanguageString(1251 + i);

            GroupEnableStr = Language.GetLanguageString((int)LANG_ID_T.LID_HACCP_GROUP_ENABLE);
            ShowZeroDataStr = Language.GetLanguageString((int)LANG_ID_T.LID_HACCP_INCL_ZERO_DATA);
            SetupMenu.LoadLanguage();

            // The page on show is drawn again in the new language, as after its setup.
            if (Parent != null)
                UpdateReport(true);
        }

        /// <summary>Showing the panel reloads the logo and opens the setup dialog straight away.</summary>
        public void ViewPanel(bool fVisible)
        {
            Pnl_HACCPReports.Visible = fVisible;
            if (fVisible)
            {
                this.BringToFront();
                Pnl_HACCPReports.BringToFront();
                LoadCompanyLogo();
                SetupMenu.JustLoaded = true;
                Btn_ReportSetup_Click(this, new EventArgs());
            }
            else
            {
                SetupMenu.JustLoaded = false;
                this.SendToBack();
            }
            this.Refresh();
        }

        public void LoadCompanyLogo()
        {
            String CompanyLogoFileName = Properties.Settings.Default.CompanyLogo;
            if (CompanyLogoFileName.Length > 0 && System.IO.File.Exists(CompanyLogoFileName))
            {
                PIC_CompanyLogo.ImageLocation = CompanyLogoFileName;
                PIC_CompanyLogo.Load();
            }
            else
            {
                PIC_CompanyLogo.Image = null;
            }
            PIC_CompanyLogo.Refresh();
        }

        /// <summary>Only OK copies the dialog values into the report parameters and runs the report.</summary>
        private void Btn_ReportSetup_Click(object sender, EventArgs e)
        {
            if (SetupMenu.ShowDialog() == DialogResult.OK)
            {
                FirstTimeUse = false;
                Description = SetupMenu.GetDescription();
                CreatedBy = SetupMenu.GetCreatedBy();
                HACCPReportType = SetupMenu.GetTestType();
                HACCPReportTPSelection = SetupMenu.GetTestPointSelectionType();
                SelectionString = SetupMenu.GetTestPointSelection();
                IDColString = SetupMenu.GetIdColString();
                IDColSelectedIndex = SetupMenu.GetIdColSelectedIndex();
                SetupMenu.GetDateRange(ref StartDate, ref EndDate);
                TestPointType = SetupMenu.GetTestPointType();
                ComputedData = SetupMenu.GetComputedDataSetting();
                PeriodType = SetupMenu.GetPeriodType();
                GroupDataFlag = SetupMenu.GetGroupDataFlag();
                IncludeWarns = SetupMenu.GetIncludeWarnFlag();
                TargetSwabs = SetupMenu.GetSwabTarget();
                CurrentSerialNumber = (HACCPReportTPSelection == TestPointSelection.SELECT_BY_DEVICE) ? SelectionString : null;
                SetupMenu.Hide();
                UpdateReport(true);
            }
        }

        /// <summary>
        /// The year and period value of a date as DATEPART gives them for the report's period
        /// type; for years the value is the year itself.
        /// </summary>
        private static int PeriodValueOf(DateTime Date)
        {
            Calendar myCal = DateTimeFormatInfo.CurrentInfo.Calendar;
            switch (PeriodType)
            {
                case REPORT_PERIOD_TYPES.PERIOD_YEAR: return Date.Year;
                case REPORT_PERIOD_TYPES.PERIOD_QUARTER: return QuarterMonthLookup[Date.Month - 1];
                case REPORT_PERIOD_TYPES.PERIOD_MONTH: return Date.Month;
                case REPORT_PERIOD_TYPES.PERIOD_WEEK: return myCal.GetWeekOfYear(Date, CalendarWeekRule.FirstDay, DayOfWeek.Sunday);
                default: return myCal.GetDayOfYear(Date);
            }
        }

        /// <summary>The label of a period in the grids: "2023", "Q2-2023", "04/2023", or the short date of a week's or day's first day.</summary>
        private string PeriodLabel(int PeriodYear, int PeriodValue, DateTime FirstDay)
        {
            switch (PeriodType)
            {
                case REPORT_PERIOD_TYPES.PERIOD_YEAR: return PeriodYear.ToString();
                case REPORT_PERIOD_TYPES.PERIOD_QUARTER: return PeriodQuarter[PeriodValue - 1] + "-" + PeriodYear.ToString();
                case REPORT_PERIOD_TYPES.PERIOD_MONTH: return PeriodMonth[PeriodValue - 1] + "/" + PeriodYear.ToString();
                default: return DB_Funcs.ToShortDateString(FirstDay);
            }
        }

        /// <summary>Parses a label that PeriodLabel wrote back to the first day of its period.</summary>
        public DateTime ConvertPeriodStrToDate(string PeriodStr)
        {
            switch (PeriodType)
            {
                case REPORT_PERIOD_TYPES.PERIOD_YEAR:
                    return new DateTime(int.Parse(PeriodStr), 1, 1);
                case REPORT_PERIOD_TYPES.PERIOD_QUARTER:
                    return new DateTime(int.Parse(PeriodStr.Substring(3)), (int.Parse(PeriodStr[1].ToString()) - 1) * 3 + 1, 1);
                case REPORT_PERIOD_TYPES.PERIOD_MONTH:
                    int i = PeriodStr.IndexOf('/');
                    return new DateTime(int.Parse(PeriodStr.Substring(i + 1)), int.Parse(PeriodStr.Substring(0, i)), 1);
                default:
                    return DB_Funcs.FromShortDatestring(PeriodStr);
            }
        }

        /// <summary>
        /// Runs the report: one query per period of the date range. Grouped data and the swab
        /// usage give a row per period; otherwise the periods' rows are summed per test point.
        /// Sort orders the test point frequency rows by period or by test point number.
        /// </summary>
        private void UpdateReport(bool Sort)
        {
            if (FirstTimeUse == true)
                return;

            ResetGraphs();
            ResetGrids();
            LoadCompanyLogo();

            Lbl_Title.Text = ReportHACCPTitle[(int)HACCPReportType];
            Lbl_ReportDate.Text = DB_Funcs.ToLongDateString(DateTime.Now);
            Lbl_CreatedByData.Text = CreatedBy;
            Lbl_DescriptionData.Text = Description;
            Lbl_DateRangeData.Text = DB_Funcs.ToShortDateString(StartDate) + "-" + DB_Funcs.ToShortDateString(EndDate);
            Lbl_TestPointSelection.Text = SelectionString + (GroupDataFlag ? "," + GroupEnableStr : "") + "," + TestpointTypeStr[(int)TestPointType];

            Pnl_HACCP_ATPSwabUsage.Visible = (HACCPReportType == TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE);
            Pnl_HACCP_SystemVerification.Visible = (HACCPReportType == TypeOfHACCPReport.TYPE_SYS_VERIFICATION);
            Pnl_HACCP_TestPointFreq.Visible = (HACCPReportType == TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY);
            Pnl_HACCP_SamplePlanSummary.Visible = (HACCPReportType == TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY);

            System.Windows.Forms.Cursor PrevCursor = System.Windows.Forms.Cursor.Current;
            Cursor = Cursors.WaitCursor;
            Pnl_HACCPReports.Refresh();

            bool Success = true;
            bool AnyData = true;
            if (HACCPReportType == TypeOfHACCPReport.TYPE_SYS_VERIFICATION)
            {
                LoadVerificationData(CurrentSerialNumber, StartDate, EndDate);
            }
            else
            {
                bool ByPeriod = GroupDataFlag || (HACCPReportType == TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE);
                int PeriodYear = -1, PeriodValue = -1;
                AnyData = false;
                for (DateTime Day = StartDate.Date; Success && Day <= EndDate; Day = Day.AddDays(1))
                {
                    // Each period is queried once, on the first day of the range that falls in it.
                    int DayPeriodValue = PeriodValueOf(Day);
                    if (Day.Year == PeriodYear && DayPeriodValue == PeriodValue)
                        continue;
                    bool FirstPeriod = PeriodYear < 0;
                    PeriodYear = Day.Year;
                    PeriodValue = DayPeriodValue;
                    string Period = PeriodLabel(Day.Year, PeriodValue, Day);
                    if (HACCPReportType == TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY)
                    {
                        Success = GetReportDataFromDatabase(Day.Year, PeriodValue, SelectionString, true, true);
                        if (Success)
                            LoadDataGridGroupAlternate(Period);
                    }
                    Success = Success && GetReportDataFromDatabase(Day.Year, PeriodValue, SelectionString, ByPeriod || FirstPeriod, false);
                    AnyData = AnyData || (Success && ReportHACCPDataTable.Rows.Count > 0);
                    if (Success && ByPeriod)
                        LoadDataGridGroup(Period);
                }
                if (Success && !ByPeriod)
                {
                    // LoadDataGridSingle reads the rows of each test point together.
                    DataView SortedView = new DataView(ReportHACCPDataTable);
                    SortedView.Sort = ReportHACCPDataTable.Columns[0].ColumnName + " ASC";
                    ReportHACCPDataTable = SortedView.ToTable();
                    LoadDataGridSingle(ParsedList);
                }
            }

            if (Success && AnyData)
            {
                if (Sort && HACCPReportType == TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY)
                {
                    if (GroupDataFlag)
                        Grid_TPFrequency.Sort(new RowComparerByGroup(SortDirection));
                    else
                        Grid_TPFrequency.Sort(new RowComparerByNum(SortDirection));
                }
                LoadGraph();
            }
            else if (Success)
            {
                ResetGrids();
                MessageBox.Show(Language.GetLanguageString(1624), Language.GetLanguageString(1625), MessageBoxButtons.OK);
            }

            Pnl_HACCPReports.Refresh();
            Cursor = PrevCursor;
        }
    }
}
