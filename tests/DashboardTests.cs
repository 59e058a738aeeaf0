/*
 * Fills a database made through the main window with graded results dated a number of days before
 * today. It then opens the dashboard and reads chart points as "label:value" strings and widget
 * labels as text. Settings dialogs get their answers queued before the button that opens them, and
 * each assertion after that reads the redrawn graph. Because dates are relative to today, the
 * default period includes the results from one to three days back but not the fails 40 and 200
 * days back.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>The dashboard page, as the main window shows it, with its settings dialogs answered.</summary>
    [Collection("Dashboard")]
    public class DashboardTests
    {
        /// <summary>
        /// ATP test points 1 and 2 in plan "Line A", 3 in "Line B", days before today: point 1 fails
        /// (retested, passes) and passes; point 2 warns (retested) and failed 40 days ago; point 3
        /// passes and failed 200 days ago; a quick test passes.
        /// </summary>
        private static MainPage WithResults()
        {
            MainPage page = TestDatabase.MainWindow();
            Assert.True(page.NewDatabase(Path.Combine(Programs.NewFolder(), "dashboard.sdf")));
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            // Plans get numbers 1 and 2, which the results below carry as their second value.
            funcs.AddNewSamplingPlan("Line A", 1);
            funcs.AddNewSamplingPlan("Line B", 2);
            foreach (uint num in new uint[] { 1, 2, 3 })
                funcs.AddTestPointDefinition((ushort)num, "Point " + num, "", "", "", 150, 300, 0, 1, false, 0, 0, 0, 0, 0, 0);
            // Each tuple is the test point, the plan number, the grade (-1 pass, 0 warn, 1 fail),
            // whether it is a retest, and how many days ago it was taken. Point 50000 with plan 0
            // is the quick test.
            var results = new[] {
                (1u, 1u, (short)1, false, 2), (1u, 1u, (short)-1, true, 2), (1u, 1u, (short)-1, false, 3),
                (2u, 1u, (short)0, false, 3), (2u, 1u, (short)-1, true, 3), (2u, 1u, (short)1, false, 40),
                (3u, 2u, (short)-1, false, 1), (3u, 2u, (short)1, false, 200), (50000u, 0u, (short)-1, false, 1) };
            foreach (var r in results)
            {
                // Taken at 9:00 that many days before today, so the ages stay the same whenever
                // the test runs.
                DateTime date = DateTime.Today.AddDays(-r.Item5).AddHours(9);
                funcs.AddDataSample("1000000001", r.Item1, r.Item2, 0, date, 1, 100, 2, 0, (ushort)(r.Item4 ? 1 : 0), r.Item3, 150, 300, 0, 0, date, 1, 1, date, false);
            }
            return page;
        }

        private static string[] Points(string chart, int series = 0)
        {
            Chart graph = TestDatabase.Field<Chart>(MainPage.pDashboard, chart);
            // Each point is its axis label and first Y value. One fail in three results shows as
            // "33.3", so values carry one decimal.
            return graph.Series[series].Points.Select(p => p.AxisLabel + ":" + p.YValues[0]).ToArray();
        }

        private static string Data(string label)
        {
            return TestDatabase.Field<Label>(MainPage.pDashboard, label).Text;
        }

        private static void GraphSettings(MainPage page, string answer)
        {
            Harness.AnswerDialogs(answer);
            TestDatabase.Click(MainPage.pDashboard, "Btn_GraphSettings_Click");
        }

        [Fact]
        public void Fail_rate_graph_follows_its_selection_and_period()
        {
            MainPage page = WithResults();
            page.Btn_Dashboard_Click(page, EventArgs.Empty);
            // Point 1 has one fail among its three results, which gives 33.3. The fails of points
            // 2 and 3 fall outside the default period, so they show 0, and the quick test has no
            // point.
            Assert.Equal(new[] { "1:33.3", "2:0", "3:0" }, Points("Chart_FailRate"));

            // The answers pick plan Line B and a longer period. Only point 3 is then shown, and
            // its pass plus its 200-day-old fail give 50.
            GraphSettings(page, "CB_Clean_2;List_SamplingPlansCleanEff=Line B;CB_Clean_5;Btn_Ok");
            Assert.Equal(new[] { "3:50" }, Points("Chart_FailRate"));
        }

        [Fact]
        public void Re_test_rate_counts_warnings_only_when_they_are_included()
        {
            MainPage page = WithResults();
            page.Btn_Dashboard_Click(page, EventArgs.Empty);
            // Point 1's fail was retested, giving 100. Point 2's retest followed a warning, so it
            // counts only once warnings are included.
            Assert.Equal(new[] { "1:100", "2:0", "3:0" }, Points("Chart_ReTestRate"));

            GraphSettings(page, "CB_IncludeWarnings;Btn_Ok");
            Assert.Equal(new[] { "1:100", "2:100", "3:0" }, Points("Chart_ReTestRate"));
        }

        [Fact]
        public void Pass_warn_fail_graph_has_a_series_per_grade_over_the_test_point_range()
        {
            MainPage page = WithResults();
            page.Btn_Dashboard_Click(page, EventArgs.Empty);
            // Series 0 is passes: point 1 has 2 of 3 = 66.7, point 2 has 1 of 2 = 50 and point 3
            // has 1 of 1. Series 1 holds point 2's warning, 1 of 2.
            Assert.Equal(new[] { "1:66.7", "2:50", "3:100" }, Points("Chart_PWFRate", 0));
            Assert.Equal(new[] { "1:0", "2:50", "3:0" }, Points("Chart_PWFRate", 1));

            // With range 2-3 and this period, point 2's 40-day-old fail counts, so its pass,
            // warning and fail are each 33.3. Point 3's 200-day-old fail still falls outside, so
            // series 2 shows 0 for it.
            GraphSettings(page, "TB_PWF_By_TP=2-3;CB_PWF_4;Btn_Ok");
            Assert.Equal(new[] { "2:33.3", "3:100" }, Points("Chart_PWFRate", 0));
            Assert.Equal(new[] { "2:33.3", "3:0" }, Points("Chart_PWFRate", 2));
        }

        [Fact]
        public void A_bad_test_point_range_is_refused_with_its_message()
        {
            // Only sets up MainPage.DB_Funcs, which the settings dialog is given.
            WithResults();
            using (var settings = new DashGraphSettings(MainPage.DB_Funcs))
            {
                settings.Show();
                TestDatabase.Field<TextBox>(settings, "TB_PWF_By_TP").Text = "2-x";
                // Running validation makes the range box put its message in the error label, since
                // "2-x" is not a number range.
                settings.ValidateChildren();
                Assert.Equal(Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_TP_INVALID_RANGE), TestDatabase.Field<Label>(settings, "Lbl_TestPointRangeError").Text);
            }
        }

        [Fact]
        public void Widgets_follow_their_settings_and_the_exclusion_list()
        {
            MainPage page = WithResults();
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            // Two calibration records, one 100 days ago and one 10 days ago, each with the same
            // date in both date arguments.
            foreach (var (serial, days) in new[] { ("1000000001", 100), ("1000000002", 10) })
                funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(serial, (short)MVPCommDlg.MVP_CONNECTION_REC.MVP_CAL_RECORD, 0, 0, 0,
                    DateTime.Now, DateTime.Today.AddDays(-days), DateTime.Today.AddDays(-days), 0, 0, 0);
            page.Btn_Dashboard_Click(page, EventArgs.Empty);
            // Seven results fall in the period (nine less the two old fails). Two retests against
            // one fail give 200.0%. The device listed is the one with the older calibration.
            Assert.Equal(new[] { "7", "100", "2 (200.0%)", "1000000001" },
                new[] { Data("Lbl_SwabsUsedData"), Data("Lbl_SwabsTargetData"), Data("Lbl_ReTestsData"), Data("Lbl_CalDeviceData") });
            // Its due date is its calibration date plus three months.
            Assert.Equal(funcs.ToShortDateString(DateTime.Today.AddDays(-100).AddMonths(3)), Data("Lbl_CalDueDateData"));

            // The target becomes 50 and the period a year, which takes in all nine swabs. Warnings
            // are included, so the two retests measure against one fail and one warning: 100.0%.
            Harness.AnswerDialogs("TB_Target=50;CB_Annually_ATPSwabs;CB_IncludeWarnings;Btn_Ok");
            TestDatabase.Click(MainPage.pDashboard, "Btn_WidgetSettings_Click");
            using (var exclusions = new DeviceExlusionList())
            {
                var devices = TestDatabase.Field<CheckedListBox>(exclusions, "ChkList_DeviceList");
                // The list shows the registered serials in ascending order.
                Assert.Equal(new[] { "1000000001", "1000000002" }, devices.Items.Cast<string>());
                // Checking the first device excludes it, so the calibration widget falls back to
                // ...02.
                devices.SetItemChecked(0, true);
                TestDatabase.Click(exclusions, "Btn_OK_Click");
            }
            page.Btn_Dashboard_Click(page, EventArgs.Empty);
            Assert.Equal(new[] { "9", "50", "2 (100.0%)", "1000000002" },
                new[] { Data("Lbl_SwabsUsedData"), Data("Lbl_SwabsTargetData"), Data("Lbl_ReTestsData"), Data("Lbl_CalDeviceData") });
            // The widget setting also updates the static SwabTarget that MainPage keeps.
            Assert.Equal(50, MainPage.SwabTarget);
        }
    }
}
