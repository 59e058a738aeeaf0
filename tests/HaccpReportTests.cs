/*
 * Tests the HACCP report page by building a fresh database of ATP samples, queueing answers for
 * the setup dialog with Harness.AnswerDialogs, clicking the report button, and then reading the
 * grids of MainPage.pHaccpReports. The answers must be queued before ShowHaccpReports, because the
 * click opens the modal setup dialog that consumes them. The Dashboard collection keeps these
 * tests from running in parallel with other tests in that collection.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>The HACCP report page, as the main window makes and shows it, with its setup dialog answered.</summary>
    [Collection("Dashboard")]
    public class HaccpReportTests
    {
        /// <summary>
        /// ATP test points 1, 2 and 10 over January and March 2014: point 1 fails in January and
        /// is retested, point 2 warns in March, point 10 passes in both months.
        /// </summary>
        internal static MainPage WithResults()
        {
            MainPage page = TestDatabase.MainWindow();
            // Assert.True stops the test here if the database cannot be created.
            Assert.True(page.NewDatabase(Path.Combine(Programs.NewFolder(), "haccp.sdf")));
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            // Point 10 comes after 2 in number order but before it in text order, and the ordering
            // tests depend on that.
            foreach (uint num in new uint[] { 1, 2, 10 })
                funcs.AddTestPointDefinition((ushort)num, "Point " + num, "", "", "", 150, 300, 0, 1, false, 0, 0, 0, 0, 0, 0);
            // Each tuple is (test point, result, re-test flag, time). The result codes are 1 for
            // fail, 0 for warn and -1 for pass, as the expected rows confirm.
            var results = new[] {
                (1u, (short)1, false, new DateTime(2014, 1, 6, 9, 0, 0)), (1u, (short)-1, true, new DateTime(2014, 1, 6, 10, 0, 0)),
                (10u, (short)-1, false, new DateTime(2014, 1, 7, 9, 0, 0)), (2u, (short)0, false, new DateTime(2014, 3, 3, 9, 0, 0)),
                (10u, (short)-1, false, new DateTime(2014, 3, 4, 9, 0, 0)) };
            foreach (var r in results)
                funcs.AddDataSample("1000000001", r.Item1, 0, 0, r.Item4, 1, 100, 2, 0, (ushort)(r.Item3 ? 1 : 0), r.Item2, 150, 300, 0, 0, r.Item4, 1, 1, r.Item4, false);
            return page;
        }

        internal static void ShowHaccpReports(MainPage page)
        {
            // Calls the main window's button handler by name, as a click would.
            TestDatabase.Click(page, "Btn_HACCPReports_Click");
        }

        private static DataGridView Frequency(string answers)
        {
            MainPage page = WithResults();
            Harness.AnswerDialogs(answers);
            ShowHaccpReports(page);
            return TestDatabase.Field<DataGridView>(MainPage.pHaccpReports, "Grid_TPFrequency");
        }

        private static string Row(DataGridViewRow row)
        {
            // Joins the first six cells with spaces, so an empty period cell leaves a leading
            // space, as in " 1 2 0 1 1".
            return string.Join(" ", row.Cells.Cast<DataGridViewCell>().Take(6).Select(c => Convert.ToString(c.Value)));
        }

        [Fact]
        public void Test_point_frequency_sums_the_periods_per_test_point_in_number_order()
        {
            // Point 1 has two tests (the fail and its re-test), giving one fail and one re-test.
            // Without grouping, the period cell stays empty.
            DataGridView grid = Frequency("List_TypeHaccpReport=Test point frequency;List_TestPointType=ATP;List_PeriodType=Month;Btn_OK");

            // Period, test point, tests, warnings, fails, re-tests.
            Assert.Equal(new[] {" 1 2 0 1 1", " 2 1 1 0 0", " 10 2 0 0 0" }, grid.Rows.Cast<DataGridViewRow>().Select(Row));
        }

        [Fact]
        public void The_test_point_type_chosen_picks_the_test_points_of_that_type()
        {
            MainPage page = WithResults();
            var taken = new DateTime(2014, 1, 8, 9, 0, 0);
            // Point 20 is given 1 where the ATP points use 0, with limits 6 to 8. Its sample value
            // of 7 with result -1 counts as a pass.
            MainPage.DB_Funcs.AddTestPointDefinition(20, "Rinse pH", "", "", "", 6, 8, 1, 1, false, 0, 0, 0, 0, 0, 0);
            MainPage.DB_Funcs.AddDataSample("1000000001", 20, 0, 1, taken, 1, 7, 0, 0, 0, -1, 6, 8, 0, 0, taken, 1, 1, taken, false);
            Harness.AnswerDialogs("List_TypeHaccpReport=Test point frequency;List_TestPointType=pH;List_PeriodType=Month;Btn_OK");
            ShowHaccpReports(page);

            DataGridView grid = TestDatabase.Field<DataGridView>(MainPage.pHaccpReports, "Grid_TPFrequency");
            // Only point 20 appears, so the ATP points 1, 2 and 10 are left out for the pH type.
            Assert.Equal(new[] { " 20 1 0 0 0" }, grid.Rows.Cast<DataGridViewRow>().Select(Row));
        }

        [Fact]
        public void Verification_lists_every_calibration_of_the_device_from_the_last()
        {
            MainPage page = WithResults();
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            var calibrations = new[] { new DateTime(2014, 1, 10), new DateTime(2014, 2, 20) };
            // Two calibration records for the same device serial number used by the samples.
            foreach (DateTime calibrated in calibrations)
                funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord("1000000001", (short)MVPCommDlg.MVP_CONNECTION_REC.MVP_CAL_RECORD, 0, 0, 0,
                    DateTime.Now, calibrated, calibrated, 0, 0, 0);
            Harness.AnswerDialogs("List_TypeHaccpReport=System verification results;Btn_OK");
            ShowHaccpReports(page);

            DataGridView dates = TestDatabase.Field<DataGridView>(MainPage.pHaccpReports, "Grid_DeviceCalDates");
            // The newest calibration is listed first, so the expected dates are reversed and
            // formatted by the database's own short-date method.
            Assert.Equal(calibrations.Reverse().Select(funcs.ToShortDateString), dates.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[0].Value)));
        }

        [Fact]
        public void Grouped_data_gives_a_row_per_month_in_date_order()
        {
            DataGridView grid = Frequency("List_TypeHaccpReport=Test point frequency;List_TestPointType=ATP;List_PeriodType=Month;CB_GroupData;Btn_OK");

            // January holds three samples (two on point 1 and one on point 10). February has none
            // but still gets a row of zeros. March has two, one of them a warning. The empty test
            // point cell gives the double space.
            Assert.Equal(new[] {"01/2014  3 0 1 1", "02/2014  0 0 0 0", "03/2014  2 1 0 0" }, grid.Rows.Cast<DataGridViewRow>().Select(Row));
        }
    
        [Fact]
        public void Sorting_by_number_compares_test_point_numbers_as_integers()
        {
            DataGridView grid = Frequency("List_TypeHaccpReport=Test point frequency;List_TestPointType=ATP;List_PeriodType=Month;Btn_OK");
            // The comparer is a private nested type, so it is found by reflection and built with a
            // sort order.
            Type comparer = typeof(Report_HACCP).GetNestedType("RowComparerByNum", BindingFlags.NonPublic);

            grid.Sort((System.Collections.IComparer)Activator.CreateInstance(comparer, SortOrder.Descending));
            Assert.Equal(new[] { "10", "2", "1" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[1].Value)));
            Activator.CreateInstance(comparer, SortOrder.Ascending);
        }
    
        [Fact]
        public void The_setup_refuses_a_test_point_list_it_cannot_read()
        {
            // The setup form is taken from Report_HACCP.SetupMenu without being shown, so there is
            // no dialog to answer.
            TestDatabase.MainWindow();
            HaccpReportSetup setup = Report_HACCP.SetupMenu;
            var box = (TextBox)setup.Controls.Find("TB_TestPointSelect", true).Single();
            box.Text = "1-x";
            var check = new System.ComponentModel.CancelEventArgs();
            // The validating handler is invoked directly with a CancelEventArgs, and "1-x" is not
            // a readable range, so it must set Cancel.
            typeof(HaccpReportSetup).GetMethod("TB_TestpointSelect_Validating", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(setup, new object[] { box, check });

            Assert.True(check.Cancel);
            Assert.Equal("Invalid test point range", setup.Controls.Find("Lbl_ErrorMsg", true).Single().Text);
        }
    }
}
