/*
 * These tests drive the main window's trend report through its setup dialog. Each one queues
 * answers for the dialog and then clicks the trend report button. It reads results back from the
 * report's data grid and first chart through private fields. The Rows helpers turn each visible
 * grid row into one space-joined string of the chosen columns, leaving out hidden ones, so the
 * expected strings shrink when a setup choice hides columns. Setup state is static on
 * TrendReportSetup and Report_Trend and lasts from one test to the next.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>The trend report page, as the main window makes and shows it, with its setup dialog answered.</summary>
    [Collection("Dashboard")]
    public class TrendReportTests
    {
        /// <summary>
        /// Raises the click handler by its name, which opens the setup dialog, so the dialog
        /// answers must already be queued.
        /// </summary>
        internal static void ShowTrendReports(MainPage page)
        {
            TestDatabase.Click(page, "Btn_TrendingReports_Click");
        }

        /// <summary>The shown rows: period, test point, samples, then the PWF columns on show.</summary>
        private static string[] Rows(string answers)
        {
            // Each call starts from a new page that already holds the sample results set up by the
            // HACCP report tests.
            return Rows(HaccpReportTests.WithResults(), answers);
        }

        private static string[] Rows(MainPage page, string answers)
        {
            // Queued before the click because the dialog opens inside the click handler and
            // consumes these answers there.
            Harness.AnswerDialogs(answers);
            ShowTrendReports(page);
            DataGridView grid = TestDatabase.Field<DataGridView>(MainPage.pTrendingReports, "ReportTrendDataGrid");
            // Only visible rows and visible columns among these indexes are kept. With "# PWF" the
            // same row reads "Q1-2014 1 2 1 0 1", counts in place of percentages.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => string.Join(" ",
                new[] { 0, 2, 5, 6, 7, 8, 9, 12, 13 }.Where(c => grid.Columns[c].Visible).Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        private static double[] FailSeries()
        {
            Chart chart = TestDatabase.Field<Chart[]>(MainPage.pTrendingReports, "ReportChartArray")[0];
            // Reads the Y value of each point in the third series of the first chart, in point
            // order.
            return chart.Series[2].Points.Select(p => p.YValues[0]).ToArray();
        }

        [Fact]
        public void The_PWF_trend_counts_each_test_point_per_month_quarter_and_week()
        {
            // Point 1 fails and passes its retest in January, point 2 warns in March, point 10 passes in both.
            Assert.Equal(new[] { "01/2014 1 2 50 0 50", "03/2014 2 1 0 100 0", "01/2014 10 1 0 0 100", "03/2014 10 1 0 0 100" },
                         Rows("List_PeriodType=Month;Btn_OK"));
            Assert.Equal(new double[] { 50, 0, 0, 0, 0, 0 }, FailSeries());

            Assert.Equal(new[] { "Q1-2014 1 2 1 0 1", "Q1-2014 2 1 0 1 0", "Q1-2014 10 2 0 0 2" },
                         Rows("List_PeriodType=Quarter;List_ComputedData=# PWF;Btn_OK"));
            Assert.Equal("01/05/2014 1 2 50 0 50", Rows("List_PeriodType=Week;Btn_OK")[0]);
        }

        [Fact]
        public void The_quarter_trend_sorts_its_rows_by_quarter_across_years()
        {
            MainPage page = HaccpReportTests.WithResults();
            var taken = new DateTime(2013, 12, 2, 9, 0, 0);
            // An extra December 2013 sample for point 2 adds a Q4-2013 row. CB_SortByPeriod must
            // put it ahead of every Q1-2014 row, even those for lower test point numbers.
            MainPage.DB_Funcs.AddDataSample("1000000001", 2, 0, 0, taken, 1, 400, 2, 0, 0, 1, 150, 300, 0, 0, taken, 1, 1, taken, false);

            Assert.Equal(new[] { "Q4-2013 2 1 1 0 0", "Q1-2014 1 2 1 0 1", "Q1-2014 2 1 0 1 0", "Q1-2014 10 2 0 0 2" },
                         Rows(page, "List_PeriodType=Quarter;List_ComputedData=# PWF;CB_SortByPeriod;Btn_OK"));
        }

        [Fact]
        public void A_day_or_week_trend_across_years_reports_the_leap_day_or_the_53rd_week_that_ends_the_first_year()
        {
            MainPage page = HaccpReportTests.WithResults();
            foreach (DateTime taken in new[] { new DateTime(2012, 12, 31, 9, 0, 0), new DateTime(2013, 1, 1, 9, 0, 0) })
                MainPage.DB_Funcs.AddDataSample("1000000001", 2, 0, 0, taken, 1, 100, 2, 0, 0, -1, 150, 300, 0, 0, taken, 1, 1, taken, false);
            // The date window holds just the two added samples, and an end of 23:59:59 keeps the
            // whole of January 1 inside it.
            TrendReportSetup.StartDate = new DateTime(2012, 12, 31, 9, 0, 0);
            TrendReportSetup.EndDate = new DateTime(2013, 1, 1, 23, 59, 59);

            Assert.Equal(new[] { "12/31/2012 2 1 0 0 100", "01/01/2013 2 1 0 0 100" }, Rows(page, "List_PeriodType=Day;Btn_OK"));
            // Dec 31 2012 lies in week 53 of 2012, Jan 1 2013 in week 1 of 2013; both weeks begin on Sunday Dec 30.
            Assert.Equal(new[] { "12/30/2012 2 1 0 0 100", "12/30/2012 2 1 0 0 100" }, Rows(page, "List_PeriodType=Week;Btn_OK"));
        }

        [Fact]
        public void The_setup_saved_with_an_ID_column_selection_is_restored_at_the_next_start()
        {
            MainPage page = HaccpReportTests.WithResults();
            MainPage.DB_Funcs.AddTestPointDefinition(3, "Point 3", "", "North", "", 150, 300, 0, 1, false, 0, 0, 0, 0, 0, 0);
            string plant = ((string)MainPage.DB_Funcs.db_InformationTableAdaptor.Get_UserStrings()).Split('¶')[1];

            // Selects by ID column, using the second '¶'-separated user string ("plant") with the
            // value North, so the setup is saved with this selection.
            Rows(page, "CB_TPSelect_4;List_IDColumn=" + plant + ";List_IdColumnParam=North;Btn_OK");
            string file = MainPage.DB_Funcs.DB_Filename;
            // A new main window opening the same file stands in for the next start, and Btn_OK
            // accepts whatever setup was restored.
            page = TestDatabase.MainWindow();
            Assert.True(page.OpenDatabase(file));
            Rows(page, "Btn_OK");
            // The selection mode is kept for the next dialog; the tests after this select by test point.
            TrendReportSetup.TrendTestPointSelection = Report_Trend.TestPointSelection.SELECT_BY_TESTPOINT;

            // Index 1 matches the position of the plant string in the split used above.
            Assert.Equal(1, Report_Trend.IDColSelectedIndex);
            Assert.Equal("North", Report_Trend.IDColString);
        }

        [Fact]
        public void The_report_setups_open_on_a_database_without_results()
        {
            MainPage page = TestDatabase.MainWindow();
            Assert.True(page.NewDatabase(System.IO.Path.Combine(Programs.NewFolder(), "empty.sdf")));

            string shown = TestDatabase.Shown(() =>
            {
                // Each of the three report setups gets Btn_OK, and each following "No data"
                // message box gets OK.
                Harness.AnswerDialogs("Btn_OK", "OK", "Btn_OK", "OK", "Btn_OK", "OK");
                ActionReportTests.ShowActionReports(page);
                HaccpReportTests.ShowHaccpReports(page);
                ShowTrendReports(page);
            });
            // Exactly three message boxes are expected, one for each report.
            Assert.Equal(Enumerable.Repeat("MessageBox|No Data|No data found", 3), shown.Split('\n').Where(line => line.StartsWith("MessageBox")));
        }

        [Fact]
        public void Period_labels_convert_back_to_the_first_day_of_their_period()
        {
            TestDatabase.MainWindow();
            var labels = new[] {
                (Report_Trend.REPORT_PERIOD_TYPES.PERIOD_YEAR, "2014", new DateTime(2014, 1, 1)),
                (Report_Trend.REPORT_PERIOD_TYPES.PERIOD_QUARTER, "Q3-2014", new DateTime(2014, 7, 1)),
                (Report_Trend.REPORT_PERIOD_TYPES.PERIOD_MONTH, "11/2014", new DateTime(2014, 11, 1)),
                (Report_Trend.REPORT_PERIOD_TYPES.PERIOD_WEEK, "01/05/2014", new DateTime(2014, 1, 5)) };
            foreach (var label in labels)
            {
                // PeriodType is static and decides how the label is parsed, so it is set before
                // each conversion. The week label 01/05/2014 is a Sunday, so it maps to itself.
                Report_Trend.PeriodType = label.Item1;
                Assert.Equal(label.Item3, MainPage.pTrendingReports.ConvertPeriodStrToDate(label.Item2));
            }
        }

        [Fact]
        public void A_bad_test_point_list_is_refused_with_its_message()
        {
            HaccpReportTests.WithResults();
            // The setup dialog is kept in a private static field of Report_Trend, so reflection is
            // needed to reach it.
            var setup = (TrendReportSetup)typeof(Report_Trend).GetField("SetupMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            {
                setup.Show();
                // "3-x" is not a valid range, so validation must put the invalid-range language
                // string into the error label.
                TestDatabase.Field<TextBox>(setup, "TB_TestPointSelect").Text = "3-x";
                setup.ValidateChildren();
                Assert.Equal(Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_TP_INVALID_RANGE), TestDatabase.Field<Label>(setup, "Lbl_TestPointRangeError").Text);
                // Hidden again so that the shared static dialog is left in place for later
                // reports.
                setup.Hide();
            }
        }
    }
}
