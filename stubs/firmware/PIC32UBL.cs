// Stand-in for the firmware download utility (FirmwareUpdate\PIC32UBL.exe), not the real one: it
// checks an Intel HEX file record by record and sends each record, in the device stand-in's frames,
// to the device on the port. The device stand-in takes the version record (":060000040000" and three
// version bytes, as MVPCommDlg.GetHexFileVersion reads it) as its firmware once the end-of-file
// record arrives. A port name without a folder is the link of that name in the working folder of the
// program that started it (the dashboard), since this program runs in its own folder.
//
//   mono PIC32UBL.exe <port name, such as COM7> <hex file>
//
// Exit codes are MVPCommDlg.HEXPGM_ERROR's: 0 programmed, 1 no such file, 2 a bad record or no
// end-of-file record, 4 the device did not acknowledge a record, 6 the port can't be opened.
using System;
using System.IO;
using System.Linq;

namespace DeviceStandIn
{
    public static class FirmwareDownload
    {
        private const byte PROGRAM = 0x03;

        public static int Main(string[] args)
        {
            if (!File.Exists(args[1]))
                return 1;
            string[] lines = File.ReadAllLines(args[1]).Where(l => l.Trim().Length > 0).ToArray();
            byte[][] records = lines.Select(Record).ToArray();
            if (records.Any(r => r == null) || records.Length == 0 || records[records.Length - 1][3] != 1)
                return 2;
            string port = args[0].Contains("/") ? args[0] : Path.Combine("/proc/" + ParentProcess() + "/cwd", args[0]);
            try
            {
                using (var input = new FileStream(port, FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
                using (var output = new FileStream(port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
                {
                    foreach (byte[] record in records)
                    {
                        Device.WriteFrame(output, new[] { PROGRAM }.Concat(record).ToArray());
                        byte[] reply = Device.ReadFrame(input);
                        if (reply == null || reply[0] != PROGRAM)
                            return 4;
                    }
                }
            }
            catch (IOException)
            {
                return 6;
            }
            return 0;
        }

        /// <summary>The bytes of a ":LLAAAATT...CC" record whose length and checksum are right, or null.</summary>
        private static byte[] Record(string line)
        {
            line = line.Trim();
            if (!line.StartsWith(":") || line.Length % 2 == 0 || line.Length < 11 || !line.Skip(1).All(Uri.IsHexDigit))
                return null;
            byte[] bytes = Enumerable.Range(0, line.Length / 2).Select(i => Convert.ToByte(line.Substring(1 + i * 2, 2), 16)).ToArray();
            if (bytes[0] + 5 != bytes.Length || bytes.Sum(b => b) % 256 != 0)
                return null;
            return bytes;
        }

        private static string ParentProcess()
        {
            string stat = File.ReadAllText("/proc/self/stat");
            return stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1];
        }
    }
}
