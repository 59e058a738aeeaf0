/*
 * Turns raw database field values into typed values, and formats and parses dates, times and
 * temperatures according to the user's settings. It also keeps the information, dashboard,
 * test-point definition, sampling-plan and device-connection tables in step through table adapters
 * shared across the partial class. New or reissued definition and sampling-plan rows are stamped
 * with the stored table version plus one. LabelDatabaseVersions later raises each stored version
 * to the highest version found in its rows. A definition that has not been uploaded is edited in
 * place; once uploaded, the old row is retired and a copy with the next version is added. The
 * repair routines rewrite rows left empty, non-numeric or duplicated.
 */
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Rallato
{
    public partial class DatabaseFuncs
    {
        /// <summary>
        /// Intialize dashboard settings--do on new database
        /// </summary>
        public void InitializeDashSettings(DateTime BeginDate, DateTime EndDate)
        {
            // Any failure while deleting the old settings is swallowed, so the default settings
            // row is still written.
            try
            {
                db_DashboardSettingsAdaptor.DeleteAllRecords();
            }
            catch { }

            // If the delete succeeded, the table ends with exactly one settings row. BeginDate and
            // EndDate are stored as given, and language string 1060 fills all three text fields.
            db_DashboardSettingsAdaptor.AddNewRecord(
                0,//DashNum
                0,//Grand_Average
                0,//Daily_Average
                1,//ATP_NONATP
                100,//UserAssignedId
                1,//IsBeginDate
                2,//MinimumSamplesPerDay
                0,//LanguageSpecific
                Language.GetLanguageString(1060),
                BeginDate,
                EndDate,
                0,
                Language.GetLanguageString(1060),
                1,//Centered on low setpoint
                0,
                Language.GetLanguageString(1060),//OverviewHeader
                1,
                DateTime.Now);
        }
        /// <summary>
        /// Ensures exactly one master row in the information table. It writes a new one when the
        /// table is empty, or when Get_MasterRecord returns any row count other than one; that
        /// second case first wipes every information and dashboard-settings row. A table that
        /// already has exactly one master row is left alone.
        /// </summary>
        public void InitializeMasterRecord()
        {
            bool flag = false;
            RallatoDBTestPointsDataSet.DB_InformationDataTable table;
            // A fresh GUID is made on every call, but it is stored only when a new master row is
            // written.
            string UserId = Guid.NewGuid().ToString();
            int tableCount = (int)db_InformationTableAdaptor.Get_NumRecords();
            if (db_InformationTableAdaptor.Get_NumRecords() == 0)
            {
                flag = true;
            }
            else
            {
                table = db_InformationTableAdaptor.Get_MasterRecord();
                // Zero master rows among existing records, or two or more, both count as broken.
                // Either case clears the tables so the single row added below is the only master.
                if (table.Rows.Count != 1)
                {
                    db_InformationTableAdaptor.Delete_AllInfoRecords();
                    //When the master record is deleted, add a Dashboard Setting record
                    db_DashboardSettingsAdaptor.DeleteAllRecords();
                    flag = true;
                }
            }

            // This shared field is refreshed on every call, even when the existing master is kept;
            // the same string goes into a newly written master.
            UserStringDefault = Language.GetLanguageString(1540);

           if (flag == true)
           {
               // The name "MASTER" and a trailing record type of 0 mark this row as the master.
               // SetCompanyInfo writes its rows with type 1.
               db_InformationTableAdaptor.AddNew_DBInformationRecord(
                       "MASTER",
                       "",
                       UserId,
                       2,
                       1,
                       DateTime.Now,
                       1,
                       DateTime.Now,
                       UserStringDefault,
                       1,
                       DateTime.Now,
                       DateTime.Now,
                       0);
            }
        }

        /// <summary>RecordType of a DB_Information row: SetCompanyInfo adds its rows under 1, the master record is 0.</summary>
        public enum DbInfoType
        {
            CONFIG_VALUE = 1,
        }

        /// <summary>
        /// Update the company information section of the master database record
        /// </summary>
        public void SetCompanyInfo(string CompanyInfo, string Description)
        {
            // Each call inserts another type-1 row rather than altering an existing one. The null
            // date arguments leave those columns empty.
            db_InformationTableAdaptor.AddNew_DBInformationRecord(
                CompanyInfo,
                Description,
                "",
                0,
                0,
                null,
                0,
                null,
                "",
                0,
                null,
                DateTime.Now,
                1);
        }

        /// <summary>
        /// Update the test point definition table with the modified records
        /// this routine does not change the version number.
        /// </summary>
        public void UpdateTableDefinitionsRow(RallatoDBTestPointsDataSet.TestPointDefinitionsRow ModifiedRow, int TestPointNum, int NewTestPointNum, DB_TEST_POINT_DEF_STATUS Status)
        {
            // A null row writes nothing. Otherwise every column passes through the tolerant
            // converters below, so DBNull or unparsable cells are stored as 0, "" or false instead
            // of throwing.
            if (null == ModifiedRow)
                return;

            try
            {
                // The row is matched on TestPointNum and written back with NewTestPointNum, which
                // lets a caller renumber a definition. Version is copied from the row unchanged,
                // and Status comes from the parameter, not from the row.
                db_TestPointDefAdaptor.UpdateTestPointRecord(
                    NewTestPointNum,//Num
                    ToByte(ModifiedRow["Type"]),//Type
                    ToDbString(ModifiedRow["Name"].ToString()),//Name
                    ToDbString(ModifiedRow["Product"].ToString()),//Product
                    ToDbString(ModifiedRow["Plant"].ToString()),//Plant
                    ToDbString(ModifiedRow["Note"].ToString()),//Note
                    ToSingle(ModifiedRow["LowSetPt"]),//LowSetPt
                    ToSingle(ModifiedRow["HighSetPt"]),//HighSetPt
                    ToBool(ModifiedRow["IsTempRequired"].ToString()),//IsTempRequired
                    ToSingle(ModifiedRow["TempLowSetPt"]),//TempLowSetPt
                    ToSingle(ModifiedRow["TempHighSetPt"]),//TempHighSetPt
                    ToInt16(ModifiedRow["Version"]),//Version
                    ToInt16((int)Status),//Status
                    DateTime.Now,//RecordDate
                    ToInt32(ModifiedRow["PPMLowSetPt"]),//PPMLowSetPt
                    ToInt32(ModifiedRow["PPMHighSetPt"]),//PPMHighSetPt
                    ToInt32(ModifiedRow["ConcStandard"]),//ConcStandard
                    TestPointNum);//WhereTestPointNum
            }
            catch (Exception)
            {
                // Adapter errors reach the caller unchanged.
                throw;
            }
        }

        /// <summary>
        /// Update the test point definition table with the modified records
        /// this routine does not change the version number.
        /// </summary>
        public void UpdateTableDefinitions(RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable ModifiedTable)
        {
            // GetChanges returns null when nothing was added or modified, which ends the call
            // without touching the database.
            RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable TempTable = (RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable)ModifiedTable.GetChanges();
            if (null == TempTable)
                return;

            for (int Index = 0; Index < TempTable.Count; Index++)
            {
                int Num = (Int32)TempTable.Rows[Index]["Num"];
                int DefStatus = ToUInt16(TempTable.Rows[Index]["Status"]);
                // Each changed row is written under its own Num, so no renumbering happens here.
                // Its Status column is reused; a negative or non-numeric status parses to 0.
                UpdateTableDefinitionsRow((RallatoDBTestPointsDataSet.TestPointDefinitionsRow)TempTable.Rows[Index], Num, Num, (DB_TEST_POINT_DEF_STATUS)DefStatus);
            }
        }


        /// <summary>
        /// Trim the input string to the length provided.
        /// </summary>
        private String TrimString(String Str, int Length)
        {
            // Null becomes a single space, and anything longer than Length is cut. For example,
            // "ABCDEF" with Length 4 returns "ABCD".
            if (null == Str)
                Str = " ";
            if (Str.Length > Length)
                Str = Str.Substring(0, Length);
            return Str;
        }

        /// <summary>
        /// Database parsing utilities which handle possible database null pointer values
        /// </summary>

        public byte ToByte(object ValueObj)
        {
            byte Value = 0;
            // DBNull.ToString() is empty, so a database null fails TryParse and yields 0. So does
            // any value outside 0–255, such as "300".
            if (Byte.TryParse(ValueObj.ToString(), out Value))
            {
                return Value;
            }
            return 0;
        }

        public float ConvertToTempFormat(float TempValue)
        {
            try
            {
                // With TempUnit 1 the value is converted from Celsius to Fahrenheit, e.g. 20
                // becomes 68. Any other setting returns the value unchanged.
                if (Properties.Settings.Default.TempUnit == 1)    // Metric units
                {
                    TempValue = (TempValue * 1.8F) + 32.0F;                 // Comvert Celcius to Fahrenheit
                }
            }
            catch
            {
                // An exception while reading the setting yields 0 rather than the input.
                TempValue = 0.0F;
            }
            return (TempValue);
        }
        public float ConvertFromTempFormat(float TempValue)
        {
            if (Properties.Settings.Default.TempUnit == 1)    // Metric units
            {
                // This is the inverse of ConvertToTempFormat under the same setting: 68 becomes
                // (68 - 32) * 5 / 9 = 20.
                TempValue = ((TempValue - 32.0F) * 5.0F) / 9.0F;                 // Convert Fahrenheit to Celcius
            }
            return (TempValue);
        }


        /// <summary>
        /// ToShort, ToUInt16, ToInt16, ToInt32 and ToUInt32 share one pattern: null, DBNull (which
        /// prints as empty), text outside the type's range, and non-integer text all return 0.
        /// </summary>
        public short ToShort(object ValueObj)
        {
            if (ValueObj == null)
            {
                return 0;
            }
            short Value = 0;
            if (short.TryParse(ValueObj.ToString(), out Value))
            {
                return Value;
            }
            return 0;
        }
        public UInt16 ToUInt16(object ValueObj)
        {
            if (ValueObj == null)
            {
                return 0;
            }
            UInt16 Value = 0;
            // A negative value such as "-3" fails the unsigned parse and returns 0, so callers
            // cannot tell it apart from a real 0.
            if (UInt16.TryParse(ValueObj.ToString(), out Value))
            {
                return Value;
            }
            return 0;
        }
        public Int16 ToInt16(object ValueObj)
        {
            if (ValueObj == null)
            {
                return 0;
            }
            Int16 Value = 0;
            // Out-of-range input such as "40000" fails the parse and gives 0, not a clamped value.
            if (Int16.TryParse(ValueObj.ToString(), out Value))
            {
                return Value;
            }
            return 0;
        }
        public Int32 ToInt32(object ValueObj)
        {
            if (ValueObj == null)
            {
                return 0;
            }
            Int32 Value = 0;
            // Text with a fraction, such as "12.5", is rejected by the integer parse and returns
            // 0.
            if (Int32.TryParse(ValueObj.ToString(), out Value))
            {
                return Value;
            }
            return 0;
        }

        /// <summary>
        /// Database parsing utilities which handle possible database null pointer values
        /// </summary>
        public UInt32 ToUInt32(object ValueObj)
        {
            if (ValueObj == null)
            {
                return 0;
            }
            UInt32 Value = 0;
            // A value above 4294967295 or below zero returns 0.
            if (UInt32.TryParse(ValueObj.ToString(), out Value))
            {
                return Value;
            }
            return 0;
        }

        public float ToSingle(object ValueObj)
        {
            // Null, DBNull and unparsable text all give 0. Parsing follows the current culture, so
            // the decimal separator depends on the machine's regional settings.
            float Value = 0F;
            if (ValueObj == null)
            {
                return Value;
            }
            if (float.TryParse(ValueObj.ToString(), out Value))
            {
                return Value;
            }
            return 0.0F;
        }

        public double ToDouble(object ValueObj)
        {
            if (ValueObj == null)
            {
                // The float literal is widened to a double zero; the result matches the 0.0D
                // returned on a parse failure.
                return 0.0F;
            }
            double Value = 0.0D;
            if (double.TryParse(ValueObj.ToString(), out Value))
            {
                return Value;
            }
            return 0.0D;
        }

        public bool ToBool(object ValueObj)
        {
            if (null == ValueObj)
            {
                return false;
            }
            bool Value = false;
            // Only the exact text "True", which is what Boolean.ToString produces, counts as true.
            // "true", "1" and "Yes" all return false.
            if (ValueObj.ToString() == "True")
            {
                Value = true;
            }
            return Value;
        }

        /// <summary>
        /// This function converts to database value to the zone value
        /// specified on the E3000E relative light units chart 
        /// </summary>
        public float ToZone(object ValueObj)
        {
            // A null value falls back to the lowest allowed zone, 1.3.
            if (null == ValueObj)
            {
                return 1.3F;
            }
            // The parsed value is clamped to 1.3..5.0, e.g. 0.9 gives 1.3 and 7 gives 5.0. An
            // in-range value found in ZoneExcludeList is lowered by 0.1. Because ToSingle maps
            // unparsable text to 0, such text ends up as 1.3.
            float Value = ToSingle(ValueObj);

            //Validate Zone is in approved list
            if (Value < 1.3F)
                Value = 1.3F;
            else if (Value > 5.0F)
                Value = 5.0F;
            else if (ZoneExcludeList.Contains(Value))   // If Value is in list of values to ignore
                Value -= 0.1F;                                   // Default to decrement value

            return Value;
        }

        /// <summary>
        /// This function converts a value to zone number to a relative light unit.
        /// The intent is to handle backwards compatibility of Zone numbers in the
        /// Test Point Definitions with relative light unit setpoints
        /// </summary>
        public float ToRLU(object ValueObj)
        {
            // Null, zero and negative inputs keep this starting value and return 1.
            float Value = 1.0F;
            if (null == ValueObj)
            {
                return Value;
            }

            double Test = ToDouble(ValueObj);

            if (Test > 0.0D)
            {
                Test = Math.Pow(10.0D, Test + 1.0D);
                // The zone is raised to a power of ten and fed through a power curve, then
                // rounded. For input 1.0: Test = 10^2 = 100, 100^0.852456 ≈ 50.69, and times
                // 0.047683 that is ≈ 2.42, which rounds to 2.
                Value = Convert.ToSingle(Math.Round(0.047683D * Math.Pow(Test, 0.852456D)));
            }

            // The result is kept within 1..5000. Input 5.0 gives 10^6, which the curve maps to
            // about 6210, so it is clamped to 5000.
            if (Value < 1.0F)
                Value = 1.0F;
            else if (Value > 5000.0F)
                Value = 5000.0F;

            return Value;
        }
        /// <summary>
        /// Null and unparsable values both return the fixed fallback date used throughout this
        /// class. Parsing follows the current culture.
        /// </summary>
        public DateTime ToDate(object DateObj)
        {
            if (DateObj == null)
            {
                return (new DateTime(2000, 1, 1));
            }
            DateTime DtValue;
            if (DateTime.TryParse(DateObj.ToString(), out DtValue))
            {
                return DtValue;
            }
            return (new DateTime(2000, 1, 1));
        }

        /// <summary>
        /// Only PWFValue decides the letter: -1 gives "P", 0 gives "W", and every other value gives
        /// "F". HighSet and LowSet play no part in the result.
        /// </summary>
        public string ToPWF(int PWFValue, float HighSet, float LowSet)
        {
            if (PWFValue == -1)
            {
                return "P";
            }
            else if (PWFValue == 0)
            {
                return "W";
            }
            else
                return "F";

        }
        /// <summary>
        /// This Utility Function removes string with NULL.
        /// </summary>
        public String ToDbString(object DataString)
        {
            // Null and any non-string object, for example DBNull, whose cast throws, both become
            // an empty string.
            try
            {
                if (null == DataString)
                {
                    return ("");
                }
                return (((string)DataString).ToString());
            }
            catch
            {
                return ("");
            }
        }


        /// <summary>
        /// Get start of day based on input date
        /// </summary>
        public DateTime ToStartOfDay(DateTime Date)
        {
            // The time of day is dropped, giving midnight at the start of the same date.
            return (new DateTime(Date.Year, Date.Month, Date.Day, 0, 0, 0));
        }
        /// <summary>
        /// Get end of day based on input date
        /// </summary>
        public DateTime ToEndOfDay(DateTime Date)
        {
            // Milliseconds are zero, so the result is the last whole second of the date.
            return (new DateTime(Date.Year, Date.Month, Date.Day, 23, 59, 59));
        }

        public string ToShortDateString(DateTime Date)
        {
            string ShortDate = "--/--/----";
            try
            {
                string DayStr, MonthStr, YearStr;
                DayStr = Date.Day.ToString("D2");
                MonthStr = Date.Month.ToString("D2");
                YearStr = Date.Year.ToString("D4");
                // DateFormat 0 gives MM/DD/YYYY, 1 gives YYYY/MM/DD, and 2 gives DD/MM/YYYY. Any
                // other value falls back to MM/DD/YYYY. If reading the setting throws, the dashed
                // placeholder is returned.
                switch (Properties.Settings.Default.DateFormat)
                {
                    case 0:
                        ShortDate = MonthStr + "/" + DayStr + "/" + YearStr;
                        break;
                    case 1:
                        ShortDate = YearStr + "/" + MonthStr + "/" + DayStr;
                        break;
                    case 2:
                        ShortDate = DayStr + "/" + MonthStr + "/" + YearStr;
                        break;
                    default:
                        ShortDate = MonthStr + "/" + DayStr + "/" + YearStr;
                        break;
                }
            }
            catch
            {
            }
            return (ShortDate);
        }

        public DateTime FromShortDatestring(string DateStr)
        {
            DateTime Date = new DateTime(2000, 1, 1);
            char[] SplitString = { '/' };
            string[] Components = DateStr.Split(SplitString);
            int Day, Month, Year;
            Day = Month = Year = 0;
            try
            {
                // The parts are mapped with the same DateFormat cases as ToShortDateString, so a
                // string formatted by it parses back to the same date.
                switch (Properties.Settings.Default.DateFormat)
                {
                    case 0:
                        Day = int.Parse(Components[1]);
                        Month = int.Parse(Components[0]);
                        Year = int.Parse(Components[2]);
                        break;
                    case 1:
                        Day = int.Parse(Components[2]);
                        Month = int.Parse(Components[1]);
                        Year = int.Parse(Components[0]);
                        break;
                    case 2:
                        Day = int.Parse(Components[0]);
                        Month = int.Parse(Components[1]);
                        Year = int.Parse(Components[2]);
                        break;
                    default:
                        Day = int.Parse(Components[1]);
                        Month = int.Parse(Components[0]);
                        Year = int.Parse(Components[2]);
                        break;
                }
                Date = new DateTime(Year, Month, Day);
            }
            catch
            {
                // Too few parts, non-numeric parts or an impossible date such as month 13 all
                // return the fixed fallback date.
                Date = new DateTime(2000, 1, 1);
            }
            return (Date);
        }
        public string ToLongDateString(DateTime Date)
        {
            string LongDate = "Month DD, YYYY";
            string DayStr, MonthStr, YearStr;
            try
            {
                DayStr = Date.Day.ToString();
                // The month name comes from the current culture. The day is not zero-padded, so
                // case 0 gives, for example, "March 5, 2021".
                MonthStr = Date.ToString("MMMM");
                YearStr = Date.Year.ToString("D4");
                switch (Properties.Settings.Default.DateFormat)
                {
                    case 0:
                        LongDate = MonthStr + " " + DayStr + ", " + YearStr;
                        break;
                    case 1:
                        LongDate = YearStr + " " + MonthStr + " " + DayStr;
                        break;
                    case 2:
                        LongDate = DayStr + " " + MonthStr + " " + YearStr;
                        break;
                    default:
                        LongDate = MonthStr + " " + DayStr + ", " + YearStr;
                        break;
                }
            }
            catch
            {
            }
            return (LongDate);

        }

        public string ToShortTimeString(DateTime Time)
        {
            string ShortTime = "--:-- p";
            int Hour;
            string TOD, Minutes;
            try
            {
                Hour = Time.Hour;
                TOD = "AM";
                Minutes = Time.Minute.ToString("D2");
                // TimeFormat 0 selects the 12-hour clock. Any other value keeps the 24-hour hour
                // and leaves TOD empty, so the string ends in a space.
                if (Rallato.Properties.Settings.Default.TimeFormat == 0)
                {
                    // Hour 0 shows as 12 AM. Hours 12–23 are PM, and 13–23 have 12 subtracted, so
                    // 12 shows as 12 PM and 13:05 as "01:05 PM".
                    if (Hour == 0)
                        Hour = 12;
                    else if (Hour > 11)
                        TOD = "PM";
                    if (Hour > 12)
                        Hour -= 12;
                }
                else
                    TOD = "";
                ShortTime = Hour.ToString("D2") + ":" + Minutes + " " + TOD;

            }
            catch
            {
            }
            return ShortTime;
        }

        public DateTime FirstDateOfWeek(int year, int weekOfYear)
        {
            DateTime jan1 = new DateTime(year, 1, 1);
            // Moves from 1 January back to the culture's first weekday. For example, with weeks
            // starting Sunday and 1 January on a Wednesday, the offset is 0 - 3 = -3, landing on
            // the Sunday before.
            int daysOffset = (int)System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek - (int)jan1.DayOfWeek;
            DateTime firstWeekDay = jan1.AddDays(daysOffset);
            int firstWeek = System.Globalization.CultureInfo.CurrentCulture.Calendar.GetWeekOfYear(jan1, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.CalendarWeekRule, System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.FirstDayOfWeek);
            // When 1 January falls in week 1, week numbers are shifted down one, so week 1 returns
            // that Sunday and week 2 returns seven days later.
            if (firstWeek <= 1) { weekOfYear -= 1; }
            return firstWeekDay.AddDays(weekOfYear * 7);
        }
        public DateTime ToDateFromDayOfYear(int year, int dayOfYear)
        {
            DateTime jan1 = new DateTime(year, 1, 1);
            // Day 1 is 1 January; day 32 is 1 February, because AddDays rolls over month ends.
            return (jan1.AddDays(dayOfYear-1));
        }

        /// <summary>
        /// This function updates the database version information for each table.
        /// used for off-master uploads.
        /// </summary>
        public void LabelDatabaseVersions()
        {
            // Each stored version is raised to the newest version found in its table's rows and is
            // never lowered. For example, stored 5 with rows up to 7 stores 7, while stored 7 with
            // rows up to 5 is left as is.
            int DbVersion;
            int TablePtVersion;
            DbVersion = ToInt32(db_InformationTableAdaptor.Get_Version_TestPointDefinitions());
            TablePtVersion = ToInt32(db_TestPointDefAdaptor.Get_LatestVersion());
            if (TablePtVersion > DbVersion)
            {
                db_InformationTableAdaptor.Set_Version_TestPointDefinitions(TablePtVersion, DateTime.Now);
            }

            DbVersion = ToInt32(db_InformationTableAdaptor.Get_Version_SamplePointDefinitions());
            TablePtVersion = ToInt32(db_SamplingPlanDefAdaptor.Get_LatestVersion());
            if (TablePtVersion > DbVersion)
            {
                db_InformationTableAdaptor.Set_Version_SamplePlanDefinitions(TablePtVersion, DateTime.Now);
            }
        }

        /// <summary>
        /// This function uses the floating point value in the database version field to create an indexed next-version value.
        /// The floating point hundreth and thousandth values are being used to uniquely index each change per database.
        /// </summary>
        public string GetNextVersion(DB_TABLE_ID TableId)
        {
            string Result = "";
            Result = Convert.ToString(db_InformationTableAdaptor.Get_Version_TestPointDefinitions());
            // The test-point definition version is read whatever TableId is passed. It is parsed
            // with the current culture and bumped by 0.0001, so a stored 3 yields "3.0001".
            float Value = (float.Parse(Result));
            Value += 0.0001F;
            Result = Value.ToString();
            return (Result);
        }

        public string GetDBGUID()
        {
            return (string)db_InformationTableAdaptor.Get_DbGUID();
        }

        /// <summary>
        /// An id not listed in the switch returns 0.
        /// </summary>
        public int GetTableVersion(DB_TABLE_ID TableId)
        {
            int Result = 0;
            switch (TableId)
            {
                case DB_TABLE_ID.DB_TESTPOINT_DEFINITION_TABLE:
                    Result = (int)db_InformationTableAdaptor.Get_Version_TestPointDefinitions();
                    break;
                case DB_TABLE_ID.DB_SAMPLINGPLAN_DEFINITION_TABLE:
                    Result = (int)db_InformationTableAdaptor.Get_Version_SamplePointDefinitions();
                    break;
                case DB_TABLE_ID.DB_USER_STRINGS:
                    Result = (int)db_InformationTableAdaptor.Get_Version_UserStrings();
                    break;
            }
            return Result;
        }
        public int GetTestPointCount()
        {
            return db_TestPointDataAdaptor.GetTestPointRecordCount().Value;
        }
        public int GetMaxTestpointNumber(byte TestPointType)
        {
            // A null result from the max query, as for a type with no definitions, maps to 0.
            if (null != db_TestPointDefAdaptor.MaxTestPointNum(TestPointType))
            {
                return (int)db_TestPointDefAdaptor.MaxTestPointNum(TestPointType);
            }
            else
                return 0;
        }

        public bool AddNewTestPointDefinition(int TestPointNum, int Mode)
        {
            int DbVersion;
            DataRow RecordData;

            // The new row gets the stored version plus one. The stored version itself is not
            // written here; LabelDatabaseVersions raises it later from the definitions table.
            DbVersion = (int)db_InformationTableAdaptor.Get_Version_TestPointDefinitions();
            DbVersion++;

            RecordData = rallatoDBTestPointsDataSet.TestPointDefinitions.NewRow();
            RecordData["Num"] = TestPointNum;
            RecordData["Type"] = Mode;
            RecordData["SamplingPlan"] = "";
            RecordData["Name"] = "";
            RecordData["Product"] = "";
            RecordData["Plant"] = "";
            RecordData["Note"] = "";
            float LSP = 0F;
            float HSP = 0F;
            // Mode 0 starts with setpoints 2.5 and 3.0. Every other mode starts with both at 0.
            if (Mode == 0)
            {
                LSP = 2.5F;
                HSP = 3.0F;
            }
            RecordData["LowSetPt"] = LSP;
            RecordData["HighSetPt"] = HSP;
            RecordData["IsTempRequired"] = false;
            RecordData["TempLowSetPt"] = 0;
            RecordData["TempHighSetPt"] = 0;
            RecordData["Status"] = 0;
            RecordData["Version"] = DbVersion;
            RecordData["CreationDate"] = DateTime.Now;
            RecordData["RecordDate"] = DateTime.Now;
            RecordData["PPMLowSetPt"] = 0;
            RecordData["PPMHighSetPt"] = 0;
            RecordData["ConcStandard"] = 0;
            RecordData["IsUploaded"] = 0;

            // The row is added to the in-memory table first so that the adapter's Update can
            // insert it. The method returns true on every path that does not throw.
            rallatoDBTestPointsDataSet.TestPointDefinitions.Rows.Add(RecordData);
            db_TestPointDefAdaptor.Update(RecordData);
            return true;
        }

        /// <summary>
        /// Only schema 2 databases are repaired. For each data row that has a positive SP_Num but
        /// an empty SamplePlan, it looks up the plan name by number and writes it back.
        /// </summary>
        public void FixSamplePlanName()
        {
            // Only update if needed
            if((int)db_InformationTableAdaptor.Get_DbSchema() != 2)
                return;

            RallatoDBTestPointsDataSet.TestPointDataDataTable Data = db_TestPointDataAdaptor.GetMissingSamplePlanName();

            for (int Index = 0; Index < Data.Rows.Count; Index++)
            {
                UInt16 Num = ToUInt16(Data.Rows[Index]["SP_Num"]);
                string TestPointSP = ToDbString(Data.Rows[Index]["SamplePlan"]);

                // Rows with SP_Num 0, or whose plan name is already set, are skipped.
                if (0 < Num && "" == TestPointSP)
                {
                    UInt16 TestPointNum = ToUInt16(Data.Rows[Index]["Num"]);
                    UInt16 TestPointType = ToUInt16(Data.Rows[Index]["Type"]);
                    DateTime TestPointTime = ToDate(Data.Rows[Index]["DateTime"]);

                    // The row's test point number, type and timestamp, together with the plan
                    // number, select the data rows that receive the name.
                    string SPName = ToDbString(db_SamplingPlanDefAdaptor.GetSamplePlanNameBySPNum(Num));

                    db_TestPointDataAdaptor.SetSamplePlanNamebyTPbySPNumbyType(
                        SPName, 
                        TestPointNum, 
                        Num, 
                        (Int16)TestPointType, 
                        TestPointTime);
                }
            }
        }

        public void FixBadSerialNumbersInDeviceConnections()
        {
            // Column 0 of each returned row holds the serial number as text.
            RallatoDBTestPointsDataSet.DeviceConnectionDataTable Data = db_DeviceConnectionAdaptor.GetAllSerialNumbers();

            for (int Index = 0; Index < Data.Rows.Count; Index++ )
            {
                UInt32 Input;
                string inString = (Data.Rows[Index][0]).ToString();

                // Any serial that is not a plain unsigned 32-bit number, such as "A12", "-5" or a
                // value above 4294967295, is handed to the adapter's repair query.
                if (false == UInt32.TryParse(inString, out Input))
                {
                    db_DeviceConnectionAdaptor.FixNonNumericSerialNumbers(inString);
                }
 
            }
        }

        /// <summary>
        /// Relies on the active definitions arriving ordered so that rows with equal Num and Type
        /// sit next to each other. Fewer than two rows need no work.
        /// </summary>
        public void FixDuplicateTestPointsDefinitions()
        {
            RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable Data = db_TestPointDefAdaptor.GetAllActiveTestPointDefinitions();

            if(Data.Rows.Count < 2)
                return;

            UInt32 LastNum = ToUInt32(Data.Rows[0]["Num"]);
            short LastType = (short)ToUInt16(Data.Rows[0]["Type"]);
            int Version;
            DateTime UpdateDate;
            DateTime CreationDate;

            for (int Index = 1; Index < Data.Rows.Count; Index++)
            {
                UInt32 CurrentNum = ToUInt32(Data.Rows[Index]["Num"]);
                short CurrentType = (short)ToUInt16(Data.Rows[Index]["Type"]);

                // Handled differently if testpoint number is 0
                if (0 == LastNum)
                {
                    // A previous row numbered 0 is set to status 2, matched on status 0 and
                    // version 0, and the scan then moves on. As a result, a Num-0 row is never
                    // kept as the surviving copy.
                    db_TestPointDefAdaptor.Set_TestpointDef_Status(
                        (Int16)2,//#0 StatusIn,
                        DateTime.Now,//#1 RecordDateIn,
                        (Int16)LastNum,//#2 Num,
                        (Int16)0,//#3 Status,
                        0,//#4 Version,
                        (byte)LastType);//#5 Type
                    LastNum = CurrentNum;
                    LastType = CurrentType;
                    continue;
                }

                // If testpoint signatures are duplicated
                if (CurrentNum == LastNum && CurrentType == LastType)
                {
                    // In each run of equal Num and Type the first row survives. Every later row
                    // gets status 2, matched on its own version and dates. For example,
                    // (5,0),(5,0),(6,0) retires only the second (5,0).
                    UpdateDate = (DateTime)Data.Rows[Index]["RecordDate"];
                    CreationDate = (DateTime)Data.Rows[Index]["CreationDate"];
                    Version = (int)Data.Rows[Index]["Version"];
                    db_TestPointDefAdaptor.Set_TestpointDef_Status_withDates(
                        (Int16)2,//#0 StatusIn,
                        DateTime.Now,//#1 RecordDateIn,
                        (Int16)LastNum,//#2 Num,
                        (Int16)0,//#3 Status,
                        Version,//#4 Version,
                        (byte)LastType,//#5 Type
                        CreationDate,//#6 CreationDate,
                        UpdateDate);//#7 RecordDate
                }
                else  // testpoint signatures are NOT the same -- this is the right order.
                {
                    // The comparison key advances only when the signature changes, so a run of
                    // three or more still compares against its first row.
                    LastNum = CurrentNum;
                    LastType = CurrentType;
                }
            }

        }
        /// <summary>
        /// Updates the PWF Results in the database due to a modification
        /// of the test point definition
        /// </summary>
        public int UpdatePWF_ATPOnly(int TestPointNum, float WarnSetPt, float FailSetPt)
        {
            // The SQL text is held elsewhere in the class. The values travel as parameters, and
            // the command runs on CurrentRallatoDatabase, which must already be open. The return
            // value is the affected row count.
            string SQLString = SQL_UpdatePWF_ATP;

            SqlCeCommand cmd = new SqlCeCommand();
            cmd.CommandText = SQLString;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = CurrentRallatoDatabase;
            cmd.Parameters.AddWithValue("@WarnSetPt", WarnSetPt);
            cmd.Parameters.AddWithValue("@FailSetPt", FailSetPt);
            cmd.Parameters.AddWithValue("@TestPtNum", TestPointNum);

            int Result = cmd.ExecuteNonQuery();
            return (Result);
        }

        /// <summary>
        /// Updates the PWF Results in the database due to a modification
        /// of the test point definition
        /// </summary>
        public int UpdatePWF_NonATP(int TestPointNum, float LowSetPt, float HighSetPt, int TPType)
        {
            // Works like UpdatePWF_ATPOnly but passes low and high setpoints plus the test point
            // type, so only rows of that type are recomputed.
            string SQLString = SQL_UpdatePWF_NonATP;

            SqlCeCommand cmd = new SqlCeCommand();
            cmd.CommandText = SQLString;
            cmd.CommandType = CommandType.Text;
            cmd.Connection = CurrentRallatoDatabase;
            cmd.Parameters.AddWithValue("@LowSetPt", LowSetPt);
            cmd.Parameters.AddWithValue("@HighSetPt", HighSetPt);
            cmd.Parameters.AddWithValue("@TestPtNum", TestPointNum);
            cmd.Parameters.AddWithValue("@TPType", TPType);

            int Result = cmd.ExecuteNonQuery();
            return (Result);
        }

        /// <summary>
        /// Builds a definition row from one row of the setup grid and saves it. A definition not
        /// yet uploaded is overwritten in place. An uploaded one is retired with status 1, and a
        /// copy with the next version is added.
        /// </summary>
        public void ModifyTestPointDefinition(int TestPointNum, int ModifiedRowIndex, byte TestPointType, int NewTestPointNum, int StandardNum)
        {
            // New Row definition
            RallatoDBTestPointsDataSet.TestPointDefinitionsRow ModifiedRow = (RallatoDBTestPointsDataSet.TestPointDefinitionsRow)rallatoDBTestPointsDataSet.TestPointDefinitions.NewRow();
            // The upload state is read for the original TestPointNum before any copying, and it
            // decides which branch runs below.
            int UploadState = (int)db_TestPointDefAdaptor.HasTestPointBeenUploaded((Int32)TestPointNum, TestPointType);
            // Copy table information for record to update
            try
            {
                // Grid columns map to row columns by position, not in order: grid 12–14 feed
                // Product, Plant and Note, and grid 15–16 feed the PPM setpoints.
                ModifiedRow[0] = MainPage.pTestPointSetup.Grid_ATPSetup[0, ModifiedRowIndex].Value;     // Num
                ModifiedRow[1] = MainPage.pTestPointSetup.Grid_ATPSetup[1, ModifiedRowIndex].Value;     // Type
                ModifiedRow[2] = "";     // Sampling Plan Id
                ModifiedRow[3] = MainPage.pTestPointSetup.Grid_ATPSetup[2, ModifiedRowIndex].Value;     // Name
                ModifiedRow[4] = MainPage.pTestPointSetup.Grid_ATPSetup[12, ModifiedRowIndex].Value;    // Product
                ModifiedRow[5] = MainPage.pTestPointSetup.Grid_ATPSetup[13, ModifiedRowIndex].Value;    // Plant
                ModifiedRow[6] = MainPage.pTestPointSetup.Grid_ATPSetup[14, ModifiedRowIndex].Value;    // Note
                ModifiedRow[7] = MainPage.pTestPointSetup.Grid_ATPSetup[4, ModifiedRowIndex].Value;     // LowSetPt         
                ModifiedRow[8] = MainPage.pTestPointSetup.Grid_ATPSetup[5, ModifiedRowIndex].Value;     // HighSetPt
                ModifiedRow[9] = MainPage.pTestPointSetup.Grid_ATPSetup[6, ModifiedRowIndex].Value;     // isTempRequired
                ModifiedRow[10] = MainPage.pTestPointSetup.Grid_ATPSetup[7, ModifiedRowIndex].Value;    // TempLowSetPt
                ModifiedRow[11] = MainPage.pTestPointSetup.Grid_ATPSetup[8, ModifiedRowIndex].Value;    // TempHighsetPt
                ModifiedRow[12] = MainPage.pTestPointSetup.Grid_ATPSetup[15, ModifiedRowIndex].Value;   // PPMLowSetPt
                ModifiedRow[13] = MainPage.pTestPointSetup.Grid_ATPSetup[16, ModifiedRowIndex].Value;   // PPMhighSetPt 
                ModifiedRow[16] = MainPage.pTestPointSetup.Grid_ATPSetup[9, ModifiedRowIndex].Value;    // Version
                ModifiedRow[17] = MainPage.pTestPointSetup.Grid_ATPSetup[10, ModifiedRowIndex].Value;    // Status
                ModifiedRow[18] = StandardNum;                                                                 // PPM Concentration Standard 
            }
            catch
            {
                // Any failure while copying, such as a missing grid column or a value the row
                // column rejects, returns without writing anything.
                return;
            }

            ModifiedRow["IsUploaded"] = UploadState;

            // IF the TP def has not been uploaded
            if (0 == UploadState)
            {
                // Nothing has been uploaded, so the existing record is rewritten under
                // NewTestPointNum. Version and creation date are kept, and the status is forced to
                // active.
                ModifiedRow["RecordDate"] = DateTime.Now;                                       // Update modification date
                ModifiedRow["Status"] = DB_TEST_POINT_DEF_STATUS.DB_TP_DEF_ACTIVE;              // Set status to active
                // Modify the TP definition record, but do not change version or creation date.
                UpdateTableDefinitionsRow(ModifiedRow, TestPointNum, NewTestPointNum, DB_TEST_POINT_DEF_STATUS.DB_TP_DEF_ACTIVE);
                return;
            }
            // The cast needs the grid's Version cell to hold a boxed int. It runs outside the try,
            // so any other type throws to the caller.
            int Version = (int)ModifiedRow["Version"];
           
            // Set 'deleted' status the Previous Record
            db_TestPointDefAdaptor.Set_TestpointDef_Status(
                (Int16)1,//#0 StatusIn,
                DateTime.Now,//#1 RecordDateIn,
                TestPointNum,//#2 Num,
                (Int16)0,//#3 Status,
                Version,//#4 Version,
                TestPointType);//#5 Type

            // The replacement gets fresh dates and version + 1, e.g. 4 becomes 5. The previous row
            // keeps version 4 with status 1 from the call above.
            ModifiedRow["RecordDate"] = DateTime.Now;               // Modification date
            ModifiedRow["CreationDate"] = DateTime.Now;             // Creation date
            ModifiedRow["Version"] = Version + 1;                   // Update version to new version
            ModifiedRow["Status"] = DB_TEST_POINT_DEF_STATUS.DB_TP_DEF_ACTIVE;  // set record status to active.
            ModifiedRow["IsUploaded"] = UploadState;

            // Add the updated TP Def Record
            rallatoDBTestPointsDataSet.TestPointDefinitions.Rows.Add(ModifiedRow);

            // Update
            db_TestPointDefAdaptor.Update(ModifiedRow);
            // AcceptChanges clears the row states after Update, so a later GetChanges in
            // UpdateTableDefinitions does not pick this row up again.
            rallatoDBTestPointsDataSet.TestPointDefinitions.AcceptChanges();
        }

        public bool DeleteTestPointDefinition(int Num, byte Type)
        {
            int DbVersion;

            // The next definition version (stored + 1, e.g. 7 gives 8) is passed as the first
            // argument along with the current time, and rows are matched on Num and Type. The
            // stored version itself is not changed, and the method returns true unless the adapter
            // throws.
            DbVersion = (int)db_InformationTableAdaptor.Get_Version_TestPointDefinitions();
            DbVersion++;

            // Update Test Point Definition table indentifying delete version
            db_TestPointDefAdaptor.DeleteTestPoint(
                DbVersion,//Status,
                DateTime.Now,//RecordDate,
                Num,//WhereNum,
                Type);//WhereType);

            return true;
        }
        public int GetSamplingPlanCount(string PlanName)
        {
            // Counts the rows stored under this plan name.
            return (int)db_SamplingPlanDefAdaptor.GetSamplingPlanTPCount(PlanName);
        }

        /// <summary>
        /// Writes a plan's header row: Num 0, Type -1 and status 2 reserve a plan number without
        /// naming any test point. AddNewSamplingPlanTestPoint later looks up that number by name.
        /// </summary>
        public void AddNewSamplingPlan(string SamplingPlanName)
        {
            int Version;
            DataRow RecordData;
            int SamplePlanNum;

            Version = (int)db_InformationTableAdaptor.Get_Version_SamplePointDefinitions();
            Version++;

            RecordData = rallatoDBTestPointsDataSet.SamplingPlanDefinitions.NewRow();
            try
            {
                // The next number is the current maximum plus one, e.g. 4 gives 5.
                SamplePlanNum = (int)db_SamplingPlanDefAdaptor.Get_MaxSamplePlanNumber();
            }
            catch
            {
                // If the max query throws, for instance because no plans exist and the result
                // cannot be cast, -1 becomes 0 after the increment, so the first plan is numbered
                // 0.
                SamplePlanNum = -1;
            }
            SamplePlanNum++;

            RecordData["Name"] = SamplingPlanName;
            RecordData["Num"] = 0;              // TP Number--Just a dummy entry
            RecordData["Type"] = -1;            // TP Type-- Dummy entry
            RecordData["Status"] = 2;           // Set as deleted status-consumes a spot in the global sequence
            RecordData["SP_Num"] = SamplePlanNum;    // Num in global sampling plan definition tables
            RecordData["Version_SP_Definition"] = Version;
            RecordData["CreationDate"] = DateTime.Now;
            RecordData["RecordDate"] = DateTime.Now;

            rallatoDBTestPointsDataSet.SamplingPlanDefinitions.Rows.Add(RecordData);
            db_SamplingPlanDefAdaptor.Update(RecordData);
        }
        /// <summary>
        /// Same as the one-argument overload, except that a positive SamplePlanNum is used as given
        /// instead of being derived.
        /// </summary>
        public void AddNewSamplingPlan(string SamplingPlanName, int SamplePlanNum)
        {
            int Version;
            DataRow RecordData;

            Version = (int)db_InformationTableAdaptor.Get_Version_SamplePointDefinitions();
            Version++;

            RecordData = rallatoDBTestPointsDataSet.SamplingPlanDefinitions.NewRow();
            // Zero or a negative number falls back to the next free number, found the same way as
            // in the other overload.
            if (SamplePlanNum <= 0)
            {
                try
                {
                    SamplePlanNum = (int)db_SamplingPlanDefAdaptor.Get_MaxSamplePlanNumber();
                }
                catch
                {
                    SamplePlanNum = -1;
                }
                SamplePlanNum++;
            }

            RecordData["Name"] = SamplingPlanName;
            RecordData["Num"] = 0;              // TP Number--Just a dummy entry
            RecordData["Type"] = -1;            // TP Type-- Dummy entry
            RecordData["Status"] = 2;           // Set as deleted status-consumes a spot in the global sequence
            RecordData["SP_Num"] = SamplePlanNum;    // Num in global sampling plan definition tables
            RecordData["Version_SP_Definition"] = Version;
            RecordData["CreationDate"] = DateTime.Now;
            RecordData["RecordDate"] = DateTime.Now;

            rallatoDBTestPointsDataSet.SamplingPlanDefinitions.Rows.Add(RecordData);
            db_SamplingPlanDefAdaptor.Update(RecordData);
        }

        public void AddNewSamplingPlanTestPoint(string SamplingPlanName, int TestPoint, UInt16 TestPointType)
        {
            // A test point already in this plan under the same number and type is not added again,
            // and the call does nothing.
            if (0 == (int)db_SamplingPlanDefAdaptor.CheckSamplingPlanTPAlreadyPresent(SamplingPlanName, TestPoint, (short)TestPointType))
            {
                int Version;
                DataRow RecordData;

                Version = (int)db_InformationTableAdaptor.Get_Version_SamplePointDefinitions();
                Version++;

                RecordData = rallatoDBTestPointsDataSet.SamplingPlanDefinitions.NewRow();

                RecordData["Name"] = SamplingPlanName;
                RecordData["Num"] = TestPoint;
                RecordData["Type"] = TestPointType;
                RecordData["Status"] = 0;           // Set as active status
                // The plan number comes from the rows already stored under this name, such as the
                // header row from AddNewSamplingPlan. The row's version is the stored
                // sampling-plan version plus one, which LabelDatabaseVersions later writes back.
                RecordData["SP_Num"] = (int)db_SamplingPlanDefAdaptor.Get_SamplePlanNumber(SamplingPlanName);    // Num in global sampling plan definition tables
                RecordData["Version_SP_Definition"] = Version;
                RecordData["CreationDate"] = DateTime.Now;
                RecordData["RecordDate"] = DateTime.Now;

                rallatoDBTestPointsDataSet.SamplingPlanDefinitions.Rows.Add(RecordData);

                db_SamplingPlanDefAdaptor.Update(RecordData);
            }
        }
    }

}
