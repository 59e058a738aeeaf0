/*
 * Prepares the SQL Server Compact commands that read, count, aggregate, update, delete and alter
 * rows of the TestPointData table. InitCommandCollection fills a 53-slot command array one index
 * at a time, giving each command a connection, its SQL text and its parameter list; nothing is
 * executed here. Thirteen slots reuse the adapter's Connection object, and every other slot gets
 * its own new SqlCeConnection built from the RallatoDBTestPointsConnectionString setting. Callers
 * assign parameter values by name before running a slot, and one named parameter feeds every place
 * that name appears in that command's SQL.
 */
namespace Rallato.RallatoDBTestPointsDataSetTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.ComponentModel.DataObjectAttribute(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigner" +
        ", Version=10.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    public partial class TestPointDataTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Builds every command eagerly and in index order, so the slot number is the only link
        /// between a command and its SQL text; moving a block or inserting one shifts which SQL
        /// sits at each index. Parameters made with the ten-argument SqlCeParameter constructor
        /// carry a source column and a DataRowVersion. These two settings only matter when values
        /// are pulled from a DataRow by an adapter update; when a caller assigns Value directly
        /// they play no part. That constructor also passes null as the starting value, so every
        /// parameter must be given a value before its command runs.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // The array has exactly 53 slots, indexes 0 through 52, and each is assigned once
            // below. A new command needs this length raised first, or the assignment past the end
            // throws IndexOutOfRangeException.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[53];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            // Slot 0 uses the adapter's shared Connection object, as do slots 11, 12, 31, 37, 38,
            // 39, 42, 46, 47, 49, 50 and 51. Every other slot gets a separate SqlCeConnection
            // built from the connection string setting, so those commands do not share a
            // connection object with the shared-connection ones or with each other.
            this._commandCollection[0].Connection = this.Connection;
            // Returns every stored reading with 24 columns, but not TPWF or CustomField1 to
            // CustomField3, which only slots 14, 16 and 18 select. There is no WHERE clause and no
            // ORDER BY, so the whole table comes back in whatever order the engine reads it.
            this._commandCollection[0].CommandText = @"SELECT        DeviceSerial, Num, SP_Num, Type, DateTime, UserCode, Sample, Temperature, IsReTest, Zone, Calibration, Memo, Version_TP_Definition, Version_SP_Definition, 
                         CreationDate, Name, LowSetPt, HighSetPt, IsTempRequired, TempLowSetPt, TempHighSetPt, ConcStandard, SamplePlan, PWF
FROM            TestPointData";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Removes every row of the table in one statement, with no filter and no parameters;
            // on an empty table it affects zero rows.
            this._commandCollection[1].CommandText = "DELETE FROM TestPointData";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Deletes readings inside the closed range, both ends included. A row whose DateTime
            // is null fails both comparisons and is kept. If @BeginDate is later than @EndDate no
            // row can satisfy both conditions, so nothing is deleted. The trailing empty string
            // adds nothing to the SQL.
            this._commandCollection[2].CommandText = "DELETE  FROM TestPointData WHERE [DateTime] >= @BeginDate AND [DateTime]<=@EndDate" +
                "";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // Both bounds are DateTime of size 8 and start out null, so the caller supplies both
            // dates. Their Original row version only matters when values are bound from a DataRow.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@BeginDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // The complement of slot 2: it keeps only rows with @BeginDate <= DateTime <= @EndDate
            // and deletes the rest. Rows with a null DateTime match neither side of the OR and
            // survive. With @BeginDate later than @EndDate, every dated row satisfies at least one
            // side. For example, with Begin at 10 and End at 5, a row at 7 is below 10 and a row
            // at 12 is above 5. So every dated row would be deleted.
            this._commandCollection[3].CommandText = "DELETE  FROM TestPointData WHERE [DateTime] < @BeginDate OR [DateTime]>@EndDate";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@BeginDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[3].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[4] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[4].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Deletes every reading of one test point number and type together, across all devices
            // and all dates. @TP_Num binds an Int and @TPType a SmallInt, matching the Num and
            // Type columns. Slot 34 counts exactly the rows this statement would remove.
            this._commandCollection[4].CommandText = "DELETE  FROM TestPointData WHERE  (Num=@TP_Num) AND (Type = @TPType)";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[5] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[5].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Lists each device serial that has at least one reading, once each, in ascending
            // order. DeviceSerial is text, so the order is by characters, not by numeric value. A
            // serial ending in 10 therefore sorts before one that is otherwise the same but ends
            // in 9.
            this._commandCollection[5].CommandText = @"SELECT     DISTINCT DeviceSerial
FROM         TestPointData
Order by DeviceSerial ASC";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[6].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Per-number statistics for Type 0 readings in the date range whose Num is below
            // 50000. Subquery s2 counts every reading per number and is the base of the result.
            // Five LEFT JOINs add, for the same number, failures (PWF 1), warnings (PWF 0),
            // retests (IsReTest 1), retests with PWF -1 and retests with PWF 0. Every number from
            // s2 appears even when a joined subquery has no rows for it; in that case that count
            // column comes back null. Each subquery repeats the date and Num filters so that all
            // counts cover the same readings.
            this._commandCollection[6].CommandText = @"SELECT s2.NUM, 
(CASE  s2.TotNum
                WHEN 0 THEN 0 
                WHEN NULL THEN 0
ELSE s1.TotFails*100/s2.TotNum
END) as PerFails
,s2.TOTNUM
,s1.TOTFAILS
,s3.TOTWARNS
,s4.TOTRetests
,s5.TOTRetestsThatPass
,s6.TOTRetestsThatWarn
,(CASE  s2.TotNum
                WHEN 0 THEN 0 
                WHEN NULL THEN 0
ELSE s3.TotWarns*100/s2.TotNum
END) as PerWarns
,(CASE  s2.TotNum
                WHEN 0 THEN 0 
                WHEN NULL THEN 0
ELSE ((s2.TotNum - s1.TotFails- s3.TotWarns)*100)/s2.TotNum
END) as PerPass
FROM 
(SELECT NUM, COUNT(NUM) as TOTNUM FROM TestPointData WHERE (Type = 0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND NUM < 50000) GROUP BY NUM) as s2
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTFAILS FROM TestPointData WHERE (Type=0 AND PWF=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND NUM < 50000) GROUP BY NUM) as s1
ON s1.NUM=s2.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTWARNS FROM TestPointData WHERE (Type=0 AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND NUM < 50000) GROUP BY NUM) as s3
ON s2.NUM = s3.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetests FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND NUM < 50000) GROUP BY NUM) as s4
ON s2.NUM = s4.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetestsThatPass FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND PWF=-1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND NUM < 50000) GROUP BY NUM) as s5
ON s2.NUM = s5.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetestsThatWarn FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND NUM < 50000) GROUP BY NUM) as s6
ON s2.NUM = s6.NUM 
ORDER BY PerFails DESC, PerWarns DESC, PerPass DESC
";
            // The three percentages multiply by 100 before dividing by the integer count, so they
            // truncate toward zero. With 30 readings, 7 failures and 5 warnings, PerFails is 700 /
            // 30 = 23 and PerWarns is 500 / 30 = 16. PerPass is (30 - 7 - 5) * 100 / 30 = 1800 /
            // 30 = 60. Rows sort by PerFails, then PerWarns, then PerPass, all descending, so the
            // worst numbers come first.
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            // Slots 6, 7, 8 and 20 build their parameters field by field, with only a name,
            // DbType, size and nullability, and no source column. Each name is added once even
            // though the SQL repeats it in all six subqueries, and that one value serves every
            // occurrence.
            global::System.Data.SqlServerCe.SqlCeParameter param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@BeginDate";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 8;
            param.IsNullable = true;
            this._commandCollection[6].Parameters.Add(param);
            // The variable is pointed at a new SqlCeParameter before each Add, so each collection
            // entry is its own instance. Adding the same object twice would leave one parameter
            // holding a single value for two names.
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@EndDate";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 8;
            param.IsNullable = true;
            this._commandCollection[6].Parameters.Add(param);
            this._commandCollection[7] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[7].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Same statistics as slot 6, but limited to Num IN (@SelectList) instead of Num below
            // 50000, and without the PerWarns and PerPass columns. Here the base count is aliased
            // s1 and failures are s2, the reverse of slot 6, so edits between the two queries must
            // follow the aliases. Rows sort by PerFails only, so numbers with equal failure rates
            // come back in no set order.
            this._commandCollection[7].CommandText = @"SELECT s1.NUM, 
