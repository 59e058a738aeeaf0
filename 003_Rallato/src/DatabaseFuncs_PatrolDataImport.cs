/*
 * Converts the rows of a DataSet's first table into pH, temperature or conductivity test point
 * definitions and readings, writing each new row to the database as soon as it is built. Each
 * method makes two passes over sorted copies of the table: the first creates one definition per
 * accepted point ID, the second one reading per accepted row, so every reading's definition is
 * written first. All rows from one call share one version number, one above the stored definitions
 * version. DB_ProgressBar advances once per row and is polled for a cancel, which returns false;
 * exceptions are rethrown, and rows already written remain.
 */
using TorreNix.Classes;
using System;
using System.Data;
using System.Data.SqlServerCe;
using System.Linq;
using System.Management;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;


namespace Rallato
{
  public partial class DatabaseFuncs
  {
    #region Patrol data import
    /// <summary>Imports Patrol pH test point data from Rallato V5</summary>
    public bool ImportPHData(DataSet PH_DataSet)
    {
      // The stored definitions version is read once, before any row is written, and the
      // incremented value is stamped on every definition and reading this call creates.
      int dbVersion = (int)db_InformationTableAdaptor.Get_Version_TestPointDefinitions();
      dbVersion++;

      // Sorting on column 1 puts all rows of one point ID next to each other, which the n check
      // below relies on to create exactly one definition per ID; unsorted, an ID split into
      // separate runs would get one definition for each run. Setting DefaultView.Sort changes the
      // view of the caller's table, and the sort stays in place after this method returns.
      PH_DataSet.Tables[0].DefaultView.Sort = PH_DataSet.Tables[0].Columns[1].ColumnName.ToString(); // = "Point ID"  
      // ToTable copies the rows in the view's sorted order; the first pass indexes this copy, so
      // the source table's own row order never matters here.
      DataTable PH_SortedDataTable = PH_DataSet.Tables[0].DefaultView.ToTable();

      // n holds the ID of the last definition created. Starting at -1 makes the first accepted row
      // always create one, since accepted IDs are always above 0.
      int n = -1;
      // The bar's range is the full row count, including rows the ID check will skip, because
      // PerformUpdate is called once for every row.
      DB_ProgressBar.ProgressBarStart(0, PH_SortedDataTable.Rows.Count);
      DB_ProgressBar.UpdateText(Language.GetLanguageString((int)LanguageIndexes.IMPORTING_PH_DAT_FILE));

      for (int i = 0; i < PH_SortedDataTable.Rows.Count; i++)
      {
        // An exception in a row, such as an unparsable value or a failed database write, ends the
        // import: it goes on to ImportExcel, which reports it.
        try
        {
          // Column 1 holds the point ID, the same column the sort above used.
          int id = ToInt32(PH_SortedDataTable.Rows[i][1]);
          // Only IDs from 1 to 61999 are imported. A row with ID 0 or 62000 produces neither a
          // definition here nor a reading in the second pass, yet still advances the progress bar.
          if (id > 0 && id < 62000)
          {
            // Trace with sorted IDs 7, 7, 12: the first 7 differs from n (-1) and creates a
            // definition, setting n to 7; the second 7 equals n and is skipped; 12 creates a
            // second definition. So name, product, plant, note and range come only from the first
            // row of each ID.
            if (id != n)
            {
              n = id;
              DataRow testPointDefinitionsRow = rallatoDBTestPointsDataSet.TestPointDefinitions.NewRow();
              testPointDefinitionsRow["Num"] = id;
              // IDs 50000 to 50999 get empty text fields and a 0 to 0 range instead of values from
              // the file; every other accepted ID copies columns 13, 7, 8, 9, 10 and 11. The
              // else-if test is the exact complement, so one branch always runs.
              if (id < 50000 || id >= 51000)
              {
                testPointDefinitionsRow["Name"] = TrimString(PH_SortedDataTable.Rows[i][13].ToString(), 24);
                testPointDefinitionsRow["Product"] = TrimString(PH_SortedDataTable.Rows[i][7].ToString(), 24);
                testPointDefinitionsRow["Plant"] = TrimString(PH_SortedDataTable.Rows[i][8].ToString(), 24);
                testPointDefinitionsRow["Note"] = TrimString(PH_SortedDataTable.Rows[i][9].ToString(), 24);
                testPointDefinitionsRow["LowSetPt"] = ToSingle(PH_SortedDataTable.Rows[i][10]);  //Range Low
                testPointDefinitionsRow["HighSetPt"] = ToSingle(PH_SortedDataTable.Rows[i][11]); //Range High
              }
              else if (id >= 50000 && id < 51000)
              {
                testPointDefinitionsRow["Name"] = "";
                testPointDefinitionsRow["Product"] = "";
                testPointDefinitionsRow["Plant"] = "";
                testPointDefinitionsRow["Note"] = "";
                testPointDefinitionsRow["LowSetPt"] = 0;
                testPointDefinitionsRow["HighSetPt"] = 0;
              }              
              // The remaining fields take fixed values for every imported pH definition: status 0,
              // no temperature requirement, zero temperature and PPM limits, an empty sampling
              // plan and IsUploaded 0. CreationDate and RecordDate take the local time at the
              // moment this row is built.
              testPointDefinitionsRow["Type"] = (int)Enums.TestPointTypes.pH;
              testPointDefinitionsRow["Status"] = 0;
              testPointDefinitionsRow["Version"] = dbVersion;
              testPointDefinitionsRow["CreationDate"] = DateTime.Now;
              testPointDefinitionsRow["RecordDate"] = DateTime.Now;
              testPointDefinitionsRow["IsTempRequired"] = false;
              testPointDefinitionsRow["TempLowSetPt"] = 0;
              testPointDefinitionsRow["TempHighSetPt"] = 0;
              testPointDefinitionsRow["PPMLowSetPt"] = 0;
              testPointDefinitionsRow["PPMHighSetPt"] = 0;
              testPointDefinitionsRow["ConcStandard"] = 0;
              testPointDefinitionsRow["SamplingPlan"] = "";
              testPointDefinitionsRow["IsUploaded"] = 0;
              // NewRow only creates a detached row; Rows.Add attaches it to TestPointDefinitions
              // in the Added state, which is the state an ADO.NET adapter update inserts. Add must
              // therefore come before Update.
              rallatoDBTestPointsDataSet.TestPointDefinitions.Rows.Add(testPointDefinitionsRow);
              // The definition is written at once rather than in a batch, so a later failure or
              // cancel does not undo it.
              db_TestPointDefAdaptor.Update(testPointDefinitionsRow);
            }
          }
        }
        catch (Exception)
        {
          // throw with no operand rethrows the same exception with its original stack trace;
          // nothing is logged or changed here.
          throw;
        }
        // A true result from PerformUpdate is handled as a cancel: the bar is closed with false
        // and the method returns false, leaving every definition written so far in the database
        // and skipping the readings pass entirely.
        if (DB_ProgressBar.PerformUpdate())
        {
          DB_ProgressBar.ProgressBarEnd(false);
          return false;
        }
      }
      // BEGINNING OF CREATING TESTPOINT DATA
      PH_DataSet.Tables[0].DefaultView.Sort = PH_DataSet.Tables[0].Columns[2].ColumnName.ToString() + "," + PH_DataSet.Tables[0].Columns[3].ColumnName.ToString(); //= "  Date     Time   "
      // With the same view now sorted on columns 2 and 3, readings are written in that order
      // instead of by ID. That order is fine only because the first pass has already written a
      // definition for every accepted ID in the file.
      DataTable PH_SortedDataTable1 = PH_DataSet.Tables[0].DefaultView.ToTable();

      DB_ProgressBar.ProgressBarStart(0, PH_SortedDataTable1.Rows.Count);
      // The status text reports the row count of the whole table, including rows the ID filter
      // will skip.
      DB_ProgressBar.UpdateText(Language.GetLanguageString((int)LanguageIndexes.IMPORTED_PH_DAT_FILE_ROW_COUNT_IS) + " " + PH_SortedDataTable1.Rows.Count.ToString() + " " + Language.GetLanguageString((int)LanguageIndexes.STARTING_TESTPOINT_DATA_CREATION_FROM));
      for (int i = 0; i < PH_SortedDataTable1.Rows.Count; i++)
      {
        try
        {
          // The ID filter here matches the first pass exactly, so a reading is only written for an
          // ID that received a definition.
          int id = ToInt32(PH_SortedDataTable1.Rows[i][1]);
          if (id > 0 && id < 62000)
          {
            // NewRow takes the TestPointData schema; nothing reaches the database until the Update
            // after Rows.Add.
            DataRow testPointDataRow = rallatoDBTestPointsDataSet.TestPointData.NewRow();
            // Date and time come from separate columns and are rebuilt through the current
            // culture's short date and short time strings. Any date part in the time column is
            // dropped, and so are the seconds when the short time pattern has none: 4 March with
            // 14:37:22 becomes 4 March 14:37. If either column cannot be parsed, the import
            // stops with the error.
            string date1 = Convert.ToDateTime(PH_SortedDataTable1.Rows[i][2].ToString()).ToShortDateString();
            string time1 = Convert.ToDateTime(PH_SortedDataTable1.Rows[i][3].ToString()).ToShortTimeString();
            string date_time1 = date1 + " " + time1;
            DateTime dateTime = Convert.ToDateTime(date_time1);

            // Column 6 is read as a 16-bit value into an int; a 0 becomes -1 here, and the value
            // is used only for IDs outside 50000 to 50999.
            int enteredBy = ToInt16(PH_SortedDataTable1.Rows[i][6]);
            if (enteredBy == 0) //Unknown
            {                //An empty Entered By value (read as 0) is stored as 'Unknown' (-1).
              enteredBy = -1;
            }

            // The ID defaults to ten zeros. It is taken from column 18 only when the file has at
            // least 19 columns and OrigRallato is not set. Only its first 10 characters are kept, so
            // a 12-character value loses its last two.
            string rallatoId = "0000000000";
            // The column count test keeps Rows[i][18] from throwing on files with fewer columns;
            // files that short keep the ten-zero ID for every row.
            if (PH_SortedDataTable1.Columns.Count >= 19 && !OrigRallato)
            {
              string temp = PH_SortedDataTable1.Rows[i][18].ToString();
              // An empty cell, including DBNull, whose ToString is an empty string, keeps the
              // default ID.
              if (temp != null && temp.Length > 0)
              {
                rallatoId = temp.Substring(0, Math.Min(10, temp.Length));
              }
            }
              string sampleLocation = "";
            // With OrigRallato set, the sample location stays empty. Otherwise a value of "-1" in the
            // file also means no location.
            if (!OrigRallato)
            {
              // Column 17 is read without a column count check, so with OrigRallato unset the file
              // must have at least 18 columns or the row throws and the import stops.
              sampleLocation = TrimString(PH_SortedDataTable1.Rows[i][17].ToString(), 24);
              if (sampleLocation == "-1")
              {
                sampleLocation = "";
              }
            }

            // Every field is addressed through DB_TestPointDataTableColumnIndex, indexed by the
            // DB_TestPointDataTableColumn value, so the physical column positions are set by that
            // table and not by this method.
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DEVICESERIAL]] = rallatoId;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NUM]] = id;
            // The sample plan number is looked up from the location, ID and type, even when the
            // location is empty.
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SPNUM]] = GetSamplePlanNumber(sampleLocation, id, (int)Enums.TestPointTypes.pH);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TYPE]] = (int)Enums.TestPointTypes.pH;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DATETIME]] = dateTime;
            // From the file: column 4 is the user code, column 5 the sample value, column 16 the
            // retest flag, column 12 the calibration date through ToDate and column 14 the memo,
            // which is stored without TrimString.
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_USERCODE]] = ToInt16(PH_SortedDataTable1.Rows[i][4]);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLE]] = ToSingle(PH_SortedDataTable1.Rows[i][5]);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISRETEST]] = ToInt16(PH_SortedDataTable1.Rows[i][16]);
            // COL_ZONE records the row's origin as ORIGIN_IMPORT.
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ZONE]] = (int)Enums.OriginTypes.ORIGIN_IMPORT;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CALIBRATION]] = ToDate(PH_SortedDataTable1.Rows[i][12].ToString());
            // COL_VERSIONTP takes the same dbVersion as the definitions from the first pass, tying
            // each reading to this import.
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONTP]] = dbVersion;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONSP]] = (int)Enums.SoftwareVersion.SDM_2_0;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CREATIONDATE]] = DateTime.Now;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_MEMO]] = PH_SortedDataTable1.Rows[i][14].ToString();   //Note
            // pH readings carry no temperature, so the field is set to 0.
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPERATURE]] = 0;

            //NEW FIELDS:
            if (id < 50000 || id >= 51000)
            {
              // Outside 50000 to 50999 the reading repeats descriptive data from its own row:
              // column 13 as name, columns 7, 8 and 9 as the three custom fields and columns 10
              // and 11 as the range. These come from each row, not from the definition, so they
              // can differ between readings of one ID.
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = TrimString(PH_SortedDataTable1.Rows[i][13].ToString(), 24);
              // Convert.ToSByte throws for values outside -128 to 127, so a reading with such an
              // Entered By value stops the import through the catch below.
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = Convert.ToSByte(enteredBy);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = ToSingle(PH_SortedDataTable1.Rows[i][10]);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = ToSingle(PH_SortedDataTable1.Rows[i][11]);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = sampleLocation;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = TrimString(PH_SortedDataTable1.Rows[i][7].ToString(), 24);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = TrimString(PH_SortedDataTable1.Rows[i][8].ToString(), 24);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = TrimString(PH_SortedDataTable1.Rows[i][9].ToString(), 24);
            }
            else if (id >= 50000 && id < 51000)
            {
              // In the 50000 to 50999 range all descriptive fields are blank, the range is 0 to 0
              // and the PWF field is -1 whatever column 6 held.
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = ""; 
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = -1;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = "";
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = ""; //Product
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = ""; //PLANT
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = ""; //NOTE
            }
            // Attaching the row gives it the Added state that the adapter update needs, as in the
            // first pass.
            rallatoDBTestPointsDataSet.TestPointData.Rows.Add(testPointDataRow);
            // Each reading is written on its own.
            db_TestPointDataAdaptor.Update(testPointDataRow);
          }//if(id > 0 && id < 62000)
        }
        catch (Exception)
        {
          throw;
        }


        // A cancel during the second pass returns false after all definitions and some readings
        // have been written.
        if (DB_ProgressBar.PerformUpdate())
        {
          DB_ProgressBar.ProgressBarEnd(false);
          return false;
        }
      }
      // Reached only when both passes ran without a cancel or an error. Rows skipped by the ID
      // range still count as success.
      DB_ProgressBar.ProgressBarEnd(true);
      return true;
    }

    /// <summary>Imports Temperature test point data from Rallato V5</summary>
    public bool ImportTempData(DataSet Temp_DataSet)
    {
      // Same two-pass scheme as ImportPHData with the temperature type; the version is again the
      // stored definitions version plus one, shared by every row written in this call.
      int dbVersion = (int)db_InformationTableAdaptor.Get_Version_TestPointDefinitions();
      dbVersion++;

      // Sorting by point ID groups each ID's rows so the n check creates one definition per ID;
      // the sort also stays on the caller's view.
      Temp_DataSet.Tables[0].DefaultView.Sort = Temp_DataSet.Tables[0].Columns[1].ColumnName.ToString(); // = "Point ID"  
      DataTable Temp_SortedDataTable = Temp_DataSet.Tables[0].DefaultView.ToTable();

      // n starts below every accepted ID, so the first accepted row always creates a definition.
      int n = -1;
      DB_ProgressBar.ProgressBarStart(0, Temp_SortedDataTable.Rows.Count);
      DB_ProgressBar.UpdateText(Language.GetLanguageString((int)LanguageIndexes.IMPORTING_TEMP_DAT_FILE));
      for (int i = 0; i < Temp_SortedDataTable.Rows.Count; i++)
      {
        try
        {
          // IDs outside 1 to 61999 are skipped in both passes but still counted by the progress
          // bar.
          int id = ToInt32(Temp_SortedDataTable.Rows[i][1]);
          if (id > 0 && id < 62000)
          {
            // Only the first row of each ID group fills the definition's text fields and range,
            // from columns 13, 7, 8, 9, 10 and 11.
            if (id != n)
            {
              n = id;
              DataRow testPointDefinitionsRow = rallatoDBTestPointsDataSet.TestPointDefinitions.NewRow();
              testPointDefinitionsRow["Num"] = id;
              if (id < 50000 || id >= 51000)
              {
                testPointDefinitionsRow["Name"] = TrimString(Temp_SortedDataTable.Rows[i][13].ToString(), 24);
                testPointDefinitionsRow["Product"] = TrimString(Temp_SortedDataTable.Rows[i][7].ToString(), 24);
                testPointDefinitionsRow["Plant"] = TrimString(Temp_SortedDataTable.Rows[i][8].ToString(), 24);
                testPointDefinitionsRow["Note"] = TrimString(Temp_SortedDataTable.Rows[i][9].ToString(), 24);
                testPointDefinitionsRow["LowSetPt"] = ToSingle(Temp_SortedDataTable.Rows[i][10]);  //Range Low
                testPointDefinitionsRow["HighSetPt"] = ToSingle(Temp_SortedDataTable.Rows[i][11]); //Range High
              }
              else if (id >= 50000 && id < 51000)
              {
                testPointDefinitionsRow["Name"] = "";
                testPointDefinitionsRow["Product"] = "";
                testPointDefinitionsRow["Plant"] = "";
                testPointDefinitionsRow["Note"] = "";
                // For IDs 50000 to 50999 the range is written as the double 0.0 rather than the
                // int 0 used in ImportPHData; both denote zero.
                testPointDefinitionsRow["LowSetPt"] = 0.0;
                testPointDefinitionsRow["HighSetPt"] = 0.0;
              }              
              // Other definition fields take the same fixed values as the pH import; only Type
              // differs.
              testPointDefinitionsRow["Type"] = (int)Enums.TestPointTypes.TEMPERATURE;
              testPointDefinitionsRow["Status"] = 0;
              testPointDefinitionsRow["Version"] = dbVersion;
              testPointDefinitionsRow["CreationDate"] = DateTime.Now;
              testPointDefinitionsRow["RecordDate"] = DateTime.Now;
              testPointDefinitionsRow["IsTempRequired"] = false;
              testPointDefinitionsRow["TempLowSetPt"] = 0;
              testPointDefinitionsRow["TempHighSetPt"] = 0;
              testPointDefinitionsRow["PPMLowSetPt"] = 0;
              testPointDefinitionsRow["PPMHighSetPt"] = 0;
              testPointDefinitionsRow["ConcStandard"] = 0;
              testPointDefinitionsRow["SamplingPlan"] = "";
              testPointDefinitionsRow["IsUploaded"] = 0;
              // Added to the table first, then written at once, so a later cancel or failure keeps
              // it.
              rallatoDBTestPointsDataSet.TestPointDefinitions.Rows.Add(testPointDefinitionsRow);
              db_TestPointDefAdaptor.Update(testPointDefinitionsRow);
            }
          }
        }
        catch (Exception)
        {
          // Rethrown unchanged to the caller.
          throw;
        }
        // A true result from PerformUpdate in this pass ends the import with false before any
        // reading is written.
        if (DB_ProgressBar.PerformUpdate())
        {
          DB_ProgressBar.ProgressBarEnd(false);
          return false;
        }
      }
      // BEGINNING OF CREATING TESTPOINT DATA
      Temp_DataSet.Tables[0].DefaultView.Sort = Temp_DataSet.Tables[0].Columns[2].ColumnName.ToString() + "," + Temp_DataSet.Tables[0].Columns[3].ColumnName.ToString(); //= "  Date     Time   "
      // Readings are written in the order of columns 2 and 3; definitions for all accepted IDs
      // already exist from the first pass.
      DataTable Temp_SortedDataTable1 = Temp_DataSet.Tables[0].DefaultView.ToTable();

      DB_ProgressBar.ProgressBarStart(0, Temp_SortedDataTable1.Rows.Count);
      DB_ProgressBar.UpdateText(Language.GetLanguageString((int)LanguageIndexes.IMPORTED_TEMP_DAT_FILE_ROW_COUNT_IS) + " " + Temp_SortedDataTable1.Rows.Count.ToString() + " " + Language.GetLanguageString((int)LanguageIndexes.STARTING_TESTPOINT_DATA_CREATION_FROM));
      for (int i = 0; i < Temp_SortedDataTable1.Rows.Count; i++)
      {
        try
        {
          // Same ID range as the first pass, so each reading has a definition.
          int id = ToInt32(Temp_SortedDataTable1.Rows[i][1]);
          if (id > 0 && id < 62000)
          {
            DataRow testPointDataRow = rallatoDBTestPointsDataSet.TestPointData.NewRow();
            // Built the same way as the pH reading time; if either column does not parse, the
            // import stops with the error.
            string date1 = Convert.ToDateTime(Temp_SortedDataTable1.Rows[i][2].ToString()).ToShortDateString();
            string time1 = Convert.ToDateTime(Temp_SortedDataTable1.Rows[i][3].ToString()).ToShortTimeString();
            string date_time1 = date1 + " " + time1;
            DateTime dateTime = Convert.ToDateTime(date_time1);

            // Column 6 again; 0 is stored as -1, the Unknown value.
            int enteredBy = ToInt16(Temp_SortedDataTable1.Rows[i][6]);
            if (enteredBy == 0) //Unknown
            {                //An empty Entered By value (read as 0) is stored as 'Unknown' (-1).
              enteredBy = -1;
            }

            // The reading's ID comes from column 18 under the same rules as in ImportPHData: at
            // least 19 columns, OrigRallato unset, and at most the first 10 characters kept.
            string rallatoId = "0000000000";
            if (Temp_SortedDataTable1.Columns.Count >= 19 && !OrigRallato)
            {
              string temp = Temp_SortedDataTable1.Rows[i][18].ToString();
              if (temp != null && temp.Length > 0)
              {
                rallatoId = temp.Substring(0, Math.Min(10, temp.Length));
              }
            }
              string sampleLocation = "";
            // Column 17 becomes the sample location unless OrigRallato is set; the value -1 is
            // cleared to empty.
            if (!OrigRallato)
            {
              sampleLocation = TrimString(Temp_SortedDataTable1.Rows[i][17].ToString(), 24);
              if (sampleLocation == "-1")
              {
                sampleLocation = "";
              }
            }

            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DEVICESERIAL]] = rallatoId;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NUM]] = id;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SPNUM]] = GetSamplePlanNumber(sampleLocation, id, (int)Enums.TestPointTypes.TEMPERATURE);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TYPE]] = (int)Enums.TestPointTypes.TEMPERATURE;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DATETIME]] = dateTime;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_USERCODE]] = ToInt16(Temp_SortedDataTable1.Rows[i][4]);
            // Column 5 fills both the sample value and the temperature field, so for temperature
            // points the two hold the same number; ImportPHData writes 0 to the temperature
            // instead.
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLE]] = ToSingle(Temp_SortedDataTable1.Rows[i][5]);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPERATURE]] = ToSingle(Temp_SortedDataTable1.Rows[i][5]);
            // Retest flag from column 16, calibration from column 12 and memo from column 14, as
            // for pH.
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISRETEST]] = ToInt16(Temp_SortedDataTable1.Rows[i][16]);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ZONE]] = (int)Enums.OriginTypes.ORIGIN_IMPORT;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CALIBRATION]] = ToDate(Temp_SortedDataTable1.Rows[i][12].ToString());
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONTP]] = dbVersion;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONSP]] = (int)Enums.SoftwareVersion.SDM_2_0;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CREATIONDATE]] = DateTime.Now;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_MEMO]] = Temp_SortedDataTable1.Rows[i][14].ToString();   //Note

            //NEW FIELDS:
            if (id < 50000 || id >= 51000)
            {
              // Outside 50000 to 50999, name, range and custom fields come from this row's columns
              // 13, 10, 11, 7, 8 and 9.
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = TrimString(Temp_SortedDataTable1.Rows[i][13].ToString(), 24);
              // Convert.ToSByte throws above 127 or below -128; the exception stops the import
              // through the rethrow below.
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = Convert.ToSByte(enteredBy);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = ToSingle(Temp_SortedDataTable1.Rows[i][10]);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = ToSingle(Temp_SortedDataTable1.Rows[i][11]);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = sampleLocation;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = TrimString(Temp_SortedDataTable1.Rows[i][7].ToString(), 24);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = TrimString(Temp_SortedDataTable1.Rows[i][8].ToString(), 24);
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = TrimString(Temp_SortedDataTable1.Rows[i][9].ToString(), 24);
            }
            else if (id >= 50000 && id < 51000)
            {
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = ""; 
              // The 50000 to 50999 range gets blank text, a 0 to 0 range and PWF -1.
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = -1;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = "";
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = ""; //Product
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = ""; //PLANT
              testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = ""; //NOTE
            }
            rallatoDBTestPointsDataSet.TestPointData.Rows.Add(testPointDataRow);
            // Written immediately after being attached, so readings already stored survive a later
            // failure.
            db_TestPointDataAdaptor.Update(testPointDataRow);
          }//if(id > 0 && id < 62000)
        }
        catch (Exception)
        {
          throw;
        }


        // A cancel here returns false with every definition and the readings so far already
        // stored.
        if (DB_ProgressBar.PerformUpdate())
        {
          DB_ProgressBar.ProgressBarEnd(false);
          return false;
        }
      }
      DB_ProgressBar.ProgressBarEnd(true);
      return true;
    }

    /// <summary>Imports Conductivity test point data from Rallato V5</summary>
    public bool ImportCondData(DataSet Cond_DataSet)
    {
      // Stored definitions version plus one, shared by every definition and reading this
      // conductivity import writes.
      int dbVersion = (int)db_InformationTableAdaptor.Get_Version_TestPointDefinitions();
      dbVersion++;

      // This single sort on point ID, then columns 2 and 3, serves both passes: IDs are grouped
      // for the definition pass, and within an ID the rows follow columns 2 and 3, so the first
      // row with a sample value for each ID is the earliest one by that order.
      Cond_DataSet.Tables[0].DefaultView.Sort = Cond_DataSet.Tables[0].Columns[1].ColumnName.ToString() + "," + Cond_DataSet.Tables[0].Columns[2].ColumnName.ToString() + "," + Cond_DataSet.Tables[0].Columns[3].ColumnName.ToString(); // = "Point ID,Date,Time"  
      // The first-pass copy; the second pass also reads column 5 from it.
      DataTable CondStd_SortedDataTable = Cond_DataSet.Tables[0].DefaultView.ToTable();

      // n tracks the last ID given a definition; -1 matches no accepted ID.
      int n = -1;
      DB_ProgressBar.ProgressBarStart(0, CondStd_SortedDataTable.Rows.Count);
      DB_ProgressBar.UpdateText(Language.GetLanguageString((int)LanguageIndexes.IMPORTING_COND_STD_DAT_FILE));
      
      //IMPORTING POINT ID DATA FROM TEST POINT DEFINITIONS
      for (int i = 0; i < CondStd_SortedDataTable.Rows.Count; i++)
      {
        try
      {
          //Concentration standard as an import filter: rows without a value are skipped
          string checkValue = CondStd_SortedDataTable.Rows[i][5].ToString();
          // DBNull cells give an empty string from ToString, so rows without a column 5 value
          // create nothing, and a point whose rows all lack it gets no definition.
          if (checkValue != "" && checkValue != null)
          {
          // Column 1 ID, accepted from 1 to 61999 as in the other imports.
          int id = ToInt32(CondStd_SortedDataTable.Rows[i][1]);
          if (id > 0 && id < 62000)
          {
            // Trace with sorted rows ID 5 (no value), ID 5 (value), ID 5 (value): the first is
            // filtered out before n changes, the second creates the definition and sets n to 5,
            // the third is skipped. The definition therefore comes from the first row of the ID
            // that passes the filter.
            if (id != n)
            {
              n = id;
              DataRow testPointDefinitionsRow = rallatoDBTestPointsDataSet.TestPointDefinitions.NewRow();
              testPointDefinitionsRow["Num"] = id;
              // The conductivity layout is three columns further on than pH: name in column 16,
              // product, plant and note in 10, 11 and 12, and the range in 13 and 14.
              if (id < 50000 || id >= 51000)
              {
                testPointDefinitionsRow["Name"] = TrimString(CondStd_SortedDataTable.Rows[i][16].ToString(), 24);
                testPointDefinitionsRow["Product"] = TrimString(CondStd_SortedDataTable.Rows[i][10].ToString(), 24);
                testPointDefinitionsRow["Plant"] = TrimString(CondStd_SortedDataTable.Rows[i][11].ToString(), 24);
                testPointDefinitionsRow["Note"] = TrimString(CondStd_SortedDataTable.Rows[i][12].ToString(), 24);
                testPointDefinitionsRow["LowSetPt"] = ToSingle(CondStd_SortedDataTable.Rows[i][13]);  //Range Low
                testPointDefinitionsRow["HighSetPt"] = ToSingle(CondStd_SortedDataTable.Rows[i][14]); //Range High
              }
              else if (id >= 50000 && id < 51000)
              {
                // IDs 50000 to 50999 get blank text fields and a definition range of 0.0 to .5
                // rather than the 0 to 0 of the other imports.
                testPointDefinitionsRow["Name"] = "";
                testPointDefinitionsRow["Product"] = "";
                testPointDefinitionsRow["Plant"] = "";
                testPointDefinitionsRow["Note"] = "";
                testPointDefinitionsRow["LowSetPt"] = 0.0;
                testPointDefinitionsRow["HighSetPt"] = .5;
              }

              // Type is CONDUCTIVITY; the other fixed fields match the pH and temperature
              // definitions.
              testPointDefinitionsRow["Type"] = (int)Enums.TestPointTypes.CONDUCTIVITY;
              testPointDefinitionsRow["Status"] = 0;
              testPointDefinitionsRow["Version"] = dbVersion;
              testPointDefinitionsRow["CreationDate"] = DateTime.Now;
              testPointDefinitionsRow["RecordDate"] = DateTime.Now;
              testPointDefinitionsRow["IsTempRequired"] = false;
              testPointDefinitionsRow["TempLowSetPt"] = 0;
              testPointDefinitionsRow["TempHighSetPt"] = 0;
              testPointDefinitionsRow["PPMLowSetPt"] = 0;
              testPointDefinitionsRow["PPMHighSetPt"] = 0;
              testPointDefinitionsRow["ConcStandard"] = 0;
              testPointDefinitionsRow["SamplingPlan"] = "";
              testPointDefinitionsRow["IsUploaded"] = 0;
              // Attached, then inserted at once by the definitions adapter.
              rallatoDBTestPointsDataSet.TestPointDefinitions.Rows.Add(testPointDefinitionsRow);
              db_TestPointDefAdaptor.Update(testPointDefinitionsRow);
            }
          }
        }
        }
        catch (Exception)
        {
          throw;
        }
        // A cancel in the first pass returns false before any conductivity reading is written.
        if (DB_ProgressBar.PerformUpdate())
        {
          DB_ProgressBar.ProgressBarEnd(false);
          return false;
        }
      }
      // BEGINNING OF CREATING TESTPOINT DATA

      DataTable CondStd_SortedDataTable1 = Cond_DataSet.Tables[0].DefaultView.ToTable();

      // No new sort is set, so the view keeps its point ID, date and time order and this copy has
      // the same rows in the same order as CondStd_SortedDataTable. Readings are therefore written
      // grouped by ID, unlike the pH and temperature imports.
      DB_ProgressBar.ProgressBarStart(0, CondStd_SortedDataTable1.Rows.Count);
      DB_ProgressBar.UpdateText(Language.GetLanguageString((int)LanguageIndexes.IMPORTED_COND_STD_DAT_FILE_ROW_COUNT_IS) + " " + CondStd_SortedDataTable1.Rows.Count.ToString() + " " + Language.GetLanguageString((int)LanguageIndexes.STARTING_TESTPOINT_DATA_CREATION_FROM));
      for (int i = 0; i < CondStd_SortedDataTable1.Rows.Count; i++)
      {
        try
        {
          // The filter reads column 5 from the first-pass copy at the same index i; because both
          // copies came from the same unchanged view, index i names the same record in both, so
          // the same rows pass in both passes.
          string checkValue1 = CondStd_SortedDataTable.Rows[i][5].ToString(); //Concentration standard as an import filter
          if (checkValue1 != "" && checkValue1 != null)
          {
            // A row passing the filter and this ID range also passed them in the first pass, so
            // its ID already has a definition.
            int id = ToInt32(CondStd_SortedDataTable1.Rows[i][1]);
          if (id > 0 && id < 62000)
          {
            DataRow testPointDataRow = rallatoDBTestPointsDataSet.TestPointData.NewRow();
            // Date from column 2 and time from column 3, combined as in the other imports.
            string date1 = Convert.ToDateTime(CondStd_SortedDataTable1.Rows[i][2].ToString()).ToShortDateString();
            string time1 = Convert.ToDateTime(CondStd_SortedDataTable1.Rows[i][3].ToString()).ToShortTimeString();
            string date_time1 = date1 + " " + time1;
            DateTime dateTime = Convert.ToDateTime(date_time1);

            // Entered By is in column 9 here; 0 becomes -1.
            int enteredBy = ToInt16(CondStd_SortedDataTable1.Rows[i][9]);
              if (enteredBy == 0) //Unknown
            {                //An empty Entered By value (read as 0) is stored as 'Unknown' (-1).
              enteredBy = -1;
            }

            string rallatoId = "0000000000";
            // The ID source moves to column 21, so the file needs at least 22 columns for it to be
            // read; shorter files keep ten zeros.
            if (CondStd_SortedDataTable1.Columns.Count >= 22 && !OrigRallato)
            {
              string temp = CondStd_SortedDataTable1.Rows[i][21].ToString();
              if (temp != null && temp.Length > 0)
              {
                rallatoId = temp.Substring(0, Math.Min(10, temp.Length));
              }
            }
              string sampleLocation = "";
            if (!OrigRallato)
            {
              // Sample location comes from column 20 and is passed to TrimString with 22 rather
              // than 24. Both -1 and 0 are cleared to empty here, where the other imports clear
              // only -1.
              sampleLocation = TrimString(CondStd_SortedDataTable1.Rows[i][20].ToString(), 22);
              if (sampleLocation == "-1" || sampleLocation == "0")
              {
                sampleLocation = "";
              }
            }

            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DEVICESERIAL]] = rallatoId;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NUM]] = id;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SPNUM]] = GetSamplePlanNumber(sampleLocation, id, (int)Enums.TestPointTypes.CONDUCTIVITY);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TYPE]] = (int)Enums.TestPointTypes.CONDUCTIVITY;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DATETIME]] = dateTime;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_USERCODE]] = ToInt16(CondStd_SortedDataTable1.Rows[i][4]);
            // Column 5, the value that passed the filter, is the sample; column 8 supplies the
            // temperature; the retest flag is column 19, calibration column 15 and memo column 17.
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLE]] = ToSingle(CondStd_SortedDataTable1.Rows[i][5]);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPERATURE]] = ToSingle(CondStd_SortedDataTable1.Rows[i][8]);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISRETEST]] = ToInt16(CondStd_SortedDataTable1.Rows[i][19]);
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ZONE]] = (int)Enums.OriginTypes.ORIGIN_IMPORT;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CALIBRATION]] = ToDate(CondStd_SortedDataTable1.Rows[i][15].ToString());
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONTP]] = dbVersion;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONSP]] = (int)Enums.SoftwareVersion.SDM_2_0;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CREATIONDATE]] = DateTime.Now;
            testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_MEMO]] = CondStd_SortedDataTable1.Rows[i][17].ToString();   //Note


              //NEW FIELDS:
              if (id < 50000 || id >= 51000)
              {
                // Outside 50000 to 50999 the row's columns 16, 13, 14, 10, 11 and 12 fill name,
                // range and custom fields; PWF takes Entered By through Convert.ToSByte, which
                // throws outside -128 to 127.
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = TrimString(CondStd_SortedDataTable1.Rows[i][16].ToString(), 24);
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = Convert.ToSByte(enteredBy);
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = ToSingle(CondStd_SortedDataTable1.Rows[i][13]);
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = ToSingle(CondStd_SortedDataTable1.Rows[i][14]);
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = sampleLocation;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = TrimString(CondStd_SortedDataTable1.Rows[i][10].ToString(), 24);
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = TrimString(CondStd_SortedDataTable1.Rows[i][11].ToString(), 24);
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = TrimString(CondStd_SortedDataTable1.Rows[i][12].ToString(), 24);
              }
              else if (id >= 50000 && id < 51000)
              {
                // Blank text, a 0 to 0 range and PWF -1 for readings in the 50000 to 50999 range.
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = ""; 
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = -1;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = "";
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = ""; //Product
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = ""; //PLANT
                testPointDataRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = ""; //NOTE
              }
              // Attached to TestPointData and inserted at once.
              rallatoDBTestPointsDataSet.TestPointData.Rows.Add(testPointDataRow);
            db_TestPointDataAdaptor.Update(testPointDataRow);
          }//if(id > 0 && id < 62000)
          }
        }
        catch (Exception)
        {
          throw;
        }


        // A cancel leaves all definitions and the readings so far in the database and returns
        // false.
        if (DB_ProgressBar.PerformUpdate())
        {
          DB_ProgressBar.ProgressBarEnd(false);
          return false;
        }
      }
      DB_ProgressBar.ProgressBarEnd(true);
      return true;
    }
    #endregion

  }
}
