/*
 * Builds the fixed set of SQL Server Compact commands that read, count, update and delete rows of
 * the TestPointDefinitions table, with two queries that also select from MVPCollections and
 * SamplingPlanDefinitions through subqueries. InitCommandCollection fills the _commandCollection
 * array slot by slot. Each slot gets a command bound to the adapter's Connection, a SQL text, and
 * a list of typed input parameters whose values start out null. Nothing is opened or executed
 * here, so callers must set parameter values and run a command themselves. Commands are reached
 * only by their index in the array, so inserting, removing or reordering a slot moves every later
 * index and breaks any code that refers to a command by number.
 */
namespace Rallato.RallatoDBTestPointsDataSetTableAdapters
{
	using System;
	using System.Data;
	using System.Data.SqlServerCe;
	using System.Diagnostics;

	public partial class TestPointDefinitionsTableAdapter : global::System.ComponentModel.Component
	{
        /// <summary>
        /// Allocates a new 58-slot command array and fills every slot with a fresh SqlCeCommand, so
        /// calling it again throws away the previous commands along with any parameter values set
        /// on them. Each slot follows the same steps: create the command, attach the connection,
        /// set the SQL text, mark it as plain text, then add its parameters in the order the SQL
        /// names them. No slot is left null, so any index from 0 to 57 can be read right after this
        /// method returns.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        private void InitCommandCollection() {
            // 58 covers slots 0 through 57. Adding a command means raising this count as well, or
            // assigning the new slot throws IndexOutOfRangeException.
            this._commandCollection = new global::System.Data.SqlServerCe.SqlCeCommand[58];
            this._commandCollection[0] = new global::System.Data.SqlServerCe.SqlCeCommand();
            // The command keeps the connection object that the Connection property returns at this
            // moment. If a different connection is assigned later, the commands have to be rebound
            // to it.
            this._commandCollection[0].Connection = this.Connection;
            // Slot 0 returns every listed column, Status included, for rows with Status 0, sorted
            // by Num. Unlike slot 3 it has no Num bound, so a row with Num 50000 or above is
            // returned as well.
            this._commandCollection[0].CommandText = @"SELECT        Num, Type, SamplingPlan, Name, Product, Plant, Note, LowSetPt, HighSetPt, IsTempRequired, TempLowSetPt, TempHighSetPt, PPMLowSetPt, PPMHighSetPt, 
                         ConcStandard, Version_TP_Definitions, CreationDate, RecordDate, Status
FROM            TestPointDefinitions
WHERE        (Status = '0')
ORDER BY Num";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Slot 1 has no WHERE clause, so it removes every row of the table whatever its
            // Status, Type or Num.
            this._commandCollection[1].CommandText = "DELETE  From TestPointDefinitions";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Slot 2 moves the Status 0 row for one Num and Type to Status 2 and stamps it with a
            // new version and record date. For example, the Status 0 row with Num 12 and Type 4
            // becomes Status 2 with Version_TP_Definitions set to @version. If no Status 0 row
            // matches, zero rows are affected and nothing else changes.
            this._commandCollection[2].CommandText = @"UPDATE    TestPointDefinitions
SET              Status = '2', Version_TP_Definitions = @version, RecordDate = @RecDate
WHERE     (Num = @TPNum) AND (Status = '0') AND (Type = @TPType)";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
            // The constructor arguments are, in order: name, SQL type, size, direction, nullable
            // flag, precision, scale, source column, row version and value. The value starts out
            // null, so it has to be set before the command runs unless a data adapter fills it
            // from the source column of a DataRow.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@version", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Version_TP_Definitions", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "RecordDate", global::System.Data.DataRowVersion.Current, null));
            // The two key parameters take the Original row version while @version and @RecDate
            // take Current. When values come from a DataRow, the WHERE clause therefore matches
            // the key the row had before it was edited.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            // TinyInt limits Type values to the range 0–255, and every Type parameter in this
            // method uses the same type.
            this._commandCollection[2].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[3] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[3].Connection = this.Connection;
            // Slot 3 returns the same columns as slot 0, but only for Num below 50000, and sorts
            // by Num and then Type. Two rows that share Num 7 come out as Type 0 before Type 4.
            this._commandCollection[3].CommandText = @"SELECT        Num, Type, SamplingPlan, Name, Product, Plant, Note, LowSetPt, HighSetPt, IsTempRequired, TempLowSetPt, TempHighSetPt, PPMLowSetPt, PPMHighSetPt, 
                         ConcStandard, Version_TP_Definitions, CreationDate, RecordDate, Status
FROM            TestPointDefinitions
WHERE        (Status = 0) AND (Num < 50000)
ORDER BY Num, Type";
            this._commandCollection[3].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[4].Connection = this.Connection;
            // Slot 4 fetches Status 0 rows that match an exact Num, Type and version. The column
            // list leaves out Status, so a filled row will not carry that value.
            this._commandCollection[4].CommandText = "SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note" +
                ", Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, Temp" +
                "HighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions" +
                " WHERE (Status = \'0\') AND (Num = @TpNum) AND (Type = @TPType) AND (Version_TP_Definitions = @TPVer" +
                "sion) ORDER BY Num";
            this._commandCollection[4].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TpNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[4].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPVersion", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[5] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[5].Connection = this.Connection;
            // Slot 5 has no Status filter, so rows of every Status qualify. It keeps only Type 4
            // rows with IsUploaded 1, ConcStandard above 0 and a creation date before
            // @DBDownloadDate, newest first. With rows created on days 1, 5 and 9 and a cutoff of
            // day 7, it returns day 5 and then day 1.
            this._commandCollection[5].CommandText = @"SELECT       *
FROM            TestPointDefinitions
WHERE        (Num = @TPNum) AND (Type = '4') AND (CreationDate < @DBDownloadDate) AND (IsUploaded=1) AND (ConcStandard > '0')
ORDER BY CreationDate DESC";
            this._commandCollection[5].CommandType = global::System.Data.CommandType.Text;
            // The parameter names @TPNum and the source column Num tie this value to the row's
            // test point number; only Num is matched, with the Type fixed in the SQL text.
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            // The comparison is a strict less-than, so a row created at exactly the cutoff instant
            // is left out.
            this._commandCollection[5].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DBDownloadDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CreationDate", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[6] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[6].Connection = this.Connection;
            // Slot 6 uses the same cutoff and newest-first order as slot 5, but for any Type
            // passed in and with no IsUploaded, Status or ConcStandard filter. The first row
            // returned is the latest one created before the cutoff.
            this._commandCollection[6].CommandText = @"SELECT       *
FROM            TestPointDefinitions
WHERE        (Num = @TPNum) AND (Type = @TPType) AND (CreationDate < @DBDownloadDate)
ORDER BY CreationDate DESC
";
            this._commandCollection[6].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[6].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DBDownloadDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CreationDate", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[7].Connection = this.Connection;
            // Slot 7 is slot 6 with IsUploaded = 1 added, so only uploaded rows created before the
            // cutoff are returned, newest first.
            this._commandCollection[7].CommandText = @"SELECT       *
FROM            TestPointDefinitions
WHERE        (Num = @TPNum) AND (Type = @TPType) AND (CreationDate < @DBDownloadDate) AND (IsUploaded=1)
ORDER BY CreationDate DESC";
            this._commandCollection[7].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[7].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@DBDownloadDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CreationDate", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[8] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[8].Connection = this.Connection;
            // Slot 8 returns the Status 0 rows for a Num and Type without filtering on version.
            // The SQL has no ORDER BY, so if several rows match, their order is not defined.
            this._commandCollection[8].CommandText = "SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note" +
                ", Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, Temp" +
                "HighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions" +
                " WHERE (Status = \'0\') AND (Num = @TPNum) AND (Type = @TPType)";
            this._commandCollection[8].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[8].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[9] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[9].Connection = this.Connection;
            // Slot 9 lists the distinct Note values among Status 0 rows of one Type in sorted
            // order. Three rows whose Note is "A" produce a single "A", and all NULL notes
            // collapse into one entry.
            this._commandCollection[9].CommandText = @"SELECT      DISTINCT  Note
FROM            TestPointDefinitions
WHERE        (Status = '0') AND (Type=@TPType)
ORDER BY Note";
            this._commandCollection[9].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[9].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[10] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[10].Connection = this.Connection;
            // Slot 10 does the same for Plant, the column that slot 17 filters on through @TPCol2.
            this._commandCollection[10].CommandText = @"SELECT      DISTINCT  Plant
FROM            TestPointDefinitions
WHERE        (Status = '0') AND (Type=@TPType)
ORDER BY Plant";
            this._commandCollection[10].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[10].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[11] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[11].Connection = this.Connection;
            // Slot 11 does the same for Product, the column that slot 16 filters on through
            // @TPCol1.
            this._commandCollection[11].CommandText = @"SELECT      DISTINCT  Product
FROM            TestPointDefinitions
WHERE        (Status = '0') AND (Type=@TPType)
ORDER BY Product";
            this._commandCollection[11].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[11].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[12] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[12].Connection = this.Connection;
            // Slot 12 has Type 5 written into the SQL and takes no parameters. It has no DISTINCT,
            // so a name shared by two Status 0 rows appears twice, sorted alphabetically by Name.
            this._commandCollection[12].CommandText = "SELECT Name FROM TestPointDefinitions WHERE (Status = 0) AND (Type =5) ORDER BY Na" +
                "me";
            this._commandCollection[12].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[13].Connection = this.Connection;
            // Slot 13 returns Status 0 rows of one Type whose Num appears among the Status 0,
            // non-zero-Num entries of MVPCollections with the given Name and the same Type.
            // Because of IN, a Num listed several times in MVPCollections still returns each
            // matching definition row only once.
            this._commandCollection[13].CommandText = @"SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note, Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, TempHighSetPt, TempLowSetPt, Type, Version_TP_Definitions 
FROM TestPointDefinitions 
WHERE (Type = @TPType) AND (Status = '0') AND (Num IN (SELECT DISTINCT Num FROM MVPCollections WHERE (Name = @MVPName) AND (Num <> '0') AND (Status = '0') AND (Type = @TPType))) ORDER BY Num";
            this._commandCollection[13].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            // @TPType appears twice in the SQL but only one parameter supplies it, so the outer
            // and inner Type filters always share one value. The name parameter is declared as
            // NVarChar with size 25.
            this._commandCollection[13].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@MVPName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Name", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[14] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[14].Connection = this.Connection;
            // Slot 14 mirrors slot 13 but draws the Num list from SamplingPlanDefinitions rows
            // with the given @SPName, again requiring Status 0, a non-zero Num and the same Type.
            this._commandCollection[14].CommandText = "SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note" +
                ", Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, Temp" +
                "HighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions" +
                " WHERE (Type = @TPType) AND (Status = \'0\') AND (Num IN (SELECT DISTINCT Num FRO" +
                "M SamplingPlanDefinitions WHERE (Name = @SPName) AND (Num <> \'0\') AND (Status = \'" +
                "0\') AND (Type = @TPType))) ORDER BY Num";
            this._commandCollection[14].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[14].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@SPName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Name", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[15] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[15].Connection = this.Connection;
            // Slot 15 lists only the Num values of Status 0 rows of one Type below 50000, in
            // ascending order.
            this._commandCollection[15].CommandText = @"SELECT        Num
FROM            TestPointDefinitions
WHERE        (Status = '0') AND (Type = @TPType) AND (NUM < 50000)
ORDER BY Num";
            this._commandCollection[15].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[15].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[16].Connection = this.Connection;
            // Slot 16 narrows slot 15 to rows whose Product equals @TPCol1 exactly. Because the
            // test is an equality, a row with a NULL Product never matches.
            this._commandCollection[16].CommandText = @"SELECT        Num
FROM            TestPointDefinitions
WHERE        (Status = '0') AND (Type = @TpType) AND (Product = @TPCol1) AND (Num < 50000)
ORDER BY Num";
            this._commandCollection[16].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TpType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[16].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPCol1", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Product", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[17] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[17].Connection = this.Connection;
            // Slot 17 narrows the same list by Plant through @TPCol2.
            this._commandCollection[17].CommandText = @"SELECT        Num
FROM            TestPointDefinitions
WHERE        (Status = '0') AND (Type = @TpType) AND (Plant = @TPCol2) AND (Num < 50000)
ORDER BY Num";
            this._commandCollection[17].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TpType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[17].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPCol2", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Plant", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[18] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[18].Connection = this.Connection;
            // Slot 18 narrows the same list by Note through @TPCol3.
            this._commandCollection[18].CommandText = @"SELECT        Num
FROM            TestPointDefinitions
WHERE        (Status = '0') AND (Type = @TpType) AND (Note = @TPCol3) AND (Num < 50000)
ORDER BY Num";
            this._commandCollection[18].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TpType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[18].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPCol3", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Note", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[19] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[19].Connection = this.Connection;
            // Slot 19 returns Num and Name for Status 0 rows of one Type below 50000 whose low set
            // point is positive and not above the high one. LowSetPt 2.0 with HighSetPt 5.0
            // passes; LowSetPt 0 fails, and so does LowSetPt 6 with HighSetPt 5.
            this._commandCollection[19].CommandText = @"SELECT        Num, Name
FROM            TestPointDefinitions
WHERE        (Status = 0) AND (Type = @TP_TYPE) AND (Num < 50000)AND(LowSetPt > 0) AND (LowSetPt <=HighSetPt) 
ORDER BY Num";
            this._commandCollection[19].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[19].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_TYPE", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[20] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[20].Connection = this.Connection;
            // Slot 20 returns every Status 0 row of Type 0, which is fixed in the SQL, sorted by
            // Num. It has no Num range, so Num 0 and values of 50000 or more are included.
            this._commandCollection[20].CommandText = "SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note" +
                ", Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, Temp" +
                "HighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions" +
                " WHERE (Status = 0) AND (Type = 0) ORDER BY Num";
            this._commandCollection[20].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[21] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[21].Connection = this.Connection;
            // Slot 21 also covers Type 0 but adds Num > 0, so for stored Nums 0, 3 and 8 it
            // returns 3 and then 8. ASC is the default order anyway.
            this._commandCollection[21].CommandText = @"SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note, Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, TempHighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions WHERE (Type = '0') AND (Status = '0') AND (Num > 0)
ORDER BY Num ASC";
            this._commandCollection[21].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[22] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[22].Connection = this.Connection;
            // Slot 22 applies the same projection and Num > 0 filter to Type 4, with no upper
            // bound on Num.
            this._commandCollection[22].CommandText = @"SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note, Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, TempHighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions WHERE (Type = '4') AND (Status = '0') AND (Num > 0)
ORDER BY Num";
            this._commandCollection[22].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[23] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[23].Connection = this.Connection;
            // Slot 23 does the same for Type 3.
            this._commandCollection[23].CommandText = @"SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note, Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, TempHighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions WHERE (Type = '3') AND (Status = '0') AND (Num > 0)
ORDER BY Num";
            this._commandCollection[23].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[24] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[24].Connection = this.Connection;
            // Slot 24 does the same for Type 1.
            this._commandCollection[24].CommandText = @"SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note, Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, TempHighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions WHERE (Type = '1') AND (Status = '0') AND (Num > 0)
ORDER BY Num";
            this._commandCollection[24].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[25] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[25].Connection = this.Connection;
            // Slot 25 is the only one of these per-type lists with both bounds: for Type 5 it
            // keeps Num from 1 to 49999.
            this._commandCollection[25].CommandText = @"SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note, Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, TempHighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions WHERE (Type = '5') AND (Status = '0') AND (Num < 50000) AND (Num > 0)
ORDER BY Num";
            this._commandCollection[25].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[26] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[26].Connection = this.Connection;
            // Slot 26 returns each Type 5 Num between 1 and 49999 that has at least one row whose
            // Status is not 0. A Num with rows at Status 1 and Status 2 appears once, and rows
            // with a NULL Status are not counted.
            this._commandCollection[26].CommandText = @"SELECT Distinct  Num
FROM TestPointDefinitions WHERE (Type = '5') AND (Status <> '0') AND (Num < 50000) AND (Num > 0)
ORDER BY Num";
            this._commandCollection[26].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[27] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[27].Connection = this.Connection;
            // Slot 27 lists the Status 0 rows of Type 2 with Num above 0.
            this._commandCollection[27].CommandText = @"SELECT ConcStandard, CreationDate, HighSetPt, IsTempRequired, LowSetPt, Name, Note, Num, PPMHighSetPt, PPMLowSetPt, Plant, Product, RecordDate, SamplingPlan, TempHighSetPt, TempLowSetPt, Type, Version_TP_Definitions FROM TestPointDefinitions WHERE (Type = '2') AND (Status = '0') AND (Num > 0)
ORDER BY Num";
            this._commandCollection[27].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[28] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[28].Connection = this.Connection;
            // Slot 28 takes the highest version over all Status 0 rows of any Num and Type.
            // Versions 1, 3 and 2 give 3; with no Status 0 rows, it returns a single row holding
            // NULL.
            this._commandCollection[28].CommandText = @"SELECT     MAX(Version_TP_Definitions ) AS Expr1
FROM         TestPointDefinitions
WHERE    (Status = '0')
";
            this._commandCollection[28].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[29].Connection = this.Connection;
            // Slot 29 has no Status filter, so rows at other statuses count too. A Status 2 row at
            // version 5 and a Status 0 row at version 4 give 5; if no row matches the Num and
            // Type, the result is NULL.
            this._commandCollection[29].CommandText = @"SELECT     MAX(Version_TP_Definitions) AS Expr1
FROM         TestPointDefinitions
WHERE  (Num = @TpNum) AND (Type = @TPType)";
            this._commandCollection[29].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TpNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[29].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[30] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[30].Connection = this.Connection;
            // Slot 30 returns the Name of the Status 0, Type 5 row with the given Num. With no
            // such row the result set is empty.
            this._commandCollection[30].CommandText = @"SELECT  Name 
FROM TestPointDefinitions
WHERE (Type = 5) AND (Status=0) AND (Num = @StandardNum)";
            this._commandCollection[30].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[30].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@StandardNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[31] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[31].Connection = this.Connection;
            // Slot 31 is the reverse lookup from Name to Num for Status 0, Type 5 rows, using
            // exact equality on the name.
            this._commandCollection[31].CommandText = @"SELECT  Num 
FROM TestPointDefinitions
WHERE (Type = 5) AND (Status=0) AND (Name = @StandardName)";
            this._commandCollection[31].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[31].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@StandardName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Name", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[32] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[32].Connection = this.Connection;
            // Slot 32 reads ConcStandard from the Status 0, Type 4 row with the given Num; both
            // Type and Status are fixed in the SQL.
            this._commandCollection[32].CommandText = @"SELECT ConcStandard 
FROM TestPointDefinitions
WHERE (Num=@TP_NUM) AND (Status=0) AND (TYPE = 4)";
            this._commandCollection[32].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[32].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_NUM", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[33] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[33].Connection = this.Connection;
            // Slot 33 counts all Status 0 rows. COUNT(*) returns 0 on an empty match, never NULL.
            this._commandCollection[33].CommandText = @"SELECT COUNT(*) 
FROM TestPointDefinitions
WHERE (Status = 0)";
            this._commandCollection[33].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[34] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[34].Connection = this.Connection;
            // Slot 34 counts Status 0 rows with Num from 1 to 49999, the same range that slots 25
            // and 26 use.
            this._commandCollection[34].CommandText = @"SELECT COUNT(*) 
FROM TestPointDefinitions
WHERE ((Status = 0) AND (Num > 0) AND (Num < 50000))";
            this._commandCollection[34].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[35] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[35].Connection = this.Connection;
            // Slot 35 returns the HighSetPt of the Status 0 row for a Num and Type. With no match
            // there is no row; with several matches there is no ORDER BY to decide which comes
            // first.
            this._commandCollection[35].CommandText = "SELECT HighSetPt FROM TestPointDefinitions WHERE (Num = @TPNum) AND (STATUS=0) AND" +
                " (Type = @TPType)";
            this._commandCollection[35].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[35].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[35].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[36] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[36].Connection = this.Connection;
            // Slot 36 reads IsTempRequired for the same Num, Type and Status 0 key used by slots
            // 35 to 43.
            this._commandCollection[36].CommandText = "SELECT IsTempRequired FROM TestPointDefinitions WHERE (Num = @TPNum) AND (STATUS=0" +
                ") AND (Type = @TPType)";
            this._commandCollection[36].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[36].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[36].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[37] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[37].Connection = this.Connection;
            // Slot 37 reads LowSetPt for that key.
            this._commandCollection[37].CommandText = "SELECT LowSetPt FROM TestPointDefinitions WHERE (Num = @TPNum) AND (STATUS=0) AND" +
                " (Type = @TPType)";
            this._commandCollection[37].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[37].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[38] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[38].Connection = this.Connection;
            // Slot 38 counts the Status 0 rows of one Type across all Nums, returning 0 when the
            // Type has none.
            this._commandCollection[38].CommandText = @"SELECT COUNT(*) FROM TestPointDefinitions WHERE (Status = 0) AND (Type = @TPType)";
            this._commandCollection[38].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[38].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[39] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[39].Connection = this.Connection;
            // Slot 39 reads PPMHighSetPt for the Status 0 row of a Num and Type.
            this._commandCollection[39].CommandText = "SELECT PPMHighSetPt FROM TestPointDefinitions WHERE (Num = @TPNum) AND (STATUS=0" +
                ") AND (Type = @TPType)";
            this._commandCollection[39].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[39].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[40] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[40].Connection = this.Connection;
            // Slot 40 reads PPMLowSetPt for that key.
            this._commandCollection[40].CommandText = "SELECT PPMLowSetPt FROM TestPointDefinitions WHERE (Num = @TPNum) AND (STATUS=0) " +
                "AND (Type = @TPType)";
            this._commandCollection[40].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[40].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[40].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[41] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[41].Connection = this.Connection;
            // Slot 41 reads TempHighSetPt for that key.
            this._commandCollection[41].CommandText = "SELECT TempHighSetPt FROM TestPointDefinitions WHERE (Num = @TPNum) AND (STATUS=0" +
                ") AND (Type = @TPType)";
            this._commandCollection[41].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[41].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[42] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[42].Connection = this.Connection;
            // Slot 42 reads TempLowSetPt for that key.
            this._commandCollection[42].CommandText = "SELECT TempLowSetPt FROM TestPointDefinitions WHERE (Num = @TPNum) AND (STATUS=0)" +
                " AND (Type = @TPType)";
            this._commandCollection[42].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[42].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[43] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[43].Connection = this.Connection;
            // Slot 43 reads Name for that key. This differs from slot 30, where the Type is fixed
            // at 5.
            this._commandCollection[43].CommandText = "SELECT Name FROM TestPointDefinitions WHERE (Num = @TPNum) AND (STATUS=0) AND (Ty" +
                "pe = @TPType)";
            this._commandCollection[43].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[43].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[44] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[44].Connection = this.Connection;
            // Slot 44 counts Status 0 rows for a Num and Type whose IsUploaded is anything other
            // than 0. Slots 5 and 7 instead require exactly 1, and a NULL IsUploaded counts in
            // neither. The extra whitespace in the text has no effect on the query.
            this._commandCollection[44].CommandText = @"SELECT COUNT(*) 
FROM TestPointDefinitions
WHERE 
             ( Num = @TPNum) AND
              (Type = @TPType) AND
              (Status = 0) AND
              (IsUploaded <> 0)