(CASE  s1.TotNum
                WHEN 0 THEN 0 
                WHEN NULL THEN 0
ELSE s2.TotFails*100/s1.TotNum
END) as PerFails
,s1.TOTNUM
,s2.TOTFAILS
,s3.TOTWARNS
,s4.TOTRetests
,s5.TOTRetestsThatPass
,s6.TOTRetestsThatWarn
FROM 
(SELECT NUM, COUNT(NUM) as TOTNUM FROM TestPointData WHERE (Type = 0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND (NUM IN (@SelectList))) GROUP BY NUM) as s1
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTFAILS FROM TestPointData WHERE (Type=0 AND PWF=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND (NUM IN (@SelectList)) ) GROUP BY NUM) as s2
ON s1.NUM=s2.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTWARNS FROM TestPointData WHERE (Type=0 AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND (NUM IN (@SelectList)) ) GROUP BY NUM) as s3
ON s1.NUM = s3.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetests FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND (NUM IN (@SelectList)) ) GROUP BY NUM) as s4
ON s1.NUM = s4.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetestsThatPass FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND PWF=-1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND (NUM IN (@SelectList))) GROUP BY NUM) as s5
ON s1.NUM = s5.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetestsThatWarn FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate  AND (NUM IN (@SelectList))) GROUP BY NUM) as s6
ON s1.NUM = s6.NUM 
ORDER BY PerFails DESC";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@BeginDate";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 8;
            param.IsNullable = true;
            this._commandCollection[7].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@EndDate";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 8;
            param.IsNullable = true;
            this._commandCollection[7].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            // @SelectList is one Int32 parameter with no size. Each IN (@SelectList) test
            // therefore compares Num with that single value, and the result covers one test point
            // number.
            param.ParameterName = "@SelectList";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            this._commandCollection[7].Parameters.Add(param);
            this._commandCollection[8] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[8].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Same shape as slot 7, but every subquery filters on SP_Num = @SPNum together with
            // Num below 50000, instead of a number list. The result therefore gives per-number
            // failure statistics for the readings taken under one SP_Num value in the date range,
            // with PerFails as the only percentage.
            this._commandCollection[8].CommandText = @"SELECT s1.NUM, 
