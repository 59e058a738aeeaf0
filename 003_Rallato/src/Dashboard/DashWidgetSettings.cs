using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using System.Data;

namespace Rallato.Dashboard
{
    /// <summary>
    /// Dashboard settings form
    /// </summary>
    public partial class DashWidgetSettings : Form
    {
        #region Enums

        /// <summary>
        /// Periods
        /// </summary>
        public enum SETTINGS_PERIOD
        {
            /// <summary>
            /// These numbers are what the database stores, so changing them changes the meaning of
            /// saved rows. Only values 0 to 3 match a checkbox. Any other stored value leaves every
            /// box in that group unchecked.
            /// </summary>
            PERIOD_WEEKLY = 0,
            PERIOD_MONTHLY = 1,
            PERIOD_QUARTERLY = 2,
            PERIOD_ANNUALLY = 3,
            PERIOD_MAX = 4,
            PERIOD_DAILY = 5
        }

        /// <summary>
        /// Additional Options
        /// </summary>
        public enum OPTIONS
        {
            /// <summary>
            /// Flags must stay above 0xFF so they never collide with a SETTINGS_PERIOD value in the
            /// low byte.
            /// </summary>
            INCLUDE_WARNINGS = 0x100
        }
        #endregion
        #region Class data

        /// <summary>
        /// DB Funcs
        /// </summary>
        private DatabaseFuncs DB_Funcs;

        /// <summary>
        /// Dashboard settings table data
        /// </summary>
        RallatoDBTestPointsDataSet.DashboardSettingsRow DashSettings;

        /// <summary>
        /// Period for Swabs Used related metrics
        /// </summary>
        short SwabsUsedPeriod;

        /// <summary>
        /// Period for ReTest Used related metrics
        /// </summary>
        int ReTestPeriod;

        /// <summary>
        /// Frequency for NextCal related metrics
        /// </summary>
        short NextCalFreq;
        #endregion

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="DbFuncs"></param>
        public DashWidgetSettings(DatabaseFuncs DbFuncs)
        {
            InitializeComponent();
            DB_Funcs = DbFuncs;
        }
        #endregion

        #region  Button Handlers

        #region Form Load
        /// <summary>
        /// Form Load Settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DashWidgetSettings_Load(object sender, EventArgs e)
        {
            // This clears the designer's placeholder text so no error shows on open.
            this.Lbl_ErrorMsg.Text = "";
            Language.SetFormObjectsWithLanguage(this);

            RallatoDBTestPointsDataSet.DashboardSettingsDataTable tblDashboardSettings = DB_Funcs.db_DashboardSettingsAdaptor.GetDashMetrics();
            DB_Funcs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames();
            if (tblDashboardSettings != null && tblDashboardSettings.Rows.Count != 0)
            {
                DashSettings = ((RallatoDBTestPointsDataSet.DashboardSettingsRow) tblDashboardSettings.Rows[0]);
            }
            else
            {
                // When no settings row exists yet, a default row is created and read back. Rows[0]
                // below assumes that this insert succeeded.
                DB_Funcs.InitializeDashSettings(DateTime.Now, DateTime.Now);
                tblDashboardSettings = DB_Funcs.db_DashboardSettingsAdaptor.GetDashMetrics();
                DashSettings = ((RallatoDBTestPointsDataSet.DashboardSettingsRow)tblDashboardSettings.Rows[0]);
            }

            // ReTestPeriod keeps the packed flags. The other two hold a bare period.
            SwabsUsedPeriod = DB_Funcs.ToInt16(DashSettings["SwabsUsedPeriod"]);
            ReTestPeriod = DB_Funcs.ToInt16(DashSettings["ATPReTestsPeriod"]);
            NextCalFreq = DB_Funcs.ToInt16(DashSettings["NextCalFreq"]);


            TB_Target.Text = DashSettings["SwabsUsedTarget"].ToString();

            SetATPSwabsUsedCheckBox(SwabsUsedPeriod);
            SetReTestCheckBox(ReTestPeriod);
            SetReCalCheckBox(NextCalFreq);
        }
        #endregion

        #region OK Button
        /// <summary>
        /// Save changed settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // The stored re-test value packs two things: the period sits in the low byte and
            // option flags sit above it. Clearing the high bits first means an unchecked warnings
            // box actually removes a previously saved flag.
            ReTestPeriod &= 0xFF; // Leave only lower byte for period the high byte is for the options
            if (CB_IncludeWarnings.Checked)
            {
                // For example, Monthly (1) with warnings gives 1 | 0x100 = 257. The largest packed
                // value is 0xFF | 0x100 = 511, so the cast to short below cannot overflow.
                ReTestPeriod |= (int) (OPTIONS.INCLUDE_WARNINGS);
            }

