using System.IO;
using System.Linq;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>
    /// The main window's exports of a database's results. Under Mono, Marshal.FinalReleaseComObject
    /// refuses the workbook after it is saved, so the export reports that it could not close Excel;
    /// the files are read instead.
    /// </summary>
    [Collection("Dashboard")]
    public class ExportTests
    {
        private static string Export(MainPage.EXCEL_EXPORT_OPTION option)
        {
            MainPage page = ActionReportTests.WithResults();
            string file = Path.Combine(Programs.NewFolder(), "results.xls");
            Harness.AnswerDialogs("OK");
            page.ExportDatabase(file, option);
            return file;
        }

        [Fact]
        public void An_Excel_export_fills_the_ATP_sheet_of_the_master_workbook_and_protects_it()
        {
            string file = Export(MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_EXCEL);

            using (FileStream stream = File.OpenRead(file))
            {
                ISheet atp = new HSSFWorkbook(stream).GetSheet("ATP");
                Assert.Equal(new[] { "1", "1", "1", "2", "2", "3" }, Enumerable.Range(1, 6).Select(r => atp.GetRow(r).GetCell(1).StringCellValue));
                Assert.Equal("Product", atp.GetRow(0).GetCell(7).StringCellValue);
                Assert.True(atp.Protect);
            }
        }

        [Fact]
        public void A_CSV_export_writes_the_ATP_results_in_date_order()
        {
            string file = Export(MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_CVS);

            string[] lines = File.ReadAllLines(Path.Combine(Path.GetDirectoryName(file), "results_ATP.csv"));
            Assert.Equal(7, lines.Length);
            Assert.StartsWith("1,1,03/04/2013,09:00,", lines[1]);
            Assert.StartsWith("6,3,03/04/2013,14:00,", lines[6]);
            Assert.False(File.Exists(file));
        }
    }
}
