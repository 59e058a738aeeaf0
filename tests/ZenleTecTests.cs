/*
 * Runs ZenleTec.exe under Mono in a folder of its own, beside libwinapi.so, and answers its
 * message boxes through the harness. The OS version the program sees comes from
 * WINAPI_STUB_OS_VERSION. The tests check four cases: a package beside the program ends up as
 * DriverStore/oem0.inf, and a repeat install leaves a single file; a missing package reports error
 * code 00000002 and creates no store; and version 10.0 or a cancel stops before anything is
 * installed.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Rallato.Tests
{
    public class ZenleTecTests
    {
        /// <summary>
        /// The message box line the harness prints when the install succeeds.
        /// </summary>
        private const string Installed = "MessageBox|BRADADEX ICON Driver Installation|BRADADEX ICON driver installed correctly.";

        private static string Folder(bool withPackage)
        {
            string folder = Programs.NewFolder();
            Programs.CopyBeside(folder, "ZenleTec.exe", "ZenleTec.exe.config", "libwinapi.so");
            if (withPackage)
                File.Copy(Path.Combine(Programs.Bin, "mchpcdc.inf"), Path.Combine(folder, "mchpcdc.inf"));
            return folder;
        }

        private static Dictionary<string, string> Windows(string version)
        {
            return new Dictionary<string, string> { { "WINAPI_STUB_OS_VERSION", version } };
        }

        [Fact]
        public void Installs_the_package_into_the_driver_store_and_takes_a_repeat_as_installed()
        {
            string folder = Folder(true);
            int exitCode;
            // Three OK answers are queued; the output must show both the question and the success
            // box.
            string first = Programs.WithAnswers(folder, "ZenleTec.exe", Windows("6.3"), out exitCode, "OK", "OK", "OK");
            Assert.Equal(0, exitCode);
            Assert.Contains("Install BRADADEX ICON driver?", first);
            Assert.Contains(Installed, first);
            string stored = Path.Combine(folder, "DriverStore", "oem0.inf");
            // The stored copy must match the package byte for byte as text.
            Assert.Equal(File.ReadAllText(Path.Combine(folder, "mchpcdc.inf")), File.ReadAllText(stored));

            string again = Programs.WithAnswers(folder, "ZenleTec.exe", Windows("6.3"), out exitCode, "OK", "OK", "OK");
            Assert.Contains(Installed, again);
            // A single file in the store shows that the repeat added no second copy.
            Assert.Single(Directory.GetFiles(Path.Combine(folder, "DriverStore")));
        }

        [Fact]
        public void A_missing_package_shows_the_error_code()
        {
            string folder = Folder(false);
            int exitCode;
            string output = Programs.WithAnswers(folder, "ZenleTec.exe", Windows("6.1.1"), out exitCode, "OK", "OK", "OK");
            Assert.Equal(0, exitCode);
            Assert.Contains("did not install correctly", output);
            Assert.Contains("Error Code: 00000002", output);
            Assert.False(Directory.Exists(Path.Combine(folder, "DriverStore")));
        }

        [Fact]
        public void Stops_on_Windows_10_or_later_and_on_cancel()
        {
            string folder = Folder(true);
            int exitCode;
            string onWindows10 = Programs.WithAnswers(folder, "ZenleTec.exe", Windows("10.0"), out exitCode);
            Assert.Equal(0, exitCode);
            // On 10.0 nothing is asked, so no message box line is printed at all.
            Assert.DoesNotContain("MessageBox|", onWindows10);

            string cancelled = Programs.WithAnswers(folder, "ZenleTec.exe", Windows("6.2"), out exitCode, "Cancel");
            Assert.Equal(0, exitCode);
            // Exactly one message box, the question, appears before Cancel ends the run.
            Assert.Single(cancelled.Split('\n'), l => l.StartsWith("MessageBox|"));
            Assert.False(Directory.Exists(Path.Combine(folder, "DriverStore")));
        }
    }
}