(CASE  s1.TotNum
                WHEN 0 THEN 0 
                WHEN NULL THEN 0
ELSE s2.TotFails*100/s1.TotNum
END) as PerFails
,s1.TOTNUM
,s2.TOTFAILS
,s3.TOTWARNS
,s4.TOTRetests
,s5.TOTRetestsThatPass
,s6.TOTRetestsThatWarn
FROM 
(SELECT NUM, COUNT(NUM) as TOTNUM FROM TestPointData WHERE (Type = 0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND SP_Num=@SPNum AND NUM < 50000) GROUP BY NUM) as s1
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTFAILS FROM TestPointData WHERE (Type=0 AND PWF=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND SP_Num=@SPNum AND NUM < 50000 ) GROUP BY NUM) as s2
ON s1.NUM=s2.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTWARNS FROM TestPointData WHERE (Type=0 AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND SP_Num=@SPNum AND NUM < 50000 ) GROUP BY NUM) as s3
ON s1.NUM = s3.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetests FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND SP_Num=@SPNum AND NUM < 50000 ) GROUP BY NUM) as s4
ON s1.NUM = s4.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetestsThatPass FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND PWF=-1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND SP_Num=@SPNum AND NUM < 50000) GROUP BY NUM) as s5
ON s1.NUM = s5.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetestsThatWarn FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND SP_Num=@SPNum AND NUM < 50000) GROUP BY NUM) as s6
ON s1.NUM = s6.NUM 
ORDER BY PerFails DESC";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@BeginDate";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 8;
            param.IsNullable = true;
            this._commandCollection[8].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@EndDate";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 8;
            param.IsNullable = true;
            this._commandCollection[8].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            // @SPNum is an Int32 of size 4. The same value is used by all six subqueries, so every
            // count in a row refers to the same SP_Num.
            param.ParameterName = "@SPNum";
            param.DbType = global::System.Data.DbType.Int32;
            param.Size = 4;
            param.IsNullable = true;
            this._commandCollection[8].Parameters.Add(param);
            this._commandCollection[9] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[9].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Returns readings of one type whose Num is listed in SamplingPlanDefinitions under
            // the given Name, with Status '0', the same type and a Num other than '0'; results are
            // ordered newest first. @TPType appears both outside and inside the subquery, and one
            // value serves both. Because the subquery is used through IN, a number listed several
            // times in the definitions still returns each matching reading only once.
            this._commandCollection[9].CommandText = @"SELECT Calibration, ConcStandard, CreationDate, DateTime, DeviceSerial, HighSetPt, IsReTest, IsTempRequired, LowSetPt, Memo, Name, Num, PWF, SP_Num, Sample, SamplePlan, TempHighSetPt, TempLowSetPt, Temperature, Type, UserCode, Version_SP_Definition, Version_TP_Definition, Zone FROM TestPointData WHERE (Type = @TPType) AND (Num IN (SELECT DISTINCT Num FROM SamplingPlanDefinitions WHERE (Name = @SPName) AND (Num <> '0') AND (Status = '0') AND (Type = @TPType))) ORDER BY DateTime DESC";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            // @TPType is built with the full constructor and a SmallInt type. The following
            // @SPName is built field by field with a size of 25 and no DbType, so its type follows
            // the value the caller assigns.
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@SPName";
            param.Size = 25;
            param.IsNullable = true;
            this._commandCollection[9].Parameters.Add(param);
            this._commandCollection[10] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[10].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // All readings of one type, newest first, with the same 24 columns as slot 9. The
            // parameter is spelled @TDType here rather than @TPType, and it must be set under
            // exactly that name.
            this._commandCollection[10].CommandText = "SELECT Calibration, ConcStandard, CreationDate, DateTime, DeviceSerial, HighSetPt," +
                " IsReTest, IsTempRequired, LowSetPt, Memo, Name, Num, PWF, SP_Num, Sample, SamplePlan, TempHighSetPt, TempLowSetPt, Temperature, Type, UserCo" +
                "de, Version_SP_Definition, Version_TP_Definition, Zone FROM TestPointData WHERE" +
                " (Type = @TDType) ORDER BY DateTime DESC";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TDType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[11] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[11].Connection = this.Connection;
            // Finds readings that carry a positive SP_Num but no SamplePlan name. It returns
            // exactly the Num, SP_Num, Type and DateTime values that slot 46 matches on. Each row
            // found here can therefore supply the keys for one slot-46 update that fills in
            // SamplePlan. Rows with SP_Num of 0, negative or null are not returned.
            this._commandCollection[11].CommandText = @"SELECT       Num, SP_Num, Type, DateTime, SamplePlan
FROM            TestPointData
WHERE    (SP_Num >0) AND (SamplePlan IS NULL)

";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[12] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[12].Connection = this.Connection;
            // Distinct test point numbers recorded under one sample plan name and one type, in
            // ascending numeric order. A null @SPNAME matches nothing, because SamplePlan = NULL
            // is never true. Readings with a null SamplePlan are likewise never listed.
            this._commandCollection[12].CommandText = @"SELECT       DISTINCT Num 
