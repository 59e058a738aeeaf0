using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Rallato.Dashboard
{
    /// <summary>
    /// The dashboard, the main window's first page. Its three snapshot graphs show the ATP results
    /// per test point (fail rate, re-test rate, pass/warn/fail rate), each over its own selection
    /// and period set with DashGraphSettings. Its widgets show the swabs used against the swab
    /// target, the ATP re-tests and the next calibration due, set with DashWidgetSettings, with the
    /// devices of its DeviceExlusionList left out. All settings come from the first row of
    /// DashboardSettings.
    /// </summary>
    public class DashboardPage : UserControl
    {
        /// <summary>
        /// The ATP results (type 0) per test point since a date, with their fails, warnings, passes
        /// and re-tests. @SamplePlan is replaced by SamplePlanCommand, or removed.
        /// </summary>
        const string ResultCountsQuery = "SELECT Num, COUNT(Num) AS Total, SUM(CASE WHEN PWF = 1 THEN 1 ELSE 0 END) AS Fails, " +
            "SUM(CASE WHEN PWF = 0 THEN 1 ELSE 0 END) AS Warns, SUM(CASE WHEN PWF = -1 THEN 1 ELSE 0 END) AS Passes, " +
            "SUM(CASE WHEN IsReTest = 1 THEN 1 ELSE 0 END) AS ReTests FROM TestPointData " +
            "WHERE (Type = 0) AND (DateTime >= @StartDate) @SamplePlan GROUP BY Num ORDER BY Num";
        const string SamplePlanCommand = "AND (SamplePlan = @SamplePlanName)";

        private DatabaseFuncs DB_Funcs;

        private Chart Chart_FailRate;
        private Chart Chart_ReTestRate;
        private Chart Chart_PWFRate;
        private Label Lbl_SwabsUsedData;
        private Label Lbl_SwabsTargetData;
        private Label Lbl_SwabsPeriodData;
        private Label Lbl_ReTestsData;
        private Label Lbl_ReTestsPeriodData;
        private Label Lbl_CalDeviceData;
        private Label Lbl_CalDueDateData;
        private Label Lbl_CalFrequencyData;

        public DashboardPage(DatabaseFuncs DbFuncs)
        {
            DB_Funcs = DbFuncs;
            InitializeComponent();
        }

        public void DashboardSetLanguage()
        {
            Language.SetFormObjectsWithLanguage(this);
            SetGraphTitles(Chart_FailRate, LANG_DEFINES.DASH_GRAPH_A_TITLE_Y);
            SetGraphTitles(Chart_ReTestRate, LANG_DEFINES.DASH_GRAPH_B_TITLE_Y);
            SetGraphTitles(Chart_PWFRate, LANG_DEFINES.DASH_GRAPH_C_TITLE_Y);
            // The values, which have no tag, are drawn again on the page on show.
            if (Parent != null && DB_Funcs.CurrentRallatoDatabase != null && DB_Funcs.CurrentRallatoDatabase.State == ConnectionState.Open)
                UpdateDashboard();
        }

        /// <summary>A graph's title, from the graph's Tag, and its axis titles.</summary>
        private static void SetGraphTitles(Chart Graph, LANG_DEFINES TitleY)
        {
            Graph.Titles[0].Text = Language.GetLanguageString((string)Graph.Tag);
            Graph.ChartAreas[0].AxisX.Title = Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_TEST_POINT);
            Graph.ChartAreas[0].AxisY.Title = Language.GetLanguageString((int)TitleY);
        }

        /// <summary>Reads the settings and draws the graphs and widgets again.</summary>
        public void UpdateDashboard()
        {
            RallatoDBTestPointsDataSet.DashboardSettingsDataTable DashMetrics = DB_Funcs.db_DashboardSettingsAdaptor.GetDashMetrics();
            if (DashMetrics.Rows.Count == 0)
            {
                DB_Funcs.InitializeDashSettings(DateTime.Now, DateTime.Now);
                DashMetrics = DB_Funcs.db_DashboardSettingsAdaptor.GetDashMetrics();
            }
            DataRow Settings = DashMetrics.Rows[0];

            // Graphs: the mode's low byte picks test points (0) or a sampling plan, its high byte the period.
            int EffectivenessMode = DB_Funcs.ToInt16(Settings["EffectivenessMode"]);
            DataTable Counts = GetResultCounts(EffectivenessMode & 0xFF, Settings["EffectivenessSelection"].ToString(), (EffectivenessMode & 0xFF00) >> 8);
            DrawGraph(Chart_FailRate, Counts, Row => new[] { Percent(Row["Fails"], Row["Total"]) });

            int ReTestDateRange = DB_Funcs.ToInt16(Settings["ReTestDateRange"]);
            bool IncludeWarnings = (ReTestDateRange & (int)DashGraphSettings.OPTIONS.INCLUDE_WARNINGS) != 0;
            Counts = GetResultCounts(DB_Funcs.ToInt16(Settings["ReTestMode"]), Settings["ReTestSelection"].ToString(), ReTestDateRange & 0xFF);
            DrawGraph(Chart_ReTestRate, Counts, Row => new[] { Percent(Row["ReTests"], ReTestBase(Row, IncludeWarnings)) });

            Counts = GetResultCounts(DB_Funcs.ToInt16(Settings["PWFMode"]), Settings["PWFSelection"].ToString(), DB_Funcs.ToInt16(Settings["PWFDateRange"]));
            DrawGraph(Chart_PWFRate, Counts, Row => new[] { Percent(Row["Passes"], Row["Total"]), Percent(Row["Warns"], Row["Total"]), Percent(Row["Fails"], Row["Total"]) });

            // Widgets: every ATP result of the period, quick tests included.
            short SwabsUsedPeriod = DB_Funcs.ToInt16(Settings["SwabsUsedPeriod"]);
            MainPage.SwabTarget = DB_Funcs.ToInt16(Settings["SwabsUsedTarget"]);
            Lbl_SwabsUsedData.Text = Sum(GetResultCounts(0, "", SwabsUsedPeriod), "Total").ToString();
            Lbl_SwabsTargetData.Text = MainPage.SwabTarget.ToString();
            Lbl_SwabsPeriodData.Text = PeriodName(SwabsUsedPeriod);

            int ATPReTestsPeriod = DB_Funcs.ToInt16(Settings["ATPReTestsPeriod"]);
            IncludeWarnings = (ATPReTestsPeriod & (int)DashWidgetSettings.OPTIONS.INCLUDE_WARNINGS) != 0;
            Counts = GetResultCounts(0, "", ATPReTestsPeriod & 0xFF);
            int ReTests = Sum(Counts, "ReTests");
            Lbl_ReTestsData.Text = ReTests + " (" + Percent(ReTests, Sum(Counts, "Fails") + (IncludeWarnings ? Sum(Counts, "Warns") : 0)).ToString("N1") + "%)";
            Lbl_ReTestsPeriodData.Text = PeriodName(ATPReTestsPeriod & 0xFF);

            ShowNextCalibration(DB_Funcs.ToInt16(Settings["NextCalFreq"]));
        }

        /// <summary>
        /// The counts per test point of the ATP results since the start of the period. Mode 0 takes
        /// the test points of Selection ("all", empty or a list such as "1,2,4-10"); another mode
        /// takes the results of the sampling plan named Selection.
        /// </summary>
        private DataTable GetResultCounts(int Mode, string Selection, int Period)
        {
            SqlCeCommand Command = new SqlCeCommand();
            Command.Connection = DB_Funcs.CurrentRallatoDatabase;
            Command.CommandText = ResultCountsQuery.Replace("@SamplePlan", Mode == 0 ? "" : SamplePlanCommand);
            Command.Parameters.AddWithValue("@StartDate", PeriodStart(Period));
            if (Mode != 0)
                Command.Parameters.AddWithValue("@SamplePlanName", Selection);
            DataTable Counts = new DataTable();
            using (SqlCeDataReader Reader = Command.ExecuteReader())
                Counts.Load(Reader);

            string ParsedList;
            if (Mode == 0 && MainPage.ParseTestPointList(Language.ConvertAllToLocalLanguage(Selection), out ParsedList) == 0 &&
                ParsedList.Length > 0 && char.IsDigit(ParsedList[0]))
            {
                HashSet<string> Selected = new HashSet<string>(ParsedList.Split(','));
                foreach (DataRow Row in Counts.Select())
                    if (!Selected.Contains(Row["Num"].ToString()))
                        Row.Delete();
                Counts.AcceptChanges();
            }
            return Counts;
        }

        /// <summary>The first moment of a period of DashGraphSettings.DATE_RANGE_PERIODS that ends now.</summary>
        private static DateTime PeriodStart(int Period)
        {
            switch ((DashGraphSettings.DATE_RANGE_PERIODS)Period)
            {
                case DashGraphSettings.DATE_RANGE_PERIODS.DAILY: return DateTime.Today;
                case DashGraphSettings.DATE_RANGE_PERIODS.WEEKLY: return DateTime.Today.AddDays(-7);
                case DashGraphSettings.DATE_RANGE_PERIODS.MONTHLY: return DateTime.Today.AddMonths(-1);
                case DashGraphSettings.DATE_RANGE_PERIODS.QUARTERLY: return DateTime.Today.AddMonths(-3);
                case DashGraphSettings.DATE_RANGE_PERIODS.ANNUALLY: return DateTime.Today.AddYears(-1);
                default: return DateTime.MinValue;
            }
        }

        /// <summary>The name of a period, from the main window that shows this page (it is not yet Program.MainPageInstance on the first opening).</summary>
        private string PeriodName(int Period)
        {
            return ((MainPage)FindForm()).GetDateRangeString((short)Period);
        }

        /// <summary>A point per test point (quick tests 50000 and above have none), a value per series.</summary>
        private static void DrawGraph(Chart Graph, DataTable Counts, Func<DataRow, double[]> Values)
        {
            foreach (Series GraphSeries in Graph.Series)
                GraphSeries.Points.Clear();
            foreach (DataRow Row in Counts.Rows)
            {
                if (Convert.ToInt32(Row["Num"]) >= 50000)
                    continue;
                double[] Y = Values(Row);
                for (int i = 0; i < Y.Length; i++)
                    Graph.Series[i].Points.AddXY(Row["Num"].ToString(), Y[i]);
            }
            Graph.Invalidate();
        }

        /// <summary>The results that can be re-tested: the fails, and the warnings when they are included.</summary>
        private static int ReTestBase(DataRow Row, bool IncludeWarnings)
        {
            return Convert.ToInt32(Row["Fails"]) + (IncludeWarnings ? Convert.ToInt32(Row["Warns"]) : 0);
        }

        private static double Percent(object Part, object Whole)
        {
            double Total = Convert.ToDouble(Whole);
            return Total == 0 ? 0 : Math.Round(Convert.ToDouble(Part) * 100.0 / Total, 1);
        }

        private static int Sum(DataTable Counts, string Column)
        {
            int Total = 0;
            foreach (DataRow Row in Counts.Rows)
                Total += Convert.ToInt32(Row[Column]);
            return Total;
        }

        /// <summary>
        /// The device whose calibration falls due first: its last calibration plus the frequency,
        /// for every device not on the calibration exclusion list.
        /// </summary>
        private void ShowNextCalibration(short CalFreq)
        {
            string DueSerialNumber = null;
            DateTime DueDate = DateTime.MaxValue;
            string SerialNumber = (string)DB_Funcs.db_DeviceConnectionAdaptor.GetFirstDeviceSerialNum();
            while (SerialNumber != null)
            {
                DateTime? LastCalDate = DB_Funcs.db_DeviceConnectionAdaptor.GetLastCalDate(SerialNumber);
                if (SerialNumber != "" && LastCalDate != null &&
                    DB_Funcs.ToInt16(DB_Funcs.db_DeviceConnectionAdaptor.IsDeviceExcludedFromCalWidget(SerialNumber)) == 0)
                {
                    DateTime NextCalDate = NextCalibration(LastCalDate.Value, CalFreq);
                    if (NextCalDate < DueDate)
                    {
                        DueDate = NextCalDate;
                        DueSerialNumber = SerialNumber;
                    }
                }
                SerialNumber = (string)DB_Funcs.db_DeviceConnectionAdaptor.GetNextDeviceSerialNum(SerialNumber);
            }

            Lbl_CalFrequencyData.Text = PeriodName(CalFreq);
            Lbl_CalDeviceData.Text = DueSerialNumber ?? Language.GetLanguageString((int)LANG_DEFINES.DASH_UNKNOWN);
            Lbl_CalDueDateData.Text = DueSerialNumber == null ? Language.GetLanguageString((int)LANG_DEFINES.DASH_NO_CAL_DATA) : DB_Funcs.ToShortDateString(DueDate);
            Lbl_CalDueDateData.ForeColor = DueDate < DateTime.Now ? Color.FromArgb(181, 18, 27) : Color.FromArgb(95, 96, 98);
        }

        /// <summary>The steps of the HACCP report's next calibration: a week, three months, a year, else a month.</summary>
        private static DateTime NextCalibration(DateTime LastCalDate, short CalFreq)
        {
            switch ((calFreqEnum)CalFreq)
            {
                case calFreqEnum.calFreqEveryWeek: return LastCalDate.AddDays(7);
                case calFreqEnum.calFreqEveryThreeMonths: return LastCalDate.AddMonths(3);
                case calFreqEnum.calFreqEveryYear: return LastCalDate.AddMonths(12);
                default: return LastCalDate.AddMonths(1);
            }
        }

        private void Btn_GraphSettings_Click(object sender, EventArgs e)
        {
            using (DashGraphSettings Settings = new DashGraphSettings(DB_Funcs))
                if (Settings.ShowDialog() == DialogResult.OK)
                    UpdateDashboard();
        }

        private void Btn_WidgetSettings_Click(object sender, EventArgs e)
        {
            using (DashWidgetSettings Settings = new DashWidgetSettings(DB_Funcs))
                if (Settings.ShowDialog() == DialogResult.OK)
                    UpdateDashboard();
        }

        #region Layout
        private void InitializeComponent()
        {
            BackColor = Color.FromArgb(233, 234, 234);
            Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            Chart_FailRate = NewGraph("Chart_FailRate", 1040, 10, LANG_DEFINES.DASH_GRAPH_A_TITLE_Y, SeriesChartType.Column, 1229);
            Chart_ReTestRate = NewGraph("Chart_ReTestRate", 1041, 320, LANG_DEFINES.DASH_GRAPH_B_TITLE_Y, SeriesChartType.Column, 1459);
            Chart_PWFRate = NewGraph("Chart_PWFRate", 1042, 630, LANG_DEFINES.DASH_GRAPH_C_TITLE_Y, SeriesChartType.StackedColumn, 1492, 1493, 1494);
            // The pass, warning and fail colours of the HACCP report.
            Chart_PWFRate.Series[0].Color = Color.FromArgb(108, 179, 63);
            Chart_PWFRate.Series[1].Color = Color.FromArgb(253, 185, 19);
            Chart_PWFRate.Series[2].Color = Color.FromArgb(181, 18, 27);
            NewButton("Btn_GraphSettings", 1063, 10, 280, Btn_GraphSettings_Click);

            GroupBox Swabs = NewWidget("Grp_SwabsUsed", 1052, 10);
            Lbl_SwabsUsedData = NewData(Swabs, "Lbl_SwabsUsedData", 0, 1052);
            Lbl_SwabsTargetData = NewData(Swabs, "Lbl_SwabsTargetData", 1, 1045);
            Lbl_SwabsPeriodData = NewData(Swabs, "Lbl_SwabsPeriodData", 2, 1046);
            GroupBox ReTests = NewWidget("Grp_ReTests", 1053, 320);
            Lbl_ReTestsData = NewData(ReTests, "Lbl_ReTestsData", 0, 1053);
            Lbl_ReTestsPeriodData = NewData(ReTests, "Lbl_ReTestsPeriodData", 1, 1046);
            GroupBox NextCal = NewWidget("Grp_NextCal", 1054, 630);
            Lbl_CalDeviceData = NewData(NextCal, "Lbl_CalDeviceData", 0, 1562);
            Lbl_CalDueDateData = NewData(NextCal, "Lbl_CalDueDateData", 1, 1056);
            Lbl_CalFrequencyData = NewData(NextCal, "Lbl_CalFrequencyData", 2, 1047);
            NewButton("Btn_WidgetSettings", 1112, 10, 440, Btn_WidgetSettings_Click);
            Name = "DashboardPage";
            Size = new Size(940, 480);
        }

        private Chart NewGraph(string GraphName, int TitleTag, int X, LANG_DEFINES TitleY, SeriesChartType Type, params int[] SeriesTags)
        {
            Chart Graph = new Chart { Name = GraphName, Tag = TitleTag.ToString(), Location = new Point(X, 10), Size = new Size(300, 260) };
            Graph.Titles.Add(new Title());
            ChartArea Area = Graph.ChartAreas.Add("ChartArea1");
            SetGraphTitles(Graph, TitleY);
            Area.AxisY.Minimum = 0;
            Area.AxisY.Maximum = 100;
            foreach (int Tag in SeriesTags)
                Graph.Series.Add(Language.GetLanguageString(Tag)).ChartType = Type;
            Controls.Add(Graph);
            return Graph;
        }

        private void NewButton(string ButtonName, int Tag, int X, int Y, EventHandler Click)
        {
            Button NewBtn = new Button { Name = ButtonName, Tag = Tag.ToString(), Location = new Point(X, Y), Size = new Size(200, 27), UseVisualStyleBackColor = true };
            NewBtn.Click += Click;
            Controls.Add(NewBtn);
        }

        private GroupBox NewWidget(string WidgetName, int Tag, int X)
        {
            GroupBox Widget = new GroupBox { Name = WidgetName, Tag = Tag.ToString(), Location = new Point(X, 315), Size = new Size(300, 115) };
            Controls.Add(Widget);
            return Widget;
        }

        /// <summary>A caption label (its language tag) and the value label beside it, on the widget's line.</summary>
        private static Label NewData(GroupBox Widget, string DataName, int Line, int CaptionTag)
        {
            Widget.Controls.Add(new Label { Tag = CaptionTag.ToString(), Location = new Point(10, 22 + Line * 28), Size = new Size(130, 20) });
            Label Data = new Label { Name = DataName, Location = new Point(145, 22 + Line * 28), Size = new Size(145, 20) };
            Widget.Controls.Add(Data);
            return Data;
        }
        #endregion
    }
}
