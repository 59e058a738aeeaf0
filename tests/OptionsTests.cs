/*
 * Checks that the options change how dates, times, temperatures and labels appear, both inside
 * this process and in a separate run under Mono. The first test changes user settings through Set
 * and reads them back through DatabaseFuncs formatters. Its finally block writes 0 back to each
 * setting, so later tests in the shared collection start from the same values. The second test
 * starts the harness with the dashboard, picks German in the options dialog, then starts again
 * with the same XDG_DATA_HOME, so the saved choice must be read back.
 */
using System;
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Rallato.Tests
{
    [Collection("Dashboard")]
    public class OptionsTests
    {
        /// <summary>Sets a user setting of the dashboard (Properties.Settings is internal) for this process.</summary>
        private static void Set(string name, int value)
        {
            // The settings class is looked up by name on the dashboard's assembly because this
            // assembly cannot see it; Default is its static instance, so a value set here holds
            // for the rest of the process.
            Type settings = typeof(MainPage).Assembly.GetType("Rallato.Properties.Settings");
            object instance = settings.GetProperty("Default").GetValue(null);
            settings.GetProperty(name).SetValue(instance, value);
        }

        [Fact]
        public void Dates_times_and_temperatures_follow_the_format_and_unit_settings()
        {
            var funcs = new DatabaseFuncs();
            var taken = new DateTime(2013, 5, 2, 13, 5, 0);
            try
            {
                // Each format is set just before its assertion because the formatter is checked
                // after each change; 2 May 2013 shows which of day, month and year comes first.
                Set("DateFormat", (int)DateFormatValues.DateFormat_MMDDYYYY);
                Assert.Equal("05/02/2013", funcs.ToShortDateString(taken));
                Set("DateFormat", (int)DateFormatValues.DateFormat_YYYYMMDD);
                Assert.Equal("2013/05/02", funcs.ToShortDateString(taken));
                // Parsing is checked only in year-first form, and it gives back the date with the
                // time of day dropped.
                Assert.Equal(taken.Date, funcs.FromShortDatestring("2013/05/02"));
                Set("DateFormat", (int)DateFormatValues.DateFormat_DDMMYYYY);
                Assert.Equal("02/05/2013", funcs.ToShortDateString(taken));

                Set("TimeFormat", (int)TimeFormatValues.TimeFormat_AMPM);
                // StartsWith leaves room for anything the formatter may put after the minutes.
                Assert.StartsWith("01:05 PM", funcs.ToShortTimeString(taken));
                Set("TimeFormat", (int)TimeFormatValues.TimeFormat_Military);
                Assert.StartsWith("13:05", funcs.ToShortTimeString(taken));

                Set("TempUnit", (int)TrxTempUnit.fahrenheit);
                // 25 °C is 25 × 9/5 + 32 = 77 °F, and 77 converts back to 25; with celsius set,
                // the value passes through unchanged.
                Assert.Equal(77f, funcs.ConvertToTempFormat(25f));
                Assert.Equal(25f, funcs.ConvertFromTempFormat(77f));
                Set("TempUnit", (int)TrxTempUnit.celsius);
                Assert.Equal(25f, funcs.ConvertToTempFormat(25f));
            }
            finally
            {
                // 0 is written back to each setting even when an assertion failed part way.
                Set("DateFormat", 0);
                Set("TimeFormat", 0);
                Set("TempUnit", 0);
            }
        }

        [Fact]
        public void A_language_chosen_in_the_options_relabels_the_main_window_and_its_dashboard_and_is_kept_after_a_restart()
        {
            // Both runs share this settings folder, which is how the language choice is seen to
            // outlast the restart.
            var environment = new Dictionary<string, string> { { "XDG_DATA_HOME", Programs.NewFolder() } };
            string tests = AppDomain.CurrentDomain.BaseDirectory;
            string arguments = "\"" + Path.Combine(tests, "Rallato.Tests.exe") + "\" \"" + Path.Combine(tests, "BRADADEX ICON Dashboard Software.exe") + "\" Btn_OK ";
            // WithResults puts a database holding results into MainPage.DB_Funcs, and its file
            // name is passed to the program after --.
            ActionReportTests.WithResults();
            string database = " -- \"" + MainPage.DB_Funcs.DB_Filename + "\"";
            int exitCode;
            string output = Programs.Mono(Programs.NewFolder(), arguments + "Menu_Options_LanguageTimeDate RBtn_German;btn_OptionsLanguageOK Close" + database, environment, out exitCode);
            Assert.Contains("Dialog|DLG_OptionsLanguageTimeDate|", output);
            Assert.Contains("Control|Btn_TestPointSetup|Prüfpunkt-Einrichtung", output);
            Assert.Contains("Control|Menu_File|Datei", output);
            Assert.Contains("Control|Lbl_SwabsTargetData|100", output);

            // The second run only closes, so the German label can come only from the setting saved
            // by the first run.
            output = Programs.Mono(Programs.NewFolder(), arguments + "Close", environment, out exitCode);
            Assert.Contains("Control|Btn_Synch|Gerät synchronisieren", output);
        }
    }
}