FROM          TestPointData
WHERE        (SamplePlan = @SPNAME) AND (Type = @TPType)
ORDER By Num
";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            // @SPNAME is NVarChar of length 25, the same length used for SamplePlan in slots 18,
            // 31, 46 and 51.
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SPNAME", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "SamplePlan", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[12].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[13].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Readings from one device with Num between 61001 and 61004 inclusive, so four
            // possible numbers, with Type 0 and DateTime inside the closed start-to-end range,
            // newest first. Type 0 is written into the SQL, so this query never returns other
            // types.
            this._commandCollection[13].CommandText = "SELECT Calibration, ConcStandard, CreationDate, DateTime, DeviceSerial, HighSetPt," +
                " IsReTest, IsTempRequired, LowSetPt, Memo, Name, Num, PWF, SP_Num, Sample, SamplePlan, TempHighSetPt, TempLowSetPt, Temperature, Type, UserCo" +
                "de, Version_SP_Definition, Version_TP_Definition, Zone FROM TestPointData WHERE" +
                " (DeviceSerial = @SerialNum) AND (Num >= 61001) AND (Num <= 61004) AND (Type = " +
                "0) AND (DateTime >= @StartDate) AND (DateTime <= @EndDate) ORDER BY DateTime DESC" +
                "";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            // The serial parameter is NVarChar of length 10, the same as every other DeviceSerial
            // parameter in this method. The start and end dates are DateTime of size 8 and bound
            // by name.
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SerialNum", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "DeviceSerial", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@StartDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[14] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[14].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Readings whose number belongs to one MVP collection, newest first. Every filter sits
            // in the INNER JOIN ON clause, which for an inner join has the same effect as a WHERE.
            // A reading is returned once for each active (Status 0) MVPCollections row with the
            // requested MVP_Num and the same Num and Type. Duplicate collection rows for one
            // number therefore repeat its readings. Readings with Num 0 or below are excluded, and
            // TPWF plus the three custom fields are returned, unlike slot 0.
            this._commandCollection[14].CommandText = @"SELECT     TestPointData.DeviceSerial, 
                  TestPointData.Num, 
                  TestPointData.SP_Num, 
                  TestPointData.Type,
                  TestPointData.DateTime,
                  TestPointData.UserCode,   
                  TestPointData.Sample,
                  TestPointData.Temperature,
                  TestPointData.IsReTest,  
                  TestPointData.Zone,
                  TestPointData.PWF,
                  TestPointData.TPWF,
                  TestPointData.Calibration, 
                  TestPointData.Memo,   
                  TestPointData.Version_TP_Definition,
                  TestPointData.Version_SP_Definition,
                  TestPointData.Name,
                  TestPointData.LowSetPt, 
                  TestPointData.HighSetPt, 
                  TestPointData.IsTempRequired,
                  TestPointData.TempLowSetPt, 
                  TestPointData.TempHighSetPt, 
                  TestPointData.ConcStandard,                  
                  TestPointData.SamplePlan, 
                  TestPointData.CustomField1, 
                  TestPointData.CustomField2,
                  TestPointData.CustomField3  
                  
FROM        TestPointData 

INNER JOIN    MVPCollections 

ON            TestPointData.DateTime >= @TPStartDate AND 
                  TestPointData.DateTime <= @TPEndDate  AND
                  TestPointData.Num > 0 AND
                  MVPCollections.MVP_Num = @TP_MVPNUM AND 
                  MVPCollections.Status = 0 AND 
                  MVPCollections.Num = TestPointData.Num AND 
                  MVPCollections.Type = TestPointData.Type 


ORDER BY TestPointData.DateTime DESC
";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            // Both date bounds are inclusive. @TP_MVPNUM is an Int of size 4 and is compared only
            // with MVPCollections.MVP_Num.
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPStartDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPEndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_MVPNUM", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "MVP_Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[15] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[15].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Joins each reading of @TPType to the TestPointDefinitions row with the same Num and
            // Type, newest first. Name, the set points, the temperature settings and ConcStandard
            // are read from the definition row, not from the reading's own columns of the same
            // names. Product, Plant, Note and the PPM limits exist only on the definition side. A
            // reading without a matching definition is left out. There is no date filter, so the
            // whole history of the type is returned.
            this._commandCollection[15].CommandText = @"SELECT     TestPointData.Num, TestPointData.SP_Num,  TestPointData.DateTime, TestPointData.UserCode, TestPointData.Sample, TestPointData.Temperature, TestPointData.IsReTest,  TestPointData.Zone, TestPointData.PWF, TestPointData.Calibration, TestPointData.Memo,
 TestPointDefinitions.Name, TestPointDefinitions.Product, TestPointDefinitions.Plant, TestPointDefinitions.Note, 
                      TestPointDefinitions.LowSetPt, TestPointDefinitions.HighSetPt, TestPointDefinitions.IsTempRequired, TestPointDefinitions.TempLowSetPt, 
                      TestPointDefinitions.TempHighSetPt, TestPointDefinitions.PPMLowSetPt, TestPointDefinitions.PPMHighSetPt, TestPointDefinitions.ConcStandard
FROM         TestPointData INNER JOIN
                      TestPointDefinitions ON TestPointData.Num = TestPointDefinitions.Num AND TestPointData.Type = TestPointDefinitions.Type AND  TestPointData.Type = @TPType 
ORDER BY TestPointData.DateTime DESC


";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[16].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // All readings of one type in the closed date range with Num above 0, newest first. It
            // uses the wide column list that includes TPWF and CustomField1 to CustomField3, and
            // it does not join to any other table.
            this._commandCollection[16].CommandText = @"SELECT     TestPointData.DeviceSerial, 
                  TestPointData.Num, 
                  TestPointData.SP_Num, 
                  TestPointData.Type,
                  TestPointData.DateTime,
                  TestPointData.UserCode,   
                  TestPointData.Sample,
                  TestPointData.Temperature,
                  TestPointData.IsReTest,  
                  TestPointData.Zone,
                  TestPointData.PWF,
                  TestPointData.TPWF,
                  TestPointData.Calibration, 
                  TestPointData.Memo,   
                  TestPointData.Version_TP_Definition,
                  TestPointData.Version_SP_Definition,
                  TestPointData.Name,
                  TestPointData.LowSetPt, 
                  TestPointData.HighSetPt, 
                  TestPointData.IsTempRequired,
                  TestPointData.TempLowSetPt, 
                  TestPointData.TempHighSetPt, 
                  TestPointData.ConcStandard,                  
                  TestPointData.SamplePlan, 
                  TestPointData.CustomField1, 
                  TestPointData.CustomField2,
                  TestPointData.CustomField3
                  
