/*
 * Backs a settings dialog for action reports. The chosen report type, test point type, selection
 * mode, date range and text fields live in static fields, so they survive from one opening of the
 * form to the next. On the Shown event the form reads the database date span and the sampling plan
 * names, then restores the saved report named "$Sys_DefaultActionReport" or falls back to the
 * static values. Each list change rewrites the static field and then rebuilds the lists that
 * depend on it. The caller reads the results through the Get methods. OK also saves the current
 * setup back under the default name, which is the one restored next time.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Rallato;
using System.Drawing;

namespace Rallato
{
    public partial class ActionReportSetup : Form
    {
        /// <summary>
        /// These static settings are shared by every instance of the form. A value left by one
        /// dialog is therefore the starting value for the next one, until LoadReport or a list
        /// handler overwrites it.
        /// </summary>
        public static Report_Action.TypeOfActionReport ActionReportType = Report_Action.TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS;
        public static Report_Action.TestPointSelection ActionTestPointSelection = Report_Action.TestPointSelection.SELECT_BY_TESTPOINT;
        public static TestPointSetup.TEST_POINT_SETUP_E ActionTestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
        public static string CreatedBy = "";
        public static string Description = "";
        public static DateTime StartDate = DateTime.MinValue;
        public static DateTime EndDate = DateTime.MaxValue;
        public static DateTime MaxDate = DateTime.MaxValue;
        public static DateTime MinDate = DateTime.MinValue;
        /// <summary>
        /// Assigned by each constructor call. The static helpers use it to reach the adaptors, so
        /// it must be set before the form is shown.
        /// </summary>
        public static DatabaseFuncs DB_Funcs = null;
        /// <summary>
        /// Caches the rows from the last LoadReportList call. GetReportRow and LoadReport read rows
        /// from this cache, not from the database, so the list must be loaded before they run.
        /// </summary>
        private static DataTable ReportListTable;
        /// <summary>
        /// Holds the test point text from the last OK. The constructor puts it back into the text
        /// box, so a new dialog shows the range the user accepted last time.
        /// </summary>
        private static string ParsedString = Language.GetLanguageString(1060);

        /// <summary>
        /// The order here matters. The controls are built first, then the shared database helper is
        /// stored, then the control texts are localized, and last the remembered test point text is
        /// restored.
        /// </summary>
        public ActionReportSetup(ref DatabaseFuncs DbFuncs)
        {
            InitializeComponent();
            DB_Funcs = DbFuncs;
            Language.SetFormObjectsWithLanguage(this);
            TB_TestPointSelect.Text = Language.ConvertAllToLocalLanguage(ParsedString);
        }
        /// <summary>
        /// While this is true, the next Shown event runs the full initialization. It is cleared
        /// there, so later Shown events only clear the error label. LoadLanguage sets it again to
        /// force a reload.
        /// </summary>
        public bool JustLoaded = true;

        /// <summary>
        /// Refills both drop-down lists from the Report_Action string arrays in the current
        /// language. This clears their selections, which is why JustLoaded is set again so the next
        /// Shown restores them.
        /// </summary>
        public void LoadLanguage()
        {
            Language.SetFormObjectsWithLanguage(this);
            List_TypeActionReport.Items.Clear();
            for (int I = 0; I < Report_Action.ReportActionTitle.Length; I++)
            {
                List_TypeActionReport.Items.Add(Report_Action.ReportActionTitle[I]);
                
            }
            List_TestPointType.Items.Clear();
            for (int I = 0; I < Report_Action.TestpointTypeString.Length; I++)
            {
                List_TestPointType.Items.Add(Report_Action.TestpointTypeString[I]);
            }
            JustLoaded = true;
        }
        private void ActionReportSetup_Load(object sender, EventArgs e)
        {
            Lbl_TestPointRangeError.Text = "";
            // A second Shown event for the same instance keeps what the user already picked.
            if (!JustLoaded)
                return;
            JustLoaded = false;
            {
                // A database without results has no dates; its range is then today alone.
                MaxDate = DB_Funcs.db_TestPointDataAdaptor.Get_DbMaxDate() ?? DateTime.Today;
                MinDate = DB_Funcs.db_TestPointDataAdaptor.Get_DbMinDate() ?? DateTime.Today;

                // The saved dates are kept only if both lie inside the database span and start is
                // not after end. Any single violation resets the whole range to the span, for
                // example a start earlier than MinDate.
                if (StartDate < MinDate || StartDate > MaxDate || StartDate > EndDate ||
                    EndDate < MinDate || EndDate > MaxDate)
                {
                    StartDate = MinDate;
                    EndDate = MaxDate;
                }
                // Only report types 0 to 3 map to entries of the type list. Anything else falls
                // back to the default before it is used as a SelectedIndex.
                if (ActionReportType < 0 || (int)ActionReportType > 3)
                    ActionReportType = Report_Action.TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS;

                if (ActionTestPointType < 0 || (int)ActionTestPointType > 4)
                    ActionTestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;

                // Setting SelectedIndex can raise SelectedIndexChanged. That handler writes the
                // static field back and rebuilds the dependent lists.
                List_TypeActionReport.SelectedIndex = (int)ActionReportType;
                List_TestPointType.SelectedIndex = (int)ActionTestPointType;
                TB_TestPointSelect.Text = Language.GetLanguageString(1060);
                var schedNames = DB_Funcs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames();
                List_SamplingPlan.Items.Clear();
                // With no plans the list stays empty with no selection, and GetTestPointSelection
                // then returns an empty string for sample plan mode.
                if (schedNames.Count > 0)
                {
                    for (var i = 0; i < schedNames.Count; i++)
                        List_SamplingPlan.Items.Add(schedNames[i].Name.ToString());
                    List_SamplingPlan.SelectedIndex = 0;
                }
                // The list must be loaded before GetReportRow, because that method searches the
                // cached table this call fills.
                LoadReportList();
                // The default report is stored under a "$Sys" name. LoadReportList hides such
                // names from the user, but they stay in the cached table, so this lookup still
                // finds it.
                if (GetReportRow("$Sys_DefaultActionReport") != -1)
                    LoadReport("$Sys_DefaultActionReport");
                else
                {
                    SetTypeOfActionReport();
                    SetTestPointSelection();
                    SetTestPointType();
                    SetDateRange();
                    TB_TestPointSelect.Text = Language.ConvertAllToLocalLanguage(ParsedString);
                }
                TB_CreatedBy.Text = CreatedBy;
                TB_Description.Text = Description;
                Lbl_TestPointRangeError.Text = "";
            }
        }
        public string GetDescription()
        {
            return TB_Description.Text;
        }
        public string GetCreatedBy()
        {
            return TB_CreatedBy.Text;
        }
        public Report_Action.TypeOfActionReport GetTestType()
        {
            return ActionReportType;
        }
        public Report_Action.TestPointSelection GetTestPointSelectionType()
        {
            return ActionTestPointSelection;
        }
        public TestPointSetup.TEST_POINT_SETUP_E GetTestPointType()
        {
            return ActionTestPointType;
        }
        /// <summary>
        /// The computed data types are numbered in blocks of five per report type. For report type
        /// 2 with the second list entry chosen this gives 2*5+1 = 11.
        /// </summary>
        public Report_Action.ComputedDataType GetComputedDataSetting()
        {
            return (Report_Action.ComputedDataType)(((int)ActionReportType) * 5 + List_ComputedData.SelectedIndex);
        }
        /// <summary>
        /// TypeOfChart is indexed by report type and by the position in the chart list, which
        /// SetTypeOfActionReport fills from the same row of TypeofChartStrings.
        /// </summary>
        public Report_Action.REPORT_CHART_TYPES GetChartType()
        {
            return Report_Action.TypeOfChart[(int)ActionReportType,List_ChartType.SelectedIndex];
        }
        /// <summary>
        /// Returns the value that belongs to the active selection mode. This is the raw text box
        /// text, or the selected sampling plan name, or the selected ID column caption. Any other
        /// mode returns language string 1060 in upper case.
        /// </summary>
        public string GetTestPointSelection()
        {
            string S = "";
            switch (ActionTestPointSelection)
            {
                case Report_Action.TestPointSelection.SELECT_BY_TESTPOINT:
                    S = TB_TestPointSelect.Text;
                    break;
                case Report_Action.TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    if (List_SamplingPlan.SelectedIndex != -1)
                        S = List_SamplingPlan.Items[List_SamplingPlan.SelectedIndex].ToString();
                    break;
                case Report_Action.TestPointSelection.SELECT_BY_ID_COLUMN:
                    if (List_IDColumn.SelectedIndex != -1)
                        S = List_IDColumn.Items[List_IDColumn.SelectedIndex].ToString();
                    break;
                case Report_Action.TestPointSelection.SELECT_BY_MVP_COLLECTION:
                default:
                    S = Language.GetLanguageString(1060).ToUpper();
                    break;
            }
            return S;
        }
        /// <summary>
        /// SetTestIDColData shows empty column values as "&lt; &gt;". This turns that marker back
        /// into an empty string so the saved value matches the database.
        /// </summary>
        public string GetIdColString()
        {
            string S = List_IdColumnParam.Text;
            if (S == "< >")
                S = "";
            return S;
        }
        public int GetIdColSelectedIndex()
        {
            return List_IDColumn.SelectedIndex;
        }
        /// <summary>
        /// Widens the stored dates to whole days through DB_Funcs before handing them out.
        /// </summary>
        public void GetDateRange(ref DateTime tStartDate, ref DateTime tEndDate)
        {
            tStartDate = DB_Funcs.ToStartOfDay(StartDate);
            tEndDate = DB_Funcs.ToEndOfDay(EndDate);
        }
        public TestPointSetup.TEST_POINT_SETUP_E GetTypeOfTestPoint()
        {
            return ActionTestPointType;
        }
        /// <summary>
        /// Rebuilds the computed data and chart lists for the current report type. Each type has at
        /// most two chart entries, and a null slot means there is no entry.
        /// </summary>
        private void SetTypeOfActionReport()
        {
            if (ActionReportType < 0 || (int)ActionReportType > 3)
                ActionReportType = Report_Action.TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS;
            SetComputedData();
            // Chart types
            List_ChartType.Items.Clear();
            for (int I = 0; I < 2; I++)
            {
                if (Report_Action.TypeofChartStrings[(int)ActionReportType, I] != null)
                {
                    List_ChartType.Items.Add(Report_Action.TypeofChartStrings[(int)ActionReportType, I]);
                }
            }
            List_ChartType.SelectedIndex = 0;
            // With a single chart option the list is disabled, so it cannot be changed.
            if (List_ChartType.Items.Count == 1)
                List_ChartType.Enabled = false;
            else
                List_ChartType.Enabled = true;
        }
        /// <summary>
        /// Reads up to five names from the report type's row of ComputedDataStrings and stops at
        /// the first null. The flat index is the same one GetComputedDataSetting builds.
        /// </summary>
        private void SetComputedData()
        {
            // Computed data
            List_ComputedData.Items.Clear();
            for (int I = 0; I < 5; I++)
            {
                if (Report_Action.ComputedDataStrings[(int)ActionReportType, I] == null)
                    break;
                int Index = ((int)ActionReportType) * 5 + I;
                // For test point types other than ATP, the four residue-related computed types are
                // left out of the list.
                if (ActionTestPointType != TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
                {
                    if (Index == (int)Report_Action.ComputedDataType.COMPUTED_DATA_FAILED_AMOUNT_RES ||
                        Index == (int)Report_Action.ComputedDataType.COMPUTED_DATA_FAILED_PERCENT_RESIDUE ||
                        Index == (int)Report_Action.ComputedDataType.COMPUTED_DATA_PASS_FAIL_REPORT_AMOUNT_RESIDUE ||
                        Index == (int)Report_Action.ComputedDataType.COMPUTED_DATA_PASS_FAIL_REPORT_GEOMED_RESIDUE
                        )
                        continue;
                }
                List_ComputedData.Items.Add(Report_Action.ComputedDataStrings[(int)ActionReportType, I]);
            }
            List_ComputedData.SelectedIndex = 0;
            // The list stays enabled only when there is a real choice, that is more than one
            // entry.
            if (List_ComputedData.Items.Count > 1)
                List_ComputedData.Enabled = true;
            else
                List_ComputedData.Enabled = false;
        }
        /// <summary>
        /// Clears all three boxes and then checks only the one that matches the mode, so the check
        /// boxes act like radio buttons. The MVP collection mode leaves all three unchecked.
        /// </summary>
        private void SetTestPointSelection()
        {
            CB_TPSelect_1.Checked = false;
            CB_TPSelect_2.Checked = false;
            CB_TPSelect_3.Checked = false;
            switch (ActionTestPointSelection)
            {
                case Report_Action.TestPointSelection.SELECT_BY_TESTPOINT:
                    CB_TPSelect_1.Checked = true;
                    break;
                case Report_Action.TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    CB_TPSelect_2.Checked = true;
                    break;
                case Report_Action.TestPointSelection.SELECT_BY_ID_COLUMN:
                    CB_TPSelect_3.Checked = true;
                    break;
                case Report_Action.TestPointSelection.SELECT_BY_MVP_COLLECTION:
                default:
                    break;
            }
        }
        /// <summary>
        /// Besides the range check, this refreshes computed data, because the residue filter
        /// depends on the test point type. It also reloads the three ID column captions for this
        /// type.
        /// </summary>
        private void SetTestPointType()
        {
            if (ActionTestPointType < 0 || (int)ActionTestPointType > 4)
                ActionTestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
            SetComputedData();
            var S = (string)DB_Funcs.db_InformationTableAdaptor.Get_UserStrings();
            // The user strings are one '¶'-separated list holding three captions per test point
            // type. For type 2 the captions are elements 6, 7 and 8.
            var A = S.Split(new char[] { '¶' });
            var Index = (int)ActionTestPointType * 3;
            List_IDColumn.Items.Clear();
            for (var I = 0; I < 3; I++)
            {
                List_IDColumn.Items.Add(A[Index]);
                Index++;
            }
            List_IDColumn.SelectedIndex = 0;
            SetTestIDColData();
        }

        /// <summary>
        /// Fills the value list for the chosen ID column with that column's values for the current
        /// test point type. Index 0 reads Product, 1 reads Plant and 2 reads Note.
        /// </summary>
        private void SetTestIDColData()
        {
           
            string[] ColName = { "Product", "Plant", "Note" };
            var TestPointDefDataTalbe = new RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable();
            switch (List_IDColumn.SelectedIndex)
            {
                case 0: DB_Funcs.db_TestPointDefAdaptor.FillBy_GetProductColNameByType(TestPointDefDataTalbe, (byte)ActionTestPointType); break;
                case 1: DB_Funcs.db_TestPointDefAdaptor.FillBy_GetPlanColNameByType(TestPointDefDataTalbe, (byte)ActionTestPointType); break;
                case 2: DB_Funcs.db_TestPointDefAdaptor.FillBy_GetNoteColNameByType(TestPointDefDataTalbe, (byte)ActionTestPointType); break;
                // With no selection (index -1) this falls back to the first column. It resets the
                // selection so that ColName below is indexed with 0 rather than -1.
                default:
                    List_IDColumn.SelectedIndex = 0;
                    DB_Funcs.db_TestPointDefAdaptor.FillBy_GetProductColNameByType(TestPointDefDataTalbe, (byte)ActionTestPointType);
                    break;
            }
            List_IdColumnParam.Items.Clear();
            string S = "";
            for (int I = 0; I < TestPointDefDataTalbe.Rows.Count; I++)
            {
                var rows = TestPointDefDataTalbe[I];
                S = rows[ColName[List_IDColumn.SelectedIndex]].ToString();
                // An empty value would be hard to see in the list, so it is shown as "< >".
                // GetIdColString maps that back.
                if (S.Length == 0)
                    S = "< >";
                List_IdColumnParam.Items.Add(S);
            }
            if (List_IdColumnParam.Items.Count > 0 )
                List_IdColumnParam.SelectedIndex = 0;
        }
        /// <summary>
        /// Setting SelectedIndex in code also runs this handler.
        /// </summary>
        private void List_TypeOfActionReport_Select(object sender, EventArgs e)
        {
            ActionReportType = (Report_Action.TypeOfActionReport)List_TypeActionReport.SelectedIndex;
            SetTypeOfActionReport();
        }
        private void List_TestPointType_Select(object sender, EventArgs e)
        {
            ActionTestPointType = (TestPointSetup.TEST_POINT_SETUP_E)List_TestPointType.SelectedIndex;
            SetTestPointType();
        }
        private void CB_TPSelect_1_Click(object sender, EventArgs e)
        {
            ActionTestPointSelection = Report_Action.TestPointSelection.SELECT_BY_TESTPOINT;
            SetTestPointSelection();
        }
        private void CB_TPSelect_2_Click(object sender, EventArgs e)
        {
            ActionTestPointSelection = Report_Action.TestPointSelection.SELECT_BY_SAMPLE_PLAN;
            SetTestPointSelection();
        }
        /// <summary>
        /// Unlike the other two boxes, this one also refreshes the column value list, so it matches
        /// the current column and test point type.
        /// </summary>
        private void CB_TPSelect_3_Click(object sender, EventArgs e)
        {
            ActionTestPointSelection = Report_Action.TestPointSelection.SELECT_BY_ID_COLUMN;
            SetTestPointSelection();
            SetTestIDColData();
        }
        /// <summary>
        /// The test point text is stored in the static field before the dialog result is set. The
        /// current setup is then saved as the default report that the next Shown restores.
        /// </summary>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            ParsedString = TB_TestPointSelect.Text;
            DialogResult = DialogResult.OK;
            SaveReport("$Sys_DefaultActionReport");
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
        private void Btn_SelectDate_Click(object sender, EventArgs e)
        {
            var dashChartCalendarSelect = new DashChartCalendarSelect(MinDate,MaxDate,StartDate,EndDate);
            if (dashChartCalendarSelect.ShowDialog() == DialogResult.OK)
            {
                // The start is snapped to its day here and the dialog ends the range at the end of
                // its day, so the saved range covers whole days.
                StartDate = DB_Funcs.ToStartOfDay(dashChartCalendarSelect.Cal_StartDate);
                EndDate = dashChartCalendarSelect.Cal_EndDate;
                SetDateRange();
            }
        }
        /// <summary>
        /// Builds the display text as "start &lt;language string 1352&gt; end" from the short date
        /// forms. Refresh repaints the label at once.
        /// </summary>
        private void SetDateRange()
        {
            var S = DB_Funcs.ToShortDateString(StartDate) + " " + Language.GetLanguageString(1352) + " " + DB_Funcs.ToShortDateString(EndDate);
            Lbl_DateString.Text = S;
            Lbl_DateString.Refresh();
        }

        /// <summary>
        /// This check runs only in test point mode. When MainPage.ParseTestPointList returns a
        /// nonzero result, e.Cancel keeps focus in the box, the text is selected for retyping, and
        /// the error label shows language string 1359.
        /// </summary>
        private void TB_TestpointSelect_Validating(object sender, CancelEventArgs e)
        {
            if (ActionTestPointSelection == Report_Action.TestPointSelection.SELECT_BY_TESTPOINT)
            {
                var S = "";
                if (MainPage.ParseTestPointList(TB_TestPointSelect.Text, out S) != 0)
                {
                    e.Cancel = true;
                    TB_TestPointSelect.Select(0, TB_TestPointSelect.Text.Length);
                    Lbl_TestPointRangeError.Enabled = true;
                    Lbl_TestPointRangeError.ForeColor = System.Drawing.Color.Red;
                    Lbl_TestPointRangeError.Text = Language.GetLanguageString(1359);
                    Lbl_TestPointRangeError.Refresh();
                    return;
                }
                else
                {
                    Lbl_TestPointRangeError.Text = "";
                }
            }
        }

        private void List_IDColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTestIDColData();
        }
        /// <summary>
        /// Loads every saved setting of report type 1 into the cache. Only the names without "$Sys"
        /// are listed, and the first one is selected when any remain.
        /// </summary>
        private void LoadReportList()
        {
            ReportListTable = DB_Funcs.db_ReportSettingAdaptor.GetAllByReportType(1);
            List_SavedReports.Items.Clear();
            List_SavedReports.Text = "";
            for (int I = 0; I < ReportListTable.Rows.Count; I++)
            {
                var Row = ReportListTable.Rows[I];
                var S = Row["Name"].ToString();
                if (!S.Contains("$Sys"))
                    List_SavedReports.Items.Add(S);
            }
            if (List_SavedReports.Items.Count > 0)
                List_SavedReports.SelectedIndex = 0;
        }
        /// <summary>
        /// FindString matches by prefix, so saving "A" selects the first name that starts with "A".
        /// When nothing matches, the index becomes -1 and the text is left unchanged.
        /// </summary>
        private void SetSelectedReportIndex(string ReportName)
        {
            if (List_SavedReports.Items.Count == 0)
                return;
            List_SavedReports.SelectedIndex = List_SavedReports.FindString(ReportName);
            if (List_SavedReports.SelectedIndex >= 0)
                List_SavedReports.Text = List_SavedReports.Items[List_SavedReports.SelectedIndex].ToString();
        }
        /// <summary>
        /// The saved reports box can be edited, so a newly typed name is saved as a new report. A
        /// name already in the list replaces that report.
        /// </summary>
        private void Btn_SaveSetup_Click(object sender, EventArgs e)
        {
            var S = List_SavedReports.Text;
            SaveReport(S);
        }
        /// <summary>
        /// Replaces any setting with this name by deleting it and then adding it again. The list is
        /// reloaded afterwards so the cache used by GetReportRow includes the new row.
        /// </summary>
        private void SaveReport(string ReportName)
        {
            if (DB_Funcs.db_ReportSettingAdaptor.IsReportExist(ReportName, 1) != 0)
                DB_Funcs.db_ReportSettingAdaptor.DeleteReport(ReportName, 1);
            DB_Funcs.db_ReportSettingAdaptor.AddNewReport(1, ReportName, "", 
                (int)GetTestType(), (int)ActionTestPointSelection, GetTestPointSelection(),GetIdColString(),0, StartDate, EndDate,
                0,0,0,0, List_ComputedData.SelectedIndex, List_ChartType.SelectedIndex,(int)GetTestPointType(),0);
            LoadReportList();
            SetSelectedReportIndex(ReportName);
        }

        /// <summary>
        /// With no selection nothing is deleted. The list is reloaded anyway, which also resets the
        /// typed text.
        /// </summary>
        private void Btn_DeleteSetup_Click(object sender, EventArgs e)
        {
            var Index = List_SavedReports.SelectedIndex;
            if (Index >= 0)
            {
                var SelectedReportName = List_SavedReports.Items[Index].ToString();
                if (DB_Funcs.db_ReportSettingAdaptor.IsReportExist(SelectedReportName, 1) != 0)
                    DB_Funcs.db_ReportSettingAdaptor.DeleteReport(SelectedReportName, 1);
            }
            LoadReportList();
        }

        private void Btn_ReportLoad_Click(object sender, EventArgs e)
        {
            if (List_SavedReports.Items.Count == 0 || List_SavedReports.SelectedIndex < 0)
                return;
            var ReportName = List_SavedReports.Items[List_SavedReports.SelectedIndex].ToString();
            LoadReport(ReportName);
        }
        /// <summary>
        /// Returns the position of the first row whose Name matches exactly, or -1 when the cache
        /// is missing or has no such row.
        /// </summary>
        private int GetReportRow(string ReportName)
        {
            if (ReportListTable == null)
                return -1;
            if (ReportListTable.Rows.Count > 0)
            {
                for (var I = 0; I < ReportListTable.Rows.Count; I++)
                {
                    if (ReportListTable.Rows[I]["Name"].ToString() == ReportName)
                        return I;
                }
            }
            return -1;
        }
        /// <summary>
        /// A report that exists in the database but not in the cached table is skipped. This can
        /// happen when LoadReportList has not run since the report was saved.
        /// </summary>
        private void LoadReport(string ReportName)
        {
            if (DB_Funcs.db_ReportSettingAdaptor.IsReportExist(ReportName, 1) != 0)
            {
                var n = GetReportRow(ReportName);
                if (n == -1)
                    return;

                var row = ReportListTable.Rows[n];
                string TestPointSelection = "";
                string IdSelection = "";
                int ComputedType = 0;
                int ChartType = 0;

                // Any field that is null or of another type makes a cast throw. The catch then
                // applies defaults for every field, not just the bad one.
                try
                {
                    ActionReportType = (Report_Action.TypeOfActionReport)row["SubType"];
                    ActionTestPointType = (TestPointSetup.TEST_POINT_SETUP_E)row["TP_Type"];
                    ActionTestPointSelection = (Report_Action.TestPointSelection)row["TP_SelectMode"];
                    TestPointSelection = (string)row["TP_SelectData"];
                    IdSelection = (string)row["TP_SelectDataOther"];
                    StartDate = (DateTime)row["DateBegin"];
                    EndDate = (DateTime)row["DateEnd"];
                    ComputedType = (int)row["ComputedType"];
                    ChartType = (int)row["ChartTYpe"];
                    // Unlike ActionReportSetup_Load, each end is repaired on its own. A valid end
                    // is kept when only the start is out of range.
                    if (StartDate < MinDate || StartDate > MaxDate || StartDate > EndDate)
                    {
                        StartDate = MinDate;
                    }
                    if (EndDate < MinDate || EndDate > MaxDate || StartDate > EndDate)
                    {
                        EndDate = MaxDate;
                    }
                }
                catch
                {
                    ActionReportType = Report_Action.TypeOfActionReport.TYPE_CLEANING_EFFECTIVENESS;
                    ActionTestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
                    ActionTestPointSelection = Report_Action.TestPointSelection.SELECT_BY_TESTPOINT;
                    TestPointSelection = Language.GetLanguageString(1060);
                    IdSelection = "";
                    StartDate = MinDate;
                    EndDate = MaxDate;
                    ComputedType = 0;
                    ChartType = 0;
                }

                // The list handlers run only when the index really changes, so the Set methods are
                // also called directly. SetTestPointType must run before the ID column is chosen,
                // because it refills List_IDColumn.
                List_TypeActionReport.SelectedIndex = (int)ActionReportType;
                SetTypeOfActionReport();
                List_TestPointType.SelectedIndex = (int)ActionTestPointType;
                SetTestPointType();
                SetTestPointSelection();
                string errorMsg = "";
                switch (ActionTestPointSelection)
                {
                    // Need to check if the test pointlist is correct
                    case Report_Action.TestPointSelection.SELECT_BY_TESTPOINT:
                        // A saved range that no longer parses is dropped, and the text box gets
                        // language string 1060 instead.
                        if (MainPage.ParseTestPointList(TestPointSelection, out errorMsg) == 0)
                        {
                            TB_TestPointSelect.Text = Language.ConvertAllToLocalLanguage(TestPointSelection);
                        }
                        else
                        {
                            TB_TestPointSelect.Text = Language.GetLanguageString(1060);
                        }
                        break;
                    case Report_Action.TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                        // FindStringExact returns -1 when the saved plan name is gone, which
                        // leaves no plan selected.
                        List_SamplingPlan.SelectedIndex = List_SamplingPlan.FindStringExact(TestPointSelection);
                        TB_TestPointSelect.Text = Language.GetLanguageString(1060);
                        break;

                    case Report_Action.TestPointSelection.SELECT_BY_ID_COLUMN:
                        // Changing this selection runs SetTestIDColData and refills the value
                        // list, so the value can only be looked up after it.
                        List_IDColumn.SelectedIndex = List_IDColumn.FindStringExact(TestPointSelection);
                        List_IdColumnParam.SelectedIndex = List_IdColumnParam.FindStringExact(IdSelection);
                        TB_TestPointSelect.Text = Language.GetLanguageString(1060);
                        break;
                }
                var Type = ComputedType;
                // The computed data list may now be shorter than when the report was saved, for
                // example after the residue filter. An index beyond its end falls back to the
                // first entry.
                if (Type < List_ComputedData.Items.Count)
                    List_ComputedData.SelectedIndex = Type;
                else
                    List_ComputedData.SelectedIndex = 0;
                List_ChartType.SelectedIndex = ChartType;
                SetDateRange();
            }
        }
    }
}
