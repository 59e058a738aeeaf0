/*
 * Collects the settings for a HACCP report (report type, test point type, how test points are
 * selected, date range and period, computed-data choice and option flags), lets the caller read
 * them through the Get methods, and saves or loads them as named rows in the report settings
 * table. Most state lives in static fields, so a dialog opened again starts from the previous
 * choices. HaccpReportSetup_OnLoad is attached to both Load and Shown but runs its setup once per
 * JustLoaded cycle, and it needs DB_Funcs to be set by the constructor that takes it.
 * SetTypeOfReport is the hub: it rebuilds the type-dependent lists and dates, then calls
 * SetTestPointType, which fills the ID-column lists, and SetOptions, which enables controls and
 * syncs the selection checkboxes. OK stores the current settings as the report named
 * "$Sys_DefaultHACCPReport", which OnLoad loads again next time; names containing "$Sys" are left
 * out of the saved-report list.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing.Printing;

namespace Rallato
{
    public partial class HaccpReportSetup : Form
    {
        /// <summary>
        /// Static, so these choices outlive one form instance and seed the next one; the Get
        /// methods return them directly.
        /// </summary>
        public static Report_HACCP.TypeOfHACCPReport ReportType = Report_HACCP.TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE;
        public static Report_HACCP.TestPointSelection TestPointSelection = Report_HACCP.TestPointSelection.SELECT_BY_TESTPOINT;
        public static TestPointSetup.TEST_POINT_SETUP_E TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
        /// <summary>
        /// The constructor copies CreatedBy and Description into their text boxes, while
        /// GetCreatedBy and GetDescription read the text boxes, not these fields.
        /// </summary>
        public static string CreatedBy = "";
        public static string Description = "";
        /// <summary>
        /// MinValue and MaxValue sit outside any database range, so the first clamp against MinDate
        /// and MaxDate turns them into the full available range.
        /// </summary>
        public static DateTime StartDate = DateTime.MinValue;
        public static DateTime EndDate = DateTime.MaxValue;
        public static DateTime MaxDate = DateTime.MaxValue;
        public static DateTime MinDate = DateTime.MinValue;
        /// <summary>
        /// Year and period bounds are filled by SetDateParameters when the period type changes, or
        /// from a saved row in LoadReport.
        /// </summary>
        public static int YearFrom = 0;
        public static int YearTo = 0;
        public static int PeriodFrom = 0;
        public static int PeriodTo = 0;
        /// <summary>
        /// Static and assigned only by the constructor that takes a DatabaseFuncs; OnLoad and most
        /// helpers dereference it.
        /// </summary>
        public static DatabaseFuncs DB_Funcs = null;
        /// <summary>
        /// Starts as the upper-cased test point range text; Btn_OK_Click stores the text box
        /// contents here, and the constructor shows it again converted to the local language.
        /// </summary>
        private static string ParsedString = Language.GetLanguageString((int)Language.LanguageStrings.IDS_BY_TESTPOINT_RANGE).ToUpper();
        /// <summary>
        /// Its row count decides whether the sample plan report type and the sample plan selection
        /// are offered.
        /// </summary>
        private RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable SamplingPlanNames;
        /// <summary>
        /// Static cache of every saved HACCP row, including "$Sys" ones; GetReportRow and
        /// LoadReport read rows from it, so LoadReportList must have run first.
        /// </summary>
        private static DataTable ReportListTable;

        
        /// <summary>
        /// Guards HaccpReportSetup_OnLoad, which is attached to both Load and Shown; LoadLanguage
        /// sets it back to true so the next event reruns the setup.
        /// </summary>
        public bool JustLoaded = true;
    
        /// <summary>
        /// Leaves DB_Funcs as whatever an earlier instance stored in the static field.
        /// </summary>
        public HaccpReportSetup()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The reference is kept in the static DB_Funcs, so every later instance and the static
        /// helpers share it.
        /// </summary>
        public HaccpReportSetup(ref DatabaseFuncs DbFuncs)
        {
            InitializeComponent();
            
            DB_Funcs = DbFuncs;

            // The text assignments after it run last, so their values are the ones left on these
            // controls.
            Language.SetFormObjectsWithLanguage(this);

            Lbl_ErrorMsg.Text = "";
            TB_CreatedBy.Text = CreatedBy;
            TB_Description.Text = Description;
            TB_TestPointSelect.Text = Language.ConvertAllToLocalLanguage(ParsedString);
        }

        /// <summary>
        /// Reapplies the language and fills the test point type list from TestpointTypeStr;
        /// SetTypeOfReport later rebuilds that list again per report type once the reset JustLoaded
        /// lets OnLoad run.
        /// </summary>
        public void LoadLanguage()
        {
            Language.SetFormObjectsWithLanguage(this);

            //test pt type 
            List_TestPointType.Items.Clear();
            for (int i = 0; i < Report_HACCP.TestpointTypeStr.Length; i++)
            {
                List_TestPointType.Items.Add(Report_HACCP.TestpointTypeStr[i]);
            }
            
            
            JustLoaded = true;
        }

        public void HaccpReportSetup_OnLoad(object sender, EventArgs e)
        {
            // Load and Shown both arrive here; only the first after construction or LoadLanguage
            // does the work.
            if (!JustLoaded) 
                return;

            JustLoaded = false;

            //Min and max dates for the datetimepcikers
            // A database without results has no dates; its range is then today alone.
            MaxDate = DB_Funcs.db_TestPointDataAdaptor.Get_DbMaxDate() ?? DateTime.Today;
            MinDate = DB_Funcs.db_TestPointDataAdaptor.Get_DbMinDate() ?? DateTime.Today;

            // For example, a StartDate of DateTime.MinValue is before MinDate and becomes MinDate;
            // an EndDate of MaxValue is after MaxDate and becomes MaxDate.
            if (StartDate < MinDate || StartDate > MaxDate || StartDate > EndDate)
                StartDate = MinDate;

            if (EndDate < MinDate || EndDate > MaxDate || StartDate > EndDate)
                EndDate = MaxDate;
            
            SamplingPlanNames = DB_Funcs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames();

            //report type
            List_TypeHaccpReport.Items.Clear();
            // List indices are cast straight to TypeOfHACCPReport in
            // List_TypeOfHACCPReport_Select, so items must stay in enum order; the last title is
            // skipped and the item from language string 1306 is appended only when sampling plans
            // exist.
            for (int i = 0; i < Report_HACCP.ReportHACCPTitle.Length-1; i++)            //1 less than actual report HACCP types because sample plan usage option not shown.
            {
                List_TypeHaccpReport.Items.Add(Report_HACCP.ReportHACCPTitle[i]);
            }
            if (SamplingPlanNames.Count > 0)
                List_TypeHaccpReport.Items.Add(Language.GetLanguageString(1306));

            // Replaces the constructor's text with string 1060; a default report loaded further
            // down may overwrite it again.
            TB_TestPointSelect.Text = Language.GetLanguageString(1060);     //"By test point range"

            SetDateRange();
            // The sample plan summary has no list item when there are no plans, so selecting its
            // index would fail; the type falls back to swab usage first.
            if (SamplingPlanNames.Count == 0 && ReportType == Report_HACCP.TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY)
                ReportType = Report_HACCP.TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE;
            // Setting List_TypeHaccpReport.SelectedIndex inside raises
            // List_TypeOfHACCPReport_Select, which calls SetTypeOfReport again before this call
            // continues; the nested call finds the index already matching and does not recurse
            // further.
            SetTypeOfReport();

            SetTestPointSelection();

            //sampling plan
            List_SamplingPlan.Items.Clear();
            if (SamplingPlanNames.Count > 0)
            {
                // Turns plan selection on whenever plans exist, after SetOptions has set its own
                // enabled state for the report type.
                CB_TPSelect_2.Enabled = true;
                for (int i = 0; i < SamplingPlanNames.Count; i++)
                {
                    List_SamplingPlan.Items.Add(SamplingPlanNames[i].Name.ToString());
                }
                List_SamplingPlan.SelectedIndex = 0;
            }
            
            // After Clear the index is -1, so the first item is always selected here, which raises
            // List_PeriodType_SelectedIndexChanged and fills the year and period fields from the
            // current dates.
            List_PeriodType.Items.Clear();
            if (Report_HACCP.PeriodTypeStrings.Length > 0)
            {
                for (int i = 0; i < Report_HACCP.PeriodTypeStrings.Length; i++)
                    List_PeriodType.Items.Add(Report_HACCP.PeriodTypeStrings[i]);

                if (List_PeriodType.SelectedIndex < 0)
                    List_PeriodType.SelectedIndex = 0;
            }		

            // Must run before LoadReport, which finds rows in the ReportListTable that this fills.
            LoadReportList();

            // The default entry written by Btn_OK_Click restores the last confirmed settings.
            if (DB_Funcs.db_ReportSettingAdaptor.IsReportExist("$Sys_DefaultHACCPReport",(int)SamplesList.STATS_REPORTS.REPORT_HACCP).HasValue)
                LoadReport("$Sys_DefaultHACCPReport");

            // Only still empty when no default report was loaded, because LoadReport always writes
            // a target value.
            if (TB_TargetSwabs.Text != null && TB_TargetSwabs.Text == "")
                TB_TargetSwabs.Text = MainPage.SwabTarget.ToString();         
        }

        
        public string GetDescription()
        {
            return TB_Description.Text;
        }


        public string GetCreatedBy()
        {
            return TB_CreatedBy.Text;
        }


        public Report_HACCP.TypeOfHACCPReport GetTestType()
        {
            return ReportType;
        }

        public Report_HACCP.TestPointSelection GetTestPointSelectionType()
        {
            return TestPointSelection;
        }

        public TestPointSetup.TEST_POINT_SETUP_E GetTestPointType()
        {
            return TestPointType; 
        }

        /// <summary>
        /// ComputedDataStrings holds two choices per report type, so the enum value is type times
        /// two plus the list index; for example type 2 with the second choice gives 2 * 2 + 1 = 5.
        /// </summary>
        public Report_HACCP.ComputedDataType GetComputedDataSetting()
        {
            return (Report_HACCP.ComputedDataType)((int)ReportType * 2 + List_ComputedData.SelectedIndex);		
        }

        /// <summary>
        /// The period list index maps one-to-one onto REPORT_PERIOD_TYPES; -1 comes through when
        /// nothing is selected.
        /// </summary>
        public Report_HACCP.REPORT_PERIOD_TYPES GetTrendPeriod()
        {
            return (Report_HACCP.REPORT_PERIOD_TYPES)List_PeriodType.SelectedIndex; 
        }

        /// <summary>
        /// Returns the value that identifies the chosen test points for the active mode; SaveReport
        /// stores it as TP_SelectData and LoadReport looks it up again by exact text.
        /// </summary>
        public string GetTestPointSelection()
        {
            switch (TestPointSelection)
            {
                case Report_HACCP.TestPointSelection.SELECT_BY_TESTPOINT:
                    return TB_TestPointSelect.Text;  
                // Null when no plan is selected, for example after a saved plan name is no longer
                // in the list.
                case Report_HACCP.TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    if (List_SamplingPlan.SelectedIndex != -1)
                        return List_SamplingPlan.Items[List_SamplingPlan.SelectedIndex].ToString();
                    else
                        return null;
                // The ID column name, taken from the user strings that SetTestPointType loads for
                // the current test point type.
                case Report_HACCP.TestPointSelection.SELECT_BY_ID_COLUMN:
                    return List_IDColumn.Items[List_IDColumn.SelectedIndex].ToString();
                case Report_HACCP.TestPointSelection.SELECT_BY_DEVICE:
                    if (List_Devices.SelectedIndex !=-1)
                        return List_Devices.Items[List_Devices.SelectedIndex].ToString();
                    else
                        return null;
                // Any other mode gets the upper-cased test point range text, the same text
                // ParsedString starts with.
                default:
                    return Language.GetLanguageString((int)Language.LanguageStrings.IDS_BY_TESTPOINT_RANGE).ToUpper();
            }
        }


        public int GetIDColumn()
        {
            return List_IDColumn.SelectedIndex;
        }
        /// <summary>
        /// SetTestIDColData shows empty column values as "&lt; &gt;"; that placeholder is turned
        /// back into an empty search string here.
        /// </summary>
        public string GetIdColString()
        {
            string Param;
            Param = List_IdColumnParam.Text;
            if (Param == "< >")
                Param = "";
            return Param;
        }
        public bool GetGroupDataFlag()
        {
            return CB_GroupData.Checked;
        }

        public bool GetIncludeWarnFlag()
        {
            return CB_Include_Warns.Checked;
        }

        public int GetIdColSelectedIndex()
        {
            return List_IDColumn.SelectedIndex;
        }

        /// <summary>
        /// Same result as GetTrendPeriod.
        /// </summary>
        public Report_HACCP.REPORT_PERIOD_TYPES GetPeriodType()
        {
            return (Report_HACCP.REPORT_PERIOD_TYPES)List_PeriodType.SelectedIndex; 
        }
        
        /// <summary>
        /// Copies the static values that SetDateParameters or LoadReport last wrote; they are not
        /// recomputed here.
        /// </summary>
        public void GetPeriodFrom(ref int yearFrom, ref int periodFrom)
        {
            yearFrom = YearFrom;
            periodFrom = PeriodFrom;
        }

        public void GetPeriodTo(ref int yearTo, ref int periodTo)
        {
            yearTo = YearTo;
            periodTo = PeriodTo;
        }

        /// <summary>
        /// Widens the stored dates to whole days: the start to its start of day and the end to its
        /// end of day.
        /// </summary>
        public void GetDateRange(ref DateTime tStartDate, ref DateTime tEndDate)
        {
            tStartDate = DB_Funcs.ToStartOfDay(StartDate);
            tEndDate = DB_Funcs.ToEndOfDay(EndDate);
        }

        /// <summary>
        /// The KeyPress handler lets '.' through, but TB_Target_Validating rejects any text that is
        /// not a whole Int16, so focus cannot leave with such text.
        /// </summary>
        public int GetSwabTarget()
        {
            return DB_Funcs.ToInt16(TB_TargetSwabs.Text);
        }

        /// <summary>
        /// Accepts only whole numbers from 1 to 32767, and the four-character limit keeps input at
        /// 9999 or less; "0", "" or "12.5" all fail.
        /// </summary>
        private void TB_Target_Validating(object sender, CancelEventArgs e)
        {
            Int16 TargetValue = 0;
            bool error = false;
            if (!Int16.TryParse(TB_TargetSwabs.Text, out TargetValue))
                error = true;
            else if (TargetValue <= 0)
                error = true;
            if (error)
            {
                Lbl_ErrorMsg.Text = Language.GetLanguageString(1360);
                Lbl_ErrorMsg.Refresh();
                // Selecting the whole text lets the user type over the bad value, and e.Cancel
                // keeps focus in the box.
                TB_TargetSwabs.Select(0, TB_TargetSwabs.Text.Length);
            }
            else
            {
                Lbl_ErrorMsg.Text = "";
                Lbl_ErrorMsg.Refresh();
            }

            if (error)
                e.Cancel = true;
        }

        /// <summary>
        /// Returns the serial number shown in the device list, or null when none is selected.
        /// </summary>
        public string GetDeviceSerialNum()
        {
            if (List_Devices.SelectedIndex != -1)
                return (string)List_Devices.SelectedItem;
            return null;
        }

        /// <summary>
        /// Same result as GetTestPointType.
        /// </summary>
        public TestPointSetup.TEST_POINT_SETUP_E GetTypeOfTestPoint()
        {
            return TestPointType;
        }
        #region Display_Handlers

        /// <summary>
        /// sets up the controls for the selected type of report
        /// </summary>
        private void SetTypeOfReport()
        {
            // Only the four values 0 to 3 are handled; anything else, for example from a saved
            // row, becomes swab usage.
            if ((int)ReportType < 0 || (int)ReportType > 3)
            {
                ReportType = Report_HACCP.TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE;
                List_TypeHaccpReport.SelectedIndex = (int)ReportType;
            }
            // Keeps the list in step with ReportType when the type was set in code rather than
            // from the list.
            if (List_TypeHaccpReport.SelectedIndex != (int)ReportType)
                List_TypeHaccpReport.SelectedIndex = (int)ReportType;

            // The list index is cast to TEST_POINT_SETUP_E in List_TestPointType_Select, so the
            // type entries are added in its order; the reports without a type choice list only
            // "all types".
            List_TestPointType.Items.Clear();
            
            // Default enabled states; the branches below and SetOptions adjust them for the chosen
            // type.
            List_TestPointType.Enabled = false;
            List_PeriodType.Enabled = true;

            // Only report types other than system verification and swab usage let the user choose
            // a test point type; assigning SelectedIndex raises List_TestPointType_Select, which
            // runs SetTestPointType.
            if (ReportType != Report_HACCP.TypeOfHACCPReport.TYPE_SYS_VERIFICATION && ReportType != Report_HACCP.TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE)
            {
                List_TestPointType.Enabled = true;
                List_TestPointType.Items.Add(Language.GetLanguageString((int)Language.LanguageStrings.IDS_TESTPOINT_TYPE_ATP));
                List_TestPointType.Items.Add(Language.GetLanguageString((int)Language.LanguageStrings.IDS_TESTPOINT_TYPE_PH));
                List_TestPointType.Items.Add(Language.GetLanguageString((int)Language.LanguageStrings.IDS_TESTPOINT_TYPE_TEMP));
                List_TestPointType.Items.Add(Language.GetLanguageString((int)Language.LanguageStrings.IDS_TESTPOINT_TYPE_CONDUC));
                List_TestPointType.SelectedIndex = (int)TestPointType;
            }
            else
            {
                //All Types
                List_TestPointType.Items.Add(Language.GetLanguageString((int)Language.LanguageStrings.IDS_ALL_TEST_POINT_TYPES));
                List_TestPointType.SelectedIndex = 0;
                // With the single "all types" item, ATP is used so the ID column names and test
                // point queries still have a type.
                TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
            }
            
            DateTime FirstDate, LastDate;
            // Recomputed on every type change so that widening done for an earlier system
            // verification choice is dropped again.
            MinDate = DB_Funcs.db_TestPointDataAdaptor.Get_DbMinDate() ?? DateTime.Today;
            MaxDate = DB_Funcs.db_TestPointDataAdaptor.Get_DbMaxDate() ?? DateTime.Today;

            if (StartDate < MinDate || StartDate > MaxDate || StartDate > EndDate)
                StartDate = MinDate;

            if (EndDate < MinDate || EndDate > MaxDate || StartDate > EndDate)
                EndDate = MaxDate;

            // System verification reports per device, so period types are switched off and the
            // device list is rebuilt.
            if (ReportType == Report_HACCP.TypeOfHACCPReport.TYPE_SYS_VERIFICATION)
            {
                List_PeriodType.Enabled = false;
                List_Devices.Items.Clear();
                string SerialNumber;
                SerialNumber = (string)DB_Funcs.db_DeviceConnectionAdaptor.GetFirstDeviceSerialNum();
                // Walks serial numbers until the adaptor returns null, skipping the two excluded
                // values and any device IsDeviceDatabaseMember rejects.
                while (SerialNumber != null)
                {
                    if (SerialNumber != "" && SerialNumber != ("0000000000") && IsDeviceDatabaseMember(SerialNumber))
                    {
                        List_Devices.Items.Add(SerialNumber);
                    }
                    SerialNumber = (string)DB_Funcs.db_DeviceConnectionAdaptor.GetNextDeviceSerialNum(SerialNumber);
                }
                if (List_Devices.Items.Count > 0)
                {
                    // Selecting the first device also raises List_Devices_SelectedIndexChanged,
                    // which widens the range the same way.
                    List_Devices.SelectedIndex = 0;
                    string SelectedSerialNumber;
                    SelectedSerialNumber = List_Devices.Items[0].ToString();
                    if (SelectedSerialNumber != null && SelectedSerialNumber != "")
                    {
                        FirstDate = DB_Funcs.ToDate(DB_Funcs.db_DeviceConnectionAdaptor.GetFirstCalDate(SelectedSerialNumber));
                        LastDate = DB_Funcs.ToDate(DB_Funcs.db_DeviceConnectionAdaptor.GetLastCalDate(SelectedSerialNumber));
                        // The range only grows: if results cover days 10 to 20 and the device's
                        // calibrations cover days 5 to 15, the result is days 5 to 20, and both
                        // dates are set to that full span.
                        if (MinDate > FirstDate)
                            MinDate = FirstDate;
                        if (MaxDate < LastDate)
                            MaxDate = LastDate;
                        StartDate = MinDate;
                        EndDate = MaxDate;
                    }
                }
            }

            // Re-clamps the dates against the bounds just computed and refreshes the label.
            SetDateRange();

            //Select Type Computed Data
            List_ComputedData.Items.Clear();

            // At most two computed choices per type; a null entry ends the list early.
            for (int i = 0; i < 2; i++)
            {
                if (Report_HACCP.ComputedDataStrings[(int)ReportType, i] == null)
                    break;
                else
                    List_ComputedData.Items.Add(Report_HACCP.ComputedDataStrings[(int)ReportType, i]);
            }

            // GetComputedDataSetting adds this index to the type's base, so index 0 is the first
            // choice for the type.
            List_ComputedData.SelectedIndex = 0;

            // Runs after the test point type list is rebuilt so its index can be synced with
            // TestPointType.
            SetTestPointType();

            // Runs last because it can force TestPointSelection for the chosen type and then syncs
            // the checkboxes.
            SetOptions();
        }

        /// <summary>
        /// A device counts when it has samples, calibration records or database updates; the later
        /// queries run only when the earlier counts are zero.
        /// </summary>
        public bool IsDeviceDatabaseMember(string SerialNumber)
        {
            bool retval = true;
            int NumSamples = (int)DB_Funcs.db_TestPointDataAdaptor.GetNumSamplesBySerialNumber(SerialNumber);
            if (NumSamples == 0)
            {
                int NumCalRecords = (int)DB_Funcs.db_DeviceConnectionAdaptor.GetDeviceNumCalRecords(SerialNumber);
                if (NumCalRecords == 0)
                {
                    int NumUpdates = (int)DB_Funcs.db_DeviceConnectionAdaptor.GetDeviceNumDbUpdates(SerialNumber);
                    if (NumUpdates == 0)
                        retval = false; //No Data found about this device - not part of the database
                }
            }
            return retval;
        }

        /// <summary>
        /// Resets every option control to a common state and then adjusts it for ReportType, so
        /// flags loaded from a saved report must be applied after this, as LoadReport does.
        /// </summary>
        private void SetOptions()
        {
            //default state
            CB_TPSelect_1.Enabled = true;
            CB_TPSelect_2.Enabled = true;
            CB_TPSelect_4.Enabled = true;
            CB_TPSelect_5.Enabled = false;
            CB_TPSelect_5.Checked = false;


            TB_TestPointSelect.Enabled = true;
            List_ComputedData.Enabled = true;
            List_SamplingPlan.Enabled = true;
            List_IDColumn.Enabled = true;
            List_IdColumnParam.Enabled = true;
            List_Devices.Enabled = false;
            // Disabling before unchecking keeps CB_TargetNumSwabs_CheckedChanged from checking it
            // again.
            CB_TargetNumSwabs.Enabled = false;
            CB_TargetNumSwabs.Checked = false;
            CB_Include_Warns.Enabled = false;
            CB_Include_Warns.Checked = false;
            TB_TargetSwabs.Enabled = false;
            CB_GroupData.Enabled = false;
            CB_GroupData.Checked = false;

            switch (ReportType)
            {
                case Report_HACCP.TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE:
                    List_ComputedData.Enabled = false;
                    // Enabled before checking, so the CheckedChanged handler then keeps it
                    // checked.
                    CB_TargetNumSwabs.Enabled = true;
                    CB_TargetNumSwabs.Checked = true;
                    TB_TargetSwabs.Enabled = true;
                    CB_GroupData.Checked = true;
                    break;
                case Report_HACCP.TypeOfHACCPReport.TYPE_SYS_VERIFICATION:
                    List_ComputedData.Enabled = false;
                    CB_TPSelect_1.Enabled = false;
                    TB_TestPointSelect.Enabled = false;
                    CB_TPSelect_2.Enabled = false;
                    List_SamplingPlan.Enabled = false;
                    CB_TPSelect_4.Enabled = false;
                    List_IDColumn.Enabled = false;
                    List_IdColumnParam.Enabled = false;

                    CB_TPSelect_5.Enabled = true;       //renable if in system verification mode
                    CB_TPSelect_5.Checked = true;
                    List_Devices.Enabled = true;
                    TestPointSelection = Report_HACCP.TestPointSelection.SELECT_BY_DEVICE;
                    CB_GroupData.Checked = true;
                    break;
                case Report_HACCP.TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY:
                    List_ComputedData.Enabled = false;
                    CB_TPSelect_1.Enabled = false;
                    TB_TestPointSelect.Enabled = false;
                    CB_TPSelect_4.Enabled = false;
                    List_IDColumn.Enabled = false;
                    List_IdColumnParam.Enabled = false;
                    TestPointSelection = Report_HACCP.TestPointSelection.SELECT_BY_SAMPLE_PLAN; //sample plan is forced
                    break;
                case Report_HACCP.TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY:
                    CB_Include_Warns.Enabled = true;
                    break;
            }
            // Device selection is only valid for system verification; other types fall back to the
            // test point range.
            if (ReportType != Report_HACCP.TypeOfHACCPReport.TYPE_SYS_VERIFICATION && TestPointSelection == Report_HACCP.TestPointSelection.SELECT_BY_DEVICE)
                TestPointSelection = Report_HACCP.TestPointSelection.SELECT_BY_TESTPOINT;
            SetTestPointSelection();
        }

        private void List_TypeOfHACCPReport_Select(object sender, System.EventArgs e)
        {
            // Relies on the list items being in TypeOfHACCPReport order, as built in OnLoad.
            ReportType = (Report_HACCP.TypeOfHACCPReport)List_TypeHaccpReport.SelectedIndex;
            SetTypeOfReport();
        }


        private void List_TestPointType_Select(object sender, System.EventArgs e)
        {
            // In the "all types" list the only index is 0, which casts to ATP.
            TestPointType = (TestPointSetup.TEST_POINT_SETUP_E)List_TestPointType.SelectedIndex; 
            SetTestPointType();
        }

        /// <summary>
        /// Makes the four selection checkboxes act like radio buttons: all are cleared and the one
        /// matching TestPointSelection is set; an unknown mode leaves none checked.
        /// </summary>
        private void SetTestPointSelection()
        {
            CB_TPSelect_1.Checked = false;
            CB_TPSelect_2.Checked = false;
            CB_TPSelect_4.Checked = false;
            CB_TPSelect_5.Checked = false;

            switch (TestPointSelection)
            {
                case Report_HACCP.TestPointSelection.SELECT_BY_TESTPOINT:
                    CB_TPSelect_1.Checked = true;
                    break;

                case Report_HACCP.TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    CB_TPSelect_2.Checked = true;
                    break;

                case Report_HACCP.TestPointSelection.SELECT_BY_ID_COLUMN:
                    CB_TPSelect_4.Checked = true;
                    break;

                case Report_HACCP.TestPointSelection.SELECT_BY_DEVICE:
                    CB_TPSelect_5.Checked = true;
                    break;

                default:
                    break;
            }
        }


        private void SetTestPointType()
        {
            // Values outside ATP to concentration fall back to ATP.
            if (TestPointType < 0 || TestPointType > TestPointSetup.TEST_POINT_SETUP_E.SETUP_CONCENTRATION)
                TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;

            // Setting the index raises List_TestPointType_Select, which calls this method again
            // with the same type.
            if (List_TestPointType.SelectedIndex != (int)TestPointType)
            {
                List_TestPointType.SelectedIndex = (int)TestPointType;     
            }

            string Names = DB_Funcs.db_InformationTableAdaptor.Get_UserStrings().ToString();
            // The user strings hold three ID column names per test point type, separated by the
            // pilcrow character.
            string[] ColName = Names.Split('\xB6');

            // Type index times three picks that type's names; for example type 2 uses entries 6, 7
            // and 8.
            int j = (int)TestPointType * 3;
            List_IDColumn.Items.Clear();
            for (int i = 0; i < 3; i++)
            {
                List_IDColumn.Items.Add(ColName[j]);
                j++;
            }
            // Selecting the first column raises List_IDColumn_SelectedIndexChanged, and
            // SetTestIDColData is then also called directly.
            List_IDColumn.SelectedIndex = 0;
            SetTestIDColData();
        }

        /// <summary>
        /// Loads the distinct values of the chosen ID column for the current test point type into
        /// List_IdColumnParam; index 0, 1 and 2 map to the Product, Plant and Note columns read
        /// from each row.
        /// </summary>
        private void SetTestIDColData()        
        {
            string[] ColName2 = { "Product", "Plant", "Note" };
            RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable tmpDataTable = new RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable();

            switch (List_IDColumn.SelectedIndex)     //which ID column the user selected.
            {
                case 0:
                    List_IDColumn.SelectedIndex = 0;
                    DB_Funcs.db_TestPointDefAdaptor.FillBy_GetProductColNameByType(tmpDataTable, (byte)TestPointType);     //tmpDataTable contains product names
                    break;
                case 1:
                    DB_Funcs.db_TestPointDefAdaptor.FillBy_GetPlanColNameByType(tmpDataTable, (byte)TestPointType);   //tmpDataTable contains plant names
                    break;
                case 2:
                    DB_Funcs.db_TestPointDefAdaptor.FillBy_GetNoteColNameByType(tmpDataTable, (byte)TestPointType);   //tmpDataTable contains notes
                    break;
                default:
                    // Without a chosen column the value list stays empty after the Clear below.
                    List_IDColumn.SelectedIndex = -1;  //if no option selected...
                    break;
            }

            List_IdColumnParam.Items.Clear();
            if (List_IDColumn.SelectedIndex == -1)     //if no id selected, return
                return;

            string temp;
            temp = "";
            if (tmpDataTable.Rows.Count > 0)
            {
                for (int i = 0; i < tmpDataTable.Rows.Count; i++)
                {
                    RallatoDBTestPointsDataSet.TestPointDefinitionsRow currentRow = (RallatoDBTestPointsDataSet.TestPointDefinitionsRow)tmpDataTable.Rows[i];
                    temp = currentRow[ColName2[List_IDColumn.SelectedIndex]].ToString();
                    // Empty values appear as "< >", which GetIdColString turns back into an empty
                    // search string.
                    if (temp.Length == 0)
                        temp = "< >";
                    List_IdColumnParam.Items.Add(temp);
                }
            }
            else
                List_IdColumnParam.Items.Add("< >");

            List_IdColumnParam.SelectedIndex = 0;

                
        }

        
        #endregion

        #region Mouse_Events

        /// <summary>
        /// Sets the report type directly and rebuilds the controls through the same SetTypeOfReport
        /// path the report type list uses.
        /// </summary>
        private void CB_Type1_Click(object sender, EventArgs e)
        {
            ReportType = Report_HACCP.TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE;
            SetTypeOfReport();
        }

        private void CB_Type2_Click(object sender, EventArgs e)
        {
            ReportType = Report_HACCP.TypeOfHACCPReport.TYPE_SYS_VERIFICATION;
            SetTypeOfReport();
        }

        private void CB_Type3_Click(object sender, EventArgs e)
        {
            ReportType = Report_HACCP.TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY;
            SetTypeOfReport();
        }

        private void CB_Type4_Click(object sender, EventArgs e)
        {
            ReportType = Report_HACCP.TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY;
            SetTypeOfReport();
        }

        private void CB_TPSelect_1_Click(object sender, System.EventArgs e)
        {
            TestPointSelection = Report_HACCP.TestPointSelection.SELECT_BY_TESTPOINT;
            SetTestPointSelection();
        }

        private void CB_TPSelect_2_Click(object sender, System.EventArgs e)
        {
            TestPointSelection = Report_HACCP.TestPointSelection.SELECT_BY_SAMPLE_PLAN;
            SetTestPointSelection();
        }

        /// <summary>
        /// Also refreshes the ID column values, since the list may be stale from another test point
        /// type.
        /// </summary>
        private void CB_TPSelect_4_Click(object sender, System.EventArgs e)
        {
            TestPointSelection = Report_HACCP.TestPointSelection.SELECT_BY_ID_COLUMN;
            SetTestPointSelection();
            SetTestIDColData();
        }

        private void CB_TPSelect_5_Click(object sender, System.EventArgs e)
        {
            TestPointSelection = Report_HACCP.TestPointSelection.SELECT_BY_DEVICE;
            SetTestPointSelection();
        }

        private void Btn_OK_Click(object sender, System.EventArgs e)
        {
            // ParsedString is static, so the confirmed text is what the next instance shows.
            ParsedString = TB_TestPointSelect.Text;
            DialogResult = DialogResult.OK;
            // The current settings are saved as the default report that OnLoad loads next time.
            SaveReport("$Sys_DefaultHACCPReport");
        }

        private void Btn_Cancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// event handler to select the starting date
        /// </summary>
        /// <param name="sender">Calling object</param>
        /// <param name="e">Callign object's event arguments</param>
        private void Btn_SelectDate_Click(object sender, EventArgs e)
        {
            // Date selection dialog
            DashChartCalendarSelect CalWin = new DashChartCalendarSelect(MinDate, MaxDate, StartDate, EndDate);
            // The calendar is bounded by MinDate and MaxDate; the start is moved to the start of
            // its day, while the end is kept as returned and widened later by GetDateRange.
            if (CalWin.ShowDialog() == DialogResult.OK)
            {
                StartDate = DB_Funcs.ToStartOfDay(CalWin.Cal_StartDate);
                EndDate = CalWin.Cal_EndDate;
                SetDateRange();
            }
        }

        private void List_PeriodType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetDateParameters();
        }

        /// <summary>
        /// Runs only when the period list index changes; quarter numbers come from (month - 1) / 3
        /// + 1, so May gives 2 and December gives 4.
        /// </summary>
        private void SetDateParameters()
        {
            YearFrom = StartDate.Year;
            YearTo = EndDate.Year;
            switch (List_PeriodType.SelectedIndex)
            {
                case 1: //Quartery
                    int QuarterStart = (StartDate.Month - 1) / 3 + 1;
                    int QuarterEnd = (EndDate.Month - 1) / 3 + 1;
                    PeriodFrom = QuarterStart;
                    PeriodTo = QuarterEnd;
                    break;
                case 2: //monthly
                    PeriodFrom = StartDate.Month;
                    PeriodTo = EndDate.Month;
                    break;
                case 3: //Weekly
                case 4: //daily
                    // Weekly and daily reports use no period numbers; index 0 leaves PeriodFrom
                    // and PeriodTo as they were.
                    PeriodFrom = 0;
                    PeriodTo = 0;
                    break;
            }
        }
        #endregion

        #region Low_Level
		
        /// <summary>
		/// Puts the selected starting and ending date in a labels
		/// </summary>
        private void SetDateRange()
        {
            // The same clamp as in OnLoad, repeated because the bounds may have moved since.
            if (StartDate < MinDate || StartDate > MaxDate || StartDate > EndDate)
                StartDate = MinDate;

            if (EndDate < MinDate || EndDate > MaxDate || StartDate > EndDate)
                EndDate = MaxDate;
            String Temp;
            Temp = DB_Funcs.ToShortDateString(StartDate) + " " + Language.GetLanguageString((int)Language.LanguageStrings.IDS_DATE_TO) + " " + DB_Funcs.ToShortDateString(EndDate);
            Lbl_DateString.Text = Temp;
            Lbl_DateString.Refresh();
        }

        /// <summary>
		/// Checks if the characters entered in the device start/end test point field are valid
        /// 
		/// </summary>
		/// <param name="sender">Calling object</param>
		/// <param name="e">Calling object's event arguments</param>
        private void TB_TestpointSelect_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Only the range mode is checked; a nonzero result from ParseTestPointList means the
            // list could not be parsed, and e.Cancel keeps focus in the box.
            if (TestPointSelection == Report_HACCP.TestPointSelection.SELECT_BY_TESTPOINT)
            {
                string ReturnString;

                if (MainPage.ParseTestPointList(TB_TestPointSelect.Text, out ReturnString) != 0)
                {
                    e.Cancel = true;        //ERROR Testpoint invalid..
                    TB_TestPointSelect.Select(0, TB_TestPointSelect.Text.Length);
                    Lbl_ErrorMsg.Text = Language.GetLanguageString((int)Language.LanguageStrings.IDS_ERROR_PARSING_TEST_POINT_LIST);
                    Lbl_ErrorMsg.Refresh();
                    return;
                }
                else
                    Lbl_ErrorMsg.Text = "";
            }
        }

        /// <summary>
        /// Each of these handlers sets a test point type directly and reloads the ID column lists
        /// through SetTestPointType.
        /// </summary>
        private void CB_TPType_1_Click(object sender, EventArgs e)
        {
            TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
            SetTestPointType();
        }

        private void CB_TPType_2_Click(object sender, EventArgs e)
        {
            TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH;
            SetTestPointType();
        }

        private void CB_TPType_3_Click(object sender, EventArgs e)
        {
            TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP;
            SetTestPointType();
        }

        private void CB_TPType_4_Click(object sender, EventArgs e)
        {
            TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_CONDUCTIVITY;
            SetTestPointType();
        }

        private void CB_TPType_5_Click(object sender, EventArgs e)
        {
            TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_CONCENTRATION;
            SetTestPointType();
        }

        #endregion

        #region Event_Handler

        /// <summary>
        /// Reloads the search values whenever a different ID column is chosen, including when code
        /// changes the index.
        /// </summary>
        private void List_IDColumn_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetTestIDColData();				//for testpoint type column
        }

        private void Lbl_ComputedData_Click(object sender, EventArgs e)
        {

        }

        private void Lbl_ChartType_Click(object sender, EventArgs e)
        {

        }

        #endregion
        #region Saved Reports

        

        /// <summary>
        /// Reads every HACCP setting row into the static cache and lists only names without "$Sys",
        /// so the default entry never appears here.
        /// </summary>
        private void LoadReportList()
        {
            ReportListTable = (DataTable)DB_Funcs.db_ReportSettingAdaptor.GetAllByReportType((int)SamplesList.STATS_REPORTS.REPORT_HACCP);
            List_SavedReports.Items.Clear();
            List_SavedReports.Text = "";
			
            for (int i = 0; i < ReportListTable.Rows.Count; i++)
            {
                DataRow dr1 = ReportListTable.Rows[i];
                string ReportName1 = dr1["Name"].ToString();
                if (!(ReportName1.Contains("$Sys")))
                    List_SavedReports.Items.Add(ReportName1);
            }
            if(List_SavedReports.Items.Count >0)
				List_SavedReports.SelectedIndex = 0;
        }

        /// <summary>
        /// FindString matches by case-insensitive prefix, so a name is found by the first item that
        /// starts with it; -1 leaves nothing selected.
        /// </summary>
        private void SetSelectedReportIndex(string ReportName)
        {
            if (List_SavedReports.Items.Count != 0)
            {
                 List_SavedReports.SelectedIndex = List_SavedReports.FindString(ReportName);
				 if(List_SavedReports.SelectedIndex >=0)
				 {
					List_SavedReports.Text = List_SavedReports.Items[List_SavedReports.SelectedIndex].ToString();
				 }
            }
        }

        #region BtnClick

        private void Btn_SaveSetup_Click(object sender, EventArgs e)
        {
            // Uses the combo box text, so typing a new name saves under that name.
            string ReportName = List_SavedReports.Text;
            SaveReport(ReportName);
        }

        private void SaveReport(string ReportName) 
        {
            // Saving over an existing name deletes that row first and then adds a new one.
            if (DB_Funcs.db_ReportSettingAdaptor.IsReportExist(ReportName, (int)SamplesList.STATS_REPORTS.REPORT_HACCP) != 0)
                DB_Funcs.db_ReportSettingAdaptor.DeleteReport(ReportName, (int)SamplesList.STATS_REPORTS.REPORT_HACCP);

            int Flag = 0;
            if (CB_GroupData.Checked)
                Flag |= (1 << REPORT_FLAGS.DATA_GROUPED.GetHashCode());
            if (CB_Include_Warns.Checked)
                Flag |= (1 << REPORT_FLAGS.INCLUDE_WARNINGS.GetHashCode());
            if (CB_TargetNumSwabs.Checked)
            {
                // For example a target of 100 adds 100 << 8 = 25600, and LoadReport reads it back
                // with (flags >> 8) & 0xFFFFFF = 100.
                Flag |= (DB_Funcs.ToInt32(TB_TargetSwabs.Text) & 0xFFFFFF) << 8;
                Flag |= (1 << REPORT_FLAGS.ENFORCE_SWAB_TARGET.GetHashCode());
            }

            DB_Funcs.db_ReportSettingAdaptor.AddNewReport((int)SamplesList.STATS_REPORTS.REPORT_HACCP,
							ReportName, 
							"",
							(int)GetTestType(),
							(int)TestPointSelection,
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
							-1,
							(int)GetTestPointType(),
							Flag); 
			// Reloads the list so a new name appears, then selects it again.
			LoadReportList();
			
			SetSelectedReportIndex(ReportName);
        }
        

        /// <summary>
        /// Deletes the selected saved report if it is still stored, then reloads the list either
        /// way.
        /// </summary>
        private void Btn_DeleteSetup_Click(object sender, EventArgs e)
        {
            int CurrIndex = List_SavedReports.SelectedIndex;
            if (CurrIndex >= 0)
            {
                string ReportName = List_SavedReports.Items[List_SavedReports.SelectedIndex].ToString();
                if (DB_Funcs.db_ReportSettingAdaptor.IsReportExist(ReportName, (int)SamplesList.STATS_REPORTS.REPORT_HACCP) != 0)
                {
					DB_Funcs.db_ReportSettingAdaptor.DeleteReport(ReportName, (int)SamplesList.STATS_REPORTS.REPORT_HACCP);
                }            
            }
            LoadReportList();
        }

        /// <summary>
        /// Gets the datarow in the rpttable with matching Rpt name
        /// </summary>
        /// <param name="ReportName"></param>
        /// <returns></returns>
        private int GetReportRow(string ReportName)
        {
            // Returns the index of the first cached row whose name equals ReportName exactly, or
            // -1 when the cache is empty or has no match.
            if (ReportListTable == null)
                return -1;

            if (ReportListTable.Rows.Count > 0)
            {
                for (int i = 0; i < ReportListTable.Rows.Count; i++)
                {
                    string RptName = ReportListTable.Rows[i]["Name"].ToString();
                    if (RptName == ReportName)
                        return (i);
                }
            }
            return -1;
        }

        private void Btn_ReportLoad_Click(object sender, EventArgs e)
        {
            if (List_SavedReports.Items.Count != 0 && List_SavedReports.SelectedIndex >=0)
            {
                string ReportName = List_SavedReports.Items[List_SavedReports.SelectedIndex].ToString();
                LoadReport(ReportName);
            }
        }
		
		private void LoadReport(string ReportName)
		{
			// Rows are taken from the cached table, so a name stored after the last LoadReportList
			// call is not found and nothing changes.
			if (DB_Funcs.db_ReportSettingAdaptor.IsReportExist(ReportName, (int)SamplesList.STATS_REPORTS.REPORT_HACCP) != 0)
			{
				int RptRow = GetReportRow(ReportName);
				if(RptRow == -1)
					return;

				DataRow currRow = ReportListTable.Rows[RptRow];
						
				string RptString = "", SelectOtherString = "";
				int flags = 0, ComputedType = 0;

				// Any failed cast, for example a DBNull column, drops every field to the defaults
				// in the catch block, including fields already read from the row.
				try
				{
					ReportType = (Report_HACCP.TypeOfHACCPReport)currRow["SubType"];
					TestPointSelection = (Report_HACCP.TestPointSelection)currRow["TP_SelectMode"];
					RptString = DB_Funcs.ToDbString(currRow["TP_SelectData"]);
					SelectOtherString = (string)currRow["TP_SelectDataOther"];
					// Setting the index raises SetDateParameters, which fills the year and period
					// fields from the old dates; the saved values assigned after it replace them.
					List_PeriodType.SelectedIndex = (int)currRow["DateType"];
					StartDate = (DateTime)currRow["DateBegin"];
					EndDate = (DateTime)currRow["DateEnd"];
					YearFrom = (int)currRow["DateFromYear"];
					PeriodFrom = (int)currRow["DateFromPeriod"];
					YearTo = (int)currRow["DateToYear"];
					PeriodTo = (int)currRow["DateToPeriod"];
					ComputedType = (int)currRow["ComputedType"];
					TestPointType = (TestPointSetup.TEST_POINT_SETUP_E)currRow["TP_Type"];
					flags = (int)currRow["Options"];
					
					if (StartDate < MinDate || StartDate > MaxDate || StartDate > EndDate)
						StartDate = MinDate;

					if (EndDate < MinDate || EndDate > MaxDate || StartDate > EndDate)
						EndDate = MaxDate;
				}
				catch //default values
				{
						ReportType = Report_HACCP.TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE;
						TestPointSelection = Report_HACCP.TestPointSelection.SELECT_BY_TESTPOINT;
						RptString = Language.GetLanguageString((int)Language.LanguageStrings.IDS_BY_TESTPOINT_RANGE);
						SelectOtherString = "";
						List_PeriodType.SelectedIndex = 0; //DateType
						StartDate = MinDate;
						EndDate = MaxDate;
						YearFrom = MinDate.Year;
						PeriodFrom = 0;
						YearTo = MaxDate.Year;
						PeriodTo = 0;
						ComputedType = 0;
						TestPointType = TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
						flags = 0;
				}
                // SetTypeOfReport may change TestPointSelection for the type and, for system
                // verification, replaces the dates with the device's range; SetOptions inside it
                // also clears the option checkboxes, so the flags are applied further down.
                SetTypeOfReport(); //required for 'ATp only even if no data option.
				// A saved choice beyond the current list keeps the first choice.
				if (ComputedType < List_ComputedData.Items.Count)	
					List_ComputedData.SelectedIndex = ComputedType;

				SetTestPointSelection();
				
				// Refills the ID column lists for the loaded test point type, which the ID column
				// case below searches.
				SetTestPointType();

				string testpointstr;
				switch(TestPointSelection)
				{
					case Report_HACCP.TestPointSelection.SELECT_BY_TESTPOINT:
						// A saved range that no longer parses is replaced by the default range
						// text.
						if(MainPage.ParseTestPointList(RptString, out testpointstr) == 0)
							TB_TestPointSelect.Text = Language.ConvertAllToLocalLanguage(RptString);
						else
							TB_TestPointSelect.Text = Language.GetLanguageString((int)Language.LanguageStrings.IDS_BY_TESTPOINT_RANGE);
						break;
					case Report_HACCP.TestPointSelection.SELECT_BY_SAMPLE_PLAN:
						// FindStringExact gives -1 when the saved plan no longer exists, leaving
						// no plan selected.
						List_SamplingPlan.SelectedIndex = List_SamplingPlan.FindStringExact(RptString);
						TB_TestPointSelect.Text = Language.GetLanguageString((int)Language.LanguageStrings.IDS_BY_TESTPOINT_RANGE);
						break;
					case Report_HACCP.TestPointSelection.SELECT_BY_ID_COLUMN:
						// Setting the column index refills List_IdColumnParam, so the saved search
						// value is looked up afterwards.
						List_IDColumn.SelectedIndex = List_IDColumn.FindStringExact(RptString);
						List_IdColumnParam.SelectedIndex = List_IdColumnParam.FindStringExact(SelectOtherString);
						TB_TestPointSelect.Text = Language.GetLanguageString((int)Language.LanguageStrings.IDS_BY_TESTPOINT_RANGE);
						break;
					case Report_HACCP.TestPointSelection.SELECT_BY_DEVICE:
						List_Devices.SelectedIndex = List_Devices.FindStringExact(RptString);
						TB_TestPointSelect.Text = Language.GetLanguageString((int)Language.LanguageStrings.IDS_BY_TESTPOINT_RANGE);
						break;
				}
					

                // Options are cleared first so that only flags set in the saved value are turned
                // on.
                CB_GroupData.Checked = false;
                CB_TargetNumSwabs.Checked = false;
                CB_Include_Warns.Checked = false;
                TB_TargetSwabs.Text = "100";

                if ((flags & (1<< REPORT_FLAGS.DATA_GROUPED.GetHashCode()))!=0)
                    CB_GroupData.Checked = true;

                if ((flags & (1 << REPORT_FLAGS.ENFORCE_SWAB_TARGET.GetHashCode())) != 0)
                {
                    CB_TargetNumSwabs.Checked = true;
                    // The target comes from bits 8 and up; without the target flag the box shows
                    // "100".
                    TB_TargetSwabs.Text = ((flags >>8) & 0xFFFFFF).ToString();
                }
                else
                    TB_TargetSwabs.Text = "100";

                if ((flags & (1 << REPORT_FLAGS.INCLUDE_WARNINGS.GetHashCode())) != 0)
                    CB_Include_Warns.Checked = true;
			}

		}

        #endregion

        #endregion
        /// <summary>
        /// Lets control keys, digits and '.' through; TB_Target_Validating later rejects any
        /// decimal.
        /// </summary>
        private void TB_TargetSwabs_KeyPress(object sender, KeyPressEventArgs e)
        {       //only numbers are allowed
            if (!char.IsControl(e.KeyChar) && !char.IsDigit(e.KeyChar) && (e.KeyChar != '.'))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// While the checkbox is enabled, unchecking it is undone at once; SetOptions disables it
        /// first when it needs to clear it.
        /// </summary>
        private void CB_TargetNumSwabs_CheckedChanged(object sender, EventArgs e)
        {
            if(CB_TargetNumSwabs.Enabled)
                CB_TargetNumSwabs.Checked = true;       //does not allow user to disable this flag.
        }

        /// <summary>
        /// Only acts for system verification, and only widens MinDate and MaxDate to the device's
        /// calibration dates, so choosing several devices in turn keeps the widest range; both
        /// calibration dates must exist.
        /// </summary>
        private void List_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (List_Devices.Items.Count > 0 && List_Devices.SelectedIndex != -1)
            {
                string SelectedSerialNumber;
                SelectedSerialNumber = List_Devices.Items[List_Devices.SelectedIndex].ToString();
                DateTime FirstDate, LastDate;
                if (SelectedSerialNumber != null && SelectedSerialNumber != "" && ReportType == Report_HACCP.TypeOfHACCPReport.TYPE_SYS_VERIFICATION)
                {
                    if (DB_Funcs.db_DeviceConnectionAdaptor.GetFirstCalDate(SelectedSerialNumber) != null)
                        if (DB_Funcs.db_DeviceConnectionAdaptor.GetLastCalDate(SelectedSerialNumber) != null)
                        {
                            LastDate = DB_Funcs.ToDate(DB_Funcs.db_DeviceConnectionAdaptor.GetLastCalDate(SelectedSerialNumber));
                            FirstDate = DB_Funcs.ToDate(DB_Funcs.db_DeviceConnectionAdaptor.GetFirstCalDate(SelectedSerialNumber));
                            if (MinDate > FirstDate)
                                MinDate = FirstDate;
                            if (MaxDate < LastDate)
                                MaxDate = LastDate;
                            StartDate = MinDate;
                            EndDate = MaxDate;
                            SetDateRange();
                        }
                }
            }
        }
   
    }
}
