/*
 * Registers a window to receive Windows device-change notifications for device interfaces of class
 * Win32.GUID_DEVINTERFACE_USBSERIAL, so the window can react when such a port arrives or is
 * removed. Registration happens in the constructor, for the handle it is given.
 */
using System;
using System.Runtime.InteropServices;

namespace Rallato
{
    class RegisterFindUSBComport
    {
        IntPtr Handle = IntPtr.Zero;
        /// <param name="WindowHandle">The window that receives the device-change messages.</param>
        public RegisterFindUSBComport(IntPtr WindowHandle)
        {
            Handle = WindowHandle;

            RegisterHidNotification();
        }
        
        
        public void RegisterHidNotification()
        {
            Win32.DEV_BROADCAST_DEVICEINTERFACE devBroadcastDeviceInterface = new Win32.DEV_BROADCAST_DEVICEINTERFACE();
            int devBroadcastDeviceInterfaceSize = Marshal.SizeOf(devBroadcastDeviceInterface);
            // dbcc_size is set to the marshalled size so that RegisterDeviceNotification accepts
            // the structure.
            devBroadcastDeviceInterface.dbcc_size = devBroadcastDeviceInterfaceSize;
            devBroadcastDeviceInterface.dbcc_devicetype = Win32.DBT_DEVTYP_DEVICEINTERFACE;
            devBroadcastDeviceInterface.dbcc_reserved = 0;
            devBroadcastDeviceInterface.dbcc_classguid = Win32.GUID_DEVINTERFACE_USBSERIAL;
            devBroadcastDeviceInterface.dbcc_name = 0;
            IntPtr devBroadcastDeviceInterfacePointer = Marshal.AllocHGlobal(devBroadcastDeviceInterfaceSize);
            Marshal.StructureToPtr(devBroadcastDeviceInterface, devBroadcastDeviceInterfacePointer, true);
            // DEVICE_NOTIFY_WINDOW_HANDLE makes Handle a window, and its message loop receives the
            // notifications.
            Win32.RegisterDeviceNotification(Handle, devBroadcastDeviceInterfacePointer, Win32.DEVICE_NOTIFY_WINDOW_HANDLE);
        }
    }
}
