/*
 * Lets the user edit the settings of three dashboard graphs (ATP fail rate, re-test rate and
 * pass/warn/fail rate) and saves them to the database. On Load the form reads the first
 * DashboardSettings row, creating one if the table is empty, and fills the three sampling-plan
 * lists. It then calls one setup method per graph, which unpacks the stored values into checkbox
 * states and into static mode and period fields. Click handlers keep each checkbox group exclusive
 * and update those fields. Validating handlers keep focus in a test point range box whose text
 * does not parse. The OK handler repacks the fields and writes all three graphs in one update
 * call.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Rallato
{
    public partial class DashGraphSettings : Form
    {

        /// <summary>
        /// Localized titles looked up by string ID. Field initializers run before the constructor
        /// body, so Language must be usable before the form is created.
        /// </summary>
        public string[] SnapshotGraphsTitles = {
          Language.GetLanguageString(1059),
          Language.GetLanguageString(1061),
          Language.GetLanguageString(1062)
        };

        /// <summary>
        /// Date range titles, looked up the same way when the instance is constructed.
        /// </summary>
        public string[] SnapshotGraphDateRangeTitles = {
          Language.GetLanguageString(1049),
          Language.GetLanguageString(1050),
          Language.GetLanguageString(1051),
          Language.GetLanguageString(1044)
        };

        /// <summary>
        /// Metric period titles, looked up the same way when the instance is constructed.
        /// </summary>
        public string[] SnapshotMetricsTitles = {
          Language.GetLanguageString(1048),
          Language.GetLanguageString(1049),
          Language.GetLanguageString(1050),
          Language.GetLanguageString(1051)
        };

        /// <summary>
        /// Period codes stored in the settings row. The numbers follow declaration order, WEEKLY =
        /// 0 through DAILY = 5, so reordering the members changes how saved rows are read. The
        /// fail-rate graph keeps its code in the high byte of EffectivenessMode and the re-test
        /// graph in the low byte of ReTestDateRange.
        /// </summary>
        public enum DATE_RANGE_PERIODS
        {
            WEEKLY,
            MONTHLY,
            QUARTERLY,
            ANNUALLY,
            MAX_RANGE,
            DAILY
        };

        /// <summary>
        /// Flag OR'd into ReTestDateRange. 0x100 is 256, one above the 0–255 range that the &amp;
        /// 0xFF masks keep for the period code.
        /// </summary>
        public enum OPTIONS
        {
            INCLUDE_WARNINGS = 0x100
        };

        //Setup
        static DatabaseFuncs DB_Funcs;
        /// <summary>
        /// Row 0 of the dashboard settings table, chosen in Load. Every setup method reads its
        /// columns by name, so it must be set before they run.
        /// </summary>
        private RallatoDBTestPointsDataSet.DashboardSettingsRow DashSettings;

        //Cleaning Effectiveness
        static int CleaningEffMode;
        /// <summary>
        /// Fail-rate mode (0 test point range, 1 sampling plan) and period code. Like the other
        /// state fields below they are static, so every instance of the dialog shares them; Load
        /// overwrites them each time the form opens.
        /// </summary>
        static int CleaningPeriod;

        //ReTest
        static short ReTestMode;
        /// <summary>
        /// Re-test period code. In Btn_Ok_Click it also carries the INCLUDE_WARNINGS bit just
        /// before saving.
        /// </summary>
        static int ReTestPeriod;

        //PWF
        static short PWFMode;
        /// <summary>
        /// Pass/warn/fail mode and period. Unlike the other two graphs, the period has its own
        /// column with no packed bits.
        /// </summary>
        static short PWFPeriod;

        //Date Presets
        static DateTime MinDate;
        /// <summary>
        /// Oldest and latest dates in the test point data, read in Load and passed unchanged as the
        /// fail-rate date bounds when saving.
        /// </summary>
        static DateTime MaxDate;
        /// <summary>
        /// Receives the parsed form of a range from MainPage.ParseTestPointList during validation;
        /// only the return code is checked here.
        /// </summary>
        static string ParsedString;

        /// <summary>
        /// Stores the database helper only. Nothing is read from the database until the Load event.
        /// </summary>
        public DashGraphSettings(DatabaseFuncs DbFuncs)
        {
            InitializeComponent();
            DB_Funcs = DbFuncs;
        }

        private void DashGraphSettings_Load(object sender, EventArgs e)
        {

            // Clears the red error label, whose designer text is a placeholder, before the form is
            // shown.
            ShowTestPointRangeErrorMsg("");
            Language.SetFormObjectsWithLanguage(this);  //Make sure the items are using the current language

            // Both tables are fetched first. The settings row drives every control's initial
            // state, and the plan names fill the three drop-down lists.
            RallatoDBTestPointsDataSet.DashboardSettingsDataTable DashMetrics = DB_Funcs.db_DashboardSettingsAdaptor.GetDashMetrics();
            RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable DBList = DB_Funcs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames();


            // An empty settings table is seeded with a default row (both dates set to now) and
            // read again, so DashSettings refers to a row before the setup methods run.
            if (DashMetrics != null && DashMetrics.Rows.Count != 0)
            {
                DashSettings = (RallatoDBTestPointsDataSet.DashboardSettingsRow)DashMetrics.Rows[0];
            }
            else
            {
                DB_Funcs.InitializeDashSettings(DateTime.Now, DateTime.Now);
                DashMetrics = DB_Funcs.db_DashboardSettingsAdaptor.GetDashMetrics();
                DashSettings = (RallatoDBTestPointsDataSet.DashboardSettingsRow)DashMetrics.Rows[0];
            }


            if (DBList.Count > 0) //is there at least 1 sampling plan?
            {
                // The same names go into all three lists in the same order, so a given index names
                // the same plan in each list.
                for (int RowIndx = 0; RowIndx < DBList.Count; RowIndx++)
                {
                    List_SamplingPlansCleanEff.Items.Add(DBList[RowIndx].Name.ToString());
                    List_SamplingPlanReTest.Items.Add(DBList[RowIndx].Name.ToString());
                    List_SamplingPlanPWF.Items.Add(DBList[RowIndx].Name.ToString());
                }

                // Index 0 is only a starting point. The setup methods move it to the saved plan
                // for any graph in sampling-plan mode.
                List_SamplingPlanPWF.SelectedIndex = 0;
                List_SamplingPlanReTest.SelectedIndex = 0;
                List_SamplingPlansCleanEff.SelectedIndex = 0;

                CB_Clean_2.Enabled = true;
                CB_PWF_2.Enabled = true;
                CB_ReTest_2.Enabled = true;
            }
            else  //No sampling Plan in the DB
            {
                //CleaningEffectiveness
                CB_Clean_2.Checked = false;
                // With no plans, sampling-plan mode cannot be used, so each graph is switched to
                // test point range and its plan checkbox is disabled. The setup methods repeat
                // this for their mode fields.
                CB_Clean_2.Enabled = false;
                CB_Clean_1.Checked = true;

                //PWF
                CB_PWF_2.Checked = false;
                CB_PWF_2.Enabled = false;
                CB_PWF_1.Checked = true;

                //ReTest
                CB_ReTest_2.Checked = false;
                CB_ReTest_2.Enabled = false;
                CB_ReTest_1.Checked = true;
            }

            // Date bounds from the test point table, both queried with the type argument 0; the
            // results are cast straight to DateTime.
            MinDate = (DateTime)DB_Funcs.db_TestPointDataAdaptor.GetOldestDateByType((Int16)0);
            MaxDate = (DateTime)DB_Funcs.db_TestPointDataAdaptor.GetLatestDateByType((Int16)0);



            // Runs last because each setup reads DashSettings and calls FindString on the lists
            // filled above. The plan count decides whether sampling-plan mode is allowed.
            SetupCleaningEffectiveness(DBList.Count);
            SetupReTest(DBList.Count);
            SetupPWF(DBList.Count);
        }

        /*******************************************************************************
        *
        *  Function:    SetupCleaningEffectiveness
        *
        *******************************************************************************/
        private void SetupCleaningEffectiveness(int NumSamplingPlans)
        {
            // The selection column holds either a test point range string or a plan name,
            // depending on the mode.
            String SamplingPlanName = DashSettings["EffectivenessSelection"].ToString();

            // EffectivenessMode packs two values: mode in the low byte, period in the high byte.
            // Example: a stored 0x0201 (513) gives period 0x0200 >> 8 = 2, QUARTERLY, and mode
            // 0x01, sampling plan.
            CleaningEffMode = DB_Funcs.ToInt16(DashSettings["EffectivenessMode"]);   //pull the effectiveness option from the dashboardsettings
            CleaningPeriod = (CleaningEffMode & 0xFF00)>>8;

            CleaningEffMode = CleaningEffMode & 0x00FF;

            // Without plans the saved mode is overridden to test point range, so the saved
            // selection text goes into the range box.
            if (NumSamplingPlans == 0)       //if there are no sampling plans in the DB
            {
                CleaningEffMode = 0;  //no sampling plans, disable the sampling plan radio button
                CB_Clean_2.Enabled = false;
            }
            else
            {
                CB_Clean_2.Enabled = true;
            }

            // Any nonzero mode byte counts as sampling-plan mode and is normalized to 1, so the
            // mode is 0 or 1 when saving.
            if (CleaningEffMode == 0) //By Test Point Range
            {
                CB_Clean_1.Checked = true;
                CB_Clean_2.Checked = false;
                TB_Effect_By_TP.Text = Language.ConvertAllToLocalLanguage(SamplingPlanName);             //update name of test points
            }
            else //By Sampling Plan
            {
                CB_Clean_1.Checked = false;
                CB_Clean_2.Checked = true;
                // In plan mode the range box shows a fixed localized string rather than the saved
                // selection.
                TB_Effect_By_TP.Text = Language.GetLanguageString(1060);
                // FindString returns -1 when no item starts with the saved name, and Math.Max
                // turns that into 0, the first plan. The match is by prefix and ignores case, so
                // the first item beginning with the saved text is chosen.
                List_SamplingPlansCleanEff.SelectedIndex = Math.Max(0, List_SamplingPlansCleanEff.FindString(SamplingPlanName));
                CleaningEffMode = 1;
            }

            //Figure out what setting are place for date adapter
            CB_Clean_3.Checked = false;
            // All six period boxes are cleared first, so exactly one is checked after the switch.
            CB_Clean_4.Checked = false;
            CB_Clean_5.Checked = false;
            CB_Clean_6.Checked = false;
            CB_Clean_7.Checked = false;
            CB_Clean_8.Checked = false;
            // Boxes follow screen order, not enum order: CB_Clean_7 Daily, 8 Weekly, 3 Monthly, 4
            // Quarterly, 5 Annually, 6 Max range. Codes outside 0–5 (the high byte can reach 255)
            // fall back to MONTHLY, and CleaningPeriod is updated so that saving writes a listed
            // code.
            switch (CleaningPeriod)
            {
                case (int)DATE_RANGE_PERIODS.DAILY:
                    CB_Clean_7.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.WEEKLY:
                    CB_Clean_8.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.MONTHLY:
                    CB_Clean_3.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.QUARTERLY:
                    CB_Clean_4.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.ANNUALLY:
                    CB_Clean_5.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.MAX_RANGE:
                    CB_Clean_6.Checked = true;
                    break;
                default:
                    CleaningPeriod = (int)DATE_RANGE_PERIODS.MONTHLY;
                    CB_Clean_3.Checked = true;
                    break;
            }
        }

        /*******************************************************************************
        *
        *  Function:    SetupReTest
        *
        *******************************************************************************/
        private void SetupReTest(int NumSamplingPlans)
        {
            // ReTestMode has its own column; unlike the fail-rate graph, nothing is packed into
            // it.
            ReTestMode = DB_Funcs.ToInt16(DashSettings["ReTestMode"]);   //0 = test point, 1 = sampling plan
            
            String SamplingPlanName = DashSettings["ReTestSelection"].ToString();

            //Get the selected date range and if Warnings are being calculated
            ReTestPeriod = DB_Funcs.ToInt16(DashSettings["ReTestDateRange"]);
            // ReTestDateRange packs the period in the low byte and the INCLUDE_WARNINGS flag at
            // 0x100. Example: 0x103 (259) gives calcWarnings 0x100 and period 3, ANNUALLY.
            int calcWarnings = (ReTestPeriod & 0x100);
            ReTestPeriod = ReTestPeriod & 0xFF;

            // Same rule as the fail-rate group: no plans forces test point range mode.
            if (NumSamplingPlans == 0)       //if there are no sampling plans in the DB
            {
                ReTestMode = 0;  //no sampling plans, disable the sampling plan radio button
                CB_ReTest_2.Enabled = false;
            }
            else
            {
                CB_ReTest_2.Enabled = true;
            }

            if (ReTestMode == 0) //By Test Point Range
            {
                CB_ReTest_1.Checked = true;
                CB_ReTest_2.Checked = false;
                TB_ReTest_By_TP.Text = Language.ConvertAllToLocalLanguage(SamplingPlanName);             //update name of test points
            }
            else //By Sampling Plan
            {
                CB_ReTest_1.Checked = false;
                CB_ReTest_2.Checked = true;
                TB_ReTest_By_TP.Text = Language.GetLanguageString(1060);
                // Falls back to the first plan when no list item starts with the saved name.
                List_SamplingPlanReTest.SelectedIndex = Math.Max(0, List_SamplingPlanReTest.FindString(SamplingPlanName));
                ReTestMode = 1;
            }

            //Figure out what setting are place for date adapter
            CB_ReTest_3.Checked = false;
            CB_ReTest_4.Checked = false;
            CB_ReTest_5.Checked = false;
            CB_ReTest_6.Checked = false;
            CB_ReTest_7.Checked = false;
            CB_ReTest_8.Checked = false;

            // Same box mapping and MONTHLY fallback as the fail-rate group, applied to the
            // CB_ReTest boxes.
            switch (ReTestPeriod)
            {
                case (int)DATE_RANGE_PERIODS.DAILY:
                    CB_ReTest_7.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.WEEKLY:
                    CB_ReTest_8.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.MONTHLY:
                    CB_ReTest_3.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.QUARTERLY:
                    CB_ReTest_4.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.ANNUALLY:
                    CB_ReTest_5.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.MAX_RANGE:
                    CB_ReTest_6.Checked = true;
                    break;
                default:
                    ReTestPeriod = (int)DATE_RANGE_PERIODS.MONTHLY;
                    CB_ReTest_3.Checked = true;
                    break;
            }

            // Compares the masked bit with the flag value, so only bit 0x100 decides the box;
            // other high bits such as 0x200 are ignored.
            CB_IncludeWarnings.Checked = (calcWarnings == (int)OPTIONS.INCLUDE_WARNINGS);
        }

        /*******************************************************************************
        *
        *  Function:    SetupPWF
        *
        *******************************************************************************/
        private void SetupPWF(int NumSamplingPlans)
        {
            // Mode and period each come from their own column here, so no bit unpacking is needed.
            PWFMode = DB_Funcs.ToInt16(DashSettings["PWFMode"]);   //pull the mode value from the dashboardsettings

            String SamplingPlanName = DashSettings["PWFSelection"].ToString(); //pull the SamplingPlanName value from dashboardsettings;

            // The period is used as read. A value with bits above the low byte, for example 0x101,
            // matches no case and falls to MONTHLY.
            PWFPeriod = DB_Funcs.ToInt16(DashSettings["PWFDateRange"]);

            if (NumSamplingPlans == 0)       //if there are no sampling plans in the DB
            {
                PWFMode = 0;  //no sampling plans, disable the sampling plan radio button
                CB_PWF_2.Enabled = false;
            }
            else
            {
                CB_PWF_2.Enabled = true;
            }

            if (PWFMode == 0) //By Test Point Range
            {
                CB_PWF_1.Checked = true;
                CB_PWF_2.Checked = false;
                TB_PWF_By_TP.Text = Language.ConvertAllToLocalLanguage(SamplingPlanName);             //update name of test points
            }
            else //By Sampling Plan
            {
                CB_PWF_1.Checked = false;
                CB_PWF_2.Checked = true;
                TB_PWF_By_TP.Text = Language.GetLanguageString(1060);
                List_SamplingPlanPWF.SelectedIndex = Math.Max(0, List_SamplingPlanPWF.FindString(SamplingPlanName));
                PWFMode = 1;
            }

            //Figure out what setting are place for date adapter
            CB_PWF_3.Checked = false;
            CB_PWF_4.Checked = false;
            CB_PWF_5.Checked = false;
            CB_PWF_6.Checked = false;
            CB_PWF_7.Checked = false;
            CB_PWF_8.Checked = false;

            // Same box mapping and MONTHLY fallback as the other two groups, applied to the CB_PWF
            // boxes.
            switch (PWFPeriod)
            {
                case (int)DATE_RANGE_PERIODS.DAILY:
                    CB_PWF_7.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.WEEKLY:
                    CB_PWF_8.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.MONTHLY:
                    CB_PWF_3.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.QUARTERLY:
                    CB_PWF_4.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.ANNUALLY:
                    CB_PWF_5.Checked = true;
                    break;
                case (int)DATE_RANGE_PERIODS.MAX_RANGE:
                    CB_PWF_6.Checked = true;
                    break;
                default:
                    PWFPeriod = (int)DATE_RANGE_PERIODS.MONTHLY;
                    CB_PWF_3.Checked = true;
                    break;
            }
        }


        /// <summary>
        /// The two mode boxes act as a radio pair. The handler sets both states itself, so clicking
        /// the box that is already checked leaves it checked. Update repaints both at once, and
        /// focus moves to the range box, whose Validating check runs when focus leaves it.
        /// </summary>
        private void CB_Clean_1_Click(object sender, EventArgs e)
        {
            CB_Clean_1.Checked = true;
            CB_Clean_2.Checked = false;
            CB_Clean_1.Update();
            CB_Clean_2.Update();
            TB_Effect_By_TP.Focus();
            // Btn_Ok_Click reads this static field, not the checkbox.
            CleaningEffMode = 0;
        }
        /// <summary>
        /// Selects sampling-plan mode. A disabled checkbox raises no Click, so this runs only when
        /// at least one plan exists.
        /// </summary>
        private void CB_Clean_2_Click(object sender, EventArgs e)
        {
            CB_Clean_1.Checked = false;
            CB_Clean_2.Checked = true;
            CB_Clean_1.Update();
            CB_Clean_2.Update();
            List_SamplingPlansCleanEff.Focus();
            CleaningEffMode = 1;
        }

        /// <summary>
        /// Each period handler checks one of the six boxes, clears the rest and stores the matching
        /// enum code. This one is Monthly, code 1.
        /// </summary>
        private void CB_Clean_Date_1_Click(object sender, EventArgs e)
        {
            CB_Clean_3.Checked = true;
            CB_Clean_4.Checked = false;
            CB_Clean_5.Checked = false;
            CB_Clean_6.Checked = false;
            CB_Clean_7.Checked = false;
            CB_Clean_8.Checked = false;
            CB_Clean_3.Update();
            CB_Clean_4.Update();
            CB_Clean_5.Update();
            CB_Clean_6.Update();
            CleaningPeriod = (int)DATE_RANGE_PERIODS.MONTHLY;
        }
        /// <summary>
        /// Quarterly, code 2.
        /// </summary>
        private void CB_Clean_Date_2_Click(object sender, EventArgs e)
        {
            CB_Clean_3.Checked = false;
            CB_Clean_4.Checked = true;
            CB_Clean_5.Checked = false;
            CB_Clean_6.Checked = false;
            CB_Clean_7.Checked = false;
            CB_Clean_8.Checked = false;
            CB_Clean_3.Update();
            CB_Clean_4.Update();
            CB_Clean_5.Update();
            CB_Clean_6.Update();
            CleaningPeriod = (int)DATE_RANGE_PERIODS.QUARTERLY;
        }
        /// <summary>
        /// Annually, code 3.
        /// </summary>
        private void CB_Clean_Date_3_Click(object sender, EventArgs e)
        {
            CB_Clean_3.Checked = false;
            CB_Clean_4.Checked = false;
            CB_Clean_5.Checked = true;
            CB_Clean_6.Checked = false;
            CB_Clean_7.Checked = false;
            CB_Clean_8.Checked = false;
            CB_Clean_3.Update();
            CB_Clean_4.Update();
            CB_Clean_5.Update();
            CB_Clean_6.Update();
            CleaningPeriod = (int)DATE_RANGE_PERIODS.ANNUALLY;
        }
        /// <summary>
        /// Max date range, code 4.
        /// </summary>
        private void CB_Clean_Date_4_Click(object sender, EventArgs e)
        {
            CB_Clean_3.Checked = false;
            CB_Clean_4.Checked = false;
            CB_Clean_5.Checked = false;
            CB_Clean_6.Checked = true;
            CB_Clean_7.Checked = false;
            CB_Clean_8.Checked = false;
            CB_Clean_3.Update();
            CB_Clean_4.Update();
            CB_Clean_5.Update();
            CB_Clean_6.Update();
            CleaningPeriod = (int)DATE_RANGE_PERIODS.MAX_RANGE;
        }
        /// <summary>
        /// Daily, code 5.
        /// </summary>
        private void CB_Clean_Date_5_Click(object sender, EventArgs e)
        {
            CB_Clean_3.Checked = false;
            CB_Clean_4.Checked = false;
            CB_Clean_5.Checked = false;
            CB_Clean_6.Checked = false;
            CB_Clean_7.Checked = true;
            CB_Clean_8.Checked = false;
            CB_Clean_3.Update();
            CB_Clean_4.Update();
            CB_Clean_5.Update();
            CB_Clean_6.Update();
            CleaningPeriod = (int)DATE_RANGE_PERIODS.DAILY;
        }
        /// <summary>
        /// Weekly, code 0.
        /// </summary>
        private void CB_Clean_Date_6_Click(object sender, EventArgs e)
        {
            CB_Clean_3.Checked = false;
            CB_Clean_4.Checked = false;
            CB_Clean_5.Checked = false;
            CB_Clean_6.Checked = false;
            CB_Clean_7.Checked = false;
            CB_Clean_8.Checked = true;
            CB_Clean_3.Update();
            CB_Clean_4.Update();
            CB_Clean_5.Update();
            CB_Clean_6.Update();
            CleaningPeriod = (int)DATE_RANGE_PERIODS.WEEKLY;
        }

        /// <summary>
        /// Re-test counterpart of the fail-rate mode pair: test point range mode, focus to the
        /// re-test range box.
        /// </summary>
        private void CB_ReTest_1_Click(object sender, EventArgs e)
        {
            CB_ReTest_1.Checked = true;
            CB_ReTest_2.Checked = false;
            CB_ReTest_1.Update();
            CB_ReTest_2.Update();
            TB_ReTest_By_TP.Focus();
            ReTestMode = 0;
        }
        /// <summary>
        /// Sampling-plan mode for the re-test graph; reachable only while CB_ReTest_2 is enabled.
        /// </summary>
        private void CB_ReTest_2_Click(object sender, EventArgs e)
        {
            CB_ReTest_1.Checked = false;
            CB_ReTest_2.Checked = true;
            CB_ReTest_1.Update();
            CB_ReTest_2.Update();
            List_SamplingPlanReTest.Focus();
            ReTestMode = 1;
        }

        /// <summary>
        /// Re-test period handlers follow the same pattern. This one stores Monthly, code 1. The
        /// warnings flag is not touched here; it is added only when saving.
        /// </summary>
        private void CB_ReTest_Date_1_Click(object sender, EventArgs e)
        {
            CB_ReTest_3.Checked = true;
            CB_ReTest_4.Checked = false;
            CB_ReTest_5.Checked = false;
            CB_ReTest_6.Checked = false;
            CB_ReTest_7.Checked = false;
            CB_ReTest_8.Checked = false;
            CB_ReTest_3.Update();
            CB_ReTest_4.Update();
            CB_ReTest_5.Update();
            CB_ReTest_6.Update();
            ReTestPeriod = (int)DATE_RANGE_PERIODS.MONTHLY;
        }
        /// <summary>
        /// Quarterly, code 2.
        /// </summary>
        private void CB_ReTest_Date_2_Click(object sender, EventArgs e)
        {
            CB_ReTest_3.Checked = false;
            CB_ReTest_4.Checked = true;
            CB_ReTest_5.Checked = false;
            CB_ReTest_6.Checked = false;
            CB_ReTest_7.Checked = false;
            CB_ReTest_8.Checked = false;
            CB_ReTest_3.Update();
            CB_ReTest_4.Update();
            CB_ReTest_5.Update();
            CB_ReTest_6.Update();
            ReTestPeriod = (int)DATE_RANGE_PERIODS.QUARTERLY;
        }
        /// <summary>
        /// Annually, code 3.
        /// </summary>
        private void CB_ReTest_Date_3_Click(object sender, EventArgs e)
        {
            CB_ReTest_3.Checked = false;
            CB_ReTest_4.Checked = false;
            CB_ReTest_5.Checked = true;
            CB_ReTest_6.Checked = false;
            CB_ReTest_7.Checked = false;
            CB_ReTest_8.Checked = false;
            CB_ReTest_3.Update();
            CB_ReTest_4.Update();
            CB_ReTest_5.Update();
            CB_ReTest_6.Update();
            ReTestPeriod = (int)DATE_RANGE_PERIODS.ANNUALLY;
        }
        /// <summary>
        /// Max date range, code 4.
        /// </summary>
        private void CB_ReTest_Date_4_Click(object sender, EventArgs e)
        {
            CB_ReTest_3.Checked = false;
            CB_ReTest_4.Checked = false;
            CB_ReTest_5.Checked = false;
            CB_ReTest_6.Checked = true;
            CB_ReTest_7.Checked = false;
            CB_ReTest_8.Checked = false;
            CB_ReTest_3.Update();
            CB_ReTest_4.Update();
            CB_ReTest_5.Update();
            CB_ReTest_6.Update();
            ReTestPeriod = (int)DATE_RANGE_PERIODS.MAX_RANGE;
        }
        /// <summary>
        /// Daily, code 5.
        /// </summary>
        private void CB_ReTest_Date_5_Click(object sender, EventArgs e)
        {
            CB_ReTest_3.Checked = false;
            CB_ReTest_4.Checked = false;
            CB_ReTest_5.Checked = false;
            CB_ReTest_6.Checked = false;
            CB_ReTest_7.Checked = true;
            CB_ReTest_8.Checked = false;
            CB_ReTest_3.Update();
            CB_ReTest_4.Update();
            CB_ReTest_5.Update();
            CB_ReTest_6.Update();
            ReTestPeriod = (int)DATE_RANGE_PERIODS.DAILY;
        }
        /// <summary>
        /// Weekly, code 0.
        /// </summary>
        private void CB_ReTest_Date_6_Click(object sender, EventArgs e)
        {
            CB_ReTest_3.Checked = false;
            CB_ReTest_4.Checked = false;
            CB_ReTest_5.Checked = false;
            CB_ReTest_6.Checked = false;
            CB_ReTest_7.Checked = false;
            CB_ReTest_8.Checked = true;
            CB_ReTest_3.Update();
            CB_ReTest_4.Update();
            CB_ReTest_5.Update();
            CB_ReTest_6.Update();
            ReTestPeriod = (int)DATE_RANGE_PERIODS.WEEKLY;
        }

        /// <summary>
        /// Pass/warn/fail counterpart of the mode pair: test point range mode, focus to its range
        /// box.
        /// </summary>
        private void CB_PWF_1_Click(object sender, EventArgs e)
        {
            CB_PWF_1.Checked = true;
            CB_PWF_2.Checked = false;
            CB_PWF_1.Update();
            CB_PWF_2.Update();
            TB_PWF_By_TP.Focus();
            PWFMode = 0;
        }
        /// <summary>
        /// Sampling-plan mode for the pass/warn/fail graph; reachable only while CB_PWF_2 is
        /// enabled.
        /// </summary>
        private void CB_PWF_2_Click(object sender, EventArgs e)
        {
            CB_PWF_1.Checked = false;
            CB_PWF_2.Checked = true;
            CB_PWF_1.Update();
            CB_PWF_2.Update();
            List_SamplingPlanPWF.Focus();
            PWFMode = 1;
        }

        /// <summary>
        /// Pass/warn/fail period handlers repaint all six boxes. This one stores Monthly, code 1.
        /// </summary>
        private void CB_PWF_Date_1_Click(object sender, EventArgs e)
        {
            CB_PWF_3.Checked = true;
            CB_PWF_4.Checked = false;
            CB_PWF_5.Checked = false;
            CB_PWF_6.Checked = false;
            CB_PWF_7.Checked = false;
            CB_PWF_8.Checked = false;
            CB_PWF_3.Update();
            CB_PWF_4.Update();
            CB_PWF_5.Update();
            CB_PWF_6.Update();
            CB_PWF_7.Update();
            CB_PWF_8.Update();
            PWFPeriod = (int)DATE_RANGE_PERIODS.MONTHLY;
        }
        /// <summary>
        /// Quarterly, code 2.
        /// </summary>
        private void CB_PWF_Date_2_Click(object sender, EventArgs e)
        {
            CB_PWF_3.Checked = false;
            CB_PWF_4.Checked = true;
            CB_PWF_5.Checked = false;
            CB_PWF_6.Checked = false;
            CB_PWF_7.Checked = false;
            CB_PWF_8.Checked = false;
            CB_PWF_3.Update();
            CB_PWF_4.Update();
            CB_PWF_5.Update();
            CB_PWF_6.Update();
            CB_PWF_7.Update();
            CB_PWF_8.Update();
            PWFPeriod = (int)DATE_RANGE_PERIODS.QUARTERLY;
        }
        /// <summary>
        /// Annually, code 3.
        /// </summary>
        private void CB_PWF_Date_3_Click(object sender, EventArgs e)
        {
            CB_PWF_3.Checked = false;
            CB_PWF_4.Checked = false;
            CB_PWF_5.Checked = true;
            CB_PWF_6.Checked = false;
            CB_PWF_7.Checked = false;
            CB_PWF_8.Checked = false;
            CB_PWF_3.Update();
            CB_PWF_4.Update();
            CB_PWF_5.Update();
            CB_PWF_6.Update();
            CB_PWF_7.Update();
            CB_PWF_8.Update();
            PWFPeriod = (int)DATE_RANGE_PERIODS.ANNUALLY;
        }
        /// <summary>
        /// Max date range, code 4.
        /// </summary>
        private void CB_PWF_Date_4_Click(object sender, EventArgs e)
        {
            CB_PWF_3.Checked = false;
            CB_PWF_4.Checked = false;
            CB_PWF_5.Checked = false;
            CB_PWF_6.Checked = true;
            CB_PWF_7.Checked = false;
            CB_PWF_8.Checked = false;
            CB_PWF_3.Update();
            CB_PWF_4.Update();
            CB_PWF_5.Update();
            CB_PWF_6.Update();
            CB_PWF_7.Update();
            CB_PWF_8.Update();
            PWFPeriod = (int)DATE_RANGE_PERIODS.MAX_RANGE;
        }
        /// <summary>
        /// Daily, code 5.
        /// </summary>
        private void CB_PWF_Date_5_Click(object sender, EventArgs e)
        {
            CB_PWF_3.Checked = false;
            CB_PWF_4.Checked = false;
            CB_PWF_5.Checked = false;
            CB_PWF_6.Checked = false;
            CB_PWF_7.Checked = true;
            CB_PWF_8.Checked = false;
            CB_PWF_3.Update();
            CB_PWF_4.Update();
            CB_PWF_5.Update();
            CB_PWF_6.Update();
            CB_PWF_7.Update();
            CB_PWF_8.Update();
            PWFPeriod = (int)DATE_RANGE_PERIODS.DAILY;
        }
        /// <summary>
        /// Weekly, code 0.
        /// </summary>
        private void CB_PWF_Date_6_Click(object sender, EventArgs e)
        {
            CB_PWF_3.Checked = false;
            CB_PWF_4.Checked = false;
            CB_PWF_5.Checked = false;
            CB_PWF_6.Checked = false;
            CB_PWF_7.Checked = false;
            CB_PWF_8.Checked = true;
            CB_PWF_3.Update();
            CB_PWF_4.Update();
            CB_PWF_5.Update();
            CB_PWF_6.Update();
            CB_PWF_7.Update();
            CB_PWF_8.Update();
            PWFPeriod = (int)DATE_RANGE_PERIODS.WEEKLY;
        }


        //Test Point Range
        //Ensures that the test point range is formatted correctly before going on to another menu item
        private void TB_Effect_By_TP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {

            // A nonzero return from ParseTestPointList means the text is not a valid range such as
            // "all" or "1,2,4-10". The check is skipped in sampling-plan mode, where the box holds
            // a fixed string. Setting e.Cancel keeps focus in the box, and selecting all the text
            // lets the user type over it.
            if (CB_Clean_1.Checked && (MainPage.ParseTestPointList(TB_Effect_By_TP.Text, out ParsedString)) != 0)
            {
                e.Cancel = true;
                TB_Effect_By_TP.Select(0, TB_Effect_By_TP.Text.Length);
                Lbl_TestPointRangeError.Text = Language.GetLanguageString(1359);
                Lbl_TestPointRangeError.Refresh();
            }
        }

        /// <summary>
        /// Shared by all three range boxes. Validated fires only when Validating did not cancel, so
        /// the error text is cleared once the entry parses.
        /// </summary>
        private void TB_RangeCommon_By_TP_Validated(object sender, EventArgs e)
        {
            //ErrorCheck Message should be removed
            Lbl_TestPointRangeError.Text = "";
            Lbl_TestPointRangeError.Refresh();
        }

        /// <summary>
        /// Same check for the re-test range box; it is skipped while the re-test graph is in
        /// sampling-plan mode.
        /// </summary>
        private void TB_ReTest_By_TP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CB_ReTest_1.Checked && (MainPage.ParseTestPointList(TB_ReTest_By_TP.Text, out ParsedString)) != 0)
            {
                e.Cancel = true;
                TB_ReTest_By_TP.Select(0, TB_ReTest_By_TP.Text.Length);
                Lbl_TestPointRangeError.Text = Language.GetLanguageString(1359);
                Lbl_TestPointRangeError.Refresh();
            }
        }

        /// <summary>
        /// Same check for the pass/warn/fail range box; it is skipped while that graph is in
        /// sampling-plan mode.
        /// </summary>
        private void TB_PWF_By_TP_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (CB_PWF_1.Checked && (MainPage.ParseTestPointList(TB_PWF_By_TP.Text, out ParsedString)) != 0)
            {
                e.Cancel = true;
                TB_PWF_By_TP.Select(0, TB_PWF_By_TP.Text.Length);
                Lbl_TestPointRangeError.Text = Language.GetLanguageString(1359);
                Lbl_TestPointRangeError.Refresh();
            }
        }

        /// <summary>
        /// Refresh repaints the label at once rather than on the next paint message. An empty
        /// string hides the message.
        /// </summary>
        private void ShowTestPointRangeErrorMsg(string ErrMsg)
        {
            //The test point range error messages will overlay a blank section above the OK and Cancel buttons
            Lbl_TestPointRangeError.Text = ErrMsg;
            Lbl_TestPointRangeError.Refresh();
        }

        /*******************************************************************************
        *
        *  Function:    Btn_Ok_Click
        *
        *  Description:
        *  Gets the setting in each if thier group to update the dashboard graph and 
        *  saves the values into the database
        *******************************************************************************/
        private void Btn_Ok_Click(object sender, EventArgs e)
        {


            // In test point mode the range box text is saved as typed; in plan mode the selected
            // list item's text.
            String CleaningEff_SampPlan;
            if (CleaningEffMode == 0)
            {
                CleaningEff_SampPlan = TB_Effect_By_TP.Text; 
            }
            else
            {
                // Items[SelectedIndex] needs a selection. Load sets index 0 whenever plans exist,
                // and mode 1 is only possible when plans exist.
                CleaningEff_SampPlan = List_SamplingPlansCleanEff.Items[List_SamplingPlansCleanEff.SelectedIndex].ToString();
            }
            // Repacks mode and period in the layout that SetupCleaningEffectiveness unpacks.
            // Example: mode 1 with QUARTERLY (2) gives 1 | (2 << 8) = 0x0201 = 513.
            CleaningEffMode = (CleaningEffMode & 0x00FF) | (CleaningPeriod << 8);
            // The date bounds are the ones read on Load; nothing on this form changes them.
            DateTime CleaningEff_MinDate = (DateTime)MinDate;
            DateTime CleaningEff_MaxDate = (DateTime)MaxDate;




            //ReTest Selection
            String ReTestSamplingPlanName;
            // Same choice as the fail-rate group: range text in mode 0, selected plan name
            // otherwise.
            if (ReTestMode == 0)
            {
                ReTestSamplingPlanName = TB_ReTest_By_TP.Text;
            }
            else
            {
                ReTestSamplingPlanName = List_SamplingPlanReTest.Items[List_SamplingPlanReTest.SelectedIndex].ToString();
            }
            // Clearing the bits above the low byte before OR-ing the flag means an unchecked box
            // saves no flag. Example: ANNUALLY (3) with warnings checked is saved as 0x103 = 259.
            ReTestPeriod &= 0xFF;
            if (CB_IncludeWarnings.Checked)
            {
                ReTestPeriod |= (int)OPTIONS.INCLUDE_WARNINGS;
            }

            //PWF Selection
            String PWF_SamplingPlanName;
            // Pass/warn/fail values need no packing and are passed as they are.
            if (PWFMode == 0)
            {
                PWF_SamplingPlanName = TB_PWF_By_TP.Text;
            }
            else
            {
                PWF_SamplingPlanName = List_SamplingPlanPWF.Items[List_SamplingPlanPWF.SelectedIndex].ToString();
            }

            //Update the database
            DB_Funcs.db_DashboardSettingsAdaptor.UpdateDashGraphs((Int16?)CleaningEffMode, CleaningEff_SampPlan, CleaningEff_MinDate, CleaningEff_MaxDate, 
                                                                  ReTestMode, ReTestSamplingPlanName, (Int16?)ReTestPeriod, 
                                                                  PWFMode, PWF_SamplingPlanName, PWFPeriod, DateTime.Now);
            // All three groups were written above in one UpdateDashGraphs call stamped with the
            // current time. Setting DialogResult closes the modal form and reports OK to the
            // caller. Cancel closes through Btn_Cancel's designer-set DialogResult and saves
            // nothing.
            DialogResult = DialogResult.OK;
        }
    }
}
