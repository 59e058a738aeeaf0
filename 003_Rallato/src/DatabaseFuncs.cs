/*
 * Exports test-point records from the local database to an Excel workbook copied from a
 * language-specific template, or to per-type CSV files, by driving Excel through COM interop.
 * ExportToExcel waits until Excel is closed, copies the template and opens it hidden, and splits
 * the user-defined column labels. It then calls the per-type exporters in turn, each only while
 * the shared error code is still NO_ERROR. Each exporter queries one test-point type for the date
 * range, sorts the records by DateTime and writes one row per record from row 2, then protects its
 * sheet or saves it as CSV. Closing saves the workbook, releases the COM objects, ends Excel
 * processes and deletes temporary CSV files.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Reflection;

using System.Data.SqlClient;
using System.Data.SqlServerCe;
using Rallato;

using System.Runtime.InteropServices;
using System.Diagnostics;


namespace Rallato
{
    public partial class DatabaseFuncs
    {
        /// <summary>
        /// Raw label text read from the information table at the start of each export; it holds all
        /// the user-defined column labels joined by '¶'.
        /// </summary>
        private string UserStrings;    // Pointer to strings defined by user
        /// <summary>
        /// Pieces of UserStrings after splitting on '¶', three per worksheet: pieces 0–2 label the
        /// ATP sheet, 3–5 the pH sheet and 6–8 the temperature sheet. Too few pieces makes that
        /// sheet's exporter throw an index error, which its catch turns into that sheet's error
        /// code. Example: "A¶B¶C" gives three pieces, which is enough for the ATP sheet only.
        /// </summary>
        private string[] ParsedStrings;    // Pointer to strings defined by user

        public string DB_Filename;

        /// <summary>
        /// The exporters read record columns by position from 0 through 27, which is 28 columns.
        /// </summary>
        public const int NUM_TEST_POINT_DATA_TABLE_COLUMNS = 28;

        /// <summary>
        /// Pointer to the current database
        /// </summary>
        public SqlCeConnection CurrentRallatoDatabase;

        /// <summary>
        /// Main dataset for the database
        /// </summary>
        public RallatoDBTestPointsDataSet rallatoDBTestPointsDataSet;

        public BindingSource rallatoDBBindingSource;

        /// <summary>
        /// Progress window shared by the whole export. Each exporter restarts its range with its
        /// own record count, and the code treats a true result from PerformUpdate as the user
        /// cancelling.
        /// </summary>
        private BioProgressBar         DB_ProgressBar;      // Pointer to the progress bar

        ////////////////////////////////////////////////////////////////////////////////////////////
        // Definitions for exporting the database to Excel
        private string UserStringDefault = "--";           // Default string for input strings if string database is empty

        /// <summary>
        /// Supplies the label text (Get_UserStrings) that is read once the workbook has opened.
        /// </summary>
        public RallatoDBTestPointsDataSetTableAdapters.DB_InformationTableAdapter db_InformationTableAdaptor;
        public RallatoDBTestPointsDataSetTableAdapters.TestPointDefinitionsTableAdapter db_TestPointDefAdaptor;
        public RallatoDBTestPointsDataSetTableAdapters.SamplingPlanDefinitionsTableAdapter db_SamplingPlanDefAdaptor;
        public RallatoDBTestPointsDataSetTableAdapters.DeviceConnectionTableAdapter db_DeviceConnectionAdaptor;
        /// <summary>
        /// Source of the exported records. Each exporter calls the same joined query with one
        /// test-point type and the export's start and end dates.
        /// </summary>
        public RallatoDBTestPointsDataSetTableAdapters.TestPointDataTableAdapter db_TestPointDataAdaptor;
        public RallatoDBTestPointsDataSetTableAdapters.DashboardSettingsTableAdapter db_DashboardSettingsAdaptor;
        public RallatoDBTestPointsDataSetTableAdapters.ReportSettingTableAdapter db_ReportSettingAdaptor;
        public RallatoDBTestPointsDataSetTableAdapters.MVPCollectionsTableAdapter db_MVPCollectionsAdaptor;

 

        /////////////////////////////////////////////////////////////////////////////////////////
        ///
        /// Exports the test data for all of Rallato's test points to excel
        /// 
        public DB_EXCEL_EXPORT_ERROR ExportToExcel(string ExportFileName, MainPage.EXCEL_EXPORT_OPTION ExportType, DateTime StartDate, DateTime EndDate)
        {
            // One error code is threaded through every step, and each later step checks it first.
            // After the first failure or cancel, the remaining export steps are skipped, while
            // saving, closing and cleanup still run.
            DB_EXCEL_EXPORT_ERROR ExportError = DB_EXCEL_EXPORT_ERROR.NO_ERROR;
            // Folder that holds the running assembly. Template names are appended to it directly,
            // so a template name needs a leading separator to form a path inside that folder.
            String ProgramPath = new DirectoryInfo(Assembly.GetExecutingAssembly().Location).Parent.FullName;

            // Kept in a field because the exporters read it to choose between saving a CSV and
            // protecting the sheet.
            SaveAsType = ExportType;

            // Clears the four slots for temporary CSV names that the exporters fill and the
            // cleanup at the end deletes. Without this, names left from an earlier export would be
            // deleted again.
            Array.Clear(CSVFilesToDelete, 0, 4);
            // Reset on each export so that a value left by an earlier run does not carry into this
            // one.
            LastConductivityRow = 2;

            //////////////////////////////////////////////////////////////////////////
            // Make sure Excel is closed
            while(IsExcelOpen() && (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR))
            {
                // Repeats the prompt until no Excel instance is detected or the user presses
                // Cancel. Cancel leaves the loop with CANCEL_PRESSED, and the method returns
                // before any Excel object or file is created.
                if (System.Windows.Forms.MessageBox.Show("Please close all Excel worksheets", "Excel Open Error", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.Cancel)
                { ExportError = DB_EXCEL_EXPORT_ERROR.CANCEL_PRESSED; break; }
            }

            if (ExportError != DB_EXCEL_EXPORT_ERROR.NO_ERROR) return ExportError;

            // Holds the opened workbook that every exporter writes into; it is passed to each of
            // them in turn.
            Microsoft.Office.Interop.Excel.Workbook RallatoExcelApp = null;

            // Create a new Excel object
            Microsoft.Office.Interop.Excel.Application ExcelObj = new Microsoft.Office.Interop.Excel.Application();

            //Display progress bar
            DB_ProgressBar.ProgressBarStart(0, 3);

            // Keeps the progress window above other windows while the hidden Excel instance does
            // the work.
            DB_ProgressBar.TopMost = true;

            // The title depends on the export type: one for a workbook export, one for the LIPS
            // template, and a third for any other option, such as CSV.
            if (ExportType == MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_EXCEL)
            { DB_ProgressBar.UpdateTitle(Language.GetLanguageString(1382)); }
            else if (ExportType == MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_LIPS)
            { DB_ProgressBar.UpdateTitle(Language.GetLanguageString(1383)); }
            else
            { DB_ProgressBar.UpdateTitle(Language.GetLanguageString(1694)); }

            DB_ProgressBar.UpdateText(Language.GetLanguageString(1384));
            // The result of this update is not checked, so the first point where a cancel takes
            // effect is the update before the workbook opens.
            DB_ProgressBar.PerformUpdate();

            try
            {
                // File.Copy without an overwrite flag throws when the target already exists, so
                // any old file at the export path is removed first.
                if (System.IO.File.Exists(ExportFileName))
                {
                    System.IO.File.Delete(ExportFileName);
                }

                if (ExportType == MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_LIPS)
                {
                    // The language setting indexes the table of template names. LIPS has its own
                    // template, and later only the ATP sheet is written into it.
                    File.Copy(ProgramPath + MasterLIPSFileName[Properties.Settings.Default.Language], ExportFileName);
                }
                else
                {
                    File.Copy(ProgramPath + MasterExcelFileName[Properties.Settings.Default.Language], ExportFileName);
                }
            }
            catch
            {
                // Any failure while deleting or copying lands here, for example a missing
                // template, a locked target or a bad path. The error code set here makes every
                // following export step skip.
                DB_ProgressBar.ProgressBarEnd(true);
                ExportError = DB_EXCEL_EXPORT_ERROR.EXPORT_CANNOT_COPY_TEMPLATE;
                System.Windows.Forms.MessageBox.Show(Language.GetLanguageString(1385), Language.GetLanguageString(1386), System.Windows.Forms.MessageBoxButtons.OK);    
            }

            if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
            {
                try
                {
                    //////////////////////////////////////////////////////////////////////////
                    // Open the workbook
                    DB_ProgressBar.UpdateText(Language.GetLanguageString(1387));
                    // PerformUpdate returns true once the user has cancelled, in which case the
                    // workbook is never opened and the exporters do not run.
                    if (DB_ProgressBar.PerformUpdate())
                    {
                        ExportError = DB_EXCEL_EXPORT_ERROR.CANCEL_PRESSED;
                    }
                    else
                    {
                        // With alerts off and the window hidden, Excel shows no dialogs. This also
                        // lets the later CSV SaveAs calls replace existing files without asking
                        // for confirmation.
                        ExcelObj.DisplayAlerts = false;
                        ExcelObj.Visible = false;

                        // The third argument (ReadOnly = false) opens the copy for writing, which
                        // the later Protect and Save calls need. All other optional parameters
                        // keep Excel's defaults.
                        RallatoExcelApp = ExcelObj.Workbooks.Open(ExportFileName, Type.Missing, false, Type.Missing, Type.Missing, Type.Missing,
                        Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    }
                }
                catch (System.Exception)
                {
                    DB_ProgressBar.ProgressBarEnd(true);
                    ExportError = DB_EXCEL_EXPORT_ERROR.EXPORT_CANNOT_OPEN_FILE;
                    System.Windows.Forms.MessageBox.Show(Language.GetLanguageString(1388), Language.GetLanguageString(1386), System.Windows.Forms.MessageBoxButtons.OK);
                }
            }

            if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
            {
                // The labels are read once here and shared with all exporters through
                // ParsedStrings, so they must be split before the first exporter runs.
                UserStrings = (string) db_InformationTableAdaptor.Get_UserStrings();
                // Example: "Product¶Plant¶Other" splits into three pieces that head the ATP
                // sheet's label columns.
                ParsedStrings = UserStrings.Split('¶');
            }

            if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
            {
                // The ATP sheet is written for every export type; for a LIPS export it is the only
                // sheet.
                ExportError = ExportATPData(ExportFileName, RallatoExcelApp, StartDate, EndDate);
            }

            if (ExportType != MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_LIPS)
            {
                if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
                {
                    // The pH, temperature, conductivity and concentration sheets follow in this
                    // order. Each runs only if every step before it succeeded.
                    ExportError = ExportPHData(ExportFileName, RallatoExcelApp, StartDate, EndDate);
                }

                if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
                {
                    ExportError = ExportTempData(ExportFileName, RallatoExcelApp, StartDate, EndDate);
                }

                if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
                {
                    ExportError = ExportCondData(ExportFileName, RallatoExcelApp, StartDate, EndDate);
                }

                if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
                {
                    ExportError = ExportConcentrationData(ExportFileName, RallatoExcelApp, StartDate, EndDate);
                }

                // Sample plans and MVP collections are written only into a workbook, never into
                // CSV output.
                if (SaveAsType != MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_CVS)
                {
                    if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
                    {
                        ExportError = ExportSamplePlans(RallatoExcelApp);
                    }

                    if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
                    {
                        ExportError = ExportMVPCollections(RallatoExcelApp);
                    }

                }
            }


            if (ExportError == DB_EXCEL_EXPORT_ERROR.NO_ERROR)
            {
                
                try
                {
                    if (SaveAsType != MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_CVS)
                    {
                        // Protects the workbook with the structure and windows flags off, then
                        // saves it. The individual sheets were already locked by their exporters.
                        RallatoExcelApp.Protect("SHEET_PROTECTION_PASSWORD", false, false);
                        RallatoExcelApp.Save();
                    }
                    else
                    {
                        // In CSV mode the copied template only served as a carrier for the
                        // per-sheet CSV saves. It is removed here, so only the CSV files remain.
                        if (System.IO.File.Exists(ExportFileName))
                        {
                            System.IO.File.Delete(ExportFileName);
                        }
                    }
                }
                catch
                {
                    DB_ProgressBar.ProgressBarEnd(true);
                    ExportError = DB_EXCEL_EXPORT_ERROR.EXPORT_CANNOT_SAVE;
                    System.Windows.Forms.MessageBox.Show(Language.GetLanguageString(1389), Language.GetLanguageString(1386), System.Windows.Forms.MessageBoxButtons.OK);
                }
            }

            try
            {

                // Forces collection and finalization of unreferenced COM wrappers, such as the
                // worksheet objects obtained in the exporters. This releases their references to
                // Excel before the workbook closes and Excel quits.
                GC.Collect();
                GC.WaitForPendingFinalizers();

                // A workbook export is saved a second time here, just before closing.
                if (SaveAsType != MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_CVS)
                {
                    RallatoExcelApp.Save();
                }

                ////////////////////////////////////////////////////////////////////////////////
                // Close the workbook
                RallatoExcelApp.Close(Type.Missing, Type.Missing, Type.Missing);
                // FinalReleaseComObject drops every reference this runtime holds to the workbook,
                // and the same is done for the application after Quit; only a COM object has them.
                if (Marshal.IsComObject(RallatoExcelApp)) Marshal.FinalReleaseComObject(RallatoExcelApp);

                //////////////////////////////////////////////////////////////////////////
                // Release the excel object
                ExcelObj.Quit();
                if (Marshal.IsComObject(ExcelObj)) Marshal.FinalReleaseComObject(ExcelObj);
            }
            catch(System.Exception)
            {
                // A failure while saving, closing or releasing here replaces the result with
                // EXPORT_CANNOT_CLOSE.
                DB_ProgressBar.ProgressBarEnd(false);
                ExportError = DB_EXCEL_EXPORT_ERROR.EXPORT_CANNOT_CLOSE;
            }
            finally
            {
                //Make sure there are no remaining excel objects
                Process[] excelProcessList = Process.GetProcessesByName("Excel");

                // Runs whether or not closing succeeded. Every process the system reports under
                // the name "Excel" is ended, not only the instance created by this export.
                foreach (Process p in excelProcessList)
                {
                    p.Kill();
                }

                try
                {
                    // Deletes the underscore-named intermediate CSV files recorded by the
                    // exporters and skips empty slots. A failed delete is ignored, so it cannot
                    // change the returned code.
                    for (int i = 0; i < 4; i++)
                    {
                        if (CSVFilesToDelete[i] != null && CSVFilesToDelete[i] != "")
                        {
                            File.Delete(CSVFilesToDelete[i]);
                        }
                    }
                }
                catch
                { }
            }

            ///////////////////////////////////////////////////////////////////////////
            /// 
            /// Done!
            /// 

            DB_ProgressBar.ProgressBarEnd(false);

            // The returned code is whatever remains after cleanup: NO_ERROR, CANCEL_PRESSED, the
            // first failing step's error, or EXPORT_CANNOT_CLOSE.
            return ExportError;
        }



        /////////////////////////////////////////////////////////////////////////////////////////
        ///
        /// Removes the blank rows from a csv file and saves it over the original file
        /// 
        public void RemoveBlankRows(String FileName)
        {
            // The output name drops the underscore before the extension, so "Report_ATP_.csv"
            // becomes "Report_ATP.csv". This lets ExportToExcel delete the underscored input
            // afterwards while the cleaned copy stays.
            String newFileName = FileName.Replace("_.csv", ".csv");
            // Any failure while reading or writing is passed on to the caller, so the export
            // reports an error and the original file is kept.
            try
            {
                // Opened with ReadWrite sharing so the file can be read even while another handle,
                // such as Excel's from its SaveAs, still holds it open for writing.
                FileStream fs = new FileStream(FileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                StreamReader reader = new StreamReader(fs);
                string inRow;

                StreamWriter writer = new StreamWriter(newFileName);
                // ReadLine returns null at end of file, which ends the loop. Line endings are
                // rewritten by WriteLine.
                while ((inRow = reader.ReadLine()) != null)
                {
                string Test;
                // A line counts as blank when nothing is left once its commas are removed.
                // Example: ",,,," becomes "" and is dropped, while "1,,3" becomes "13", so the
                // original "1,,3" is written out unchanged.
                Test = inRow.Replace(",", "");
                if ( (Test != null) && (Test.Length > 0) ) writer.WriteLine(inRow);
                }
                // Flush and Close write the buffered lines to the new file before the method
                // returns.
                writer.Flush();
                writer.Close();
            }
            catch (System.Exception)
            {
                throw;
            }
        }


        //////////////////////////////////////////////////////////////////////////////////////////
        //
        // Exports the ATP data to Excel
        //
        public DB_EXCEL_EXPORT_ERROR ExportATPData(string ExportFilename, Microsoft.Office.Interop.Excel.Workbook RallatoExcelApp, DateTime StartDate, DateTime EndDate)
        {
            // Remains NO_ERROR when the date range holds no ATP records. An empty type leaves its
            // sheet untouched and does not stop the rest of the export.
            DB_EXCEL_EXPORT_ERROR ExportError = DB_EXCEL_EXPORT_ERROR.NO_ERROR;
            RallatoDBTestPointsDataSet.TestPointDataDataTable TestPointData;

            // Fetches only ATP-type records within StartDate and EndDate, joined into complete
            // rows whose columns are then read by position.
            TestPointData = db_TestPointDataAdaptor.GetDataBy_JoinCreateCompleteTestPointRecordByTypeByDate( (Int16) h2_Test_Point_Types.ATP, StartDate, EndDate);

            if(TestPointData.Rows.Count > 0)
            {
                try
                {
                    // Restarts the progress range at this sheet's record count, so each written
                    // row advances it by one step.
                    DB_ProgressBar.ProgressBarStart(0, TestPointData.Rows.Count);
                    DB_ProgressBar.UpdateText(Language.GetLanguageString(1390) + " " + TestPointData.Rows.Count.ToString() + " " + Language.GetLanguageString(1391));

                    // Sorting the view does not reorder the table's own rows. ToTable copies them
                    // into a new table in view order, and the loop indexes that copy, so rows come
                    // out oldest first.
                    TestPointData.DefaultView.Sort = "DateTime ASC";
                    DataTable RecordTable = TestPointData.DefaultView.ToTable();

                    // Worksheets are addressed by position through the enum, so the template's
                    // sheet order must match it.
                    Microsoft.Office.Interop.Excel.Worksheet ExcelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet) RallatoExcelApp.Sheets[(int) EXCEL_WORKSHEET.ATP_WORKSHEET];

                    int NumberofCols = ExcelWorkSheet.Columns.Count;

                    ///////////////////////////////////////////////////////////////////////
                    /// 
                    /// Add in the 3 column labels
                    /// 
                    ExcelWorkSheet.Cells[1, EXCEL_ATP_COL.Product] = ParsedStrings[0];
                    // Header row 1 takes label pieces 0 to 2. With fewer than three pieces, this
                    // throws and the sheet ends with EXPORT_ATP_ERROR.
                    ExcelWorkSheet.Cells[1, EXCEL_ATP_COL.Plant] = ParsedStrings[1];
                    ExcelWorkSheet.Cells[1, EXCEL_ATP_COL.Other] = ParsedStrings[2];

                    ///////////////////////////////////////////////////////////////////////
                    // Save the data to the spreadsheet
                    for (int CurrentRow = 0; CurrentRow < RecordTable.Rows.Count; CurrentRow++)
                    {
                        // Column 1 holds the test point ID. It is also used below to decide
                        // whether the last-used column is filled.
                        UInt32 TestPointID = ToUInt32(RecordTable.Rows[CurrentRow][1]);

                        // Data starts at sheet row 2, under the label row, and the count column
                        // numbers rows from 1. Example: record 0 goes to row 2 with the count "1".
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Test_Point_Count] = ((CurrentRow + 1)).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Test_Point_ID] = TestPointID.ToString();
                        // Date and time both come from column 4 and are formatted with the current
                        // culture's short date and short time patterns.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Test_Point_Date] = ToDate(RecordTable.Rows[CurrentRow][4]).ToShortDateString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Test_Point_Time] = ToDate(RecordTable.Rows[CurrentRow][4]).ToShortTimeString();

                        UInt16 UnitID = ToUInt16(RecordTable.Rows[CurrentRow][5]);
                        // A unit ID of 0 leaves the cell empty instead of writing 0. This is the
                        // only value on this sheet written as a number rather than as text.
                        if (UnitID > 0) ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Unit_ID] = UnitID;

                        ////////////////////////////////////////////////////////////////////
                        /// 
                        /// Slot ID and Time between records
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Slot_ID] = ToByte(RecordTable.Rows[CurrentRow][8]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.TBR] = ToSingle(RecordTable.Rows[CurrentRow][9]).ToString();

                        // The grading, limits, name and sampling plan of the result, in the
                        // columns that the import reads them from.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.PWF] = ToInt16(RecordTable.Rows[CurrentRow][10]).ToString();
                        // The warning and fail limits come from record columns 18 and 19. The pH
                        // and temperature exporters read their minimum and maximum limits from the
                        // same positions.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.ATP_Warn] = ToSingle(RecordTable.Rows[CurrentRow][18]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.ATP_Fail] = ToSingle(RecordTable.Rows[CurrentRow][19]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Name] = ToDbString(RecordTable.Rows[CurrentRow][17]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Sample_Plan] = ToDbString(RecordTable.Rows[CurrentRow][24]);

                        ///////////////////////////////////////////////////////////////////////////////////////
                        //
                        // The SBL only applies to test points with an ID less than 50,000
                        // 
                        if (TestPointID < 50000)
                        {
                            // Example: ID 49999 gets its value from column 23, while IDs of 50000
                            // and above leave the cell blank.
                            ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Last_Used_TP] = ToInt32(RecordTable.Rows[CurrentRow][23]).ToString();
                        }

                        ////////////////////////////////////////////////////////////////////
                        /// 
                        /// User inputted strings
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.String_1] = ToDbString(RecordTable.Rows[CurrentRow][25]);
                        // Columns 25 to 27 hold the three user strings, which sit under the label
                        // pieces written in row 1.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.String_2] = ToDbString(RecordTable.Rows[CurrentRow][26]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.String_3] = ToDbString(RecordTable.Rows[CurrentRow][27]);

                        ///////////////////////////////////////////////////////////////////////
                        /// 
                        /// Temperature Data
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Reduction_Air_Temp]  = ToSingle(RecordTable.Rows[CurrentRow][16]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Reduction_Surf_Temp] = ToSingle(RecordTable.Rows[CurrentRow][17]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Reduction_Humidity]  = ToDbString(RecordTable.Rows[CurrentRow][15]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.Reduction_Pressure]  = ToDbString(RecordTable.Rows[CurrentRow][14]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.rH_Corr_Factor]      = ToDbString(RecordTable.Rows[CurrentRow][22]);

                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.User_SerialNo] = ToSingle(RecordTable.Rows[CurrentRow][6]).ToString();

                        ////////////////////////////////////////////////////////////////////
                        /// 
                        /// User Input Strings
                        /// 
                        String UserString = "0000000000";

                        String ID = ToDbString(RecordTable.Rows[CurrentRow][0]);
                        if (ID != null || ID.Length > 0)
                        UserString = ID;

                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_ATP_COL.User_Input_String] = UserString;


                        // Checked once per row. A cancel returns at once, skipping this sheet's
                        // autofit, CSV save and protection, and every later export step.
                        if (DB_ProgressBar.PerformUpdate())
                        {
                            return Rallato.DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.CANCEL_PRESSED;
                        }
                    }

                    //Autofit columns
                    ExcelWorkSheet.Columns.AutoFit();

                    // In CSV mode the sheet is saved as the export path without its extension plus
                    // "_ATP_.csv". For example, "C:\Out\Report.xlsx" gives
                    // "C:\Out\Report_ATP_.csv". RemoveBlankRows then writes "Report_ATP.csv", and
                    // the underscored file is queued in slot 0 for deletion.
                    if (SaveAsType == MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_CVS)
                    {
                        String CSVExportFile = ExportFilename.Replace(Path.GetExtension(ExportFilename), "");
                        CSVExportFile += "_ATP_.csv";
                        ExcelWorkSheet.SaveAs(CSVExportFile, Microsoft.Office.Interop.Excel.XlFileFormat.xlCSV, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        RemoveBlankRows(CSVExportFile);
                        CSVFilesToDelete[0] = CSVExportFile;
                    }
                    else
                    {
                        // Locking takes effect only once the sheet is protected. By position in
                        // Worksheet.Protect, the arguments turn off cell formatting but allow
                        // column formatting and sorting.
                        ExcelWorkSheet.UsedRange.Cells.Locked = true;
                        ExcelWorkSheet.Protect("SHEET_PROTECTION_PASSWORD", Type.Missing, Type.Missing, Type.Missing, Type.Missing, false, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing);
                    }

                }
                catch
                {
                    // Any exception in this sheet, whether from Excel, a data conversion or a
                    // missing label piece, is reported only as EXPORT_ATP_ERROR; the exception
                    // itself is discarded.
                    ExportError = Rallato.DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.EXPORT_ATP_ERROR;
                }
            }

            return ExportError;
        }


        //////////////////////////////////////////////////////////////////////////////////////////
        //
        // Exports the pH data to Excel
        //
        public DB_EXCEL_EXPORT_ERROR ExportPHData(string ExportFilename, Microsoft.Office.Interop.Excel.Workbook RallatoExcelApp, DateTime StartDate, DateTime EndDate)
        {
            // Same flow as the ATP export, with pH columns and error code; it stays NO_ERROR when
            // the range holds no pH records.
            DB_EXCEL_EXPORT_ERROR ExportError = DB_EXCEL_EXPORT_ERROR.NO_ERROR;
            RallatoDBTestPointsDataSet.TestPointDataDataTable TestPointData;

            // Same joined query as the ATP export, filtered to the pH test-point type and the same
            // date range.
            TestPointData = db_TestPointDataAdaptor.GetDataBy_JoinCreateCompleteTestPointRecordByTypeByDate((Int16) h2_Test_Point_Types.PH, StartDate, EndDate);

            if (TestPointData.Rows.Count > 0)
            {
                try
                {
                    // The progress range restarts at the pH record count; the text names this
                    // sheet and its record count.
                    DB_ProgressBar.ProgressBarStart(0, TestPointData.Rows.Count);
                    DB_ProgressBar.UpdateText(Language.GetLanguageString(1392) + " " + TestPointData.Rows.Count.ToString() + " " + Language.GetLanguageString(1391));

                    TestPointData.DefaultView.Sort = "DateTime ASC";
                    // The sorted copy is indexed, not the query result, so rows are written in
                    // ascending DateTime order.
                    DataTable RecordTable = TestPointData.DefaultView.ToTable();

                    Microsoft.Office.Interop.Excel.Worksheet ExcelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)RallatoExcelApp.Sheets[(int)EXCEL_WORKSHEET.PH_WORKSHEET];

                    ///////////////////////////////////////////////////////////////////////
                    /// 
                    /// Add in the 3 column labels
                    /// 
                    ExcelWorkSheet.Cells[1, EXCEL_PH_COL.Product] = ParsedStrings[3];
                    // The pH labels use pieces 3 to 5, so the label text needs at least six pieces
                    // whenever the pH sheet has records.
                    ExcelWorkSheet.Cells[1, EXCEL_PH_COL.Plant] = ParsedStrings[4];
                    ExcelWorkSheet.Cells[1, EXCEL_PH_COL.Other] = ParsedStrings[5];

                    ///////////////////////////////////////////////////////////////////////
                    // Save the data to the spreadsheet
                    for (int CurrentRow = 0; CurrentRow < RecordTable.Rows.Count; CurrentRow++)
                    {
                        UInt32 TestPointID = ToUInt32(RecordTable.Rows[CurrentRow][1]);

                        // As on the ATP sheet, record 0 goes to row 2 with the count "1".
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Test_Point_Count]   = ((CurrentRow + 1)).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Test_Point_ID]      = TestPointID.ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Test_Point_Date]    = ToDate(RecordTable.Rows[CurrentRow][4]).ToShortDateString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Test_Point_Time]    = ToDate(RecordTable.Rows[CurrentRow][4]).ToShortTimeString();

                        UInt16 UnitID = ToUInt16(RecordTable.Rows[CurrentRow][5]);
                        // A unit ID of 0 leaves the cell blank; any other value is written as a
                        // number.
                        if(UnitID > 0) ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Unit_ID]         = UnitID;

                        ////////////////////////////////////////////////////////////////////
                        /// 
                        /// Slot ID and user serial number
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Slot_ID]            = ToByte(RecordTable.Rows[CurrentRow][8]).ToString();

                        // The grading, limits, name and sampling plan of the result, in the
                        // columns that the import reads them from.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.PWF] = ToInt16(RecordTable.Rows[CurrentRow][10]).ToString();
                        // The minimum and maximum pH limits come from record columns 18 and 19.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.MIN_PH] = ToSingle(RecordTable.Rows[CurrentRow][18]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.MAX_PH] = ToSingle(RecordTable.Rows[CurrentRow][19]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Name] = ToDbString(RecordTable.Rows[CurrentRow][17]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Sample_Plan] = ToDbString(RecordTable.Rows[CurrentRow][24]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.User_SerialNo]      = ToSingle(RecordTable.Rows[CurrentRow][6]).ToString();

                        ///////////////////////////////////////////////////////////////////////////////////////
                        //
                        // The SBL only applies to test points with an ID less than 50,000
                        // 
                        if (TestPointID < 50000)
                        {
                            // The last-used value is written only for IDs below 50000; from 50000
                            // upward the cell stays blank.
                            ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Last_Used_TP]       = ToInt32(RecordTable.Rows[CurrentRow][23]).ToString();
                        }

                        ////////////////////////////////////////////////////////////////////
                        /// 
                        /// User inputted strings
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.String_1]           = ToDbString(RecordTable.Rows[CurrentRow][25]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.String_2]           = ToDbString(RecordTable.Rows[CurrentRow][26]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.String_3]           = ToDbString(RecordTable.Rows[CurrentRow][27]);

                        ///////////////////////////////////////////////////////////////////////
                        /// 
                        /// Temperature Data
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Reduction_Air_Temp] = ToSingle(RecordTable.Rows[CurrentRow][16]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Reduction_Surf_Temp] = ToSingle(RecordTable.Rows[CurrentRow][17]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Reduction_Humidity] = ToDbString(RecordTable.Rows[CurrentRow][15]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Reduction_Pressure] = ToDbString(RecordTable.Rows[CurrentRow][14]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.rH_Corr_Factor] = ToDbString(RecordTable.Rows[CurrentRow][22]);

                        ///////////////////////////////////////////////////////////////////////
                        /// 
                        /// pH Data
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Calibration_Temp] = ToByte(RecordTable.Rows[CurrentRow][18]).ToString();
                        // Column 24 is converted to a string and then to an integer, so the
                        // calibration date is written as a number rather than as text.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Calibration_Date] = ToInt32(RecordTable.Rows[CurrentRow][24].ToString());
                        // The dilution factor comes from record column 7, which the ATP and
                        // temperature sheets do not export.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Dilution_Factor] = ToSingle(RecordTable.Rows[CurrentRow][7]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Buffer_Solutions] = ToSingle(RecordTable.Rows[CurrentRow][19]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.Raw_Data] = ToSingle(RecordTable.Rows[CurrentRow][20]).ToString();

                        ////////////////////////////////////////////////////////////////////
                        /// 
                        /// User Input Strings
                        /// 
                        String UserString = "0000000000";

                        String ID = ToDbString(RecordTable.Rows[CurrentRow][0]);
                        if (ID != null || ID.Length > 0)
                            UserString = ID;

                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_PH_COL.User_Input_String] = UserString;


                        // A cancel returns immediately, leaving this sheet without autofit, CSV
                        // save or protection.
                        if (DB_ProgressBar.PerformUpdate())
                        {
                            return Rallato.DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.CANCEL_PRESSED;
                        }
                    }

                    // Both branches autofit the columns. The CSV branch saves as the export path
                    // without its extension plus "_PH_.csv" and queues that file in slot 1.
                    if (SaveAsType == MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_CVS)
                    {
                        //Autofit columns
                        ExcelWorkSheet.Columns.AutoFit();

                        String CSVExportFile = ExportFilename.Replace(Path.GetExtension(ExportFilename), "");
                        CSVExportFile += "_PH_.csv";
                        ExcelWorkSheet.SaveAs(CSVExportFile, Microsoft.Office.Interop.Excel.XlFileFormat.xlCSV, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        // Writes the blank-free copy without the trailing underscore; an exception
                        // here is caught below as EXPORT_PH_ERROR.
                        RemoveBlankRows(CSVExportFile);
                        CSVFilesToDelete[1] = CSVExportFile;
                    }
                    else
                    {
                        //Autofit columns
                        ExcelWorkSheet.Columns.AutoFit();
                        // Locking takes effect once Protect runs, with the same formatting and
                        // sorting permissions as the ATP sheet.
                        ExcelWorkSheet.UsedRange.Cells.Locked = true;
                        ExcelWorkSheet.Protect("SHEET_PROTECTION_PASSWORD", Type.Missing, Type.Missing, Type.Missing, Type.Missing, false, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing);
                    }
                }
                catch
                {
                    // Any exception while writing, saving or protecting this sheet becomes
                    // EXPORT_PH_ERROR.
                    ExportError = Rallato.DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.EXPORT_PH_ERROR;
                }
            }

            return ExportError;
        }



        //////////////////////////////////////////////////////////////////////////////////////////
        //
        // Exports the Temperature data to Excel
        //
        public DB_EXCEL_EXPORT_ERROR ExportTempData(string ExportFilename, Microsoft.Office.Interop.Excel.Workbook RallatoExcelApp, DateTime StartDate, DateTime EndDate)
        {
            // Same flow as the pH export, with temperature columns and error code; it stays
            // NO_ERROR when the range holds no temperature records.
            DB_EXCEL_EXPORT_ERROR ExportError = DB_EXCEL_EXPORT_ERROR.NO_ERROR;
            RallatoDBTestPointsDataSet.TestPointDataDataTable TestPointData;

            // Same joined query, filtered to the temperature test-point type and the export's date
            // range.
            TestPointData = db_TestPointDataAdaptor.GetDataBy_JoinCreateCompleteTestPointRecordByTypeByDate((Int16) h2_Test_Point_Types.TEMP, StartDate, EndDate);

            if (TestPointData.Rows.Count > 0)
            {
                try
                {
                    // The progress range restarts at the temperature record count, with one step
                    // per written row.
                    DB_ProgressBar.ProgressBarStart(0, TestPointData.Rows.Count);
                    DB_ProgressBar.UpdateText(Language.GetLanguageString(1393) + " " + TestPointData.Rows.Count.ToString() + " " + Language.GetLanguageString(1391));

                    TestPointData.DefaultView.Sort = "DateTime ASC";
                    DataTable RecordTable = TestPointData.DefaultView.ToTable();

                    Microsoft.Office.Interop.Excel.Worksheet ExcelWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)RallatoExcelApp.Sheets[(int)EXCEL_WORKSHEET.TEMP_WORKSHEET];

                    ///////////////////////////////////////////////////////////////////////
                    /// 
                    /// Add in the 3 column labels
                    /// 
                    ExcelWorkSheet.Cells[1, EXCEL_TEMP_COL.Product] = ParsedStrings[6];
                    // The temperature labels use pieces 6 to 8, so the label text needs at least
                    // nine pieces whenever this sheet has records.
                    ExcelWorkSheet.Cells[1, EXCEL_TEMP_COL.Plant] = ParsedStrings[7];
                    ExcelWorkSheet.Cells[1, EXCEL_TEMP_COL.Other] = ParsedStrings[8];
                   
                    ///////////////////////////////////////////////////////////////////////
                    // Save the data to the spreadsheet
                    for (int CurrentRow = 0; CurrentRow < RecordTable.Rows.Count; CurrentRow++)
                    {
                        UInt32 TestPointID = ToUInt32(RecordTable.Rows[CurrentRow][1]);

                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Test_Point_Count]     = ((CurrentRow + 1)).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Test_Point_ID]        = TestPointID.ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Test_Point_Date]      = ToDate(RecordTable.Rows[CurrentRow][4]).ToShortDateString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Test_Point_Time]      = ToDate(RecordTable.Rows[CurrentRow][4]).ToShortTimeString();

                        UInt16 UnitID = ToUInt16(RecordTable.Rows[CurrentRow][5]);
                        // A unit ID of 0 leaves the cell blank, as on the other sheets.
                        if(UnitID > 0) ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Unit_ID]           = UnitID;

                        ////////////////////////////////////////////////////////////////////
                        /// 
                        /// Slot ID and user serial number
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Slot_ID]              = ToByte(RecordTable.Rows[CurrentRow][8]).ToString();

                        // The grading, limits, name and sampling plan of the result, in the
                        // columns that the import reads them from.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.PWF] = ToInt16(RecordTable.Rows[CurrentRow][10]).ToString();
                        // The minimum and maximum temperature limits come from record columns 18
                        // and 19, the same positions used for the ATP and pH limits.
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.MIN_TEMP] = ToSingle(RecordTable.Rows[CurrentRow][18]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.MAX_TEMP] = ToSingle(RecordTable.Rows[CurrentRow][19]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Name] = ToDbString(RecordTable.Rows[CurrentRow][17]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Sample_Plan] = ToDbString(RecordTable.Rows[CurrentRow][24]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.User_SerialNo]        = ToSingle(RecordTable.Rows[CurrentRow][6]).ToString();

                        ///////////////////////////////////////////////////////////////////////////////////////
                        //
                        // The SBL only applies to test points with an ID less than 50,000
                        // 
                        if (TestPointID < 50000)
                        {
                            // The last-used value is written only for IDs below 50000.
                            ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Last_Used_TP]         = ToInt32(RecordTable.Rows[CurrentRow][23]).ToString();
                        }

                        ////////////////////////////////////////////////////////////////////
                        /// 
                        /// User inputted strings
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.String_1]             = ToDbString(RecordTable.Rows[CurrentRow][25]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.String_2]             = ToDbString(RecordTable.Rows[CurrentRow][26]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.String_3]             = ToDbString(RecordTable.Rows[CurrentRow][27]);

                        ///////////////////////////////////////////////////////////////////////
                        /// 
                        /// Temperature Data
                        /// 
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Reduction_Air_Temp]   = ToSingle(RecordTable.Rows[CurrentRow][16]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Reduction_Surf_Temp]  = ToSingle(RecordTable.Rows[CurrentRow][17]).ToString();
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Reduction_Humidity]   = ToDbString(RecordTable.Rows[CurrentRow][15]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.Reduction_Pressure]   = ToDbString(RecordTable.Rows[CurrentRow][14]);
                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.rH_Corr_Factor]       = ToDbString(RecordTable.Rows[CurrentRow][22]);

                        ////////////////////////////////////////////////////////////////////
                        /// 
                        /// User Input Strings
                        /// 
                        String UserString = "0000000000";

                        String ID = ToDbString(RecordTable.Rows[CurrentRow][0]);
                        if (ID != null || ID.Length > 0)
                            UserString = ID;

                        ExcelWorkSheet.Cells[(CurrentRow + 2), (int)EXCEL_TEMP_COL.User_Input_String]   = UserString;


                        // A cancel returns at once and skips the rest of this sheet and the
                        // remaining export steps.
                        if (DB_ProgressBar.PerformUpdate())
                        {
                            return Rallato.DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.CANCEL_PRESSED;
                        }
                    }

                    //Autofit columns
                    ExcelWorkSheet.Columns.AutoFit();

                    // The CSV name is the export path without its extension plus "_TEMP_.csv". The
                    // cleaned copy drops the trailing underscore, and the underscored file is
                    // queued in slot 2.
                    if (SaveAsType == MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_CVS)
                    {
                        String CSVExportFile = ExportFilename.Replace(Path.GetExtension(ExportFilename), "");
                        CSVExportFile += "_TEMP_.csv";
                        ExcelWorkSheet.SaveAs(CSVExportFile, Microsoft.Office.Interop.Excel.XlFileFormat.xlCSV, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                        RemoveBlankRows(CSVExportFile);
                        CSVFilesToDelete[2] = CSVExportFile;
                    }
                    else
                    {
                        // Locks the used cells and protects the sheet with the same permissions as
                        // the ATP and pH sheets.
                        ExcelWorkSheet.UsedRange.Cells.Locked = true;
                        ExcelWorkSheet.Protect("SHEET_PROTECTION_PASSWORD", Type.Missing, Type.Missing, Type.Missing, Type.Missing, false, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing);
                    }
                }
                catch
                {
                    // Any exception while writing, saving or protecting this sheet becomes
                    // EXPORT_TEMP_ERROR, which stops the conductivity and later exports.
                    ExportError = Rallato.DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.EXPORT_TEMP_ERROR;
                }
            }

            return ExportError;
        }
    }
}
