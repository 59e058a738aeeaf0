/*
 * Runs PribeNix.exe under Mono with a stub cmd first on PATH, which records each registry entry
 * into the file named by CMD_STUB_REGISTRY, and checks the .sdf association both in standard
 * output and in that file.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace Rallato.Tests
{
    public class PribeNixTests
    {
        [Fact]
        public void Associates_sdf_files_with_the_dashboard_beside_it()
        {
            string folder = Programs.NewFolder();
            string registry = Path.Combine(folder, "registry.txt");
            var environment = new Dictionary<string, string>
            {
                { "PATH", Path.Combine(Programs.Bin, "cmd") + Path.PathSeparator + System.Environment.GetEnvironmentVariable("PATH") },
                { "CMD_STUB_REGISTRY", registry },
            };
            int exitCode;
            string output = Programs.Mono(folder, "\"" + Path.Combine(Programs.Bin, "PribeNix.exe") + "\"", environment, out exitCode);

            // The two spaces before "%1" are part of the expected command text.
            string command = "MVPICON=\"" + Programs.Bin + "\\BRADADEX ICON Dashboard Software.exe\"  \"%1\"";
            Assert.Equal(0, exitCode);
            Assert.Contains(".sdf=MVPICON", output);
            Assert.Contains(command, output);
            Assert.Equal(new[] { ".sdf=MVPICON", command }, File.ReadAllLines(registry));
        }
    }
}
