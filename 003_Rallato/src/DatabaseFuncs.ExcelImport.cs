/*
 * Imports an Excel workbook into the test-point database, one worksheet at a time. ImportExcel
 * drives the run: it starts Excel through interop only to list worksheet names, finds each wanted
 * sheet by a language-dependent name, reads it through an OLE DB (Jet, Excel 8.0) connection into
 * a DataSet, and hands that to an importer such as ImportSamplePlans, ImportStandards,
 * ImportConcData or ImportMVPCollections. The importers write rows through the table adaptors and
 * share the DB_ProgressBar, which can stop the run at each step. ImportExcel sets OrigRallato from
 * whether a sample-plans sheet exists, and ImportConcData reads it to decide whether the extra
 * columns 20 and 21 are present. After a run with no error, dashboard settings are rebuilt and
 * device records are created from the imported data if none are registered.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data.OleDb;
using System.Runtime.InteropServices;
using System.Linq;
using System.Data;

namespace Rallato
{
    public partial class DatabaseFuncs
    {

        // Zone Spec Exclude list
        private static List<float> ZoneExcludeList = new List<float> { 1.4f, 1.6f, 1.8f, 2.0f, 2.2f, 2.4f, 2.6f };


        // ---------------------------------------------------------------------------
        // ImportConcentrationData
        // ---------------------------------------------------------------------------
        public bool ImportConcData(DataSet Conc_DataSet)
        {
            // Get Latest Version
            int Ver = (int)db_InformationTableAdaptor.Get_Version_TestPointDefinitions();
            // The new definitions get a version one above the one stored now; the same value is
            // stamped on every TestPointDefinitions row and on each TestPointData row's
            // COL_VERSIONTP.
            Ver++;

            // Sorting the view by test point number (column 1), then date and time (columns 2 and
            // 3), places all rows of one test point next to each other, which the LastTPNum check
            // below depends on.
            DataView dtView = Conc_DataSet.Tables[0].DefaultView;
            dtView.Sort = Conc_DataSet.Tables[0].Columns[1].ColumnName.ToString()
                        + "," + Conc_DataSet.Tables[0].Columns[2].ColumnName.ToString()
                        + "," + Conc_DataSet.Tables[0].Columns[3].ColumnName.ToString();

            // ToTable copies the rows in the view's sort order, so index i walks the sorted rows,
            // not the sheet's original order.
            DataTable myTable = Conc_DataSet.Tables[0].DefaultView.ToTable();

            // Only the first row of each run of equal test point numbers creates a definition;
            // later rows for the same number are skipped by comparing with LastTPNum.
            int TP_Num;
            int LastTPNum = -1;

            // UPDATE THE "TestPointDefinitions" TABLE...

            DB_ProgressBar.ProgressBarStart(0, myTable.Rows.Count);
            DB_ProgressBar.UpdateText(Language.GetLanguageString(1520)); //Updating TestPointDefinitions table...

            // Get all the data and populate the table...
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                // A row that throws while being read or saved ends the import; ImportExcel
                // reports the error.
                try
                {
                    // Check if there is a conc value...
                    string Sample = myTable.Rows[i][6].ToString();
                    // An empty cell comes back as DBNull, whose ToString is an empty string, so
                    // rows without a concentration value are passed over here.
                    if ((Sample != "") && (Sample != null))
                    {
                        // Get the test point number...
                        TP_Num = ToInt32(myTable.Rows[i][1]);

                        // Only accept numbers from 1 to 61999
                        if (TP_Num <= 0 || TP_Num >= 62000) continue;

                        // Check if this sample point exists already
                        if (TP_Num != LastTPNum)
                        {
                            // LastTPNum only moves on for rows that pass the value and range
                            // checks, so a skipped row does not break a run of equal numbers.
                            LastTPNum = TP_Num;

                            // OK, Add to the Table
                            DataRow myRow = rallatoDBTestPointsDataSet.TestPointDefinitions.NewRow();

                            // The value written is the number as parsed, already limited to
                            // 1..61999 by the range check above.
                            myRow["Num"] = TP_Num;

                            // Numbers from 50000 to 50999 get blank text fields and zero set
                            // points; all others take them from the sheet. For example 50012 gets
                            // blanks, while 49999 and 51000 read Name from column 16 and the set
                            // points from columns 13 and 14.
                            if ((TP_Num < 50000) || (TP_Num >= 51000))
                            {
                                // Name, Product, Plant and Note are each passed through TrimString
                                // with a limit of 24.
                                myRow["Name"] = TrimString(myTable.Rows[i][16].ToString(), 24);
                                myRow["Product"] = TrimString(myTable.Rows[i][10].ToString(), 24);
                                myRow["Plant"] = TrimString(myTable.Rows[i][11].ToString(), 24);
                                myRow["Note"] = TrimString(myTable.Rows[i][12].ToString(), 24);
                                myRow["LowSetPt"] = ToSingle(myTable.Rows[i][13]);
                                myRow["HighSetPt"] = ToSingle(myTable.Rows[i][14]);
                            }
                            else if ((TP_Num >= 50000) && (TP_Num < 51000))
                            {
                                myRow["Name"] = "";
                                myRow["Product"] = "";
                                myRow["Plant"] = "";
                                myRow["Note"] = "";
                                // Set points are stored as doubles here, while the branch above
                                // stores the ToSingle results.
                                myRow["LowSetPt"] = (double)0.0;
                                myRow["HighSetPt"] = (double)0.0;
                            }

                            // Every definition this method writes has type 4, against type 5 for
                            // the rows ImportStandards writes.
                            myRow["Type"] = (Int16)4; // typeConc = 4,
                            myRow["Status"] = 0;
                            myRow["Version"] = (int)Ver;
                            myRow["CreationDate"] = DateTime.Now;
                            myRow["RecordDate"] = DateTime.Now;
                            myRow["IsTempRequired"] = false;
                            myRow["TempLowSetPt"] = 0;
                            myRow["TempHighSetPt"] = 0;
                            myRow["PPMLowSetPt"] = 0;
                            myRow["PPMHighSetPt"] = 0;
                            myRow["SamplingPlan"] = "";
                            // The temperature and PPM set points, the sampling plan and the
                            // uploaded flag start at zero or empty for every imported definition.
                            myRow["IsUploaded"] = 0;

                            // Column 7 holds the standard's name, passed through TrimString with a
                            // limit of 15.
                            string StandardName = TrimString(myTable.Rows[i][7].ToString(), 15);
                            Int16 StandardNum = 0;

                            // The standard number stays 0 when the name cell is empty; otherwise
                            // it is looked up by name among the definitions already in the
                            // database, which is why ImportExcel runs ImportStandards before this
                            // method.
                            if ((StandardName != null) && (StandardName != ""))
                            {
                                // The lookup result goes through ToInt16 to fit the Int16
                                // ConcStandard column.
                                StandardNum = ToInt16(db_TestPointDefAdaptor.Get_StandardNumByStandardName(StandardName));
                            }

                            myRow["ConcStandard"] = StandardNum;

                            // The row is added to the typed dataset first, and Update then writes
                            // that single row to the database.
                            rallatoDBTestPointsDataSet.TestPointDefinitions.Rows.Add(myRow);
                            db_TestPointDefAdaptor.Update(myRow);
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }

                // A true result from PerformUpdate closes the progress bar and ends the import
                // with false, leaving the rows written so far in place.
                if (DB_ProgressBar.PerformUpdate())
                {
                    DB_ProgressBar.ProgressBarEnd(false);
                    return false;       // error...
                }

            }

            // UPDATE THE "TestPointData" TABLE...

            DataView dtView2 = Conc_DataSet.Tables[0].DefaultView;
            // The second pass sorts the same view again with the same key, so it visits the rows
            // in the same order as the first pass.
            dtView2.Sort = Conc_DataSet.Tables[0].Columns[1].ColumnName.ToString()
                            + "," + Conc_DataSet.Tables[0].Columns[2].ColumnName.ToString()
                            + "," + Conc_DataSet.Tables[0].Columns[3].ColumnName.ToString();

            DataTable myTable2 = Conc_DataSet.Tables[0].DefaultView.ToTable();

            // The bar is restarted with the new row count and a text made from two language
            // strings around that count.
            DB_ProgressBar.ProgressBarStart(0, myTable2.Rows.Count);
            DB_ProgressBar.UpdateText(Language.GetLanguageString(1519) + " " + myTable2.Rows.Count.ToString() + " " + Language.GetLanguageString(1391));

            for (int i = 0; i < myTable2.Rows.Count; i++)
            {
                // Each reading row becomes one TestPointData row; unlike the first pass, repeated
                // test point numbers are all kept.
                try
                {
                    // Check if there is a conc value...
                    string Sample = myTable.Rows[i][6].ToString();
                    // Rows without a concentration value in column 6 are skipped, as in the first
                    // pass.
                    if ((Sample != "") && (Sample != null))
                    {
                        // Get the test point number...
                        TP_Num = ToInt32(myTable2.Rows[i][1]);

                        // Only accept numbers from 1 to 61999
                        if (TP_Num <= 0 || TP_Num >= 62000) continue;

                        // Rows outside 1..61999 were skipped just above, so every reading written
                        // here has a matching definition number from the first pass.
                        DataRow myRow = rallatoDBTestPointsDataSet.TestPointData.NewRow();

                        // Build the DateTime string...
                        string strDate = Convert.ToDateTime(myTable2.Rows[i][2].ToString()).ToShortDateString();
                        // Date (column 2) and time (column 3) are formatted separately and joined,
                        // so the stored time keeps only the parts the current culture's short date
                        // and short time patterns show.
                        string strTime = Convert.ToDateTime(myTable2.Rows[i][3].ToString()).ToShortTimeString();
                        string strDateTime = strDate + " " + strTime;
                        // Convert.ToDateTime parses the joined text with the current culture; a
                        // cell that does not parse throws and ends the import.
                        DateTime dtDateTime = Convert.ToDateTime(strDateTime);

                        // Column 9 holds the flags; a value of 0 is turned into -1, the same value
                        // the 50000-range branch writes for COL_PWF.
                        Int16 Flags = ToInt16(myTable2.Rows[i][9]);
                        if (Flags == 0) Flags = -1; // turn red ribbon OFF...

                        // Ten zeros is the device serial used when the sheet has no serial column
                        // or when OrigRallato is true.
                        string strGUID = "0000000000";

                        // OrigRallato is set by ImportExcel and is false only when the workbook
                        // had a sample-plans sheet; only then are columns 20 and 21 read.
                        if ((myTable2.Columns.Count >= 22) && (OrigRallato == false))
                        {
                            string strTemp = myTable2.Rows[i][21].ToString();

                            if ((strTemp != null) && (strTemp.Length > 0))
                            {
                                // At most the first 10 characters of column 21 are kept: a
                                // 14-character value keeps its first 10, a 6-character one keeps
                                // all 6.
                                strGUID = strTemp.Substring(0, Math.Min(10, strTemp.Length));
                            }
                        }

                        string SampleID = "";

                        if (!OrigRallato)
                        {
                            // Column 20 is passed through TrimString with a limit of 25, and a
                            // value of "-1" is stored as an empty sample plan.
                            SampleID = TrimString(myTable2.Rows[i][20].ToString(), 25);
                            if (SampleID == "-1") SampleID = "";
                        }

                        // DB_TestPointDataTableColumnIndex maps each DB_TestPointDataTableColumn
                        // value to the column it addresses in the TestPointData row.
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DEVICESERIAL]] = strGUID;
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NUM]] = TP_Num;
                        // The sample plan number is worked out from the raw column 20 text, the
                        // test point number and the type 4, and is read even when OrigRallato is
                        // true.
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SPNUM]] = GetSamplePlanNumber(myTable2.Rows[i][20].ToString(), TP_Num, (UInt16)4);
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TYPE]] = (Int16)4; // ConcValue
                        // dtDateTime is the date and time joined above.
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DATETIME]] = dtDateTime;
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_USERCODE]] = ToInt16(myTable2.Rows[i][4]);
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLE]] = ToSingle(myTable2.Rows[i][6]);
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPERATURE]] = ToSingle(myTable2.Rows[i][8]);
                        // Column 19 supplies the retest value; the zone is always 0 for imported
                        // concentrations.
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISRETEST]] = ToInt16(myTable2.Rows[i][19]);
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ZONE]] = 0;
                        // Column 15 is passed as text to ToDate for the calibration date.
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CALIBRATION]] = ToDate(myTable2.Rows[i][15].ToString());
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONTP]] = Ver;
                        // Every reading from this import gets COL_VERSIONSP 2 ("ImportedJob") and
                        // the same Ver as the definitions from the first pass.
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONSP]] = 2; // ImportedJob
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CREATIONDATE]] = DateTime.Now;
                        // The memo is column 17 as text, with no length limit applied here.
                        myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_MEMO]] = myTable2.Rows[i][17].ToString();

                        // The same 50000 to 50999 split as in the definitions pass decides whether
                        // the name, flags, set points, standard and custom fields come from the
                        // sheet or are blanked.
                        if ((TP_Num < 50000) || (TP_Num >= 51000))
                        {
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = TrimString(myTable2.Rows[i][16].ToString(), 24);
                            // The flags value must fit a signed byte (-128 to 127). A larger value
                            // throws, and the catch below ends the import.
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = System.Convert.ToSByte(Flags);
                            // Set points come from columns 13 and 14, the same cells the
                            // definition pass used.
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = ToSingle(myTable2.Rows[i][13]);
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = ToSingle(myTable2.Rows[i][14]);
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;	// No temp High or Low in imported db...
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = 0;	// Manual Entry...
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;    // No PPMHigh or PPMLow in imported db...
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;    // No Reading Errors in imported db...
                            // The standard is stored by name (column 7, limit 15) here, while the
                            // definition row above stores its number.
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = TrimString(myTable2.Rows[i][7].ToString(), 15);
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = SampleID;
                            // Columns 10, 11 and 12 go to the three custom fields, the same cells
                            // that filled Product, Plant and Note in the definitions.
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = TrimString(myTable2.Rows[i][10].ToString(), 24);
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = TrimString(myTable2.Rows[i][11].ToString(), 24);
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = TrimString(myTable2.Rows[i][12].ToString(), 24);
                        }
                        else if ((TP_Num >= 50000) && (TP_Num < 51000))
                        {
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = "";
                            // -1 is the same "ribbon off" flags value that a 0 in column 9 is
                            // turned into above.
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = -1;
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = 0;
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = 0;
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;	// No temp High or Low in imported db...
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = 0;	// Manual Entry...
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;    // No PPMHigh or PPMLow in imported db...
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;    // No Reading Errors in imported db...
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = "";
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = "";
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = "";
                            myRow[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = "";
                        }

                        // As in the first pass, the row is added to the typed dataset and written
                        // on its own with Update.
                        rallatoDBTestPointsDataSet.TestPointData.Rows.Add(myRow);
                        db_TestPointDataAdaptor.Update(myRow);
                    }
                }
                catch (Exception)
                {
                    throw;
                }

                // The same progress check as the first loop; a true result ends the import with
                // false after all rows before it were written.
                if (DB_ProgressBar.PerformUpdate())
                {
                    DB_ProgressBar.ProgressBarEnd(false);
                    return false;       // error...
                }

            }

            // Only a run that finishes both passes closes the bar with true and returns true.
            DB_ProgressBar.ProgressBarEnd(true);
            return true;
        }


        // ---------------------------------------------------------------------------
        // ImportStandards
        // ---------------------------------------------------------------------------
        public bool ImportStandards(DataSet Standard_DataSet)
        {
            // Get Latest Version
            int Ver = (int)db_InformationTableAdaptor.Get_Version_TestPointDefinitions();
            // Standards share the same definitions version rule as ImportConcData: one above the
            // stored value.
            Ver++;

            DataView dtView = Standard_DataSet.Tables[0].DefaultView;
            // The sort key starts with column 7, the standard name, so rows of one standard sit
            // together, ordered by date and time within it.
            dtView.Sort = Standard_DataSet.Tables[0].Columns[7].ColumnName.ToString()
                        + "," + Standard_DataSet.Tables[0].Columns[2].ColumnName.ToString()
                        + "," + Standard_DataSet.Tables[0].Columns[3].ColumnName.ToString();

            DataTable myTable = Standard_DataSet.Tables[0].DefaultView.ToTable();

            // LastStdName starts empty, and empty names are skipped, so the first named row always
            // creates a definition.
            string LastStdName = "";

            // UPDATE THE "TestPointDefinitions" TABLE...

            int StandardNum = 1;

            // The bar is set to the full row count, with one step per row whether or not a
            // definition is written.
            DB_ProgressBar.ProgressBarStart(0, myTable.Rows.Count);
            DB_ProgressBar.UpdateText(Language.GetLanguageString(1520)); //Updating TestPointDefinitions table...

            // Get all the data and populate the table...
            for (int i = 0; i < myTable.Rows.Count; i++)
            {
                try
                {
                    // Check if there is a standard name...
                    string StandardName = myTable.Rows[i][7].ToString();
                    // Rows without a standard name are skipped; an empty cell becomes "" through
                    // DBNull.ToString.
                    if ((StandardName != "") && (StandardName != null))
                    {
                        // Check if this standard exists already
                        if (StandardName != LastStdName)
                        {
                            // Only the first row of each name run creates a definition, and its
                            // set points come from that first row's columns 13 and 14.
                            LastStdName = StandardName;

                            // OK, Add to the Table
                            DataRow myRow = rallatoDBTestPointsDataSet.TestPointDefinitions.NewRow();

                            // Standard numbers are handed out from 1 in sorted name order: rows
                            // named A, A, B give A number 1 and B number 2.
                            myRow["Num"] = StandardNum;
                            myRow["Name"] = TrimString(StandardName, 24);
                            myRow["LowSetPt"] = ToSingle(myTable.Rows[i][13]);
                            myRow["HighSetPt"] = ToSingle(myTable.Rows[i][14]);
                            // Type 5 marks these definitions as standards; ImportConcData's rows
                            // use type 4.
                            myRow["Type"] = (Int16)5; // typeStandard = 5,
                            myRow["Status"] = 0;
                            myRow["Version"] = (int)Ver;
                            myRow["CreationDate"] = DateTime.Now;
                            myRow["RecordDate"] = DateTime.Now;
                            myRow["IsTempRequired"] = false;
                            myRow["TempLowSetPt"] = 0;
                            myRow["TempHighSetPt"] = 0;
                            myRow["PPMLowSetPt"] = 0;
                            myRow["PPMHighSetPt"] = 0;
                            // A standard row refers to no other standard, so ConcStandard is 0.
                            myRow["ConcStandard"] = 0;
                            myRow["SamplingPlan"] = "";
                            myRow["IsUploaded"] = 0;

                            rallatoDBTestPointsDataSet.TestPointDefinitions.Rows.Add(myRow);
                            // The row is added to the dataset and written on its own, as in
                            // ImportConcData.
                            db_TestPointDefAdaptor.Update(myRow);

                            // The counter moves on only after a definition is written, so numbers
                            // stay consecutive.
                            StandardNum++;
                        }
                    }
                }
                catch (Exception)
                {
                    throw;
                }

                // A true result from PerformUpdate stops the loop and returns false, keeping the
                // standards already written.
                if (DB_ProgressBar.PerformUpdate())
                {
                    DB_ProgressBar.ProgressBarEnd(false);
                    return false;       // error...
                }

            }

            // This path returns true without calling ProgressBarEnd.
            return true;
        }

        /// <summary>
        /// The sheet is read column by column: a column named "$Sample_Plans" marks the start, and
        /// each column after it is one plan.
        /// </summary>
        public bool ImportSamplePlans(DataSet SamplePlan_DataSet)
        {
            // Check if the Sample Plans are available...read first line of the file...
            int col = -1;
            // ToTable gives a plain copy of the sheet's rows in their original order.
            DataTable myTable = SamplePlan_DataSet.Tables[0].DefaultView.ToTable();


            for (int i = 0; i < myTable.Columns.Count; i++)
            {
                // The match on the marker column name is exact and case-sensitive.
                if (myTable.Columns[i].ColumnName == "$Sample_Plans")
                {
                    // Plan columns start just right of the marker column.
                    col = i + 1;
                    break;
                }
            }

            if (col < 0)
            {
                // A sheet with no marker column imports nothing and counts as success.
                return true; //This file does not exist!!!
            }
            else
            {
                // It exists, import the sample plans...
                for (int i = col; i < myTable.Columns.Count; i++)
                {
                    try
                    {
                        string sNow = myTable.Columns[i].ColumnName;
                        // The plan name is the column name up to its last "__": "Line A__3" gives
                        // "Line A", and "X__Y__2" gives "X__Y". A name without "__" makes
                        // Remove(-1) throw, and that column is skipped by the catch below.
                        sNow = sNow.Remove(sNow.LastIndexOf("__"));

                        // Row 0 of each plan column holds the read interval; a blank, negative or
                        // over-65535 cell makes Parse throw and skips the whole column.
                        UInt16 SPReadInterval = UInt16.Parse(myTable.Rows[0][i].ToString());

                        // A plan is created only when no plan with that name exists yet, so a name
                        // already in the database is reused.
                        if (GetSamplingPlanCount(sNow) == 0)
                        {
                            AddNewSamplingPlan(sNow);
                        }

                        // From row 1 down, each cell is a test point number to add to the plan.
                        for (int j = 1; j < myTable.Rows.Count; j++)
                        {
                            string sTP = myTable.Rows[j][i].ToString();
                            int Num;

                            // The first cell that is not a whole number ends the column, so a
                            // blank cell below the last number stops it.
                            if (!int.TryParse(sTP, out Num)) break; // if end of sheet...

                            // Numbers of 50000 and above are not added to sampling plans.
                            if (Num < 50000)
                            {
                                AddNewSamplingPlanTestPoint(sNow, Num, SPReadInterval);
                            }
                        }

                    }
                    catch
                    {
                        // continue
                    }
                }
            }

            // Remove refresh bar...
            DB_ProgressBar.ProgressBarEnd(true);

            // This always returns true; errors in single plan columns are swallowed by the catch
            // above.
            return true;
        }

        /// <summary>
        /// Reads MVP collections with the same column layout as ImportSamplePlans: a marker column,
        /// then one collection per column, with the interval in row 0 and test point numbers below.
        /// </summary>
        public bool ImportMVPCollections(DataSet MVP_DataSet)
        {
            // Check if the MVP Collections are available...read first line of the file...
            int col = -1;
            // ToTable gives a plain copy of the sheet's rows in their original order.
            DataTable myTable = MVP_DataSet.Tables[0].DefaultView.ToTable();


            for (int i = 0; i < myTable.Columns.Count; i++)
            {
                // The match on "$MVP_Collections" is exact and case-sensitive.
                if (myTable.Columns[i].ColumnName == "$MVP_Collections")
                {
                    // Collection columns start just right of the marker column.
                    col = i + 1;
                    break;
                }
            }

            if (col < 0)
            {
                // A sheet without the marker column imports nothing and counts as success.
                return true; //This file does not exist!!!
            }
            else
            {
                // It exists, import the collections...
                for (int i = col; i < myTable.Columns.Count; i++)
                {
                    try
                    {
                        string sNow = myTable.Columns[i].ColumnName;
                        // The collection name is the column name up to its last "__"; a column
                        // without "__" throws and is skipped.
                        sNow = sNow.Remove(sNow.LastIndexOf("__"));

                        // Row 0 holds the read interval and must parse as a UInt16, or the column
                        // is skipped.
                        UInt16 SSReadInterval = UInt16.Parse(myTable.Rows[0][i].ToString());

                        // A collection is created only when none with that name exists yet.
                        if (GetMVPCollectionCount(sNow) == 0)
                        {
                            AddNewMVPCollection(sNow);
                        }

                        for (int j = 1; j < myTable.Rows.Count; j++)
                        {
                            string sTP = myTable.Rows[j][i].ToString();
                            int Num;

                            // The first cell that is not a whole number ends the collection's
                            // list.
                            if (!int.TryParse(sTP, out Num)) break; // if end of sheet...

                            // Unlike sample plans, no upper limit is applied to the test point
                            // number here.
                            AddNewMVPTestPoint(sNow, Num, SSReadInterval);
                        }

                    }
                    catch
                    {
                        // continue
                    }
                }
            }

            // Remove refresh bar...
            DB_ProgressBar.ProgressBarEnd(true);

            // This always returns true; a failing column is swallowed by the catch above.
            return true;
        }

        // ---------------------------------------------------------------------------
        // Register any devices...
        // ---------------------------------------------------------------------------
        public void CreateDeviceRecords()
        {

            // Each row returned holds a DeviceSerial value from TestPointData, and one device
            // record is created per row.
            RallatoDBTestPointsDataSet.TestPointDataDataTable deviceSerials = db_TestPointDataAdaptor.GetAllDeviceSerialNumbers();

            for (int i = 0; i < deviceSerials.Rows.Count; i++)
            {
                // The serial is cast straight to string; it is the value ImportConcData writes
                // into COL_DEVICESERIAL, either ten zeros or up to 10 characters from the sheet.
                string DeviceSerialNumber = (string)deviceSerials.Rows[i]["DeviceSerial"];

                // The earliest and latest reading dates and the sample count are looked up
                // separately for each serial.
                DateTime minDateTime = (DateTime)db_TestPointDataAdaptor.GetDeviceMinDateBySerialNumber(DeviceSerialNumber);
                DateTime MaxDateTime = (DateTime)db_TestPointDataAdaptor.GetDeviceMaxDateBySerialNumber(DeviceSerialNumber);
                int NumSamples = (int)db_TestPointDataAdaptor.GetNumSamplesBySerialNumber(DeviceSerialNumber);
                // Both version numbers are read again on every pass of the loop.
                int TPVersion = (int)db_InformationTableAdaptor.Get_Version_TestPointDefinitions();
                int SPVersion = (int)db_InformationTableAdaptor.Get_Version_SamplePointDefinitions();

                // Each record is created with the current time, the serial's date range and sample
                // count, and fixed values for the remaining arguments.
                db_DeviceConnectionAdaptor.CreateNewDeviceRecord(DeviceSerialNumber, (Int16)0, 0, TPVersion, SPVersion, DateTime.Now, minDateTime, MaxDateTime, NumSamples, 0, 1);
            }
        }


        // ---------------------------------------------------------------------------
        // Get the Excel Sheet Names...
        // ---------------------------------------------------------------------------
        private string[] GetExcelSheetNames(string excelFile)
        {
            // Both objects start null so the finally block can tell what was created before a
            // failure.
            System.Data.OleDb.OleDbConnection objConn = null;
            System.Data.DataTable dt = null;

            try
            {
                // Connection String. Change the excel file to the file you
                // will search.
                String connString = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                    "Data Source=" + excelFile + ";Extended Properties=Excel 8.0;";

                // Create connection object by using the preceding connection string.
                objConn = new OleDbConnection(connString);
                // Open connection with the database.
                objConn.Open();
                // Get the data table containing the schema.
                dt = objConn.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, null);

                // A null schema table gives a null result, the same as a failure.
                if (dt == null)
                {
                    return null;
                }

                // Add the sheet name to the string array.
                String[] excelSheets = new String[5];
                // The result array has room for 5 names; slots not filled stay null.
                int Count = 0;
                foreach (DataRow row in dt.Rows)
                {
                    String RawStr = row["TABLE_NAME"].ToString();

                    // Only names 8 to 10 characters long ending in "_DATA$" are kept: "pH_DATA$"
                    // (8), "ATP_DATA$" (9) and "Cond_DATA$" (10) pass, while longer names are
                    // dropped even if they end the same way.
                    if (RawStr.Length > 7 && RawStr.Length <= 10)
                    {
                        // The last 6 characters are compared with "_DATA$"; the length check above
                        // keeps Substring from starting before the first character.
                        String NewStr = RawStr.Substring(RawStr.Length - 6, 6);
                        if (NewStr == "_DATA$")
                        {
                            excelSheets[Count] = RawStr;
                            Count++;
                            // Collection stops after 5 matches, the size of the array.
                            if (Count >= 5) break;
                        }
                    }
                }


                // Callers get names in schema order and must skip null slots, as FindSheetIndex
                // does.
                return excelSheets;
            }
            catch (Exception)
            {
                // Any exception, including failing to open the file, gives null rather than an
                // exception.
                return null;
            }
            finally
            {
                // Clean up.

                // Close the database.
                if (objConn != null)
                {
                    // The connection is closed and disposed on every path, including the early
                    // returns.
                    objConn.Close();
                    objConn.Dispose();
                }

                // Release the data table.
                if (dt != null)
                {
                    dt.Dispose();
                }
            }
        }

        // ---------------------------------------------------------------------------
        // Is EXCEL Running?
        // ---------------------------------------------------------------------------
        public bool IsExcelOpen()
        {
            // The starting value is always overwritten by one of the branches below.
            bool Cntrl = true;

            try
            {
                // Any running process named excel counts, including instances this program did not
                // start.
                if (Process.GetProcessesByName("excel").Length > 0)
                {
                    Cntrl = true; // EXCEL is open...
                }
                else
                {
                    Cntrl = false; // EXCEL is not open...
                }
            }
            catch (Exception)
            {
                // If the process list cannot be read, Excel is reported as not running.
                Cntrl = false; // just say it's not open...
            }

            return Cntrl;
        }

        // ---------------------------------------------------------------------------
        // Find a sheet in the String array...
        // ---------------------------------------------------------------------------
        public int FindSheetIndex(String[] StringArray, String SubString)
        {
            // Slots may be null, as in the arrays GetExcelSheetNames returns; those are skipped.
            for (int i = 0; i < StringArray.Count<String>(); i++)
            {
                if (StringArray[i] != null)
                {
                    // The search is a case-insensitive substring match: looking for "atp" in
                    // {"Summary", "ATP_DATA"} returns 1.
                    int location = StringArray[i].ToUpper().IndexOf(SubString.ToUpper());
                    if (location != -1)
                    {
                        return i;
                    }
                }
            }

            // -1 means no name contained the text; callers compare against -1 before using the
            // index.
            return -1; // sheet not found...
        }



        // ---------------------------------------------------------------------------
        // ImportExcel
        //
        // This function will import a MASTER dB table that is created from the "Get
        // Master Database" feature found in RallatoPC Desktop software.
        // ---------------------------------------------------------------------------
        public bool ImportExcel(String ImportFileName)
        {
            // Only the last two queries are used, for sample plans and MVP collections; the data
            // sheets are read with SQL_Num built from the names found in the workbook.
            String[] MySQL_Queries = { "SELECT * FROM [ATP_DATA$]", 
                                          "SELECT * FROM [pH_DATA$]", 
                                          "SELECT * FROM [Temp_DATA$]", 
                                          "SELECT * FROM [Cond_DATA$]",
                                          "SELECT * FROM [Sample_Plans$]",
                                          "SELECT * FROM [MVP_COLLECTIONS$]" };

            // Rows are languages, picked by the Language setting, and columns are LANG_WORKSHEET
            // values; several entries hold the same text, and since FindSheetIndex returns the
            // first match, those lookups land on the same sheet.
            String[,] Sheets = { { "", "ATP", "pH", "Temp", "Cond", "Cond", "Cond", "MVP_Collections", "Sample_Plans" },
                                 { "", "ATP", "pH", "Temp", "Leitf", "Leitf", "Leitf", "MVP-Sammlungen", "Probenpläne" },
                                 { "", "ATP", "pH", "Temp", "Cond", "Cond", "Cond", "Collectes MVP", "Plans d'échantillonnage" },
                                 { "", "ATP", "pH", "Temp", "Cond", "Cond", "Cond", "Recopilaciones MVP", "Planes de muestreo" },
                                 { "", "ATP", "pH", "Temp", "Cond", "Cond", "Cond", "Compilações MVP", "Planos de Amostragem" } };

            // The "#" is replaced with a worksheet name, so a sheet named ATP_DATA gives "SELECT *
            // FROM [ATP_DATA$]", the OLE DB form for a whole sheet.
            String SQL_Num = "SELECT * FROM [#$]";

            DataSet View_DataSet = null;
            OleDbConnection ODBCConn = null;
            OleDbDataAdapter DataAdapter = null;

            bool isExcelError = false;
            string ConnString = "";

            Microsoft.Office.Interop.Excel.Application excel = null;
            bool TestError = false;

            String[] SkipSheets = null;

            // The language number picks the row of Sheets; a value outside 0..4 throws inside the
            // try below and is reported as a failed import.
            int LangNum = (int)Properties.Settings.Default.Language;

            if (isExcelError == false)
            {
                // The bar is set to a range of 0 to 4 for the opening steps; each PerformUpdate
                // after that can stop the import.
                DB_ProgressBar.ProgressBarStart(0, 4);
                DB_ProgressBar.ProgressBarEnd(false);
                DB_ProgressBar.ProgressBarStart(0, 4);
                DB_ProgressBar.UpdateText(Language.GetLanguageString(1404)); // Opening DATA...

                // A true result here skips everything, including starting Excel.
                isExcelError = DB_ProgressBar.PerformUpdate();
            }

            if (isExcelError == false)
            {
                // Excel is started hidden only to read the worksheet names; the data itself is
                // read through OLE DB.
                excel = new Microsoft.Office.Interop.Excel.Application();
                excel.Visible = false;
                // Type.Missing fills every optional argument of Workbooks.Open.
                Microsoft.Office.Interop.Excel.Workbook wkb = excel.Workbooks.Open(ImportFileName,
                         Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                  Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                                      Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing); //Open the file

                // Open the Excel File for use...
                ConnString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + ImportFileName +
                                ";Extended Properties=Excel 8.0;";

                // The connection string points Jet at the same file that Excel has opened.
                excel.Application.Caption = "MVP ICON Dashboard Software";
                // Get Excel Work Sheet Collection...
                Microsoft.Office.Interop.Excel.Sheets SheetCollection = wkb.Worksheets;

                // Get the Excel Work Sheet Names - Used to specify which worksheet to import data into...
                SkipSheets = new String[SheetCollection.Count];

                // SkipSheets holds every worksheet name in workbook order and is what
                // FindSheetIndex searches below.
                for (int i = 0; i < SkipSheets.Length; i++)
                {
                    // The interop Sheets collection is indexed from 1, so slot i holds sheet i +
                    // 1.
                    Microsoft.Office.Interop.Excel.Worksheet sheet = (Microsoft.Office.Interop.Excel.Worksheet)SheetCollection[i + 1];
                    SkipSheets[i] = sheet.Name;
                }

                isExcelError = DB_ProgressBar.PerformUpdate();
            }

            try
            {
                if (isExcelError == false)
                {
                    // Tell that we are in importing mode
                    DB_ProgressBar.UpdateText(Language.GetLanguageString(1405));  // Verifying Data...
                    // TestError is raised before Open so that a file OLE DB cannot read ends as an
                    // error, and it is lowered only once the connection is open.
                    TestError = true;
                    ODBCConn = new OleDbConnection(ConnString);
                    ODBCConn.Open();
                    TestError = false;
                }

                // The || short-circuits, so PerformUpdate runs only when no error has been
                // recorded yet.
                isExcelError = isExcelError || DB_ProgressBar.PerformUpdate();

                if (isExcelError == false)
                {
                    // OrigRallato stays true unless a sample-plans sheet is found, and
                    // ImportConcData reads it later to decide whether columns 20 and 21 exist.
                    OrigRallato = true;
                    // Sample plans are looked for first, before any test point data is imported.
                    int SheetNum_SPs = FindSheetIndex(SkipSheets, Sheets[LangNum, (int)LANG_WORKSHEET.SAMPLE_PLAN_WORKSHEET]);

                    if (SheetNum_SPs != -1) // Check to see if the User has Sample Plans in the Excel Sheet
                    {
                        OrigRallato = false;
                        // The fixed query names the sheet "Sample_Plans" whatever the found sheet
                        // is called; if it cannot be read, the empty catch below skips sample
                        // plans without failing the import.
                        DataAdapter = new OleDbDataAdapter(MySQL_Queries[4], ConnString); // sample plans...
                        View_DataSet = new DataSet();

                        try
                        {
                            DataAdapter.Fill(View_DataSet);

                            // Import Data
                            if (ImportSamplePlans(View_DataSet) == false)
                            {
                                isExcelError = true;
                            }
                        }
                        catch { }
                    }
                }

                if (isExcelError == false)
                {
                    DB_ProgressBar.UpdateText(Language.GetLanguageString(1406));  // Importing ATP Data...
                    int SheetNum_ATP = FindSheetIndex(SkipSheets, Sheets[LangNum, (int)LANG_WORKSHEET.ATP_WORKSHEET]);

                    if (SheetNum_ATP != -1)
                    {

                        // The query uses the sheet name found in the workbook, so a translated
                        // sheet name still works.
                        String SQL_ATP = SQL_Num.Replace("#", SkipSheets[SheetNum_ATP]);

                        DataAdapter = new OleDbDataAdapter(SQL_ATP, ConnString); // atp sheet...
                        View_DataSet = new DataSet();

                        // Unlike sample plans, a Fill failure here is not caught locally; it goes
                        // to the outer catch, which shows the error and marks the import as
                        // failed.
                        DataAdapter.Fill(View_DataSet);

                        // Import Data
                        if (ImportATPData(View_DataSet) == false)
                        {
                            isExcelError = true;
                        }
                    }

                }

                if (isExcelError == false)
                {
                    int SheetNum_PH = FindSheetIndex(SkipSheets, Sheets[LangNum, (int)LANG_WORKSHEET.PH_WORKSHEET]);

                    if (SheetNum_PH != -1)
                    {

                        String SQL_PH = SQL_Num.Replace("#", SkipSheets[SheetNum_PH]);

                        DataAdapter = new OleDbDataAdapter(SQL_PH, ConnString); // pH sheet...
                        View_DataSet = new DataSet();

                        DataAdapter.Fill(View_DataSet);

                        // Import Data
                        if (ImportPHData(View_DataSet) == false)
                        {
                            isExcelError = true;
                        }


                    }

                }

                if (isExcelError == false)
                {
                    int SheetNum_Temp = FindSheetIndex(SkipSheets, Sheets[LangNum, (int)LANG_WORKSHEET.TEMP_WORKSHEET]);

                    if (SheetNum_Temp != -1)
                    {

                        String SQL_Temp = SQL_Num.Replace("#", SkipSheets[SheetNum_Temp]);

                        DataAdapter = new OleDbDataAdapter(SQL_Temp, ConnString); // temp sheet...
                        View_DataSet = new DataSet();

                        DataAdapter.Fill(View_DataSet);

                        // Import Data
                        if (ImportTempData(View_DataSet) == false)
                        {
                            isExcelError = true;
                        }
                    }


                }

                if (isExcelError == false)
                {
                    int SheetNum_Cond = FindSheetIndex(SkipSheets, Sheets[LangNum, (int)LANG_WORKSHEET.COND_WORKSHEET]);
                    
                   if (SheetNum_Cond != -1)
                    {                

                        String SQL_Cond = SQL_Num.Replace("#", SkipSheets[SheetNum_Cond]);

                        DataAdapter = new OleDbDataAdapter(SQL_Cond, ConnString); // Cond...
                        View_DataSet = new DataSet();

                        DataAdapter.Fill(View_DataSet);

                        // Import Data
                        if (ImportCondData(View_DataSet) == false)
                        {
                            isExcelError = true;
                        }
                    }


                }

                if (isExcelError == false)
                {
                    // Standards are imported before concentrations because ImportConcData looks up
                    // standard numbers by name among the definitions already in the database.
                    int SheetNum_Stds = FindSheetIndex(SkipSheets, Sheets[LangNum, (int)LANG_WORKSHEET.STANDARD_WORKSHEET]);

                    if (SheetNum_Stds != -1)
                    {

                        String SQL_Stds = SQL_Num.Replace("#", SkipSheets[SheetNum_Stds]);

                        DataAdapter = new OleDbDataAdapter(SQL_Stds, ConnString); // Standards...
                        View_DataSet = new DataSet();

                        DataAdapter.Fill(View_DataSet);

                        // Import Data
                        if (ImportStandards(View_DataSet) == false)
                        {
                            isExcelError = true;
                        }
                    }
                }

                if (isExcelError == false)
                {
                    // Concentrations run after standards, using the same Fill and failure rules as
                    // the other data sheets.
                    int SheetNum_Concs = FindSheetIndex(SkipSheets, Sheets[LangNum, (int)LANG_WORKSHEET.CONC_WORKSHEET]);

                    if (SheetNum_Concs != -1)
                    {

                        String SQL_Concs = SQL_Num.Replace("#", SkipSheets[SheetNum_Concs]);

                        DataAdapter = new OleDbDataAdapter(SQL_Concs, ConnString); // Concs...
                        View_DataSet = new DataSet();

                        DataAdapter.Fill(View_DataSet);

                        // Import Data
                        if (ImportConcData(View_DataSet) == false)
                        {
                            isExcelError = true;
                        }
                    }


                }

                if (isExcelError == false)
                {
                    int SheetNum_MVPC = FindSheetIndex(SkipSheets, Sheets[LangNum, (int)LANG_WORKSHEET.MVP_COLLECTIONS_WORKSHEET]);

                    if (SheetNum_MVPC != -1)
                    {
                        // As with sample plans, a fixed sheet name is queried, and a failing Fill
                        // is swallowed by the empty catch below.
                        DataAdapter = new OleDbDataAdapter(MySQL_Queries[5], ConnString); // MVP...
                        View_DataSet = new DataSet();

                        try
                        {
                            DataAdapter.Fill(View_DataSet);

                            // Import Data
                            if (ImportMVPCollections(View_DataSet) == false)
                            {
                                isExcelError = true;
                            }
                        }
                        catch { }
                    }
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(Language.GetLanguageString(1407) + "\r\n" + ex.Message, Language.GetLanguageString(1408), MessageBoxButtons.OK); // Import Failed, Database Import Failed!!
                TestError = true;
            }
            finally
            {

                // Release the Excel objects to close Excel...
                try
                {
                    // Clean up memory
                    System.GC.Collect();
                    // Collecting and waiting for finalizers before Quit lets released interop
                    // wrappers drop their COM references.
                    System.GC.WaitForPendingFinalizers();

                    // Close the Database
                    if (ODBCConn != null)
                    {
                        ODBCConn.Close();
                        ODBCConn.Dispose();
                    }
                    if (DataAdapter != null) DataAdapter.Dispose();

                    // With alerts off, closing the workbooks raises no save prompts. If Excel was
                    // never started, excel is null, and the throw here skips the rest of this
                    // block into the empty catch.
                    excel.DisplayAlerts = false;
                    excel.Workbooks.Close();
                    excel.Quit();

                    //This will close Excel
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excel.Workbooks)) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excel.Workbooks);
                    // FinalReleaseComObject drops the wrapper's COM references, after which the
                    // Excel process can exit.
                    if (System.Runtime.InteropServices.Marshal.IsComObject(excel)) System.Runtime.InteropServices.Marshal.FinalReleaseComObject(excel);

                    // Clean up memory
                    System.GC.Collect();
                    System.GC.WaitForPendingFinalizers();

                    // Every process named Excel is then killed, not only the instance started
                    // here.
                    Process[] p = System.Diagnostics.Process.GetProcessesByName("Excel");
                    foreach (Process t in p)
                    {
                        t.Kill();
                    }
                }
                catch (Exception) { }

                // Finally update the Testpoint and sample point definition tables...
                if ((TestError == false) && (isExcelError == false))
                {
                    try
                    {
                        // The dashboard date range is set from the oldest and latest readings of
                        // type typeNONE, then the test point setup page reloads from the database.
                        InitializeDashSettings((DateTime)db_TestPointDataAdaptor.GetOldestDateByType((Int16)(tpType.typeNONE)), (DateTime)db_TestPointDataAdaptor.GetLatestDateByType((Int16)(tpType.typeNONE)));
                        MainPage.pTestPointSetup.UpdateDatabase();

                        // Check if device records need to be created...
                        int NumDevs = (int)db_DeviceConnectionAdaptor.GetNumDevicesRegistered();

                        // Device records are built from the imported readings only when none are
                        // registered yet.
                        if (NumDevs == 0)
                        {
                            CreateDeviceRecords();
                        }
                    }
                    catch (Exception) { }
                }

                // The bar is closed with false on every path, success included.
                DB_ProgressBar.TopMost = false;
                DB_ProgressBar.ProgressBarEnd(false);
            }

            // The result depends only on isExcelError; it is false when an importer returned false
            // or the progress bar stopped the run.
            return (!isExcelError);

        }

    }
}
