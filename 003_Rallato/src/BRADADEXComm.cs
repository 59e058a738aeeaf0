/*
 * Drives a framed, CRC-checked command and response exchange with a device over one static serial
 * port, and lists COM-port devices through WMI. A caller opens the port with OpenSerialPort.
 * SendCmdGetResponse then builds and writes an escaped frame (TransmitCmdFrame with InsertData and
 * ComputeCRC), polls for the reply (GetDeviceResponse), and splits and checks it
 * (ParseAndVerifyRxData). The waiting loops pump the Windows Forms message queue, so a UI handler
 * can set CancelSync to abort an exchange. The port, the receive state and CancelSync are static
 * and shared by every call.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.Management;
using System.Collections.Generic;

namespace Rallato
{
    public static class MVPComm
    {
        /// <summary>
        /// Result codes returned by the open, close, send, receive and parse methods; the numeric
        /// values are fixed by the int backing.
        /// </summary>
        public enum CommErrorState : int
        {
            NO_ERROR = 0,                   // The command was executed without error
            READ_TIMEOUT = 1,               // A timeout occurred while waiting for a response from the IO card
            WRITE_TIMEOUT = 2,              // A timeout occurred while writing to the comm port
            CRC_ERROR = 3,                  // There was a CRC error between the MCU and the device.
            OPEN_SERIAL_PORT_ERROR = 4,     // there was an error when trying to open the serial port - or serial port hasn't been opened yet
            CLOSE_SERIAL_PORT_ERROR = 5,    // there was an error when trying to close the serial port - or serial port hasn't been closed yet
            RX_OVERRUN_ERROR = 6,
            RX_UNEXPECTED_CMD = 7,
            DEVICE_NOT_FOUND = 8,
            USER_CANCEL = 9,
            DB_ERROR = 10,
            TOO_MANY_DEVICES_CONNECTED = 11,
            DB_DOWNLOAD_ERROR = 12,
            THROWN_ERROR = 255,
        };

        /// <summary>
        /// SOF opens a frame and EOF closes it. ESC goes before any payload byte equal to SOF, EOF
        /// or ESC, so that byte is read as data. The framing code here gives CR no special
        /// handling.
        /// </summary>
        public enum PacketMarker : int
        {
            SOF = 0x01,
            EOF = 0x04,
            ESC = 0x10,
            CR = 0x0D,
        };

        /// <summary>
        /// In milliseconds. MAX_DELAY replaces the reply wait when SendCmdGetResponse gets
        /// UseLongDelay, and NORMAL_DELAY is its default Delay.
        /// </summary>
        private const int MAX_DELAY = 30000;
        private const int NORMAL_DELAY = 5000;
        /// <summary>
        /// The single port every method uses; null means no port has been opened or the last open
        /// failed.
        /// </summary>
        private static SerialPort CommPort = null;

        /// <summary>
        /// SendCmdGetResponse clears this at its start. Code run during Application.DoEvents can
        /// set it, and the exchange then returns USER_CANCEL at its next check.
        /// </summary>
        public static bool CancelSync = false;

        /// <summary>
        /// Sixteen-entry lookup used by both ComputeCRC overloads, indexed by a 4-bit value so the
        /// CRC advances one nibble per lookup.
        /// </summary>
        private static ushort[] CrcTable = {
            0,   4129,   8258,  12387,  16516,  20645,  24774,  28903,  33032,  37161,  41290,  45419,  49548,  53677,  57806,  61935,
        };

        /// <summary>
        /// Holds the WMI properties GetUSBDevices reads for one COM-port device; the values are set
        /// only in the constructor.
        /// </summary>
        public class USBDeviceInfo
        {
            public USBDeviceInfo(string deviceID, string pnpDeviceID, string description, string manufacturer,string caption)
            {
                this.DeviceID = deviceID;
                this.PnpDeviceID = pnpDeviceID;
                this.Description = description;
                this.Manufacturer = manufacturer;
                this.Caption = caption;
            }
            public string DeviceID { get; private set; }
            public string PnpDeviceID { get; private set; }
            public string Description { get; private set; }
            public string Manufacturer { get; private set; }
            public string Caption { get; private set; }
        }

        /// <summary>
        /// Closes and disposes any earlier port first, so its handle is released before the same or
        /// another port is opened again.
        /// </summary>
        public static CommErrorState OpenSerialPort(string PortName)
        {
            if (CommPort != null)
            {
                try
                {
                    if (CommPort.IsOpen)
                    {
                        CommPort.Close();
                    }
                    CommPort.Dispose();
                }
                catch
                {
                    // If closing or disposing throws, the old object is dropped; either way it is
                    // replaced just below.
                    CommPort = null;
                }
            }

            try
            {
                // Fixed link settings: 115200 baud, 8 data bits, no parity, one stop bit, no flow
                // control, and 2-second read and write timeouts.
                CommPort = new SerialPort();
                CommPort.BaudRate = 115200;
                CommPort.PortName = PortName;
                CommPort.Parity = Parity.None;
                CommPort.DataBits = 8;
                CommPort.StopBits = StopBits.One;
                CommPort.Handshake = Handshake.None;
                CommPort.ReadTimeout = 2000;
                CommPort.WriteTimeout = 2000;
                CommPort.Open();
            }
            catch
            {
                // Any exception from a setting or from Open leaves CommPort null, which the check
                // below reports as OPEN_SERIAL_PORT_ERROR.
                CommPort = null;
            }
            
            if ((CommPort != null) && (CommPort.IsOpen))
            {
                return CommErrorState.NO_ERROR;
            }
            else
            {
                return CommErrorState.OPEN_SERIAL_PORT_ERROR;
            }
        }

        /// <summary>
        /// Returns false for a null port and for any exception while reading IsOpen, so the
        /// transfer methods use it as their guard.
        /// </summary>
        public static bool IsCommPortOpen()
        {
            try
            {
                if ((CommPort != null) && (CommPort.IsOpen))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Close errors are swallowed and the result depends only on the port's state afterwards. A
        /// port never opened counts as closed.
        /// </summary>
        public static CommErrorState CloseComPort()
        {
            try
            {
                if ((CommPort != null) && (CommPort.IsOpen))
                {
                    CommPort.Close();
                }
            }
            catch
            {
            }

            if ((CommPort == null) || (CommPort.IsOpen == false))
            {
                return CommErrorState.NO_ERROR;
            }
            else
            {
                return CommErrorState.CLOSE_SERIAL_PORT_ERROR;
            }
        }

        /// <summary>
        /// Advances Crc by one byte, high nibble first and then low nibble. Each step XORs the top
        /// 4 CRC bits with the nibble, looks that value up in CrcTable, and XORs the entry with the
        /// CRC shifted left 4. Chain bytes by passing in the previous result, starting from 0 as
        /// TransmitCmdFrame does.
        /// </summary>
        public static ushort ComputeCRC(byte Data, ushort Crc)
        {
            UInt32 Temp;

            Temp = (UInt32)((Crc >> 12) ^ (Data >> 4));
            Crc = (ushort)(CrcTable[Temp & 0x000F] ^ (Crc << 4));
            Temp = (UInt32)((Crc >> 12) ^ Data);
            Crc = (ushort)(CrcTable[Temp & 0x000F] ^ (Crc << 4));
            return (ushort)(Crc & 0xFFFF);
        } // ComputeCRC(byte Data, ushort Crc)

        /// <summary>
        /// Applies the same per-byte update to Len bytes starting at Offset. With IgnoreEscape
        /// false, an ESC that starts an escape pair is skipped and the byte after it is counted. So
        /// 0x10 0x04 contributes only 0x04, and 0x10 0x10 contributes one 0x10, which makes the CRC
        /// match the unescaped data. With IgnoreEscape true, every byte counts.
        /// </summary>
        public static ushort ComputeCRC(byte[] Data, int Offset, int Len, ushort Crc, bool IgnoreEscape)
        {
            UInt32 Temp = 0;
            bool Escaped = false;
            int temp2 = Offset;

            while (Len > 0)
            {
                if (IgnoreEscape == false)
                {
                    if (Escaped == false)
                    {
                        // an escape marker is left out of the CRC
                        if (Data[temp2] == 16)
                        {
                            Escaped = true;
                        }
                    }
                    else
                    {
                        // byte was Escaped, so reset this bool
                        Escaped = false;
                    }
                }
                
                // Escaped is true only while on the ESC that begins a pair, so only that byte is
                // left out.
                if (Escaped == false)
                {
                    Temp = (UInt32)((Crc >> 12) ^ (Data[temp2] >> 4));
                    Crc = (ushort)(CrcTable[Temp & 0x000F] ^ (Crc << 4));
                    Temp = (UInt32)((Crc >> 12) ^ Data[temp2]);
                    Crc = (ushort)(CrcTable[Temp & 0x000F] ^ (Crc << 4));
                }
                temp2++;
                Len--;
            }
            return (ushort)(Crc & 0xFFFF);
        } // ComputeCRC(byte[] Data, int Offset, int Len, ushort Crc, bool IgnoreEscape)

        /// <summary>
        /// Writes Data at Index and advances Index, putting ESC first when Data equals SOF, EOF or
        /// ESC. For example, 0x04 writes 0x10 then 0x04 and moves Index by 2, so Buffer needs room
        /// for two bytes.
        /// </summary>
        public static void InsertData(byte Data, ref byte[] Buffer, ref int Index)
        {
            if ((Data == (byte)(PacketMarker.SOF)) || (Data == (byte)(PacketMarker.EOF)) || (Data == (byte)(PacketMarker.ESC)))
            {
                Buffer[Index++] = (byte)PacketMarker.ESC;
            }
            Buffer[Index++] = Data;
        }

        /// <summary>
        /// GetDeviceResponse moves from Wait_For_SOF to Wait_For_EOT when it sees SOF, and reads
        /// payload in Wait_For_EOT until EOF.
        /// </summary>
        public enum RxStates : int
        {
            Wait_For_SOF = 0,
            Wait_For_Cmd = 1,
            Wait_For_EOT = 2,
            Escape_Found = 3,
        }

        /// <summary>
        /// Because this is static, the state of a partly received frame carries into the next
        /// GetDeviceResponse call unless that call passes Initialize true.
        /// </summary>
        private static RxStates RxState = RxStates.Wait_For_SOF;    // When you start up a new thread, this needs to be reset

        /// <summary>
        /// Builds SOF, then the escaped Cmd, the escaped Data bytes, the escaped CRC low byte and
        /// high byte, then EOF, and writes the frame in one call. If every byte is escaped, a frame
        /// takes 8 + 2 × Len bytes, so any Len up to 124 fits the 256-byte buffer.
        /// </summary>
        public static CommErrorState TransmitCmdFrame(byte Cmd, byte[] Data, int Len)
        {
            ushort Temp = 0;
            byte[] TxData = new byte[256];
            int Txlen = 0;

            if (IsCommPortOpen() == false)
            {
                return CommErrorState.OPEN_SERIAL_PORT_ERROR;
            }

            // add in start of frame marker
            TxData[Txlen++] = (byte)PacketMarker.SOF;

            InsertData(Cmd, ref TxData, ref Txlen);
            for (int i = 0; i < Len; i++)
            {
                InsertData(Data[i], ref TxData, ref Txlen);
            }

            // The CRC starts after SOF at index 1 and skips escapes, so it equals the CRC of the
            // raw Cmd and Data bytes.
            Temp = ComputeCRC(TxData, 1, Txlen - 1, 0, false);
            byte Crclsb = (byte)((Temp) & 0xFF);
            byte Crcmsb = (byte)((Temp >> 8) & 0xFF);
            // The CRC is sent low byte first and escaped like payload; ParseAndVerifyRxData reads
            // it back in the same order.
            InsertData(Crclsb, ref TxData, ref Txlen);
            InsertData(Crcmsb, ref TxData, ref Txlen);
            TxData[Txlen++] = (byte)PacketMarker.EOF;

            try
            {
                CommPort.Write(TxData, 0, Txlen);
            }
            catch (Exception)
            {
                // Any write exception is reported as WRITE_TIMEOUT, not only a timeout.
                return CommErrorState.WRITE_TIMEOUT;
            }
            return CommErrorState.NO_ERROR;
        }

        /// <summary>
        /// Polls the port until EOF ends a frame, copying the unescaped bytes after SOF into
        /// OutData: the command, the data, then the two CRC bytes. OutData must hold 256 bytes. Len
        /// is updated on every pass, so partial data is visible after a timeout or cancel.
        /// MaxWaitTimeMS counts from entry, not from the last byte received.
        /// </summary>
        public static CommErrorState GetDeviceResponse(ref byte[] OutData, ref int Len, ref ushort CrcResult, bool Initialize, int MaxWaitTimeMS)
        {
            bool DoneReceiving = false;
            bool GotTimeout = false;
            // This is local, so an escape pair split across two calls is not resumed, unlike
            // RxState.
            bool EscapeFound = false;
            byte Data = 0;

            int data_count = 0;
            DateTime starttime = DateTime.Now;

            if (IsCommPortOpen() == false)
            {
                return CommErrorState.OPEN_SERIAL_PORT_ERROR;
            }

            if (Initialize == true)
            {
                RxState = RxStates.Wait_For_SOF;
                CrcResult = 0;
            }

            while ((DoneReceiving == false) && (GotTimeout == false) && (data_count < 256))
            {
                // Reads at most one byte per pass, so the cancel and timeout checks run between
                // bytes.
                if (CommPort.BytesToRead > 0)
                {
                    Data = (byte)CommPort.ReadByte();
                    switch (RxState)
                    {
                        case RxStates.Wait_For_SOF:
                            // Bytes that arrive before SOF are discarded.
                            if (Data == (byte)PacketMarker.SOF)
                            {
                                RxState = RxStates.Wait_For_EOT;
                            }
                            break;
                        case RxStates.Wait_For_EOT:
                            // The byte after ESC is stored as data even when it is SOF, EOF or
                            // ESC.
                            if (EscapeFound == true)
                            {
                                OutData[data_count++] = Data;
                                EscapeFound = false;
                            }
                            else
                            {
                                if (Data == (byte)PacketMarker.ESC)
                                {
                                    EscapeFound = true;
                                }
                                else if (Data == (byte)PacketMarker.EOF)
                                {
                                    DoneReceiving = true;
                                }
                                else
                                {
                                    OutData[data_count++] = Data;
                                }
                            }
                            break;
                    }
                }

                // set ref value of length
                Len = data_count;

                // Handles pending window messages so the UI keeps responding during this busy wait
                // and a cancel click can set CancelSync.
                Application.DoEvents();

                // device selection or cancel button is used to set this true.
                if (CancelSync == true)
                {
                    return CommErrorState.USER_CANCEL;
                }

                // check to see if you got a timeout
                if ((DateTime.Now - starttime).TotalMilliseconds > MaxWaitTimeMS)
                {
                    return CommErrorState.READ_TIMEOUT;
                }
            }

            if (Len > 256)
            {
                return CommErrorState.RX_OVERRUN_ERROR;
            }
            else
            {
                return CommErrorState.NO_ERROR;
            }
        }

        /// <summary>
        /// Splits an unescaped reply from GetDeviceResponse. InData[0] is the command, the last two
        /// bytes are the CRC (low, then high), and the bytes between them are copied to OutData.
        /// For example, InLen 5 gives Cmd from index 0, data from indexes 1 and 2, FinalLength 2,
        /// and the CRC from indexes 3 and 4.
        /// </summary>
        public static CommErrorState ParseAndVerifyRxData(byte[] InData, ref byte Cmd, ref byte[] OutData, int InLen, ref int FinalLength)
        {
            ushort CrcCalc = 0;
            ushort CrcResult = 0;
            int inindex = 0;
            int outindex = 0;
            
            Cmd = InData[0];
            inindex = 1;
            while (inindex < InLen - 2)
            {
                OutData[outindex++] = InData[inindex++];
            }

            FinalLength = outindex;      // set this outside so it's available on a CRC fail

            // Escape handling is off because escapes are already removed. The CRC covers the
            // command and data, the same bytes TransmitCmdFrame covers.
            CrcCalc = ComputeCRC(InData, 0, InLen - 2, 0, true);
            CrcResult = (ushort)(InData[inindex] & 0xFF);
            CrcResult += (ushort)((InData[inindex + 1] << 8) & 0xFF00);

            if (CrcCalc == CrcResult)
            {
                return CommErrorState.NO_ERROR;
            }
            else
            {
                return CommErrorState.CRC_ERROR;
            }
        }

        /// <summary>
        /// Runs a full exchange: clears CancelSync, sends the frame, waits for the reply, then
        /// parses and verifies it, skipping later steps after the first error. A cancel seen at any
        /// of the three checks replaces the held result with USER_CANCEL. RxData must be large
        /// enough for the reply data.
        /// </summary>
        public static CommErrorState SendCmdGetResponse(byte InCmd, byte[] TxData, int TxLen, ref byte OutCmd, ref byte[] RxData, ref int RxLen, bool UseLongDelay, int Delay = NORMAL_DELAY)
        {
            CommErrorState err = CommErrorState.NO_ERROR;
            byte[] Data = new byte[256];
            int len = 0;
            ushort CrcResult = 0;

            CancelSync = false;


            if (IsCommPortOpen() == false)
            {
                return CommErrorState.OPEN_SERIAL_PORT_ERROR;
            }

            Application.DoEvents();
            if (CancelSync == true)
            {
                err = CommErrorState.USER_CANCEL;
            }

            if (err == CommErrorState.NO_ERROR)
            {
                err = TransmitCmdFrame(InCmd, TxData, TxLen);
            }

            if (err == CommErrorState.NO_ERROR)
            {
                // UseLongDelay overrides any Delay passed in.
                if (UseLongDelay)
                {
                    Delay = MAX_DELAY;
                }
                // Initialize true resets the receive state, so each exchange waits for a fresh
                // SOF.
                err = GetDeviceResponse(ref Data, ref len, ref CrcResult, true, Delay);
            }

            Application.DoEvents();
            if (CancelSync == true)
            {
                err = CommErrorState.USER_CANCEL;
            }

            if (err == CommErrorState.NO_ERROR)
            {
                err = ParseAndVerifyRxData(Data, ref OutCmd, ref RxData, len, ref RxLen);
            }

            Application.DoEvents();
            if (CancelSync == true)
            {
                err = CommErrorState.USER_CANCEL;
            }

            return err;
        }

        /// <summary>
        /// Queries WMI for Plug and Play entities whose Status is OK, and keeps those whose Caption
        /// contains "(COM". A device whose properties can't be read is skipped. If the query fails,
        /// the list built so far is returned, possibly empty.
        /// </summary>
        public static List<USBDeviceInfo> GetUSBDevices()
        {
            List<USBDeviceInfo> cDeviceList = new List<USBDeviceInfo>();

            ManagementObjectCollection collection;
            try
            {
                using (ManagementObjectSearcher searcher = new ManagementObjectSearcher(@"Select * From Win32_PnPEntity WHERE Status='OK'"))
                collection = searcher.Get();      

                foreach (var device in collection)
                {
                    // This is important we don't want all the devices, witch also includes Bluetooth and other USB Communications
                    // E.G. "KeySpan USB to Serial Adapter (COM7)" is same in both Win32_PnPEntity and CIM_LogicalDevice
                    // In CIM_LogicalDevice its "Name" : "USB to Serial", in Win32_PnPEntity its "Name" is "KeySpan USB to Serial Adapter (COM7)"

                    try
                    {
                        // A Caption like "... (COM7)" is what marks a serial port here; a missing
                        // Caption throws, and that device is skipped.
                        if (device["Caption"].ToString().Contains("(COM"))
                        {
                         cDeviceList.Add(new USBDeviceInfo(
                        (string)device.GetPropertyValue("DeviceID"),
                        (string)device.GetPropertyValue("PNPDeviceID"),
                        (string)device.GetPropertyValue("Name"),
                        (string)device.GetPropertyValue("Manufacturer"),
                        (string)device.GetPropertyValue("Caption")
                        ));
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                // Releases the WMI objects once every device has been read.
                collection.Dispose();
            }
            catch (Exception)
            {
            }

            return cDeviceList;
        }
    }
}
