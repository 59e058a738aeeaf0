/*
 * Fills a read-only About dialog when it is constructed. The constructor builds the controls,
 * applies language settings, then queries the table adaptors held by the given DatabaseFuncs and
 * writes each result into its value label. Missing dates show as "-" and empty lists show as
 * "none". Device serial numbers are collected by walking from the first one to each next one until
 * none is left. The OK button only sets DialogResult.
 */
using System;
using System.Windows.Forms;

namespace Rallato
{
    /// <summary>
    /// About dialog
    /// </summary>
    public partial class About : Form
    {
        /// <summary>
        /// Default constructor
        /// </summary>
        /// <param name="DbFuncs"></param>
        public About(DatabaseFuncs DbFuncs)
        {
            InitializeComponent();

            // Runs after InitializeComponent because it is handed the form whose controls are
            // created there.
            Language.SetFormObjectsWithLanguage(this);

            //Database ID
            Lbl_DbId_Data.Text = (string)DbFuncs.db_InformationTableAdaptor.Get_DbGUID();

            //Database Version
            Lbl_SchemaVersion_Result.Text = DbFuncs.db_InformationTableAdaptor.Get_DbSchema() + ".0";
            // Each version value gets ".0" appended as text, so a returned 3 displays as "3.0".
            Lbl_TestPtDefVersion_Result.Text = DbFuncs.db_InformationTableAdaptor.Get_Version_TestPointDefinitions() + ".0";
            Lbl_SamplingPlanVer_Result.Text = DbFuncs.db_InformationTableAdaptor.Get_Version_SamplePointDefinitions() + ".0";

            //Last Update
            string updateDateString = "-";
            // The adaptor is queried once for the null check and again for the value; a null
            // result leaves the label at "-".
            if (DbFuncs.db_DeviceConnectionAdaptor.GetLastDBUpdate() != null)
            {
                DateTime updateDate = (DateTime)DbFuncs.db_DeviceConnectionAdaptor.GetLastDBUpdate();
                updateDateString = updateDate.ToShortDateString();
            }

            Lbl_LastDbUpdate_Result.Text = updateDateString;

            //Connections
            updateDateString = "-";
            string connectId = "-";
            if (DbFuncs.db_DeviceConnectionAdaptor.GetLastConnectionDate() != null)
            {
                DateTime? latestConnect = DbFuncs.db_DeviceConnectionAdaptor.GetLastConnectionDate();
                updateDateString = ((DateTime)latestConnect).ToShortDateString();
                // The latest connection date found above is passed back in to look up which serial
                // number connected at that date.
                connectId = DbFuncs.db_DeviceConnectionAdaptor.GetConnectedSerialNumByDate(latestConnect);
            }
            Lbl_DeviceConnectDate_Result.Text = updateDateString;
            Lbl_LastDeviceId_Result.Text = connectId;

            //Last Calibration
            updateDateString = "-";
            if (DbFuncs.db_DeviceConnectionAdaptor.GetLastCalDateFromAnyDevice() != null)
            {
                DateTime lastCalDate = (DateTime)DbFuncs.db_DeviceConnectionAdaptor.GetLastCalDateFromAnyDevice();
                updateDateString = lastCalDate.ToShortDateString();
            }
            Lbl_LastCalibration_Result.Text = updateDateString;

            //Test Points
            int testpointCount = DbFuncs.db_TestPointDataAdaptor.GetTestPointRecordCount().Value;
            Lbl_NumTestPoints_Result.Text = testpointCount.ToString();
            // Earliest and latest dates are only queried when at least one test point exists;
            // otherwise both labels show "-".
            if (testpointCount > 0)
            {
                // These dates use the long format from DbFuncs, while the other dates on this form
                // use the short format.
                Lbl_BeginDate_Result.Text = DbFuncs.ToLongDateString(DbFuncs.db_TestPointDataAdaptor.Get_DbMinDate().Value);
                Lbl_EndDate_Result.Text = DbFuncs.ToLongDateString(DbFuncs.db_TestPointDataAdaptor.Get_DbMaxDate().Value);
            }
            else
            {
                Lbl_BeginDate_Result.Text = "-";
                Lbl_EndDate_Result.Text = "-";
            }

            //Release version
            Lbl_ReleaseVersionString.Text = Properties.Settings.Default.Version;
            Lbl_ReleaseDateString.Text = Properties.Settings.Default.VersionDate;

            //Sampling Plans
            //get all sampling plans
            RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable plans = DbFuncs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames();
            // Clears the list so it holds only the plan names added below.
            Lst_SamplingPlans.Items.Clear();

            //display number of sp and plans
            Lbl_NumSamplingPlans_Result.Text = plans.Count.ToString();
            if (plans.Count > 0)
            {
                for (int i = 0; i < plans.Count; i++)
                {
                    Lst_SamplingPlans.Items.Add(plans[i].Name.ToString());
                }
            }
            else
            {
                // With no plans the count label reads 0 and the list holds the single entry
                // "none".
                Lst_SamplingPlans.Items.Add("none");
            }

            //MVP Collections
            //get all MVP Collections
            RallatoDBTestPointsDataSet.MVPCollectionsDataTable mvps = DbFuncs.db_MVPCollectionsAdaptor.GetDataBy_GetMVPCollectionNames();
            Lbl_NumMVP_Result.Text = mvps.Count.ToString();
            Lst_MVPCollections.Items.Clear();

            //display number of mvp collections and collections
            if (mvps.Count > 0)
            {
                for (int i = 0; i < mvps.Count; i++)
                {
                    Lst_MVPCollections.Items.Add(mvps[i].Name.ToString());
                }
            }
            else
            {
                Lst_MVPCollections.Items.Add("none");
            }

            //Devices
            string deviceSerialNum = (string)DbFuncs.db_DeviceConnectionAdaptor.GetFirstDeviceSerialNum();
            // The adaptor returns the serial after the one passed in, and null ends the walk.
            while (deviceSerialNum != null)
            {
                // Empty serials are not listed, but they are still used to ask for the next
                // serial.
                if (deviceSerialNum != "")
                {
                    Lst_Devices.Items.Add(deviceSerialNum);
                }
                deviceSerialNum = (string)DbFuncs.db_DeviceConnectionAdaptor.GetNextDeviceSerialNum(deviceSerialNum);
            }

            // "none" is added only when no non-empty serial was found.
            if (Lst_Devices.Items.Count == 0)
            {
                Lst_Devices.Items.Add("none");
            }
        }

        /// <summary>
        /// OK Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_Update_Click(object sender, EventArgs e)
        {
            // Setting DialogResult to OK closes the form when it was shown modally with
            // ShowDialog.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// OK Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Wired to Btn_OK, which is also the AcceptButton. The form has no control box, so
            // this button is the dialog's own way to close.
            DialogResult = DialogResult.OK;
        }
    }
}
