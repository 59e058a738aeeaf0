/*
 * Tests the main window's Excel and CSV exports, and the Excel import, against a database that
 * ActionReportTests.WithResults fills with ATP results, to which Export adds three more results, a
 * sampling plan and a collection. Export drives the File menu item through the harness, which
 * answers the file dialog with a path in a new folder and the closing message box with OK, and
 * returns that path along with the harness's printed lines. The tests then read the written files
 * with NPOI or as text, or import them into a new database and compare Contents before and after.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>The main window's exports of a database's results, from its File menu.</summary>
    [Collection("Dashboard")]
    public class ExportTests
    {
        /// <summary>
        /// The harness prints a message box as "MessageBox|caption|text", so this matches an
        /// export's closing box by its caption and text.
        /// </summary>
        private const string Success = "MessageBox|Exporting to Excel format|Excel export successful";

        /// <summary>
        /// Exports the action report's ATP results and a conductivity, a pH and a temperature
        /// result, with a sampling plan and a collection, through the File menu item of that name,
        /// answering its file dialog and its closing message.
        /// </summary>
        private static string Export(string menuItem, out string shown)
        {
            MainPage page = ActionReportTests.WithResults();
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            var taken = new DateTime(2013, 3, 4, 15, 0, 0);
            funcs.AddTestPointDefinition(4, "Rinse water", "", "", "", 100, 900, 3, 1, false, 0, 0, 0, 0, 0, 0);
            funcs.AddDataSample("1000000001", 4, 0, 3, taken, 1, 450, 0, 0, 0, -1, 100, 900, 0, 0, taken, 1, 1, taken, false);
            funcs.AddTestPointDefinition(5, "Final rinse", "Milk", "", "", 6.5f, 8, 1, 1, false, 0, 0, 0, 0, 0, 0);
            funcs.AddDataSample("1000000001", 5, 0, 1, taken.AddHours(1), 1, 9.5f, 0, 0, 0, 1, 6.5f, 8, 0, 0, taken, 1, 1, taken, false);
            funcs.AddTestPointDefinition(6, "Cooler", "", "", "", 2, 8, 2, 1, false, 0, 0, 0, 0, 0, 0);
            funcs.AddDataSample("1000000001", 6, 0, 2, taken.AddHours(2), 1, 4, 0, 0, 0, -1, 2, 8, 0, 0, taken, 1, 1, taken, false);
            funcs.AddNewSamplingPlan("Line 1");
            funcs.AddNewSamplingPlanTestPoint("Line 1", 1, 0);
            funcs.AddNewSamplingPlanTestPoint("Line 1", 5, 1);
            funcs.AddNewMVPCollection("Morning");
            funcs.AddNewMVPTestPoint("Morning", 2, 0);
            // A new folder each time, so that files from another test or run cannot be found in
            // place of this export's.
            string file = Path.Combine(Programs.NewFolder(), "results.xls");
            // AnswerDialogs is set up before the click because the menu handler opens the file
            // dialog and then the message box modally; the harness's timer answers each in turn,
            // while Shown captures what it prints.
            shown = TestDatabase.Shown(() =>
            {
                Harness.AnswerDialogs(file, "OK");
                TestDatabase.Field<ToolStripMenuItem>(page, menuItem).PerformClick();
            });
            return file;
        }

        /// <summary>
        /// The open database's test points, plans, collections and results, leaving out what an
        /// import sets itself (versions, dates of the records, the origin it marks in Zone).
        /// </summary>
        private static string[] Contents()
        {
            // Each query has an ORDER BY, so the rows come back in the same order from both
            // databases and the flattened arrays can be compared element by element.
            return new[] { "SELECT Num, Type, Name, Product, Plant, Note, LowSetPt, HighSetPt FROM TestPointDefinitions ORDER BY Type, Num",
                "SELECT Name, Num, Type FROM SamplingPlanDefinitions ORDER BY Name, Type, Num", "SELECT Name, Num, Type FROM MVPCollections ORDER BY Name, Type, Num",
                "SELECT DeviceSerial, Num, Type, DateTime, UserCode, Sample, IsReTest, PWF, Name, LowSetPt, HighSetPt, SamplePlan, CustomField1, CustomField2, CustomField3 FROM TestPointData ORDER BY Type, Num, DateTime" }
                .SelectMany(query =>
                {
                    var table = new System.Data.DataTable();
                    table.Load(new System.Data.SqlServerCe.SqlCeCommand(query, MainPage.DB_Funcs.CurrentRallatoDatabase).ExecuteReader());
                    // A row becomes its values joined by '|', such as "4|3|Rinse water|...", one
                    // string per row across all four tables.
                    return table.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("|", r.ItemArray));
                }).ToArray();
        }

        [Fact]
        public void An_Excel_export_fills_the_ATP_sheet_of_the_master_workbook_and_protects_it()
        {
            string shown;
            string file = Export("Menu_File_ExportExcel", out shown);

            Assert.Contains(Success, shown);
            using (FileStream stream = File.OpenRead(file))
            {
                ISheet atp = new HSSFWorkbook(stream).GetSheet("ATP");
                // Rows 1 to 6 below the header row hold the six ATP results, with column 1 read as
                // text.
                Assert.Equal(new[] { "1", "1", "1", "2", "2", "3" }, Enumerable.Range(1, 6).Select(r => atp.GetRow(r).GetCell(1).StringCellValue));
                Assert.Equal("Product", atp.GetRow(0).GetCell(7).StringCellValue);
                Assert.True(atp.Protect);
            }
        }

        [Fact]
        public void An_Excel_export_imported_from_the_File_menu_into_a_new_database_gives_back_its_contents()
        {
            string shown;
            string file = Export("Menu_File_ExportExcel", out shown);
            string[] exported = Contents();
            MainPage page = (MainPage)typeof(MainPage).Assembly.GetType("Rallato.Program").GetField("MainPageInstance").GetValue(null);
            // Contents reads MainPage.DB_Funcs.CurrentRallatoDatabase, so the comparison below
            // relies on the new database becoming the current one.
            Assert.True(page.NewDatabase(Path.Combine(Programs.NewFolder(), "imported.sdf")));

            // Only the file dialog gets an answer; outside Harness.Main an unanswered message box
            // is closed with OK instead of ending the process.
            Harness.AnswerDialogs(file);
            TestDatabase.Field<ToolStripMenuItem>(page, "Menu_File_ImportExcel").PerformClick();

            Assert.Equal(exported, Contents());
            Assert.Equal(6, MainPage.pTestPointSetup.Grid_ATPSetup.Rows.Count);
        }

        [Fact]
        public void An_import_that_cannot_read_a_result_says_that_it_failed()
        {
            string shown;
            string file = Export("Menu_File_ExportExcel", out shown);
            HSSFWorkbook workbook;
            using (FileStream stream = File.OpenRead(file))
                workbook = new HSSFWorkbook(stream);
            // Text put into a cell of the first pH result row gives the import a result it cannot
            // read.
            workbook.GetSheet("pH").GetRow(1).GetCell(2).SetCellValue("no date");
            using (FileStream stream = File.Create(file))
                workbook.Write(stream);
            MainPage page = (MainPage)typeof(MainPage).Assembly.GetType("Rallato.Program").GetField("MainPageInstance").GetValue(null);
            Assert.True(page.NewDatabase(Path.Combine(Programs.NewFolder(), "imported.sdf")));

            shown = TestDatabase.Shown(() =>
            {
                Harness.AnswerDialogs(file, "OK");
                TestDatabase.Field<ToolStripMenuItem>(page, "Menu_File_ImportExcel").PerformClick();
            });

            // Only the caption, the text between the first two '|', is matched, so the message
            // text may vary.
            Assert.Contains("MessageBox|" + Language.GetLanguageString(1408) + "|", shown);
        }

        [Fact]
        public void A_CSV_export_writes_the_ATP_results_in_date_order_and_the_conductivity_results()
        {
            string shown;
            string file = Export("Menu_File_ExportCSV", out shown);

            Assert.Contains(Success, shown);
            string[] lines = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(file), "results_ATP.csv"));
            // A header line plus one line per ATP result: 1 + 6 = 7.
            Assert.Equal(7, lines.Length);
            Assert.StartsWith("1,1,03/04/2013,09:00,", lines[1]);
            Assert.StartsWith("6,3,03/04/2013,14:00,", lines[6]);
            string[] conductivity = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(file), "results_CondConc.csv"));
            Assert.Equal(2, conductivity.Length);
            // The conductivity result of point 4, taken on 4 March 2013 at 15:00 with a sample of
            // 450, is written month first as "03/04/2013,15:00".
            Assert.StartsWith("1,4,03/04/2013,15:00,1,450,", conductivity[1]);
            // The CSV export writes its files under the chosen name with a suffix such as "_ATP",
            // and never the chosen file itself.
            Assert.False(File.Exists(file));
        }
    }
}