              ";
            this._commandCollection[44].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[44].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[45] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[45].Connection = this.Connection;
            // Slot 45 counts Status 0, Type 5 rows with the given Num. The result is 0 rather than
            // an empty set, so a caller can test for existence without handling a missing row.
            this._commandCollection[45].CommandText = @"SELECT COUNT(*) FROM TestPointDefinitions
WHERE (Type ='5') AND (Status='0') AND (Num = @StandardNum)";
            this._commandCollection[45].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[45].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@StandardNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[46] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[46].Connection = this.Connection;
            // Slot 46 counts by Name instead of Num. COUNT(Num) skips rows whose Num is NULL,
            // whereas COUNT(*) in slot 45 would include them.
            this._commandCollection[46].CommandText = @"SELECT COUNT(Num) FROM TestPointDefinitions
WHERE (Type ='5') AND (Status='0') AND (Name = @StandardName)";
            this._commandCollection[46].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[46].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@StandardName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Name", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[47] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[47].Connection = this.Connection;
            // Slot 47 counts Status 0 rows for a Num and Type whose IsTempRequired matches the
            // literal 'True'.
            this._commandCollection[47].CommandText = @"SELECT COUNT(*) FROM TestPointDefinitions
WHERE (Num = @TP_NUM) AND (Type = @TP_TYPE) AND (Status='0') AND (IsTempRequired = 'True')
";
            this._commandCollection[47].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_NUM", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[47].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_TYPE", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[48] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[48].Connection = this.Connection;
            // Slot 48 counts Status 0 rows for a Num and Type and names the result column Expr1. A
            // count of 0 means the pair has no Status 0 row.
            this._commandCollection[48].CommandText = @"SELECT     COUNT(Num) AS Expr1
FROM         TestPointDefinitions
WHERE     (Num = @TestPointNum) AND (Type = @TestPointType) AND (Status = '0')";
            this._commandCollection[48].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TestPointNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[48].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TestPointType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[49].Connection = this.Connection;
            // Slot 49 uses the same filter and the same parameter names as slot 48; only the
            // spacing of the SQL differs.
            this._commandCollection[49].CommandText = @"SELECT     COUNT(Num) AS Expr1
FROM         TestPointDefinitions
WHERE     (Num = @TestPointNum)  AND (Type = @TestPointType) AND (Status = '0')";
            this._commandCollection[49].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TestPointNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[49].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TestPointType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[50] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[50].Connection = this.Connection;
            // Slot 50 applies the same count with parameters named @TP_NUM and @TP_TYPE.
            this._commandCollection[50].CommandText = @"SELECT COUNT(Num) FROM TestPointDefinitions
WHERE (Num = @TP_NUM) AND (Type = @TP_TYPE) AND (Status='0')
";
            this._commandCollection[50].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[50].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_NUM", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[50].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_TYPE", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[51] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[51].Connection = this.Connection;
            // Slot 51 drops the Type filter. If Num 7 has Status 0 rows of Type 0 and Type 4, it
            // returns 2.
            this._commandCollection[51].CommandText = @"SELECT COUNT(Num) FROM TestPointDefinitions
WHERE (Num = @TP_NUM) AND (Status='0')
";
            this._commandCollection[51].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[51].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TP_NUM", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[52] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[52].Connection = this.Connection;
            // Slot 52 returns the largest Num below 50000 among Status 0 rows of one Type. Stored
            // Nums 3, 12 and 50010 give 12; if nothing qualifies, the result is NULL.
            this._commandCollection[52].CommandText = @"SELECT     MAX(Num) AS MaxTestPointNum
FROM         TestPointDefinitions
WHERE   (Type = @TestPointType) AND (Num < 50000) AND (Status=0)
";
            this._commandCollection[52].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[52].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TestPointType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[53] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[53].Connection = this.Connection;
            // Slot 53 changes the Status of one versioned row only if it still has the expected
            // old Status. For example, version 3 of Num 12, Type 4 moves from Status 0 to 1; if
            // that row is already at Status 1, zero rows are affected.
            this._commandCollection[53].CommandText = @"UPDATE    TestPointDefinitions
SET              Status = @TPNewStatus, RecordDate = @TPDateTime
WHERE     (Num = @TPNum) AND (Status = @TPOldStatus) AND (Version_TP_Definitions = @TPVersion) AND (Type = @TPType)";
            this._commandCollection[53].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[53].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNewStatus", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[53].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPDateTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "RecordDate", global::System.Data.DataRowVersion.Current, null));
            // The key parameters here, including the old Status, take the Original row version,
            // while the new Status and date take Current. Binding them from a DataRow therefore
            // matches the row as it was first loaded.
            this._commandCollection[53].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[53].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPOldStatus", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[53].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPVersion", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Version_TP_Definitions", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[53].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[54] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[54].Connection = this.Connection;
            // Slot 54 adds exact matches on CreationDate and RecordDate to slot 53's filter.
            // Because it also overwrites RecordDate, a second call with the same old date finds
            // nothing: after a run with @RecDate T1 sets the date to T2, repeating the call with
            // T1 affects zero rows.
            this._commandCollection[54].CommandText = @"UPDATE    TestPointDefinitions
SET              Status = @TPNewStatus, RecordDate = @TPDateTime
WHERE     (Num = @TPNum) AND (Status = @TPOldStatus) AND (Version_TP_Definitions = @TPVersion) AND (Type = @TPType) AND (CreationDate = @CreatDate) AND (@RecDate = RecordDate)";
            this._commandCollection[54].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNewStatus", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPDateTime", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "RecordDate", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPOldStatus", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPVersion", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Version_TP_Definitions", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Original, null));
            // Both date checks are exact equalities, so the values passed must equal the stored
            // values precisely for the row to match.
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@CreatDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "CreationDate", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[54].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@RecDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "RecordDate", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[55] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[55].Connection = this.Connection;
            // Slot 55 sets IsUploaded to 1 on every Status 0 row of every Type and Num. Rows at
            // other statuses keep their current IsUploaded value.
            this._commandCollection[55].CommandText = @"UPDATE TestPointDefinitions
SET IsUploaded = 1
WHERE (Status = 0)
";
            this._commandCollection[55].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[56] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[56].Connection = this.Connection;
            // Slot 56 points every Status 0, Type 4 row that uses one ConcStandard value at
            // another. With @OldStandard 3 and @NewStandard 7, all such rows holding 3 now hold 7,
            // and rows holding other values are left alone.
            this._commandCollection[56].CommandText = @"UPDATE    TestPointDefinitions
SET              ConcStandard = @NewStandard
WHERE     (ConcStandard = @OldStandard) AND (Status = 0) AND (Type = 4)";
            this._commandCollection[56].CommandType = global::System.Data.CommandType.Text;
            // @NewStandard takes the Current row version and @OldStandard the Original, so a
            // DataRow edit of ConcStandard supplies both the new and the old value.
            this._commandCollection[56].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewStandard", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "ConcStandard", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[56].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@OldStandard", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "ConcStandard", global::System.Data.DataRowVersion.Original, null));
            this._commandCollection[57] = new global::System.Data.SqlServerCe.SqlCeCommand();
            this._commandCollection[57].Connection = this.Connection;
            // Slot 57 rewrites the Status 0 row found by its old Num and Type. The same @TPType
            // feeds both SET and WHERE, so this command can change Num (for example from 7 to 9)
            // but never Type. SamplingPlan, CreationDate and IsUploaded are not in the SET list,
            // so they keep their stored values.
            this._commandCollection[57].CommandText = @"UPDATE    TestPointDefinitions