FROM        TestPointData 
WHERE      TestPointData.Type = @TPType AND TestPointData.DateTime >= @TPStartDate AND TestPointData.DateTime <= @TPEndDate  AND TestPointData.Num > 0
ORDER BY TestPointData.DateTime DESC
";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPStartDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPEndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[17] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[17].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Combines slot 15's definition join with slot 14's collection filter. It returns
            // readings of @TPType in the date range that have a definition row and belong to an
            // active collection with the given MVP_Num and the same type. Unlike slot 15, Name and
            // the set points come from the reading itself. Only Product, Plant and Note come from
            // the definition, and the collection's name is returned as MVP_Name. A reading missing
            // either match is dropped, and duplicate definition or collection rows repeat it.
            this._commandCollection[17].CommandText = @"SELECT        TestPointData.Num, TestPointData.SP_Num, TestPointData.DateTime, TestPointData.UserCode, TestPointData.Sample, TestPointData.Temperature, 
                         TestPointData.IsReTest, TestPointData.Zone, TestPointData.PWF, TestPointData.Calibration, TestPointData.Memo, TestPointData.Name, 
                         TestPointDefinitions.Product, TestPointDefinitions.Plant, TestPointDefinitions.Note, TestPointData.LowSetPt, TestPointData.HighSetPt, 
                         TestPointData.IsTempRequired, TestPointData.TempLowSetPt, TestPointData.TempHighSetPt, 
                         TestPointData.ConcStandard, TestPointData.SamplePLan, MVPCollections.Name AS MVP_Name
FROM            TestPointData INNER JOIN
                         TestPointDefinitions ON TestPointData.Num = TestPointDefinitions.Num AND TestPointData.Type = TestPointDefinitions.Type AND 
                         TestPointData.Type = @TPType AND TestPointData.DateTime >= @TPStartDate AND TestPointData.DateTime <= @TPEndDate INNER JOIN
                         MVPCollections ON MVPCollections.MVP_Num = @TP_MVPNUM AND MVPCollections.Status = 0 AND MVPCollections.Type = @TPType AND 
                         MVPCollections.Num = TestPointData.Num
ORDER BY TestPointData.DateTime DESC";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPStartDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPEndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_MVPNUM", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "MVP_Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[18] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[18].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Like slot 16, with an extra exact match on SamplePlan = @SamplePlanName. Readings
            // with a null SamplePlan are therefore never returned, and a null parameter matches
            // nothing.
            this._commandCollection[18].CommandText = @"SELECT     TestPointData.DeviceSerial, 
                  TestPointData.Num, 
                  TestPointData.SP_Num, 
                  TestPointData.Type,
                  TestPointData.DateTime,
                  TestPointData.UserCode,   
                  TestPointData.Sample,
                  TestPointData.Temperature,
                  TestPointData.IsReTest,  
                  TestPointData.Zone,
                  TestPointData.PWF,
                  TestPointData.TPWF,
                  TestPointData.Calibration, 
                  TestPointData.Memo,   
                  TestPointData.Version_TP_Definition,
                  TestPointData.Version_SP_Definition,
                  TestPointData.Name,
                  TestPointData.LowSetPt, 
                  TestPointData.HighSetPt, 
                  TestPointData.IsTempRequired,
                  TestPointData.TempLowSetPt, 
                  TestPointData.TempHighSetPt, 
                  TestPointData.ConcStandard,                  
                  TestPointData.SamplePlan, 
                  TestPointData.CustomField1, 
                  TestPointData.CustomField2,
                  TestPointData.CustomField3
                  
FROM        TestPointData 
WHERE      TestPointData.Type = @TPType AND 
                   TestPointData.DateTime >= @TPStartDate AND 
                   TestPointData.DateTime <= @TPEndDate  AND
                   TestPointData.SamplePlan = @SamplePlanName AND
                   TestPointData.Num > 0

ORDER BY TestPointData.DateTime DESC
";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPStartDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPEndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            // @SamplePlanName is NVarChar of length 25. Type, start date, end date and plan name
            // must all be set before execution.
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SamplePlanName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "SamplePlan", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[19].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Readings whose DateTime falls in one calendar quarter of one year, using DATEPART.
            // For example, quarter 3 with year Y matches July, August and September of Y, and
            // quarter values outside 1 to 4 match nothing. There is no ORDER BY. A null DateTime
            // gives a null DATEPART, so such rows are never returned.
            this._commandCollection[19].CommandText = @"SELECT Calibration, ConcStandard, CreationDate, DateTime, DeviceSerial, HighSetPt, IsReTest, IsTempRequired, LowSetPt, Memo, Name, Num, PWF, SP_Num, Sample, SamplePlan, TempHighSetPt, TempLowSetPt, Temperature, Type, UserCode, Version_SP_Definition, Version_TP_Definition, Zone FROM TestPointData WHERE (DATEPART(qq, DateTime) = @ParamQuarter) AND (DATEPART(yy, DateTime) = @ParamYear)";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            // Both parameters are Decimal with no size. DATEPART yields an integer, so a value
            // such as 3 compares equal to quarter 3.
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@ParamQuarter";
            param.DbType = global::System.Data.DbType.Decimal;
            param.IsNullable = true;
            this._commandCollection[19].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@ParamYear";
            param.DbType = global::System.Data.DbType.Decimal;
            param.IsNullable = true;
            this._commandCollection[19].Parameters.Add(param);
            this._commandCollection[20] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[20].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Same statistics as slot 7, but only the base subquery s1 is limited to Num IN
            // (@List). The other five subqueries count every Type 0 number in the range. Each of
            // them is joined on s1.NUM, so only counts for the listed number reach the result. No
            // subquery applies a Num below 50000 filter.
            this._commandCollection[20].CommandText = @"SELECT s1.NUM, 