            // SwabsUsedTarget is stored as a short, which is the same range that
            // TB_Target_Validating checks.
            short SwabsUsedTarget = DB_Funcs.ToInt16(TB_Target.Text);
            DB_Funcs.db_DashboardSettingsAdaptor.Update_DashMetrics(SwabsUsedPeriod, SwabsUsedTarget, (short)ReTestPeriod, NextCalFreq, 
                                                        DateTime.Now);
            // Setting DialogResult closes the modal dialog and reports OK to the caller. Cancel
            // closes the dialog through Btn_Cancel's DialogResult without saving.
            DialogResult = DialogResult.OK;
        }
        #endregion
        #endregion

        #region helper functions

        /// <summary>
        /// Set ATP Swabs Used Period Checkbox
        /// </summary>
        /// <param name="Period"></param>
        private void SetATPSwabsUsedCheckBox(int Period)
        {
            // Each box is checked only when the period matches it, so at most one box in the group
            // ends up checked.
            CB_Weekly_ATPSwabs.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_WEEKLY) ? true : false;
            CB_Monthly_ATPSwabs.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_MONTHLY) ? true : false;
            CB_Quarterly_ATPSwabs.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_QUARTERLY) ? true : false;
            CB_Annually_ATPSwabs.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_ANNUALLY) ? true : false;

            // Update forces the boxes to repaint now instead of waiting for the next paint
            // message.
            CB_Weekly_ATPSwabs.Update();
            CB_Monthly_ATPSwabs.Update();
            CB_Quarterly_ATPSwabs.Update();
            CB_Annually_ATPSwabs.Update();
        }

        /// <summary>
        /// Set ReTest Period Checkbox
        /// </summary>
        /// <param name="Period"></param>
        private void SetReTestCheckBox(int Period)
        {
            // This splits the packed value that Btn_Ok_Click builds. 257 gives options 0x100 and
            // period 1, so Monthly and the warnings box are both checked.
            int options = Period & (int)OPTIONS.INCLUDE_WARNINGS;
            Period &= 0xFF; // Get the raw period

            CB_Weekly_ATPReTests.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_WEEKLY) ? true : false;
            CB_Monthly_ATPReTests.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_MONTHLY) ? true : false;
            CB_Quarterly_ATPReTests.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_QUARTERLY) ? true : false;
            CB_Annually_ATPReTests.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_ANNUALLY) ? true : false;
            CB_IncludeWarnings.Checked = (options == (int) OPTIONS.INCLUDE_WARNINGS) ? true : false;

            CB_Weekly_ATPReTests.Update();
            CB_Monthly_ATPReTests.Update();
            CB_Quarterly_ATPReTests.Update();
            CB_Annually_ATPReTests.Update();
        }

        /// <summary>
        /// Set Next Calibration Period Checkbox
        /// </summary>
        /// <param name="Period"></param>
        private void SetReCalCheckBox(int Period)
        {
            CB_Weekly_NextCal.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_WEEKLY) ? true : false;
            CB_Monthly_NextCal.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_MONTHLY) ? true : false;
            CB_Quarterly_NextCal.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_QUARTERLY) ? true : false;
            CB_Annually_NextCal.Checked = (Period == (int)SETTINGS_PERIOD.PERIOD_ANNUALLY) ? true : false;

            CB_Weekly_NextCal.Update();
            CB_Monthly_NextCal.Update();
            CB_Quarterly_NextCal.Update();
            CB_Annually_NextCal.Update();
        }

        #endregion

        #region Checkbox event handlers

        #region ATP Swabs
        /// <summary>
        /// ATP Swabs Weekly Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Weekly_ATPSwabs_Click(object sender, EventArgs e)
        {
            // The box's own click may already have toggled it off. Re-applying the period from the
            // field keeps exactly one box in the group checked, so the group behaves like radio
            // buttons.
            SwabsUsedPeriod = (int)SETTINGS_PERIOD.PERIOD_WEEKLY;
            SetATPSwabsUsedCheckBox(SwabsUsedPeriod);
        }

        /// <summary>
        /// ATP Swabs Montly Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Monthly_ATPSwabs_Click(object sender, EventArgs e)
        {
            SwabsUsedPeriod = (int)SETTINGS_PERIOD.PERIOD_MONTHLY;
            SetATPSwabsUsedCheckBox(SwabsUsedPeriod);
        }

        /// <summary>
        /// ATP Swabs Quarterly Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Quarterly_ATPSwabs_Click(object sender, EventArgs e)
        {
            SwabsUsedPeriod = (int)SETTINGS_PERIOD.PERIOD_QUARTERLY;
            SetATPSwabsUsedCheckBox(SwabsUsedPeriod);
        }

        /// <summary>
        /// ATP Swabs Annually Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Annually_ATPSwabs_Click(object sender, EventArgs e)
        {
            SwabsUsedPeriod = (int)SETTINGS_PERIOD.PERIOD_ANNUALLY;
            SetATPSwabsUsedCheckBox(SwabsUsedPeriod);
        }
        #endregion ATP Swabs

        #region ReTests

        /// <summary>
        /// ATP ReTests Weekly Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Weekly_ATPReTests_Click(object sender, EventArgs e)
        {
            // This stores the bare period without any option bit. The warnings flag is rebuilt
            // from CB_IncludeWarnings when OK is pressed.
            ReTestPeriod = (int)SETTINGS_PERIOD.PERIOD_WEEKLY;
            SetReTestCheckBox(ReTestPeriod);
        }

        /// <summary>
        /// ATP Retest Monthy Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Monthly_ATPReTests_Click(object sender, EventArgs e)
        {
            ReTestPeriod = (int)SETTINGS_PERIOD.PERIOD_MONTHLY;
            SetReTestCheckBox(ReTestPeriod);
        }

        /// <summary>
        /// ATP Retest Quarterly Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Quarterly_ATPReTests_Click(object sender, EventArgs e)
        {
            ReTestPeriod = (int)SETTINGS_PERIOD.PERIOD_QUARTERLY;
            SetReTestCheckBox(ReTestPeriod);
        }

        /// <summary>
        /// ATP Retest Annually Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Annually_ATPReTests_Click(object sender, EventArgs e)
        {
            ReTestPeriod = (int)SETTINGS_PERIOD.PERIOD_ANNUALLY;
            SetReTestCheckBox(ReTestPeriod);
        }

        #endregion ReTests


        #region Next Cal

        /// <summary>
        /// Next Cal Weekly Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Weekly_NextCal_Click(object sender, EventArgs e)
        {
            NextCalFreq = (int)SETTINGS_PERIOD.PERIOD_WEEKLY;
            SetReCalCheckBox(NextCalFreq);
        }

        /// <summary>
        /// Next Cal Montly Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Monthly_NextCal_Click(object sender, EventArgs e)
        {
            NextCalFreq = (int)SETTINGS_PERIOD.PERIOD_MONTHLY;
            SetReCalCheckBox(NextCalFreq);
        }

        /// <summary>
        /// Next Cal Quarterly Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Quarterly_NextCal_Click(object sender, EventArgs e)
        {
            NextCalFreq = (int)SETTINGS_PERIOD.PERIOD_QUARTERLY;
            SetReCalCheckBox(NextCalFreq);
        }

        /// <summary>
        /// Next Cal Annually Clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CB_Annually_NextCal_Click(object sender, EventArgs e)
        {
            NextCalFreq = (int)SETTINGS_PERIOD.PERIOD_ANNUALLY;
            SetReCalCheckBox(NextCalFreq);
        }
        #endregion Next Cal

        #endregion 

        #region Validation

        /// <summary>
        /// Validate Target value
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TB_Target_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // This rejects text that is not a whole number, numbers outside the Int16 range (for
            // example 40000), and zero or negative values. MaxLength 5 still allows such
            // out-of-range input.
            short val = 0;
            bool isError = false;
            if (!Int16.TryParse(TB_Target.Text, out val))
            {
                isError = true;
            }
            else if(val <= 0)
            {
                isError = true;
            }
            if (isError)
            {
                Lbl_ErrorMsg.Text = Language.GetLanguageString(1360);
                Lbl_ErrorMsg.Refresh();
                // The invalid text is selected so the user can type over it.
                TB_Target.Select(0, TB_Target.Text.Length);
            }
            else
            {
                Lbl_ErrorMsg.Text = "";
                Lbl_ErrorMsg.Refresh();
            }
            if (isError)
            {
                // Cancelling keeps focus in the text box until the value is valid.
                e.Cancel = true;
            }
        }

        #endregion

        #region Exclusion List
        private void Btn_ManageDevices_Click(object sender, EventArgs e)
        {
            DeviceExlusionList frmExclusionList = new DeviceExlusionList();
            frmExclusionList.ShowDialog();
        }
        #endregion
    }
}
