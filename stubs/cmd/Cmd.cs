// Stand-in, not the real cmd.exe: reads commands from standard input and runs the two that 002_PribeNix
// sends, ASSOC and FTYPE, printing what cmd.exe prints for them. The associations stand in a plain text
// file, the stand-in's registry: one "name=value" a line, in CMD_STUB_REGISTRY, or registry.txt in the
// working folder when that is unset.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace CmdStandIn
{
    internal static class Cmd
    {
        private static int Main()
        {
            string registryPath = Environment.GetEnvironmentVariable("CMD_STUB_REGISTRY");
            if (string.IsNullOrEmpty(registryPath))
                registryPath = "registry.txt";
            int exitCode = 0;
            string line;
            while ((line = Console.In.ReadLine()) != null)
            {
                line = line.Trim();
                if (line.Length == 0)
                    continue;
                int space = line.IndexOf(' ');
                string verb = (space < 0 ? line : line.Substring(0, space)).ToUpperInvariant();
                string argument = space < 0 ? "" : line.Substring(space + 1).Trim();
                if (verb == "ASSOC" || verb == "FTYPE")
                    exitCode = Associate(registryPath, verb, argument);
                else if (verb == "EXIT")
                    break;
                else
                {
                    Console.Error.WriteLine("'" + verb.ToLowerInvariant() + "' is not recognized as an internal or external command,\r\noperable program or batch file.");
                    exitCode = 1;
                }
            }
            return exitCode;
        }

        // ASSOC keys are file extensions (".sdf"), FTYPE keys file types ("MVPICON"); both share the file.
        private static int Associate(string registryPath, string verb, string argument)
        {
            var entries = File.Exists(registryPath)
                ? File.ReadAllLines(registryPath).Where(l => l.Contains("=")).ToList()
                : new List<string>();
            int equals = argument.IndexOf('=');
            string key = equals < 0 ? argument : argument.Substring(0, equals);
            if (key.Length == 0)
            {
                foreach (string entry in entries.Where(e => e.StartsWith(".") == (verb == "ASSOC")))
                    Console.WriteLine(entry);
                return 0;
            }
            int index = entries.FindIndex(e => e.Substring(0, e.IndexOf('=')).Equals(key, StringComparison.OrdinalIgnoreCase));
            if (equals < 0)
            {
                if (index < 0)
                {
                    Console.Error.WriteLine(verb == "ASSOC" ? "File association not found for extension " + key
                                                            : "File type '" + key + "' not found or no open command associated with it.");
                    return 1;
                }
                Console.WriteLine(entries[index]);
                return 0;
            }
            string value = argument.Substring(equals + 1);
            if (index >= 0)
                entries.RemoveAt(index);
            if (value.Length > 0)
            {
                entries.Add(key + "=" + value);
                Console.WriteLine(key + "=" + value);
            }
            File.WriteAllLines(registryPath, entries);
            return 0;
        }
    }
}