(CASE  s1.TotNum
                WHEN 0 THEN 0 
                WHEN NULL THEN 0
ELSE s2.TotFails*100/s1.TotNum
END) as PerFails
,s1.TOTNUM
,s2.TOTFAILS
,s3.TOTWARNS
,s4.TOTRetests
,s5.TOTRetestsThatPass
,s6.TOTRetestsThatWarn
FROM 
(SELECT NUM, COUNT(NUM) as TOTNUM FROM TestPointData WHERE (Type = 0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND Num IN (@List)) GROUP BY NUM) as s1
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTFAILS FROM TestPointData WHERE (Type=0 AND PWF=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate  ) GROUP BY NUM) as s2
ON s1.NUM=s2.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTWARNS FROM TestPointData WHERE (Type=0 AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate  ) GROUP BY NUM) as s3
ON s1.NUM = s3.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetests FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND DateTime >= @BeginDate AND DateTime <= @EndDate  ) GROUP BY NUM) as s4
ON s1.NUM = s4.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetestsThatPass FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND PWF=-1 AND DateTime >= @BeginDate AND DateTime <= @EndDate) GROUP BY NUM) as s5
ON s1.NUM = s5.NUM 
LEFT JOIN
(SELECT NUM, COUNT(NUM) as TOTRetestsThatWarn FROM TestPointData WHERE (Type=0 AND IsReTest=1 AND PWF=0 AND DateTime >= @BeginDate AND DateTime <= @EndDate ) GROUP BY NUM) as s6
ON s1.NUM = s6.NUM 
ORDER BY PerFails DESC";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@BeginDate";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 8;
            param.IsNullable = true;
            this._commandCollection[20].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            param.ParameterName = "@EndDate";
            param.DbType = global::System.Data.DbType.DateTime;
            param.Size = 8;
            param.IsNullable = true;
            this._commandCollection[20].Parameters.Add(param);
            param = new global::System.Data.SqlServerCe.SqlCeParameter();
            // @List is a single Int32 with no size, so the IN test in s1 compares Num with one
            // value.
            param.ParameterName = "@List";
            param.DbType = global::System.Data.DbType.Int32;
            param.IsNullable = true;
            this._commandCollection[20].Parameters.Add(param);
            this._commandCollection[21] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[21].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Latest reading time across the whole table, returned as one column aliased Expr1. On
            // an empty table MAX yields null, so code reading the result as a DateTime needs a
            // null check.
            this._commandCollection[21].CommandText = @"SELECT        MAX(DateTime) AS Expr1
FROM            TestPointData";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[22].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Earliest reading time across the whole table, returned as an unnamed column. MIN
            // over an empty table yields null, just as slot 21 does.
            this._commandCollection[22].CommandText = "SELECT Min(DateTime) FROM TestPointData";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[23].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Latest reading time for one device serial. A serial with no readings yields null
            // rather than an error. The embedded line break is only whitespace in the SQL.
            this._commandCollection[23].CommandText = "SELECT MAX(DateTime) FROM TestPointData\r\nWHERE (DeviceSerial = @MVP_Serial) ";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@MVP_Serial", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "DeviceSerial", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[24] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[24].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Earliest reading time for one device serial, the counterpart of slot 23. An unknown
            // serial yields null.
            this._commandCollection[24].CommandText = @"SELECT MIN(DateTime) FROM TestPointData
WHERE (DeviceSerial = @MVP_Serial)";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@MVP_Serial", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "DeviceSerial", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[25] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[25].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Latest reading time among readings of one type. A type with no readings yields null.
            // Slot 36 gives the earliest time for the same filter.
            this._commandCollection[25].CommandText = "SELECT Max(DateTime) FROM TestPointData WHERE (Type = @TP_Type)";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[25].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[26] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[26].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Number of failing readings (PWF 1) for one test point number, with Type 0, inside
            // the closed date range. Because the WHERE also requires Num below 50000, a @TPNum of
            // 50000 or more always counts 0.
            this._commandCollection[26].CommandText = @"SELECT COUNT(*) FROM TestPointData
WHERE  Num = @TPNum AND PWF = 1 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND Type=0 AND Num < 50000";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@BeginDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[26].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[27] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[27].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Failures across every number below 50000 of Type 0 in the range. Summing slot 26
            // over each such number gives this same total.
            this._commandCollection[27].CommandText = @"SELECT COUNT(*) FROM TestPointData
WHERE Type = 0 AND DateTime >= @BeginDate AND DateTime <= @EndDate AND  PWF = 1 AND NUM < 50000";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@BeginDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[27].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[28] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[28].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Retests (IsReTest 1) of Type 0 with Num below 50000 in the closed date range. These
            // are the readings that slot 6 counts per number as TOTRetests, here added up over all
            // numbers.
            this._commandCollection[28].CommandText = "SELECT COUNT(*) FROM TestPointData\r\nWHERE Type = 0 AND DateTime >= @BeginDate AND" +
                " DateTime <= @EndDate AND IsReTest = 1 AND Num < 50000\r\n";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@BeginDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[28].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[29] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[29].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // All Type 0 readings in the closed range; the condition Type = 0 appears twice, which
            // changes nothing. Unlike slots 27, 28 and 30 there is no Num below 50000 filter, so
            // readings numbered 50000 and above are counted here too.
            this._commandCollection[29].CommandText = "SELECT COUNT(*) FROM TestPointData\r\nWHERE Type = 0 AND DateTime >= @BeginDate AND" +
                " DateTime <= @EndDate AND Type=0\r\n";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@BeginDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[30] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[30].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Warnings (PWF 0) of Type 0 with Num below 50000 in the closed range. This is the
            // total of slot 6's TOTWARNS column over all numbers.
            this._commandCollection[30].CommandText = "SELECT COUNT(*) FROM TestPointData\r\nWHERE Type = 0 AND DateTime >= @BeginDate AND" +
                " DateTime <= @EndDate AND  PWF = 0 AND NUM < 50000\r\n";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@BeginDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EndDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[31] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[31].Connection = this.Connection;
            // Readings carrying one sample plan name, across all types, devices and dates. A
            // result of 0 means no reading uses that name, and a null parameter always gives 0.
            // Slot 51 renames exactly the rows counted here.
            this._commandCollection[31].CommandText = @"SELECT COUNT(*) FROM TestPointData
 WHERE  (SamplePlan = @CurrentSamplePlanName)  ";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@CurrentSamplePlanName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "SamplePlan", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[32] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[32].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Total readings stored for one device serial, over every type and date.
            this._commandCollection[32].CommandText = @"SELECT COUNT(*) FROM TestPointData
