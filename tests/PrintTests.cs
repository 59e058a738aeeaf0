/*
 * Prints reports from the main window to PDF and checks the text read back from the file.
 * PrintedLayout runs the print handler inside a new folder, expects exactly one PDF anywhere under
 * that folder, and returns the -layout output of pdftotext. PrintedText collapses whitespace so
 * that table rows can be matched as single-spaced strings. Each test first fills a database with
 * results, queues answers for the report dialog, and shows the report before printing.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>Reports printed to PDF from the main window, read back with pdftotext -layout.</summary>
    [Collection("Dashboard")]
    public class PrintTests
    {
        private static string PrintedLayout(MainPage page)
        {
            string folder = Programs.NewFolder();
            string previous = Environment.CurrentDirectory;
            // The print handler writes its PDF under the current directory, which is restored in
            // finally so that other tests do not inherit the temporary folder.
            Environment.CurrentDirectory = folder;
            try
            {
                TestDatabase.Click(page, "Menu_File_Print_Click");
            }
            finally
            {
                Environment.CurrentDirectory = previous;
            }
            // Single fails the test if printing made no PDF or more than one.
            string pdf = Directory.GetFiles(folder, "*.pdf", SearchOption.AllDirectories).Single();
            // The trailing - sends the text to standard output, which is read here instead of a
            // file.
            var start = new ProcessStartInfo("pdftotext", "-layout \"" + pdf + "\" -") { UseShellExecute = false, RedirectStandardOutput = true };
            using (Process process = Process.Start(start))
                return process.StandardOutput.ReadToEnd();
        }

        /// <summary>The printed text with its spaces collapsed.</summary>
        private static string PrintedText(MainPage page)
        {
            return System.Text.RegularExpressions.Regex.Replace(PrintedLayout(page), @"\s+", " ");
        }

        [Fact]
        public void An_action_report_prints_its_title_and_table()
        {
            MainPage page = ActionReportTests.WithResults();
            // These answers fill the report dialog with test points 1 to 3 and the creator's name.
            Harness.AnswerDialogs("TB_TestPointSelect=1-3;TB_CreatedBy=Quality;Btn_OK");
            ActionReportTests.ShowActionReports(page);

            string layout = PrintedLayout(page);
            // A text area's words stand at single spaces, not spread across its width.
            Assert.Contains("Action Report Effectiveness of Cleaning, # Fails", layout);
            Assert.Contains("Date Range", layout);
            string text = System.Text.RegularExpressions.Regex.Replace(layout, @"\s+", " ");
            Assert.Contains("Quality", text);
            Assert.Contains("Point 2", text);
            Assert.Contains("plant", text);
        }
    
        [Fact]
        public void A_HACCP_report_prints_its_title_and_table()
        {
            MainPage page = HaccpReportTests.WithResults();
            Harness.AnswerDialogs("List_TypeHaccpReport=Test point frequency;List_TestPointType=ATP;List_PeriodType=Month;TB_CreatedBy=Hygiene;Btn_OK");
            HaccpReportTests.ShowHaccpReports(page);

            string text = PrintedText(page);
            Assert.Contains("HACCP overview report", text);
            Assert.Contains("Test point frequency", text);
            Assert.Contains("Hygiene", text);
            Assert.Contains("haccp", text);
            // Once whitespace is collapsed, the cells of a table row follow one another, so this
            // single string checks a whole run of cells in order.
            Assert.Contains("1 2 0 1 1 100.0 2 1 1 0 0 0.0 10 2 0 0 0 0.0", text);
        }
    
        [Fact]
        public void A_trend_report_prints_its_title_and_table()
        {
            MainPage page = HaccpReportTests.WithResults();
            Harness.AnswerDialogs("List_PeriodType=Month;TB_CreatedBy=Sanitation;Btn_OK");
            TrendReportTests.ShowTrendReports(page);

            string text = PrintedText(page);
            Assert.Contains("PWF Trending", text);
            Assert.Contains("Sanitation", text);
            // Two rows of the trend table: one for 01/2014 with point 1 and one for 03/2014 with
            // point 2, each read as a single-spaced line.
            Assert.Contains("01/2014 1 Point 1 2 50.0 0.0 50.0 03/2014 2 Point 2 1 0.0 100.0 0.0", text);
        }
}
}
