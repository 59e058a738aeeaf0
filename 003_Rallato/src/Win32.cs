using System;
using System.Runtime.InteropServices;

namespace Rallato
{
    /// <summary>
    /// The Windows device notification calls and structures of user32.dll that RegisterFindUSBComport and
    /// MainPage.WndProc use.
    /// </summary>
    public static class Win32
    {
        public const int WM_DEVICECHANGE = 0x0219;
        public const int DBT_DEVICEARRIVAL = 0x8000;
        public const int DBT_DEVICEREMOVECOMPLETE = 0x8004;
        public const int DBT_DEVTYP_DEVICEINTERFACE = 5;
        public const int DEVICE_NOTIFY_WINDOW_HANDLE = 0;

        /// <summary>The device interface class of serial ports (GUID_DEVINTERFACE_COMPORT).</summary>
        public static readonly Guid GUID_DEVINTERFACE_USBSERIAL = new Guid("86E0D1E0-8089-11D0-9CE4-08003E301F73");

        [StructLayout(LayoutKind.Sequential)]
        public struct DEV_BROADCAST_DEVICEINTERFACE
        {
            public int dbcc_size;
            public int dbcc_devicetype;
            public int dbcc_reserved;
            public Guid dbcc_classguid;
            public short dbcc_name;
        }

        [DllImport("user32.dll", SetLastError = true)]
        public static extern IntPtr RegisterDeviceNotification(IntPtr hRecipient, IntPtr NotificationFilter, int Flags);
    }
}