WHERE (DeviceSerial = @MVP_Serial) ";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@MVP_Serial", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "DeviceSerial", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[33] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[33].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Readings of one number, across all types, strictly between the two times. A reading
            // stamped exactly at @BeginTime or @EndTime is not counted, unlike the inclusive
            // ranges in the other date-filtered counts.
            this._commandCollection[33].CommandText = @"SELECT COUNT(*) FROM TestPointData 
WHERE Num = @TPNum AND DateTime > @BeginTime AND DateTime < @EndTime ";
            this._commandCollection[33].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@BeginTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[33].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@EndTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[34] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[34].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Readings for one number and type over all dates and devices. This is the row count
            // that slot 4 would delete and that slot 44 would renumber.
            this._commandCollection[34].CommandText = "SELECT COUNT(*) FROM TestPointData \r\nWHERE (Num = @TP_NUM) AND (Type = @TP_TYPE)";
            this._commandCollection[34].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[34].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_NUM", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[34].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_TYPE", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[35] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[35].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Readings of one type over all numbers and dates. Slot 41 runs the same count with
            // different spacing.
            this._commandCollection[35].CommandText = "SELECT COUNT(*) FROM TestPointData WHERE  (Type = @TPType)";
            this._commandCollection[35].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[35].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[36] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[36].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Earliest reading time among readings of one type; a type with no readings yields
            // null.
            this._commandCollection[36].CommandText = "SELECT MIN(DateTime) FROM TestPointData WHERE (Type = @TP_Type)";
            this._commandCollection[36].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[36].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[37] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[37].Connection = this.Connection;
            // Every stored Sample value for one number and type, one row per reading, with no
            // ORDER BY. If it is run as a scalar query, only the first row returned is seen, and
            // which row that is is not fixed.
            this._commandCollection[37].CommandText = @"SELECT        Sample
FROM          TestPointData
WHERE        (Num = @TestPointNum) AND (Type = @TPType)";
            this._commandCollection[37].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TestPointNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[38] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[38].Connection = this.Connection;
            // Every stored Zone value for one number and type, one row per reading and in no set
            // order. It uses the same parameter names and types as slot 37.
            this._commandCollection[38].CommandText = @"SELECT        Zone
FROM          TestPointData
WHERE        (Num = @TestPointNum) AND (Type = @TPType)";
            this._commandCollection[38].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TestPointNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[39] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[39].Connection = this.Connection;
            // The ConcStandard of readings with one number stamped at exactly @TPDateTime. Type 4
            // is written into the SQL, so the query has no type parameter and can only match
            // readings of that type.
            this._commandCollection[39].CommandText = @"SELECT        ConcStandard
FROM          TestPointData
WHERE        (Num = @TestPointNum) AND (Type = 4) AND (DateTime = @TPDateTime)";
            this._commandCollection[39].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TestPointNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPDateTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[40] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[40].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Total row count of the table, with no filter and no parameters.
            this._commandCollection[40].CommandText = "SELECT COUNT(*) FROM TestPointData";
            this._commandCollection[40].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[41] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[41].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Readings of one type, with the same result as slot 35.
            this._commandCollection[41].CommandText = "SELECT COUNT(*) FROM TestPointData WHERE Type=@TPType";
            this._commandCollection[41].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[42] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[42].Connection = this.Connection;
            // Readings of one type from one device stamped at exactly @TP_DateTime, across all
            // numbers. A result above zero shows that a reading with that type, serial and time is
            // already stored. Slot 43 narrows the same test to one number.
            this._commandCollection[42].CommandText = @"SELECT COUNT(*) FROM TestPointData 
WHERE  (Type = @TP_TYPE) AND (DeviceSerial = @TP_SERIAL) AND (DateTime = @TP_DateTime)";
            this._commandCollection[42].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_TYPE", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_SERIAL", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "DeviceSerial", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_DateTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[43] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[43].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Same as slot 42 with an added Num match, so it counts readings that agree on number,
            // type, device and exact time. Zero means no such reading exists.
            this._commandCollection[43].CommandText = @"SELECT COUNT(*) FROM TestPointData 
WHERE (Num = @TP_NUM) AND (Type = @TP_TYPE) AND (DeviceSerial = @TP_SERIAL) AND (DateTime = @TP_DateTime)
";
            this._commandCollection[43].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_NUM", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_TYPE", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_SERIAL", global::System.Data.SqlDbType.NVarChar, 10, global::System.Data.ParameterDirection.Input, true, 0, 0, "DeviceSerial", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_DateTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[44] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[44].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Renumbers every reading of one type from @OldNum to @NewNum, across all devices and
            // dates. If readings already exist under @NewNum, the two groups merge and can no
            // longer be told apart by number. @NewNum is tied to the Current row version and
            // @OldNum to Original. When values are filled from an edited DataRow, the old number
            // therefore comes from before the edit.
            this._commandCollection[44].CommandText = @"UPDATE TestPointData 
