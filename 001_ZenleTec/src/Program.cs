/*
 * Installs a driver package that sits beside the executable, after a Windows version check and two
 * confirmation dialogs. Main first calls IsWindowsVersionOrGreater and returns silently on Windows
 * 10 or later. It then builds the INF path and asks the user to confirm and connect the device.
 * Next it calls DriverPackagePreinstall and reports success or a hex error code. Once past the
 * dialogs, it exits with code 0 whatever the result.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ZenleTec
{
  static class Program
  {		
  	/// <summary>
  	/// Bit flags for DriverPackagePreinstall, combined with OR; Main passes FORCE | LEGACY_MODE,
  	/// which is 0x4 | 0x10 = 0x14.
  	/// </summary>
  	private const int DRIVER_PACKAGE_REPAIR = 0x00000001;
	private const int DRIVER_PACKAGE_SILENT = 0x00000002;
	private const int DRIVER_PACKAGE_FORCE = 0x00000004;
	private const int DRIVER_PACKAGE_ONLY_IF_DEVICE_PRESENT = 0x00000008;
	private const int DRIVER_PACKAGE_LEGACY_MODE = 0x00000010;
	private const int DRIVER_PACKAGE_DELETE_FILES = 0x00000020;

    /// <summary>
    /// Preinstall results accepted as success: 0, or 183, so a package already in the store also
    /// counts as installed.
    /// </summary>
    private const int ERROR_ALREADY_EXISTS = 183;
    private const int ERROR_SUCCESS = 0;
	
    [DllImport("DIFXApi.dll", CharSet = CharSet.Unicode)]
    public static extern int DriverPackagePreinstall(string DriverPackageInfPath, int Flags);

    /// <summary>
    /// VerSetConditionMask adds one comparison operator per version field to a 64-bit mask, which
    /// VerifyVersionInfo then applies against the filled struct.
    /// </summary>
    [DllImport("kernel32.dll")]
    private static extern ulong VerSetConditionMask(ulong dwlConditionMask, uint dwTypeBitMask, byte dwConditionMask);
    [DllImport("kernel32.dll")]
    private static extern bool VerifyVersionInfo([In] ref OsVersionInfoEx lpVersionInfo, uint dwTypeMask, ulong dwlConditionMask);

    // The OSVersionInfoEx structure
    // http://msdn.microsoft.com/en-us/library/ms724833(v=vs.85).aspx
    [StructLayout(LayoutKind.Sequential)]
    private struct OsVersionInfoEx
    {
        /// <summary>
        /// Field order and sizes must match the native OSVERSIONINFOEX, since the struct is passed
        /// by reference to native code.
        /// </summary>
        public uint OSVersionInfoSize;
        public uint MajorVersion;
        public uint MinorVersion;
        public uint BuildNumber;
        public uint PlatformId;
        /// <summary>
        /// Inline fixed buffer of 128 characters, as the native layout expects, rather than a
        /// string pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 128)]
        public string CSDVersion;
        public ushort ServicePackMajor;
        public ushort ServicePackMinor;
        public ushort SuiteMask;
        public byte ProductType;
        public byte Reserved;
    }

    // Returns true if the current OS version matches, or is greater than, the provided version information.
    private static bool IsWindowsVersionOrGreater(uint majorVersion, uint minorVersion, ushort servicePackMajor)
    {
        OsVersionInfoEx versionInfo = new OsVersionInfoEx();
        // The native call reads this size to know which struct layout it was given, so it must be
        // set before VerifyVersionInfo.
        versionInfo.OSVersionInfoSize = (uint)Marshal.SizeOf(versionInfo);
        versionInfo.MajorVersion = majorVersion;
        versionInfo.MinorVersion = minorVersion;
        versionInfo.ServicePackMajor = servicePackMajor;

        // These constants are defined in winnt.h.
        const uint VER_MAJORVERSION = 0x00000002;
        const uint VER_MINORVERSION = 0x00000001;
        const uint VER_SERVICEPACKMAJOR = 0x00000020;
        const byte VER_GREATER_EQUAL = 0x00000003;

        // Each nested call adds one field with greater-or-equal, so major, minor and service pack
        // major are all compared against the requested minimum.
        ulong conditionMask = VerSetConditionMask(
            VerSetConditionMask(
            VerSetConditionMask(
                0, VER_MAJORVERSION, VER_GREATER_EQUAL),
                VER_MINORVERSION, VER_GREATER_EQUAL),
                VER_SERVICEPACKMAJOR, VER_GREATER_EQUAL);

        // The type mask must name the same fields as the condition mask; unlisted fields in the
        // struct are not compared.
        const uint VER_MASK = VER_MAJORVERSION | VER_MINORVERSION | VER_SERVICEPACKMAJOR;
        return VerifyVersionInfo(ref versionInfo, VER_MASK, conditionMask);
    }
	
    [STAThread]
    static void Main()
    {
       // do not proceed if running on windows 10 or later
       if(IsWindowsVersionOrGreater(10, 0, 0))
       {
           return;
       }
    
       // After shrinking to 1x1, WindowWidth and WindowHeight read back as 1, so 1 / 2 gives
       // position (0, 0).
       Console.SetWindowSize(1, 1);
       int center_x = Console.WindowWidth;
       int center_y = Console.WindowHeight;
       Console.SetWindowPosition(center_x / 2, center_y / 2);

       // The INF path is built from the executable's own directory, so the package must be shipped
       // alongside it.
       FileInfo fi = new FileInfo(Application.ExecutablePath);
       DirectoryInfo di = fi.Directory;
       string inf = di.FullName + "\\mchpcdc.inf";
        
       // Cancel ends the program before anything is written to the driver store.
       if(MessageBox.Show(
           "Install BRADADEX ICON driver?\r\nIf already installed, press cancel.",
           "BRADADEX ICON Driver Installation",
           MessageBoxButtons.OKCancel) == DialogResult.Cancel)
       {
          return;
       }
    
       if (MessageBox.Show(
           "Connect BRADADEX ICON to computer, turn on\r\n and press OK.",
           "BRADADEX ICON Driver Installation",
           MessageBoxButtons.OK) == DialogResult.OK)
       {
           uint error = 0;
           try
           {
               // The signed result is read as uint so the error prints as eight hex digits, e.g. 183
               // shows as 000000B7.
               error = (uint)DriverPackagePreinstall(inf,DRIVER_PACKAGE_FORCE | DRIVER_PACKAGE_LEGACY_MODE);
               
               // The compare is on the uint value, so 0 and 183 map directly to the two accepted
               // results.
               if (error == ERROR_SUCCESS || error == ERROR_ALREADY_EXISTS)
               {
                  MessageBox.Show(
                          "BRADADEX ICON driver installed correctly.",
                          "BRADADEX ICON Driver Installation",
                          MessageBoxButtons.OK);
               }
               else
               {              
                  MessageBox.Show(
                          "BRADADEX ICON driver did not install correctly.\r\nFollow any pending prompts to locate the driver\r\nor review the manual for guidance.\r\n\r\nError Code: " + error.ToString("X8"),
                          "BRADADEX ICON Driver Installation",
                          MessageBoxButtons.OK);
               }
               
           } catch (Exception ex) {
                 // Reached if the call itself throws, for example when DIFXApi.dll cannot be
                 // loaded, so no error code is available to show.
                 MessageBox.Show(
                          "BRADADEX ICON driver did not install correctly.\r\nFollow any pending prompts to locate the driver\r\nor review the manual for guidance.\r\n\r\n",
                          "BRADADEX ICON Driver Installation",
                          MessageBoxButtons.OK);
           }
       }
        
       // Reached after the connect dialog whatever the install outcome, so callers cannot tell
       // failure from the exit code.
       Environment.ExitCode = 0;
       Environment.Exit(0);
    }
  } 
}
