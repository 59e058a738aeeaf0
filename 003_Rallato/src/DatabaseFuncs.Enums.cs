/*
 * Declares the numeric codes DatabaseFuncs works with: table identifiers, column positions for
 * test-point records and their per-type views, and column numbers for each Excel export sheet. It
 * also holds export and validation result codes, schema version numbers, and status values for
 * test points, sampling plans and MVP collections. Many members share values through explicit
 * numbers or aliases. Code that casts between these enums and integers therefore relies on the
 * numbers written here, not on declaration order.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Data.Sql;


namespace Rallato
{
    /// <summary>
    /// Defines the various database functions used by this application.
    /// </summary>
	public partial class DatabaseFuncs
	{
        /// <summary>
        /// This enumeration identifies the types of tables in a database.
        /// </summary>
        public enum DB_TABLE_ID
        {
            /// <summary>
            /// Numbering starts at 1, so 0 is not a valid table identifier; the rest follow in
            /// order up to DB_USER_STRINGS at 6.
            /// </summary>
            DB_MASTER_TABLE = 1,
            DB_DEVICE_CONNECTION_TABLE,
            DB_TESTPOINT_DEFINITION_TABLE,
            DB_SAMPLINGPLAN_DEFINITION_TABLE,
            DB_TESTPOINT_DATA_TABLE,
            DB_USER_STRINGS
        }

        /// <summary>
        /// Column positions of a record in the test point data table.
        /// </summary>
        public enum DB_COL
        {
            /// <summary>
            /// Zero-based positions in declaration order from 0 to 27 (Other). After Zone the order
            /// differs from DB_TestPointDataTableColumn: Calibration is 10 here but COL_CALIBRATION
            /// is 12, so the two enums cannot be swapped past position 9.
            /// </summary>
            Serial_Num = 0,
            Num,
            SamplePlanNum,
            Type,
            DateTime,
            Code,
            Sample,
            Temperature,
            IsReTest,
            Zone,
            Calibration,
            TP_Version,
            SP_Version,
            Creation_Date,
            Memo,
            Name,
            LowSetPt,
            HighSetPt,
            IsTempRequired,
            TempLowSetPt,
            TempHighSetPt,
            ConcStandard,
            SamplePlanName,
            PWF,
            TPWF,
            Product,
            Plant,
            Other
        }

        /// <summary>
        /// defines the different types of data records that will be found in the testpoint data table.
        /// </summary>
        public enum DB_TestPointDataTableColumn
        {
            /// <summary>
            /// Values run from 0 to 0x1b with none shared. PWF and TPWF sit at 10 and 11 here,
            /// while DB_COL puts them at 23 and 24.
            /// </summary>
            COL_DEVICESERIAL = 0,
            COL_NUM = 0x1,
            COL_SPNUM = 0x2,
            COL_TYPE = 0x3,
            COL_DATETIME = 0x4,
            COL_USERCODE = 0x5,
            COL_SAMPLE = 0x6,
            COL_TEMPERATURE = 0x7,
            COL_ISRETEST = 0x8,
            COL_ZONE = 0x9,
            COL_PWF = 0xA,
            COL_TPWF = 0xB,
            COL_CALIBRATION = 0xC,
            COL_MEMO = 0xD,
            COL_VERSIONTP = 0xE,
            COL_VERSIONSP = 0xF,
            COL_CREATIONDATE = 0x10,
            COL_NAME = 0x11,
            COL_LOWSETPT = 0x12,
            COL_HIGHSETPT = 0x13,
            COL_ISTEMPREQUIRED = 0x14,
            COL_TEMPLOWSETPT = 0x15,
            COL_TEMPHIGHSETPT = 0x16,
            COL_CONCSTANDARD = 0x17,
            COL_SAMPLEPLAN = 0x18,
            COL_CUSTOMFIELD1 = 0x19,
            COL_CUSTOMFIELD2 = 0x1a,
            COL_CUSTOMFIELD3 = 0x1b
        }

        /// <summary>
        /// 0 means success and 1 a user cancel; every other value is a distinct failure code.
        /// </summary>
        public enum DB_EXCEL_EXPORT_ERROR
        {
            NO_ERROR = 0,
            CANCEL_PRESSED = 0x1,
            EXPORT_CANNOT_COPY_TEMPLATE = 0x2,
            EXPORT_CANNOT_OPEN_FILE = 0x3,
            EXPORT_ATP_ERROR = 0x4,
            EXPORT_PH_ERROR = 0x5,
            EXPORT_TEMP_ERROR = 0x6,
            EXPORT_COND_ERROR = 0x7,
            EXPORT_CONC_ERROR = 0x8,
            EXPORT_SAMPLE_PLAN_ERROR = 0x9,
            EXPORT_MVP_PLAN_ERROR = 0xA,
            EXPORT_CANNOT_SAVE = 0xB,
            EXPORT_CANNOT_CLOSE = 0xC
        }

        /// <summary>
        /// Zero is the only success value.
        /// </summary>
        public enum DB_TP_DATA_STATUS
        {
            DB_TP_NO_ERROR = 0,
            DB_TP_CREATION_ERROR = 0x1,
            DB_TP_DEF_DOES_NOT_EXIST = 0x2
        }

        /// <summary>
        /// Values follow declaration order from 0, so a default-initialized variable of this type
        /// reads as MASTER_RECORD.
        /// </summary>
        public enum MASTER_RECORD_CHANGE_TYPE
        {
            MASTER_RECORD,
            COMPANY_NAME_CHANGE,
            DESCRIPTION_CHANGE,
            GUID_CHANGE,
            TEST_POINT_CHANGE,
            SAMPLING_PLAN_CHANGE,
            USER_STRING_CHANGE
        }

        /// <summary>
        /// These enumerations tag the various pieces of information that might exist in an Excel workbook, for purposes fo
        /// easy mapping when data being pulled out and examined row by row and column by column.
        /// </summary>
        public enum EXCEL_ATP_COL
        {
            /// <summary>
            /// Numbering starts at 1, and the main names run to RLU at 19.
            /// </summary>
            Col_10 = 0x1,
            Test_Point,
            Date,
            Time,
            Code,
            Zone,
            PWF,
            Product,
            Plant,
            Other,
            ATP_Warn,
            ATP_Fail,
            Name,
            Memo,
            MVP,
            ReTest,
            Sample_Plan,
            Serial_Num,
            RLU,
            // Names the result export (DatabaseFuncs.ExportATPData and its kin) writes by: the
            // same columns as the names above where they mean the same, new columns after them.
            Test_Point_Count = Col_10,
            /// <summary>
            /// Each alias takes its target's number, so Enum.ToString on a shared value may return
            /// either name; Test_Point_ID is 2 and Unit_ID is 5.
            /// </summary>
            Test_Point_ID = Test_Point,
            Test_Point_Date = Date,
            Test_Point_Time = Time,
            Unit_ID = Code,
            User_SerialNo = RLU,
            Slot_ID = ReTest,
            String_1 = Product,
            String_2 = Plant,
            String_3 = Other,
            User_Input_String = Serial_Num,
            /// <summary>
            /// Continues past RLU at 20, so the names after it take 21 to 25, with rH_Corr_Factor
            /// last.
            /// </summary>
            Last_Used_TP = RLU + 1,
            Reduction_Air_Temp,
            Reduction_Surf_Temp,
            Reduction_Humidity,
            Reduction_Pressure,
            rH_Corr_Factor,
            /// <summary>
            /// TBR shares 6 with Zone; because its value is explicit, it does not extend the
            /// numbering.
            /// </summary>
            TBR = Zone
        }

        /// <summary>
        /// No aliases: 27 columns numbered 1 to 27, with Conductivity at 6 and TempHighSetPt at 27.
        /// </summary>
        public enum EXCEL_COND_COL
        {
            Col_10 = 0x1,
            Test_Point,
            Date,
            Time,
            Code,
            Conductivity,
            Concentration,
            Standard,
            Temp,
            PWF,
            Product,
            Plant,
            Other,
            MIN_Cond,
            MAX_Cond,
            Calibration,
            Name,
            Memo,
            MVP,
            ReTest,
            Sample_Plan,
            Serial_Num,
            IsTempReq,
            TPWF,
            Temperature,
            TempLowSetPt,
            TempHighSetPt
        }

        /// <summary>
        /// Main names run from 1 to 24 (TempHighSetPt); the aliases below reuse those numbers, and
        /// the new export columns start at 25.
        /// </summary>
        public enum EXCEL_PH_COL
        {
            Col_10 = 0x1,
            Test_Point,
            Date,
            Time,
            Code,
            PH,
            PWF,
            Product,
            Plant,
            Other,
            MIN_PH,
            MAX_PH,
            Calibration,
            Name,
            Memo,
            MVP,
            ReTest,
            Sample_Plan,
            Serial_Num,
            IsTempReq,
            TPWF,
            Temperature,
            TempLowSetPt,
            TempHighSetPt,
            // Names the result export (DatabaseFuncs.ExportATPData and its kin) writes by: the
            // same columns as the names above where they mean the same, new columns after them.
            Test_Point_Count = Col_10,
            Test_Point_ID = Test_Point,
            Test_Point_Date = Date,
            Test_Point_Time = Time,
            Unit_ID = Code,
            User_SerialNo = PH,
            Slot_ID = ReTest,
            String_1 = Product,
            String_2 = Plant,
            String_3 = Other,
            User_Input_String = Serial_Num,
            /// <summary>
            /// Last_Used_TP is 25 and the names after it reach Raw_Data at 35. Unlike the ATP and
            /// temperature sheets, the new columns start after TempHighSetPt rather than after the
            /// reading or serial column.
            /// </summary>
            Last_Used_TP = TempHighSetPt + 1,
            Reduction_Air_Temp,
            Reduction_Surf_Temp,
            Reduction_Humidity,
            Reduction_Pressure,
            rH_Corr_Factor,
            Calibration_Temp,
            Calibration_Date,
            Dilution_Factor,
            Buffer_Solutions,
            Raw_Data
        }

        /// <summary>
        /// Main names run from 1 to 19 (Serial_Num); User_SerialNo below aliases the TEMP column at
        /// 6.
        /// </summary>
        public enum EXCEL_TEMP_COL
        {
            Col_10 = 0x1,
            Test_Point,
            Date,
            Time,
            Code,
            TEMP,
            PWF,
            Product,
            Plant,
            Other,
            MIN_TEMP,
            MAX_TEMP,
            Calibration,
            Name,
            Memo,
            MVP,
            ReTest,
            Sample_Plan,
            Serial_Num,
            // Names the result export (DatabaseFuncs.ExportATPData and its kin) writes by: the
            // same columns as the names above where they mean the same, new columns after them.
            Test_Point_Count = Col_10,
            Test_Point_ID = Test_Point,
            Test_Point_Date = Date,
            Test_Point_Time = Time,
            Unit_ID = Code,
            User_SerialNo = TEMP,
            Slot_ID = ReTest,
            String_1 = Product,
            String_2 = Plant,
            String_3 = Other,
            User_Input_String = Serial_Num,
            /// <summary>
            /// Starts the new columns at 20 and ends with rH_Corr_Factor at 25, the same numbers as
            /// in EXCEL_ATP_COL.
            /// </summary>
            Last_Used_TP = Serial_Num + 1,
            Reduction_Air_Temp,
            Reduction_Surf_Temp,
            Reduction_Humidity,
            Reduction_Pressure,
            rH_Corr_Factor
        }

        /// <summary>
        /// The various worksheets that can be created by this application when exporting an Excel workbook.
        /// </summary>
        public enum EXCEL_WORKSHEET
        {
            /// <summary>
            /// COND_WORKSHEET takes 4 from the sequence, and CONC_WORKSHEET and STANDARD_WORKSHEET
            /// are set to 4 as well, so three names share one value; the last two names are set
            /// explicitly to 5 and 6.
            /// </summary>
            ATP_WORKSHEET = 0x1,
            PH_WORKSHEET,
            TEMP_WORKSHEET,
            COND_WORKSHEET,
            CONC_WORKSHEET = 0x4,
            STANDARD_WORKSHEET = 0x4,
            MVP_COLLECTIONS_WORKSHEET = 0x5,
            SAMPLE_PLAN_WORKSHEET = 0x6
        }

        /// <summary>
        /// Same names as EXCEL_WORKSHEET, but all distinct from 1 to 8. From CONC_WORKSHEET on the
        /// numbers differ (CONC is 5 here and 4 there), so a value cast from one enum to the other
        /// names a different sheet from that point.
        /// </summary>
        private enum LANG_WORKSHEET
        {
            ATP_WORKSHEET = 0x1,
            PH_WORKSHEET,
            TEMP_WORKSHEET,
            COND_WORKSHEET,
            CONC_WORKSHEET,
            STANDARD_WORKSHEET,
            MVP_COLLECTIONS_WORKSHEET,
            SAMPLE_PLAN_WORKSHEET
        }

        /// <summary>
        /// Explicit values break the sequence, so each implicit name is the previous member plus
        /// one: Test_Point is 1, Code 5, Calibration 11, Plant 18, Other 19, Temp_Min 20 and
        /// Temp_Max 21.
        /// </summary>
        public enum DB_TEMP_COL
        {
            Serial_Num = 0,
            Test_Point,
            DateTime = 4,
            Code,
            Temp,
            IsReTest = 8,
            PWF = 10,
            Calibration,
            Product = 17,
            Plant,
            Other,
            Temp_Min,
            Temp_Max,
            Name = 16,
            Memo = 15,
            SamplePlanName = 2
        }

        /// <summary>
        /// Same layout as DB_TEMP_COL, with PH in place of Temp at 6 and PH_Min and PH_Max at 20
        /// and 21.
        /// </summary>
        public enum DB_PH_COL
        {
            Serial_Num = 0,
            Test_Point,
            DateTime = 4,
            Code,
            PH,
            IsReTest = 8,
            PWF = 10,
            Calibration,
            Product = 17,
            Plant,
            Other,
            PH_Min,
            PH_Max,
            Name = 16,
            Memo = 15,
            SamplePlanName = 2
        }

        /// <summary>
        /// Cond follows Code and so is 6, the same value given to Concentration, so both names map
        /// to position 6; Standard is 27 and Temp is 7.
        /// </summary>
        public enum DB_COND_COL
        {
            Serial_Num = 0,
            Test_Point,
            DateTime = 4,
            Code,
            Cond,
            Concentration = 6,
            Calibration = 11,
            Standard = 27,
            Temp = 7,
            IsReTest = 8,
            PWF = 10,
            Product = 17,
            Plant,
            Other,
            Cond_Min,
            Cond_Max,
            Name = 16,
            Memo = 15,
            SamplePlanName = 2
        }


        /// <summary>
        /// Values run in order from 0 to DB_GUID_DO_NOT_MATCH at 12.
        /// </summary>
        public enum DB_VALIDATION_ERROR
        {
            NO_ERROR = 0,

            CONNECTION_ERROR,

            DB_CANNOT_OPEN,

            DB_TABLE_NO_EXIST,

            DB_MASTER_RECORD_ERROR,

            DB_RECORD_ERROR,

            DB_RECORD_SCHEMA_ERROR,

            DB_SCRIPT_ERROR,

            DB_SAMPLINGPLAN_INIT_ERROR,

            DB_FILE_COPY_ERROR,

            DB_FILE_RECORD_DELETE_ERROR,

            DB_MVP_COLLECTION_INIT_ERROR,

            DB_GUID_DO_NOT_MATCH,

            /// <summary>
            /// The name DashArchiveDb checks a finished archive by: the same value as NO_ERROR.
            /// </summary>
            VALIDATION_COMPLETE = NO_ERROR
        }

        /// <summary>
        /// Define the database version and the versions of the various tables.
        /// </summary>
        public enum DB_VERSION_INIT
        {
            /// <summary>
            /// Both values are set explicitly: the schema number is 2 and the starting version is
            /// 1.
            /// </summary>
            DB_SCHEMA_NUMBER = 0x2,
            DB_VERSION_START = 0x1
        }

        /// <summary>
        /// Values 0 to 3 in order, so the default value 0 is DB_TP_DEF_ACTIVE.
        /// </summary>
        public enum DB_TEST_POINT_DEF_STATUS
        {
            DB_TP_DEF_ACTIVE,
            DB_TP_DEF_OBSOLETED,
            DB_TP_DEF_DELETED,
            DB_TP_DEF_TEMP
        }

        /// <summary>
        /// 0 is active, 1 deleted and 2 title, the same numbering as DB_MVP_COLLECTION_STATUS.
        /// </summary>
        public enum DB_SAMPLE_PLAN_STATUS
        {
            DB_SP_STATUS_ACTIVE,
            DB_SP_STATUS_DELETED,
            DB_SP_STATUS_TITLE
        }

        /// <summary>
        /// Matches DB_SAMPLE_PLAN_STATUS value for value.
        /// </summary>
        public enum DB_MVP_COLLECTION_STATUS
        {
            DB_MVP_STATUS_ACTIVE,
            DB_MVP_STATUS_DELETED,
            DB_MVP_STATUS_TITLE
        }
	}
}
