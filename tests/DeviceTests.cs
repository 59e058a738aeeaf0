/*
 * Runs the dashboard executable in its own mono process in a new folder. DeviceStandIn.exe serves
 * it a device over a socat pseudo-terminal pair. The process is driven by a list of answers on its
 * command line, and its printed "MessageBox|", "Control|", "State|" and "Dialog|" lines are then
 * asserted. AttachedDevice owns the folder, the device's name=value state file and both processes:
 * tests seed the file in its constructor and read it back with State. Database effects are checked
 * after the process exits by reopening the file with DatabaseFuncs and querying it directly.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>
    /// The device stand-in (bin/DeviceStandIn.exe) on one end of a socat pseudo-terminal pair whose
    /// other end is the link COM7 in the dashboard's working folder, announced to the WMI stand-in.
    /// </summary>
    public sealed class AttachedDevice : IDisposable
    {
        /// <summary>
        /// One folder per device; it is also the dashboard's working folder, so the relative names
        /// COM7, DEVICE and device.txt resolve there.
        /// </summary>
        public readonly string Folder = Programs.NewFolder();
        public readonly string StateFile;
        public readonly string PnPFile;
        private readonly Process socat;
        private Process device;

        public AttachedDevice(params string[] state) : this(true, state)
        {
        }

        /// <summary>Without attach, the stand-in starts at Attach, as a device plugged in later.</summary>
        public AttachedDevice(bool attach, params string[] state)
        {
            StateFile = Path.Combine(Folder, "device.txt");
            PnPFile = Path.Combine(Folder, "pnp.txt");
            // The state must be on disk before the device program starts and reads it.
            File.WriteAllLines(StateFile, state);
            // socat creates two linked pseudo-terminal ends as links in Folder: COM7 for the
            // dashboard and DEVICE for the device program.
            socat = Start("socat", "pty,raw,echo=0,link=COM7 pty,raw,echo=0,link=DEVICE");
            // The device program opens DEVICE, so it is started only once the link exists.
            WaitFor(Path.Combine(Folder, "DEVICE"));
            if (attach)
                Attach();
        }

        public void Attach()
        {
            // Started through sh so its error output goes to device.log. exec makes the tracked
            // process mono itself rather than the shell, so Dispose kills the device program.
            device = Start("sh", "-c 'exec mono \"" + Path.Combine(Programs.Bin, "DeviceStandIn.exe") + "\" DEVICE device.txt pnp.txt COM7 2> device.log'");
            // The device program writes pnp.txt once it is serving; the dashboard learns of the
            // device through this file.
            WaitFor(PnPFile);
        }

        /// <summary>What the dashboard's process needs to find and open the device.</summary>
        public Dictionary<string, string> Environment
        {
            get
            {
                // Run passes these as the environment of the dashboard process. WMI_STUB_PNP is
                // the same file that tests delete to make the device look unplugged.
                return new Dictionary<string, string> {
                    { "LD_PRELOAD", Path.Combine(Programs.Bin, "libptyioctl.so") }, { "WMI_STUB_PNP", PnPFile }, { "XDG_DATA_HOME", Folder } };
            }
        }

        /// <summary>The values of a name in the stand-in's state file.</summary>
        public string[] State(string name)
        {
            // Every line starting with name= contributes one value, so repeated names such as
            // result give several values and a missing name gives an empty array.
            return File.ReadAllLines(StateFile).Where(l => l.StartsWith(name + "=")).Select(l => l.Substring(name.Length + 1)).ToArray();
        }

        /// <summary>A stored result as the device keeps it: test point, device type (1 ATP, 2 pH, 3 temperature), date, raw value and limits.</summary>
        public static string Result(int num, int type, DateTime taken, int sample, int low, int high)
        {
            // 38 bytes, returned as upper-case hex.
            var record = new byte[38];
            Put(record, 0, num);
            // The device type with its high bit set.
            record[2] = (byte)(type | 0x80);
            // The date is packed as year since 2000 in bits 9 and up, month in bits 5 to 8 and day
            // in bits 0 to 4.
            Put(record, 4, (taken.Year - 2000) << 9 | taken.Month << 5 | taken.Day);
            // Time is hour << 11, minute << 5 and seconds halved. For 9:30:00 that is 18432 + 960
            // + 0 = 0x4BC0, stored as C0 4B.
            Put(record, 6, taken.Hour << 11 | taken.Minute << 5 | taken.Second / 2);
            Put(record, 8, sample);
            // Temperature (type 3) keeps its limits at bytes 28 and 32; the other types keep them
            // at 20 and 24.
            Put(record, type == 3 ? 28 : 20, low);
            Put(record, type == 3 ? 32 : 24, high);
            return "result=" + string.Concat(record.Select(b => b.ToString("X2")));
        }

        private static void Put(byte[] record, int offset, int value)
        {
            // Offsets 0, 4 and 6 get two bytes and every other offset four, least significant
            // first. For example, 725 at offset 8 becomes D5 02 00 00.
            for (int i = 0; i < (offset == 0 || offset == 4 || offset == 6 ? 2 : 4); i++)
                record[offset + i] = (byte)(value >> (8 * i));
        }

        private Process Start(string program, string arguments)
        {
            // Working folder is Folder, so the relative link names given to socat and the device
            // program land there.
            return Process.Start(new ProcessStartInfo(program, arguments) { WorkingDirectory = Folder, UseShellExecute = false });
        }

        private static void WaitFor(string file)
        {
            // Polls every 100 ms and gives up after about ten seconds without reporting whether
            // the file appeared.
            for (int i = 0; i < 100 && !File.Exists(file); i++)
                Thread.Sleep(100);
        }

        public void Dispose()
        {
            // device is null when Attach was never called.
            foreach (Process process in new[] { device, socat })
                if (process != null && !process.HasExited)
                    process.Kill();
        }
    }

    /// <summary>The device jobs of the main window, run in a process of their own with the device stand-in attached.</summary>
    [Collection("Dashboard")]
    public class DeviceTests
    {
        /// <summary>
        /// The dashboard executable expected beside the test assembly.
        /// </summary>
        private static readonly string Dashboard = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "BRADADEX ICON Dashboard Software.exe");

        /// <summary>A database with ATP point 1, pH point 2 and temperature point 3, and plan "Line 1" of the first two, closed for the dashboard to open.</summary>
        private static string Database(out string guid)
        {
            MainPage page = TestDatabase.MainWindow();
            string file = Path.Combine(Programs.NewFolder(), "plant.sdf");
            Assert.True(page.NewDatabase(file));
            DatabaseFuncs funcs = MainPage.DB_Funcs;
            funcs.AddTestPointDefinition(1, "Sink", "", "", "", 150, 300, 0, 1, false, 0, 0, 0, 0, 0, 0);
            // pH point 2 is type 1 with limits 6.5 to 8, and temperature point 3 is type 2 with
            // limits 20 to 25. The database type is the device type from Result minus one.
            funcs.AddTestPointDefinition(2, "Rinse", "", "", "", 6.5f, 8, 1, 1, false, 0, 0, 0, 0, 0, 0);
            funcs.AddTestPointDefinition(3, "Cooler", "", "", "", 20, 25, 2, 1, false, 0, 0, 0, 0, 0, 0);
            funcs.AddNewSamplingPlan("Line 1");
            funcs.AddNewSamplingPlanTestPoint("Line 1", 1, 0);
            funcs.AddNewSamplingPlanTestPoint("Line 1", 2, 1);
            guid = funcs.GetDBGUID();
            // Closed here so the dashboard process can open the file.
            funcs.CurrentRallatoDatabase.Close();
            return file;
        }

        private static string Run(AttachedDevice device, string database, params string[] answers)
        {
            return Run(device, database, null, answers);
        }

        /// <summary>Runs the dashboard on the database beside the device, answering in turn; onLine gets each line it prints.</summary>
        private static string Run(AttachedDevice device, string database, Action<string> onLine, params string[] answers)
        {
            int exitCode;
            // Runs Rallato.Tests.exe under mono in the device folder with the dashboard path,
            // Btn_OK, each answer quoted, then "--" and the database. Each answer serves one step,
            // and ";" joins several actions within one dialog.
            string output = Programs.Mono(device.Folder, "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Rallato.Tests.exe") + "\" \"" + Dashboard + "\" Btn_OK " +
                string.Join(" ", answers.Select(a => "\"" + a + "\"")) + " -- \"" + database + "\"", device.Environment, out exitCode, onLine);
            // A failing run reports the whole printed output as its message.
            Assert.True(exitCode == 0, output);
            return output;
        }

        private static DataTable Query(string database, string sql)
        {
            var funcs = new DatabaseFuncs();
            // Points the shared static at this instance before opening.
            MainPage.DB_Funcs = funcs;
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR, funcs.OpenExistingDatabase(database));
            var table = new DataTable();
            // Reads raw SQL rows, not adapter queries, so the stored columns are seen as they are.
            table.Load(new System.Data.SqlServerCe.SqlCeCommand(sql, funcs.CurrentRallatoDatabase).ExecuteReader());
            funcs.CurrentRallatoDatabase.Close();
            return table;
        }

        [Fact]
        public void Sync_stores_the_device_results_and_uploads_the_definitions()
        {
            string guid;
            string database = Database(out guid);
            DateTime taken = new DateTime(2024, 5, 6, 9, 30, 0);
            // A temperature compensation calibration (type 1) of 1 May 2024 at 10:00, date and time codes at bytes 6 and 8.
            string calibration = "calibration=010000000000A1300050" + new string('0', 32);
            using (var device = new AttachedDevice("serial=1000000007", "guid=" + guid, "preferences=0000000000000000000000000C0C0C", calibration,
                AttachedDevice.Result(2, 2, taken, 725, 650, 800), AttachedDevice.Result(3, 3, taken.AddHours(1), 3000, 2000, 2500),
                AttachedDevice.Result(1, 1, taken.AddHours(2), 200, 150, 300)))
            {
                // Syncs, cancels the connect dialog once done, then closes the main window.
                string output = Run(device, database, "Btn_Synch", "Btn_Cancel", "Close");

                DataTable results = Query(database, "SELECT Num, Type, DeviceSerial, Sample, PWF, Temperature FROM TestPointData ORDER BY Num");
                // pH and temperature samples are the raw values over 100: 725 gives 7.25, within
                // 6.5 to 8, so it is graded -1. 3000 gives 30, above 25, so it is graded 1.
                Assert.Equal(new[] { "1 0 1000000007 6.599904 -1 0", "2 1 1000000007 7.25 -1 0", "3 2 1000000007 30 1 0" }, results.Rows.Cast<DataRow>().Select(r => string.Join(" ", r.ItemArray)));
                // All three definitions were sent to the device, one testpoint line each.
                Assert.Equal(3, device.State("testpoint").Length);
                Assert.Contains("4C696E652031", device.State("plans")[0]);
                // The device's calibration is logged as a type 6 record whose start date is the
                // calibration time.
                Assert.Equal(new DateTime(2024, 5, 1, 10, 0, 0), Query(database, "SELECT DateRange_Start FROM DeviceConnection WHERE RecordType = 6").Rows[0][0]);
            }
        }

        [Fact]
        public void An_empty_database_is_made_from_a_device_that_holds_only_results()
        {
            MainPage page = TestDatabase.MainWindow();
            string database = Path.Combine(Programs.NewFolder(), "plant.sdf");
            Assert.True(page.NewDatabase(database));
            MainPage.DB_Funcs.CurrentRallatoDatabase.Close();
            // The database is empty and the device carries another identity and one result, which
            // makes the dashboard offer to build the database from it.
            using (var device = new AttachedDevice("serial=1000000007", "guid=device-database",
                AttachedDevice.Result(50001, 1, new DateTime(2024, 5, 6, 9, 30, 0), 200, 150, 300)))
            {
                // "Yes" accepts building the database from the device.
                string output = Run(device, database, "Btn_Synch", "Yes", "Btn_Cancel", "Close");

                Assert.Contains("|The database has no data and the device has data. Do you want to create the database from this device?", output);
                // The device still holds its result afterwards.
                Assert.Single(device.State("result"));
                // Point 50001 is stored even though the database never defined it.
                Assert.Equal(1, Query(database, "SELECT * FROM TestPointData WHERE Num = 50001").Rows.Count);
            }
        }

        [Fact]
        public void The_device_calibrates_its_screen_and_without_a_device_the_command_is_reported_unsupported()
        {
            string guid;
            string database = Database(out guid);
            using (var device = new AttachedDevice("serial=1000000007", "guid=" + guid))
            {
                string output = Run(device, database, "Menu_Device_CalibrateScreen", "Close");
                Assert.DoesNotContain("MessageBox|", output);
                // A device that supports it records the calibration and no message box appears.
                Assert.Single(device.State("screencalibrated"));

                // Deleting the PnP file makes the next run see no device, while socat and the
                // device program keep running.
                File.Delete(device.PnPFile);
                output = Run(device, database, "Menu_Device_CalibrateScreen", "OK", "Close");
                Assert.Contains("MessageBox|Device Calibration Results|The device firmware does not support this feature", output);
            }
        }
    
        [Fact]
        public void Preferences_are_read_written_and_a_date_range_of_results_erased()
        {
            string guid;
            string database = Database(out guid);
            DateTime taken = new DateTime(2024, 5, 6, 9, 30, 0);
            using (var device = new AttachedDevice("serial=1000000007", "guid=" + guid, "preferences=00000000341200000000000C0C0C",
                AttachedDevice.Result(2, 2, taken, 725, 650, 800)))
            {
                // In the preferences dialog, sets the seconds to dim to 30, ticks the delete box
                // and syncs; "OK" then dismisses the result message.
                string output = Run(device, database, "Menu_Device_Preferences", "Num_SecondsToDim=30;CB_DeleteBox;Btn_Sync", "OK", "Close");

                // The dialog's values were read from the device's seeded preferences line.
                Assert.Contains("Control|Num_SecondsToOff|60", output);
                Assert.Contains("Control|TB_QTPW|1234", output);
                Assert.Contains("MessageBox|Delete Results|Delete successful", output);
                // The device now holds the preferences line as written back.
                Assert.Equal(new[] { "0000000034120000000000060C0C" }, device.State("preferences"));
                // The delete box erased the stored result on the device.
                Assert.Empty(device.State("result"));
                // The erase is logged as a type 8 record.
                Assert.Equal(1, Query(database, "SELECT * FROM DeviceConnection WHERE RecordType = 8").Rows.Count);
            }
        }

        [Fact]
        public void Without_a_device_the_preferences_say_it_is_not_connected()
        {
            string guid;
            string database = Database(out guid);
            // A device with empty state, whose PnP file is deleted next so that no device is seen.
            using (var device = new AttachedDevice())
            {
                File.Delete(device.PnPFile);
                string output = Run(device, database, "Menu_Device_Preferences", "OK", "Btn_Cancel", "Close");

                Assert.Contains("MessageBox|Communications Error|The device is not connected to the software.", output);
            }
        }

        [Fact]
        public void Without_a_device_sync_says_it_was_not_found()
        {
            MainPage page = TestDatabase.MainWindow();
            Assert.True(page.NewDatabase(Path.Combine(Programs.NewFolder(), "plant.sdf")));
            Harness.AnswerDialogs("Btn_Cancel");
            // Runs in this process without the device environment, so no device is found.
            page.Btn_Synch_Click(page, EventArgs.Empty);

            Assert.Equal("Device not found", TestDatabase.Field<System.Windows.Forms.Label>(MainPage.DeviceConnectDlg, "Lbl_Status_Txt").Text);
            Assert.False(page.HasDeviceSynced());
        }

        [Fact]
        public void Factory_setup_shows_the_device_build_and_writes_it_back()
        {
            string guid;
            string database = Database(out guid);
            // Build record of 36 bytes: ASCII serial at byte 0, 2 at byte 12, and bytes 20 and 21
            // holding 0x03E8, which is 1000 least significant first.
            var build = new byte[36];
            System.Text.Encoding.ASCII.GetBytes("1000000007").CopyTo(build, 0);
            build[12] = 2;
            build[20] = 0xE8;
            build[21] = 0x03;
            using (var device = new AttachedDevice("serial=1000000007", "guid=" + guid, "factory=" + BitConverter.ToString(build).Replace("-", "")))
            {
                // Types a new serial, writes it with Btn_Sync, then cancels the dialog.
                string output = Run(device, database, "Menu_Device_FactorySetup", "TB_SerialNumber=1000000099;Btn_Sync;Btn_Cancel", "Close");

                // The read-back shows byte 12 as the hardware major revision and bytes 20 to 21 as
                // the HV target.
                Assert.Contains("Control|NB_HV_Target|1000", output);
                Assert.Contains("Control|NB_HW_Major_Rev|2", output);
                Assert.Equal(new[] { "1000000099" }, device.State("serial"));
                // The serial number typed, with the build values read from the device.
                Assert.Equal("0200", device.State("factory")[0].Substring(24, 4));
                // Two hex characters per byte, so characters 24 to 27 are bytes 12 and 13, and 40
                // to 47 are bytes 20 to 23.
                Assert.Equal("E8030000", device.State("factory")[0].Substring(40, 8));
            }
        }

        [Fact]
        public void Plugging_unplugging_and_plugging_back_the_device_turns_sync_on_off_and_on_and_its_serial_number_goes_and_comes_back()
        {
            string guid;
            string database = Database(out guid);
            // Not attached, so the main window starts with no device present.
            using (var device = new AttachedDevice(false, "serial=1000000007", "guid=" + guid))
            {
                // The device is plugged in once the main window is up without it.
                int shown = 0;
                // The first State line attaches the device; the shown counter makes sure that
                // happens only once. Each "control:state" answer prints one State line, and the
                // list below expects seven of them in order.
                string output = Run(device, database, line => { if (line.StartsWith("State|") && shown++ == 0) device.Attach(); },
                    "Btn_Synch:Disabled", "Btn_Synch:Enabled", "Btn_Synch", "Btn_Cancel", "Lbl_DeviceSerialNumber:Enabled",
                    "Unplug", "Btn_Synch:Disabled", "Lbl_DeviceSerialNumber:Enabled",
                    "Plug", "Btn_Synch:Enabled", "Btn_Synch", "Btn_Cancel", "Lbl_DeviceSerialNumber:Enabled", "Close");

                // The serial label empties while the device is unplugged and shows the serial
                // again after it is plugged back.
                Assert.Equal(new[] { "Btn_Synch|Sync device|Disabled", "Btn_Synch|Sync device|Enabled", "Lbl_DeviceSerialNumber|1000000007|Enabled",
                    "Btn_Synch|Sync device|Disabled", "Lbl_DeviceSerialNumber||Enabled",
                    "Btn_Synch|Sync device|Enabled", "Lbl_DeviceSerialNumber|1000000007|Enabled" },
                    output.Split('\n').Where(l => l.StartsWith("State|")).Select(l => l.Substring(6)));
            }
        }

        [Fact]
        public void A_device_of_another_database_is_erased_and_given_this_one()
        {
            string guid;
            string database = Database(out guid);
            using (var device = new AttachedDevice("serial=1000000007", "guid=another-database",
                AttachedDevice.Result(2, 2, new DateTime(2024, 5, 6, 9, 30, 0), 725, 650, 800)))
            {
                // "Yes" accepts the mismatch prompt, which erases the device and ties it to this
                // database.
                string output = Run(device, database, "Btn_Synch", "Yes", "Btn_Cancel", "Close");

                Assert.Contains("MessageBox|Dashboard Database|The database and the device do not match.", output);
                Assert.Empty(device.State("result"));
                Assert.Equal(3, device.State("testpoint").Length);
                // The device keeps only the first 31 characters of the database's GUID.
                Assert.Equal(new[] { guid.Substring(0, 31) }, device.State("guid"));
                // The takeover is logged as a type 4 record.
                Assert.Equal(1, Query(database, "SELECT * FROM DeviceConnection WHERE RecordType = 4").Rows.Count);
            }
        }

        /// <summary>An Intel HEX file holding the firmware version record that GetHexFileVersion reads, one data record and the end.</summary>
        private static string HexFile(byte major, byte minor, byte patch)
        {
            // The checksum is the two's complement of the byte sum, so all bytes including it sum
            // to 0 mod 256, as PIC32UBL checks. For example, the end record 00 00 00 01 sums to 1
            // and gets FF.
            Func<byte[], string> record = bytes => ":" + string.Concat(bytes.Select(b => b.ToString("X2"))) + ((byte)-bytes.Sum(b => b)).ToString("X2");
            string file = Path.Combine(Programs.NewFolder(), "firmware.hex");
            // The version record (length 6, address 0, type 4) carries the three version bytes. A
            // data record follows, and the type 1 end record comes last, which PIC32UBL requires.
            File.WriteAllLines(file, new[] { record(new byte[] { 6, 0, 0, 4, 0, 0, major, minor, patch, 0 }),
                record(new byte[] { 4, 0, 0x10, 0, 1, 2, 3, 4 }), record(new byte[] { 0, 0, 0, 1 }) });
            return file;
        }

        [Fact]
        public void A_newer_firmware_is_programmed_through_the_download_utility_as_the_device_is_unplugged_and_plugged_back()
        {
            string guid;
            string database = Database(out guid);
            using (var device = new AttachedDevice("serial=1000000007", "guid=" + guid, "firmware=010000"))
            {
                // Syncs, then starts the update from the options dialog. The prompts are dismissed
                // while the device is unplugged and plugged back, and the hex file path answers
                // the file dialog. Version 1.2.3 is newer than the device's 1.0.0, so no password
                // is asked.
                string output = Run(device, database, "Btn_Synch", "Btn_Cancel", "Menu_Options_LanguageTimeDate", "Btn_UpdateFirmware;btn_OptionsLanguageCancel",
                    "OK;Unplug", "OK;Plug", HexFile(1, 2, 3), "OK;Unplug", "OK;Plug", "OK", "Close");

                Assert.Contains("MessageBox|Firmware Update|Firmware update complete", output);
                // The device took the version bytes of the programmed file as its firmware.
                Assert.Equal(new[] { "010203" }, device.State("firmware"));
            }
        }

        [Fact]
        public void An_older_firmware_needs_the_service_password_and_three_wrong_ones_cancel_the_update()
        {
            string guid;
            string database = Database(out guid);
            using (var device = new AttachedDevice("serial=1000000007", "guid=" + guid, "firmware=020000"))
            {
                // The file's 1.2.3 is older than the device's 2.0.0, so a password is asked, and
                // the three wrong ones cancel the update.
                string output = Run(device, database, "Btn_Synch", "Btn_Cancel", "Menu_Options_LanguageTimeDate", "Btn_UpdateFirmware",
                    "OK;Unplug", "OK;Plug", HexFile(1, 2, 3), "TB_Password=1;Btn_OK;TB_Password=2;Btn_OK;TB_Password=3;Btn_OK", "OK", "Close");

                Assert.Contains("Dialog|PasswordEntry|", output);
                // The firmware was left as it was.
                Assert.Equal(new[] { "020000" }, device.State("firmware"));
            }
        }
}
}
