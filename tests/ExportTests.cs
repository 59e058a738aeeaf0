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
        private const string Success = "MessageBox|Exporting to Excel format|Excel export successful";

        /// <summary>
        /// Exports the action report's ATP results and a conductivity result through the File
        /// menu item of that name, answering its file dialog and its closing message.
        /// </summary>
        private static string Export(string menuItem, out string shown)
        {
            MainPage page = ActionReportTests.WithResults();
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            var taken = new DateTime(2013, 3, 4, 15, 0, 0);
            funcs.AddTestPointDefinition(4, "Rinse water", "", "", "", 100, 900, 3, 1, false, 0, 0, 0, 0, 0, 0);
            funcs.AddDataSample("1000000001", 4, 0, 3, taken, 1, 450, 0, 0, 0, -1, 100, 900, 0, 0, taken, 1, 1, taken, false);
            string file = Path.Combine(Programs.NewFolder(), "results.xls");
            shown = TestDatabase.Shown(() =>
            {
                Harness.AnswerDialogs(file, "OK");
                TestDatabase.Field<ToolStripMenuItem>(page, menuItem).PerformClick();
            });
            return file;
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
                Assert.Equal(new[] { "1", "1", "1", "2", "2", "3" }, Enumerable.Range(1, 6).Select(r => atp.GetRow(r).GetCell(1).StringCellValue));
                Assert.Equal("Product", atp.GetRow(0).GetCell(7).StringCellValue);
                Assert.True(atp.Protect);
            }
        }

        [Fact]
        public void A_CSV_export_writes_the_ATP_results_in_date_order_and_the_conductivity_results()
        {
            string shown;
            string file = Export("Menu_File_ExportCSV", out shown);

            Assert.Contains(Success, shown);
            string[] lines = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(file), "results_ATP.csv"));
            Assert.Equal(7, lines.Length);
            Assert.StartsWith("1,1,03/04/2013,09:00,", lines[1]);
            Assert.StartsWith("6,3,03/04/2013,14:00,", lines[6]);
            string[] conductivity = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(file), "results_CondConc.csv"));
            Assert.Equal(2, conductivity.Length);
            Assert.StartsWith("1,4,03/04/2013,15:00,1,450,", conductivity[1]);
            Assert.False(File.Exists(file));
        }
    }
}
