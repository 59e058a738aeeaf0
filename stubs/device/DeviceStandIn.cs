// Stand-in for the hand-held test device, not its firmware: a console program that answers the
// dashboard's packets (SOF, escaped command, data and CRC-16, EOF; see MVPComm in BRADADEXComm.cs) on
// the pseudo-terminal it is given, the far end of a socat pair whose other link the dashboard opens as
// its COM port. Its stored results, definitions, sampling plans, strings, calibrations, preferences
// and factory setup are lines of a plain state file ("name=hex" and a few "name=value"), read at the
// start and written back after each change. While it runs, it announces itself as a plug and play
// device (the line that the WMI stand-in answers Win32_PnPEntity with) in the announcement file, and
// tells the windows of the display that it came, went (its announcement file moved aside, or its end)
// and came back (the file put back), as Windows sends WM_DEVICECHANGE (see DeviceChange).
//
//   mono DeviceStandIn.exe <pty> <state file> <announcement file> <port name, such as COM7>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace DeviceStandIn
{
    public static class Device
    {
        private const byte SOF = 0x01, EOF = 0x04, ESC = 0x10;
        private const byte FWVERSION = 0x10, DBSTATUS = 0x11, BEGINNEWDB = 0x12, ENDOFDATA = 0x13, WRITETESTPOINT = 0x14,
            WRITETESTPLAN = 0x15, WRITESTRINGS = 0x16, ERASERESULTS = 0x17, ERASEFLEX = 0x18, ERASEALL = 0x19, READCAL = 0x1B,
            WRITECAL = 0x1C, READRESULTS = 0x1D, READPREF = 0x1F, WRITEPREF = 0x20, READFACTORY = 0x31, WRITEFACTORY = 0x32,
            READTESTPOINTS = 0x33, READTESTPLANS = 0x34, READSTRINGS = 0x35, RECALSCREEN = 0x38, ACK = 0x7D, NAK = 0x7E,
            PROGRAM = 0x03;
        private const int PacketSize = 32, PlanHeaderSize = 32;

        private static readonly ushort[] CrcTable = Enumerable.Range(0, 16).Select(i => (ushort)(i * 0x1021)).ToArray();
        private static readonly List<KeyValuePair<string, string>> State = new List<KeyValuePair<string, string>>();
        private static string stateFile;
        /// <summary>The frames of a read still to be sent, one for each ACK.</summary>
        private static readonly Queue<byte[]> Pending = new Queue<byte[]>();
        /// <summary>The version of the firmware being programmed, taken once its end-of-file record arrives.</summary>
        private static byte[] programmedVersion;

        public static int Main(string[] args)
        {
            stateFile = args[1];
            foreach (string line in File.ReadAllLines(stateFile))
            {
                int equals = line.IndexOf('=');
                if (equals > 0)
                    State.Add(new KeyValuePair<string, string>(line.Substring(0, equals), line.Substring(equals + 1)));
            }
            File.AppendAllText(args[2], "USB\\VID_04D8&PID_F738\\" + Text("serial") + "|USB\\VID_04D8&PID_F738\\" + Text("serial") +
                "|Hand-held test device (" + args[3] + ")|Microchip|Hand-held test device (" + args[3] + ")\n");
            DeviceChange.Send(DeviceChange.DBT_DEVICEARRIVAL);
            new Thread(() => WatchAnnouncement(args[2])) { IsBackground = true }.Start();
            // One stream each way: a stream that both reads and writes sends back what it has read.
            using (var input = new FileStream(args[0], FileMode.Open, FileAccess.Read, FileShare.ReadWrite, 1))
            using (var output = new FileStream(args[0], FileMode.Open, FileAccess.Write, FileShare.ReadWrite, 1))
            {
                byte[] frame;
                while ((frame = ReadFrame(input)) != null)
                {
                    byte[] reply = Answer(frame[0], frame.Skip(1).ToArray());
                    // A trace on standard error: each command and its answer, with their data lengths.
                    Console.Error.WriteLine("{0:X2} {1} -> {2:X2} {3}", frame[0], frame.Length - 1, reply == null ? 0 : reply[0], reply == null ? 0 : reply.Length - 1);
                    if (reply != null)
                        WriteFrame(output, reply);
                }
            }
            DeviceChange.Send(DeviceChange.DBT_DEVICEREMOVECOMPLETE);
            return 0;
        }

        /// <summary>The announcement moved aside unplugs the device, and put back plugs it in again.</summary>
        private static void WatchAnnouncement(string announcement)
        {
            bool plugged = true;
            while (true)
            {
                Thread.Sleep(100);
                if (File.Exists(announcement) == plugged)
                    continue;
                plugged = !plugged;
                DeviceChange.Send(plugged ? DeviceChange.DBT_DEVICEARRIVAL : DeviceChange.DBT_DEVICEREMOVECOMPLETE);
            }
        }

        internal static ushort Crc(IEnumerable<byte> data)
        {
            ushort crc = 0;
            foreach (byte b in data)
            {
                crc = (ushort)(CrcTable[((crc >> 12) ^ (b >> 4)) & 0xF] ^ (crc << 4));
                crc = (ushort)(CrcTable[((crc >> 12) ^ b) & 0xF] ^ (crc << 4));
            }
            return crc;
        }

        /// <summary>The command and data of the next frame whose CRC is right, or null at the end of the stream.</summary>
        internal static byte[] ReadFrame(Stream port)
        {
            while (true)
            {
                var body = new List<byte>();
                int b;
                while ((b = port.ReadByte()) != SOF)
                    if (b < 0)
                        return null;
                while ((b = port.ReadByte()) != EOF)
                {
                    if (b < 0)
                        return null;
                    body.Add((byte)(b == ESC ? port.ReadByte() : b));
                }
                if (body.Count >= 3 && Crc(body.Take(body.Count - 2)) == (body[body.Count - 2] | body[body.Count - 1] << 8))
                    return body.Take(body.Count - 2).ToArray();
            }
        }

        internal static void WriteFrame(Stream port, byte[] commandAndData)
        {
            ushort crc = Crc(commandAndData);
            var frame = new List<byte> { SOF };
            foreach (byte b in commandAndData.Concat(new[] { (byte)crc, (byte)(crc >> 8) }))
            {
                if (b == SOF || b == EOF || b == ESC)
                    frame.Add(ESC);
                frame.Add(b);
            }
            frame.Add(EOF);
            port.Write(frame.ToArray(), 0, frame.Count);
            port.Flush();
        }

        private static byte[] Reply(byte command, byte[] data)
        {
            return new[] { command }.Concat(data ?? new byte[0]).ToArray();
        }

        private static byte[] Answer(byte command, byte[] data)
        {
            switch (command)
            {
                case FWVERSION: return Reply(FWVERSION, Hex("firmware"));
                case DBSTATUS: return Reply(DBSTATUS, Status());
                case READPREF: return Reply(READPREF, Hex("preferences"));
                case READFACTORY: return Reply(READFACTORY, Hex("factory"));
                case READRESULTS: return StartRead(READRESULTS, Selected(data).ToList());
                case READTESTPOINTS: return StartRead(READTESTPOINTS, Records("testpoint"));
                case READCAL: return StartRead(READCAL, Records("calibration"));
                case READSTRINGS: return StartRead(READSTRINGS, Packets(Hex("strings")));
                case READTESTPLANS: return StartRead(READTESTPLANS, Packets(Hex("plans")));
                case ACK: return Pending.Count > 0 ? Pending.Dequeue() : Reply(ENDOFDATA, null);
                case NAK: Pending.Clear(); return Reply(ACK, null);
                case BEGINNEWDB:
                    // A new database: the definitions, plans and strings that follow replace the old ones.
                    State.RemoveAll(p => p.Key == "testpoint" || p.Key == "plans" || p.Key == "strings");
                    Set("tpversion", (data[6] | data[7] << 8).ToString());
                    Set("spversion", (data[8] | data[9] << 8).ToString());
                    Set("upload", ToHex(data.Skip(10).Take(4)));
                    Set("guid", Encoding.ASCII.GetString(data, 14, 32).TrimEnd('\0'));
                    break;
                case WRITETESTPOINT:
                    if ((data[0] | data[1] << 8) != 0)
                        State.Add(new KeyValuePair<string, string>("testpoint", ToHex(data)));
                    break;
                case WRITETESTPLAN: Set("plans", ToHex(Hex("plans").Concat(data))); break;
                case WRITESTRINGS: Set("strings", ToHex(Hex("strings").Concat(data))); break;
                case WRITECAL: State.Add(new KeyValuePair<string, string>("calibration", ToHex(data))); break;
                case WRITEPREF: Set("preferences", ToHex(data)); break;
                case WRITEFACTORY: Set("factory", ToHex(data)); Set("serial", Encoding.ASCII.GetString(data, 0, 11).TrimEnd('\0')); break;
                case ERASERESULTS:
                    var erased = new HashSet<string>(Selected(data).Select(ToHex));
                    State.RemoveAll(p => p.Key == "result" && erased.Contains(p.Value));
                    break;
                case ERASEALL:
                case ERASEFLEX:
                    State.RemoveAll(p => p.Key == "result" || p.Key == "calibration" || p.Key == "testpoint" || p.Key == "plans" || p.Key == "strings");
                    break;
                case RECALSCREEN: Set("screencalibrated", DateTime.Now.ToString("s")); break;
                case PROGRAM:
                    // A record of a hex file from the firmware download stand-in (PIC32UBL.cs).
                    if (data[3] == 4 && data[0] == 6)
                        programmedVersion = data.Skip(6).Take(3).ToArray();
                    else if (data[3] == 1 && programmedVersion != null)
                    {
                        Set("firmware", ToHex(programmedVersion));
                        Save();
                    }
                    return Reply(PROGRAM, null);
                case ENDOFDATA: break;
                default: return Reply(NAK, null);
            }
            Save();
            return Reply(ACK, null);
        }

        /// <summary>Answers the first record of a read now and queues the rest, one for each ACK; ENDOFDATA follows the last.</summary>
        private static byte[] StartRead(byte command, List<byte[]> records)
        {
            Pending.Clear();
            foreach (byte[] record in records.Skip(1))
                Pending.Enqueue(Reply(command, record));
            return records.Count == 0 ? Reply(ENDOFDATA, null) : Reply(command, records[0]);
        }

        /// <summary>The stored results whose date lies in the selection's dates (offsets 0 and 2; 0 selects all) and of its type (offset 8; 0 is any).</summary>
        private static IEnumerable<byte[]> Selected(byte[] selection)
        {
            int from = selection.Length >= 4 ? selection[0] | selection[1] << 8 : 0;
            int to = selection.Length >= 4 ? selection[2] | selection[3] << 8 : 0;
            int type = selection.Length > 8 ? selection[8] : 0;
            foreach (byte[] result in Records("result"))
            {
                int date = result[4] | result[5] << 8;
                if ((from == 0 && to == 0 || date >= from && date <= to) && (type == 0 || (result[2] & 0x7F) == type))
                    yield return result;
            }
        }

        /// <summary>The status record of MV2C_DBSTATUS: counts, the dates of the first and last result, versions, GUID and serial number.</summary>
        private static byte[] Status()
        {
            var status = new byte[81];
            List<byte[]> results = Records("result");
            byte[] plans = Hex("plans");
            int planCount = 0;
            for (int i = 0; i + PlanHeaderSize <= plans.Length; planCount++)
                i += PlanHeaderSize + Math.Max(1, plans[i + 2] | plans[i + 3] << 8) * 4;
            Put(status, 0x00, Records("testpoint").Count);
            Put(status, 0x02, planCount);
            Put(status, 0x04, plans.Length);
            Put(status, 0x06, Hex("strings").Length);
            Put(status, 0x08, results.Count);
            Put(status, 0x0A, results.Count);
            Put(status, 0x0C, Records("calibration").Count);
            var dates = results.Select(r => (long)(r[4] | r[5] << 8) << 16 | (uint)(r[6] | r[7] << 8)).OrderBy(d => d).ToList();
            if (dates.Count > 0)
            {
                Put(status, 0x10, (int)(dates[0] >> 16)); Put(status, 0x12, (int)(dates[0] & 0xFFFF));
                Put(status, 0x14, (int)(dates[dates.Count - 1] >> 16)); Put(status, 0x16, (int)(dates[dates.Count - 1] & 0xFFFF));
            }
            Put(status, 0x18, int.Parse(Text("tpversion") == "" ? "0" : Text("tpversion")));
            Put(status, 0x1A, int.Parse(Text("spversion") == "" ? "0" : Text("spversion")));
            Hex("upload").Take(4).ToArray().CopyTo(status, 0x1C);
            Encoding.ASCII.GetBytes(Text("guid")).Take(31).ToArray().CopyTo(status, 0x20);
            Encoding.ASCII.GetBytes(Text("serial")).Take(10).ToArray().CopyTo(status, 0x40);
            return status;
        }

        private static void Put(byte[] buffer, int offset, int value)
        {
            buffer[offset] = (byte)value;
            buffer[offset + 1] = (byte)(value >> 8);
        }

        private static List<byte[]> Packets(byte[] table)
        {
            var packets = new List<byte[]>();
            for (int i = 0; i < table.Length; i += PacketSize)
                packets.Add(table.Skip(i).Take(PacketSize).ToArray());
            return packets;
        }

        private static List<byte[]> Records(string name)
        {
            return State.Where(p => p.Key == name).Select(p => FromHex(p.Value)).ToList();
        }

        private static string Text(string name)
        {
            return State.Where(p => p.Key == name).Select(p => p.Value).FirstOrDefault() ?? "";
        }

        private static byte[] Hex(string name)
        {
            return FromHex(Text(name));
        }

        private static void Set(string name, string value)
        {
            State.RemoveAll(p => p.Key == name);
            State.Add(new KeyValuePair<string, string>(name, value));
        }

        private static void Save()
        {
            File.WriteAllLines(stateFile, State.Select(p => p.Key + "=" + p.Value).ToArray());
        }

        private static byte[] FromHex(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
        }

        private static string ToHex(IEnumerable<byte> bytes)
        {
            return string.Concat(bytes.Select(b => b.ToString("X2")));
        }
    }

    /// <summary>
    /// WM_DEVICECHANGE as Windows sends it to the top-level windows, here to those of the X display
    /// ($DISPLAY; none when it is unset): an X ClientMessage of the type that Mono's WinForms takes as
    /// a posted message, sent to each top-level window for each of its child windows (the client
    /// window that is a form's Handle).
    /// </summary>
    internal static class DeviceChange
    {
        internal const int DBT_DEVICEARRIVAL = 0x8000, DBT_DEVICEREMOVECOMPLETE = 0x8004;
        private const int ClientMessage = 33, WM_DEVICECHANGE = 0x219;

        /// <summary>XClientMessageEvent, in an XEvent's size.</summary>
        [StructLayout(LayoutKind.Sequential, Size = 192)]
        private struct XClientMessageEvent
        {
            public int type;
            public IntPtr serial;
            public int send_event;
            public IntPtr display, window, message_type;
            public int format;
            public IntPtr l0, l1, l2, l3, l4;
        }

        [DllImport("libX11.so.6")] private static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11.so.6")] private static extern int XCloseDisplay(IntPtr display);
        [DllImport("libX11.so.6")] private static extern IntPtr XDefaultRootWindow(IntPtr display);
        [DllImport("libX11.so.6")] private static extern IntPtr XInternAtom(IntPtr display, string name, bool onlyIfExists);
        [DllImport("libX11.so.6")] private static extern int XQueryTree(IntPtr display, IntPtr window, out IntPtr root, out IntPtr parent, out IntPtr children, out int count);
        [DllImport("libX11.so.6")] private static extern int XFree(IntPtr data);
        [DllImport("libX11.so.6")] private static extern int XSendEvent(IntPtr display, IntPtr window, bool propagate, IntPtr mask, ref XClientMessageEvent message);
        [DllImport("libX11.so.6")] private static extern int XFlush(IntPtr display);
        [DllImport("libX11.so.6")] private static extern IntPtr XSetErrorHandler(ErrorHandler handler);

        private delegate int ErrorHandler(IntPtr display, IntPtr error);

        /// <summary>
        /// A window that closes while it is told ends its message in an X error; Xlib's own handler
        /// would end the stand-in, this one lets it go on.
        /// </summary>
        private static readonly ErrorHandler IgnoreErrors = (display, error) => 0;

        internal static void Send(int wParam)
        {
            IntPtr display = XOpenDisplay(IntPtr.Zero);
            if (display == IntPtr.Zero)
                return;
            XSetErrorHandler(IgnoreErrors);
            IntPtr type = XInternAtom(display, "_SWF_PostMessageAtom", false);
            foreach (IntPtr topLevel in Children(display, XDefaultRootWindow(display)))
                foreach (IntPtr client in Children(display, topLevel))
                {
                    var message = new XClientMessageEvent { type = ClientMessage, display = display, window = topLevel, message_type = type,
                        format = 32, l0 = client, l1 = (IntPtr)WM_DEVICECHANGE, l2 = (IntPtr)wParam };
                    XSendEvent(display, topLevel, false, IntPtr.Zero, ref message);
                }
            XFlush(display);
            XCloseDisplay(display);
        }

        private static List<IntPtr> Children(IntPtr display, IntPtr window)
        {
            IntPtr root, parent, children;
            int count;
            var windows = new List<IntPtr>();
            if (XQueryTree(display, window, out root, out parent, out children, out count) == 0 || children == IntPtr.Zero)
                return windows;
            for (int i = 0; i < count; i++)
                windows.Add(Marshal.ReadIntPtr(children, i * IntPtr.Size));
            XFree(children);
            return windows;
        }
    }
}