SET             Num = @NewTPNum, 
                   Type = @TPType, 
                   Name = @TPName, 
                   Product = @TPProduct, 
                   Plant = @TPPlant, Note = @TPNote,  
                   LowSetPt = @TPLowSetPt, 
                   HighSetPt = @TPHighSetPt, 
                   IsTempRequired = @TPIsTempReq, 
                   TempLowSetPt = @TPLowTempSP, 
                   TempHighSetPt = @TPHighTempSP, 
                   Version_TP_Definitions = @TPVer, 
                   Status = @TPStatus, 
                   RecordDate = @TPDate, 
                   PPMLowSetPt = @TPPPMLow, 
                   PPMHighSetPt = @TPPPMHigh, 
                   ConcStandard = @TPConc
WHERE (Num = @OldTPNum) AND (Type = @TPType)AND(Status = '0')";
            this._commandCollection[57].CommandType = global::System.Data.CommandType.Text;
            // @NewTPNum takes the Current row version, so it carries the edited Num, while
            // @OldTPNum at the end carries the pre-edit value.
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@NewTPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Current, null));
            // This single parameter is used both to set Type and to match it in the WHERE clause,
            // which is why Type stays the same.
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPType", global::System.Data.SqlDbType.TinyInt, 1, global::System.Data.ParameterDirection.Input, true, 0, 0, "Type", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPName", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Name", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPProduct", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Product", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPPlant", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Plant", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPNote", global::System.Data.SqlDbType.NVarChar, 25, global::System.Data.ParameterDirection.Input, true, 0, 0, "Note", global::System.Data.DataRowVersion.Current, null));
            // Real is single precision and holds about seven significant digits, so 12.3456789 is
            // stored as roughly 12.34568. The same applies to the other set-point parameters
            // declared as Real.
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPLowSetPt", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "LowSetPt", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPHighSetPt", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "HighSetPt", global::System.Data.DataRowVersion.Current, null));
            // IsTempRequired is sent as a Bit, so any value other than true or false cannot be
            // stored through this parameter.
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPIsTempReq", global::System.Data.SqlDbType.Bit, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "IsTempRequired", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPLowTempSP", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "TempLowSetPt", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPHighTempSP", global::System.Data.SqlDbType.Real, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "TempHighSetPt", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPVer", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Version_TP_Definitions", global::System.Data.DataRowVersion.Current, null));
            // Status is declared as SmallInt here, so values must fit in the range −32768 to
            // 32767.
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPStatus", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, true, 0, 0, "Status", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPDate", global::System.Data.SqlDbType.DateTime, 8, global::System.Data.ParameterDirection.Input, true, 0, 0, "RecordDate", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPPPMLow", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "PPMLowSetPt", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPPPMHigh", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "PPMHighSetPt", global::System.Data.DataRowVersion.Current, null));
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@TPConc", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "ConcStandard", global::System.Data.DataRowVersion.Current, null));
            // @OldTPNum is the only parameter in this command that takes the Original row version;
            // every other parameter takes Current.
            this._commandCollection[57].Parameters.Add(new global::System.Data.SqlServerCe.SqlCeParameter("@OldTPNum", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.Input, true, 0, 0, "Num", global::System.Data.DataRowVersion.Original, null));
        }
    }
}
