/*
 * Builds a new database through the main window with three ATP test points and six graded results,
 * then opens the action report page and reads its grid. The answers for the setup dialog are
 * queued with Harness.AnswerDialogs before the click that opens the dialog. The first test checks
 * the per-point counts for a chosen range. The second saves a setup under a name, changes the
 * selection, loads the setup back, and checks that the grid follows the loaded selection.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>The action report page, as the main window makes and shows it, with its setup dialog answered.</summary>
    [Collection("Dashboard")]
    public class ActionReportTests
    {
        /// <summary>
        /// Fixed base time: result i is taken at Day plus i hours, so the six results have distinct
        /// times on one morning.
        /// </summary>
        private static readonly DateTime Day = new DateTime(2013, 3, 4, 9, 0, 0);

        /// <summary>ATP test points 1 to 3: 1 passes, warns and fails once, 2 fails twice, 3 passes once.</summary>
        internal static MainPage WithResults()
        {
            MainPage page = TestDatabase.MainWindow();
            Assert.True(page.NewDatabase(Path.Combine(Programs.NewFolder(), "plant.sdf")));
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            foreach (uint num in new uint[] { 1, 2, 3 })
                funcs.AddTestPointDefinition((ushort)num, "Point " + num, "", "", "", 150, 300, 0, 1, false, 0, 0, 0, 0, 0, 0);
            // Each pair is a test point number and a grade: -1 is a pass, 0 a warning and 1 a
            // fail. This gives point 1 one of each, point 2 two fails and point 3 one pass.
            var results = new[] { (1u, (short)-1), (1u, (short)0), (1u, (short)1), (2u, (short)1), (2u, (short)1), (3u, (short)-1) };
            for (int i = 0; i < results.Length; i++)
            {
                DateTime taken = Day.AddHours(i);
                // The same time goes into all three date arguments, and the grade is the eleventh
                // argument.
                funcs.AddDataSample("1000000001", results[i].Item1, 0, 0, taken, 1, 100, 2, 0, 0, results[i].Item2, 150, 300, 0, 0, taken, 1, 1, taken, false);
            }
            return page;
        }

        /// <summary>Clicks the main window's action reports button.</summary>
        internal static void ShowActionReports(MainPage page)
        {
            TestDatabase.Click(page, "Btn_ActionReports_Click");
        }

        [Fact]
        public void Reports_the_passes_warnings_and_fails_of_the_chosen_test_points()
        {
            MainPage page = WithResults();
            // Typing the range 1-2 leaves point 3's single pass out of the report.
            Harness.AnswerDialogs("TB_TestPointSelect=1-2;Btn_OK");
            ActionReportTests.ShowActionReports(page);

            DataGridView grid = TestDatabase.Field<DataGridView>(MainPage.pActionReports, "ReportActionDataGrid");
            // Keyed by the number cell's text, so a second row for the same point would make
            // ToDictionary throw.
            var rows = grid.Rows.Cast<DataGridViewRow>().ToDictionary(r => Convert.ToString(r.Cells["Cell_Num"].Value));
            Assert.Equal(new[] { "1", "2" }, rows.Keys.OrderBy(k => k));
            Assert.Equal("1", Convert.ToString(rows["1"].Cells["Cell_NumFail"].Value));
            Assert.Equal("2", Convert.ToString(rows["2"].Cells["Cell_NumFail"].Value));
            // Point 1 has a pass, a warning and a fail, so three samples in all but only one fail.
            Assert.Equal("3", Convert.ToString(rows["1"].Cells["Cell_TotSamples"].Value));
            Assert.Equal("Point 2", Convert.ToString(rows["2"].Cells["Cell_Name"].Value));
        }
    
        [Fact]
        public void A_setup_saved_under_a_name_loads_again()
        {
            MainPage page = WithResults();
            // Selects 2-3 and saves it as Morning, then types 1 and loads Morning back before OK.
            // The grid then shows 2 and 3 only if loading replaced the typed selection.
            Harness.AnswerDialogs("TB_TestPointSelect=2-3;List_SavedReports=Morning;Btn_SaveSetup;TB_TestPointSelect=1;Btn_ReportLoad;Btn_OK");
            ActionReportTests.ShowActionReports(page);

            // The setup is found under report type 1, the type the action report saves with.
            Assert.Equal(1, MainPage.DB_Funcs.db_ReportSettingAdaptor.IsReportExist("Morning", 1));
            DataGridView grid = TestDatabase.Field<DataGridView>(MainPage.pActionReports, "ReportActionDataGrid");
            Assert.Equal(new[] { "2", "3" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells["Cell_Num"].Value)).OrderBy(n => n));
        }
    }
}
