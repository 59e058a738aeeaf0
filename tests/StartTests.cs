/*
 * Starts the dashboard as its own process through the harness, so the real start-up path runs with
 * a database handed in after --. A first run with a fresh settings folder shows 15 days left and
 * opens the main window on that database. The test then rewrites InstallationDate in the
 * user.config that run left behind, setting it to 20 days ago. A second run then shows 0 days and
 * never opens the main window.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>The dashboard's start, run as a program from the tests' folder, where its files are.</summary>
    [Collection("Dashboard")]
    public class StartTests
    {
        private static readonly string TestsFolder = AppDomain.CurrentDomain.BaseDirectory;
        private static readonly string Dashboard = Path.Combine(TestsFolder, "BRADADEX ICON Dashboard Software.exe");

        private static string Run(Dictionary<string, string> environment, params string[] arguments)
        {
            int exitCode;
            string harness = Path.Combine(TestsFolder, "Rallato.Tests.exe");
            // Each argument is quoted because the dashboard's file name contains spaces; a
            // non-zero exit code fails the test with the whole output as its message.
            string output = Programs.Mono(Programs.NewFolder(), "\"" + harness + "\" " + string.Join(" ", arguments.Select(a => "\"" + a + "\"")), environment, out exitCode);
            Assert.True(exitCode == 0, output);
            return output;
        }

        [Fact]
        public void Starts_after_the_demo_information_and_opens_the_database_it_is_given_until_the_trial_expires()
        {
            string settings = Programs.NewFolder();
            var environment = new Dictionary<string, string> { { "XDG_DATA_HOME", settings } };
            string database = Path.Combine(Programs.NewFolder(), "plant.sdf");
            // The database is made in this process and then closed, so that the started program
            // can open the file.
            TestDatabase.MainWindow().NewDatabase(database);
            MainPage.DB_Funcs.CurrentRallatoDatabase.Close();

            string output = Run(environment, Dashboard, "Btn_OK", "Close", "--", database);
            Assert.Contains("Control|Lbl_DaysLeft|15", output);
            Assert.Contains("Window|MainPage|BRADADEX ICON Dashboard Software", output);
            Assert.Contains("Control|Btn_TestPointSetup|Test point setup", output);
            Assert.Contains("Control|Lbl_DatabaseName|plant.sdf", output);

            string config = Directory.GetFiles(settings, "user.config", SearchOption.AllDirectories).Single();
            // Twenty days back is beyond the 15 shown on the first run; the OLE Automation number
            // is written in invariant culture so its decimal point does not depend on the
            // machine's culture.
            string expired = DateTime.Now.AddDays(-20).ToOADate().ToString(System.Globalization.CultureInfo.InvariantCulture);
            File.WriteAllText(config, Regex.Replace(File.ReadAllText(config),
                "(<setting name=\"InstallationDate\" serializeAs=\"String\">\\s*<value>)[^<]*", "${1}" + expired));
            output = Run(environment, Dashboard, "Btn_OK", "Close", "--", database);
            Assert.Contains("Control|Lbl_DaysLeft|0", output);
            Assert.DoesNotContain("Window|MainPage", output);
        }
    }
}
