/*
 * Drives the test point setup page inside this process, as the main window shows it for a new
 * database. Its click handlers are called by reflection, and results are checked in the database
 * tables or in the page's lists. ShowPage creates the database and opens the page, which is then
 * reached through MainPage.pTestPointSetup. Select and Type act in Grid_ATPSetup the way a user
 * would, and Definitions turns the active definitions into sorted Num:Type:Low-High strings.
 * Answers for any dialog a handler shows are queued through Harness.AnswerDialogs before the
 * click.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>Edits on the test point setup page as the main window shows it, read back from the database.</summary>
    [Collection("Dashboard")]
    public class TestPointSetupTests
    {
        private static TestPointSetup ShowPage()
        {
            MainPage page;
            return ShowPage(out page);
        }

        private static TestPointSetup ShowPage(out MainPage page)
        {
            page = TestDatabase.MainWindow();
            Assert.True(page.NewDatabase(Path.Combine(Programs.NewFolder(), "setup.sdf")));
            TestDatabase.Click(page, "Btn_TestPointSetup_Click");
            // The page is the static instance that the main window's handler shows, so it is read
            // from MainPage after the click.
            return MainPage.pTestPointSetup;
        }

        private static void Click(TestPointSetup setup, string button)
        {
            TestDatabase.Click(setup, button + "_Click");
        }

        private static T Control<T>(TestPointSetup setup, string name) where T : Control
        {
            // Find searches nested controls too; Single fails if the name is missing or repeated.
            return (T)setup.Controls.Find(name, true).Single();
        }

        private static void Select(TestPointSetup setup, int row)
        {
            // The selection is cleared first so that only this row is selected when a handler
            // reads the selected rows.
            setup.Grid_ATPSetup.ClearSelection();
            setup.Grid_ATPSetup.CurrentCell = setup.Grid_ATPSetup[0, row];
            setup.Grid_ATPSetup.Rows[row].Selected = true;
        }

        /// <summary>Types text into a cell of the grid, as the user does: the cell is edited, then the edit ends.</summary>
        private static void Type(TestPointSetup setup, int column, int row, string text)
        {
            setup.Grid_ATPSetup.CurrentCell = setup.Grid_ATPSetup[column, row];
            // BeginEdit returns false if the cell cannot be edited, and EndEdit returns false if
            // the value cannot be committed; both are asserted so a typed value is never silently
            // lost.
            Assert.True(setup.Grid_ATPSetup.BeginEdit(true));
            setup.Grid_ATPSetup.EditingControl.Text = text;
            Assert.True(setup.Grid_ATPSetup.EndEdit());
        }

        private static string[] Definitions()
        {
            // Sorting makes the comparison independent of the order in which the adaptor returns
            // rows.
            return MainPage.DB_Funcs.db_TestPointDefAdaptor.GetAllActiveTestPointDefinitions().Rows.Cast<System.Data.DataRow>()
                .Select(r => r["Num"] + ":" + r["Type"] + ":" + r["LowSetPt"] + "-" + r["HighSetPt"]).OrderBy(d => d).ToArray();
        }

        [Fact]
        public void Test_points_are_added_by_type_edited_in_their_cells_and_deleted()
        {
            MainPage page;
            TestPointSetup setup = ShowPage(out page);
            Click(setup, "Btn_AddTestPoint");
            Click(setup, "Btn_AddTestPoint");
            Control<ComboBox>(setup, "List_TestPointType").SelectedIndex = 1;
            Click(setup, "Btn_AddTestPoint");
            // Numbers count within each type: the two type-0 points are 1 and 2 with limits 2.5-3,
            // and the type-1 point is 1 with limits 0-0.
            Assert.Equal(new[] { "1:0:2.5-3", "1:1:0-0", "2:0:2.5-3" }, Definitions());
            // A pH result of 7, failed by the new point's limits of 0.
            DateTime taken = DateTime.Now;
            MainPage.DB_Funcs.AddDataSample("S1", 1, 0, 1, taken, 0, 7, 0, 0, 0, 1, 0, 0, 0, 0, taken, 1, 1, taken, false);

            // The grid's row order is not assumed, so the row is found as the only one whose
            // column 1 holds 1.
            int ph = setup.Grid_ATPSetup.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[1].Value) == 1).Index;
            Type(setup, 2, ph, "Rinse water");
            Type(setup, 4, ph, "6.5");
            Type(setup, 5, ph, "8");
            Type(setup, 12, ph, "Milk");
            Select(setup, ph);
            Click(setup, "Btn_SaveTestPoints");
            Assert.Equal(new[] { "1:0:2.5-3", "1:1:6.5-8", "2:0:2.5-3" }, Definitions());
            // The sample stored earlier is graded again by the saved limits, and its PWF now reads
            // -1.
            Assert.Equal(-1, Convert.ToInt32(new System.Data.SqlServerCe.SqlCeCommand("SELECT PWF FROM TestPointData", MainPage.DB_Funcs.CurrentRallatoDatabase).ExecuteScalar()));

            // Reopening the database reloads the grid from the file, so the cells show what was
            // saved rather than what was typed.
            Assert.True(page.OpenDatabase(MainPage.DB_Funcs.DB_Filename));
            DataGridViewRow saved = setup.Grid_ATPSetup.Rows.Cast<DataGridViewRow>().Single(r => Convert.ToInt32(r.Cells[1].Value) == 1);
            Assert.Equal(new[] { "Rinse water", "6.5", "8", "Milk" }, new[] { 2, 4, 5, 12 }.Select(c => Convert.ToString(saved.Cells[c].Value)));

            Select(setup, 0);
            // Yes answers the delete confirmation.
            Harness.AnswerDialogs("Yes");
            Click(setup, "Btn_DeleteTestPoint");
            Assert.Equal(2, Definitions().Length);
            // The grid loses the row as well as the database.
            Assert.Equal(2, setup.Grid_ATPSetup.Rows.Count);
        }

        [Fact]
        public void A_sampling_plan_is_made_filled_renamed_and_deleted_and_a_name_in_use_is_refused()
        {
            TestPointSetup setup = ShowPage();
            Click(setup, "Btn_AddTestPoint");
            Click(setup, "Btn_AddTestPoint");
            ListBox plans = Control<ListBox>(setup, "List_SamplingPlans");

            Harness.AnswerDialogs("Txt_NewSamplePlanName=Line 1;Btn_SaveNewSamplePlan", "Txt_NewSamplePlanName=Line 1;Btn_SaveNewSamplePlan", "OK");
            Click(setup, "Btn_NewSamplingPlan");
            Click(setup, "Btn_NewSamplingPlan");
            Assert.Equal(new[] { "Line 1" }, plans.Items.Cast<string>());

            plans.SelectedIndex = 0;
            setup.Grid_ATPSetup.SelectAll();
            Click(setup, "Btn_AddToSamplingPlan");
            // With both points added the count is 3, one more than the points in the plan, so 1 is
            // taken off before comparing.
            Assert.Equal(2, MainPage.DB_Funcs.GetSamplingPlanCount("Line 1") - 1);
            Select(setup, 0);
            Click(setup, "Btn_RemoveFromSamplingPlan");
            Assert.Equal(1, MainPage.DB_Funcs.GetSamplingPlanCount("Line 1") - 1);

            Harness.AnswerDialogs("Txt_NewSamplePlanName=Line 2;Btn_SaveNewSamplePlan");
            Click(setup, "Btn_RenameSamplingPlan");
            Assert.Equal(new[] { "Line 2" }, plans.Items.Cast<string>());
            // After the rename the count under the new name is 2, that is 1 + 1, since the removal
            // left one point.
            Assert.Equal(2, MainPage.DB_Funcs.GetSamplingPlanCount("Line 2"));

            plans.SelectedIndex = 0;
            Click(setup, "Btn_DeleteSamplingPlan");
            Assert.Empty(plans.Items);
        }

        [Fact]
        public void An_MVP_collection_is_made_filled_and_deleted_and_an_empty_name_is_refused()
        {
            TestPointSetup setup = ShowPage();
            Click(setup, "Btn_AddTestPoint");
            ListBox collections = Control<ListBox>(setup, "List_MVPCollections");

            // A name of a single space is refused and OK closes that message, so the list stays
            // empty until the second click's dialog gives Morning.
            Harness.AnswerDialogs("Txt_NewSamplePlanName= ;Btn_SaveNewSamplePlan", "OK", "Txt_NewSamplePlanName=Morning;Btn_SaveNewSamplePlan");
            Click(setup, "Btn_NewMVPCollection");
            Assert.Empty(collections.Items);
            Click(setup, "Btn_NewMVPCollection");
            Assert.Equal(new[] { "Morning" }, collections.Items.Cast<string>());

            collections.SelectedIndex = 0;
            Select(setup, 0);
            Click(setup, "Btn_AddToMVPCollection");
            // The stored collection is read back through the adaptor for type 0.
            Assert.Equal(new[] { "Morning" }, MainPage.DB_Funcs.db_MVPCollectionsAdaptor.GetMVPNamesByType(0).Rows.Cast<System.Data.DataRow>().Select(r => r["Name"].ToString()));

            Click(setup, "Btn_DeleteMVPCollection");
            Assert.Empty(collections.Items);
        }

        [Fact]
        public void A_quick_test_gives_its_results_to_the_test_point_picked_and_they_are_graded_by_its_limits()
        {
            TestPointSetup setup = ShowPage();
            Click(setup, "Btn_AddTestPoint");
            DatabaseFuncs db = MainPage.DB_Funcs;
            // As a sync stores a quick test: a blank definition and its result, a zone of 3.5 against the new point's 2.5-3.
            db.AddTestPointDefinition(50001, "", "", "", "", 0, 0, 0, 1, false, 0, 0, 0, 0, 0, 0);
            Assert.Equal(DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR, db.AddDataSample("S1", 50001, 0, 0, DateTime.Now, 0, 900, 3.5f, 20, 0,
                -1, 0, 0, 0, 0, DateTime.Now, 1, 1, DateTime.Now, false));
            // UpdateDatabase reloads the grid, where the quick test's definition 50001 shows up as
            // the second row.
            setup.UpdateDatabase();
            Assert.Equal(50001, Convert.ToInt32(setup.Grid_ATPSetup[0, 1].Value));

            Select(setup, 1);
            Harness.AnswerDialogs("Btn_OK");
            // Btn_OK is the only answer queued for the dialog this button shows.
            Click(setup, "Btn_QuickTestRename");
            var results = new System.Data.DataTable();
            results.Load(new System.Data.SqlServerCe.SqlCeCommand("SELECT Num, Name, LowSetPt, PWF FROM TestPointData", db.CurrentRallatoDatabase).ExecuteReader());
            // The result now carries point 1's number, name and low limit, and since 3.5 lies
            // above 2.5-3 its PWF is 1; the quick test's row is gone from the grid.
            Assert.Equal("1|" + setup.Grid_ATPSetup[2, 0].Value + "|2.5|1", string.Join("|", results.Rows[0].ItemArray));
            Assert.Equal(1, setup.Grid_ATPSetup.Rows.Count);
        }
    }
}
