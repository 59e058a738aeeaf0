using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Rallato
{
    /// <summary>
    /// The main window: the page buttons on the left show a page in the page panel, and the menus
    /// open the database, export and import, device and option dialogs.
    /// </summary>
    public partial class MainPage : Form
    {
        public enum CONNECTION_STATE
        {
            DeviceRemoved,
            DeviceArrived,
            /// <summary>Looks at the attached devices whatever the last notification said.</summary>
            ForceDeviceState
        }

        public enum EXCEL_EXPORT_OPTION
        {
            EXPORT_TO_EXCEL,
            EXPORT_TO_LIPS,
            EXPORT_TO_CVS
        }

        public static DatabaseFuncs DB_Funcs;
        public static MVPCommDlg DeviceConnectDlg;
        public static TestPointSetup pTestPointSetup;
        public static Report_Action pActionReports;
        public static Report_HACCP pHaccpReports;
        public static Report_Trend pTrendingReports;
        public static Dashboard.DashboardPage pDashboard;
        /// <summary>Set while the device firmware is being programmed; device changes are ignored then.</summary>
        public static bool PerformingFWUpdate = false;
        /// <summary>The dashboard's swab target (DashboardSettings.SwabsUsedTarget) of the open database.</summary>
        public static int SwabTarget = 0;

        private string DeviceSerialNumber = "";
        private bool DeviceSynced = false;
        private RegisterFindUSBComport USBComportNotification;

        public MainPage(string DatabaseFileName)
        {
            InitializeComponent();

            DB_Funcs = new DatabaseFuncs();
            DeviceConnectDlg = new MVPCommDlg(ref DB_Funcs);
            pTestPointSetup = new TestPointSetup();
            pActionReports = new Report_Action(ref DB_Funcs);
            pHaccpReports = new Report_HACCP(ref DB_Funcs);
            pTrendingReports = new Report_Trend(ref DB_Funcs);
            pDashboard = new Dashboard.DashboardPage(DB_Funcs);

            SetLanguage();
            USBComportNotification = new RegisterFindUSBComport(Handle);
            ProcessUSBComportDeviceChange(CONNECTION_STATE.ForceDeviceState);

            if (!string.IsNullOrEmpty(DatabaseFileName))
                OpenDatabase(DatabaseFileName);
            ShowDatabaseName();
        }

        /// <summary>Labels the window, its buttons and menus from the language file.</summary>
        public void SetLanguage()
        {
            Language.SetFormObjectsWithLanguage(this);
            pActionReports.ReportActionSetLanguage();
            pHaccpReports.ReportHACCPSetLanguage();
            pTrendingReports.ReportTrendSetLanguage();
            pDashboard.DashboardSetLanguage();
            foreach (ToolStripMenuItem Menu in Menu_Main.Items)
                Language.SetToolStripWithLanguage(Menu);
            ShowDatabaseName();
            UpdateDeviceSerialNumber(DeviceSerialNumber);
        }

        #region Pages
        private void ShowPage(Control Page)
        {
            if (Pnl_Page.Controls.Count == 1 && Pnl_Page.Controls[0] == Page)
                return;
            if (Pnl_Page.Controls.Count == 1 && Pnl_Page.Controls[0] == pActionReports)
                pActionReports.ViewPanel(false);
            if (Pnl_Page.Controls.Count == 1 && Pnl_Page.Controls[0] == pHaccpReports)
                pHaccpReports.ViewPanel(false);
            if (Pnl_Page.Controls.Count == 1 && Pnl_Page.Controls[0] == pTrendingReports)
                pTrendingReports.ViewPanel(false);
            Pnl_Page.Controls.Clear();
            Page.Dock = DockStyle.Fill;
            Pnl_Page.Controls.Add(Page);
        }

        private bool IsDatabaseOpen()
        {
            if (DB_Funcs.CurrentRallatoDatabase != null && DB_Funcs.CurrentRallatoDatabase.State == System.Data.ConnectionState.Open)
                return true;
            MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.MAIN_DB_NO_DB_LOADED),
                            Language.GetLanguageString((int)LANG_DEFINES.MAIN_DB_ERROR), MessageBoxButtons.OK);
            return false;
        }

        /// <summary>The dashboard is the first page; it needs an open database.</summary>
        public void Btn_Dashboard_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            ShowPage(pDashboard);
            pDashboard.UpdateDashboard();
        }

        /// <summary>Shows the action report page, which opens its setup dialog.</summary>
        private void Btn_ActionReports_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            ShowPage(pActionReports);
            pActionReports.ViewPanel(true);
        }

        /// <summary>Shows the trend report page, which opens its setup dialog.</summary>
        private void Btn_TrendingReports_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            ShowPage(pTrendingReports);
            pTrendingReports.ViewPanel(true);
        }

        /// <summary>Shows the HACCP report page, which opens its setup dialog.</summary>
        private void Btn_HACCPReports_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            ShowPage(pHaccpReports);
            pHaccpReports.ViewPanel(true);
        }

        private void Btn_TestPointSetup_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            pTestPointSetup.UpdateDatabase();
            ShowPage(pTestPointSetup);
        }
        #endregion

        #region Device
        /// <summary>
        /// Synchronizes the database with the attached device through the device dialog, which then
        /// shows the result until it is closed. (Under Mono a form shown once without being modal
        /// stays disabled when it is shown modal, so the dialog is shown only for the result.)
        /// </summary>
        public void Btn_Synch_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            MVPComm.CommErrorState Result = DeviceConnectDlg.FindMVPDevice();
            if (Result == MVPComm.CommErrorState.NO_ERROR)
                Result = DeviceConnectDlg.PerformDeviceComm();
            else
                DeviceConnectDlg.UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_DEVICE_NOT_FOUND));
            DeviceSynced = Result == MVPComm.CommErrorState.NO_ERROR;
            MVPComm.CloseComPort();
            DeviceConnectDlg.ShowDialog(this);
            ShowDatabaseName();
        }

        /// <summary>True once the attached device has been synchronized in this run.</summary>
        public bool HasDeviceSynced()
        {
            return DeviceSynced;
        }

        /// <summary>Shows the serial number of the device in use; another device has not been synchronized yet.</summary>
        public void UpdateDeviceSerialNumber(string SerialNumber)
        {
            if (SerialNumber != DeviceSerialNumber)
                DeviceSynced = false;
            DeviceSerialNumber = SerialNumber ?? "";
            Lbl_DeviceSerialNumber.Text = DeviceSerialNumber;
        }

        /// <summary>Enables the sync button while exactly the device is attached; not during a firmware update.</summary>
        public void ProcessUSBComportDeviceChange(CONNECTION_STATE State)
        {
            if (PerformingFWUpdate)
                return;
            bool Attached = State == CONNECTION_STATE.DeviceArrived
                         || (State == CONNECTION_STATE.ForceDeviceState && DeviceConnectDlg.GetNumMVPDevices() > 0);
            if (!Attached)
                UpdateDeviceSerialNumber("");
            Btn_Synch.Enabled = Attached;
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == Win32.WM_DEVICECHANGE)
            {
                if ((int)m.WParam == Win32.DBT_DEVICEARRIVAL)
                    ProcessUSBComportDeviceChange(CONNECTION_STATE.DeviceArrived);
                else if ((int)m.WParam == Win32.DBT_DEVICEREMOVECOMPLETE)
                    ProcessUSBComportDeviceChange(CONNECTION_STATE.DeviceRemoved);
            }
            base.WndProc(ref m);
        }
        #endregion

        #region Database
        /// <summary>Shows the open database's file name, or nothing when none is open.</summary>
        public void ShowDatabaseName()
        {
            bool Open = DB_Funcs != null && DB_Funcs.CurrentRallatoDatabase != null && !string.IsNullOrEmpty(DB_Funcs.DB_Filename);
            Lbl_DatabaseName.Text = Open ? Path.GetFileName(DB_Funcs.DB_Filename.Replace('\\', Path.DirectorySeparatorChar)) : "";
        }

        /// <summary>Opens a database file and runs the repairs an opened database gets; shows the error otherwise.</summary>
        public bool OpenDatabase(string FileName)
        {
            DatabaseFuncs.DB_VALIDATION_ERROR Result = DB_Funcs.OpenExistingDatabase(FileName);
            if (Result != DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR)
            {
                MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.MAIN_ERR_OPENING_EXISTING_DB) + "\r\n" +
                                Language.GetLanguageString((int)LANG_DEFINES.MAIN_ERR_ERROR_CODE) + " " + (int)Result,
                                Language.GetLanguageString((int)LANG_DEFINES.MAIN_DB_ERROR), MessageBoxButtons.OK);
                ShowDatabaseName();
                return false;
            }
            DatabaseOpened();
            return true;
        }

        private void DatabaseOpened()
        {
            DB_Funcs.FixSamplePlanName();
            DB_Funcs.FixBadSerialNumbersInDeviceConnections();
            DB_Funcs.FixDuplicateTestPointsDefinitions();
            FixOrphanSamplingPlanTestPoints();
            RallatoDBTestPointsDataSet.DashboardSettingsDataTable DashMetrics = DB_Funcs.db_DashboardSettingsAdaptor.GetDashMetrics();
            if (DashMetrics.Rows.Count > 0)
                SwabTarget = DB_Funcs.ToInt16(DashMetrics.Rows[0]["SwabsUsedTarget"]);
            pTestPointSetup.UpdateDatabase();
            ShowDatabaseName();
            Btn_Dashboard_Click(this, EventArgs.Empty);
        }

        /// <summary>Makes a new database file; an existing file of that name is deleted after confirmation.</summary>
        public bool NewDatabase(string FileName)
        {
            if (File.Exists(FileName))
            {
                if (MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.MAIN_SELECT_DB_ALREADY_EXIST),
                                    Language.GetLanguageString((int)LANG_DEFINES.MAIN_CONFIRM_DELETE), MessageBoxButtons.OKCancel) != DialogResult.OK)
                    return false;
                try
                {
                    if (DB_Funcs.CurrentRallatoDatabase != null && DB_Funcs.DB_Filename == FileName)
                        throw new IOException(FileName);
                    File.Delete(FileName);
                }
                catch
                {
                    MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.MAIN_ERR_CANNOT_DELETE),
                                    Language.GetLanguageString((int)LANG_DEFINES.MAIN_ERR_CANNOT_DELETE_TITLE), MessageBoxButtons.OK);
                    return false;
                }
            }
            if (DB_Funcs.CurrentRallatoDatabase != null)
                DB_Funcs.CurrentRallatoDatabase.Close();
            System.Data.SqlServerCe.SqlCeConnection NewConnection;
            DatabaseFuncs.DB_VALIDATION_ERROR Result = DB_Funcs.CreateNewDatabase(FileName, out NewConnection);
            if (Result != DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR)
            {
                MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.MAIN_ERR_OPENING_NEW_DB) + "\r\n" +
                                Language.GetLanguageString((int)LANG_DEFINES.MAIN_ERR_ERROR_CODE) + " " + (int)Result,
                                Language.GetLanguageString((int)LANG_DEFINES.MAIN_DB_ERROR), MessageBoxButtons.OK);
                return false;
            }
            DB_Funcs.DB_Filename = FileName;
            DatabaseOpened();
            return true;
        }

        private void Menu_File_SelectDatabase_Click(object sender, EventArgs e)
        {
            using (SelectDatabase Select = new SelectDatabase())
            {
                if (Select.ShowDialog(this) != DialogResult.OK)
                    return;
                string Filter = Language.GetLanguageString((int)LANG_DEFINES.MAIN_SELECT_DB_SQL_FILTER) + " (*.sdf)|*.sdf";
                if (Select.DbSelectionChoice == SelectDatabase.FILE_CHOICE.NEW_DB)
                {
                    using (SaveFileDialog Dialog = new SaveFileDialog())
                    {
                        Dialog.Title = Language.GetLanguageString((int)LANG_DEFINES.MAIN_SELECT_DB_NEW);
                        Dialog.Filter = Filter;
                        Dialog.OverwritePrompt = false;
                        if (Dialog.ShowDialog(this) == DialogResult.OK)
                            NewDatabase(Dialog.FileName);
                    }
                }
                else if (Select.DbSelectionChoice == SelectDatabase.FILE_CHOICE.EXISTING_DB)
                {
                    using (OpenFileDialog Dialog = new OpenFileDialog())
                    {
                        Dialog.Title = Language.GetLanguageString((int)LANG_DEFINES.MAIN_SELECT_DB_TO_OPEN);
                        Dialog.Filter = Filter;
                        if (Dialog.ShowDialog(this) == DialogResult.OK)
                            OpenDatabase(Dialog.FileName);
                    }
                }
            }
        }

        /// <summary>Copies the open database to a new file, which gets a GUID of its own.</summary>
        public bool SaveDatabaseAs(string FileName)
        {
            DatabaseFuncs.DB_VALIDATION_ERROR Result = DB_Funcs.SaveDatabaseAs(DB_Funcs.CurrentRallatoDatabase, FileName);
            if (Result == DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR)
                MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.MAIN_DB_SAVE_SUCCESS),
                                Language.GetLanguageString((int)LANG_DEFINES.MAIN_DB_SAVE_AS_TITLE), MessageBoxButtons.OK);
            else
                MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.MAIN_DB_SAVE_AS_ERROR),
                                Language.GetLanguageString((int)LANG_DEFINES.MAIN_DB_SAVE_AS_TITLE), MessageBoxButtons.OK);
            return Result == DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR;
        }

        private void Menu_File_SaveAs_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            using (SaveFileDialog Dialog = new SaveFileDialog())
            {
                Dialog.Title = Language.GetLanguageString((int)LANG_DEFINES.MAIN_DB_SAVE_AS_TITLE);
                Dialog.Filter = Language.GetLanguageString((int)LANG_DEFINES.MAIN_SELECT_DB_SQL_FILTER) + " (*.sdf)|*.sdf";
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                    SaveDatabaseAs(Dialog.FileName);
            }
        }

        /// <summary>Reads a workbook of the Excel export into the open database, which is then shown again as after opening it.</summary>
        private void Menu_File_ImportExcel_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            using (OpenFileDialog Dialog = new OpenFileDialog())
            {
                Dialog.Title = Language.GetLanguageString((int)LANG_DEFINES.MAIN_SELECT_IMPORT_FILE);
                Dialog.Filter = Language.GetLanguageString((int)LANG_DEFINES.MAIN_SELECT_EXCEL_FILTER) + " (*.xls)|*.xls";
                if (Dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                DB_Funcs.ImportExcel(Dialog.FileName);
                DatabaseOpened();
            }
        }

        /// <summary>The export menu items: Excel, LIPS or CSV, to a file the user picks.</summary>
        private void Menu_File_Export_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            EXCEL_EXPORT_OPTION Option = sender == Menu_File_ExportLIPS ? EXCEL_EXPORT_OPTION.EXPORT_TO_LIPS
                                       : sender == Menu_File_ExportCSV ? EXCEL_EXPORT_OPTION.EXPORT_TO_CVS : EXCEL_EXPORT_OPTION.EXPORT_TO_EXCEL;
            using (SaveFileDialog Dialog = new SaveFileDialog())
            {
                Dialog.Title = Language.GetLanguageString((int)LANG_DEFINES.DB_EXPORT_DATA_FILE_SELECT);
                Dialog.Filter = Language.GetLanguageString((int)LANG_DEFINES.MAIN_SELECT_EXCEL_FILTER) + " (*.xls)|*.xls";
                if (Dialog.ShowDialog(this) == DialogResult.OK)
                    ExportDatabase(Dialog.FileName, Option);
            }
        }

        /// <summary>
        /// Exports every result of the database, from its first to its last date, and tells whether
        /// it went well; a database without results has nothing to export.
        /// </summary>
        public bool ExportDatabase(string FileName, EXCEL_EXPORT_OPTION Option)
        {
            DateTime? FirstDate = DB_Funcs.db_TestPointDataAdaptor.Get_DbMinDate();
            if (FirstDate == null)
            {
                MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.MAIN_ERR_EXPORT_NO_RECORDS),
                                Language.GetLanguageString((int)LANG_DEFINES.MAIN_ERR_EXPORT_TITLE), MessageBoxButtons.OK);
                return false;
            }
            DatabaseFuncs.DB_EXCEL_EXPORT_ERROR Result = DB_Funcs.ExportToExcel(FileName, Option,
                FirstDate.Value, (DateTime)DB_Funcs.db_TestPointDataAdaptor.Get_DbMaxDate());
            bool Exported = Result == DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.NO_ERROR;
            MessageBox.Show(Language.GetLanguageString((int)(Exported ? LANG_DEFINES.DB_EXPORT_TO_EXCEL_SUCCESS : LANG_DEFINES.DB_EXPORT_TO_EXCEL_FAILED)),
                            Language.GetLanguageString((int)LANG_DEFINES.DB_EXPORT_TO_EXCEL), MessageBoxButtons.OK);
            return Exported;
        }

        private void Menu_File_Archive_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            if (DB_Funcs.db_TestPointDataAdaptor.Get_DbMinDate() == null)
            {
                MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.MAIN_ERR_EXPORT_NO_RECORDS),
                                Language.GetLanguageString((int)LANG_DEFINES.DB_ARCHIVE_ERR_TITLE), MessageBoxButtons.OK);
                return;
            }
            using (DashArchiveDb Archive = new DashArchiveDb(DB_Funcs))
                Archive.ShowDialog(this);
            pTestPointSetup.UpdateDatabase();
        }

        /// <summary>
        /// Removes from the sampling plans the test points whose definition is gone, so a plan
        /// lists only test points that exist.
        /// </summary>
        public void FixOrphanSamplingPlanTestPoints()
        {
            RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable Plans = DB_Funcs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames();
            foreach (System.Data.DataRow Plan in Plans.Rows)
            {
                string PlanName = DB_Funcs.ToDbString(Plan["Name"]);
                foreach (TestPointSetup.TEST_POINT_SETUP_E Type in Enum.GetValues(typeof(TestPointSetup.TEST_POINT_SETUP_E)))
                {
                    RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable TestPoints =
                        DB_Funcs.db_SamplingPlanDefAdaptor.GetTPListByPlanByType(PlanName, (short)Type);
                    foreach (System.Data.DataRow TestPoint in TestPoints.Rows)
                    {
                        int Num = DB_Funcs.ToInt32(TestPoint["Num"]);
                        if ((int)DB_Funcs.db_TestPointDefAdaptor.IsTPDefinitionDefined(Num, (byte)Type) == 0)
                            DB_Funcs.DeleteSamplePlanTestPoint(Num, PlanName, (byte)Type);
                    }
                }
            }
        }
        #endregion

        #region Options and dialogs
        /// <summary>Opens the attached device's port through its status read; the caller closes it.</summary>
        private void OpenDevicePort()
        {
            if (DeviceConnectDlg.FindMVPDevice() == MVPComm.CommErrorState.NO_ERROR)
                DeviceConnectDlg.GetMVPDBStatus(false);
        }

        /// <summary>
        /// The device's preferences and the erasing of its results, through its port, which its
        /// status read opens here and which stays open while the dialog is shown.
        /// </summary>
        private void Menu_Device_Preferences_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            OpenDevicePort();
            using (DLG_Preferences Preferences = new DLG_Preferences(ref DB_Funcs))
                Preferences.ShowDialog(this);
            MVPComm.CloseComPort();
        }

        /// <summary>The device's factory build setup, through its port, which stays open while the dialog is shown.</summary>
        private void Menu_Device_FactorySetup_Click(object sender, EventArgs e)
        {
            OpenDevicePort();
            using (MVPBuildSetup BuildSetup = new MVPBuildSetup())
                BuildSetup.ShowDialog(this);
            MVPComm.CloseComPort();
        }

        /// <summary>Has the device calibrate its screen; a device that does not acknowledge the command is reported.</summary>
        private void Menu_Device_CalibrateScreen_Click(object sender, EventArgs e)
        {
            OpenDevicePort();
            if (!DeviceConnectDlg.DeviceScreenCalibrate())
                MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.COMM_CAL_SUPPORTED),
                    Language.GetLanguageString((int)LANG_DEFINES.COMM_CAL_SCREEN_TITLE), MessageBoxButtons.OK);
            MVPComm.CloseComPort();
        }

        private void Menu_Options_LanguageTimeDate_Click(object sender, EventArgs e)
        {
            using (DLG_OptionsLanguageTimeDate Options = new DLG_OptionsLanguageTimeDate())
            {
                if (Options.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            new SetLanguage();
            SetLanguage();
            pTestPointSetup.SetLanguage();
            DeviceConnectDlg.SetLanguage();
        }

        private void Menu_Help_About_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            using (About AboutBox = new About(DB_Funcs))
                AboutBox.ShowDialog(this);
        }

        /// <summary>The company name, description and logo of the open database (DatabaseInfo).</summary>
        private void Menu_File_DatabaseInfo_Click(object sender, EventArgs e)
        {
            if (!IsDatabaseOpen())
                return;
            using (DatabaseInfo Info = new DatabaseInfo(DB_Funcs))
                Info.ShowDialog(this);
        }

        /// <summary>Prints the report page on show to a PDF file, which the PDF viewer opens.</summary>
        private void Menu_File_Print_Click(object sender, EventArgs e)
        {
            if (Pnl_Page.Controls.Count == 1 && Pnl_Page.Controls[0] == pActionReports)
                pActionReports.PrintReport();
            else if (Pnl_Page.Controls.Count == 1 && Pnl_Page.Controls[0] == pHaccpReports)
                pHaccpReports.PrintReport();
            else if (Pnl_Page.Controls.Count == 1 && Pnl_Page.Controls[0] == pTrendingReports)
                pTrendingReports.PrintReport();
        }

        private void Menu_File_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Helpers
        /// <summary>The text of a period of Dashboard.DashWidgetSettings.SETTINGS_PERIOD, such as the calibration frequency.</summary>
        public string GetDateRangeString(short DateRange)
        {
            switch ((Dashboard.DashWidgetSettings.SETTINGS_PERIOD)DateRange)
            {
                case Dashboard.DashWidgetSettings.SETTINGS_PERIOD.PERIOD_WEEKLY: return Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_WEEKLY);
                case Dashboard.DashWidgetSettings.SETTINGS_PERIOD.PERIOD_MONTHLY: return Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_MONTHLY);
                case Dashboard.DashWidgetSettings.SETTINGS_PERIOD.PERIOD_QUARTERLY: return Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_QUARTERLY);
                case Dashboard.DashWidgetSettings.SETTINGS_PERIOD.PERIOD_ANNUALLY: return Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_ANNUALLY);
                case Dashboard.DashWidgetSettings.SETTINGS_PERIOD.PERIOD_DAILY: return Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_DAILY);
                default: return Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_MAX_DATE);
            }
        }

        /// <summary>
        /// Turns a test point list such as "1,2,4-10" into the sorted list of its numbers,
        /// "1,2,4,5,6,7,8,9,10", for an SQL IN ( ). The word for all test points (tag 1060) and an
        /// empty text are kept as they are. Returns 0, or -1 for a list it can't read; then
        /// ParsedList is empty.
        /// </summary>
        public static int ParseTestPointList(string TestPointList, out string ParsedList)
        {
            ParsedList = "";
            string Text = (TestPointList ?? "").Trim();
            string All = Language.GetLanguageString(1060) ?? "";
            if (Text.Length == 0 || (All.Length > 0 && Text.Equals(All, StringComparison.CurrentCultureIgnoreCase)))
            {
                ParsedList = Text;
                return 0;
            }
            SortedSet<int> Numbers = new SortedSet<int>();
            foreach (string Part in Text.Split(','))
            {
                string Item = Part.Trim();
                int Dash = Item.IndexOf('-', 1 < Item.Length ? 1 : 0);
                int First, Last;
                if (Dash > 0)
                {
                    if (!int.TryParse(Item.Substring(0, Dash).Trim(), out First) || !int.TryParse(Item.Substring(Dash + 1).Trim(), out Last)
                        || First < 0 || Last < First)
                        return -1;
                }
                else if (!int.TryParse(Item, out First) || First < 0)
                    return -1;
                else
                    Last = First;
                for (int Num = First; Num <= Last; Num++)
                    Numbers.Add(Num);
            }
            ParsedList = string.Join(",", Numbers);
            return 0;
        }
        #endregion
    }
}
