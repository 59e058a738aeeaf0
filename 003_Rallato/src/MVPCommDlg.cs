/*
 * Drives the host side of syncing an MVP device over a serial port from a WinForms dialog.
 * PerformDeviceComm reads the device status first, because GetMVPDBStatus fills DBStatus,
 * DeviceGUID and DeviceSerialNumber, which pick the sync path and size the receive buffers. Reads
 * go through GetMVPDeviceData, which stores frames in shared fields such as ResultData,
 * StringTable and CalRecords, then hands them to the matching Add or Process method that writes
 * through DatabaseFuncs. Downloads rebuild those fields from Rallato's tables in a fixed order
 * before DownloadNewDatabase sends them. Multi-byte values are little-endian, and dates travel as
 * packed 16-bit date and time words.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Linq;


namespace Rallato
{

    /// <summary>
    /// All sync state lives in instance fields that one method fills and a later one reads, so the
    /// order of calls matters. Everything runs on the UI thread. Progress shows only because the
    /// loops call Refresh and Application.DoEvents, and DoEvents is also what lets the Cancel
    /// button's click set MVPComm.CancelSync while a loop is running.
    /// </summary>
    public class MVPCommDlg : Form
    {
        #region Application-defined structures

        public struct DBStatusRecord
        {
            public ushort NumTestpoints;
            public ushort NumTestPlans;
            public ushort TestPlanSize;
            public ushort UserStringSize;
            public ushort NumActiveSamples;
            public ushort NumTotalSamples;
            public ushort NumCalibrations;
            public ushort NumFlexRecords;
            public ushort TPVersion;
            public ushort SPVersion;
            public string DBGuid;
            public string SerialNumber;
        }


        private enum FLEX_TYPES
        {
            NONE = 0,
            ATP = 1,
            PH = 2,
            TEMP = 3,
            COND = 4,
            PPM = 5
        }
        #endregion


        /// <summary>
        /// Ascending table of 41 thresholds searched by ATP_RLU2ZoneX10; its last entry is also the
        /// upper bound in ToSample's ATP branch. The binary search needs the values to stay
        /// strictly ascending. Zone results depend on each entry's position, so inserting or
        /// removing an entry shifts every zone above it.
        /// </summary>
        static uint[] NewPhotonCounts = new uint[] {
                                                    89,
                                                    112,
                                                            141,
                                                            178,
                                                            224,
                                                            282,
                                                            355,
                                                            447,
                                                            562,
                                                            708,
                                                            891,
                                                            1122,
                                                            1413,
                                                            1778,
                                                            2239,
                                                            2818,
                                                            3548,
                                                            4467,
                                                            5623,
                                                            7079,
                                                            8913,
                                                            11220,
                                                            14125,
                                                            17783,
                                                            22387,
                                                            28184,
                                                            35481,
                                                            44668,
                                                            56234,
                                                            70795,
                                                            89125,
                                                            112202,
                                                            141254,
                                                            177828,
                                                            223872,
                                                            281838,
                                                            354813,
                                                            446684,
                                                            562341,
                                                            707946,
                                                            891251
                                                    };

        /// <summary>
        /// Zone limits scaled by ten, as returned by ATP_RLU2ZoneX10. 13 is returned at or below
        /// the first table entry and for any index that lands below it; 50 is returned at or above
        /// the last entry. Computed zones up to 24 are forced to odd values, and those above 24
        /// pass through unchanged.
        /// </summary>
        private const float MIN_SKIPZONEX10 = 13;
        private const float MAX_SKIPZONEX10 = 50;
        private const float MAX_SKIPPED_ZONEX10 = 24;

        #region Application-Defined Structures

        

        /// <summary>
        /// Parsed form of the MV2C_DBSTATUS reply; the trailing numbers are byte offsets in that
        /// reply. GetMVPDBStatus fills the counts, versions, GUID, serial number and the three
        /// dates. It replaces the whole struct before each read, so a failed read leaves zeros and
        /// null arrays.
        /// </summary>
        public struct MVPDbStatus
        {
            public ushort TestPoints;                //0
            public ushort TestPlans;                 //2
            public ushort TestPlanSize;              //4
            public ushort UserStringSize;            //6
            public ushort DataPoints;                //8
            public ushort TotalDataPoints;           //10
            public ushort Calibrations;              //12
            public ushort TotalFlexRecs;             //14
            public DateTime MinDate;                 //16
            public DateTime MaxDate;                 //20
            public ushort TPVersion;                 //24
            public ushort SPVersion;                 //26
            public DateTime UploadDate;              //28
            public byte[] DB_GUID;                   //32
            public byte[] DeviceSN;                  //64
            public byte Pad1;                        //74
            public ushort Hash;                      //75
            public ushort CalDate;                   //77
            public ushort CalTime;                   //79
        }

        public struct TPDefRecord
        {
            public ushort TestPointID;               //00
            public byte TestPointType;               //02
            public byte Pad1;                        //03
            public UInt32 WarnMin;                   //04
            public UInt32 FailMax;                   //08
            public Int32 TemperatureMin;             //12
            public Int32 TemperatureMax;             //16
            public ushort StandardID;                //20
            public ushort U1ID;                      //22
            public ushort U2ID;                      //24
            public ushort U3ID;                      //26
            public byte TestPointName;               //28
            public ushort Pad2;                      //54
        }


        public struct TPSampleRecord
        {
            public ushort TestpointNum;              //0
            public byte DataPointType;               //2
            public byte Pad1;                        //3
            public ushort Date;                      //4
            public ushort Time;                      //6
            public UInt32 Sample;                    //8
            public Int32 Temperature;                //12
            public UInt32 UserCode;                  //16
            public ushort SPNum;                     //20
        }


        public struct PreferencesAndFactorySettings
        {
            byte PrefByte1;
            byte PrefByte2;
            ushort QTPW;
            ushort DeletePW;

            byte Brightness;
            byte Volume;
            byte DimValue;
            byte SecsToDim;
            byte SecsToOff;
            byte SecsToPwrDn;

            string SerialNumber;
            ushort HWRevMajor;
            ushort HWRevMinor;
            UInt32 HVTarget;
            UInt32 TETarget;
        }

        /// <summary>
        /// Device-side type numbers: 0 selects all types and MVP_STANDARD is 6. Rallato's own types
        /// are one lower (see ToTestPointType). GetMVPDeviceData keeps only result frames whose
        /// type lies from MVP_ATP to MVP_CONC.
        /// </summary>
        public enum MVP_TEST_POINT_TYPE_E
        {
            MVP_ALL = 0,
            MVP_ATP,
            MVP_PH,
            MVP_TEMP,
            MVP_COND,
            MVP_CONC,
            MVP_STANDARD
            
        }

        /// <summary>
        /// Command codes sent as a frame's command byte. A member without an explicit value takes
        /// the previous value plus one, so MV2C_DBSTATUS is 0x11 and MV2C_READCAL is 27; inserting
        /// a member here would shift every implicit code after it. The explicit values from
        /// MV2C_READDEVSTATUS onward restart the numbering.
        /// </summary>
        public enum MVP_COMM_CMD
        {
            MV2C_FWVERSION = 0x10,    // param[0]: Ignored
            // Response: param[0]-param[2] = version[0]-version[2] in BCD
            MV2C_DBSTATUS,            // param[0]: No param
            // Response: param[0]-param[1] = Num of Fixed Test points (uint16, vary between MVP devices)
            //           param[2]-param[3] = Num of Test Plans (uint16)
            //           param[4]-param[5] = Num of bytes of all Test Plans (uint16)
            //           param[6]-param[7] = Num of bytes of the User Defined Strings (uint16) (detection of variable defined strings)
            //           param[8]-param[9] = Num of active samples (uint16)
            //           param[10]-param[11] = Total num of all samples (uint16)
            //           param[12]-param[13] = Total num of Calibration samples (uint16)
            //           param[14]-param[15] = Total num of Flex records (uint16)
            //           param[16]-param[19] = Date and time of first entry in the MVP's database. (if there are no
            //                                 entries in the MVP's database, 00/00/00 00:00 will be placed in this location.
            //           param[20]-param[23] = Date and time of most recent entry in the MVP's database. (if there are no
            //                                 entries in the MVP's database, 00/00/00 00:00 will be placed in this location.
            //           param[24]-param[25] = Database version for the Sample Point database (uint16) - Default is 0 (new Db)
            //           param[26]-param[27] = Database version for the Sampling Plan database (uint16) - Default is 0 (new Db)
            //           param[28]-param[31] = The date and time of the last upload to the database.
            //           param[32]-param[63] = GUID of the database
            //           param[64]-param[73] = The serial number of this device.
            //           param[74] = Power cycle pad.
            //           param[75]-param[76] = ROM Hash of MVP Digital Signal processor firmware
            //           param[77]-param[78] = Date of last calibration (2000/1/1 start).
            //           param[79]-param[80] = Time of last calibration (time is number of minutes).
            MV2C_BEGINNEWDB,          // param[0]-param[1]: num of test points
            // param[2]-param[3]: size of all test plans in bytes
            // param[4]-param[5]: size of all strings used by all test points in bytes.
            // param[6]-param[7]: test point database version
            // param[8]-[9]: test plan database version
            // param[10]-[11]: Upload date
            // param[12]-[13]: Upload time
            // param[14]-param[45]: 32 byte database guid

            // Response: If the GUID is valid, then the parameter is empty.
            MV2C_ENDOFDATA,
            /// <summary>
            /// DownloadNewDatabase sends one frame per definition row, each
            /// MVP_TEST_POINT_DEF_OFFSET.TP_SIZE (56) bytes long.
            /// </summary>
            MV2C_WRITETESTPOINT,      // param: buffer contains the test point definition
            /// <summary>
            /// DownloadNewDatabase splits SamplePlanRecords into 32-byte frames of this command, so
            /// one plan record can span two frames.
            /// </summary>
            MV2C_WRITETESTPLAN,       // param: buffer contains all the test plans
            /// <summary>
            /// Also sent in 32-byte frames. The device receives the whole table built by
            /// CreateUserStrings, including its offset table.
            /// </summary>
            MV2C_WRITESTRINGS,        // param: buffer contains the rest of the string table

            /// <summary>
            /// EraseAllResults sends an all-zero 12-byte SelectionSpec with this command, and
            /// EraseResultsDateRange sends one built by CreateSelectionSpec. Both then wait 7
            /// seconds.
            /// </summary>
            MV2C_ERASERESULTS,        // param[0]-param[1] = start date, configurable
                                    // param[2]-[3] = end date, configurable
                                    // param[4-5] = Start Time
                                    // param[6-7] = end time.
                                    // param[8]
                                    // MVP_DBFlags not cleared.
                                    // DBResultsFlag reset unless not all specified results were successfully erased
                                    // DB TestPointFlag == 0
                                    // DB TestPlanFlag == 0
                                    // GUID changed
                                    // Flex Not erased.
                                    // Failsafe - If communications is interrupted, then the event is aborted.
            MV2C_ERASEFLEX,           // No parameter.
                                    // Resets the test point and test plan definitions to the Factory default.
                                    // Erases all results, calibrations and, user defines strings
                                    // Erases Device log.
                                    // Failsafe - If communications is interrupted, then the event is aborted
            MV2C_ERASEALL,            // No parameters.
                                    // Resets the test point and test plan definitions to the Factory default.
                                    // Erases all results.
                                    // Failsafe - If communications is interrupted, then the event is aborted.
                                    // Does not clear user preferences.
            MV2C_DEFRAG,
                                    // No parameters.
                                    // Unused.
            MV2C_READCAL,
                                    // No parameters.
                                    // Returns a list of Calibrations.
            MV2C_WRITECAL,
                                    // Parameter: 26 byte calibration record.
                                    // Add this calibration to the database.
            MV2C_READRESULTS,
                                    // parameter: start date and time, end date and time, type of tpoint.
            MV2C_WRITERESULT,       // Response: 16-bit number = max number of result records that can be stored and
            // accepted during the command frame.  If more result records are sent during this session, they
            // will be discarded.
            // This applies to all other commands in the set.
            MV2C_READPREF,
            // no parameters
            // response: contains the preferences.
            MV2C_WRITEPREF,
            // parameter: 14 byte Preferences struct
            // Response: none.
            MV2C_READDEVSTATUS = 48,
            // no parameters
            // response: contains the preferences, then factory parameters.
            MV2C_READFACTORY,
            // No parameters
            MV2C_WRITEFACTORY,
            // parameter: 36 byte struct
            MV2C_READTESTPOINTS = 51,
            MV2C_READTESTPLANS = 52,
            MV2C_READSTRINGS = 53,
            /// <summary>
            /// DeviceScreenCalibrate sends this with a 1-second timeout instead of the usual 5
            /// seconds.
            /// </summary>
            MV2C_RECALSCREEN = 56,  // No response
            /// <summary>
            /// GetMVPDeviceData sends ACK after each frame it handles, and the reply to that ACK is
            /// the next frame. DownloadNewDatabase sends definitions only when the MV2C_BEGINNEWDB
            /// reply carries this code.
            /// </summary>
            MV2C_ACK = 0x7d,
            /// <summary>
            /// GetMVPDeviceData sends NAK after a read timeout, a cancel or a CRC error. A NAK
            /// received from the device is answered with ACK.
            /// </summary>
            MV2C_NAK = 0x7e,
            /// <summary>
            /// Sent without parameters by Btn_EndCmd_Click.
            /// </summary>
            MV2C_CANCEL = 0x7f
        }


        /// <summary>
        /// Byte offsets inside DBInitRec, the MV2C_BEGINNEWDB parameter block built by
        /// CreateDBInitRecord. Each field is a little-endian ushort except the 32-byte GUID.
        /// </summary>
        public enum MVP_DB_INIT_REC
        {
            NUM_OF_TESTPOINTS = 0x00,
            TEST_PLAN_SIZE = 0x02,
            USER_STRING_SIZE = 0x04,
            TP_VERSION = 0x06,
            SP_VERSION = 0x08,
            UPLOAD_DATE = 0x0a,
            UPLOAD_TIME = 0x0c,
            DB_GUID = 0x0e,
            /// <summary>
            /// 46 bytes: 14 bytes of ushort fields plus the 32-byte GUID. This is the length passed
            /// with MV2C_BEGINNEWDB; DBInitRec is allocated one byte longer.
            /// </summary>
            SIZE = 0x2e
        }


        // Offset to the following test point definition records located within the test point buffer.
        public enum MVP_TEST_POINT_DEF_OFFSET
        {
            /// <summary>
            /// CreateTestPointDefinitionRecords writes records through these names.
            /// AddNewTestPointDefinitions reads the name, string indexes and standard id through
            /// them, but reads the limits at literal offsets 4, 8, 12 and 16, so moving a limit
            /// field means changing both places.
            /// </summary>
            TP_NUM = 0x00,              // ushort
            TP_TYPE = 0x02,             // byte
            TP_MIN = 0x04,              // ulong
            TP_MAX = 0x08,              // ulong
            TP_TEMP_MIN = 0x0C,         // long
            TP_TEMP_MAX = 0x10,         // long
            TP_STANDARD_ID = 0x14,      // ushort
            TP_USER_1_Index = 0x16,     // ushort
            TP_USER_2_Index = 0x18,     // ushort
            TP_USER_3_Index = 0x1A,     // ushort
            /// <summary>
            /// The name field runs from 0x1C up to TP_SIZE, which is 28 bytes.
            /// CreateTestPointDefinitionRecords writes at most 25 characters into it, and
            /// AddNewTestPointDefinitions reads at most 25.
            /// </summary>
            TP_Name = 0x1C,
            /// <summary>
            /// 56 bytes per definition record. This sizes the TestPointDefinitions rows, the
            /// download frames and the copy loop in AddNewTestPointDefinitions.
            /// </summary>
            TP_SIZE = 0x38,
        };

        // Offset to the following test point sample result records located within the test point buffer.
        public enum MVP_TEST_POINT_DATA_OFFSET
        {
            /// <summary>
            /// Layout of a result frame. AddNewTestPointSamples reads these positions at literal
            /// offsets (0, 2, 4, 6, 8, 12, 16, 20, 24, 28, 32, 36), not through these names. The
            /// type filter in GetMVPDeviceData reads TP_TYPE through this enum.
            /// </summary>
            TP_NUM = 0x00,              // ushort
            /// <summary>
            /// Bit 7 of this byte is read as the active flag and the low 7 bits as the device type.
            /// GetMVPDeviceData masks with 0x7F before filtering.
            /// </summary>
            TP_TYPE = 0x02,             // byte
            TP_PAD1 = 0x03,             // byte
            TP_DATE = 0x04,             // ushort
            TP_TIME = 0x06,             // ushort
            TP_SAMPLE = 0x08,           // ulong
            TP_TEMP = 0x0c,             // long
            TP_USERCODE = 0x10,         // ulong
            TP_WARNMIN = 0x14,          // ulong
            TP_FAILMAX = 0x18,          // ulong
            TP_TEMPMIN = 0x1c,          // long
            TP_TEMPMAX = 0x20,          // long
            TP_SPNUM = 0x24,            // ushort
            /// <summary>
            /// 38 bytes per result frame, well below the 128-byte ResultData rows that hold it.
            /// </summary>
            TP_SIZE = 0x26
        }

       
        /// <summary>
        /// Offsets in the MV2C_DBSTATUS reply parsed by GetMVPDBStatus. Each date/time pair is a
        /// packed date word followed by a packed time word, and ToDateTime decodes the two
        /// together.
        /// </summary>
        public enum MVP_DB_STATUS_OFFSET
        {
            DBS_NUM_TESTPOINTS = 0x0,               // Ushort
            DBS_NUM_TESTPLANS = 0x02,               // Ushort
            DBS_TEST_PLAN_SIZE = 0x04,              // Ushort
            DBS_USER_STRING_SIZE = 0x06,            // Ushort
            DBS_NUM_DATA_SAMPLES_ACTIVE = 0x08,     // Ushort
            DBS_NUM_DATA_SAMPLES_TOTAL = 0x0A,      // Ushort
            DBS_NUM_CALIBRATIONS = 0x0C,            // Ushort
            DBS_NUM_FLEX_RECORDS = 0x0E,            // Ushort
            DBS_FIRST_DATE = 0x10,                  // Ushort
            DBS_FIRST_TIME = 0x12,                  // Ushort
            DBS_LAST_DATE = 0x14,                   // Ushort
            DBS_LAST_TIME = 0x16,                   // Ushort
            DBS_TP_VERSION = 0x18,                  // Ushort
            DBS_SP_VERSION = 0x1A,                  // Ushort
            DBS_UPLOAD_DATE = 0x1C,                 // Ushort
            DBS_UPLOAD_TIME = 0x1E,                 // Ushort
            /// <summary>
            /// GetMVPDBStatus copies 32 bytes from here into DB_GUID. Buff2String then stops at the
            /// first zero byte when it builds DeviceGUID.
            /// </summary>
            DBS_DB_GUID = 0x20,                     // Array of 32 bytes
            /// <summary>
            /// 10 bytes copied into DeviceSN. DeviceSerialNumber holds the characters up to the
            /// first zero byte.
            /// </summary>
            DBS_SERIAL_NUM = 0x40,                  // Array of 10 bytes
            DBS_PAD = 0x4a,                         // uint8
            DBS_HASH = 0x4b,                        // uint16
            /// <summary>
            /// 77 bytes. GetMVPDBStatus reads into a 128-byte buffer, so the whole record fits.
            /// </summary>
            DBS_SIZE = 0x4D   // Size of Status Record
        }

        /// <summary>
        /// Event codes written as a short with each device connection row by the Device...Record
        /// methods. The codes are stored in the database, so renumbering them changes how rows
        /// already stored are read.
        /// </summary>
        public enum MVP_CONNECTION_REC
        {
            MVP_CONNECT = 0,
            MVP_DISCONNECT = 1,
            MVP_SYNCH = 2,
            MVP_DB_UPDATE = 3,
            MVP_DB_INIT = 4,
            MVP_SET_PREF = 5,
            MVP_CAL_RECORD = 6,
            MVP_CREATE_DB_FROM_DEVICE = 7,
            MVP_DELETE_RESULTS = 8,
            MVP_REMOVE_FROM_CAL = 9,
        }


        /// <summary>
        /// Offsets inside one sample plan record, as built by CreateSamplePlansRecords and parsed
        /// by ProcessSamplePlans.
        /// </summary>
        public enum MVP_SAMPLE_PLAN_REC_OFFSET
        {
            SP_SPNUM = 0,              // ushort
            SP_NUM_OF_PTS = 0x02,     // ushort
            SP_NAME = 0x04,           // 26
            /// <summary>
            /// The fixed header ends here at 32 bytes; each test point then adds 4 bytes.
            /// </summary>
            SP_TP_NUM_LIST = 0x20             // list of TP samples
        }

        /// <summary>
        /// Compared with the exit code of the external updater in ProgramHexFile. ERASE_SUCCESSFUL
        /// is pinned to 9 and the rest count up from 0, so ERASE_PREVIOUSLY_COMPLETED is 3 and
        /// PROGRAM_FAILURE is 4.
        /// </summary>
        public enum HEXPGM_ERROR
        {
            NO_ERROR = 0,
            INVALID_HEX_FILE,
            BAD_HEX_FILE,
            ERASE_PREVIOUSLY_COMPLETED,
            PROGRAM_FAILURE,
            START_APP_FAILURE,
            CANT_CONNECT_TO_DEVICE,
            USER_CANCEL,
            ERASE_SUCCESSFUL = 9
        }

        #endregion
        #region MVPCommDlg private Data
        
        /// <summary>
        /// Port name, such as COM5, cut from a device caption by FindMVPDevice or
        /// Btn_FindDevice_Click. FindMVPDevice clears it first, so it is empty after a search that
        /// finds no single device.
        /// </summary>
        private string ComportName = "";
        /// <summary>
        /// Receive buffers for the raw single-frame exchange in Btn_GetId_Click. GetMVPDBStatus,
        /// SetPreferences and GetMVPDeviceData each declare a local DataBuf that hides this field.
        /// </summary>
        private byte[] DataBuf = new byte[128];
        private byte[] ProcessedData = new byte[128];
        private DatabaseFuncs DB_Funcs;
        private int DataBufLen = 0;
        private int ProcessedLen = 0;
        private byte Cmd = 0;
        private UInt16 CRCResult = 0;
        /// <summary>
        /// Last error seen by the dialog. PerformDeviceComm, PerformRallatoCreateDBFromDevice,
        /// GetPreferences, DeviceScreenCalibrate and DeviceGetFWVersion set it.
        /// PerformDeviceCommNormal, EraseAllResults, DownloadNewDatabase, GetMVPDBStatus and others
        /// declare a local ErrorCom that hides it, so their results reach it only through return
        /// values.
        /// </summary>
        private MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;
        
        /// <summary>
        /// Read by the GUID-mismatch branch of PerformDeviceComm, which resets it before erasing,
        /// so one setting affects at most one sync. ProgramHexFile sets it.
        /// </summary>
        private bool ForceDBAssociation = false;
        /// <summary>
        /// Read by ProcessCalRecords: while it is true, standard calibration rows become test point
        /// definitions. PerformRallatoCreateDBFromDevice sets it only around its MV2C_READCAL, and
        /// ProcessCalRecords clears it at its end, so later calibration reads only log events.
        /// </summary>
        private bool AddStandardRecords = false;

        /// <summary>
        /// One row per received record, with 128 columns so any frame fits. GetMVPDeviceData
        /// reallocates it for each results or test point read, sized from DBStatus, so it holds the
        /// data of the last such read.
        /// </summary>
        private byte[,] ResultData;
        /// <summary>
        /// Number of rows filled in ResultData, or in CalRecords during a calibration read. The Add
        /// methods loop up to it, so it must come from the same read as the buffer.
        /// </summary>
        private int ResultIndex;
        /// <summary>
        /// String table in the layout CreateUserStrings writes: bytes 0-1 left zero, then one
        /// little-endian start offset per string at byte 2×index, then zero-terminated ASCII
        /// strings. It holds the device's table after MV2C_READSTRINGS and the built table before a
        /// download. Buff2StringTable resolves indexes against it.
        /// </summary>
        private byte[] StringTable;
        /// <summary>
        /// Distinct strings gathered by GetStringTableIndex while definition and standard records
        /// are built. A string's position plus one is the index stored in those records.
        /// </summary>
        private string[] StringTableBuilder;
        /// <summary>
        /// Raw plan bytes joined from the MV2C_READTESTPLANS frames and parsed by
        /// ProcessSamplePlans; SamplePlanRecords is the outgoing counterpart.
        /// </summary>
        private byte[] SamplePlanTable;
        /// <summary>
        /// 12-byte parameter block for result reads and erases: the packed from-date at byte 0, the
        /// to-date at byte 2, and a type code at byte 8 when one is given.
        /// </summary>
        private byte[] SelectionSpec = new byte[12];

        /// <summary>
        /// Key for every sample and connection row. It stays at ten zeros until a status read
        /// succeeds, and the connect and disconnect rows are skipped while it has that value.
        /// </summary>
        public string DeviceSerialNumber = "0000000000";
        /// <summary>
        /// GUID text read from the device, cut at its first zero byte; reset to empty at the start
        /// of every status read.
        /// </summary>
        private string DeviceGUID = "";
        /// <summary>
        /// Passed with every sample that AddNewTestPointSamples stores; both start at 1.
        /// </summary>
        private ushort TPVersion = 1;
        private ushort SPVersion = 1;
        /// <summary>
        /// Snapshot of the last status read. Its counts size the receive buffers in
        /// GetMVPDeviceData, and ProcessCalRecords loops over Calibrations.
        /// </summary>
        public MVPDbStatus DBStatus = new MVPDbStatus();
        public PreferencesAndFactorySettings DBPrefsAndFactorySettings = new PreferencesAndFactorySettings();

        /// <summary>
        /// One 56-byte row per active definition row from Rallato, built by
        /// CreateTestPointDefinitionRecords. Its row count goes into the MV2C_BEGINNEWDB header.
        /// </summary>
        private byte[,] TestPointDefinitions;
        /// <summary>
        /// Outgoing plan bytes built by CreateSamplePlansRecords. It is null when Rallato has no
        /// plans; DownloadNewDatabase then sends no plan frames and the header carries size 0.
        /// </summary>
        private byte[] SamplePlanRecords;
        /// <summary>
        /// 26-byte calibration rows, filled from the device by MV2C_READCAL or from Rallato's
        /// standards by CreateStandardRecords. Byte 0 is the record type; for type 5, bytes 2-3
        /// hold a string index, bytes 4-5 the standard number and bytes 10-13 the concentration
        /// ×100.
        /// </summary>
        private byte[,] CalRecords;
        /// <summary>
        /// Built by CreateDBInitRecord; only the first 46 bytes are sent.
        /// </summary>
        private byte[] DBInitRec = new byte[47];

        #endregion


        #region MVPCommDlg Start-up, Shut-down and Main Cmd functions

        // Constructor which creates the modal dialog.
        public MVPCommDlg(ref DatabaseFuncs dbFuncs)
        {
            InitializeComponent();

            // The dialog keeps this DatabaseFuncs for every database read and write it makes.
            DB_Funcs = dbFuncs;

            // Runs after InitializeComponent because it rewrites the texts of the controls created
            // there.
            SetLanguage();
        }

        /// <summary>
        /// Applies the current language to the form's controls, then appends a colon to four title
        /// labels so the colon follows whatever text the language pass set.
        /// </summary>
        public void SetLanguage()
        {
            Language.SetFormObjectsWithLanguage(this);

            Tit_NumTP.Text += ":";
            Tit_Num_TPlans.Text += ":";
            Tit_NumSamples.Text += ":";
            Num_Calibrations.Text += ":";
        }

        /// <summary>
        /// Each time the dialog becomes visible, it moves to a quarter of the main window's width
        /// and height in from that window's corner. For a main window at (100, 100) sized 800×600,
        /// the dialog goes to (300, 250). Any exception is swallowed, so showing the dialog cannot
        /// fail here.
        /// </summary>
        private void MVPCommDlg_VisibleChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this != null) && (Program.MainPageInstance != null) && this.Visible)
                {
                    Location = new System.Drawing.Point(Program.MainPageInstance.Location.X + Program.MainPageInstance.Width / 4,
                                                        Program.MainPageInstance.Location.Y + Program.MainPageInstance.Height / 4);
                }
            }
            catch
            {
            }
        }

        private void MVPDialog_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Setting DialogResult on a form shown modally closes it with OK.
        /// </summary>
        private void Btn_OK_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            // Only raises the flag. The reading and adding loops check MVPComm.CancelSync between
            // frames and records and stop there, so cancelling takes effect at the next check.
            MVPComm.CancelSync = true;
        }

        #endregion

        #region MVPCommDlg Device Communications related functions


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label Tit_NumTP;
        private System.Windows.Forms.Label Tit_Num_TPlans;
        private System.Windows.Forms.Label Tit_NumSamples;
        private System.Windows.Forms.Label Num_Calibrations;
        private System.Windows.Forms.Label Lbl_NumTestPoints;
        private System.Windows.Forms.Label Lbl_NumTestPlans;
        private System.Windows.Forms.Label Lbl_NumTotalSamples;
        private System.Windows.Forms.Label Lbl_NumCalibrations;
        private System.Windows.Forms.Label Lbl_MinDate;
        private System.Windows.Forms.Label Lbl_MaxDate;
        private System.Windows.Forms.Label Lbl_MinDate_Data;
        private System.Windows.Forms.Label Lbl_MaxDate_Data;
        private System.Windows.Forms.Label Lbl_ErrorCom;
        private System.Windows.Forms.Panel Pnl_Comm;
        private System.Windows.Forms.Label Lbl_Status;
        private System.Windows.Forms.Label Lbl_Status_Txt;
        private System.Windows.Forms.Label Tb_MVPData;
        private System.Windows.Forms.Button Btn_Cancel;

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tit_NumTP = new System.Windows.Forms.Label();
            this.Tit_Num_TPlans = new System.Windows.Forms.Label();
            this.Tit_NumSamples = new System.Windows.Forms.Label();
            this.Num_Calibrations = new System.Windows.Forms.Label();
            this.Lbl_NumTestPoints = new System.Windows.Forms.Label();
            this.Lbl_NumTestPlans = new System.Windows.Forms.Label();
            this.Lbl_NumTotalSamples = new System.Windows.Forms.Label();
            this.Lbl_NumCalibrations = new System.Windows.Forms.Label();
            this.Lbl_MinDate = new System.Windows.Forms.Label();
            this.Lbl_MaxDate = new System.Windows.Forms.Label();
            this.Lbl_MinDate_Data = new System.Windows.Forms.Label();
            this.Lbl_MaxDate_Data = new System.Windows.Forms.Label();
            this.Lbl_ErrorCom = new System.Windows.Forms.Label();
            this.Pnl_Comm = new System.Windows.Forms.Panel();
            this.Lbl_Status = new System.Windows.Forms.Label();
            this.Lbl_Status_Txt = new System.Windows.Forms.Label();
            this.Tb_MVPData = new System.Windows.Forms.Label();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Pnl_Comm.SuspendLayout();
            this.SuspendLayout();
            // 
            // Tit_NumTP
            // 
            this.Tit_NumTP.Location = new System.Drawing.Point(12, 7);
            this.Tit_NumTP.Name = "Tit_NumTP";
            this.Tit_NumTP.Size = new System.Drawing.Size(172, 13);
            this.Tit_NumTP.TabIndex = 15;
            this.Tit_NumTP.Tag = "1101";
            this.Tit_NumTP.Text = "Num Testpoints:";
            this.Tit_NumTP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Tit_Num_TPlans
            // 
            this.Tit_Num_TPlans.Location = new System.Drawing.Point(12, 20);
            this.Tit_Num_TPlans.Name = "Tit_Num_TPlans";
            this.Tit_Num_TPlans.Size = new System.Drawing.Size(172, 13);
            this.Tit_Num_TPlans.TabIndex = 16;
            this.Tit_Num_TPlans.Tag = "1104";
            this.Tit_Num_TPlans.Text = "Num Test Plans:";
            this.Tit_Num_TPlans.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Tit_NumSamples
            // 
            this.Tit_NumSamples.Location = new System.Drawing.Point(12, 40);
            this.Tit_NumSamples.Name = "Tit_NumSamples";
            this.Tit_NumSamples.Size = new System.Drawing.Size(172, 13);
            this.Tit_NumSamples.TabIndex = 20;
            this.Tit_NumSamples.Tag = "1545";
            this.Tit_NumSamples.Text = "Num Total Samples:";
            this.Tit_NumSamples.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Num_Calibrations
            // 
            this.Num_Calibrations.Location = new System.Drawing.Point(66, 53);
            this.Num_Calibrations.Name = "Num_Calibrations";
            this.Num_Calibrations.Size = new System.Drawing.Size(118, 13);
            this.Num_Calibrations.TabIndex = 21;
            this.Num_Calibrations.Tag = "1662";
            this.Num_Calibrations.Text = "Num Calibrations:";
            this.Num_Calibrations.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_NumTestPoints
            // 
            this.Lbl_NumTestPoints.Location = new System.Drawing.Point(225, 7);
            this.Lbl_NumTestPoints.Name = "Lbl_NumTestPoints";
            this.Lbl_NumTestPoints.Size = new System.Drawing.Size(50, 13);
            this.Lbl_NumTestPoints.TabIndex = 27;
            this.Lbl_NumTestPoints.Text = "0";
            this.Lbl_NumTestPoints.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_NumTestPlans
            // 
            this.Lbl_NumTestPlans.Location = new System.Drawing.Point(225, 20);
            this.Lbl_NumTestPlans.Name = "Lbl_NumTestPlans";
            this.Lbl_NumTestPlans.Size = new System.Drawing.Size(50, 13);
            this.Lbl_NumTestPlans.TabIndex = 28;
            this.Lbl_NumTestPlans.Text = "0";
            this.Lbl_NumTestPlans.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_NumTotalSamples
            // 
            this.Lbl_NumTotalSamples.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.Lbl_NumTotalSamples.Location = new System.Drawing.Point(225, 40);
            this.Lbl_NumTotalSamples.Name = "Lbl_NumTotalSamples";
            this.Lbl_NumTotalSamples.Size = new System.Drawing.Size(50, 13);
            this.Lbl_NumTotalSamples.TabIndex = 32;
            this.Lbl_NumTotalSamples.Text = "0";
            this.Lbl_NumTotalSamples.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_NumCalibrations
            // 
            this.Lbl_NumCalibrations.Location = new System.Drawing.Point(225, 53);
            this.Lbl_NumCalibrations.Name = "Lbl_NumCalibrations";
            this.Lbl_NumCalibrations.Size = new System.Drawing.Size(50, 13);
            this.Lbl_NumCalibrations.TabIndex = 33;
            this.Lbl_NumCalibrations.Text = "0";
            this.Lbl_NumCalibrations.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_MinDate
            // 
            this.Lbl_MinDate.Location = new System.Drawing.Point(12, 74);
            this.Lbl_MinDate.Name = "Lbl_MinDate";
            this.Lbl_MinDate.Size = new System.Drawing.Size(172, 13);
            this.Lbl_MinDate.TabIndex = 44;
            this.Lbl_MinDate.Tag = "1269";
            this.Lbl_MinDate.Text = "Min Date:";
            this.Lbl_MinDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_MaxDate
            // 
            this.Lbl_MaxDate.Location = new System.Drawing.Point(66, 87);
            this.Lbl_MaxDate.Name = "Lbl_MaxDate";
            this.Lbl_MaxDate.Size = new System.Drawing.Size(118, 13);
            this.Lbl_MaxDate.TabIndex = 45;
            this.Lbl_MaxDate.Tag = "1270";
            this.Lbl_MaxDate.Text = "Max Date:";
            this.Lbl_MaxDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_MinDate_Data
            // 
            this.Lbl_MinDate_Data.Location = new System.Drawing.Point(225, 74);
            this.Lbl_MinDate_Data.Name = "Lbl_MinDate_Data";
            this.Lbl_MinDate_Data.Size = new System.Drawing.Size(74, 13);
            this.Lbl_MinDate_Data.TabIndex = 46;
            this.Lbl_MinDate_Data.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_MaxDate_Data
            // 
            this.Lbl_MaxDate_Data.Location = new System.Drawing.Point(225, 87);
            this.Lbl_MaxDate_Data.Name = "Lbl_MaxDate_Data";
            this.Lbl_MaxDate_Data.Size = new System.Drawing.Size(74, 13);
            this.Lbl_MaxDate_Data.TabIndex = 47;
            this.Lbl_MaxDate_Data.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_ErrorCom
            // 
            this.Lbl_ErrorCom.ForeColor = System.Drawing.Color.Red;
            this.Lbl_ErrorCom.Location = new System.Drawing.Point(19, 220);
            this.Lbl_ErrorCom.Name = "Lbl_ErrorCom";
            this.Lbl_ErrorCom.Size = new System.Drawing.Size(313, 26);
            this.Lbl_ErrorCom.TabIndex = 48;
            this.Lbl_ErrorCom.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Pnl_Comm
            // 
            this.Pnl_Comm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_Comm.Controls.Add(this.Tit_NumTP);
            this.Pnl_Comm.Controls.Add(this.Lbl_MaxDate_Data);
            this.Pnl_Comm.Controls.Add(this.Tit_Num_TPlans);
            this.Pnl_Comm.Controls.Add(this.Lbl_MinDate_Data);
            this.Pnl_Comm.Controls.Add(this.Tit_NumSamples);
            this.Pnl_Comm.Controls.Add(this.Lbl_MaxDate);
            this.Pnl_Comm.Controls.Add(this.Num_Calibrations);
            this.Pnl_Comm.Controls.Add(this.Lbl_MinDate);
            this.Pnl_Comm.Controls.Add(this.Lbl_NumTestPoints);
            this.Pnl_Comm.Controls.Add(this.Lbl_NumTestPlans);
            this.Pnl_Comm.Controls.Add(this.Lbl_NumTotalSamples);
            this.Pnl_Comm.Controls.Add(this.Lbl_NumCalibrations);
            this.Pnl_Comm.Location = new System.Drawing.Point(22, 12);
            this.Pnl_Comm.Name = "Pnl_Comm";
            this.Pnl_Comm.Size = new System.Drawing.Size(310, 113);
            this.Pnl_Comm.TabIndex = 49;
            // 
            // Lbl_Status
            // 
            this.Lbl_Status.Location = new System.Drawing.Point(12, 137);
            this.Lbl_Status.Name = "Lbl_Status";
            this.Lbl_Status.Size = new System.Drawing.Size(87, 14);
            this.Lbl_Status.TabIndex = 50;
            this.Lbl_Status.Tag = "1663";
            this.Lbl_Status.Text = "Status:";
            this.Lbl_Status.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Status_Txt
            // 
            this.Lbl_Status_Txt.Location = new System.Drawing.Point(105, 137);
            this.Lbl_Status_Txt.Name = "Lbl_Status_Txt";
            this.Lbl_Status_Txt.Size = new System.Drawing.Size(205, 14);
            this.Lbl_Status_Txt.TabIndex = 51;
            // 
            // Tb_MVPData
            // 
            this.Tb_MVPData.Location = new System.Drawing.Point(19, 169);
            this.Tb_MVPData.Name = "Tb_MVPData";
            this.Tb_MVPData.Size = new System.Drawing.Size(313, 22);
            this.Tb_MVPData.TabIndex = 52;
            this.Tb_MVPData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Btn_Cancel.Location = new System.Drawing.Point(263, 265);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 53;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // MVPCommDlg
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(233)))), ((int)(((byte)(234)))));
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(350, 300);
            this.ControlBox = false;
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Tb_MVPData);
            this.Controls.Add(this.Lbl_Status_Txt);
            this.Controls.Add(this.Lbl_Status);
            this.Controls.Add(this.Pnl_Comm);
            this.Controls.Add(this.Lbl_ErrorCom);
            this.Name = "MVPCommDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Tag = "1599";
            this.Text = "MVP Lightning ICON Communications ";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.MVPDialog_Load);
            this.VisibleChanged += new System.EventHandler(this.MVPCommDlg_VisibleChanged);
            this.Pnl_Comm.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Entry point for a sync. It opens the port, reads the device status and takes one of
        /// three paths. If Rallato is empty, it creates the database from the device, wipes the
        /// device, or initialises it. If the GUIDs match, it runs a normal sync. If they differ, it
        /// erases the device and downloads after confirmation. Unless the failure was at port,
        /// device or download level, the status is read again to refresh the display.
        /// </summary>
        public MVPComm.CommErrorState PerformDeviceComm()
        {
            // Clears the error label before the new attempt.
            ErrorCom = MVPComm.CommErrorState.NO_ERROR;
            PrintErrorCom(ErrorCom);

            // Cleared first so that a cancel left over from the previous sync does not stop this
            // one at its first check.
            MVPComm.CancelSync = false;

            UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_CONNECTING_TO_MVP_DEVICE__PLEASEWAIT)); //"Connecting to MVP Device ... Please wait ..."
             
            // A null ComportName skips this open. Either way, GetMVPDBStatus below opens the port
            // itself when it is still closed, and its result replaces this one.
            if (ComportName != null)
                ErrorCom = MVPComm.OpenSerialPort(ComportName);
            PrintErrorCom(ErrorCom);
            ErrorCom = GetMVPDBStatus(true);

            // When the first status read fails, nothing else runs: the error is returned and the
            // connecting message stays on screen.
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                // DeviceSerialNumber was just refreshed by the status read.
                Program.MainPageInstance.UpdateDeviceSerialNumber(DeviceSerialNumber);

                // create the device record
                int NumTestPointFromMVP = (int)DB_Funcs.db_TestPointDefAdaptor.GetCountAllTestPoints();
                // Despite their names, both counts come from Rallato's own tables; the device side
                // is judged from DBStatus below.
                int NumResultsFromMVP = DB_Funcs.db_TestPointDataAdaptor.GetTestPointRecordCount().Value;
                // Rallato counts as empty only when it has neither test point definitions nor
                // results.
                if ((NumTestPointFromMVP == 0) && (NumResultsFromMVP == 0))
                {
                    // The device counts as holding data when it reports any results in its total
                    // count, any test points or any calibrations.
                    if ((DBStatus.TotalDataPoints != 0) || (DBStatus.TestPoints != 0) || (DBStatus.Calibrations != 0))
                    {
                        if (MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_HAS_NODATA__DEVICEHAS_DATA_WANT_TO_CREATE_DB), //"Rallato has no data and the device has data in it.  Do you want to create a Rallato database from this device?"
                                                Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_DATABASE), System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)            //"Rallato Database"
                        {
                            ErrorCom = PerformRallatoCreateDBFromDevice();
                            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                            {
                                // The connection row is written only after a successful creation.
                                // The versions stored next are the device's, so Rallato starts at
                                // the versions the device reported.
                                DeviceCreateDBFromDevice();

                                DB_Funcs.db_InformationTableAdaptor.Set_Version_SamplePlanDefinitions(DBStatus.SPVersion, DateTime.Now);
                                DB_Funcs.db_InformationTableAdaptor.Set_Version_TestPointDefinitions(DBStatus.TPVersion, DateTime.Now);
                            }
                        }
                        else if (MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_HAS_NODATA__DEVICEHAS_DATA_WANT_TO_WIPE_DEVICE), //"Rallato has no data and the device has data in it.  Do you want to wipe up the device and create a new Rallato database on the device?"
                                                    Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_DATABASE), System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)            //"Rallato Database"
                        {
                            // Erase all the records from the device an create a new db.
                            ErrorCom = PerformEraseResultsAndDownloadNewDB();
                            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                            {
                                DeviceInitRecord();
                            }
                        }
                        else
                        {
                            // cancel the download
                            ErrorCom = MVPComm.CommErrorState.USER_CANCEL;
                        }
                    }
                    else if (MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_NODATA__MUST_ERASE_DEVICE_AND_INIT), //"Rallato has no data, Do you want to initialize the device?"
                                                Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_DATABASE), System.Windows.Forms.MessageBoxButtons.YesNo) == DialogResult.Yes)            //"Rallato Database"
                    {
                        // Erases and forces a download, then writes an init connection row only
                        // when that download succeeded.
                        ErrorCom = PerformEraseResultsAndDownloadNewDB();
                        if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                        {
                            DeviceInitRecord();
                        }
                    }
                    else
                    {
                        // cancel the download
                        ErrorCom = MVPComm.CommErrorState.USER_CANCEL;
                    }
                }
                else
                {
                    // ToDbString turns the stored GUID into text for the prefix comparison below.
                    string RallatoDBGuid = DB_Funcs.ToDbString(DB_Funcs.db_InformationTableAdaptor.Get_DbGUID());
                    // The device keeps at most 31 characters of the GUID, because
                    // CreateDBInitRecord writes it with StringToBuff into a 32-byte field. So the
                    // test compares only DeviceGUID.Length characters and matches when the Rallato
                    // GUID starts with the device's copy. Both must be non-empty; an empty device
                    // GUID always takes the mismatch branch.
                    if ((RallatoDBGuid.Length > 0) && (DeviceGUID.Length > 0) && (string.Compare(RallatoDBGuid, 0, DeviceGUID, 0, DeviceGUID.Length) == 0))
                    {
                        ErrorCom = PerformDeviceCommNormal();
                        if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                        { 
                            DeviceSyncRecord();
                        }
                    }
                    else
                    {
                     
                        int Len = DeviceGUID.Length;
                        if (Len > RallatoDBGuid.Length)
                            Len = RallatoDBGuid.Length;
                        string Msg = "";

                        // ForceDBAssociation is set after a firmware update and skips this prompt
                        // once. The prompt defaults to No; Yes erases the device's results and
                        // downloads Rallato's database.
                        if (ForceDBAssociation ||
                            (MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_DIFF_GUID) + Msg, //"Rallato and the device do not match.  Change etc..."
                                Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_DATABASE), System.Windows.Forms.MessageBoxButtons.YesNo,   //"Rallato Database"
                                System.Windows.Forms.MessageBoxIcon.None,
                                System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.Yes))
                        {
                            // Cleared before erasing, so a failure still uses up the override.
                            ForceDBAssociation = false;
                            ErrorCom = PerformEraseResultsAndDownloadNewDB();
                            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                            {
                                DeviceInitRecord();
                            }
                        }
                        else
                        {
                            ErrorCom = MVPComm.CommErrorState.USER_CANCEL;
                        }

                    }
                }
                // Shows the final error of whichever branch ran.
                PrintErrorCom(ErrorCom);
                if ((ErrorCom != MVPComm.CommErrorState.CLOSE_SERIAL_PORT_ERROR)
                    && (ErrorCom != MVPComm.CommErrorState.DEVICE_NOT_FOUND)
                    && (ErrorCom != MVPComm.CommErrorState.OPEN_SERIAL_PORT_ERROR)
                    && (ErrorCom != MVPComm.CommErrorState.DB_DOWNLOAD_ERROR))
                {
                    // Kept in its own variable so that the refresh does not replace the sync
                    // result returned to the caller.
                    MVPComm.CommErrorState ReadBackErrorCom = GetMVPDBStatus(true);
                    if (ReadBackErrorCom == MVPComm.CommErrorState.NO_ERROR)
                    {
                        DisplayStatus();
                    }
                }
                Tb_MVPData.Text = "";
                Tb_MVPData.Refresh();
                UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_DEVICECOMMUNICATIONSSUCCESSFUL)); //"Device Communications Successful"
            }
            return ErrorCom;
        }



        /// <summary>
        /// Fills an empty Rallato database from the device. Strings are read first because test point
        /// and standard records resolve user strings through StringTable. Test points are read
        /// before results because AddNewTestPointSamples needs a definition for any test point
        /// below 50000. The strings are read again at the end.
        /// </summary>
        private MVPComm.CommErrorState PerformRallatoCreateDBFromDevice()
        {
            ErrorCom = MVPComm.CommErrorState.NO_ERROR;
            PrintErrorCom(ErrorCom);

            // Buff2String stops at the first zero byte, so a GUID field that starts with a zero
            // byte reads as empty here.
            String DBGUID = Buff2String(DBStatus.DB_GUID, 0, 32);
            // If the device already has a GUID, Rallato adopts it. Otherwise the device gets a new
            // database header carrying Rallato's GUID, sent as MV2C_BEGINNEWDB followed directly by
            // MV2C_ENDOFDATA.
            if (DBGUID != "")
            {
                // No need to create a new DB like PerformDeviceCommToCreateNewDBWithSampleTransfers will do.
                DB_Funcs.db_InformationTableAdaptor.Set_DbGUID(Buff2String(DBStatus.DB_GUID, 0, 32));
            }
            else
            {
                byte[] TPDefRecord = new byte[128]; byte Cmd = 0; int RecLen = 0;

                // no guid on the device, so we must erase all the data and create a new DB
                CreateDBInitRecord();
                // The header packs whatever TestPointDefinitions, SamplePlanRecords and
                // StringTable hold at this point, with a count of zero for any that are null. Only
                // the header and MV2C_ENDOFDATA are sent on this path, with no definition frames
                // between them.
                ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_BEGINNEWDB, DBInitRec, 46, ref Cmd, ref TPDefRecord, ref RecLen, true, 5000);
                // A pause before the next frame, as after every MV2C_BEGINNEWDB here and in
                // DownloadNewDatabase.
                Thread.Sleep(500);
                if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                {
                    ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_ENDOFDATA, null, 0, ref Cmd, ref TPDefRecord, ref RecLen, false, 5000);
                }
            }
            // One-second pause before reading back, taken on both paths.
            Thread.Sleep(1000);
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                ErrorCom = GetMVPDeviceData(MVP_COMM_CMD.MV2C_READSTRINGS, null);
            }
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                ErrorCom = GetMVPDeviceData(MVP_COMM_CMD.MV2C_READTESTPOINTS, SelectionSpec);
            }
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                // Must be true while MV2C_READCAL is processed so that ProcessCalRecords adds
                // standard definitions; it is reset right after so later reads do not.
                AddStandardRecords = true;
                UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_RECONCILE_STANDARD_TESTPOINTS)); //"Rectify Standard Test Points"
                ErrorCom = GetMVPDeviceData(MVP_COMM_CMD.MV2C_READCAL, null);
                AddStandardRecords = false;
            }
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                // A zeroed spec is passed for plans and for results. GetMVPDeviceData copies all
                // 12 bytes as the command parameters.
                Array.Clear(SelectionSpec, 0, SelectionSpec.Length);
                ErrorCom = GetMVPDeviceData(MVP_COMM_CMD.MV2C_READTESTPLANS, SelectionSpec);
            }
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                Array.Clear(SelectionSpec, 0, SelectionSpec.Length);
                ErrorCom = GetMVPDeviceData(MVP_COMM_CMD.MV2C_READRESULTS, SelectionSpec);
            }
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                ErrorCom = GetMVPDeviceData(MVP_COMM_CMD.MV2C_READSTRINGS, null);
            }
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                // Reached only when every read succeeded. A failure part-way through leaves the
                // records already added in place.
                Program.MainPageInstance.FixOrphanSamplingPlanTestPoints();

                Program.MainPageInstance.Btn_Dashboard_Click(new Object(), new EventArgs());
            }
            return ErrorCom;
        }

        /// <summary>
        /// Erases all device results, then forces a full download of Rallato's definitions. The
        /// DB_UPDATE connection row is written whenever the erase succeeded, even if the download
        /// then failed. The download's error is what is returned. A failed erase is returned as is,
        /// with no download.
        /// </summary>
        private MVPComm.CommErrorState PerformEraseResultsAndDownloadNewDB()
        {
            MVPComm.CommErrorState EraseErrorCom = MVPComm.CommErrorState.NO_ERROR;

            UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_ERASING_DATE_FROM_DEVICE)); //"Erasing data from device ... Please wait ..."
            EraseErrorCom = EraseAllResults();

            if (EraseErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_DEVICEDOWNLOADEDNEWDB)); //"Device downloaded New database ..."

                EraseErrorCom = DownloadNewDatabase(true);
                DeviceUpdateRecord();

            }

            return EraseErrorCom;
        }

        /// <summary>
        /// Normal sync: pulls results, strings and calibrations, then always forces a full download
        /// of Rallato's definitions. The result window compares the device's first and last entry
        /// dates with the range already stored for this serial number. When Rallato holds nothing for
        /// this serial number, the device's whole range is used.
        /// </summary>
        private MVPComm.CommErrorState PerformDeviceCommNormal()
        {
            MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;
            // Inverted sentinels, replaced only when Rallato holds samples for this serial number.
            DateTime MaxDate = DateTime.MinValue;
            DateTime MinDate = DateTime.MaxValue;
            bool ThereIsDataOnDevice = false;
            bool NoActive = true;

            // determine the start date for comm
            if (DB_Funcs.db_TestPointDataAdaptor.GetNumSamplesBySerialNumber(DeviceSerialNumber) > 0)
                ThereIsDataOnDevice = true;
            // Despite its name, the flag is true when Rallato already stores samples for this
            // serial number.
            if (ThereIsDataOnDevice)
            {
                MaxDate = (DateTime)DB_Funcs.db_TestPointDataAdaptor.GetDeviceMaxDateBySerialNumber(DeviceSerialNumber);
                MinDate = (DateTime)DB_Funcs.db_TestPointDataAdaptor.GetDeviceMinDateBySerialNumber(DeviceSerialNumber);
            }
            // The device's first and last entry dates from the last status read. ToDateTime gives
            // 2000-01-01 when the device reports a zero date word.
            DateTime MVPMinDate = DBStatus.MinDate;
            DateTime MVPMaxDate = DBStatus.MaxDate;
            if (ThereIsDataOnDevice == false)
            {
                CreateSelectionSpec(ref SelectionSpec, MVPMinDate, MVPMaxDate, 0xFFFF);
            }
            else if ((MVPMinDate < MinDate) && (MVPMaxDate > MaxDate))
            {
                CreateSelectionSpec(ref SelectionSpec, MVPMinDate, MVPMaxDate, 0xFFFF);
            }
            else if (MVPMinDate < MinDate)
            {
                CreateSelectionSpec(ref SelectionSpec, MVPMinDate, MinDate, 0xFFFF);
            }
            else if (MVPMaxDate > MaxDate)
            {
                CreateSelectionSpec(ref SelectionSpec, MaxDate, DateTime.MaxValue, 0xFFFF);
            }

            if (NoActive)
            {
                UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RETRIEVING_DATA_FROM_DEVICE)); //"Retrieving data from device ... Please wait ..."
                ErrorCom = GetMVPDeviceData(MVP_COMM_CMD.MV2C_READRESULTS, SelectionSpec);

                // A sync connection row is written right after the results read, whatever its
                // outcome.
                DeviceSyncRecord();
            }
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                ErrorCom = GetMVPDeviceData(MVP_COMM_CMD.MV2C_READSTRINGS, null);
            }
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                // False here, so this calibration read only logs temperature-compensation
                // calibrations and adds no standard definitions.
                AddStandardRecords = false;
                UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RALLATO_RECONCILE_STANDARD_TESTPOINTS)); //"Rectify Standard Test Points"
                ErrorCom = GetMVPDeviceData(MVP_COMM_CMD.MV2C_READCAL, null);
            }
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                UpdateDlgStatus(Language.GetLanguageString(1606));
                // Forced, so on every normal sync the device receives Rallato's definitions, even
                // when the version numbers already match.
                ErrorCom = DownloadNewDatabase(true);
                DeviceUpdateRecord();
            }
            return ErrorCom;
        }

        /// <summary>
        /// Sends MV2C_ERASERESULTS with an all-zero selection block, then blocks the UI thread for
        /// 7 seconds. The wait happens even when sending failed. It also clears the SelectionSpec
        /// field that later reads share.
        /// </summary>
        private MVPComm.CommErrorState EraseAllResults()
        {
            MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;
            byte Cmd = 0; int RecLen = 0;
            byte[] TPDefRecord = new byte[128];

            Array.Clear(SelectionSpec, 0, SelectionSpec.Length);
            ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_ERASERESULTS, SelectionSpec, SelectionSpec.Length, ref Cmd, ref TPDefRecord, ref RecLen, true, 5000);
            Thread.Sleep(7000);

            return ErrorCom;
        }

        /// <summary>
        /// Erases results between the two dates on the device. Only on success does it log a
        /// delete-results row carrying the same dates. It waits 7 seconds after sending, as
        /// EraseAllResults does.
        /// </summary>
        public MVPComm.CommErrorState EraseResultsDateRange(DateTime StartDate, DateTime EndDate)
        {
            MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;
            byte Cmd = 0; int RecLen = 0;
            byte[] TPDefRecord = new byte[128];

            CreateSelectionSpec(ref SelectionSpec, StartDate, EndDate, 0xFFFF);
             
            ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_ERASERESULTS, SelectionSpec, SelectionSpec.Length, ref Cmd, ref TPDefRecord, ref RecLen, true, 5000);
            Thread.Sleep(7000);

            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                DeviceEraseResultRecords(StartDate, EndDate);

            return ErrorCom;
        }

        #endregion

        #region MVPCommDlg Communications with data functions

        /// <summary>
        /// Returns -1, 0 or 1 using Rallato types, where 0 is ATP. ATP grades the zone: below LowSetPt
        /// gives -1, below HighSetPt gives 0, otherwise 1. Test points 61000..61005 instead give 1
        /// when the zone lies outside [LowSetPt, HighSetPt] and -1 inside. Types 1..4 give 1 when
        /// the data lies outside the limits and -1 inside, and any other type gives -1. With
        /// LookUpSetPts, the limits come from the stored definition.
        /// </summary>
        public short ComputePWF(ushort TestPointNum, ushort TestPointType, float Data, float Zone, float LowSetPt, float HighSetPt, bool LookUpSetPts)
        {
            short PWF = -1;

            // These lookups sit outside the try block, so a missing definition (a null Value)
            // throws to the caller instead of returning -1.
            if (LookUpSetPts)
            {
                LowSetPt = DB_Funcs.db_TestPointDefAdaptor.GetLowSetPt(TestPointNum, (byte)TestPointType).Value;
                HighSetPt = DB_Funcs.db_TestPointDefAdaptor.GetHighSetPt(TestPointNum, (byte)TestPointType).Value;
            }
            try
            {
                switch (TestPointType)
                {
                    case 0: // ATP
                        // Example with set points 2.5 and 3.5: zone 2.0 gives -1, 3.0 gives 0 and
                        // 4.0 gives 1. For test points 61000 to 61005, the same 3.0 keeps -1 and
                        // 4.0 gives 1.
                        if ((TestPointNum < 61000) || (TestPointNum > 61005))
                        {
                            if (Zone < LowSetPt)
                                PWF = -1;
                            else if (Zone < HighSetPt)
                                PWF = 0;
                            else
                                PWF = 1;
                        }
                        else if ((Zone < LowSetPt) || (Zone > HighSetPt))
                        {
                            PWF = 1;
                        }
                        break;
                    case 1:
                    case 2:
                    case 3:
                    case 4:
                        // These types compare the converted sample, not the zone. For a pH point
                        // (Rallato type 1) with set points 6.0 and 8.0, a sample of 8.5 gives 1
                        // and 7.0 keeps -1.
                        if ((Data < LowSetPt) || (Data > HighSetPt))
                            PWF = 1;
                        break;
                }
            }
            catch (Exception)
            {
            }
            return PWF;
        }

        /// <summary>
        /// Stores each result frame in ResultData up to ResultIndex. Test point 0 is skipped.
        /// Numbers below 50000 need a stored definition, or they are reported and skipped. Results
        /// already stored for the same number, type, serial number and timestamp are skipped. Each
        /// stored sample gets converted values, set points copied from the frame and a grade from
        /// ComputePWF. The first database error stops the loop and is returned. A cancel sets the
        /// ErrorCom field and returns the status so far.
        /// </summary>
        public DatabaseFuncs.DB_TP_DATA_STATUS AddNewTestPointSamples()
        {
            byte[] TPRecord = new byte[128];
            DatabaseFuncs.DB_TP_DATA_STATUS Status = DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR;
            int TPAdaptReturn = 0;
            int DuplicateReturn = 0;

            Tb_MVPData.Text = "";
            for (int i = 0; i < ResultIndex; i++)
            { 
                if (i > 0)
                {
                    Tb_MVPData.Text = i.ToString();
                }
                Tb_MVPData.Refresh();
                // Lets pending UI events, such as the Cancel click, run between records.
                Application.DoEvents();
                if (MVPComm.CancelSync)
                {
                    ErrorCom = MVPComm.CommErrorState.USER_CANCEL;
                    break;
                }

                // Copies the row out because the Buff2 helpers take a one-dimensional array.
                for(int j=0;j<128;j++)
                {
                    TPRecord[j] = ResultData[i,j];
                }

                UInt16 DeviceTPNum = Buff2UInt16(TPRecord, 0);

                if (DeviceTPNum != 0)
                {
                    // Masks off bit 7 to leave the device type; ToTestPointType then turns it into
                    // a Rallato type.
                    UInt16 TPType = (UInt16)(TPRecord[2] & 0x7f);
                    UInt16 TestPointType = (UInt16)ToTestPointType(TPType);
                    DateTime TPDateTime = ToDateTime(Buff2UInt16(TPRecord, 4), Buff2UInt16(TPRecord, 6));

                    // make sure test point definition defined in the test point definitions
                    TPAdaptReturn = (int)DB_Funcs.db_TestPointDefAdaptor.IsTPDefinitionDefined(DeviceTPNum, (byte)TestPointType); 
                    // Numbers from 50000 up skip this check, so unknown quick tests and numbers of
                    // 51000 and above are still stored.
                    if ((TPAdaptReturn == 0) && (DeviceTPNum < 50000))
                    {
                        MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_TPDEF_NOTBEFOUND) + ": " + DeviceTPNum.ToString(),
                                                Language.GetLanguageString((int)LanguageCommands.IDS_DM_ERROR),             //"Data Management Error"
                                                System.Windows.Forms.MessageBoxButtons.OK);
                    }
                    else
                    {
                        bool AddToTemp = false;

                        // make sure test point result doesn't already exist in our db
                        DuplicateReturn = DB_Funcs.ToInt16(DB_Funcs.db_TestPointDataAdaptor.IsTestResultDuplicate(DeviceTPNum, (short)TestPointType, DeviceSerialNumber, TPDateTime));
                        // A value above zero means the result is already stored, so reading the
                        // same range again adds nothing twice.
                        if (DuplicateReturn <= 0)
                        {
                            // Quick tests get a second duplicate check by type, serial number and
                            // timestamp that ignores the test point number.
                            if ((DeviceTPNum >= 50000) && (DeviceTPNum < 51000))
                            {
                                DuplicateReturn = DB_Funcs.ToInt16(DB_Funcs.db_TestPointDataAdaptor.IsQuickTestInDatabase((short)TestPointType, DeviceSerialNumber, TPDateTime));
                            }

                            if (DuplicateReturn <= 0)
                            {

                                // Bit 7 of the type byte: 1 for active, otherwise 0.
                                ushort Active = (ushort)(TPRecord[2] >> 7);
                                float fSampleFromMVP = ToSample(Buff2Int32(TPRecord, 8), TPType);

                                // The zone comes from the same raw value; ToZone returns 0 for
                                // every type but ATP.
                                float ZoneSize = ToZone(Buff2UInt32(TPRecord, 8), TPType);

                                // The 16-bit value at offset 36 is stored as the user code. The
                                // 32-bit value at offset 16 is passed as the argument after the
                                // timestamp.
                                UInt16 UserCode = Buff2UInt16(TPRecord, 36);

                                float LowSetPt=0,HighSetPt=0;
                                // ATP set points arrive as tenths, matching SampleToBuff's ×10, so
                                // raw 25 and 35 become 2.5 and 3.5. Temperature points take their
                                // limits from the temperature fields at 28 and 32. The other types
                                // read offsets 20 and 24 through ToSample.
                                if(TPType==1)
                                {
                                    LowSetPt=(float)Buff2UInt32(TPRecord, 20)/10;
                                    HighSetPt=(float)Buff2UInt32(TPRecord, 24)/10; 
                                }
                                else  if(TPType==3)
                                {
                                    LowSetPt= ToSample(Buff2Int32(TPRecord, 28), TPType);
                                    HighSetPt= ToSample(Buff2Int32(TPRecord, 32), TPType);
                                }
                                else
                                {
                                    LowSetPt=ToSample(Buff2Int32(TPRecord, 20), TPType);
                                    HighSetPt=ToSample(Buff2Int32(TPRecord, 24), TPType);
                                }
                                // Hundredths of a degree: raw 2350 gives 23.5.
                                float SampleTemperature = ToTemperature(Buff2Int32(TPRecord, 12));
                                float TempLowSetPt = ToTemperature(Buff2Int32(TPRecord, 28));
                                float TempHighSetPt = ToTemperature(Buff2Int32(TPRecord, 32));
                                   
                                // Worked example: type byte 0x81 (active ATP) and raw 10000 give a
                                // sample of about 84.8 and a zone of 3.0. With raw limits 25 and
                                // 35, the grade is 0.
                                short PWF = ComputePWF(DeviceTPNum, TestPointType, fSampleFromMVP, ZoneSize, LowSetPt, HighSetPt, false);

                                // The fixed 2000-01-01 argument and the dialog's TPVersion and
                                // SPVersion are passed with every sample.
                                Status = DB_Funcs.AddDataSample(DeviceSerialNumber, DeviceTPNum,
                                                                UserCode, TestPointType, TPDateTime,
                                                                Buff2UInt32(TPRecord, 16),
                                                                fSampleFromMVP,
                                                                ZoneSize,
                                                                SampleTemperature,
                                                                Active, PWF,
                                                                LowSetPt, HighSetPt,
                                                                TempLowSetPt, TempHighSetPt,
                                                                new DateTime(2000, 1, 1), (short)TPVersion, (short)SPVersion, DBStatus.UploadDate, AddToTemp);
                                if (Status != DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR)
                                {
                                    break;
                                }
                                else
                                {
                                    // A quick test with no definition gets a blank one after its
                                    // sample is stored. If a definition already exists under that
                                    // number, only a message is shown and the sample stays.
                                    if ((DeviceTPNum >= 50000) && (DeviceTPNum < 51000))
                                    {
                                        if (TPAdaptReturn == 0)
                                        {
                                            Status = DB_Funcs.AddTestPointDefinition(DeviceTPNum, "", "", "", "", 0, 0, TestPointType, TPVersion, false, 0, 0, 0, 0, 0, 0); // Quick test point...not a real data point
                                        }
                                        else
                                        {
                                            MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_QUICKTP_NOT_ADDED),        //"Quick test point not added.  Test point exists in the database."
                                                            Language.GetLanguageString((int)LanguageCommands.IDS_QUICKTP_ERROR),      //"Quick Test Point Collision"
                                                            System.Windows.Forms.MessageBoxButtons.OK);
                                        }
                                    }
                                    if (Status != DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR)
                                    {
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return Status;
        }

        /// <summary>
        /// Stores each definition frame in ResultData up to ResultIndex through
        /// AddTestPointDefinition, converting device limits to Rallato units. StringTable must
        /// already hold the device's strings, because the three user texts are resolved through it.
        /// Records with number 0 are skipped, and the first database error stops the loop and is
        /// returned.
        /// </summary>
        public DatabaseFuncs.DB_TP_DATA_STATUS AddNewTestPointDefinitions()
        {
            byte[] TPDefRecord = new byte[((int)MVP_TEST_POINT_DEF_OFFSET.TP_SIZE)];
            DatabaseFuncs.DB_TP_DATA_STATUS Status = DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR;

            Tb_MVPData.Text = "";
            for (int i = 0; i < ResultIndex; i++)
            {
                if (i > 0)
                {
                    Tb_MVPData.Text = i.ToString();
                }
                Tb_MVPData.Refresh();
                Application.DoEvents();
                if (MVPComm.CancelSync)
                {
                    ErrorCom = MVPComm.CommErrorState.USER_CANCEL;
                    break;
                }

                for (int j = 0; j < ((int)MVP_TEST_POINT_DEF_OFFSET.TP_SIZE); j++)
                {
                    TPDefRecord[j] = ResultData[i, j];
                }

                int DeviceTPNum = Buff2UInt16(TPDefRecord, 0);

                if (DeviceTPNum != 0)
                {
                    // Device type 1 to 6, taken from the whole byte; the Rallato type is one
                    // lower.
                    UInt16 TPType = TPDefRecord[2];
                    UInt16 TestPointType = (UInt16)ToTestPointType(TPType);
                    float Min = 0;
                    float Max = 0;
                    bool      hasRangeSetpoints;
                    UInt32 uiMin = Buff2UInt32(TPDefRecord, 4); UInt32 uiMax = Buff2UInt32(TPDefRecord, 8);
                    // ATP limits are stored as tenths, so raw 25 gives 2.5. The other types go
                    // through ToSample, which uses hundredths for types 2 to 6.
                    if (TPType == 1)
                    {
                        Min = Convert.ToSingle(uiMin) / 10;
                        Max = Convert.ToSingle(uiMax) / 10;
                    }
                    else
                    {
                        Min = ToSample((Int32) uiMin, TPType);
                        Max = ToSample((Int32) uiMax, TPType);
                    }
                    // Temperature points replace the limits with the temperature fields at 12 and
                    // 16, so raw -500 and 2500 give -5 and 25.
                    if(TPType == 3)
                    {
                        
                        Max = ToSample(Buff2Int32(TPDefRecord, 16), 3);
                        Min = ToSample(Buff2Int32(TPDefRecord, 12), 3);
                    }
                    
                    // A standard takes its minimum from the calibration row with the same standard
                    // number when CalRecords holds one. The concentration is stored ×100, so raw
                    // 2500 gives 25. GetMVPDBStatus clears CalRecords, so this applies only when a
                    // calibration read or CreateStandardRecords ran after the last status read.
                    if ((TPType == 6) && (CalRecords != null))
                    {
                        for (int j=0,s=CalRecords.GetLength(0);j<s; j++)
                        {
                            int Standard = CalRecords[j, 4] + CalRecords[j, 5] * 0x100;
                            if(Standard == DeviceTPNum)
                            {
                                int Conc = CalRecords[j, 10]; Conc += (CalRecords[j, 11] << 8);Conc += (CalRecords[j, 12] << 16); Conc += (CalRecords[j, 13] << 24);
                                Min = ToSample(Conc, TPType);
                                break;
                            }
                        }
                    }

                    // Temperature limits are read for every type, as hundredths of a degree.
                    float TempMax = ToSample(Buff2Int32(TPDefRecord, 16), 3);
                    float TempMin = ToSample(Buff2Int32(TPDefRecord, 12), 3);
                    float ConcMin = 0;
                    float ConcMax = 0;
                    // Concentration points also pass their raw limits at 4 and 8 as concentration
                    // bounds.
                    if (TPType == 5)
                    {
                        ConcMin = ToSample(Buff2Int32(TPDefRecord, 4), TPType);
                        ConcMax = ToSample(Buff2Int32(TPDefRecord, 8), TPType);
                    }
                    // Numbers below 50000 are flagged as user-created; higher ones are not.
                    int UserCreated = 0;
                    if(DeviceTPNum <50000)
                        UserCreated = 1;
                    Status = DB_Funcs.AddTestPointDefinition
                            ( Buff2UInt16(TPDefRecord, 0),
                                Buff2String(TPDefRecord, (int)MVP_TEST_POINT_DEF_OFFSET.TP_Name, 25),
                                Buff2StringTable(StringTable, TPDefRecord, (int)MVP_TEST_POINT_DEF_OFFSET.TP_USER_1_Index, 25),
                                Buff2StringTable(StringTable, TPDefRecord, (int)MVP_TEST_POINT_DEF_OFFSET.TP_USER_2_Index, 25),
                                Buff2StringTable(StringTable, TPDefRecord, (int)MVP_TEST_POINT_DEF_OFFSET.TP_USER_3_Index, 25),
                                Min,
                                Max,
                                (UInt16)TestPointType, (UInt16)1, hasRangeSetpoints=(TempMax!=0 || !(TempMin==0)), TempMin, TempMax, ConcMin, ConcMax,
                                Buff2UInt16(TPDefRecord, (int)MVP_TEST_POINT_DEF_OFFSET.TP_STANDARD_ID),
                                UserCreated); 
                    if (Status != DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR)
                    {
                        break;
                    }
                }
            }
            return Status;
        }

        #endregion

        #region MVPCommDlg Utility Functions

        /// <summary>
        /// Appends the first Length bytes of Bbuff to Abuff by allocating a new array, so each call
        /// copies the whole accumulated buffer. A null Bbuff leaves Abuff as it is, and a null
        /// Abuff becomes a copy of those bytes. Example: 32 bytes then 20 bytes give a 52-byte
        /// array.
        /// </summary>
        private void ByteArrayConcat(ref byte[] Abuff, byte[] Bbuff, int Length)
        {
            if (Bbuff == null)
                return;
            if (Abuff == null)
            {
                Abuff = new byte[Length];
                Buffer.BlockCopy(Bbuff, 0, Abuff, 0, Length);
                return;
            }
            byte[] Tmp = new byte[Abuff.Length + Length];
            Buffer.BlockCopy(Abuff, 0, Tmp, 0, Abuff.Length);
            Buffer.BlockCopy(Bbuff, 0, Tmp, Abuff.Length, Length);
            Abuff = new byte[Tmp.Length];
            Buffer.BlockCopy(Tmp, 0, Abuff, 0, Tmp.Length);

        }

        /// <summary>
        /// Reads up to Length one-byte ASCII characters from Offset and stops at the first zero
        /// byte. As with Encoding.ASCII, bytes above 0x7F come out as '?'. Example: bytes 41 42 00
        /// 43 with Length 4 give "AB".
        /// </summary>
        public String Buff2String(byte[] Buffer, int Offset, int Length)
        {
            String Temp = "";

            for(int i=0;i<Length;i++)
            {
                if (Buffer[Offset] == 0)
                    break;
                Temp +=  System.Text.Encoding.ASCII.GetString(Buffer, Offset, 1);
                Offset++;
            }
            return Temp;
        }

        /// <summary>
        /// Copies at most Length - 1 bytes of Str. A shorter string is followed by one zero byte.
        /// The last byte of the field is never written, so it keeps the buffer's previous value.
        /// Example with Length 26: "Tank" fills four bytes and a zero, while a 30-character name is
        /// cut to 25 characters. Characters outside ASCII become '?'.
        /// </summary>
        public void StringToBuff(ref byte[] Buffer, String Str, int Offset, int Length)
        {
            byte[] StrBytes = System.Text.Encoding.ASCII.GetBytes(Str);
            
            Length --;

            for (int i = 0; i < Length; i++)
            {
                if ((i < Length) && (i < StrBytes.Length))
                {
                    Buffer[Offset + i] = StrBytes[i];
                }
                else
                {
                    Buffer[Offset + i] = 0;
                    break;
                }
            }
        }

        public void UInt8ToBuff(ref byte[] Buffer,
                                int Offset,
                                byte  Data)
        {
            Buffer[Offset] = (byte)Data;
        }


        // All functions assume little endian (Intel) 
        public void UInt16ToBuff(ref byte[] Buffer,
                                int Offset,
                                UInt16 Data)
        {
            // Example: 0x1234 is written as 34 12.
            Buffer[Offset++] = (byte)(Data & 0xff);
            Buffer[Offset] = (byte)(Data >> 8);
        }

        // 32bit processor 
        public void UInt32ToBuff(ref byte[] Buffer,
                                int Offset,
                                UInt32 Data)
        {
            // Example: 0x01020304 is written as 04 03 02 01.
            Buffer[Offset++] = (byte)(Data & 0xff);
            Buffer[Offset++] = (byte)((Data >> 8) & 0xff);
            Buffer[Offset++] = (byte)((Data >> 16) & 0xff);
            Buffer[Offset] = (byte)((Data >> 24) & 0xff);
        }

        // 32bit processor 
        public void Int32ToBuff(ref byte[] Buffer,
                                int Offset,
                                Int32 Data)
        {
            // Negative values are written in two's complement: -1 becomes FF FF FF FF.
            Buffer[Offset++] = (byte)(Data & 0xff);
            Buffer[Offset++] = (byte)((Data >> 8) & 0xff);
            Buffer[Offset++] = (byte)((Data >> 16) & 0xff);
            Buffer[Offset] = (byte)((Data >> 24) & 0xff);
        }


        /// <summary>
        /// Packs the date as year minus 2000 in bits 9-15, month in bits 5-8 and day in bits 0-4,
        /// the layout ToDateTime unpacks. Example: 14 March 2015 gives 15×512 + 3×32 + 14 = 7790.
        /// The time word puts the hour in bits 11-15 and the minute in bits 5-10.
        /// </summary>
        public void DateTimeToDateTimeSpec(DateTime Dt, out ushort Time, out ushort Date)
        {
            int TV = ((Dt.Year - 2000) << 9);
            TV |= ((Dt.Month << 5) & 0x1E0);
            TV |= (Dt.Day & 0x1f);
            Date = (ushort)TV;

            TV = (Dt.Hour << 11);
            TV |= ((Dt.Minute << 5) & 0x7e0);
            TV |= (Dt.Second & 0x1f);
            Time = (ushort)TV;
        }

        /// <summary>
        /// Clears the 12-byte selection block, then writes the packed from-date at byte 0 and the
        /// to-date at byte 2. When ToDT is DateTime.MaxValue, no dates are packed and both words
        /// stay zero. A TP_Type of 0xFFFF leaves byte 8 zero; any other type is written one higher,
        /// as a device type.
        /// </summary>
        public void CreateSelectionSpec(ref byte[] SelectoinSpec, DateTime FromDT, DateTime ToDT, UInt16 TP_Type)
        {
            UInt16 FromDate = 0, FromTime = 0, ToDate = 0, ToTime = 0;
            Array.Clear(SelectionSpec, 0, SelectionSpec.Length);
            if (ToDT != DateTime.MaxValue)
            {
                DateTimeToDateTimeSpec(FromDT, out FromTime, out FromDate);
                DateTimeToDateTimeSpec(ToDT, out ToTime, out ToDate);
            }
            if (FromDT != DateTime.MaxValue)
            {
                UInt16ToBuff(ref SelectionSpec, 0, FromDate);
                UInt16ToBuff(ref SelectionSpec, 2, ToDate);
            }
            if (TP_Type != 0xffff)
            {
                TP_Type++;
                UInt8ToBuff(ref SelectionSpec, 8, (byte)TP_Type);
            }
        }

        /// <summary>
        /// Resolves the 1-based string index stored at Offset in Buffer. The table's entry at byte
        /// Index×2 gives the start offset, and characters are read until a zero byte or MaxLength.
        /// An empty string comes back for a null table, index 0, a start offset past the table's
        /// end or below the 16-bit value at bytes 2-3 of Buffer, or an exception while reading.
        /// Example with the table CreateUserStrings builds for "A" and "BC": index 2 reads offset 8
        /// and gives "BC".
        /// </summary>
        public String Buff2StringTable(byte[] StringTable, byte[] Buffer, int Offset, int MaxLength)
        {
            if ((StringTable == null) || (MaxLength == 0))
                return "";
            String TempString = "";
            UInt16 StringTableSize = Buff2UInt16(Buffer, 2);

            UInt16 Index = Buff2UInt16(Buffer, (int)Offset);

            if (Index == 0)
                return "";

            UInt16 StringStart = Buff2UInt16(StringTable, Index*2);
            if (StringStart < StringTableSize)
                return "";
            if (StringStart>=StringTable.Length)
            {
                return "";
            }
            try
            {
                while ((StringTable[StringStart] != 0) && (MaxLength > 0))
                {
                    TempString += System.Text.Encoding.ASCII.GetString(StringTable, StringStart++, 1);
                    MaxLength--;
                }
            }
            catch
            {
                TempString = "";
            }
            return TempString;
        }


        /// <summary>
        /// Takes device type numbers, unlike ComputePWF, which takes Rallato types.
        /// </summary>
        public short ToPWF(float Sample, float Warn, float Fail, ushort MVPTPType)
        {
            short PWF = 0; // default pass
            switch (MVPTPType)
            {
                // Example with Warn 100 and Fail 500: a sample of 50 gives -1, 300 gives 0 and 600
                // gives 1.
                case 1: // RLU
                    if (Sample < Warn)
                        PWF = -1; // fail
                    else if (Sample <= Fail)
                        PWF = 0; // warn
                    else
                        PWF = 1; // pass
                    break;

                // Only Fail is used here, and a sample equal to Fail gives -1.
                case 3: // Temp
                case 4: // Conductivity
                case 5: // Conc 
                    if (Sample <= Fail)
                        PWF = -1; // fail
                    else
                        PWF = 1; // pass
                    break;

                default: // pH
                    PWF = 1; // pass (don't know how to adjudicate)
                    break;
            }

            return PWF;
        }

        /// <summary>
        /// Little-endian: bytes 34 12 give 0x1234.
        /// </summary>
        public UInt16 Buff2UInt16(byte[] Buffer, int Offset)
        {
            UInt16 Value = (UInt16)Buffer[Offset];
            Value += (UInt16)(Buffer[Offset+1] << 8);
            return Value;
        }

        /// <summary>
        /// Bytes FE FF give -2, because the shifted high byte becomes negative when it is cast to
        /// Int16.
        /// </summary>
        public Int16 Buff2Int16(byte[] Buffer, int Offset)
        {
            Int16 Value = (Int16)Buffer[Offset];
            Value += (Int16)(Buffer[Offset+1] << 8);
            return Value;
        }

        /// <summary>
        /// Example: bytes 10 27 00 00 give 10000.
        /// </summary>
        public UInt32 Buff2UInt32(byte[] Buffer, int Offset)
        {
            UInt32 Value = Buffer[Offset];
            Value += (UInt32)Buffer[Offset + 1] << 8;
            Value += (UInt32)Buffer[Offset + 2] << 16;
            Value += (UInt32)Buffer[Offset + 3] << 24;

            return Value;
        }

        /// <summary>
        /// Shifting the top byte into bit 31 makes a value negative when its high byte is 0x80 or
        /// more, so FF FF FF FF gives -1.
        /// </summary>
        public Int32 Buff2Int32(byte[] Buffer, int Offset)
        {
            Int32 Value = (Int32)Buffer[Offset];
            Value += (Int32)Buffer[Offset+1] << 8;
            Value += (Int32)Buffer[Offset+2] << 16;
            Value += (Int32)Buffer[Offset+3] << 24;

            return Value;
        }

        /// <summary>
        /// Copies Len bytes from InData, starting at StartIndex, into OutData from position 0.
        /// OutData must already hold Len bytes.
        /// </summary>
        public void CopyByteArray(byte[] InData, ref byte[] OutData, int StartIndex, int Len)
        {
            for (int i = 0; i < Len; i++)
            {
                OutData[i] = InData[StartIndex];
                StartIndex++; 
            }
        }

        /// <summary>
        /// Unpacks words in DateTimeToDateTimeSpec's layout. A zero date word gives 2000-01-01
        /// 00:00:00, whatever the time word holds. Hour, minute or second fields out of range
        /// become 0, and month or day fields outside 1-12 or 1-31 become 1. The 5-bit seconds field
        /// is doubled. Example: date 7790 with time 19402 gives 2015-03-14 09:30:20.
        /// </summary>
        public DateTime ToDateTime(UInt16 DeviceDate, UInt16 DeviceTime)
        {
            DateTime DT = new DateTime(2000, 1, 1, 0, 0, 0);
            if (DeviceDate != 0)
            {
                Int32 Year = ((DeviceDate >> 9) + 2000);
                Int32 Month = (DeviceDate >> 5) & 0xF;
                Int32 Day = DeviceDate & 0x1F;

                Int32 Hour = DeviceTime >> 11;
                Int32 Minutes = (DeviceTime >> 5) & 0x3F;
                Int32 Seconds = (DeviceTime & 0x1F) * 2;

                if (Hour > 23)
                    Hour = 0;
                if (Minutes > 59)
                    Minutes = 0;
                if (Seconds > 59)
                    Seconds = 0;


                if (Month < 1)
                    Month = 1;
                if (Month > 12)
                    Month = 1;
                if (Day < 1)
                    Day = 1;
                if (Day > 31)
                    Day = 1;

                DT = new DateTime(Year, Month, Day, Hour, Minutes, Seconds);
            }
            return DT;
        }
        /// <summary>
        /// Hundredths of a degree: 2350 gives 23.5 and -500 gives -5.
        /// </summary>
        public float ToTemperature(int TempSample)
        {
            return (Convert.ToSingle(TempSample) / 100);
        }
        /// <summary>
        /// Only device type 1 has a zone: the value from ATP_RLU2ZoneX10 divided by ten, so 20000
        /// gives 3.3. Every other type gives 0.
        /// </summary>
        public float ToZone(UInt32 MVPSample,
                       UInt16 MVPTPType)
        {
            float Sample = -1.0f;

            switch (MVPTPType)
            {
                case 1: // RLU
                    Sample = ATP_RLU2ZoneX10(MVPSample) / 10.0f;
                    break;
                default:
                    Sample = 0;
                    break;
            }
            return Sample;
        }
        /// <summary>
        /// Converts a raw device value by device type. Types 2 to 6 are hundredths, so 725 gives
        /// 7.25. Type 1 maps counts through the quadratic below, clamped to 5-5000: 10000 gives
        /// about 84.8, a negative count gives 5, and anything above the table's last entry gives
        /// 5000. Type 0 or an unknown type returns -1.
        /// </summary>
        public float ToSample(int MVPSample,
                                ushort MVPTPType)
        {
            float Sample = -1.0f;
            try
            {
                float SampleFloat = Convert.ToSingle(MVPSample);
                switch (MVPTPType)
                {
                    case 1: // RLU
                        if (MVPSample < 0)
                            Sample = 5;
                        else if (MVPSample > NewPhotonCounts[NewPhotonCounts.Count() - 1])
                            Sample = 5000f;
                        else
                        {
                            Sample = -0.000000002400f * SampleFloat * SampleFloat + 0.0080f * SampleFloat + (5f); // y = -2.4E-09x2 + 0.008x + 5

                           
                            // At the table's top entry the curve gives about 5229, so this clamp
                            // still matters inside the table's range.
                            if (Sample > 5000.0f)
                                Sample = 5000.0f;
                            else if (Sample < 5.0f)
                                Sample = 5.0f;

                        }

                        break;
                    case 2: // pH
                        Sample = SampleFloat / 100;
                        break;
                    case 3: // Temp
                        Sample = SampleFloat / 100;
                        break;
                    case 4: // Conductivity
                        Sample = SampleFloat / 100;
                        break;
                    case 5: // Concentration
                        Sample = SampleFloat / 100;
                        break;
                    case 6: // Standard
                        Sample = SampleFloat / 100;
                        break;
                }
            }
            catch(Exception)
            {
                return -1;
            }
            return Sample;
        }

        /// <summary>
        /// Reverses ToSample's linear scaling to write a limit: ATP ×10; pH, temperature,
        /// conductivity and concentration ×100; any other type unscaled. Convert.ToInt32 rounds the
        /// result to the nearest integer, with ties to even. Values outside the Int32 range, or
        /// NaN, leave 0. Example: an ATP limit of 2.5 is written as 25 and a pH of 6.5 as 650.
        /// </summary>
        public void SampleToBuff(ref byte[] Buffer, ushort Offset, float Sample, TestPointSetup.TEST_POINT_SETUP_E TP_Type)
        {
            Int32 TempSample = 0;
            try
            {

                switch (TP_Type)
                {
                    case TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP: // RLU
                        Sample *= 10;
                        break;
                    case TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH:
                        Sample *= 100;
                        break;
                    case TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP:
                        Sample *= 100;
                        break;
                    case TestPointSetup.TEST_POINT_SETUP_E.SETUP_CONDUCTIVITY:
                        Sample *= 100;
                        break;
                    case TestPointSetup.TEST_POINT_SETUP_E.SETUP_CONCENTRATION:
                        Sample *= 100;
                        break;
                }
                if ((Sample >= Int32.MinValue) && (Sample <= Int32.MaxValue))
                {
                    TempSample = Convert.ToInt32(Sample);
                }
            }
            catch (Exception)
            {
                TempSample = 0;
            }

            this.Int32ToBuff(ref Buffer, Offset, TempSample);
        }

        /// <summary>
        /// Device types count from 1, with 0 meaning all types, while Rallato types count from 0.
        /// Device type n therefore becomes Rallato type n - 1, and device type 0 is also mapped to
        /// SETUP_ATP.
        /// </summary>
        public TestPointSetup.TEST_POINT_SETUP_E ToTestPointType(UInt16 DataPointType)
        {
            if(DataPointType>0)
              return (TestPointSetup.TEST_POINT_SETUP_E)(DataPointType - 1);
            else
              return TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP;
        }

        public UInt16 MvpType(TestPointSetup.TEST_POINT_SETUP_E TP_Type)
        {
            TestPointSetup.TEST_POINT_SETUP_E RetVal = TP_Type;
            TP_Type = TP_Type + 1;  // skip zero
            return (UInt16)RetVal;
        }

        /// <summary>
        /// Binary-searches NewPhotonCounts for the index whose entry is at or below the value and
        /// whose next entry is above it, adds 10, then clamps or rounds using the constants above.
        /// Examples: 1000 lies between entries 10 and 11, giving 20, which becomes 19; 20000 lies
        /// at index 23, giving 33 unchanged; 100 lands on index 0, giving 10, which is raised to
        /// 13.
        /// </summary>
        public float ATP_RLU2ZoneX10(UInt32 rluValue)
        {
            int lower = 0;
            int upper = NewPhotonCounts.Length - 1;
            int middle = 0;

            if(rluValue<=NewPhotonCounts[0])
            {
                return MIN_SKIPZONEX10;
            }
            if (rluValue >= NewPhotonCounts[NewPhotonCounts.Length - 1])
            {
                return MAX_SKIPZONEX10;
            }
        
            // Invariant: NewPhotonCounts[lower] <= value < NewPhotonCounts[upper]. The two early
            // returns make it hold before the first pass.
            while (upper - lower > 1)
            {
                middle = (upper + lower) >> 1;

                if(rluValue >= NewPhotonCounts[middle]) // if middle value less than or equal to our sample, then the middle value becomes the new lower value
                {
                    lower = middle;
                }
                else // if middle value greater than our sample, then the middle value becomes the new upper value
                {
                    upper = middle;
                }
            }
            lower += 10; // since it is entered into page in dB, lower has to be shifted up by 10
            if (lower < MIN_SKIPZONEX10)
                return MIN_SKIPZONEX10;
            if (lower > MAX_SKIPPED_ZONEX10)
                return Convert.ToSingle(lower);
            else
            {
                return Convert.ToSingle((lower - 1) + (lower & 1));
            }
        }

        /// <summary>
        /// Builds one 56-byte device record per active definition row, in table order, and feeds
        /// Product, Plant and Note into StringTableBuilder. It resets StringTableBuilder, so it
        /// must run before CreateStandardRecords and CreateUserStrings. With no stored test points,
        /// it leaves TestPointDefinitions null.
        /// </summary>
        public void CreateTestPointDefinitionRecords()
        {
            StringTableBuilder = null;
            TestPointDefinitions = null;
            if ((int)DB_Funcs.db_TestPointDefAdaptor.GetCountAllTestPoints() == 0)
                return;

            RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable TPDT = new RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable();
            DB_Funcs.db_TestPointDefAdaptor.FillBy_GetAllActiveTestPointDefinitions(TPDT);

           TestPointDefinitions = new byte[TPDT.Rows.Count, (int)MVP_TEST_POINT_DEF_OFFSET.TP_SIZE];
           byte[] TPBytes = new byte[(int)MVP_TEST_POINT_DEF_OFFSET.TP_SIZE];

            for (int i = 0; i < TPDT.Rows.Count; i++)
            {
                RallatoDBTestPointsDataSet.TestPointDefinitionsRow TPRow = (RallatoDBTestPointsDataSet.TestPointDefinitionsRow)TPDT.Rows[i];
                
                UInt32 TP = DB_Funcs.ToUInt32(TPRow["Num"]);
                // Rows numbered 0 or 50000 and above are not encoded; their rows in
                // TestPointDefinitions stay all zero.
                if ((TP != 0) && (TP < 50000)) // Test point # 50,000 contains quick test points
                {

                    TestPointSetup.TEST_POINT_SETUP_E TP_Type = (TestPointSetup.TEST_POINT_SETUP_E)DB_Funcs.ToByte(TPRow["Type"]);
                    byte MV2CType = (byte)TP_Type;
                    MV2CType++;  // the MV2C has an added ALL Type index 0.  MV2C ATP Smart is Number 1
                    UInt16ToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_NUM, (UInt16)DB_Funcs.ToUInt32(TPRow["Num"]));
                    UInt8ToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_TYPE, (byte)MV2CType);

                    // Limits are scaled by SampleToBuff for the row's type, so an ATP low set
                    // point of 2.5 is written as 25.
                    SampleToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_MIN, DB_Funcs.ToSingle(TPRow["LowSetPt"]), TP_Type);
                    SampleToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_MAX, DB_Funcs.ToSingle(TPRow["HighSetPt"]), TP_Type);

                    // Temperature points reuse their main set points for the temperature fields.
                    // Other types write their own temperature set points, scaled ×100.
                    if (TP_Type == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP)
                    {
                        SampleToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_TEMP_MIN, DB_Funcs.ToSingle(TPRow["LowSetPt"]), TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP);
                        SampleToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_TEMP_MAX, DB_Funcs.ToSingle(TPRow["HighSetPt"]), TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP);
                    }
                    else
                    {
                        SampleToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_TEMP_MIN, DB_Funcs.ToSingle(TPRow["TempLowSetPt"]), TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP);
                        SampleToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_TEMP_MAX, DB_Funcs.ToSingle(TPRow["TempHighSetPt"]), TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP);
                    }

                    UInt16ToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_STANDARD_ID, (UInt16)DB_Funcs.ToUInt32(TPRow["ConcStandard"]));

                    string Product = TPRow["Product"].ToString();
                    string Plant = TPRow["Plant"].ToString();
                    string Note = TPRow["Note"].ToString();

                    // Each user text gets its 1-based string index and is added to
                    // StringTableBuilder on first use; an empty text also gets an index.
                    UInt16ToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_USER_1_Index, GetStringTableIndex(Product));
                    UInt16ToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_USER_2_Index, GetStringTableIndex(Plant));
                    UInt16ToBuff(ref TPBytes, (int)MVP_TEST_POINT_DEF_OFFSET.TP_USER_3_Index, GetStringTableIndex(Note));
                    // With a 26-byte limit, at most 25 name characters reach the record.
                    StringToBuff(ref TPBytes, TPRow["Name"].ToString(), (int)MVP_TEST_POINT_DEF_OFFSET.TP_Name, 26);

                    for (int j = 0; j < TPBytes.Length; j++)
                    {
                        TestPointDefinitions[i, j] = TPBytes[j];
                    }
                }
            }
        }

        /// <summary>
        /// Builds one 26-byte type-5 calibration row per standard definition. It then adds one row
        /// with zero string index and zero concentration for each deleted standard whose number is
        /// no longer active. The rows go into CalRecords, which DownloadNewDatabase sends after
        /// MV2C_ENDOFDATA. With no standards at all, CalRecords is left as it was.
        /// </summary>
        public void CreateStandardRecords()
        {
            RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable TPDT = DB_Funcs.db_TestPointDefAdaptor.GetDataByStandardTestPoint();

            RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable TPDTDeleted = DB_Funcs.db_TestPointDefAdaptor.GetDataByStandardTestPointsDeleted();

            if ((TPDT.Rows.Count + TPDTDeleted.Rows.Count) > 0)
            {
                int NumStandards = TPDT.Rows.Count;
                int NumStandardsDeleted = TPDTDeleted.Rows.Count;
                int? Ret = null;
                for (int i = 0; i < TPDTDeleted.Rows.Count; i++)
                {
                    // A deleted standard whose number is still active is dropped. Delete only
                    // marks the in-memory row, and no adaptor update runs here, so the stored row
                    // is untouched.
                    Ret = DB_Funcs.db_TestPointDefAdaptor.IsStandardActive(DB_Funcs.ToUInt16(TPDTDeleted.Rows[i]["Num"]));
                    if ((Ret>0) && (Ret != null))
                    {
                        TPDTDeleted.Rows[i].Delete();
                        NumStandardsDeleted--;
                    }
                }
                   

                // Sized from the counts after dropping, so every remaining row has a slot.
                CalRecords = new byte[NumStandards + NumStandardsDeleted, 26];


                int k = 0;
                for (; k < NumStandards; k++)
                {
                    CalRecords[k, 0] = 0x5;

                    // The text in column 3 of the row gets a string index, which adds it to
                    // StringTableBuilder.
                    UInt16 ErrorCode = GetStringTableIndex(DB_Funcs.ToDbString(TPDT.Rows[k][3]));
                    CalRecords[k, 2] = (byte)(ErrorCode & 0xff);
                    CalRecords[k, 3] = (byte)(ErrorCode >> 8);

                    UInt16 Std = DB_Funcs.ToUInt16(TPDT.Rows[k]["Num"]);
                    CalRecords[k, 4] = (byte)(Std & 0xff);
                    CalRecords[k, 5] = (byte)(Std >> 8);

                    // Column 7 is scaled ×100 before packing, so 25 becomes 2500, stored as bytes
                    // C4 09 00 00 at offsets 10-13. ProcessCalRecords and
                    // AddNewTestPointDefinitions divide by 100 again.
                    UInt32 Concentration = DB_Funcs.ToUInt32(TPDT.Rows[k][7]);
                    Concentration *= 100;
                    CalRecords[k, 10] = (byte)(Concentration & 0xff);
                    CalRecords[k, 11] = (byte)((Concentration >> 8) & 0xff);
                    CalRecords[k, 12] = (byte)((Concentration >> 16) & 0xff);
                    CalRecords[k, 13] = (byte)((Concentration >> 24) & 0xff);
                }
                if(NumStandardsDeleted>0)
                {
                    for(ushort i=0;i<TPDTDeleted.Rows.Count;i++)
                    {
                        // Rows dropped above are skipped by their Deleted state; k continues after
                        // the active standards.
                        if(TPDTDeleted.Rows[i].RowState!=DataRowState.Deleted)
                        {
                            CalRecords[k, 0] = 0x5;

                            CalRecords[k, 2] = 0;
                            CalRecords[k, 3] = 0;

                            UInt16 Std = DB_Funcs.ToUInt16(TPDTDeleted.Rows[i]["Num"]);
                            CalRecords[k, 4] = (byte)(Std & 0xff);
                            CalRecords[k, 5] = (byte)(Std >> 8);

                            CalRecords[k, 10] = 0;
                            CalRecords[k, 11] = 0;
                            CalRecords[k, 12] = 0;
                            CalRecords[k, 13] = 0;
                            k++;
                        }
                    }
                }

            }
        }

        /// <summary>
        /// Writes StringTableBuilder into StringTable: an offset table of (count + 1) × 2 bytes
        /// whose bytes 0-1 stay zero, then each string followed by a zero byte. Example for "A" and
        /// "BC": an offset table of 6 bytes, offsets 6 and 8 at bytes 2-5, strings at bytes 6-10,
        /// 11 bytes in all. With no strings collected, StringTable is left unchanged.
        /// </summary>
        public void CreateUserStrings()
        {
            if (StringTableBuilder == null)
                return;
            int StringTableSize = 0;
            int i = 0;
            for (i = 0; i < StringTableBuilder.Length; i++)
            {
                StringTableSize += StringTableBuilder[i].Length + 1; // includes space for the string termination character
            }
            UInt16 ArraySize = System.Convert.ToUInt16((StringTableBuilder.Length + 1) * 2);
            StringTable = new byte[ArraySize + StringTableSize];

            UInt16 StrStart = ArraySize;
            UInt16 StrOffset = 2; // first is the header
            for (i = 0; i < StringTableBuilder.Length; i++)
            {
                StringTable[StrOffset++] = (byte)(StrStart & 0xff);
                StringTable[StrOffset++] = (byte)(StrStart >> 8);
                int j=0;
                for (j = 0; j < StringTableBuilder[i].Length; j++)
                {
                    // Each character is stored as one byte; Convert.ToByte throws
                    // OverflowException for a character above U+00FF.
                    StringTable[StrStart++] = System.Convert.ToByte(StringTableBuilder[i][j]);
                }
                StringTable[StrStart++] = 0;
            }
        }


        /// <summary>
        /// Concatenates one record per plan. Each record has a 2-byte id, a 2-byte count, a 26-byte
        /// name and 2 pad bytes, which is 32 bytes up to SP_TP_NUM_LIST. Then each test point takes
        /// 4 bytes: its number and its device type (Rallato type + 1). A plan with no test points
        /// still reserves 4 zero bytes. Three test points make 32 + 12 = 44 bytes, and none makes
        /// 36. ProcessSamplePlans reads this layout back. SamplePlanRecords stays null when no
        /// plans exist.
        /// </summary>
        public void CreateSamplePlansRecords()
        {
            int curPos = 0;
            SamplePlanRecords = null;
            RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable SPDT = new RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable();
            RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable SPTPT = new RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable();
            DB_Funcs.db_SamplingPlanDefAdaptor.FillBy_GetSamplingPlanNames(SPDT);
            if ((SPDT == null) || (SPDT.Rows.Count == 0))
                return;
            SamplePlanRecords = new byte[0];

            for (int i = 0; i < SPDT.Rows.Count; i++)
            {
                // each record format:
                // 2 byte unique id.
                // 2 byte number of test points in the plan.
                // 26 byte null terminated string of the Sample Plan name.
                // n number of 4 byte test point numbers...a ushort, which is the unique test point number, followed by
                // a ushort which is the test point type.

                string SPName = (string)SPDT.Rows[i][0];
                    
                UInt16 CurunqID = Convert.ToUInt16((int)DB_Funcs.db_SamplingPlanDefAdaptor.Get_SamplePlanNumber(SPName));
                DB_Funcs.db_SamplingPlanDefAdaptor.FillBy_GetSamplingPlanNumListBySPNum(SPTPT, CurunqID);
      
                int RecSize = ((int)MVP_SAMPLE_PLAN_REC_OFFSET.SP_TP_NUM_LIST + 4);

                if (SPTPT.Rows.Count > 0)
                    RecSize = ((int)MVP_SAMPLE_PLAN_REC_OFFSET.SP_TP_NUM_LIST + (SPTPT.Rows.Count * 4));

                // Array.Resize grows the buffer by exactly this record's size and keeps earlier
                // records, so curPos always points at the start of the new record.
                System.Array.Resize(ref SamplePlanRecords, SamplePlanRecords.Length + RecSize);
                UInt16ToBuff(ref SamplePlanRecords, curPos, CurunqID);
                curPos += 2;
                UInt16ToBuff(ref SamplePlanRecords, curPos, (ushort)SPTPT.Rows.Count);
                curPos += 2;
 
                StringToBuff(ref SamplePlanRecords, SPName, curPos, 26);
                curPos += 26;
                curPos += 2; // 2 bytes for padding at the end of the fixed portion of the sampling plan struct
                // Zeroes the first test point slot, which an empty plan keeps as its 4 reserved
                // bytes.
                UInt32ToBuff(ref SamplePlanRecords, curPos, 0);
                for (int j = 0; j < SPTPT.Rows.Count; j++)
                {
                    ushort TPNum = DB_Funcs.ToUInt16((int)SPTPT.Rows[j][1]);
                    ushort TPType = DB_Funcs.ToUInt16(SPTPT.Rows[j][2]);
                    // Stored as the device type, which is the Rallato type plus 1.
                    TPType++;
                    UInt16ToBuff(ref SamplePlanRecords, curPos, TPNum);
                    UInt16ToBuff(ref SamplePlanRecords, curPos + 2, TPType);
                    curPos += 4;
                }
                if (SPTPT.Rows.Count == 0)
                    curPos += 4;
            }

        }

        /// <summary>
        /// Fills the 46-byte MV2C_BEGINNEWDB header from the built record sets and Rallato's
        /// information table, so it must run after the Create methods whose output it counts; a
        /// null set gives a count of zero. The upload date and time are the current local time. The
        /// whole buffer is cleared first, then the GUID goes through StringToBuff into the 32-byte
        /// field.
        /// </summary>
        public void CreateDBInitRecord()
        {
            Array.Clear(DBInitRec, 0, DBInitRec.Length);
            UInt16 NumTestpoints = 0;
            if (TestPointDefinitions != null)
                NumTestpoints = (UInt16)TestPointDefinitions.GetLength(0);
            UInt16ToBuff(ref DBInitRec, (int)MVP_DB_INIT_REC.NUM_OF_TESTPOINTS, NumTestpoints);
            UInt16 SPRSize = 0;
            if (SamplePlanRecords != null)
                SPRSize = (UInt16)SamplePlanRecords.Length;
            UInt16ToBuff(ref DBInitRec, (int)MVP_DB_INIT_REC.TEST_PLAN_SIZE, SPRSize);
            UInt16 StringTableSize = 0;
            if (StringTable != null)
                StringTableSize = (UInt16)StringTable.Length;
            UInt16ToBuff(ref DBInitRec, (int)MVP_DB_INIT_REC.USER_STRING_SIZE, StringTableSize);
            UInt16 TP_Version = Convert.ToUInt16(DB_Funcs.db_InformationTableAdaptor.Get_Version_TestPointDefinitions());
            UInt16ToBuff(ref DBInitRec, (int)MVP_DB_INIT_REC.TP_VERSION, TP_Version);
            UInt16 SP_Version = Convert.ToUInt16(DB_Funcs.db_InformationTableAdaptor.Get_Version_SamplePointDefinitions());
            UInt16ToBuff(ref DBInitRec, (int)MVP_DB_INIT_REC.SP_VERSION, SP_Version);
            UInt16 DBUploadDate;
            UInt16 DBUploadTime;
            DateTimeToDateTimeSpec(DateTime.Now, out DBUploadTime, out DBUploadDate);
            UInt16ToBuff(ref DBInitRec, (int)MVP_DB_INIT_REC.UPLOAD_DATE, DBUploadDate);
            UInt16ToBuff(ref DBInitRec, (int)MVP_DB_INIT_REC.UPLOAD_TIME, DBUploadTime);
            string TempGUID = (System.String)DB_Funcs.db_InformationTableAdaptor.Get_DbGUID();
            StringToBuff(ref DBInitRec, TempGUID, (int)MVP_DB_INIT_REC.DB_GUID, 32);
        }

 
        /// <summary>
        /// Rebuilds every device record from Rallato and writes them in this order: the header
        /// (MV2C_BEGINNEWDB), definitions, plans and strings in 32-byte frames, MV2C_ENDOFDATA, and
        /// then calibration records. It then verifies by reading the status back. With ForcedUpdate
        /// false it stops early when the device already has the latest versions.
        /// </summary>
        public MVPComm.CommErrorState DownloadNewDatabase(bool ForcedUpdate)
        {
            
            byte[] TPDefRecord = new byte[128];
            byte[] TxBuf = new byte[128];
            int RecLen = 0;
            byte Cmd = 0;
            // Up to three attempts at the whole sequence; NoError ends the loop early.
            int EscapeCount = 3;
            bool NoError = false;
            MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;

            UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RETRIEVING_VERSION_NUM));

            int SPVersionPC = DB_Funcs.ToInt16(DB_Funcs.db_SamplingPlanDefAdaptor.Get_LatestVersion());
            int TPVersionPC = DB_Funcs.ToInt16(DB_Funcs.db_TestPointDefAdaptor.Get_LatestVersion());

            // The information-table versions are written before the early return below, so they
            // change even when nothing is downloaded. The test point version is set one above the
            // latest definition version.
            DB_Funcs.db_InformationTableAdaptor.Set_Version_TestPointDefinitions(TPVersionPC + 1, DateTime.Now);
            DB_Funcs.db_InformationTableAdaptor.Set_Version_SamplePlanDefinitions(SPVersionPC, DateTime.Now);

            // Compares the latest versions, before the increment, with the device's. An unforced
            // call skips the download only when both match.
            if (!ForcedUpdate && (SPVersionPC == DBStatus.SPVersion) && (TPVersionPC == DBStatus.TPVersion))
                return ErrorCom;

            // Cleared so each Create method starts from nothing. The order below matters:
            // definitions and standards fill StringTableBuilder before CreateUserStrings writes it
            // out, and CreateDBInitRecord needs every size.
            TestPointDefinitions = null;
            SamplePlanRecords = null;
            StringTable = null;
            CalRecords = null;

            UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_BUILDING_DATA_FOR_DEVICE)); // building data for device

            CreateTestPointDefinitionRecords();
            CreateStandardRecords();
            CreateUserStrings();
            CreateSamplePlansRecords();
         

            CreateDBInitRecord();

            while ((EscapeCount > 0) && (NoError == false))
            {
                // Each attempt resends the header and every section after it.
                ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_BEGINNEWDB, DBInitRec, 46, ref Cmd, ref TPDefRecord, ref RecLen, true, 5000);
                Thread.Sleep(500);

                // Definitions are sent only when the header was acknowledged with MV2C_ACK and at
                // least one definition row exists.
                if ((ErrorCom == MVPComm.CommErrorState.NO_ERROR) && (Cmd == (byte)MVP_COMM_CMD.MV2C_ACK) && (TestPointDefinitions != null))
                {
                    UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_DOWNLOADING_TP_DEF)); // "Downloading test point definitions ..."
                    for (int i = 0; i < TestPointDefinitions.GetLength(0); i++)
                    {
                        for (int j = 0; j < ((int)MVP_TEST_POINT_DEF_OFFSET.TP_SIZE); j++)
                        {
                            TxBuf[j] = TestPointDefinitions[i, j];
                        }
                        ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_WRITETESTPOINT, TxBuf, ((int)MVP_TEST_POINT_DEF_OFFSET.TP_SIZE), ref Cmd, ref TPDefRecord, ref RecLen, false, 5000);
                        if (ErrorCom != MVPComm.CommErrorState.NO_ERROR)
                            break;
                    }
                }

                if ((ErrorCom == MVPComm.CommErrorState.NO_ERROR) && (SamplePlanRecords != null))
                {
                    UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_DOWNLOADING_TP_PLANDEF));
                    // chop into pieces since the buffer is a maximum of 128 bytes
                    int PacketSize = 32;
                    // Example: a 44-byte plan buffer goes as 32 bytes, then 12. PacketSize shrinks
                    // only for the last piece.
                    int TotalBytesToTransmit = SamplePlanRecords.Length;
                    int StartOfPacket = 0;
                    int PacketCount = 0;

                    while (TotalBytesToTransmit > 0)
                    {
                        if (PacketSize > TotalBytesToTransmit)
                            PacketSize = TotalBytesToTransmit;
                        for (int i = 0; i < PacketSize; i++)
                        {
                            TxBuf[i] = SamplePlanRecords[i + StartOfPacket];
                        }
                        ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_WRITETESTPLAN, TxBuf, PacketSize, ref Cmd, ref TPDefRecord, ref RecLen, false, 5000);
                        PacketCount++;
                        if (ErrorCom != MVPComm.CommErrorState.NO_ERROR)
                            break;
                        TotalBytesToTransmit -= PacketSize;
                        StartOfPacket += PacketSize;
                    }
                }
                if ((ErrorCom == MVPComm.CommErrorState.NO_ERROR) && (StringTable != null))
                {
                    UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_DOWNLOADING_STRING_TABLE));
                    // chop into pieces since the buffer is a maximum of 128 bytes
                    int PacketSize = 32;
                    // The same 32-byte chunking as for plans, so an 11-byte table goes in one
                    // frame.
                    int TotalBytesToTransmit = StringTable.Length;
                    int StartOfPacket = 0;
                    while (TotalBytesToTransmit > 0)
                    {
                        if (PacketSize > TotalBytesToTransmit)
                            PacketSize = TotalBytesToTransmit;
                        for (int i = 0; i < PacketSize; i++)
                        {
                            TxBuf[i] = StringTable[i + StartOfPacket];
                        }
                        ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_WRITESTRINGS, TxBuf, PacketSize, ref Cmd, ref TPDefRecord, ref RecLen, false, 5000);
                        if (ErrorCom != MVPComm.CommErrorState.NO_ERROR)
                            break;
                        TotalBytesToTransmit -= PacketSize;
                        StartOfPacket += PacketSize;
                    }
                }
                if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                {
                    ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_ENDOFDATA, null, 0, ref Cmd, ref TPDefRecord, ref RecLen, false, 5000);
                }
                if ((ErrorCom == MVPComm.CommErrorState.NO_ERROR) && CalRecords != null && (CalRecords.GetLength(0)>0))
                {
                    // Calibration rows follow the end marker after a two-second pause, each sent
                    // whole at 26 bytes.
                    Thread.Sleep(2000);
                    UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RETRIVING_CAL_DATA));
                    for (int i = 0; i < CalRecords.GetLength(0); i++)
                    {
                        for (int j = 0; j < CalRecords.GetLength(1); j++)
                            TxBuf[j] = CalRecords[i, j];
                        ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_WRITECAL, TxBuf, CalRecords.GetLength(1), ref Cmd, ref TPDefRecord, ref RecLen, false, 5000);
                        if (ErrorCom != MVPComm.CommErrorState.NO_ERROR)
                            break;

                    }
                }
                if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                {
                    Thread.Sleep(2000);
                    // Reads the status back and compares counts. The device's test point count is
                    // checked against Rallato's user-defined test points, and its plan count against
                    // Rallato's plan names. A mismatch becomes DB_DOWNLOAD_ERROR. This read also
                    // clears CalRecords.
                    ErrorCom = GetMVPDBStatus(true);
                    if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                    {
                        UInt16 TestPointStaTP = DB_Funcs.ToUInt16(DB_Funcs.db_TestPointDefAdaptor.GetCountAllUserDefinedTestPoints());

                        RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable SDT = new RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable();
                        DB_Funcs.db_SamplingPlanDefAdaptor.FillBy_GetSamplingPlanNames(SDT);
                        int TestPlanStaTP = 0;
                        if (SDT != null)
                            TestPlanStaTP = SDT.Rows.Count;
                        if ((DBStatus.TestPoints != TestPointStaTP) || (DBStatus.TestPlans != TestPlanStaTP))
                        {
                            // error count for testpoints and test plans don't match
                            ErrorCom = MVPComm.CommErrorState.DB_DOWNLOAD_ERROR;
                        }
                    }
                }

                // Success and the errors listed here end the loop at once. Any other error, such
                // as a timeout, a CRC error or DB_DOWNLOAD_ERROR, waits two seconds and uses up
                // one of the three attempts.
                if ((ErrorCom == MVPComm.CommErrorState.NO_ERROR) || (ErrorCom == MVPComm.CommErrorState.DEVICE_NOT_FOUND)
                    || (ErrorCom == MVPComm.CommErrorState.CLOSE_SERIAL_PORT_ERROR) || (ErrorCom == MVPComm.CommErrorState.USER_CANCEL)
                    || (ErrorCom == MVPComm.CommErrorState.TOO_MANY_DEVICES_CONNECTED))
                    NoError = true;
                else
                {
                    EscapeCount--;
                    Thread.Sleep(2000);
                }
            }
            // Definitions are marked as uploaded only after the download has been checked.
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_DATA_UPDATE_COMPLETE)); // "Data Upda...
                if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                    DB_Funcs.db_TestPointDefAdaptor.SetAllTestPointDefinitionsToUploadedStatus();
            }
            return ErrorCom;
        }


        /// <summary>
        /// Reads the device status into DBStatus, DeviceGUID and DeviceSerialNumber and updates the
        /// dialog's counts. It opens the port when closed, and returns OPEN_SERIAL_PORT_ERROR if
        /// the port is still closed afterwards. DeviceGUID and DBStatus are reset before the read,
        /// so after a failure they hold empty values, while DeviceSerialNumber keeps its previous
        /// value.
        /// </summary>
        public MVPComm.CommErrorState GetMVPDBStatus(bool fPreserveSerialNumber)
        {
            byte[] DataBuf = new byte[128];
            byte[] SelectSpec = new byte[128];

            byte Cmd = 0;
            int ProcessedLen = 0;

            MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;

            DeviceGUID = "";
            DBStatus = new MVPDbStatus();

            if (!MVPComm.IsCommPortOpen())
            {
                MVPComm.OpenSerialPort(ComportName);  // initializes the serial port
            }

            if (MVPComm.IsCommPortOpen())
            {
                // Sent with zero parameter bytes; the reply is parsed at the MVP_DB_STATUS_OFFSET
                // positions.
                ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_DBSTATUS, SelectSpec, 0,
                                                    ref Cmd, ref DataBuf, ref ProcessedLen, false, 5000);
                if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
                {
                    DBStatus.TestPoints = Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_NUM_TESTPOINTS);
                    DBStatus.TestPlans = Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_NUM_TESTPLANS);
                    // DataPoints is the active-sample count at offset 8. GetMVPDeviceData sizes
                    // the results buffer from it, and DisplayStatus puts it in the total-samples
                    // label.
                    DBStatus.DataPoints = Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_NUM_DATA_SAMPLES_ACTIVE);
                    DBStatus.TotalDataPoints = Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_NUM_DATA_SAMPLES_TOTAL);
                    DBStatus.TPVersion = Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_TP_VERSION);
                    DBStatus.SPVersion = Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_SP_VERSION);
                    DBStatus.DB_GUID = new byte[32];

                    CopyByteArray(DataBuf, ref DBStatus.DB_GUID, (int)MVP_DB_STATUS_OFFSET.DBS_DB_GUID, 32);
                    DeviceGUID = Buff2String(DBStatus.DB_GUID, 0, 32);
                    DBStatus.DeviceSN = new byte[10];
                    CopyByteArray(DataBuf, ref DBStatus.DeviceSN, (int)MVP_DB_STATUS_OFFSET.DBS_SERIAL_NUM, 10);
                    string OldSerialNumber = DeviceSerialNumber;
                    DeviceSerialNumber = Buff2String(DBStatus.DeviceSN, 0, 10);
                    if (OldSerialNumber == DeviceSerialNumber)
                        DeviceSerialNumber = OldSerialNumber;



                    DBStatus.MinDate = ToDateTime(Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_FIRST_DATE),
                                                  Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_FIRST_TIME));
                    DBStatus.MaxDate = ToDateTime(Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_LAST_DATE),
                                                  Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_LAST_TIME));
                    DBStatus.UploadDate = ToDateTime(Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_UPLOAD_DATE),
                                                  Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_UPLOAD_TIME));
                    DBStatus.Calibrations = Buff2UInt16(DataBuf, (int)MVP_DB_STATUS_OFFSET.DBS_NUM_CALIBRATIONS);
                    DisplayStatus();
                }
                CalRecords = null;
            }
            else
            {
                ErrorCom = MVPComm.CommErrorState.OPEN_SERIAL_PORT_ERROR;
            }

            return ErrorCom;
        }

        /// <summary>
        /// Reads the status first and asks for preferences only when that succeeded, writing the
        /// reply into the caller's buffer; otherwise the status error is returned. The status read
        /// also refreshes the dialog and sets the ErrorCom field.
        /// </summary>
        public MVPComm.CommErrorState GetPreferences(ref byte[] Preferences)
        {
            byte[] SelectSpec = new byte[128];
            byte Cmd = 0;
            int RxLen = 0;

            ErrorCom = GetMVPDBStatus(false); // forces sync
            MVPComm.CommErrorState PrefErrorCom = ErrorCom;

            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                PrefErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_READPREF, SelectSpec, 0,
                                                    ref Cmd, ref Preferences, ref RxLen, false, 5000);
            }
            return PrefErrorCom;
        }
        /// <summary>
        /// Sends the first 14 bytes of Preferences with MV2C_WRITEPREF, then re-reads the status on
        /// success. A failed re-read is what gets returned.
        /// </summary>
        public MVPComm.CommErrorState SetPreferences(ref byte[] Preferences)
        {
            byte[] DataBuf = new byte[128];

            byte Cmd = 0;
            int ProcessedLen = 0;

            MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;

            ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_WRITEPREF, Preferences, 14,
                                                   ref Cmd, ref DataBuf, ref ProcessedLen, false, 5000);
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {
                ErrorCom = GetMVPDBStatus(false);
                
            }
           
            return ErrorCom;
        }

        /// <summary>
        /// Sends MV2C_READCAL once and returns the first reply frame in CalRecord, without the ACK
        /// loop that GetMVPDeviceData uses for later frames.
        /// </summary>
        public MVPComm.CommErrorState GetLastCalibration(ref byte[] CalRecord)
        {
            byte[] SelectSpec = new byte[128];
            byte Cmd = 0;
            int RxLen = 0;
            MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;

            ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_READCAL, SelectSpec, 0, ref Cmd, ref CalRecord, ref RxLen, false, 5000);

            return ErrorCom;
        }

         
        /// <summary>
        /// Copies DBStatus into the labels; the dates show as "-" when the device reports no active
        /// samples. Refresh repaints at once because callers are still busy on the UI thread.
        /// </summary>
        public void DisplayStatus()
        {
            Lbl_NumTestPoints.Text = DBStatus.TestPoints.ToString();
            Lbl_NumTestPlans.Text = DBStatus.TestPlans.ToString();
            Lbl_NumTotalSamples.Text = DBStatus.DataPoints.ToString();
            Lbl_NumCalibrations.Text = DBStatus.Calibrations.ToString();
            if (DBStatus.DataPoints > 0)
            {
                Lbl_MinDate_Data.Text = DBStatus.MinDate.ToString();
                Lbl_MaxDate_Data.Text = DBStatus.MaxDate.ToString();
            }
            else
            {
                Lbl_MinDate_Data.Text = "-";
                Lbl_MaxDate_Data.Text = "-";
            }
            Tb_MVPData.Text = "";
            Refresh();

        }

        #endregion


        #region MVPCommDlg MVPCommand Testing Button functions

        private void Btn_CreatTPDefs_Click(object sender, EventArgs e)
        {
            DownloadNewDatabase(true);
        }

        /// <summary>
        /// Formats up to Len bytes as two-digit hex, each followed by a space: 0x0A, 0xFF gives "0A
        /// FF ".
        /// </summary>
        private string DisplayData(byte[] DataBuf, int Len)
        {
            if (DataBuf == null)
                return "";
            string Str = "";

            if (Len > DataBuf.Length)
                Len = DataBuf.Length;
            for (int i = 0; i < Len; i++)
            {
                Str += DataBuf[i].ToString("X2") + " ";
            }
            return Str;
        }

        private void Btn_GetStatus_Click(object sender, EventArgs e)
        {
            GetMVPDBStatus(false);
        }

        /// <summary>
        /// Sends MV2C_CANCEL with no parameters and ignores the reply.
        /// </summary>
        private void Btn_EndCmd_Click(object sender, EventArgs e)
        {
            byte[] TPDefRecord = new byte[128];
            byte[] Data = new byte[128];
            byte Cmd = 0; int RecLen = 0;

            MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_CANCEL, Data, 0, ref Cmd, ref TPDefRecord, ref RecLen, false, 5000);
        }

        private void Btn_GetDefinitions_Click(object sender, EventArgs e)
        {
            Array.Clear(SelectionSpec, 0, SelectionSpec.Length);
            GetMVPDeviceData(MVPCommDlg.MVP_COMM_CMD.MV2C_READTESTPOINTS, SelectionSpec);
        }

        private void Btn_GetStringTable_Click(object sender, EventArgs e)
        {
            Array.Clear(SelectionSpec, 0, SelectionSpec.Length);
            GetMVPDeviceData(MVPCommDlg.MVP_COMM_CMD.MV2C_READSTRINGS, null);
        }

        /// <summary>
        /// Takes the first USB device listed, whatever its ID, and cuts the port name from between
        /// the first '(' and the first ')' of its caption, so "Serial Port (COM5)" gives "COM5".
        /// </summary>
        private void Btn_FindDevice_Click(object sender, EventArgs e)
        {
            List<MVPComm.USBDeviceInfo> DeviceList = MVPComm.GetUSBDevices();
            if (DeviceList.Count > 0)
            {
                ComportName = DeviceList[0].Caption;
                int i = ComportName.IndexOf('(') + 1;
                int j = ComportName.IndexOf(')') - 1;
                ComportName = ComportName.Substring(i, j - i + 1);
                string Manufacturer = DeviceList[0].Manufacturer;
                Tb_MVPData.Text += "\r\nMVP Device: " + ComportName + " : " + Manufacturer;
                return;
            }
            Tb_MVPData.Text += "\r\nMVP Device: none";
        }

        /// <summary>
        /// Exchanges one raw frame with command 1 and reports only whether the reply parsed, using
        /// the shared DataBuf and ProcessedData fields.
        /// </summary>
        private void Btn_GetId_Click(object sender, EventArgs e)
        {
            if (MVPComm.OpenSerialPort(ComportName) == MVPComm.CommErrorState.NO_ERROR)
            {
                Tb_MVPData.Text += "\r\nCommport is opened ...";
                MVPComm.TransmitCmdFrame(1, null, 0);
                Tb_MVPData.Text += "\r\nTransmitted Data ... ";
                if (MVPComm.GetDeviceResponse(ref DataBuf, ref DataBufLen, ref CRCResult, true, 1000) == MVPComm.CommErrorState.NO_ERROR)
                {
                    if (MVPComm.ParseAndVerifyRxData(DataBuf, ref Cmd, ref ProcessedData, DataBufLen, ref ProcessedLen) == MVPComm.CommErrorState.NO_ERROR)
                    {
                        Tb_MVPData.Text += "\r\nData Received Correctly ...";
                        return;
                    }
                    Tb_MVPData.Text += "\r\nData NOT Received Correctly ...";
                    return;
                }
            }
            else
            {
                Tb_MVPData.Text += "\r\nCan't Open Commport ...";
            }
        }

        /// <summary>
        /// Runs the manual steps in sequence with one-second pauses: find, identify, status,
        /// strings, test points, then results. Plans and calibrations are not read.
        /// </summary>
        private void Btn_DoItAll_Click(object sender, EventArgs e)
        {
            Btn_FindDevice_Click(sender, e);
            Thread.Sleep(1000);
            Btn_GetId_Click(sender, e);
            Thread.Sleep(1000);
            GetMVPDBStatus(false);
            Thread.Sleep(1000);
            GetMVPDeviceData(MVPCommDlg.MVP_COMM_CMD.MV2C_READSTRINGS, null);
            Thread.Sleep(1000);
            GetMVPDeviceData(MVPCommDlg.MVP_COMM_CMD.MV2C_READTESTPOINTS, SelectionSpec);
            Thread.Sleep(1000);
            Array.Clear(SelectionSpec, 0, SelectionSpec.Length);
            GetMVPDeviceData(MVPCommDlg.MVP_COMM_CMD.MV2C_READRESULTS, SelectionSpec);
            Program.MainPageInstance.Btn_Dashboard_Click(sender, e);
        }


        #endregion
        #region MVPCommDlg Communications support functions

        /// <summary>
        /// Puts the localised message for an error in the red label. Errors without a case, such as
        /// TOO_MANY_DEVICES_CONNECTED or DB_ERROR, get the generic message. Refresh shows it while
        /// the UI thread is still busy.
        /// </summary>
        private void PrintErrorCom(MVPComm.CommErrorState ErrorCode)
        {
            switch (ErrorCode)
            {
                case MVPComm.CommErrorState.NO_ERROR: Lbl_ErrorCom.Text = ""; break;   //no error
                case MVPComm.CommErrorState.OPEN_SERIAL_PORT_ERROR: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_OPEN_SERIAL_PORT_ERROR); break;   //Failed to open serial port
                case MVPComm.CommErrorState.READ_TIMEOUT: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_READ_TIMEOUT_ERROR); break;   //Timeout occured in the reading process
                case MVPComm.CommErrorState.DEVICE_NOT_FOUND: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_DEVICE_NOT_FOUND); break;   //Failed to find the required device  
                case MVPComm.CommErrorState.CLOSE_SERIAL_PORT_ERROR: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_CLOSE_SERIAL_PORT_ERROR); break;   //Failed to close serial port
                case MVPComm.CommErrorState.CRC_ERROR: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_CRC_ERROR); break;   //CRC does not match
                case MVPComm.CommErrorState.RX_OVERRUN_ERROR: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_RX_OVERRUN_ERROR); break;   //Rx buffer overrun
                case MVPComm.CommErrorState.RX_UNEXPECTED_CMD: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_RX_UNEXPECTED_CMD_ERROR); break;   //Rx cmd is unexpected
                case MVPComm.CommErrorState.WRITE_TIMEOUT: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_WRITE_TIMEOUT_ERROR); break;  //Write timeout
                case MVPComm.CommErrorState.USER_CANCEL: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_USER_CANCELED_ERROR); break;   //User cancels sync.
                case MVPComm.CommErrorState.DB_DOWNLOAD_ERROR: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_DB_DOWNLOAD_ERROR); break;   //Device failed to write/download the database correctly
                default: Lbl_ErrorCom.Text = Language.GetLanguageString((int)LanguageCommands.IDS_OTHER_ERROR); break;   //Error other than communications?
            }

            Lbl_ErrorCom.Refresh();

        }
        #endregion
        #region MVPCommDlg Main Cmd functions

        /// <summary>
        /// Refresh repaints the label at once; the sync runs on the UI thread, so the message loop
        /// would not repaint it until the work ends.
        /// </summary>
        public void UpdateDlgStatus(string msg)
        {
            Lbl_Status_Txt.Text = msg;
            Lbl_Status_Txt.Refresh();
        }
        #endregion


        /// <summary>
        /// Logs a connect event with the device's versions, date range and active sample count. It
        /// is skipped while the serial number is still the ten-zero default.
        /// </summary>
        public void DeviceConnectionRecord()
        {
            if (DeviceSerialNumber == "0000000000")
                return;
            DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (short)MVP_CONNECTION_REC.MVP_CONNECT,
                                                                        0, DBStatus.TPVersion, DBStatus.SPVersion, DateTime.Now, DBStatus.MinDate, DBStatus.MaxDate,
                                                                        DBStatus.DataPoints, 0, 0);
        }

        /// <summary>
        /// Logs a disconnect event with current times and zero counts; it is also skipped for the
        /// default serial number.
        /// </summary>
        public void DeviceDisconnectRecord()
        {
            if (DeviceSerialNumber == "0000000000")
                return;
            DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (short)MVP_CONNECTION_REC.MVP_DISCONNECT,
                                                                        0, 0, 0, DateTime.Now, DateTime.Now, DateTime.Now,
                                                                        0, 0, 0);
        }
        /// <summary>
        /// Logs a database-update event carrying Rallato's stored versions, with no check of the
        /// serial number.
        /// </summary>
        public void DeviceUpdateRecord()
        {
            DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (short)MVP_CONNECTION_REC.MVP_DB_UPDATE,
                                                                0, (int)DB_Funcs.db_InformationTableAdaptor.Get_Version_TestPointDefinitions(),
                                                                (int)DB_Funcs.db_InformationTableAdaptor.Get_Version_SamplePointDefinitions(),
                                                                DateTime.Now, DateTime.Now, DateTime.Now,
                                                                0, 0, 0);
        }

        /// <summary>
        /// Logs a sync event with zero versions and counts.
        /// </summary>
        public void DeviceSyncRecord()
        {
            DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (short)MVP_CONNECTION_REC.MVP_SYNCH,
                                                                0, 0, 0,
                                                                DateTime.Now, DateTime.Now, DateTime.Now,
                                                                0, 0, 0);
        }

        /// <summary>
        /// Logs an init event carrying Rallato's stored versions.
        /// </summary>
        public void DeviceInitRecord()
        {
            DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (short)MVP_CONNECTION_REC.MVP_DB_INIT,
                                                                0, (int)DB_Funcs.db_InformationTableAdaptor.Get_Version_TestPointDefinitions(),
                                                                (int)DB_Funcs.db_InformationTableAdaptor.Get_Version_SamplePointDefinitions(),
                                                                DateTime.Now, DateTime.Now, DateTime.Now,
                                                                0, 0, 0);
         }

        /// <summary>
        /// Logs a delete-results event with the erased range as its two dates.
        /// </summary>
        public void DeviceEraseResultRecords( DateTime StartDate, DateTime EndDate)
        {
            DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (short)MVP_CONNECTION_REC.MVP_DELETE_RESULTS,
                                                                0, (int)DB_Funcs.db_InformationTableAdaptor.Get_Version_TestPointDefinitions(),
                                                                (int)DB_Funcs.db_InformationTableAdaptor.Get_Version_SamplePointDefinitions(),
                                                                DateTime.Now, StartDate, EndDate,
                                                                0, 0, 0);
        }

        /// <summary>
        /// Logs a row for the last calibration only when the status reports calibrations and a
        /// nonzero calibration date. ExistCalRecord limits it to once per serial number and date.
        /// </summary>
        public void DeviceWriteCal()
        {
            if ((DBStatus.Calibrations > 0) && (DBStatus.CalDate != 0))
            {
                DateTime CalDate = ToDateTime(DBStatus.CalDate, DBStatus.CalTime);
                if ((int)DB_Funcs.db_DeviceConnectionAdaptor.ExistCalRecord(DeviceSerialNumber, CalDate) == 0)
                    DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (short)MVP_CONNECTION_REC.MVP_DB_INIT,
                                                                    0, (int)DB_Funcs.db_InformationTableAdaptor.Get_Version_TestPointDefinitions(),
                                                                    (int)DB_Funcs.db_InformationTableAdaptor.Get_Version_SamplePointDefinitions(),
                                                                    DateTime.Now, CalDate, DateTime.Now,
                                                                    0, 0, 0);
            }
        }

        /// <summary>
        /// Logs the create-from-device event with the device's own versions, the same ones
        /// PerformDeviceComm then stores in the information table.
        /// </summary>
        public void DeviceCreateDBFromDevice()
        {
            DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (short)MVP_CONNECTION_REC.MVP_CREATE_DB_FROM_DEVICE,
                                                                0, DBStatus.TPVersion, DBStatus.SPVersion,
                                                                DateTime.Now, DateTime.Now, DateTime.Now,
                                                                0, 0, 0);
        }

        /// <summary>
        /// Exclusion from the calibration widget is stored as a REMOVE_FROM_CAL event row for the
        /// given serial number; RemoveDeviceExcludeFromCalWidget deletes it.
        /// </summary>
        public void DeviceExcludeFromCalWidget(String SerialNumber)
        {
            DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(SerialNumber, (short)MVP_CONNECTION_REC.MVP_REMOVE_FROM_CAL,
                                                                      0, 0, 0, DateTime.Now, DateTime.Now, DateTime.Now,
                                                                      0, 0, 0);
        }

        public void RemoveDeviceExcludeFromCalWidget(String SerialNumber)
        {
            DB_Funcs.db_DeviceConnectionAdaptor.DeleteCalWidgetExclusionRecord(SerialNumber);
        }


        /// <summary>
        /// Reads the factory block into the caller's array and reports success as a bool; the error
        /// code itself is dropped.
        /// </summary>
        public bool DeviceSetupRead(ref byte[] SetupParams)
        {
            MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;
            byte Cmd = 0; int RecLen = 0;
            byte[] TPDefRecord = new byte[128];

            ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_READFACTORY, TPDefRecord, 0, ref Cmd, ref SetupParams, ref RecLen, false, 5000);
       
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            {return true;}
            return false;
        }

        /// <summary>
        /// Packs the 36-byte factory record: serial number at 0 (up to 10 characters), hardware
        /// revisions at 12 and 14, feature words at 16 and 18, the two 32-bit targets at 20 and 24,
        /// and the last two words at 28 and 30. Bytes 32-35 and any unused serial bytes stay zero
        /// from the clear.
        /// </summary>
        public bool DeviceSetup(String SerialNum, UInt16 HWMajorRev, UInt16 HWMinorRev,
                               UInt16 HWFeatures1, UInt16 HWFeatures2, 
                               UInt32 HVTarget, UInt32 TETarget, UInt16 MPPCPMT, UInt16 MPPCSwab)
        {
            byte[] TxBuf = new byte[36];
            Array.Clear(TxBuf, 0, 36);
            MVPComm.CommErrorState ErrorCom = MVPComm.CommErrorState.NO_ERROR;
            byte Cmd = 0; int RecLen = 0;
            byte[] TPDefRecord = new byte[128];

            StringToBuff(ref TxBuf, SerialNum, 0, 11);
            UInt16ToBuff(ref TxBuf, 12, HWMajorRev);
            UInt16ToBuff(ref TxBuf, 14, HWMinorRev);
            UInt16ToBuff(ref TxBuf, 16, HWFeatures1);
            UInt16ToBuff(ref TxBuf, 18, HWFeatures2);
            UInt32ToBuff(ref TxBuf, 20, HVTarget);
            UInt32ToBuff(ref TxBuf, 24, TETarget);
            UInt16ToBuff(ref TxBuf, 28, MPPCPMT);
            UInt16ToBuff(ref TxBuf, 30, MPPCSwab);

            ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_WRITEFACTORY, TxBuf, 36, ref Cmd, ref TPDefRecord, ref RecLen, false, 5000);

            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            { return true; }
            return false;
        }
      
        /// <summary>
        /// Sends MV2C_RECALSCREEN with a 1-second timeout and reports success; the result also goes
        /// into the ErrorCom field.
        /// </summary>
        public bool DeviceScreenCalibrate()
        {
            byte Cmd = 0; int RecLen = 0;
            byte[] TxBuf = new byte[1];
            byte[] TPDefRecord = new byte[128];

            ErrorCom = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_RECALSCREEN, TxBuf, 0, ref Cmd, ref TPDefRecord, ref RecLen, false, 1000);
            if (ErrorCom == MVPComm.CommErrorState.NO_ERROR)
            { return true; }
            return false;
        }


        /// <summary>
        /// Opens the port only if it was closed and closes it again afterwards, so a caller's open
        /// port stays open. FWVersion must hold at least three bytes. It is zeroed first, a reply
        /// of at least two bytes is needed, and the third byte is copied only when the reply has
        /// one.
        /// </summary>
        public bool DeviceGetFWVersion(ref byte[] FWVersion)
        {
            bool Ret = false;

            byte Cmd = 0; int RecLen = 0;
            byte[] TxBuf = new byte[1];
            byte[] TPDefRecord = new byte[128];
            bool CommPortAlreadyOpened = MVPComm.IsCommPortOpen();
            if (CommPortAlreadyOpened == false)
            {
                MVPComm.OpenSerialPort(ComportName);  // initializes the serial port
            }
          
            ErrorCom = MVPComm.SendCmdGetResponse((byte)MVPCommDlg.MVP_COMM_CMD.MV2C_FWVERSION, TxBuf, 0, ref Cmd, ref TPDefRecord, ref RecLen, false, 5000);

            Array.Clear(FWVersion, 0, 3);
            if ((ErrorCom == MVPComm.CommErrorState.NO_ERROR) && (RecLen >= 2))
            {
                FWVersion[0] = (byte)TPDefRecord[0];
                FWVersion[1] = (byte)TPDefRecord[1];
                if (RecLen >= 3)
                {
                    FWVersion[2] = (byte)TPDefRecord[2];
                }
                Ret = true;
            }
            if (CommPortAlreadyOpened == false)
                MVPComm.CloseComPort();

            return Ret;
        }

        /// <summary>
        /// Scans the file for the first line that starts with MarkerTxt and has more than six
        /// characters after it. The next six characters are read as three hex bytes, so "010203"
        /// gives {1, 2, 3}. Returns false when no such line exists or the file cannot be read or
        /// parsed.
        /// </summary>
        public bool GetHexFileVersion(ref byte[] HexVersion, string HexFileName)
        {
            string MarkerTxt = ":060000040000";
            Array.Clear(HexVersion, 0, 3);
            bool Retval = false;
            try
            {
                StreamReader sr = new StreamReader(HexFileName);
                if (sr != null)
                {
                    int Retry = 5;
                    string line;
                    while (((line = sr.ReadLine()) != null) && (Retry > 0))
                    {
                        if (line.StartsWith(MarkerTxt) && (line.Length > (MarkerTxt.Length + 6)))
                        {
                            string ByteString = line[MarkerTxt.Length] + "" + line[MarkerTxt.Length + 1];
                            HexVersion[0] = Convert.ToByte(ByteString, 16);
                            ByteString = line[MarkerTxt.Length + 2] + "" + line[MarkerTxt.Length + 3];
                            HexVersion[1] = Convert.ToByte(ByteString, 16);
                            ByteString = line[MarkerTxt.Length + 4] + "" + line[MarkerTxt.Length + 5];
                            HexVersion[2] = Convert.ToByte(ByteString, 16);
                            Retval = true;
                            break;
                        }
                        Retry++;
                    }
                    sr.Close();
                }
            }
            catch (Exception)
            {
                return false;
            }
            return Retval;
        }

        /// <summary>
        /// Takes the user through firmware programming: confirm a single connected device,
        /// optionally make sure it has synced, close the port, have the device unplugged and
        /// replugged, choose a hex file, compare versions, run the external updater and have the
        /// device replugged again. Any exception gives PROGRAM_FAILURE. At the end it clears
        /// MainPage.PerformingFWUpdate and sets ForceDBAssociation.
        /// </summary>
        public HEXPGM_ERROR ProgramHexFile(bool RequireSync)
        {
            int ExitCode = 0;
            HEXPGM_ERROR ErrorCode = HEXPGM_ERROR.NO_ERROR;
            Process PGMAppProcess = new Process();


            try
            {
                // first check for the MVP USB device on com ports.
                while ((FindMVPDevice() != MVPComm.CommErrorState.NO_ERROR) || (ComportName == ""))
                {
                    // Repeats until exactly one device is found and a port name was parsed; Cancel
                    // stops the update.
                    if(MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_MUST_CONNECT_DEVICE_COM_FOR_PGM),//"The device must be connected in order to program the firmware.  Do you wish to cancel the update?"
                                        Language.GetLanguageString((int)LanguageCommands.IDS_EXIT),
                                        System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return HEXPGM_ERROR.USER_CANCEL;
                    }
                }

                if (RequireSync && (!Program.MainPageInstance.HasDeviceSynced()))
                {
                    MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_DEVICE_MUST_BE_IN_SYNC_FIRST),//"The device must be have the preferences synchronized before upgrading firmware.  Please cancel and perform a sync."
                                      Language.GetLanguageString((int)LanguageCommands.IDS_SYNCHNEED),
                                      System.Windows.Forms.MessageBoxButtons.OK);
                    Program.MainPageInstance.Btn_Synch_Click(this, new EventArgs());
                    if ((!Program.MainPageInstance.HasDeviceSynced())
                        && (MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_DEVICE_NOT_SYNCHED_DOYOU_ANYWAY),//Warning: Could not confirm that the device has synched its preferences.  Do you wish to continue in firmware update?"
                                                Language.GetLanguageString((int)LanguageCommands.IDS_SYNCHNEED),
                                                System.Windows.Forms.MessageBoxButtons.YesNo)==DialogResult.No))
                    {
                        return HEXPGM_ERROR.USER_CANCEL;
                    }
                }

                 

                // close potential COM port access.
                MainPage.PerformingFWUpdate = true;
                // The port is closed before the unplug. ComportName is cleared, so the device must
                // be found again.
                MVPComm.CloseComPort();
                ComportName = "";
                // tell user to unplug
                while (FindMVPDevice() == MVPComm.CommErrorState.NO_ERROR)
                {
                    if(MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_MUST_DIS_CONNECT_DEVICE_COM_FOR_PGM),//"The device must be disconnected in order to program the firmware.  Do you wish to cancel the update?"
                                        Language.GetLanguageString((int)LanguageCommands.IDS_EXIT),
                                        System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return HEXPGM_ERROR.USER_CANCEL;
                    }
                }
               Program.MainPageInstance.ProcessUSBComportDeviceChange(MainPage.CONNECTION_STATE.ForceDeviceState);

                Thread.Sleep(2000);
                // tell user to re-connect

                while ((FindMVPDevice() != MVPComm.CommErrorState.NO_ERROR) || (ComportName == ""))
                {
                    if(MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_MUST_CONNECT_DEVICE_COM_FOR_PGM),//"The device must be connected in order to program the firmware.  Do you wish to cancel the update?"
                                        Language.GetLanguageString((int)LanguageCommands.IDS_EXIT),
                                        System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return HEXPGM_ERROR.USER_CANCEL;
                    }
                }
                // launch programming app

                string CurExePath = Environment.GetCommandLineArgs()[0];
                string CurPath = Path.GetDirectoryName(CurExePath);

                // The updater is looked for in a FirmwareUpdate folder beside the running program,
                // located through the first command-line argument.
                string DWLDUtilPath = CurPath + "\\FirmwareUpdate\\PIC32UBL.exe";

                PGMAppProcess.StartInfo.FileName = DWLDUtilPath;
                PGMAppProcess.StartInfo.WorkingDirectory = CurPath + "\\FirmwareUpdate";
                PGMAppProcess.StartInfo.UseShellExecute = false;
                PGMAppProcess.StartInfo.RedirectStandardOutput = true;
                PGMAppProcess.StartInfo.RedirectStandardError = true;
                PGMAppProcess.StartInfo.Verb = "runas";//We want process to start as administrator
                OpenFileDialog HexFileLoc = new OpenFileDialog();
                HexFileLoc.CheckFileExists = true;
                HexFileLoc.CheckPathExists = true;
                HexFileLoc.Multiselect = false;
                HexFileLoc.Title = Language.GetLanguageString((int)LanguageCommands.IDS_SELECT_HEX_FILE);
                HexFileLoc.Filter = "Hex file (*.hex) | *.hex";
                HexFileLoc.RestoreDirectory = true;
                if (HexFileLoc.ShowDialog() == DialogResult.OK)
                {
                    // The arguments are the port name and the quoted hex file path.
                    PGMAppProcess.StartInfo.Arguments = ComportName + " \"" + HexFileLoc.FileName + "\"";

                    byte[] CurRevNum = new byte[3];
                    byte[] NewRevNum = new byte[3];
                    DeviceGetFWVersion(ref CurRevNum);
                    GetHexFileVersion(ref NewRevNum, HexFileLoc.FileName);
                    bool ForceUpdate = false;
                    // Versions are compared as one number with the first byte highest, so 1.2.3 is
                    // 0x010203 = 66051. A newer file goes ahead, an equal one asks first (default
                    // No), and an older one needs the password dialog. If the device version read
                    // fails, it stays 0, so any nonzero file version counts as newer.
                    uint HexVer = (uint)((NewRevNum[0] * 0x10000) + (NewRevNum[1] * 0x100) + NewRevNum[2]);
                    uint CurVer = (uint)((CurRevNum[0] * 0x10000) + (CurRevNum[1] * 0x100) + CurRevNum[2]);
                    if (HexVer > CurVer)
                        ForceUpdate = true;
                    else if (HexVer == CurVer)
                    {
                        if(MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_WARNING_TRYING_TO_UPDATE_CUR_VERSION),//"This operation may result in erasing existing preferences, and test results.  The current version matches the version that you are trying to update to.  Do you wish to continue?"
                                            Language.GetLanguageString((int)LanguageCommands.IDS_EXIT),
                                            System.Windows.Forms.MessageBoxButtons.YesNo,
                                            System.Windows.Forms.MessageBoxIcon.None,
                                            System.Windows.Forms.MessageBoxDefaultButton.Button2) == DialogResult.No)
                        {
                            ErrorCode = HEXPGM_ERROR.USER_CANCEL;
                            return ErrorCode;
                        }
                        ForceUpdate = true;
                    }
                    if (ForceUpdate == false)
                    {
                        string DialogText =Language.GetLanguageString((int)LanguageCommands.IDS_WARNING_NOT_UPDATE_TO_HIGH_VERSION)+" "+                                            //"Firmware download can't update to this version"
                                            Language.GetLanguageString((int)LanguageCommands.IDS_ENTER_PASSWORD_REV_DO_NOT_PERFORM_UPDATE); //"Enter password revision is not advised unless advised to do so..
                        PasswordEntry pwdEntryDialog = new PasswordEntry(DialogText,
                                                        Language.GetLanguageString((int)LanguageCommands.IDS_PASSWORD_PROMPT),
                                                        "SERVICE_PASSWORD",
                                                        3);


                        pwdEntryDialog.ShowDialog((IWin32Window)this);
                        if (pwdEntryDialog.DialogResult == DialogResult.OK)
                        {
                            MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_FIRMWARE_PROGRAMMING_FORCED), // "Unit will be forced to update"
                                               Language.GetLanguageString((int)LanguageCommands.IDS_PASSWORD_PROMPT),
                                               System.Windows.Forms.MessageBoxButtons.OK);
                        }
                        else if (pwdEntryDialog.DialogResult == DialogResult.No)
                        {
                            MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_FIRMWARE_PROGRAMMING_CANCELED),
                                               Language.GetLanguageString((int)LanguageCommands.IDS_PASSWORD_PROMPT),
                                               System.Windows.Forms.MessageBoxButtons.OK);
                            ErrorCode = HEXPGM_ERROR.USER_CANCEL;
                            return ErrorCode;
                        }
                        else
                        {
                            ErrorCode = HEXPGM_ERROR.USER_CANCEL;
                            return ErrorCode;
                        }
                    }
                    if (PGMAppProcess.Start() == false)
                    {
                        // could not start the App
                        MessageBox.Show("Could not launch firmware download utility.  Check installation.\n\r" +
                                        "Args:" + PGMAppProcess.StartInfo.Arguments + "\n\r" +
                                        "ExitCode = " + PGMAppProcess.ExitCode.ToString(),
                                        "Download Utility Error",
                                        MessageBoxButtons.OK);
                        return HEXPGM_ERROR.PROGRAM_FAILURE;
                    }
                    Thread.Sleep(2000);
                    // On timeout the updater is killed and the exit code is treated as
                    // PROGRAM_FAILURE; errors from Kill are ignored.
                    if (PGMAppProcess.WaitForExit(150000) == false)//2 1/2 Min wait
                    {
                        try
                        {
                            ExitCode = (int)HEXPGM_ERROR.PROGRAM_FAILURE;
                            PGMAppProcess.Kill();
                        }
                        catch
                        {
                        }
                    }
                    else
                        ExitCode = PGMAppProcess.ExitCode;
                    // Exit codes matching ERASE_SUCCESSFUL or ERASE_PREVIOUSLY_COMPLETED lead to
                    // an unplug and replug, then a second run of the updater with the same
                    // arguments.
                    if ((ExitCode == (int)HEXPGM_ERROR.ERASE_SUCCESSFUL) || (ExitCode == (int)HEXPGM_ERROR.ERASE_PREVIOUSLY_COMPLETED))
                    {
                        // unplug/replug
                        do
                        {
                            MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_MUST_DIS_CONNECT_DEVICE_COM_FOR_PGM), //"The device must be disconnected in order to program the firmware./n/rPress OK"
                                                Language.GetLanguageString((int)LanguageCommands.IDS_EXIT),
                                                System.Windows.Forms.MessageBoxButtons.OK);
                        }
                        while (FindMVPDevice() == MVPComm.CommErrorState.NO_ERROR);
                        Thread.Sleep(1000);
                        ComportName = "";
                        do
                        {
                            MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_MUST_CONNECT_DEVICE_COM_FOR_PGM),//"The device must be connected in order to program the firmware./n/rPress OK"
                                               Language.GetLanguageString((int)LanguageCommands.IDS_EXIT),
                                               System.Windows.Forms.MessageBoxButtons.OK);
                        }
                        while ((FindMVPDevice() != MVPComm.CommErrorState.NO_ERROR) || (ComportName == ""));
                        if (PGMAppProcess.Start() == false)
                        {
                            // could not start the App
                            MessageBox.Show("Could not launch firmware download utility.  Check installation.\n\r" +
                                                "Args:" + PGMAppProcess.StartInfo.Arguments + "\n\r" +
                                                "ExitCode = " + PGMAppProcess.ExitCode.ToString(),
                                                "Download Utility Error",
                                                MessageBoxButtons.OK);
                            return HEXPGM_ERROR.PROGRAM_FAILURE;
                        }
                        Thread.Sleep(2000);
                        if (PGMAppProcess.WaitForExit(150000) == false)//2 1/2 Min wait
                        {
                            try
                            {
                                // A timeout on the second run records 255, which is not NO_ERROR,
                                // so the result becomes PROGRAM_FAILURE.
                                ExitCode = 255;
                                PGMAppProcess.Kill();
                            }
                            catch
                            {
                            }
                        }
                        else
                            ExitCode = PGMAppProcess.ExitCode;
                    }
                    // Only exit code 0 counts as success.
                    if (ExitCode == (int)HEXPGM_ERROR.NO_ERROR)
                        ErrorCode = HEXPGM_ERROR.NO_ERROR;
                    else
                        ErrorCode = HEXPGM_ERROR.PROGRAM_FAILURE;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not launch firmware download utility.  Check installation.\n\r" +
                                "Args:" + PGMAppProcess.StartInfo.Arguments + "\n\r" +
                                "Error Message = " + ex.Message,
                                "Download Utility Error",
                                MessageBoxButtons.OK);
                return HEXPGM_ERROR.PROGRAM_FAILURE;
            }
            // Paths that leave the try block normally wait here until the device is unplugged.
            while (FindMVPDevice() == MVPComm.CommErrorState.NO_ERROR)
            {
                MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_MUST_DIS_CONNECT_DEVICE_COM_FOR_PGM),  //"The device must be disconnected in order to program the firmware./n/rPress OK"
                                 Language.GetLanguageString((int)LanguageCommands.IDS_EXIT),
                                System.Windows.Forms.MessageBoxButtons.OK);
            }
            if (ErrorCode != HEXPGM_ERROR.NO_ERROR)
                return ErrorCode;
            MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_FIRMWARE_INSTALLED_RECONNECT_PRESSOK),//"Firmware successfully programmed.  Please reconnect device and/or press OK to continue."
                            Language.GetLanguageString((int)LanguageCommands.IDS_EXIT),
                                System.Windows.Forms.MessageBoxButtons.OK);
            // After a successful programming run, the device must be found again before the flags
            // below are updated.
            while ((FindMVPDevice() != MVPComm.CommErrorState.NO_ERROR) || (ComportName == ""))
            {
                if (MessageBox.Show(Language.GetLanguageString((int)LanguageCommands.IDS_MUST_CONNECT_DEVICE_COM_FOR_PGM), //"The device must be connected in order to program the firmware."
                                    Language.GetLanguageString((int)LanguageCommands.IDS_EXIT),
                                        System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                {
                    return HEXPGM_ERROR.NO_ERROR;
                }
            }
            MainPage.PerformingFWUpdate = false;
            Program.MainPageInstance.ProcessUSBComportDeviceChange(MainPage.CONNECTION_STATE.ForceDeviceState);
            ForceDBAssociation = true;
            if (!Program.MainPageInstance.HasDeviceSynced())
            {
                return ErrorCode;
            }
            return ErrorCode;
        }

        /// <summary>
        /// Counts the attached USB devices whose PnP ID contains the ID string that FindMVPDevice
        /// also uses. An exception returns the count reached so far.
        /// </summary>
        public int GetNumMVPDevices()
        {
            int ind = 0;
            int iNumMVPDevices = 0;
            try
            {
                List<MVPComm.USBDeviceInfo> DeviceList = MVPComm.GetUSBDevices();
                if (DeviceList.Count > 0)
                {
                    ind = 0;
                    for (; ind < DeviceList.Count; ind++)
                    {
                        string PnpID = DeviceList[ind].PnpDeviceID;
                        if (PnpID.Contains("VID_04D8&PID_F738"))
                        {
                            iNumMVPDevices++;
                        }
                    }
                }
            }
            catch
            {
            }
            return iNumMVPDevices;
        }

        /// <summary>
        /// Succeeds only when exactly one attached device has the matching PnP ID, and then sets
        /// ComportName from its caption, so "Serial Port (COM5)" gives "COM5". None gives
        /// DEVICE_NOT_FOUND, and more than one gives TOO_MANY_DEVICES_CONNECTED. A caption without
        /// the parentheses makes Substring throw, which is caught and reported as DEVICE_NOT_FOUND.
        /// </summary>
        public MVPComm.CommErrorState FindMVPDevice()
        {
            MVPComm.CommErrorState Retval = MVPComm.CommErrorState.NO_ERROR;
            ComportName = "";
            int iNumMVPDevices = 0;
            bool fDeviceConnected = false;
            try
            {
                List<MVPComm.USBDeviceInfo> DeviceList = MVPComm.GetUSBDevices();
                if (DeviceList.Count > 0)
                {
                    //found usb device
                    int ind = 0;
                    iNumMVPDevices = 0;
                    for (; ind < DeviceList.Count; ind++)
                    {
                        string PnpID = DeviceList[ind].PnpDeviceID;
                        if (PnpID.Contains("VID_04D8&PID_F738"))
                        {
                            iNumMVPDevices++;
                        }
                    }

                    if (iNumMVPDevices == 0)
                        Retval = MVPComm.CommErrorState.DEVICE_NOT_FOUND;
                    else if (iNumMVPDevices == 1)
                    {
                        // found COM port of the device
                        for (ind = 0; ind < DeviceList.Count; ind++)
                        {
                            string PnpID = DeviceList[ind].PnpDeviceID;
                            if (PnpID.Contains("VID_04D8&PID_F738"))
                            {
                                fDeviceConnected = true;
                                break;
                            }
                        }


                        if (fDeviceConnected)
                        {
                            ComportName = DeviceList[ind].Caption;
                            int i = ComportName.IndexOf('(') + 1;
                            int j = ComportName.IndexOf(')') - 1;

                            ComportName = ComportName.Substring(i, j - i + 1);
                        }
                        else
                        {
                            Retval = MVPComm.CommErrorState.DEVICE_NOT_FOUND;
                        }
                    }
                    else
                        Retval = MVPComm.CommErrorState.TOO_MANY_DEVICES_CONNECTED;
                }
                else
                {
                    Retval = MVPComm.CommErrorState.DEVICE_NOT_FOUND;
                }
            }
            catch
            {
                Retval = MVPComm.CommErrorState.DEVICE_NOT_FOUND;
            }

            return Retval;
        }
        public MVPComm.CommErrorState GetDeviceIdRecord()
        {
            return MVPComm.CommErrorState.NO_ERROR;
        }


        /// <summary>
        /// Returns the 1-based position of UserString in StringTableBuilder, appending it when
        /// absent, so 0 stays free to mean "no string". Matching is exact and case-sensitive, so
        /// "Tank" and "tank" get separate entries. Example with an empty builder: "A" gives 1, "BC"
        /// gives 2, and "A" again gives 1. More than 65535 entries make Convert.ToUInt16 throw
        /// OverflowException.
        /// </summary>
        public ushort GetStringTableIndex(string UserString)
        {
            int StrTableIndex = 0;
            if (StringTableBuilder != null)
            {
                StrTableIndex = System.Array.IndexOf(StringTableBuilder, UserString);
                if (StrTableIndex == -1)
                {
                    System.Array.Resize(ref StringTableBuilder, StringTableBuilder.Length + 1);
                    StrTableIndex = StringTableBuilder.Length - 1;
                    StringTableBuilder[StrTableIndex] = UserString;
                }
            }
            else
            {
                StringTableBuilder = new string[(1)];
                StringTableBuilder[0] = UserString;
                StrTableIndex = 0;
            }
            return Convert.ToUInt16(StrTableIndex+1);
        }


        /// <summary>
        /// Runs one read command to completion. It prepares the target field for Cmd, then sends
        /// the command with SelectionSpec as parameters, or none when it is null. It stores each
        /// reply frame and answers with MV2C_ACK, whose reply is the next frame, until
        /// MV2C_ENDOFDATA, an error or a cancel. Only a fully successful exchange is handed to the
        /// Add or Process method for Cmd. Database failures come back as DB_ERROR and a cancel as
        /// USER_CANCEL.
        /// </summary>
        public MVPComm.CommErrorState GetMVPDeviceData(MVPCommDlg.MVP_COMM_CMD Cmd,
                                         byte[] SelectionSpec)
        {
            byte[] DataBuf = new byte[128];
            byte[] CmdParams = new byte[128];
            int RecCount = 0;
            int ProcessedLen = 0;
            byte Ctype = 0;
            int ParamLen = 0;
            MVPComm.CommErrorState ErrorCode = MVPComm.CommErrorState.NO_ERROR; // no errors so far
            Tb_MVPData.Text = "";

            switch (Cmd)
            {
                // The results and test point buffers hold as many rows as the last status read
                // reported, so that read must reflect the device's current state.
                case MVPCommDlg.MVP_COMM_CMD.MV2C_READRESULTS:
                    Array.Clear(SelectionSpec, 0, SelectionSpec.Length);
                    UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RETRIVING_DATA_FROMDEVICE));         //"Retrieving Data..."
                    ResultData = new byte[DBStatus.DataPoints, 128];
                    ResultIndex = 0;
                    break;
                case MVPCommDlg.MVP_COMM_CMD.MV2C_READTESTPOINTS:
                    UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RETRIVING_TP_SIZE));        //"Retrieving Test Point Size..."
                    ResultData = new byte[DBStatus.TestPoints, 128];
                    ResultIndex = 0;
                    break;
                case MVPCommDlg.MVP_COMM_CMD.MV2C_READSTRINGS:
                    UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RETRIVEING_USER_DEF_STGPOS)); //"Retrieving User-defined String Positions..."
                    // The string and plan buffers start null and grow frame by frame through
                    // ByteArrayConcat.
                    StringTable = null;
                    break;
                case MVPCommDlg.MVP_COMM_CMD.MV2C_READTESTPLANS:
                    UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RETRIVING_SP_SIZE));//"Retrieving Test Plan Size..."
                    SamplePlanTable = null;
                    break;
                case MVPCommDlg.MVP_COMM_CMD.MV2C_READCAL:
                    UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_RETRIVING_CAL_DATA)); //"Retrieving Calibration Data..."
                    // Calibration rows are 26 bytes; frames beyond the reported count are skipped
                    // in the loop below.
                    CalRecords = new byte[DBStatus.Calibrations,26];
                    ResultIndex = 0;
                    break;
                case MVPCommDlg.MVP_COMM_CMD.MV2C_WRITECAL:
                    break;
            }


            Array.Clear(CmdParams, 0, CmdParams.Length);
            if (SelectionSpec == null)
            {
                ParamLen = 0;
                Array.Clear(CmdParams, 0, ParamLen);
            }
            else
            {
                Buffer.BlockCopy(SelectionSpec, 0, CmdParams, 0, SelectionSpec.Length);
                ParamLen = SelectionSpec.Length;
            }
            ErrorCode = MVPComm.SendCmdGetResponse((byte)Cmd, CmdParams,
                                                    ParamLen, ref Ctype,
                                                    ref DataBuf, ref ProcessedLen,
                                                    false, 5000);
            // Ctype holds the command byte of the latest reply. The loop also ends on errors
            // through the checks at its bottom.
            while ((Ctype != (byte)MVP_COMM_CMD.MV2C_ENDOFDATA)
                    && (ErrorCode != MVPComm.CommErrorState.USER_CANCEL))
            {
                if (ErrorCode == MVPComm.CommErrorState.NO_ERROR)
                {
                    switch (Cmd)
                    {
                        case MVPCommDlg.MVP_COMM_CMD.MV2C_READRESULTS:
                            byte bv = DataBuf[(int)MVP_TEST_POINT_DATA_OFFSET.TP_TYPE];
                            bv &= 0x7F;
                            // Keeps only frames whose masked type is 1 to 5; the others are still
                            // acknowledged but neither stored nor counted.
                            if ((bv >= (int)MVP_TEST_POINT_TYPE_E.MVP_ATP) && (bv <= (int)MVP_TEST_POINT_TYPE_E.MVP_CONC))
                            {
                                for (int j = 0; j < ProcessedLen; j++)
                                {
                                    ResultData[ResultIndex, j] = DataBuf[j];
                                }
                                ResultIndex++;
                                RecCount++;
                            }
                            break;
                        case MVPCommDlg.MVP_COMM_CMD.MV2C_READTESTPOINTS:
                            for (int j = 0; j < ProcessedLen; j++)
                            {
                                ResultData[ResultIndex, j] = DataBuf[j];
                            }
                            ResultIndex++;
                            RecCount++;
                            break;
                        case MVPCommDlg.MVP_COMM_CMD.MV2C_READSTRINGS:
                            // Each frame's payload is appended as is, so the table is all the
                            // frames joined in order.
                            ByteArrayConcat(ref StringTable, DataBuf, ProcessedLen);
                            RecCount++;
                            break;
                        case MVPCommDlg.MVP_COMM_CMD.MV2C_READTESTPLANS:
                            ByteArrayConcat(ref SamplePlanTable, DataBuf, ProcessedLen);
                            break;
                        case MVPCommDlg.MVP_COMM_CMD.MV2C_READCAL:
                            if (ResultIndex < CalRecords.GetLength(0))
                            {
                                for (int j = 0; j < ProcessedLen; j++)
                                {
                                    CalRecords[ResultIndex, j] = DataBuf[j];
                                }
                                ResultIndex++;
                            }
                            break;
                        case MVPCommDlg.MVP_COMM_CMD.MV2C_WRITECAL:
                            break;
                    }

                    // The reply to this ACK is the next data frame or the end marker, so this one
                    // call acknowledges and fetches.
                    ErrorCode = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_ACK, CmdParams,
                                                         0, ref Ctype,
                                                         ref DataBuf, ref ProcessedLen,
                                                         false, 5000);
                    if (RecCount > 0)
                    {
                        Tb_MVPData.Text = RecCount.ToString();
                    }
                    Tb_MVPData.Refresh();
                    Application.DoEvents();
                    // Cancel is checked once per frame, after the ACK.
                    if (MVPComm.CancelSync)
                        ErrorCode = MVPComm.CommErrorState.USER_CANCEL;

                }
                // Recovery rules: a read timeout or cancel sends NAK and stops. A NAK from the
                // device is answered with ACK, and a CRC error is answered with NAK. Any other
                // error or end of data ends the loop.
                if ((ErrorCode == MVPComm.CommErrorState.READ_TIMEOUT)
                    || (ErrorCode == MVPComm.CommErrorState.USER_CANCEL))
                {
                    ErrorCode = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_NAK, null, 0, ref Ctype, ref DataBuf, ref ProcessedLen, false, 5000);
                    break;
                }
                else if (Ctype == (byte)MVP_COMM_CMD.MV2C_NAK)
                {
                    ErrorCode = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_ACK, CmdParams, 0, ref Ctype, ref DataBuf, ref ProcessedLen, false, 5000);
                }
                else if (ErrorCode == MVPComm.CommErrorState.CRC_ERROR)
                {
                    ErrorCode = MVPComm.SendCmdGetResponse((byte)MVP_COMM_CMD.MV2C_NAK, CmdParams, 0, ref Ctype, ref DataBuf, ref ProcessedLen, false, 5000);
                }
                else if ((ErrorCode != MVPComm.CommErrorState.NO_ERROR)
                         || ((Ctype == (byte)MVP_COMM_CMD.MV2C_ENDOFDATA)))
                    break;
            }


            if (ErrorCode != MVPComm.CommErrorState.NO_ERROR)
            {
                // Appends the error's enum name to whatever the error label already shows.
                Lbl_ErrorCom.Text += "\r\n" + Language.GetLanguageString((int)LanguageCommands.IDS_ERROR_CODE) + ": " + ErrorCode.ToString();
            }
            DatabaseFuncs.DB_TP_DATA_STATUS Status = DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR;
            if (ErrorCode == MVPComm.CommErrorState.NO_ERROR)
            {
                switch (Cmd)
                {
                    case MVPCommDlg.MVP_COMM_CMD.MV2C_WRITECAL:
                        break;
                    case MVPCommDlg.MVP_COMM_CMD.MV2C_READSTRINGS:
                        break;
                    case MVPCommDlg.MVP_COMM_CMD.MV2C_READRESULTS:
                        UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_ADDING_DATA_SAMPLES)); // "Adding Data Samples..."
                        // Samples are added only after all frames arrived, so a failure in the
                        // middle of the read stores none of them.
                        Status = AddNewTestPointSamples();
                        Program.MainPageInstance.ShowDatabaseName();
                        break;
                    case MVPCommDlg.MVP_COMM_CMD.MV2C_READTESTPOINTS:
                        UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_ADDING_TP_DEF)); // "Adding Test Point Definitions..."
                        Status = AddNewTestPointDefinitions();
                        Program.MainPageInstance.ShowDatabaseName();
                        break;
                    case MVPCommDlg.MVP_COMM_CMD.MV2C_READTESTPLANS:
                        UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_ADDING_SP_DEF)); // "Adding Sample Plan Definitions ..."
                        ProcessSamplePlans();
                        break;
                    case MVPCommDlg.MVP_COMM_CMD.MV2C_READCAL:
                        UpdateDlgStatus(Language.GetLanguageString((int)LanguageCommands.IDS_ADDING_CAL_DEF)); // "Adding Calibration Definitions ..."
                        ProcessCalRecords();
                        break;
                }
            }
            UpdateDlgStatus("");
            // A cancel during the Add methods, which only set the ErrorCom field, becomes
            // USER_CANCEL here.
            if (MVPComm.CancelSync)
            {
                ErrorCode = MVPComm.CommErrorState.USER_CANCEL;
            }
            else if (Status != DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR)
            {
                ErrorCode = MVPComm.CommErrorState.DB_ERROR;
            }

            return ErrorCode;
        }

        /// <summary>
        /// Parses SamplePlanTable in the layout written by CreateSamplePlansRecords: a 32-byte
        /// header, then 4 bytes per test point holding its number and device type. An empty plan
        /// still occupies 4 bytes. Device types are converted back to Rallato types before storing.
        /// </summary>
        private void ProcessSamplePlans()
        {
            int i = 0, SPRecBytes = 0, TPRecBytes = 0;
            if (SamplePlanTable == null)
                return;
            while (i < SamplePlanTable.Length)
            {
                // par+0 - 2 byte unique id
                // param+2 - 2 bytes = # of test points
                // param+4 - 26 bytes = Name of the plan
                UInt16 SPUniqueID = Buff2UInt16(SamplePlanTable, i);
                UInt16 NumOfTestPoints = Buff2UInt16(SamplePlanTable, i + 2);
                String SPName = Buff2String(SamplePlanTable, i + 4, 26);
                i += (int)MVP_SAMPLE_PLAN_REC_OFFSET.SP_TP_NUM_LIST;
                // SPRecBytes walks the test point numbers, and TPRecBytes the types two bytes
                // later. Example: for a plan with two test points at byte 0, the numbers are at 32
                // and 36, the types at 34 and 38, and the next plan starts at 40.
                SPRecBytes = i;
                TPRecBytes = i + 2;
                // The plan is created before its test points, which are then added by plan name.
                DB_Funcs.AddNewSamplingPlan(SPName, SPUniqueID);
                for (int j = 0; j < NumOfTestPoints; j++)
                {
                    UInt16 TPNum = Buff2UInt16(SamplePlanTable, SPRecBytes);
                    UInt16 MV2CTPType = Buff2UInt16(SamplePlanTable, TPRecBytes);
                    DB_Funcs.AddNewSamplingPlanTestPoint(SPName, TPNum, (UInt16)this.ToTestPointType(MV2CTPType)); // converts to test point type...type 0 in MV2C is=ALL
                    SPRecBytes += 4;
                    TPRecBytes += 4;
                }
                if (NumOfTestPoints > 0)
                    i += (NumOfTestPoints * 4);
                else
                    i += 4;
            }
        }


        /// <summary>
        /// Walks the first DBStatus.Calibrations rows of CalRecords. Type 1 rows log a calibration
        /// event once per serial number and date. Type 5 rows become standard test point
        /// definitions while AddStandardRecords is set. Rows of any other type, including unfilled
        /// all-zero rows, are ignored. AddStandardRecords is cleared at the end.
        /// </summary>
        private void ProcessCalRecords()
        {
            if (CalRecords == null)
                return;
            for (int i = 0; i < this.DBStatus.Calibrations; i++)
            {
                byte[] Param2 = null;
                UInt16 Day, DOY;
                DateTime CalDate;

                byte CalType = CalRecords[i, 0];
                switch (CalType)
                {
                    case 0x1: // Temp compensation calibration
                        Param2 = new byte[2];
                        Param2[0] = CalRecords[i, 6];
                        Param2[1] = CalRecords[i, 7];
                        // The date word is at bytes 6-7 of the row and the time word at bytes 8-9;
                        // ToDateTime decodes them together.
                        Day = Buff2UInt16(Param2, 0);
                        Param2[0] = CalRecords[i, 8];
                        Param2[1] = CalRecords[i, 9];
                        DOY = Buff2UInt16(Param2, 0);    // Swab day, doy

                        if (!((Day + DOY == 0)
                                && ((DOY == 0xFFFF) || (Day == 0xFFFF))))
                        {
                            CalDate = ToDateTime(Day, DOY);
                            // Dates from 2010 through the current year are accepted. Others, such
                            // as the 2000-01-01 that comes from a zero date word, are not logged.
                            if ((CalDate.Year >= 2010) && (CalDate.Year <= DateTime.Now.Year))
                            {
                                if ((int)DB_Funcs.db_DeviceConnectionAdaptor.ExistCalRecord(DeviceSerialNumber, CalDate) == 0)
                                {
                                    DB_Funcs.db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (short)MVP_CONNECTION_REC.MVP_CAL_RECORD,
                                                                                        0, 0, 0, DateTime.Now, CalDate, DateTime.Now,
                                                                                        CalType, 0, 0);
                                }
                            }
                        }
                        break;
                    case 0x5: // standard calibration
                        if (AddStandardRecords)
                        {
                            byte[] Param = new byte[4];
                            Param[0] = CalRecords[i, 4];
                            Param[1] = CalRecords[i, 5];
                            UInt16 Standard = Buff2UInt16(Param, 0);
                            if (Standard != 0)
                            {
                                Param[0] = CalRecords[i, 2];
                                Param[1] = CalRecords[i, 3];
                                // Bytes 2-3 hold the string index of the standard's product text,
                                // resolved against the StringTable read earlier.
                                string Product = Buff2StringTable(StringTable, Param, 0, 25);
                                Param[0] = CalRecords[i, 10];
                                Param[1] = CalRecords[i, 11];
                                Param[2] = CalRecords[i, 12];
                                Param[3] = CalRecords[i, 13];
                                // The concentration, stored ×100, becomes the definition's minimum
                                // after dividing, so 2500 gives 25. The uint cast drops any
                                // fraction, so 2550 also gives 25. The definition is stored as
                                // Rallato type 5, which is the device's standard type 6 minus one.
                                uint Cal = (uint)ToSample(Buff2Int32(Param, 0), (ushort)MVP_TEST_POINT_TYPE_E.MVP_STANDARD);
                                if (AddStandardRecords)
                                    DB_Funcs.AddTestPointDefinition(Standard, Product, "", "", "", Cal, 0, 5, 1, false, 0, 0, 0, 0, 0, 1);
                                
                            }
                        }
                        break;
                }
            }
            AddStandardRecords = false;
        }
    }
}
