using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace Rallato.Tests
{
    /// <summary>Runs the built programs of bin/ under Mono, each in a working folder of its own.</summary>
    public static class Programs
    {
        public static readonly string Root = FindRoot();
        public static readonly string Bin = Path.Combine(Root, "bin");

        private static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "Rallato.sln")))
                dir = Path.GetDirectoryName(dir.TrimEnd(Path.DirectorySeparatorChar));
            return dir;
        }

        public static string NewFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "rallato-tests", Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }

        /// <summary>Copies the named files of bin/ and this test assembly (the message box harness) into folder.</summary>
        public static void CopyBeside(string folder, params string[] binFiles)
        {
            foreach (string name in binFiles)
                File.Copy(Path.Combine(Bin, name), Path.Combine(folder, name));
            string harness = typeof(Harness).Assembly.Location;
            File.Copy(harness, Path.Combine(folder, Path.GetFileName(harness)));
        }

        /// <summary>
        /// Runs "mono arguments" in folder and returns its standard output; exitCode gets its exit
        /// code. Each line of its output is handed to onLine, when given, as it comes.
        /// </summary>
        public static string Mono(string folder, string arguments, IDictionary<string, string> environment, out int exitCode, Action<string> onLine = null)
        {
            var start = new ProcessStartInfo("mono", arguments)
            {
                WorkingDirectory = folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            if (environment != null)
                foreach (var pair in environment)
                    start.EnvironmentVariables[pair.Key] = pair.Value;
            using (Process process = Process.Start(start))
            {
                var error = process.StandardError.ReadToEndAsync();
                var output = new System.Text.StringBuilder();
                process.OutputDataReceived += (sender, line) =>
                {
                    if (line.Data == null)
                        return;
                    lock (output)
                        output.Append(line.Data).Append('\n');
                    if (onLine != null)
                        onLine(line.Data);
                };
                process.BeginOutputReadLine();
                if (!process.WaitForExit(120000))
                {
                    process.Kill();
                    throw new TimeoutException("mono " + arguments + " did not end:\n" + output + error.Result);
                }
                process.WaitForExit();
                exitCode = process.ExitCode;
                return output + error.Result;
            }
        }

        /// <summary>Runs a WinForms program copied into folder through the harness, answering its message boxes in turn.</summary>
        public static string WithAnswers(string folder, string program, IDictionary<string, string> environment, out int exitCode, params string[] answers)
        {
            return Mono(folder, "Rallato.Tests.exe " + program + " " + string.Join(" ", answers), environment, out exitCode);
        }
    }
}
