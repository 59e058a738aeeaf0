/*
 * Dialog that collects the settings for a trend report and keeps them in static fields, so a later
 * instance of the form starts from the last choices, and the caller reads them through the Get
 * methods. LoadLanguage fills the report-type and test-point-type lists. The Shown handler then
 * reads the database date range and sampling plans, builds the saved-report list, and either loads
 * the stored default report or applies the static settings. Changing report type, test point type,
 * ID column, computed data or chart type rebuilds the dependent lists and sort check boxes through
 * chained Set methods, and setting a list index in code runs the same handlers. Saved setups live
 * in the report settings table under report type 2, one row per name, with display and sort
 * choices packed into an option bit mask; OK also stores the current setup as the system default
 * report.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;


using System.Globalization;
using System.Data;

namespace Rallato
{
    public class TrendReportSetup : Form
    {
        #region Variables
        /// <summary>
        /// Cached rows of every saved trend report, filled by LoadReportList. It includes the
        /// "$Sys" rows that the visible list hides, which is how GetReportRow can still find the
        /// default report. Being static, it is shared by all instances.
        /// </summary>
        private static DataTable ReportListTable = null;

        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label Lbl_CreatedBy;
        private System.Windows.Forms.TextBox TB_CreatedBy;
        private System.Windows.Forms.Label Lbl_Description;
        private System.Windows.Forms.TextBox TB_Description;
        private System.Windows.Forms.GroupBox Grp_TestPointSelection;
        private System.Windows.Forms.ComboBox List_SamplingPlan;
        private System.Windows.Forms.TextBox TB_TestPointSelect;
        private System.Windows.Forms.CheckBox CB_TPSelect_1;
        private System.Windows.Forms.GroupBox Grp_DateRange;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Label Lbl_TestPointRangeError;
        private System.Windows.Forms.CheckBox CB_TPSelect_2;
        /// <summary>
        /// List_IDColumn holds three ID column names for the current test point type, and
        /// List_IdColumnParam holds the stored values of the selected column.
        /// </summary>
        private System.Windows.Forms.ComboBox List_IDColumn;
        private System.Windows.Forms.CheckBox CB_TPSelect_4;
        private System.Windows.Forms.Label Lbl_ComputedData;
        private System.Windows.Forms.ComboBox List_ComputedData;
        private System.Windows.Forms.Label Lbl_IdColumnParam;
        private System.Windows.Forms.ComboBox List_IdColumnParam;
        private System.Windows.Forms.ComboBox List_ChartType;
        private System.Windows.Forms.Label Lbl_ChartType;
        private System.Windows.Forms.ComboBox List_PeriodType;
        private System.Windows.Forms.Label Lbl_DateType;
        private System.Windows.Forms.Button Btn_SelectDate;
        private System.Windows.Forms.Label Lbl_DateString;
        private System.Windows.Forms.CheckBox CB_ShowZeroData;
        private System.Windows.Forms.GroupBox Grp_SortMethods;
        private System.Windows.Forms.CheckBox CB_SortByTestPoint;
        private System.Windows.Forms.CheckBox CB_SortByPeriod;
        private System.Windows.Forms.Button Btn_DeleteSetup;
        private System.Windows.Forms.Button Btn_SaveSetup;
        private System.Windows.Forms.GroupBox Grp_ReportSettings;
        private System.Windows.Forms.Label Lbl_ReportName;
        private System.Windows.Forms.ComboBox List_SavedReports;
        private System.Windows.Forms.Button Btn_ReportLoad;
        private System.Windows.Forms.ComboBox List_TestPointType;
        private System.Windows.Forms.Label Lbl_TestPointType;
        /// <summary>
        /// The index in this list is used directly as the report type value, and the index in
        /// List_TestPointType as the test point type value.
        /// </summary>
        private System.Windows.Forms.ComboBox List_TypeActionReport;
        private System.Windows.Forms.Label Lbl_TypeOfActionReports;
        private System.Windows.Forms.CheckBox CB_ShowLegend;
        #endregion

        #region Public Variables

        /// <summary>
        /// These settings are static, so they outlive the form and a new instance starts from the
        /// last values. The Set methods range-check the two enums before using them as list
        /// indices.
        /// </summary>
        public static Report_Trend.TypeOfTrendReport TrendReportType = Report_Trend.TypeOfTrendReport.TYPE_PWF_SUMMARY;

        public static Report_Trend.TestPointSelection TrendTestPointSelection = Report_Trend.TestPointSelection.SELECT_BY_TESTPOINT;
        public static TestPointSetup.TEST_POINT_SETUP_E TrendTestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
        public static string CreatedBy = "";
        public static string Description = "";
        public static DateTime StartDate = DateTime.MinValue;
        public static DateTime EndDate = DateTime.MaxValue;
        public static DateTime MaxDate = DateTime.MaxValue;
        public static DateTime MinDate = DateTime.MinValue;
        public static int YearFrom = 0;
        public static int YearTo = 0;
        public static int PeriodFrom = 0;
        public static int PeriodTo = 0;
        /// <summary>
        /// Database access shared by every instance; each constructor overwrites it, and the Shown
        /// handler and the save and load methods use it.
        /// </summary>
        public static DatabaseFuncs DB_Funcs = null;
        /// <summary>
        /// Text for the test point box. It starts as language string 1060 and is replaced by the
        /// box text when OK is pressed, so the next instance shows the last entry.
        /// </summary>
        private static string ParsedString = Language.GetLanguageString(1060);
        /// <summary>
        /// Result of SetGroupDataFlag; it is true only for the keys listed there and is stored as
        /// option bit 0x1.
        /// </summary>
        private static bool GroupData = false;
        /// <summary>
        /// Guards the one-time setup in the Shown handler; LoadLanguage sets it back to true so the
        /// next showing rebuilds the lists.
        /// </summary>
        public bool JustLoaded = true;
        #endregion

        #region TrendReportSetup
        public TrendReportSetup(ref DatabaseFuncs DbFuncs)
        {
            InitializeComponent();

            // Stored in a static field, so the database object of the last constructed instance is
            // the one all instances use.
            DB_Funcs = DbFuncs;

            Language.SetFormObjectsWithLanguage(this);

            // A report type outside 0 to 3 would later index the report type list and the chart
            // and computed-data tables, so it falls back to the summary type; the test point type
            // gets the same treatment for 0 to 4.
            if ((int)TrendReportType < 0 || (int)TrendReportType > 3)
                TrendReportType = Report_Trend.TypeOfTrendReport.TYPE_PWF_SUMMARY;

            if ((int)TrendTestPointType < 0 ||
					(int)TrendTestPointType > 4)
                TrendTestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;

            // Restores the last test point text by passing ParsedString through the string
            // overload of GetLanguageString.
            TB_TestPointSelect.Text = Language.GetLanguageString(ParsedString);

            // Initial check states only; SetSortOptions, run later from the Shown handler, resets
            // these for the chosen report and computed data.
            CB_ShowZeroData.Checked = true;
            CB_SortByPeriod.Checked = true;
            CB_SortByTestPoint.Checked = false;

            CB_ShowLegend.Checked = false;
        }
        #endregion

        #region LoadLanguage()
        /// <summary>
        /// Fills the report-type and test-point-type lists, which no other method fills. The Set
        /// methods select entries in them by index, and setting SelectedIndex on an empty list
        /// throws, so this has to run before the form is shown.
        /// </summary>
        public void LoadLanguage()
        {
            // LOAD ALL LANGUAGE
            Language.SetFormObjectsWithLanguage(this);

            List_TypeActionReport.Items.Clear();

            for (int ListIndex = 0; ListIndex < Report_Trend.ReportTrendTitle.Length; ListIndex++)
            {
                List_TypeActionReport.Items.Add(Report_Trend.ReportTrendTitle[ListIndex]);
            }

            List_TestPointType.Items.Clear();

            for (int ListIndex = 0; ListIndex < Report_Trend.TestpointTypeStr.Length; ListIndex++)
                List_TestPointType.Items.Add(Report_Trend.TestpointTypeStr[ListIndex]);

            // Re-arms the Shown handler so the next showing repeats its setup with the new
            // language text.
            JustLoaded = true;
        }
        #endregion

        #region TrendReportSetup_OnLoad
        /// <summary>
        /// Runs on the form's Shown event, as wired in InitializeComponent, not on Load; the
        /// JustLoaded guard limits the setup to once per LoadLanguage call.
        /// </summary>
        public void TrendReportSetup_OnLoad(object sender, EventArgs e)
        {
            // Cleared before the guard so an old validation message does not stay visible on a
            // repeat showing.
            Lbl_TestPointRangeError.Text = "";

            if (!JustLoaded)
                return;
            JustLoaded = false;

            DateTime? tDateMax = DB_Funcs.db_TestPointDataAdaptor.Get_DbMaxDate();

            // A database without results has no dates; its range is then today alone.
            MaxDate = tDateMax ?? DateTime.Today;

            MinDate = DB_Funcs.db_TestPointDataAdaptor.Get_DbMinDate() ?? DateTime.Today;

            // Dates outside the database range, or in the wrong order, reset both ends to the full
            // range; for example, a start date after MaxDate also resets the end date.
            if ( StartDate < MinDate || StartDate > MaxDate || EndDate < MinDate || EndDate > MaxDate || StartDate > EndDate )
            {
                StartDate = MinDate;
                EndDate = MaxDate;
            }

            RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable SamplingPlanDefTable = DB_Funcs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames();

            List_SamplingPlan.Items.Clear();

            // The sampling plan choice is enabled when at least one plan exists, and the first
            // plan is preselected.
            if (SamplingPlanDefTable.Count > 0)
            {
                CB_TPSelect_2.Enabled = true;

                for (int ListIndex = 0; ListIndex < SamplingPlanDefTable.Count; ListIndex++)
                    List_SamplingPlan.Items.Add(SamplingPlanDefTable[ListIndex].Name.ToString());

                List_SamplingPlan.SelectedIndex = 0;
            }

            List_PeriodType.Items.Clear();

            // All period strings are added here; SetTypeOfActionReport later rebuilds the list and
            // may drop the last entry.
            if (Report_Trend.PeriodTypeStrings.Length > 0)
            {
                for (int ListIndex = 0; ListIndex < Report_Trend.PeriodTypeStrings.Length; ListIndex++)
                {
                    List_PeriodType.Items.Add(Report_Trend.PeriodTypeStrings[ListIndex]);
                }

                if (List_PeriodType.SelectedIndex < 0)
                    List_PeriodType.SelectedIndex = 0;
            }

            // The list must be loaded first because GetReportRow searches the table it caches.
            LoadReportList(); // Loads saved reports

            // A stored default report, written by the OK button, takes priority over the static
            // settings. Either path selects report type, selection mode and test point type, and
            // fills the date label.
            if (this.GetReportRow("$Sys_DefaultTrendReport") != -1)
            {
                LoadReport("$Sys_DefaultTrendReport");
            }
            else
            {
                SetTypeOfActionReport();

                SetTestPointSelection();

                SetTestPointType();

                SetDateRange();
            }

            // Copied from the static fields; GetCreatedBy and GetDescription read the boxes, not
            // these fields.
            TB_CreatedBy.Text = CreatedBy;
            TB_Description.Text = Description;

            Lbl_TestPointRangeError.Text = "";
        }
        #endregion

        #region GetDescription/GetCreatedBy
        public string GetDescription()
        {
            return TB_Description.Text;
        }

        public string GetCreatedBy()
        {
            return TB_CreatedBy.Text;
        }

        #endregion

        #region SET/GetTestType
        public Report_Trend.TypeOfTrendReport GetTestType()
        {
            return TrendReportType;
        }
        #endregion

        #region GetTestPointSelectionType
        public Report_Trend.TestPointSelection GetTestPointSelectionType()
        {
            return TrendTestPointSelection;
        }
        #endregion

        #region GetTestPointType
        public TestPointSetup.TEST_POINT_SETUP_E GetTestPointType()
        {
            return TrendTestPointType;
        }
        #endregion

        #region GetComputedDataSetting
        /// <summary>
        /// Encodes report type and computed-data choice as type times 8 plus the list index, with
        /// the shift by 3 doing the multiply. For example, type value 1 with list index 2 gives 8 +
        /// 2 = 10.
        /// </summary>
        public Report_Trend.ComputedDataType GetComputedDataSetting()
        {
            Int32 iSel = List_ComputedData.SelectedIndex;

            if (TrendReportType == Report_Trend.TypeOfTrendReport.TYPE_TP_RETEST_SUMMARY_BY_PERIOD)
            {
                // For the retest-by-period type with a non-zero test point type,
                // SetComputedDataItems removed the original entries 2, 3, 6 and 7. Shown indices 2
                // and 3 therefore move back to the original 4 and 5; for example, shown index 2
                // becomes 4.
                if (TrendTestPointType != 0 && iSel > 1)
                    iSel += 2;
            }

            return (Report_Trend.ComputedDataType)((((int)TrendReportType) << 3) + iSel);
        }
        #endregion

        #region GetChartType
        /// <summary>
        /// Uses the chart list index as the column into TypeOfChart for the current report type.
        /// </summary>
        public Report_Trend.REPORT_CHART_TYPES GetChartType()
        {
            return Report_Trend.TypeOfChart[(int)TrendReportType, List_ChartType.SelectedIndex];
        }
        #endregion

        #region GetTrendPeriod
        /// <summary>
        /// The period list index is cast straight to the enum, so the list order has to follow
        /// REPORT_PERIOD_TYPES; GetPeriodType below does the same.
        /// </summary>
        public Report_Trend.REPORT_PERIOD_TYPES GetTrendPeriod()
        {
            return (Report_Trend.REPORT_PERIOD_TYPES)List_PeriodType.SelectedIndex;
        }
        #endregion

        #region GetTestPointSelection()
        /// <summary>
        /// Returns the text that names the chosen test points for the current mode: the typed
        /// range, the sampling plan name or the ID column name. Any other mode, including the
        /// collection mode, gives language string 1060 in upper case. SaveReport stores this as the
        /// report's selection data.
        /// </summary>
        public string GetTestPointSelection()
        {
            string strReturn = "";

            switch(TrendTestPointSelection)
            {
                case Report_Trend.TestPointSelection.SELECT_BY_TESTPOINT :
                    strReturn = TB_TestPointSelect.Text;
                    break;

                case Report_Trend.TestPointSelection.SELECT_BY_SAMPLE_PLAN :
					// Stays empty when no plan is selected, as when the database has no plans.
					if (List_SamplingPlan.SelectedIndex != -1)
						strReturn = List_SamplingPlan.Items[List_SamplingPlan.SelectedIndex].ToString();
					break;

                case Report_Trend.TestPointSelection.SELECT_BY_ID_COLUMN :
                    if (List_IDColumn.SelectedIndex != -1)
                        strReturn = List_IDColumn.Items[List_IDColumn.SelectedIndex].ToString();
                    break;

                default :
                    strReturn = Language.GetLanguageString(1060).ToUpper();
                    break;
            }

            return strReturn;
        }

        public int GetIDColumn()
        {
            return List_IDColumn.SelectedIndex;
        }

        /// <summary>
        /// Returns the chosen ID column value, turning the "&lt; &gt;" placeholder that
        /// SetTestIDColData shows for empty values back into an empty string.
        /// </summary>
        public string GetIdColString()
        {
            string tIdColString = List_IdColumnParam.Text;

			if (tIdColString == "< >")
				tIdColString = "";

            return tIdColString;
        }

        /// <summary>
        /// Recomputes the flag first, so the result follows the current report type and
        /// computed-data choice rather than any value LoadReport set.
        /// </summary>
        public bool GetGroupDataFlag()
        {
            SetGroupDataFlag();
            return GroupData;
        }
        public bool GetShowLegend()
        {
            return CB_ShowLegend.Checked;
        }

        public bool GetShowZeroDataFlag()
        {
            return CB_ShowZeroData.Checked;
        }

        /// <summary>
        /// Period sorting wins if both boxes are checked; with neither checked there is no sorting.
        /// </summary>
        public Report_Trend.SORT_METHOD_TYPES GetSortMethod()
        {
            if ( CB_SortByPeriod.Checked )
                return Report_Trend.SORT_METHOD_TYPES.SORT_BY_PERIOD;
            else if ( CB_SortByTestPoint.Checked )
                return Report_Trend.SORT_METHOD_TYPES.SORT_BY_TEST_POINT;
            else
                return Report_Trend.SORT_METHOD_TYPES.SORT_BY_NONE;
        }
        #endregion

        #region GetIdColSelectedIndex
        public int GetIdColSelectedIndex()
        {
            return List_IDColumn.SelectedIndex;
        }
        #endregion

        #region GetPeriodType
        public Report_Trend.REPORT_PERIOD_TYPES GetPeriodType()
        {
            return (Report_Trend.REPORT_PERIOD_TYPES)List_PeriodType.SelectedIndex;
        }
        #endregion

        #region GetPeriodFrom
        /// <summary>
        /// Years and periods come from SetDateParameters or from a loaded report, not from the date
        /// range at the time of the call.
        /// </summary>
        public void GetPeriodFrom(ref int yearFrom, ref int periodFrom)
        {
            yearFrom = (Int32)YearFrom;
            periodFrom = (Int32)PeriodFrom;
        }
        #endregion

        #region GetPeriodTo
        public void GetPeriodTo(ref int yearTo, ref int periodTo)
        {
            yearTo = (Int32)YearTo;
            periodTo = (Int32)PeriodTo;
        }
        #endregion

        #region GetDateRange
        /// <summary>
        /// Widens the stored range to whole days, from the start of the first day to the end of the
        /// last, since the calendar's end date is stored without adjustment.
        /// </summary>
        public void GetDateRange(ref DateTime tStartDate, ref DateTime tEndDate)
        {
            tStartDate = DB_Funcs.ToStartOfDay(StartDate);
            tEndDate = DB_Funcs.ToEndOfDay(EndDate);
        }
        #endregion

        #region GetTypeOfTestPoint()
		public TestPointSetup.TEST_POINT_SETUP_E GetTypeOfTestPoint()
        {
            return TrendTestPointType;
        }
        #endregion

        #region SET Events

        #region SetTypeOfActionReport()
        /// <summary>
        /// Rebuilds everything that depends on the report type: computed-data items, sort options,
        /// chart list and period list. A list is enabled only when it offers more than one choice.
        /// </summary>
        private void SetTypeOfActionReport()
        {
            if ((int)TrendReportType < 0 || (int)TrendReportType > 3)
                TrendReportType = Report_Trend.TypeOfTrendReport.TYPE_PWF_SUMMARY;

            // Setting the index raises List_TypeOfActionReport_Select, which re-enters this
            // method; in the nested call the index already matches, so the recursion stops after
            // one level.
            if (List_TypeActionReport.SelectedIndex != (int)TrendReportType)
                List_TypeActionReport.SelectedIndex = (int)TrendReportType;

            // Computed data has to be rebuilt before SetSortOptions, which reads its selected
            // index.
            SetComputedDataItems();

            SetSortOptions();

            if (List_ComputedData.Items.Count > 1)
                List_ComputedData.Enabled = true;
            else
                List_ComputedData.Enabled = false;

            // Up to three chart names per report type, with null table entries skipped.
            List_ChartType.Items.Clear();

            for (int ListIndex = 0; ListIndex < 3; ListIndex++)
            {
                if (Report_Trend.TypeofChartStrings[(int)TrendReportType, ListIndex] != null)
                {
                    List_ChartType.Items.Add(Report_Trend.TypeofChartStrings[(int)TrendReportType, ListIndex]);
                }
            }

            // Selecting the first chart raises SelectedValueChanged, which reruns SetSortOptions
            // for that chart.
            List_ChartType.SelectedIndex = 0;

            if (List_ChartType.Items.Count > 1)
                List_ChartType.Enabled = true;
            else
                List_ChartType.Enabled = false;


            List_PeriodType.Items.Clear();

            // Report types other than TYPE_TP_RESULTS get every period string except the last; for
            // example, five strings give four choices.
            Int32 CurrentType = Report_Trend.PeriodTypeStrings.Length;

            if (TrendReportType != Report_Trend.TypeOfTrendReport.TYPE_TP_RESULTS)
                CurrentType--;

            if (Report_Trend.PeriodTypeStrings.Length > 0)
            {
                for (int ListIndex = 0; ListIndex < CurrentType; ListIndex++)
                    List_PeriodType.Items.Add(Report_Trend.PeriodTypeStrings[ListIndex]);

                // Clearing the items drops the selection, so this selects the first period again.
                if (List_PeriodType.SelectedIndex < 0)
                    List_PeriodType.SelectedIndex = 0;
            }
        }
        #endregion

        #region SetComputedDataItems()
        /// <summary>
        /// Copies up to eight computed-data names for the report type, stopping at the first null,
        /// and selects the first one.
        /// </summary>
        private void SetComputedDataItems()
        {
            List_ComputedData.Items.Clear();

            for (int ListIndex = 0; ListIndex < 8; ListIndex++)
            {
                if (Report_Trend.ComputedDataStrings[(int)TrendReportType, ListIndex] == null)
                    break;
                List_ComputedData.Items.Add(Report_Trend.ComputedDataStrings[(int)TrendReportType, ListIndex]);
            }

            List_ComputedData.SelectedIndex = 0;

            // For the retest-by-period type with a non-zero test point type, the original entries
            // 2, 3, 6 and 7 are removed. Removing the highest first keeps each index pointing at
            // its original entry, so entries 0 to 7 leave 0, 1, 4 and 5; GetComputedDataSetting
            // maps the shown indices back.
            if (TrendReportType == Report_Trend.TypeOfTrendReport.TYPE_TP_RETEST_SUMMARY_BY_PERIOD)
            {
                if( TrendTestPointType != 0 )
                {
                    List_ComputedData.Items.RemoveAt(7);
                    List_ComputedData.Items.RemoveAt(6);

                    List_ComputedData.Items.RemoveAt(3);
                    List_ComputedData.Items.RemoveAt(2);
                }
            }
        }
        #endregion

        #region RelListComputedData_Changed()
        private void List_ComputedData_Changed(object sender, EventArgs e)
        {
            SetSortOptions();
        }
        #endregion

        #region SetSortOptions()
        /// <summary>
        /// Sets the sort, zero-data and legend boxes from a key of report-type index times 8 plus
        /// computed-data index, the same key SetGroupDataFlag uses. Each call first unchecks and
        /// disables both sort boxes and the legend, and unchecks Show Zero Data. Any user choice
        /// there is therefore reset whenever the report type, computed data or chart type changes.
        /// </summary>
        private void SetSortOptions()
        {
            CB_SortByTestPoint.Enabled = false;
            CB_SortByTestPoint.Checked = false;
            CB_SortByPeriod.Enabled = false;
            CB_SortByPeriod.Checked = false;

            CB_ShowZeroData.Enabled = true;
            CB_ShowZeroData.Checked = false;
            CB_ShowLegend.Enabled = false;
            CB_ShowLegend.Checked = false;

            // Example: report index 1 with computed index 0 gives key 8, whose result then depends
            // on the chart type. Keys without a case keep the reset state.
            switch (List_TypeActionReport.SelectedIndex * 8 + List_ComputedData.SelectedIndex)
            {
                // The only key group where the user may switch between test point and period
                // sorting without depending on the chart.
                case 0:
                case 2:
                {
                    CB_SortByTestPoint.Enabled = true;
                    CB_SortByTestPoint.Checked = true;

                    CB_SortByPeriod.Enabled = true;
                    break;
                }

                // Period sort is checked while the boxes stay disabled; these keys, with 9 and the
                // odd keys 25 to 31, are the ones for which SetGroupDataFlag sets GroupData.
                case 1:
                case 3:
                {
                    CB_SortByPeriod.Checked = true;
                    break;
                }

                // Column charts let the user pick either sort. Min/max/avg and every other chart
                // force test point sorting and offer the legend.
                case 8:
                {
                    if (Report_Trend.TypeOfChart[(int)TrendReportType, List_ChartType.SelectedIndex] == Report_Trend.REPORT_CHART_TYPES.CHART_COLUMN)
                    {
                        CB_SortByTestPoint.Enabled = true;
                        CB_SortByTestPoint.Checked = false;

                        CB_SortByPeriod.Enabled = true;
                        CB_SortByPeriod.Checked = true;
                    }
                    else if( Report_Trend.TypeOfChart[ (int)TrendReportType, List_ChartType.SelectedIndex ] == Report_Trend.REPORT_CHART_TYPES.CHART_MIN_MAX_AVG )
                    {
                        CB_SortByTestPoint.Enabled = false;
                        CB_SortByPeriod.Enabled = false;

                        CB_SortByPeriod.Checked = false;
                        CB_SortByTestPoint.Checked = true;

                        CB_ShowLegend.Enabled = true;
                    }
                    else
                    {
                        CB_SortByTestPoint.Enabled = false;
                        CB_SortByPeriod.Enabled = false;

                        CB_SortByPeriod.Checked = false;
                        CB_SortByTestPoint.Checked = true;

                        CB_ShowLegend.Enabled = true;
                    }
                    break;
                }

                case 9:
                {
                    CB_SortByPeriod.Checked = true;
                    break;
                }

                case 16:
                {
                    CB_SortByTestPoint.Checked = true;
                    CB_ShowLegend.Enabled = true;
                    break;
                }

                // Even computed indices for this report: column charts force period sorting, and
                // other charts force test point sorting with the legend enabled.
                case 24:
                case 26:
                case 28:
                case 30:
                {
                    if (Report_Trend.TypeOfChart[(int)TrendReportType, List_ChartType.SelectedIndex] == Report_Trend.REPORT_CHART_TYPES.CHART_COLUMN)
                    {
                        CB_SortByTestPoint.Enabled = false;
                        CB_SortByPeriod.Enabled = false;

                        CB_SortByPeriod.Checked = true;
                        CB_SortByTestPoint.Checked = false;
                    }
                    else
                    {
                        CB_SortByTestPoint.Enabled = false;
                        CB_SortByPeriod.Enabled = false;

                        CB_SortByPeriod.Checked = false;
                        CB_SortByTestPoint.Checked = true;

                        CB_ShowLegend.Enabled = true;
                    }
                    break;
                }

                // Odd computed indices for this report always force period sorting, whatever the
                // chart.
                case 25:
                case 27:
                case 29:
                case 31:
                {
                    CB_SortByTestPoint.Enabled = false;
                    CB_SortByPeriod.Enabled = false;
                    CB_SortByPeriod.Checked = true;
                    CB_SortByTestPoint.Checked = false;
                    break;
                }
            }
        }
        #endregion
        #region EVENT : List_ChartType_SelectedValueChanged()
        /// <summary>
        /// A chart change can change the sort rules for key 8 and for keys 24 to 30.
        /// </summary>
        private void List_ChartType_SelectedValueChanged(object sender, EventArgs e)
        {
            SetSortOptions();
        }
        #endregion

        #region EVENT : List Select TypeOfActionReport
        private void List_TypeOfActionReport_Select(System.Object sender, System.EventArgs e)
        {
            // The list index is taken directly as the report type value; SetTypeOfActionReport
            // then range-checks it and rebuilds the dependent lists.
            TrendReportType = (Report_Trend.TypeOfTrendReport)List_TypeActionReport.SelectedIndex;
            SetTypeOfActionReport();
		}
        #endregion

        #region EVENT : List Select TestPointType
        private void List_TestPointType_Select(System.Object sender, System.EventArgs e)
        {
			// The list index is taken directly as the test point type; SetTestPointType
			// range-checks it and rebuilds the ID column and computed-data lists.
			TrendTestPointType = (TestPointSetup.TEST_POINT_SETUP_E)List_TestPointType.SelectedIndex;
            SetTestPointType();
		}
        #endregion

        #region SetTestPointSelection()
        /// <summary>
        /// Checks only the box for the current selection mode, so the three boxes act as one
        /// choice. The collection mode checks none, and values with no case fall back to the first
        /// box.
        /// </summary>
        private void SetTestPointSelection()
        {
            CB_TPSelect_1.Checked = false;
            CB_TPSelect_2.Checked = false;
            CB_TPSelect_4.Checked = false;

            switch (TrendTestPointSelection)
            {
                case Report_Trend.TestPointSelection.SELECT_BY_TESTPOINT :
                default :
                    CB_TPSelect_1.Checked = true;
                    break;

                case Report_Trend.TestPointSelection.SELECT_BY_SAMPLE_PLAN :
                    CB_TPSelect_2.Checked = true;
                    break;

                case Report_Trend.TestPointSelection.SELECT_BY_BRADADEX_COLLECTION :
                    break;

                case	Report_Trend.TestPointSelection.SELECT_BY_ID_COLUMN :
                    CB_TPSelect_4.Checked = true;
                    break;
            }
        }
        #endregion

        #region SetTestPointType()
        /// <summary>
        /// Rebuilds the ID column lists for the current test point type, then the computed-data
        /// items, whose content depends on that type for the retest report.
        /// </summary>
        private void SetTestPointType()
        {
			if ((int)TrendTestPointType < 0 ||
				(int)TrendTestPointType > 4)
				TrendTestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;

			// As with the report type list, setting the index raises List_TestPointType_Select,
			// which re-enters this method once.
			if (List_TestPointType.SelectedIndex != (int)TrendTestPointType)
                List_TestPointType.SelectedIndex = (int)TrendTestPointType;

            // The user strings form one '¶'-separated string with three ID column names per test
            // point type; type 2, for example, uses entries 6, 7 and 8.
            string SeparatedStr = (string)(DB_Funcs.db_InformationTableAdaptor.Get_UserStrings());

            string[] ArrayOfStrings = SeparatedStr.Split(new char[] { '¶' });

            int ItemIndex = ((int)TrendTestPointType) * 3;

            List_IDColumn.Items.Clear();

            for (int ListIndex = 0; ListIndex < 3; ListIndex++)
            {
                List_IDColumn.Items.Add(ArrayOfStrings[ItemIndex]);
                ItemIndex++;
            }
        
            // Selecting the first column raises List_IDColumn_SelectedIndexChanged, and the next
            // line fills the values again for that same column.
            List_IDColumn.SelectedIndex = 0;

            SetTestIDColData();

            SetComputedDataItems();
        }
        #endregion

        #region SetTestIDColData

        /// <summary>
        /// Fills the ID value list with every stored value of the selected ID column for the
        /// current test point type.
        /// </summary>
        private void SetTestIDColData()
        {
            // Row column read for each ID column index: 0 reads Product, 1 reads Plant, 2 reads
            // Note.
            string[] TypeCol = { "Product", "Plant", "Note" };

            RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable ComboDataTable = new RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable();

			switch (List_IDColumn.SelectedIndex)
			{
				case 0:
					DB_Funcs.db_TestPointDefAdaptor.FillBy_GetProductColNameByType(ComboDataTable, ((byte)TrendTestPointType));
					break;

				case 1:
					DB_Funcs.db_TestPointDefAdaptor.FillBy_GetPlanColNameByType(ComboDataTable, ((byte)TrendTestPointType));
					break;

				case 2:
					DB_Funcs.db_TestPointDefAdaptor.FillBy_GetNoteColNameByType(ComboDataTable, ((byte)TrendTestPointType));
					break;
				// With no ID column selected the table stays empty, so only the placeholder is
				// added below and TypeCol is not indexed with -1.
				default:
					List_IDColumn.SelectedIndex = -1;
					break;
			}

			List_IdColumnParam.Items.Clear();

			string comboRowStr = "";

			if (ComboDataTable.Rows.Count > 0)
			{
                for (int ListIndex = 0; ListIndex < ComboDataTable.Rows.Count; ListIndex++)
				{
					RallatoDBTestPointsDataSet.TestPointDefinitionsRow ComboDataRow = (RallatoDBTestPointsDataSet.TestPointDefinitionsRow)ComboDataTable.Rows[ListIndex];

				comboRowStr = ComboDataRow[TypeCol[List_IDColumn.SelectedIndex]].ToString();

					// Empty values get the "< >" placeholder, which GetIdColString turns back into
					// an empty string.
					if (comboRowStr.Length == 0)
						comboRowStr = "< >";

					List_IdColumnParam.Items.Add(comboRowStr);
				}
			}
			else
			{
				// The placeholder keeps one item in the list so that index 0 below is valid.
				List_IdColumnParam.Items.Add("< >");
			}

			List_IdColumnParam.SelectedIndex = 0;
        }

        #endregion
        #endregion

        #region BTN Events

        #region EVENT : Click TestPointSelect
        private void CB_TPSelect_1_Click(System.Object sender, System.EventArgs e)
        {
            TrendTestPointSelection = Report_Trend.TestPointSelection.SELECT_BY_TESTPOINT;
            SetTestPointSelection();
		}
		#endregion

		#region EVENT : Click SamplingPlan
        private void CB_TPSelect_2_Click(System.Object sender, System.EventArgs e)
        {
            TrendTestPointSelection = Report_Trend.TestPointSelection.SELECT_BY_SAMPLE_PLAN;
            SetTestPointSelection();
        }
        #endregion

        #region EVENT : Click BRADADEX_Collection
        /// <summary>
        /// The collection mode checks no box in SetTestPointSelection, and GetTestPointSelection
        /// returns its default text for it.
        /// </summary>
        private void CB_TPSelect_3_Click(System.Object sender, System.EventArgs e)
        {
            TrendTestPointSelection = Report_Trend.TestPointSelection.SELECT_BY_BRADADEX_COLLECTION;
            SetTestPointSelection();
        }
        #endregion

        #region EVENT : Click IDColumn
        /// <summary>
        /// ID column mode also refreshes the values for the selected column.
        /// </summary>
        private void CB_TPSelect_4_Click(System.Object sender, System.EventArgs e)
        {
            TrendTestPointSelection = Report_Trend.TestPointSelection.SELECT_BY_ID_COLUMN;
            SetTestPointSelection();
            SetTestIDColData();
        }
		#endregion

		#region  SaveAndCLoseForm ()

        /// <summary>
        /// Keeps the box text for the next instance and sets the dialog result, which closes a
        /// modal form after the handler returns. It also stores the setup as the system default
        /// report that the Shown handler loads next time.
        /// </summary>
        private void Btn_OK_Click(System.Object sender, System.EventArgs e)
        {
            ParsedString = TB_TestPointSelect.Text;

            DialogResult = DialogResult.OK;

            SaveReport("$Sys_DefaultTrendReport");
  		}
        #endregion

        #region CancelAndClose ()
        private void Btn_Cancel_Click(System.Object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
		#endregion

        #region EVENT : Click Calendar
        private void Btn_SelectDate_Click(System.Object sender, System.EventArgs e)
        {
            // The calendar is limited to the database date range. The chosen start is moved to the
            // start of its day, the end is kept as returned, and the label and period numbers are
            // then refreshed.
            DashChartCalendarSelect newForm = new DashChartCalendarSelect( MinDate, MaxDate, StartDate, EndDate );

            if ( newForm.ShowDialog() == DialogResult.OK)
            {
                StartDate = DB_Funcs.ToStartOfDay(newForm.Cal_StartDate);
                EndDate = newForm.Cal_EndDate;
                SetDateRange();
                SetDateParameters();
            }
        }
		#endregion

        #region EVENT : List_PeriodType_SelectedIndexChanged()
        private void List_PeriodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Recomputes years and periods whenever the period type changes, including changes
            // made by code such as LoadReport.
            SetDateParameters();
        } 
        #endregion
        #endregion

        #region SetDateRange()

        private void SetDateRange()
        {
            string DateString;

            // Both dates joined by language string 1352, in the short date format of DB_Funcs.
            DateString =
                DB_Funcs.ToShortDateString( StartDate ) +
                " " + Language.GetLanguageString( 1352 ) + " " +
                DB_Funcs.ToShortDateString(EndDate);

            Lbl_DateString.Text = DateString;
            Lbl_DateString.Refresh();
        }

        #endregion

        #region EVENT : Leave TestPointSelect
        /// <summary>
        /// Checks the typed range only in test point mode, value 0. A non-zero parse result cancels
        /// the focus change, selects the whole text for retyping and shows the error label. The
        /// parsed output goes into a local that hides the static field of the same name and is not
        /// kept.
        /// </summary>
        private void TB_TestpointSelect_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if ((int)TrendTestPointSelection == 0)
            {
                string ParsedString;

                int iResult = MainPage.ParseTestPointList(TB_TestPointSelect.Text, out ParsedString);

                if (iResult != 0)
                {
                    e.Cancel = true;
                    TB_TestPointSelect.Select(0, TB_TestPointSelect.Text.Length);
                    Lbl_TestPointRangeError.Enabled = true;
                    Lbl_TestPointRangeError.ForeColor = Color.FromArgb(181, 18, 27);
                    Lbl_TestPointRangeError.Text = Language.GetLanguageString(1359);
                    Lbl_TestPointRangeError.Refresh();
                }
                else
                {
                    Lbl_TestPointRangeError.Text = "";
                }
            }
		}
        #endregion

        #region EVENT : IDColumn index changed
        private void List_IDColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTestIDColData();
        }
        #endregion

        #region SetGroupDataFlag()
        /// <summary>
        /// Sets GroupData true only for keys 1, 3, 9 and the odd keys 25 to 31, where the key is
        /// report type times 8 plus computed-data index. For example, type value 3 with index 1
        /// gives 25, so GroupData is true.
        /// </summary>
        private void SetGroupDataFlag()
        {
            Int32 c = (Int32)TrendReportType * 8 + List_ComputedData.SelectedIndex;

            switch(c)
			{
                case 1:
                case 3:
                case 9:
                case 25:
                case 27:
                case 29:
                case 31:
				{
					GroupData = true;
					break;
				}

				default:
				{
					GroupData = false;
                    break;
				}
			}
		}
        #endregion

        #region SetDateParameters()
        /// <summary>
        /// Years always come from the dates, and periods depend on the period list. Index 1 uses
        /// quarters, so months February and November give periods 1 and 4; index 2 uses month
        /// numbers; 3 and 4 set 0; any other index leaves the periods unchanged.
        /// </summary>
        private void SetDateParameters()
        {
            YearFrom = StartDate.Year;
            YearTo = EndDate.Year;

            switch(List_PeriodType.SelectedIndex)
            {
                case 1:
                {
                    Int32 PFrom = (StartDate.Month -1)/3 +1;
                    Int32 PT = (EndDate.Month -1)/3 +1;
                    PeriodFrom = PFrom;
                    PeriodTo = PT;
                    break;
                }

                case 2:
                {
                    PeriodFrom = StartDate.Month;
                    PeriodTo = EndDate.Month;
                    break;
                }

                case 3:
                case 4:
                {
                    PeriodFrom = 0;
                    PeriodTo = 0;
                    break;
                }
            }
        }
        #endregion

        #region EVENT : Sort by Period Selected

        /// <summary>
        /// Forces this box on and the other off, so the pair behaves like a radio pair even when
        /// the checked box is clicked again; the test point handler below mirrors it.
        /// </summary>
        private void CB_SortByPeriod_Click(System.Object sender, System.EventArgs e)
        {
            CB_SortByPeriod.Checked = true;
            CB_SortByTestPoint.Checked = false;
        }
        #endregion

        #region EVENT : Sort by TestPoint Selected

        private void CB_SortByTestPoint_Click(System.Object sender, System.EventArgs e)
        {
            CB_SortByPeriod.Checked = false;
            CB_SortByTestPoint.Checked = true;
        }
        #endregion

        #region LoadReportList()
        /// <summary>
        /// Reloads the cached table of saved trend reports, report type 2, and lists their names,
        /// leaving out any name containing "$Sys"; the first name is selected when any remain.
        /// </summary>
        private void LoadReportList()
        {
            ReportListTable = DB_Funcs.db_ReportSettingAdaptor.GetAllByReportType( 2 );

            List_SavedReports.Items.Clear();

            List_SavedReports.Text = "";

            for (int ListIndex = 0; ListIndex < ReportListTable.Rows.Count; ListIndex++)
            {
                DataRow currReportSetting = ReportListTable.Rows[ListIndex];
                string ReportName = currReportSetting["Name"].ToString();

                // SKIP SYSTEM REPORTS
                if (ReportName.Contains("$Sys"))
                    continue;

                List_SavedReports.Items.Add(ReportName);
            }

            if (List_SavedReports.Items.Count > 0)
                List_SavedReports.SelectedIndex = 0;
        }

        /// <summary>
        /// FindString matches the first item that begins with the name, ignoring case, or gives -1;
        /// the box text is set only when a match exists.
        /// </summary>
        private void SetSelectedReportIndex(string ReportName)
        {
            int nReportCount = List_SavedReports.Items.Count;

            if (nReportCount == 0)
                return;

            List_SavedReports.SelectedIndex = List_SavedReports.FindString(ReportName);

            if (List_SavedReports.SelectedIndex >= 0)
                List_SavedReports.Text = List_SavedReports.Items[List_SavedReports.SelectedIndex].ToString();
        }
        #endregion

        #region EVENT : Save Report
        private void Btn_SaveSetup_Click(System.Object sender, System.EventArgs e)
        {
            // The saved-reports box has no DropDownList style, so its text can be a new name or an
            // existing one, which SaveReport replaces.
            string CurrReportName = List_SavedReports.Text;

			SaveReport( CurrReportName );
		}
		#endregion

		#region SaveReport()
		/// <summary>
		/// Writes the current setup under the given name. An existing row of that name is deleted
		/// first, so a name holds one setup; the list is then reloaded and the saved name
		/// reselected.
		/// </summary>
		private void SaveReport( string ReportName )
		{
            if( DB_Funcs.db_ReportSettingAdaptor.IsReportExist( ReportName, 2 ).Value != 0 )
            {
                DB_Funcs.db_ReportSettingAdaptor.DeleteReport( ReportName, 2 );
            }

            // GroupData is recomputed so bit 0x1 follows the current choices.
            SetGroupDataFlag();
	
            Int32 OptionBits = 0;

            //		Option Bits 	0x0001 = GroupData
            //						0x0002 = ShowZeroData
            //						0x0004 = SortByPeriod
            //						0x0008 = SortByTestPont/Production Group
            //						0x0080 = ShowLegend

            if (GroupData)
                OptionBits |= 1;

            if (CB_ShowZeroData.Checked)
                OptionBits |= 2;

            if (CB_SortByPeriod.Checked)
                OptionBits |= 4;

            if (CB_SortByTestPoint.Checked)
                OptionBits |= 8;

            // Example: group data, zero data and period sort give 1 | 2 | 4 = 7, and the legend
            // adds 128 for 135.
            if ( CB_ShowLegend.Checked )
                OptionBits |= 128;

            // LoadReport reads these columns back. The selection text becomes TP_SelectData and
            // the ID column value TP_SelectDataOther. The period, computed-data and chart list
            // indices are stored as they stand, so their meaning depends on the list contents when
            // the report is loaded.
            DB_Funcs.db_ReportSettingAdaptor.AddNewReport(2,
                                            ReportName,
											"",
                                            (Int32)GetTestType(),
                                            (Int32)TrendTestPointSelection, 
                                            GetTestPointSelection(),
                                            GetIdColString(),
                                            List_PeriodType.SelectedIndex,
                                            StartDate,
                                            EndDate,
                                            YearFrom,
                                            PeriodFrom,
                                            YearTo, 
                                            PeriodTo,
                                            List_ComputedData.SelectedIndex,
                                            List_ChartType.SelectedIndex,
                                            (Int32)GetTestPointType(),
                                            OptionBits);

            LoadReportList();

            SetSelectedReportIndex(ReportName);

        }
        #endregion


        #region EVENT : Delete Report
        /// <summary>
        /// Deletes the selected saved report if it still exists in the database, and reloads the
        /// list in either case.
        /// </summary>
        private void Btn_DeleteSetup_Click(System.Object sender, System.EventArgs e)
        {

            Int32 ReportIndex;

            ReportIndex = List_SavedReports.SelectedIndex;

            if (ReportIndex >= 0)
            {
				string ReportName = List_SavedReports.Items[ReportIndex].ToString();

				if(DB_Funcs.db_ReportSettingAdaptor.IsReportExist(ReportName, 2).Value != 0)
                {
                    DB_Funcs.db_ReportSettingAdaptor.DeleteReport(ReportName, 2);
                }
            }
            LoadReportList();
        }
        #endregion

        #region GetReportRow()
        /// <summary>
        /// Searches the cached table from LoadReportList by exact, case-sensitive name and returns
        /// the row index or -1; unlike the visible list, it includes "$Sys" rows.
        /// </summary>
        private int GetReportRow(string ReportName)
        {
            if (ReportListTable == null)
                return -1;

            if (ReportListTable.Rows.Count > 0) 
            {
                for (int ReportRow = 0; ReportRow < ReportListTable.Rows.Count; ReportRow++) 
                {
                    if( ReportListTable.Rows[ReportRow]["Name"].ToString() == ReportName )
                        return ReportRow;
                }
            }

            return -1;
        }
        #endregion

        #region EVENT : LoadReport
        private void Btn_ReportLoad_Click(System.Object sender, System.EventArgs e)
        {
            // Loads the selected list entry; typed text that matches no selected entry is ignored.
            if (List_SavedReports.Items.Count == 0 || List_SavedReports.SelectedIndex < 0)
                return;

            string ReportName = List_SavedReports.Items[List_SavedReports.SelectedIndex].ToString();

            LoadReport(ReportName);
        }
        #endregion

        #region LoadReport()
        private void LoadReport(string ReportName)
        {
            // Applies a saved report only if it exists both in the database and in the cached
            // table.
            if (DB_Funcs.db_ReportSettingAdaptor.IsReportExist(ReportName, 2).Value != 0) 
            {
                int ReportRow = GetReportRow(ReportName);
                if (ReportRow == -1)
                    return;

                DataRow currReportSetting = ReportListTable.Rows[ReportRow];

                string TPSelectionString = "";
                string TPSelectionStringOther = "";
                Int32 TPComputeType = 0;
                Int32 TPComputeOther = 0;
                Int32 Opts = 0;
                Int32 DateType = 0;
                string LocalStart;

				// Any failed cast, such as a null column, lands in the catch, which replaces every
				// value, including ones already read, with defaults.
				try
                {
                    TrendReportType = (Report_Trend.TypeOfTrendReport)currReportSetting["SubType"];
                    TrendTestPointSelection = (Report_Trend.TestPointSelection)currReportSetting["TP_SelectMode"];
                    TPSelectionString = (string)currReportSetting["TP_SelectData"];
                    TPSelectionStringOther = (string)currReportSetting["TP_SelectDataOther"];
                    DateType = (Int32)currReportSetting["DateType"];

                    StartDate = (DateTime)currReportSetting["DateBegin"];
                    EndDate = (DateTime)currReportSetting["DateEnd"];
                    YearFrom = (Int32)currReportSetting["DateFromYear"];
                    PeriodFrom = (Int32)currReportSetting["DateFromPeriod"];
                    YearTo = (Int32)currReportSetting["DateToYear"];
                    PeriodTo = (Int32)currReportSetting["DateToPeriod"];
                    TPComputeType = (Int32)currReportSetting["ComputedType"];
                    TPComputeOther = (Int32)currReportSetting["ChartTYpe"];
                    TrendTestPointType = (TestPointSetup.TEST_POINT_SETUP_E)currReportSetting["TP_Type"];
                    Opts = (Int32)currReportSetting["Options"];

                    // Out-of-range dates are clamped one end at a time. A start after MaxDate
                    // becomes MinDate, for example, and the end check then compares against that
                    // new start.
                    if ( StartDate < MinDate || StartDate > MaxDate || StartDate > EndDate )
                    {
                        StartDate = MinDate;
                    }

                    if ( EndDate < MinDate || EndDate > MaxDate || StartDate > EndDate )
                    {
                        EndDate = MaxDate;
                    }
                }
                catch
                {
                    TrendReportType = Report_Trend.TypeOfTrendReport.TYPE_PWF_SUMMARY;
                    TrendTestPointSelection = Report_Trend.TestPointSelection.SELECT_BY_TESTPOINT;
                    TPSelectionString = Language.GetLanguageString(1060);
                    TPSelectionStringOther = "";
                    DateType = 0;
                    StartDate = MinDate;
                    EndDate = MaxDate;

                    YearFrom = MinDate.Year;
                    PeriodFrom = 0;
                    YearTo = MaxDate.Year;
                    PeriodTo = 0;
                    TPComputeType = 0;
                    TPComputeOther = 0;
					TrendTestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
                    Opts = 0;
                }

                // Setting the report type index may run its selection handler. The Set calls then
                // rebuild the lists so the stored indices below have entries to select.
                List_TypeActionReport.SelectedIndex = (int)TrendReportType;

                SetTypeOfActionReport();

                SetTestPointSelection();

                // Builds the ID column lists of the loaded test point type, from which the stored
                // column and value are picked below.
                SetTestPointType();

                // Stored selection data is restored per mode, and modes that do not use the text
                // box get language string 1060 there.
                switch (TrendTestPointSelection)
                {
                    case Report_Trend.TestPointSelection.SELECT_BY_TESTPOINT :
                    default :
                    {
                        string tTempStr;

                        // A stored range that no longer parses is replaced by the default text;
                        // otherwise it goes through ConvertAllToLocalLanguage before display.
                        int nDBResult = MainPage.ParseTestPointList(TPSelectionString, out tTempStr);
                        if (nDBResult != 0)
                        {
                            TB_TestPointSelect.Text = Language.GetLanguageString(1060);
                        }
                        else
                        {
							LocalStart = Language.ConvertAllToLocalLanguage(TPSelectionString);
                            TB_TestPointSelect.Text = LocalStart;
                        }

                        break;
                    }

                    case Report_Trend.TestPointSelection.SELECT_BY_SAMPLE_PLAN :
                    {
                        // FindStringExact gives -1 when the plan no longer exists, which leaves no
                        // plan selected.
                        List_SamplingPlan.SelectedIndex = List_SamplingPlan.FindStringExact(TPSelectionString);
                        TB_TestPointSelect.Text = Language.GetLanguageString(1060);
                        break;
                    }

                    case Report_Trend.TestPointSelection.SELECT_BY_BRADADEX_COLLECTION :
                    {
                        break;
                    }

                    case Report_Trend.TestPointSelection.SELECT_BY_ID_COLUMN:
                    {
                        // In this mode the selection data holds the ID column name and the other
                        // data holds its value. Selecting the column refills the value list before
                        // the value is matched.
                        List_IDColumn.SelectedIndex = List_IDColumn.FindStringExact(TPSelectionString);
                        List_IdColumnParam.SelectedIndex = List_IdColumnParam.FindStringExact(TPSelectionStringOther);
                        TB_TestPointSelect.Text = Language.GetLanguageString(1060);

                        break;
                    }
                }

                // These assignments can run SelectedIndexChanged handlers. The period handler
                // recomputes years and periods from the dates, and the chart and computed-data
                // handlers rerun SetSortOptions, which resets the check boxes.
                List_PeriodType.SelectedIndex = DateType;

                List_ChartType.SelectedIndex = TPComputeOther;

                List_ComputedData.SelectedIndex = TPComputeType;

                SetDateRange();

                // The option bits are applied last, after those handlers, so their check states
                // are the ones that remain.
                CB_ShowZeroData.Checked = false;
                CB_SortByPeriod.Checked = false;
                CB_SortByTestPoint.Checked = false;

                GroupData = false;

                if ((Opts & 0x1) != 0)
                    GroupData = true;
                if ((Opts & 0x2) != 0)
                    CB_ShowZeroData.Checked = true;
                if ((Opts & 0x4) != 0)
                    CB_SortByPeriod.Checked = true;
                if ((Opts & 0x8) != 0)
                    CB_SortByTestPoint.Checked = true;
                if ( (Opts & 0x80) != 0 )
                    CB_ShowLegend.Checked = true;
            }
        }
        #endregion

        #region Dispose()
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #endregion

        #region InitializeComponent()
        /// <summary>
        /// Creates, places and wires the controls. These hookups are why setting SelectedIndex in
        /// code also runs the rebuild handlers, and why Shown runs TrendReportSetup_OnLoad.
        /// </summary>
        private void InitializeComponent()
        {
            this.Lbl_CreatedBy = new System.Windows.Forms.Label();
            this.TB_CreatedBy = new System.Windows.Forms.TextBox();
            this.Lbl_Description = new System.Windows.Forms.Label();
            this.TB_Description = new System.Windows.Forms.TextBox();
            this.Grp_TestPointSelection = new System.Windows.Forms.GroupBox();
            this.Lbl_IdColumnParam = new System.Windows.Forms.Label();
            this.List_IdColumnParam = new System.Windows.Forms.ComboBox();
            this.List_IDColumn = new System.Windows.Forms.ComboBox();
            this.CB_TPSelect_4 = new System.Windows.Forms.CheckBox();
            this.CB_TPSelect_2 = new System.Windows.Forms.CheckBox();
            this.List_SamplingPlan = new System.Windows.Forms.ComboBox();
            this.TB_TestPointSelect = new System.Windows.Forms.TextBox();
            this.CB_TPSelect_1 = new System.Windows.Forms.CheckBox();
            this.Grp_DateRange = new System.Windows.Forms.GroupBox();
            this.Btn_SelectDate = new System.Windows.Forms.Button();
            this.Lbl_DateString = new System.Windows.Forms.Label();
            this.Lbl_DateType = new System.Windows.Forms.Label();
            this.List_PeriodType = new System.Windows.Forms.ComboBox();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Lbl_TestPointRangeError = new System.Windows.Forms.Label();
            this.Lbl_ComputedData = new System.Windows.Forms.Label();
            this.List_ComputedData = new System.Windows.Forms.ComboBox();
            this.List_ChartType = new System.Windows.Forms.ComboBox();
            this.Lbl_ChartType = new System.Windows.Forms.Label();
            this.CB_ShowZeroData = new System.Windows.Forms.CheckBox();
            this.Grp_SortMethods = new System.Windows.Forms.GroupBox();
            this.CB_SortByTestPoint = new System.Windows.Forms.CheckBox();
            this.CB_SortByPeriod = new System.Windows.Forms.CheckBox();
            this.Btn_DeleteSetup = new System.Windows.Forms.Button();
            this.Btn_SaveSetup = new System.Windows.Forms.Button();
            this.Grp_ReportSettings = new System.Windows.Forms.GroupBox();
            this.Btn_ReportLoad = new System.Windows.Forms.Button();
            this.Lbl_ReportName = new System.Windows.Forms.Label();
            this.List_SavedReports = new System.Windows.Forms.ComboBox();
            this.List_TestPointType = new System.Windows.Forms.ComboBox();
            this.Lbl_TestPointType = new System.Windows.Forms.Label();
            this.List_TypeActionReport = new System.Windows.Forms.ComboBox();
            this.Lbl_TypeOfActionReports = new System.Windows.Forms.Label();
            this.CB_ShowLegend = new System.Windows.Forms.CheckBox();
            this.Grp_TestPointSelection.SuspendLayout();
            this.Grp_DateRange.SuspendLayout();
            this.Grp_SortMethods.SuspendLayout();
            this.Grp_ReportSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_CreatedBy
            // 
            this.Lbl_CreatedBy.AutoSize = true;
            this.Lbl_CreatedBy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_CreatedBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_CreatedBy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_CreatedBy.Location = new System.Drawing.Point(29, 337);
            this.Lbl_CreatedBy.Name = "Lbl_CreatedBy";
            this.Lbl_CreatedBy.Size = new System.Drawing.Size(82, 16);
            this.Lbl_CreatedBy.TabIndex = 7;
            this.Lbl_CreatedBy.Tag = "1219";
            this.Lbl_CreatedBy.Text = "Created By:";
            this.Lbl_CreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TB_CreatedBy
            // 
            this.TB_CreatedBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_CreatedBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.TB_CreatedBy.Location = new System.Drawing.Point(28, 356);
            this.TB_CreatedBy.Name = "TB_CreatedBy";
            this.TB_CreatedBy.Size = new System.Drawing.Size(261, 20);
            this.TB_CreatedBy.TabIndex = 8;
            // 
            // Lbl_Description
            // 
            this.Lbl_Description.AutoSize = true;
            this.Lbl_Description.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_Description.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_Description.Location = new System.Drawing.Point(29, 391);
            this.Lbl_Description.Name = "Lbl_Description";
            this.Lbl_Description.Size = new System.Drawing.Size(83, 16);
            this.Lbl_Description.TabIndex = 9;
            this.Lbl_Description.Tag = "1221";
            this.Lbl_Description.Text = "Description:";
            // 
            // TB_Description
            // 
            this.TB_Description.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.TB_Description.Location = new System.Drawing.Point(28, 410);
            this.TB_Description.MaxLength = 250;
            this.TB_Description.Multiline = true;
            this.TB_Description.Name = "TB_Description";
            this.TB_Description.Size = new System.Drawing.Size(530, 60);
            this.TB_Description.TabIndex = 10;
            // 
            // Grp_TestPointSelection
            // 
            this.Grp_TestPointSelection.Controls.Add(this.Lbl_IdColumnParam);
            this.Grp_TestPointSelection.Controls.Add(this.List_IdColumnParam);
            this.Grp_TestPointSelection.Controls.Add(this.List_IDColumn);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_4);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_2);
            this.Grp_TestPointSelection.Controls.Add(this.List_SamplingPlan);
            this.Grp_TestPointSelection.Controls.Add(this.TB_TestPointSelect);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_1);
            this.Grp_TestPointSelection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_TestPointSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_TestPointSelection.Location = new System.Drawing.Point(320, 71);
            this.Grp_TestPointSelection.Name = "Grp_TestPointSelection";
            this.Grp_TestPointSelection.Size = new System.Drawing.Size(243, 213);
            this.Grp_TestPointSelection.TabIndex = 53;
            this.Grp_TestPointSelection.TabStop = false;
            this.Grp_TestPointSelection.Tag = "1246";
            this.Grp_TestPointSelection.Text = "Test Point Set Selection";
            // 
            // Lbl_IdColumnParam
            // 
            this.Lbl_IdColumnParam.AutoSize = true;
            this.Lbl_IdColumnParam.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_IdColumnParam.Location = new System.Drawing.Point(32, 155);
            this.Lbl_IdColumnParam.Name = "Lbl_IdColumnParam";
            this.Lbl_IdColumnParam.Size = new System.Drawing.Size(122, 14);
            this.Lbl_IdColumnParam.TabIndex = 66;
            this.Lbl_IdColumnParam.Tag = "1249";
            this.Lbl_IdColumnParam.Text = "Id Column Search String";
            // 
            // List_IdColumnParam
            // 
            this.List_IdColumnParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_IdColumnParam.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_IdColumnParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_IdColumnParam.FormattingEnabled = true;
            this.List_IdColumnParam.Location = new System.Drawing.Point(32, 171);
            this.List_IdColumnParam.Name = "List_IdColumnParam";
            this.List_IdColumnParam.Size = new System.Drawing.Size(153, 22);
            this.List_IdColumnParam.TabIndex = 65;
            // 
            // List_IDColumn
            // 
            this.List_IDColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_IDColumn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_IDColumn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_IDColumn.FormattingEnabled = true;
            this.List_IDColumn.Location = new System.Drawing.Point(32, 129);
            this.List_IDColumn.Name = "List_IDColumn";
            this.List_IDColumn.Size = new System.Drawing.Size(153, 22);
            this.List_IDColumn.TabIndex = 64;
            this.List_IDColumn.SelectedIndexChanged += new System.EventHandler(this.List_IDColumn_SelectedIndexChanged);
            // 
            // CB_TPSelect_4
            // 
            this.CB_TPSelect_4.AutoSize = true;
            this.CB_TPSelect_4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_4.Location = new System.Drawing.Point(11, 109);
            this.CB_TPSelect_4.Name = "CB_TPSelect_4";
            this.CB_TPSelect_4.Size = new System.Drawing.Size(89, 18);
            this.CB_TPSelect_4.TabIndex = 63;
            this.CB_TPSelect_4.Tag = "1248";
            this.CB_TPSelect_4.Text = "By ID Column";
            this.CB_TPSelect_4.UseVisualStyleBackColor = true;
            this.CB_TPSelect_4.Click += new System.EventHandler(this.CB_TPSelect_4_Click);
            // 
            // CB_TPSelect_2
            // 
            this.CB_TPSelect_2.AutoSize = true;
            this.CB_TPSelect_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_2.Location = new System.Drawing.Point(11, 63);
            this.CB_TPSelect_2.Name = "CB_TPSelect_2";
            this.CB_TPSelect_2.Size = new System.Drawing.Size(100, 18);
            this.CB_TPSelect_2.TabIndex = 62;
            this.CB_TPSelect_2.Tag = "1061";
            this.CB_TPSelect_2.Text = "By Sample Plan";
            this.CB_TPSelect_2.UseVisualStyleBackColor = true;
            this.CB_TPSelect_2.Click += new System.EventHandler(this.CB_TPSelect_2_Click);
            // 
            // List_SamplingPlan
            // 
            this.List_SamplingPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_SamplingPlan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SamplingPlan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_SamplingPlan.FormattingEnabled = true;
            this.List_SamplingPlan.Location = new System.Drawing.Point(32, 83);
            this.List_SamplingPlan.Name = "List_SamplingPlan";
            this.List_SamplingPlan.Size = new System.Drawing.Size(153, 22);
            this.List_SamplingPlan.TabIndex = 60;
            // 
            // TB_TestPointSelect
            // 
            this.TB_TestPointSelect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_TestPointSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.TB_TestPointSelect.Location = new System.Drawing.Point(32, 41);
            this.TB_TestPointSelect.MaxLength = 45;
            this.TB_TestPointSelect.Name = "TB_TestPointSelect";
            this.TB_TestPointSelect.Size = new System.Drawing.Size(153, 20);
            this.TB_TestPointSelect.TabIndex = 50;
            this.TB_TestPointSelect.Tag = "1060";
            this.TB_TestPointSelect.WordWrap = false;
            this.TB_TestPointSelect.Validating += new System.ComponentModel.CancelEventHandler(this.TB_TestpointSelect_Validating);
            // 
            // CB_TPSelect_1
            // 
            this.CB_TPSelect_1.AutoSize = true;
            this.CB_TPSelect_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_1.Location = new System.Drawing.Point(11, 24);
            this.CB_TPSelect_1.Name = "CB_TPSelect_1";
            this.CB_TPSelect_1.Size = new System.Drawing.Size(199, 18);
            this.CB_TPSelect_1.TabIndex = 47;
            this.CB_TPSelect_1.Tag = "1059";
            this.CB_TPSelect_1.Text = "By Test Point Range (all or 1,2,4-10)";
            this.CB_TPSelect_1.UseVisualStyleBackColor = true;
            this.CB_TPSelect_1.Click += new System.EventHandler(this.CB_TPSelect_1_Click);
            // 
            // Grp_DateRange
            // 
            this.Grp_DateRange.Controls.Add(this.Btn_SelectDate);
            this.Grp_DateRange.Controls.Add(this.Lbl_DateString);
            this.Grp_DateRange.Controls.Add(this.Lbl_DateType);
            this.Grp_DateRange.Controls.Add(this.List_PeriodType);
            this.Grp_DateRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_DateRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_DateRange.Location = new System.Drawing.Point(26, 71);
            this.Grp_DateRange.Name = "Grp_DateRange";
            this.Grp_DateRange.Size = new System.Drawing.Size(263, 89);
            this.Grp_DateRange.TabIndex = 54;
            this.Grp_DateRange.TabStop = false;
            this.Grp_DateRange.Tag = "1043";
            this.Grp_DateRange.Text = "Date Range";
            // 
            // Btn_SelectDate
            // 
            this.Btn_SelectDate.Image = Rallato.Properties.Resources.Arrow;
            this.Btn_SelectDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_SelectDate.Location = new System.Drawing.Point(41, 55);
            this.Btn_SelectDate.Name = "Btn_SelectDate";
            this.Btn_SelectDate.Size = new System.Drawing.Size(24, 18);
            this.Btn_SelectDate.TabIndex = 78;
            this.Btn_SelectDate.UseVisualStyleBackColor = true;
            this.Btn_SelectDate.Click += new System.EventHandler(this.Btn_SelectDate_Click);
            // 
            // Lbl_DateString
            // 
            this.Lbl_DateString.AutoSize = true;
            this.Lbl_DateString.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_DateString.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DateString.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_DateString.Location = new System.Drawing.Point(80, 58);
            this.Lbl_DateString.Name = "Lbl_DateString";
            this.Lbl_DateString.Size = new System.Drawing.Size(122, 14);
            this.Lbl_DateString.TabIndex = 77;
            this.Lbl_DateString.Text = "Begin Date TO End Date";
            this.Lbl_DateString.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_DateType
            // 
            this.Lbl_DateType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DateType.Location = new System.Drawing.Point(27, 26);
            this.Lbl_DateType.Name = "Lbl_DateType";
            this.Lbl_DateType.Size = new System.Drawing.Size(70, 15);
            this.Lbl_DateType.TabIndex = 74;
            this.Lbl_DateType.Tag = "1268";
            this.Lbl_DateType.Text = "Date Type:";
            this.Lbl_DateType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // List_PeriodType
            // 
            this.List_PeriodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_PeriodType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_PeriodType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_PeriodType.FormattingEnabled = true;
            this.List_PeriodType.Location = new System.Drawing.Point(107, 21);
            this.List_PeriodType.Name = "List_PeriodType";
            this.List_PeriodType.Size = new System.Drawing.Size(137, 22);
            this.List_PeriodType.TabIndex = 68;
            this.List_PeriodType.SelectedIndexChanged += new System.EventHandler(this.List_PeriodType_SelectedIndexChanged);
            // 
            // Btn_OK
            // 
            this.Btn_OK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Btn_OK.Location = new System.Drawing.Point(407, 607);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 55;
            this.Btn_OK.Tag = "1057";
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Btn_Cancel.Location = new System.Drawing.Point(488, 607);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 56;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Lbl_TestPointRangeError
            // 
            this.Lbl_TestPointRangeError.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TestPointRangeError.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(181)))), ((int)(((byte)(18)))), ((int)(((byte)(27)))));
            this.Lbl_TestPointRangeError.Location = new System.Drawing.Point(52, 482);
            this.Lbl_TestPointRangeError.Name = "Lbl_TestPointRangeError";
            this.Lbl_TestPointRangeError.Size = new System.Drawing.Size(511, 16);
            this.Lbl_TestPointRangeError.TabIndex = 64;
            this.Lbl_TestPointRangeError.Text = "Error Message";
            this.Lbl_TestPointRangeError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_ComputedData
            // 
            this.Lbl_ComputedData.AutoSize = true;
            this.Lbl_ComputedData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_ComputedData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_ComputedData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_ComputedData.Location = new System.Drawing.Point(29, 179);
            this.Lbl_ComputedData.Name = "Lbl_ComputedData";
            this.Lbl_ComputedData.Size = new System.Drawing.Size(106, 16);
            this.Lbl_ComputedData.TabIndex = 65;
            this.Lbl_ComputedData.Tag = "1244";
            this.Lbl_ComputedData.Text = "Computed Data";
            this.Lbl_ComputedData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // List_ComputedData
            // 
            this.List_ComputedData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_ComputedData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_ComputedData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_ComputedData.FormattingEnabled = true;
            this.List_ComputedData.Location = new System.Drawing.Point(26, 199);
            this.List_ComputedData.Name = "List_ComputedData";
            this.List_ComputedData.Size = new System.Drawing.Size(263, 22);
            this.List_ComputedData.TabIndex = 65;
            this.List_ComputedData.SelectedIndexChanged += new System.EventHandler(this.List_ComputedData_Changed);
            // 
            // List_ChartType
            // 
            this.List_ChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_ChartType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_ChartType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_ChartType.FormattingEnabled = true;
            this.List_ChartType.Location = new System.Drawing.Point(27, 295);
            this.List_ChartType.Name = "List_ChartType";
            this.List_ChartType.Size = new System.Drawing.Size(262, 22);
            this.List_ChartType.TabIndex = 66;
            this.List_ChartType.SelectedValueChanged += new System.EventHandler(this.List_ChartType_SelectedValueChanged);
            // 
            // Lbl_ChartType
            // 
            this.Lbl_ChartType.AutoSize = true;
            this.Lbl_ChartType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_ChartType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_ChartType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_ChartType.Location = new System.Drawing.Point(30, 276);
            this.Lbl_ChartType.Name = "Lbl_ChartType";
            this.Lbl_ChartType.Size = new System.Drawing.Size(76, 16);
            this.Lbl_ChartType.TabIndex = 67;
            this.Lbl_ChartType.Tag = "1245";
            this.Lbl_ChartType.Text = "Chart Type";
            this.Lbl_ChartType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CB_ShowZeroData
            // 
            this.CB_ShowZeroData.AutoSize = true;
            this.CB_ShowZeroData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_ShowZeroData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.CB_ShowZeroData.Location = new System.Drawing.Point(28, 229);
            this.CB_ShowZeroData.Name = "CB_ShowZeroData";
            this.CB_ShowZeroData.Size = new System.Drawing.Size(106, 18);
            this.CB_ShowZeroData.TabIndex = 68;
            this.CB_ShowZeroData.Tag = "1273";
            this.CB_ShowZeroData.Text = "Show Zero Data";
            this.CB_ShowZeroData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_ShowZeroData.UseVisualStyleBackColor = true;
            // 
            // Grp_SortMethods
            // 
            this.Grp_SortMethods.Controls.Add(this.CB_SortByTestPoint);
            this.Grp_SortMethods.Controls.Add(this.CB_SortByPeriod);
            this.Grp_SortMethods.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_SortMethods.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_SortMethods.Location = new System.Drawing.Point(320, 297);
            this.Grp_SortMethods.Name = "Grp_SortMethods";
            this.Grp_SortMethods.Size = new System.Drawing.Size(243, 75);
            this.Grp_SortMethods.TabIndex = 5;
            this.Grp_SortMethods.TabStop = false;
            this.Grp_SortMethods.Tag = "1276";
            this.Grp_SortMethods.Text = "Sorting";
            // 
            // CB_SortByTestPoint
            // 
            this.CB_SortByTestPoint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_SortByTestPoint.Location = new System.Drawing.Point(11, 45);
            this.CB_SortByTestPoint.Name = "CB_SortByTestPoint";
            this.CB_SortByTestPoint.Size = new System.Drawing.Size(153, 18);
            this.CB_SortByTestPoint.TabIndex = 70;
            this.CB_SortByTestPoint.Tag = "1275";
            this.CB_SortByTestPoint.Text = "by Test Point /Group";
            this.CB_SortByTestPoint.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.CB_SortByTestPoint.UseVisualStyleBackColor = true;
            this.CB_SortByTestPoint.Click += new System.EventHandler(this.CB_SortByTestPoint_Click);
            // 
            // CB_SortByPeriod
            // 
            this.CB_SortByPeriod.AutoSize = true;
            this.CB_SortByPeriod.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_SortByPeriod.Location = new System.Drawing.Point(11, 21);
            this.CB_SortByPeriod.Name = "CB_SortByPeriod";
            this.CB_SortByPeriod.Size = new System.Drawing.Size(71, 18);
            this.CB_SortByPeriod.TabIndex = 69;
            this.CB_SortByPeriod.Tag = "1274";
            this.CB_SortByPeriod.Text = "by Period";
            this.CB_SortByPeriod.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_SortByPeriod.UseVisualStyleBackColor = true;
            this.CB_SortByPeriod.Click += new System.EventHandler(this.CB_SortByPeriod_Click);
            // 
            // Btn_DeleteSetup
            // 
            this.Btn_DeleteSetup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DeleteSetup.Location = new System.Drawing.Point(217, 49);
            this.Btn_DeleteSetup.Name = "Btn_DeleteSetup";
            this.Btn_DeleteSetup.Size = new System.Drawing.Size(80, 23);
            this.Btn_DeleteSetup.TabIndex = 68;
            this.Btn_DeleteSetup.Tag = "1260";
            this.Btn_DeleteSetup.Text = "Delete";
            this.Btn_DeleteSetup.UseVisualStyleBackColor = true;
            this.Btn_DeleteSetup.Click += new System.EventHandler(this.Btn_DeleteSetup_Click);
            // 
            // Btn_SaveSetup
            // 
            this.Btn_SaveSetup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_SaveSetup.Location = new System.Drawing.Point(125, 49);
            this.Btn_SaveSetup.Name = "Btn_SaveSetup";
            this.Btn_SaveSetup.Size = new System.Drawing.Size(80, 23);
            this.Btn_SaveSetup.TabIndex = 69;
            this.Btn_SaveSetup.Tag = "1259";
            this.Btn_SaveSetup.Text = "Save";
            this.Btn_SaveSetup.UseVisualStyleBackColor = true;
            this.Btn_SaveSetup.Click += new System.EventHandler(this.Btn_SaveSetup_Click);
            // 
            // Grp_ReportSettings
            // 
            this.Grp_ReportSettings.Controls.Add(this.Btn_ReportLoad);
            this.Grp_ReportSettings.Controls.Add(this.Lbl_ReportName);
            this.Grp_ReportSettings.Controls.Add(this.List_SavedReports);
            this.Grp_ReportSettings.Controls.Add(this.Btn_SaveSetup);
            this.Grp_ReportSettings.Controls.Add(this.Btn_DeleteSetup);
            this.Grp_ReportSettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_ReportSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_ReportSettings.Location = new System.Drawing.Point(28, 516);
            this.Grp_ReportSettings.Name = "Grp_ReportSettings";
            this.Grp_ReportSettings.Size = new System.Drawing.Size(303, 84);
            this.Grp_ReportSettings.TabIndex = 79;
            this.Grp_ReportSettings.TabStop = false;
            this.Grp_ReportSettings.Tag = "1256";
            this.Grp_ReportSettings.Text = "Saved Reports";
            // 
            // Btn_ReportLoad
            // 
            this.Btn_ReportLoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_ReportLoad.Location = new System.Drawing.Point(35, 49);
            this.Btn_ReportLoad.Name = "Btn_ReportLoad";
            this.Btn_ReportLoad.Size = new System.Drawing.Size(80, 23);
            this.Btn_ReportLoad.TabIndex = 75;
            this.Btn_ReportLoad.Tag = "1258";
            this.Btn_ReportLoad.Text = "Load";
            this.Btn_ReportLoad.UseVisualStyleBackColor = true;
            this.Btn_ReportLoad.Click += new System.EventHandler(this.Btn_ReportLoad_Click);
            // 
            // Lbl_ReportName
            // 
            this.Lbl_ReportName.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_ReportName.Location = new System.Drawing.Point(10, 20);
            this.Lbl_ReportName.Name = "Lbl_ReportName";
            this.Lbl_ReportName.Size = new System.Drawing.Size(70, 15);
            this.Lbl_ReportName.TabIndex = 74;
            this.Lbl_ReportName.Tag = "1257";
            this.Lbl_ReportName.Text = "Report Name";
            this.Lbl_ReportName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // List_SavedReports
            // 
            this.List_SavedReports.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SavedReports.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.List_SavedReports.FormattingEnabled = true;
            this.List_SavedReports.Location = new System.Drawing.Point(125, 17);
            this.List_SavedReports.Name = "List_SavedReports";
            this.List_SavedReports.Size = new System.Drawing.Size(172, 22);
            this.List_SavedReports.TabIndex = 68;
            // 
            // List_TestPointType
            // 
            this.List_TestPointType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_TestPointType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_TestPointType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_TestPointType.FormattingEnabled = true;
            this.List_TestPointType.Location = new System.Drawing.Point(320, 37);
            this.List_TestPointType.Name = "List_TestPointType";
            this.List_TestPointType.Size = new System.Drawing.Size(185, 22);
            this.List_TestPointType.TabIndex = 84;
            this.List_TestPointType.SelectedIndexChanged += new System.EventHandler(this.List_TestPointType_Select);
            // 
            // Lbl_TestPointType
            // 
            this.Lbl_TestPointType.AutoSize = true;
            this.Lbl_TestPointType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TestPointType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_TestPointType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_TestPointType.Location = new System.Drawing.Point(328, 18);
            this.Lbl_TestPointType.Name = "Lbl_TestPointType";
            this.Lbl_TestPointType.Size = new System.Drawing.Size(104, 16);
            this.Lbl_TestPointType.TabIndex = 87;
            this.Lbl_TestPointType.Tag = "1250";
            this.Lbl_TestPointType.Text = "Test Point Type";
            this.Lbl_TestPointType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // List_TypeActionReport
            // 
            this.List_TypeActionReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_TypeActionReport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_TypeActionReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_TypeActionReport.FormattingEnabled = true;
            this.List_TypeActionReport.Location = new System.Drawing.Point(26, 37);
            this.List_TypeActionReport.Name = "List_TypeActionReport";
            this.List_TypeActionReport.Size = new System.Drawing.Size(263, 22);
            this.List_TypeActionReport.TabIndex = 86;
            this.List_TypeActionReport.SelectedIndexChanged += new System.EventHandler(this.List_TypeOfActionReport_Select);
            // 
            // Lbl_TypeOfActionReports
            // 
            this.Lbl_TypeOfActionReports.AutoSize = true;
            this.Lbl_TypeOfActionReports.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TypeOfActionReports.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_TypeOfActionReports.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_TypeOfActionReports.Location = new System.Drawing.Point(33, 18);
            this.Lbl_TypeOfActionReports.Name = "Lbl_TypeOfActionReports";
            this.Lbl_TypeOfActionReports.Size = new System.Drawing.Size(160, 16);
            this.Lbl_TypeOfActionReports.TabIndex = 85;
            this.Lbl_TypeOfActionReports.Tag = "1263";
            this.Lbl_TypeOfActionReports.Text = "Type of Trending Report";
            this.Lbl_TypeOfActionReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CB_ShowLegend
            // 
            this.CB_ShowLegend.AutoSize = true;
            this.CB_ShowLegend.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_ShowLegend.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.CB_ShowLegend.Location = new System.Drawing.Point(28, 248);
            this.CB_ShowLegend.Name = "CB_ShowLegend";
            this.CB_ShowLegend.Size = new System.Drawing.Size(94, 18);
            this.CB_ShowLegend.TabIndex = 88;
            this.CB_ShowLegend.Tag = "1693";
            this.CB_ShowLegend.Text = "Show Legend";
            this.CB_ShowLegend.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_ShowLegend.UseVisualStyleBackColor = true;
            // 
            // TrendReportSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(603, 647);
            this.ControlBox = false;
            this.Controls.Add(this.CB_ShowLegend);
            this.Controls.Add(this.List_TestPointType);
            this.Controls.Add(this.CB_ShowZeroData);
            this.Controls.Add(this.Lbl_TestPointType);
            this.Controls.Add(this.List_TypeActionReport);
            this.Controls.Add(this.Lbl_TypeOfActionReports);
            this.Controls.Add(this.Grp_ReportSettings);
            this.Controls.Add(this.Grp_SortMethods);
            this.Controls.Add(this.Lbl_ChartType);
            this.Controls.Add(this.List_ChartType);
            this.Controls.Add(this.List_ComputedData);
            this.Controls.Add(this.Lbl_ComputedData);
            this.Controls.Add(this.Lbl_TestPointRangeError);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Grp_DateRange);
            this.Controls.Add(this.Grp_TestPointSelection);
            this.Controls.Add(this.Lbl_Description);
            this.Controls.Add(this.TB_Description);
            this.Controls.Add(this.Lbl_CreatedBy);
            this.Controls.Add(this.TB_CreatedBy);
            this.Name = "TrendReportSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1262";
            this.Text = "Trending Report Setup";
            this.Shown += new System.EventHandler(this.TrendReportSetup_OnLoad);
            this.Grp_TestPointSelection.ResumeLayout(false);
            this.Grp_TestPointSelection.PerformLayout();
            this.Grp_DateRange.ResumeLayout(false);
            this.Grp_DateRange.PerformLayout();
            this.Grp_SortMethods.ResumeLayout(false);
            this.Grp_SortMethods.PerformLayout();
            this.Grp_ReportSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
