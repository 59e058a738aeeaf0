/*
 * Creates, opens, validates, copies, archives and repairs database files, mostly by calling
 * MainPage and DatabaseFuncs directly. NewDatabase and OpenDatabase act on the shared static
 * MainPage.DB_Funcs, and tests that open files with their own DatabaseFuncs point that static at
 * it first. GetTestPointCount counts result rows, not definitions, and the archive and save-as
 * checks rely on that.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>The database jobs of the main window, through MainPage and DatabaseFuncs as it calls them.</summary>
    [Collection("Dashboard")]
    public class DatabaseJobTests
    {
        /// <summary>
        /// Base time for the monthly results: each one is on the 15th at 8:00, one month after the
        /// last.
        /// </summary>
        private static readonly DateTime January = new DateTime(2013, 1, 15, 8, 0, 0);

        /// <summary>A database with test point 3 and one ATP result on the 15th of each month from January to June.</summary>
        private static TestDatabase WithResults()
        {
            TestDatabase database = TestDatabase.Create();
            DatabaseFuncs funcs = database.Funcs;
            funcs.AddTestPointDefinition(3, "Floor drain", "", "", "", 150, 300, 0, 1, false, 0, 0, 0, 0, 0, 0);
            for (int month = 0; month < 6; month++)
            {
                DateTime taken = January.AddMonths(month);
                // Samples run from 100 to 105, and all six are passes of point 3.
                funcs.AddDataSample("1000000001", 3, 0, 0, taken, 1, 100 + month, 2, 0, 0, -1, 150, 300, 0, 0, taken, 1, 1, taken, false);
            }
            return database;
        }

        [Fact]
        public void New_database_from_the_main_window_becomes_the_current_one()
        {
            var page = TestDatabase.MainWindow();
            string file = Path.Combine(Programs.NewFolder(), "plant.sdf");
            // NewDatabase both creates the file and makes it the open database in
            // MainPage.DB_Funcs.
            Assert.True(page.NewDatabase(file));

            DatabaseFuncs funcs = MainPage.DB_Funcs;
            Assert.Equal(file, funcs.DB_Filename);
            Assert.Equal(ConnectionState.Open, funcs.CurrentRallatoDatabase.State);
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR, funcs.ValidateDatabaseConnectedDatabase(funcs.CurrentRallatoDatabase));
            // The static swab target is loaded from the new database's default of 100.
            Assert.Equal(100, MainPage.SwabTarget);
        }

        [Fact]
        public void Open_accepts_a_database_of_this_schema_and_rejects_other_files()
        {
            string file = TestDatabase.Create().FileName;
            var funcs = new DatabaseFuncs();
            // Shared static set before opening, as the open path reads it.
            MainPage.DB_Funcs = funcs;
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR, funcs.OpenExistingDatabase(file));

            string text = Path.Combine(Programs.NewFolder(), "notes.sdf");
            // A text file with a database extension cannot be opened at all.
            File.WriteAllText(text, string.Join("\n", Enumerable.Repeat("not a database", 100)));
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.DB_CANNOT_OPEN, new DatabaseFuncs().OpenExistingDatabase(text));

            string empty = Path.Combine(Programs.NewFolder(), "empty.sdf");
            // A real SQL Server CE database with no tables opens but has no master record. This is
            // why it gets a different error from the text file.
            new System.Data.SqlServerCe.SqlCeEngine("Data Source =" + empty).CreateDatabase();
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.DB_MASTER_RECORD_ERROR, new DatabaseFuncs().OpenExistingDatabase(empty));
        }

        [Fact]
        public void Save_as_copies_the_rows_under_a_new_identity()
        {
            TestDatabase database = WithResults();
            DatabaseFuncs funcs = database.Funcs;
            string guid = funcs.GetDBGUID();
            string copy = Path.Combine(Programs.NewFolder(), "copy.sdf");
            // The copy is written while the current database keeps its own GUID, which the next
            // assert checks.
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR, funcs.SaveDatabaseAs(funcs.CurrentRallatoDatabase, copy));
            Assert.Equal(guid, funcs.GetDBGUID());

            var saved = new DatabaseFuncs();
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR, saved.OpenExistingDatabase(copy));
            // Six result rows were copied, one per month.
            Assert.Equal(6, saved.GetTestPointCount());
            // The copy is given an identity of its own.
            Assert.NotEqual(guid, saved.GetDBGUID());
        }

        [Fact]
        public void Archive_keeps_the_range_in_the_archive_and_can_delete_it_from_the_current_database()
        {
            TestDatabase database = WithResults();
            DatabaseFuncs funcs = database.Funcs;
            // Checked so that the archived range is also deleted from the current database; the
            // dialog is passed by reference.
            var dialog = new DashArchiveDb(funcs);
            dialog.Cb_DeleteAfterArchive.Checked = true;
            string archive = Path.Combine(Programs.NewFolder(), "archive.sdf");
            // From the first of the second month to the last second of the third, which holds the
            // second and third monthly results.
            DateTime begin = new DateTime(2013, 2, 1), end = new DateTime(2013, 3, 31, 23, 59, 59);
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR,
                funcs.ArchiveDatabase(funcs.CurrentRallatoDatabase, archive, begin, end, true, true, ref dialog));

            // Six results less the two archived leaves four.
            Assert.Equal(4, funcs.GetTestPointCount());
            var archived = new DatabaseFuncs();
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR, archived.OpenExistingDatabase(archive));
            Assert.Equal(2, archived.GetTestPointCount());
            // The earliest archived result is the one 14 days and 8 hours after begin, the second
            // monthly result.
            Assert.Equal(begin.AddDays(14).AddHours(8), archived.db_TestPointDataAdaptor.Get_DbMinDate());
        }

        [Fact]
        public void Database_information_keeps_the_company_and_the_About_box_shows_the_database()
        {
            var page = TestDatabase.MainWindow();
            Assert.True(page.NewDatabase(Path.Combine(Programs.NewFolder(), "info.sdf")));
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            // Answers for the database information dialog: company, description, then Btn_Update.
            Harness.AnswerDialogs("TB_CompanyName=Acme Foods;TB_Description=Line 2;Btn_Update");
            TestDatabase.Click(page, "Menu_File_DatabaseInfo_Click");
            // The newest company record, or null when there is none.
            DateTime? latest = funcs.db_InformationTableAdaptor.GetLatestDateOfRecordType(1) as DateTime?;
            Assert.Equal("Acme Foods Line 2", funcs.db_InformationTableAdaptor.GetCompanyName(latest) + " " + funcs.db_InformationTableAdaptor.GetDescription(latest));

            // Shown returns the lines printed for the dialogs opened during the action, in the
            // form "Control|name|text".
            string shown = TestDatabase.Shown(() =>
            {
                Harness.AnswerDialogs("Btn_OK");
                TestDatabase.Click(page, "Menu_Help_About_Click");
            });
            Assert.Contains("Control|Lbl_DbId_Data|" + funcs.GetDBGUID(), shown);
            // The About box shows the definition table version with ".0" appended.
            Assert.Contains("Control|Lbl_TestPtDefVersion_Result|" + funcs.db_InformationTableAdaptor.Get_Version_TestPointDefinitions() + ".0", shown);
        }

        [Fact]
        public void Opening_repairs_plan_names_serial_numbers_duplicates_and_orphans()
        {
            var page = TestDatabase.MainWindow();
            string file = Path.Combine(Programs.NewFolder(), "plant.sdf");
            Assert.True(page.NewDatabase(file));
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            // The steps that follow build faulty data: a plan entry for point 9, which has no
            // definition, and a serial "12AB" that is not all digits.
            funcs.AddTestPointDefinition(3, "Floor drain", "", "", "", 150, 300, 0, 1, false, 0, 0, 0, 0, 0, 0);
            funcs.AddNewSamplingPlan("Line A");
            funcs.AddNewSamplingPlanTestPoint("Line A", 3, 0);
            funcs.AddNewSamplingPlanTestPoint("Line A", 9, 0);
            funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord("12AB", 0, 0, 0, 0, DateTime.Now, DateTime.Now, DateTime.Now, 0, 0, 0);

            // Written straight through the adapter with only Num, SP_Num, Type and DateTime set,
            // bypassing DatabaseFuncs' checks.
            DataRow result = new RallatoDBTestPointsDataSet.TestPointDataDataTable().NewRow();
            result["Num"] = 3; result["SP_Num"] = 1; result["Type"] = 0; result["DateTime"] = January;
            result.Table.Rows.Add(result);
            funcs.db_TestPointDataAdaptor.Update(result);
            // A second definition row for point 3 type 0, next to the one added above.
            DataRow duplicate = new RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable().NewRow();
            duplicate["Num"] = 3; duplicate["Type"] = 0; duplicate["Status"] = 0; duplicate["Version"] = 1;
            duplicate["CreationDate"] = DateTime.Now; duplicate["RecordDate"] = DateTime.Now;
            duplicate.Table.Rows.Add(duplicate);
            funcs.db_TestPointDefAdaptor.Update(duplicate);

            // Reopening the same file through the main window runs the repairs checked below.
            Assert.True(page.OpenDatabase(file));

            // The result row joins plan Line A once.
            Assert.Single(funcs.db_TestPointDataAdaptor.GetTPListByPlanByNameByType("Line A", 0).Rows);
            // The device record with serial "12AB" is gone.
            Assert.Equal(0, (int)funcs.db_DeviceConnectionAdaptor.GetNumDevicesRegistered());
            // The duplicate definition of point 3 is removed, leaving one.
            Assert.Equal(1, (int)funcs.db_TestPointDefAdaptor.GetCountAllTestPoints());
            // The plan keeps point 3 and drops point 9, which has no definition.
            Assert.Equal(new[] { 3 }, funcs.db_SamplingPlanDefAdaptor.GetTPListByPlanByType("Line A", 0).Rows.Cast<DataRow>().Select(r => (int)r["Num"]));
        }
    }
}