Set Num = @NewNum
WHERE  (Num = @OldNum) AND (Type = @TP_Type)";
            this._commandCollection[44].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@OldNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[45] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[45].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // A schema change rather than a data change: it converts the PWF column to integer for
            // the whole table. It takes no parameters and returns no rows. Slot 49 declares its
            // PWF parameter as SmallInt, and any SmallInt value fits in an integer column.
            this._commandCollection[45].CommandText = @"ALTER TABLE TestPointData
ALTER COLUMN PWF integer
";
            this._commandCollection[45].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[46] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[46].Connection = this.Connection;
            // Writes a sample plan name onto readings that match Num, SP_NUM, Type and exact
            // DateTime. If several readings share all four values, each of them is updated. The
            // key values are tied to the Original row version and the new name to Current.
            this._commandCollection[46].CommandText = @"UPDATE TestPointData
Set SamplePlan = @NewSamplePlanName
WHERE  (Num =@TPNum) AND (SP_NUM = @SPNum) AND (Type=@TPType) AND (DateTime = @TPDateTime)
";
            this._commandCollection[46].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewSamplePlanName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "SamplePlan", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "SP_Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPDateTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[47] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[47].Connection = this.Connection;
            // Changes ConcStandard on readings of one number and type stamped at exactly
            // @TP_DateTime. DeviceSerial is not part of the match, so readings from different
            // devices that share those three values all change together.
            this._commandCollection[47].CommandText = @"UPDATE TestPointData
Set ConcStandard = @NewStandard
WHERE (DateTime = @TP_DateTime) AND (Num = @TP_Num) AND (Type = @TP_Type)";
            this._commandCollection[47].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewStandard", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "ConcStandard", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_DateTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[48] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[48].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Same matching as slot 47, but it writes Memo, whose parameter is NVarChar of length
            // 60 rather than 25. Readings from every device with that number, type and time get
            // the new memo.
            this._commandCollection[48].CommandText = @"UPDATE TestPointData
Set Memo = @NewMemo
WHERE (DateTime = @TP_DateTime) AND (Num = @TP_Num) AND (Type = @TP_Type)";
            this._commandCollection[48].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewMemo", global::System.Data.SqlDbType.NVarChar, 60, global::System.Data.ParameterDirection.Input, true, 0, 0, "Memo", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_DateTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[49] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[49].Connection = this.Connection;
            // Renumbers every reading of @OldNum and @TP_Type and rewrites its stored name, PWF,
            // set points, temperature settings, standard and custom fields. The change applies
            // only when that number is 50000 or above, so an @OldNum below 50000 updates nothing.
            // @NewNum itself may be below 50000. In that case the readings move into the range
            // that the statistics and count queries include.
            this._commandCollection[49].CommandText = @"UPDATE TestPointData
Set Num = @NewNum, 
      Name = @NewName, 
      PWF = @ComputedPWF, 
      LowSetPt =@NewLowSetPt, 
      HighSetPt = @NewHighSetPt, 
      IsTempRequired = @TP_IsTempRequired, 
      TempLowSetPt = @TP_TempLow, 
      TempHighSetPt = @TempHigh, 
      ConcStandard = @TP_ConcStadard, 
      CustomField1 = @Cust1, 
      CustomField2 = @Cust2, 
      CustomField3 = @Cust3 
WHERE (Num = @OldNum) AND (Type = @TP_Type) AND (Num >= 50000)";
            this._commandCollection[49].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Name", global::System.Data.DataRowVersion.Current, null));
            // @ComputedPWF is SmallInt, the set points and temperature limits are Real of 4 bytes,
            // and IsTempRequired is TinyInt. The name, the standard and the three custom fields
            // are NVarChar of length 25. @TP_ConcStadard and @TempHigh must be set under exactly
            // those spellings.
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@ComputedPWF", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "PWF", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewLowSetPt", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "LowSetPt", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewHighSetPt", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "HighSetPt", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_IsTempRequired", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "IsTempRequired", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_TempLow", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "TempLowSetPt", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TempHigh", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "TempHighSetPt", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_ConcStadard", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "ConcStandard", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Cust1", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "CustomField1", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Cust2", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "CustomField2", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@Cust3", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "CustomField3", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@OldNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[50] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[50].Connection = this.Connection;
            // Renames every reading of one number and type, across all devices and dates. Only the
            // Name column changes.
            this._commandCollection[50].CommandText = @"UPDATE TestPointData
Set Name = @NewName
WHERE  (Num = @TP_Num) AND (Type = @TP_Type)";
            this._commandCollection[50].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[50].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Name", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[50].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[50].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[51] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[51].Connection = this.Connection;
            // Renames a sample plan on every reading that carries the old name, whatever its type
            // or date. A null old name matches nothing. Renaming to a name that is already in use
            // merges both groups under one name, after which slots 12, 18 and 31 cannot tell them
            // apart.
            this._commandCollection[51].CommandText = @"UPDATE TestPointData
Set SamplePlan = @NewSamplePlanName
WHERE  (SamplePlan = @OldSamplePlanName)";
            this._commandCollection[51].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[51].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewSamplePlanName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "SamplePlan", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[51].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@OldSamplePlanName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "SamplePlan", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[52] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[52].Connection = new global::System.Data.SqlServerCe.SqlCeConnection(global::Rallato.Properties.Settings.Default.RallatoDBTestPointsConnectionString);
            // Renumbers only readings of one number and type stamped at exactly @TP_DateTime,
            // unlike slot 44, which renumbers the whole history of that number. Readings from
            // several devices sharing that time all change.
            this._commandCollection[52].CommandText = @"UPDATE TestPointData
Set Num = @NewNum
WHERE (DateTime = @TP_DateTime) AND (Num = @TP_Num) AND (Type = @TP_Type)";
            this._commandCollection[52].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[52].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[52].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_DateTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "DateTime", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[52].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Num", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[52].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_Type", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
        }
    }
}
