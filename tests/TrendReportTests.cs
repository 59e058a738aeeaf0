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
        /// Clicks through the main page's button handler, so the page opens as the main window
        /// would open it.
        /// </summary>
        internal static void ShowTrendReports(MainPage page)
        {
            TestDatabase.Click(page, "Btn_TrendingReports_Click");
        }

        /// <summary>The shown rows: period, test point, samples, then the PWF columns on show.</summary>
        private static string[] Rows(string answers)
        {
            return Rows(HaccpReportTests.WithResults(), answers);
        }

        /// <summary>
        /// Answers are queued before the click because the setup dialog opens during the click.
        /// </summary>
        private static string[] Rows(MainPage page, string answers)
        {
            Harness.AnswerDialogs(answers);
            ShowTrendReports(page);
            DataGridView grid = TestDatabase.Field<DataGridView>(MainPage.pTrendingReports, "ReportTrendDataGrid");
            // Hidden rows are skipped, and only the listed columns that are visible are joined, so
            // a row's text depends on which PWF columns the setup shows.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => string.Join(" ",
                new[] { 0, 2, 5, 6, 7, 8, 9, 12, 13 }.Where(c => grid.Columns[c].Visible).Select(c => Convert.ToString(r.Cells[c].Value)))).ToArray();
        }

        private static double[] FailSeries()
        {
            Chart chart = TestDatabase.Field<Chart[]>(MainPage.pTrendingReports, "ReportChartArray")[0];
            return chart.Series[2].Points.Select(p => p.YValues[0]).ToArray();
        }

        [Fact]
        public void The_PWF_trend_counts_each_test_point_per_month_quarter_and_week()
        {
            // Point 1 fails and passes its retest in January, point 2 warns in March, point 10 passes in both.
            Assert.Equal(new[] { "01/2014 1 2 50 0 50", "03/2014 2 1 0 100 0", "01/2014 10 1 0 0 100", "03/2014 10 1 0 0 100" },
                         Rows("List_PeriodType=Month;Btn_OK"));
            // One value per point in the third series of the first chart. Point 1 in January has 2
            // samples with 1 fail and 1 pass, which gives 50 and 50.
            Assert.Equal(new double[] { 50, 0, 0, 0, 0, 0 }, FailSeries());

            // With # PWF the cells hold counts. Point 10's January and March samples merge into
            // one Q1 row with 2 passes.
            Assert.Equal(new[] { "Q1-2014 1 2 1 0 1", "Q1-2014 2 1 0 1 0", "Q1-2014 10 2 0 0 2" },
                         Rows("List_PeriodType=Quarter;List_ComputedData=# PWF;Btn_OK"));
            // The January samples fall in the week labelled by its first day.
            Assert.Equal("01/05/2014 1 2 50 0 50", Rows("List_PeriodType=Week;Btn_OK")[0]);
        }

        [Fact]
        public void The_quarter_trend_sorts_its_rows_by_quarter_across_years()
        {
            MainPage page = HaccpReportTests.WithResults();
            // A December 2013 sample for point 2 makes the quarters cross a year. Its Q4-2013 row
            // must come before point 1's Q1 rows.
            var taken = new DateTime(2013, 12, 2, 9, 0, 0);
            MainPage.DB_Funcs.AddDataSample("1000000001", 2, 0, 0, taken, 1, 400, 2, 0, 0, 1, 150, 300, 0, 0, taken, 1, 1, taken, false);

            Assert.Equal(new[] { "Q4-2013 2 1 1 0 0", "Q1-2014 1 2 1 0 1", "Q1-2014 2 1 0 1 0", "Q1-2014 10 2 0 0 2" },
                         Rows(page, "List_PeriodType=Quarter;List_ComputedData=# PWF;CB_SortByPeriod;Btn_OK"));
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
                // PeriodType is static and decides how a label is parsed, so it is set before each
                // conversion.
                Report_Trend.PeriodType = label.Item1;
                Assert.Equal(label.Item3, MainPage.pTrendingReports.ConvertPeriodStrToDate(label.Item2));
            }
        }

        [Fact]
        public void A_bad_test_point_list_is_refused_with_its_message()
        {
            HaccpReportTests.WithResults();
            // The setup dialog is a private static field, read by its name.
            var setup = (TrendReportSetup)typeof(Report_Trend).GetField("SetupMenu", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).GetValue(null);
            {
                setup.Show();
                TestDatabase.Field<TextBox>(setup, "TB_TestPointSelect").Text = "3-x";
                // Validating the children fills the error label without pressing OK.
                setup.ValidateChildren();
                Assert.Equal(Language.GetLanguageString((int)LANG_DEFINES.DASH_GRAPH_TP_INVALID_RANGE), TestDatabase.Field<Label>(setup, "Lbl_TestPointRangeError").Text);
                // The dialog is hidden rather than closed because it is shared with later tests.
                setup.Hide();
            }
        }
    }
}
