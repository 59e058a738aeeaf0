/*
 * Copies test point records and plan definitions from the local database into worksheets of an
 * Excel workbook the caller supplies, and reports each outcome as a DB_EXCEL_EXPORT_ERROR value.
 * ExportCondData and ExportConcentrationData share one worksheet. The first fills it from row 2
 * and advances LastConductivityRow for each record, and the second appends below that row, so they
 * must run in that order. The second then autofits the sheet and either saves it as CSV or locks
 * and protects it. ExportMVPCollections and ExportSamplePlans each lay out one column per named
 * collection or plan for four test point types. Each loop over records or names advances
 * DB_ProgressBar and returns CANCEL_PRESSED when that update reports a cancel.
 */
namespace Rallato
{
    using Microsoft.CSharp.RuntimeBinder;
    using Microsoft.Office.Interop.Excel;
    using System;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Runtime.CompilerServices;

    public partial class DatabaseFuncs
    {
        /// <summary>
        /// Fetches records of type code 3 between StartDate and EndDate, sorts them by DateTime and
        /// writes one worksheet row per record, starting at row 2 below the header row. Any
        /// exception while writing is caught and reported as EXPORT_COND_ERROR. A cancel returns at
        /// once and leaves the rows already written in place.
        /// </summary>
        public DatabaseFuncs.DB_EXCEL_EXPORT_ERROR ExportCondData(string ExportFilename, Workbook RallatoExcelApp, DateTime StartDate, DateTime EndDate)
        {
            DatabaseFuncs.DB_EXCEL_EXPORT_ERROR no_error = DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.NO_ERROR;
            RallatoDBTestPointsDataSet.TestPointDataDataTable table = this.db_TestPointDataAdaptor.GetDataBy_JoinCreateCompleteTestPointRecordByTypeByDate(new short?(3), new DateTime?(StartDate), new DateTime?(EndDate));
            // With no records, the sheet, its headers and LastConductivityRow are left untouched
            // and NO_ERROR is returned.
            if (table.Rows.Count <= 0)
            {
                return no_error;
            }
            try
            {
                this.DB_ProgressBar.ProgressBarStart(0, table.Rows.Count);
                this.DB_ProgressBar.UpdateText(Language.GetLanguageString(0x572) + " " + table.Rows.Count.ToString() + " " + Language.GetLanguageString(0x56f));
                // Sorting through DefaultView and copying with ToTable gives a new table in
                // ascending DateTime order, so the row indexes below follow time rather than query
                // order.
                table.DefaultView.Sort = "DateTime ASC";
                System.Data.DataTable table2 = table.DefaultView.ToTable();
                Worksheet worksheet = (Worksheet) RallatoExcelApp.Sheets[EXCEL_WORKSHEET.COND_WORKSHEET];
                // Only this export writes the header texts; the concentration export reuses the
                // same sheet and its headers.
                worksheet.Cells[1, EXCEL_COND_COL.Product] = this.ParsedStrings[9];
                worksheet.Cells[1, EXCEL_COND_COL.Plant] = this.ParsedStrings[10];
                worksheet.Cells[1, EXCEL_COND_COL.Other] = this.ParsedStrings[11];
                int num = 0;
                while (num < table2.Rows.Count)
                {
                    uint num2 = this.ToUInt32(table2.Rows[num][1]);
                    // Column 1 is a running count starting at 1, so the record at index 0 goes to
                    // worksheet row 2 with the number "1".
                    worksheet.Cells[num + 2, 1] = (num + 1).ToString();
                    worksheet.Cells[num + 2, 2] = num2.ToString();
                    worksheet.Cells[num + 2, 3] = this.ToDate(table2.Rows[num][4]).ToShortDateString();
                    worksheet.Cells[num + 2, 4] = this.ToDate(table2.Rows[num][4]).ToShortTimeString();
                    ushort num3 = this.ToUInt16(table2.Rows[num][5]);
                    // A zero value leaves column 5 blank instead of writing 0.
                    if (num3 > 0)
                    {
                        worksheet.Cells[num + 2, 5] = num3;
                    }
                    worksheet.Cells[num + 2, 20] = this.ToByte(table2.Rows[num][8]).ToString();
                    worksheet.Cells[num + 2, 6] = this.ToSingle(table2.Rows[num][6]).ToString();
                    worksheet.Cells[num + 2, 9] = this.ToSingle(table2.Rows[num][7]).ToString();
                    // Column 10 is filled only when record column 1 is below 0xC350 (50000); for
                    // larger values the cell stays empty.
                    if (num2 < 0xc350)
                    {
                        worksheet.Cells[num + 2, 10] = this.ToInt32(table2.Rows[num][10]).ToString();
                    }
                    worksheet.Cells[num + 2, 11] = this.ToDbString(table2.Rows[num][0x19]);
                    worksheet.Cells[num + 2, 12] = this.ToDbString(table2.Rows[num][0x1a]);
                    worksheet.Cells[num + 2, 13] = this.ToDbString(table2.Rows[num][0x1b]);
                    worksheet.Cells[num + 2, 14] = this.ToSingle(table2.Rows[num][18]).ToString();
                    worksheet.Cells[num + 2, 15] = this.ToSingle(table2.Rows[num][19]).ToString();
                    worksheet.Cells[num + 2, 0x11] = this.ToDbString(table2.Rows[num][17]);
                    worksheet.Cells[num + 2, 0x12] = this.ToDbString(table2.Rows[num][13]);
                    worksheet.Cells[num + 2, 0x15] = this.ToDbString(table2.Rows[num][24]);
                    worksheet.Cells[num + 2, 0x17] = this.ToByte(table2.Rows[num][20]).ToString();
                    worksheet.Cells[num + 2, 0x18] = this.ToInt32(table2.Rows[num][11].ToString());
                    // Record column 7 is written twice, to column 9 above and to column 25 here.
                    worksheet.Cells[num + 2, 0x19] = this.ToSingle(table2.Rows[num][7]).ToString();
                    worksheet.Cells[num + 2, 0x1a] = this.ToSingle(table2.Rows[num][21]).ToString();
                    worksheet.Cells[num + 2, 0x1b] = this.ToSingle(table2.Rows[num][22]).ToString();
                    // Column 22 gets the text of record column 0, or ten zeros when that text is
                    // null or empty.
                    string str = "0000000000";
                    string str2 = this.ToDbString(table2.Rows[num][0]);
                    if ((str2 != null) && (str2.Length > 0))
                    {
                        str = str2;
                    }
                    worksheet.Cells[num + 2, 0x16] = str;
                    // Counts every row written, so that ExportConcentrationData can start its rows
                    // just past the last one written here.
                    this.LastConductivityRow++;
                    // PerformUpdate advances the bar, and a true result is treated as a cancel
                    // request.
                    if (this.DB_ProgressBar.PerformUpdate())
                    {
                        return DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.CANCEL_PRESSED;
                    }
                    num++;
                }
            }
            catch
            {
                no_error = DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.EXPORT_COND_ERROR;
            }
            return no_error;
        }

        /// <summary>
        /// Fetches records of type code 4 in the date range and appends them to the same worksheet
        /// as ExportCondData, then finishes the sheet for output. Its row layout mirrors the
        /// conductivity rows, except that the reading goes to column 7 instead of 6 and a standard
        /// name can fill column 8. Exceptions become EXPORT_CONC_ERROR.
        /// </summary>
        public DatabaseFuncs.DB_EXCEL_EXPORT_ERROR ExportConcentrationData(string ExportFilename, Workbook RallatoExcelApp, DateTime StartDate, DateTime EndDate)
        {
            DatabaseFuncs.DB_EXCEL_EXPORT_ERROR no_error = DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.NO_ERROR;
            RallatoDBTestPointsDataSet.TestPointDataDataTable table = this.db_TestPointDataAdaptor.GetDataBy_JoinCreateCompleteTestPointRecordByTypeByDate(new short?(4), new DateTime?(StartDate), new DateTime?(EndDate));
            // Returns early only when there are no records here and LastConductivityRow is at most
            // 2. When LastConductivityRow exceeds 2, it continues even with zero records, so the
            // shared sheet is still autofitted and saved or protected.
            if ((table.Rows.Count <= 0) && (this.LastConductivityRow <= 2))
            {
                return no_error;
            }
            try
            {
                this.DB_ProgressBar.ProgressBarStart(0, table.Rows.Count);
                this.DB_ProgressBar.UpdateText(Language.GetLanguageString(0x5f1) + " " + table.Rows.Count.ToString() + " " + Language.GetLanguageString(0x56f));
                table.DefaultView.Sort = "DateTime ASC";
                System.Data.DataTable table2 = table.DefaultView.ToTable();
                Worksheet worksheet = (Worksheet) RallatoExcelApp.Sheets[EXCEL_WORKSHEET.COND_WORKSHEET];
                // The first row written is LastConductivityRow + 1. For example, if
                // LastConductivityRow is 7, the record at index 0 lands on row 8 and index 1 on
                // row 9.
                int num = this.LastConductivityRow + 1;
                int num2 = 0;
                while (num2 < table2.Rows.Count)
                {
                    uint num3 = this.ToUInt32(table2.Rows[num2][1]);
                    // Numbering in column 1 restarts at 1 for this block instead of continuing
                    // from the conductivity rows.
                    worksheet.Cells[num2 + num, 1] = (num2 + 1).ToString();
                    worksheet.Cells[num2 + num, 2] = num3.ToString();
                    worksheet.Cells[num2 + num, 3] = this.ToDate(table2.Rows[num2][4]).ToShortDateString();
                    worksheet.Cells[num2 + num, 4] = this.ToDate(table2.Rows[num2][4]).ToShortTimeString();
                    ushort num4 = this.ToUInt16(table2.Rows[num2][5]);
                    if (num4 > 0)
                    {
                        worksheet.Cells[num2 + num, 5] = num4;
                    }
                    worksheet.Cells[num2 + num, 20] = this.ToByte(table2.Rows[num2][8]).ToString();
                    worksheet.Cells[num2 + num, 7] = this.ToSingle(table2.Rows[num2][6]).ToString();
                    worksheet.Cells[num2 + num, 9] = this.ToSingle(table2.Rows[num2][7]).ToString();
                    if (num3 < 0xc350)
                    {
                        worksheet.Cells[num2 + num, 10] = this.ToInt32(table2.Rows[num2][10]).ToString();
                    }
                    worksheet.Cells[num2 + num, 11] = this.ToDbString(table2.Rows[num2][0x19]);
                    worksheet.Cells[num2 + num, 12] = this.ToDbString(table2.Rows[num2][0x1a]);
                    worksheet.Cells[num2 + num, 13] = this.ToDbString(table2.Rows[num2][0x1b]);
                    worksheet.Cells[num2 + num, 14] = this.ToSingle(table2.Rows[num2][18]).ToString();
                    worksheet.Cells[num2 + num, 15] = this.ToSingle(table2.Rows[num2][19]).ToString();
                    worksheet.Cells[num2 + num, 0x11] = this.ToDbString(table2.Rows[num2][17]);
                    worksheet.Cells[num2 + num, 0x12] = this.ToDbString(table2.Rows[num2][13]);
                    worksheet.Cells[num2 + num, 0x15] = this.ToDbString(table2.Rows[num2][24]);
                    // Record column 21 holds a test point number. When it is nonzero, its standard
                    // name is looked up through db_TestPointDefAdaptor and written to column 8;
                    // otherwise column 8 stays blank.
                    int num5 = this.ToUInt16(table2.Rows[num2][0x15]);
                    string str = "";
                    if (num5 != 0)
                    {
                        str = this.ToDbString(this.db_TestPointDefAdaptor.Get_StandardNameByTestPointNum(num5));
                        worksheet.Cells[num2 + num, 8] = str;
                    }
                    worksheet.Cells[num2 + num, 0x17] = this.ToByte(table2.Rows[num2][20]).ToString();
                    worksheet.Cells[num2 + num, 0x18] = this.ToInt32(table2.Rows[num2][11]).ToString();
                    worksheet.Cells[num2 + num, 0x19] = this.ToSingle(table2.Rows[num2][7]).ToString();
                    worksheet.Cells[num2 + num, 0x1a] = this.ToSingle(table2.Rows[num2][21]).ToString();
                    worksheet.Cells[num2 + num, 0x1b] = this.ToSingle(table2.Rows[num2][22]).ToString();
                    string str2 = "0000000000";
                    string str3 = this.ToDbString(table2.Rows[num2][0]);
                    if ((str3 != null) && (str3.Length > 0))
                    {
                        str2 = str3;
                    }
                    worksheet.Cells[num2 + num, 0x16] = str2;
                    // Cancelling here returns before AutoFit and before the save or protect step,
                    // leaving the sheet neither saved nor protected.
                    if (this.DB_ProgressBar.PerformUpdate())
                    {
                        return DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.CANCEL_PRESSED;
                    }
                    num2++;
                }
                // Runs after both exports have written, so column widths fit the conductivity and
                // concentration rows together.
                worksheet.Columns.AutoFit();
                if (this.SaveAsType == MainPage.EXCEL_EXPORT_OPTION.EXPORT_TO_CVS)
                {
                    // Strips the extension from ExportFilename and appends a suffix, so
                    // "data.xlsx" becomes "data_CondConc_.csv". A name with no extension passes an
                    // empty string to Replace, which throws, and the catch turns that into
                    // EXPORT_CONC_ERROR.
                    string str4 = ExportFilename.Replace(System.IO.Path.GetExtension(ExportFilename), "");
                    str4 = str4 + "_CondConc_.csv";
                    worksheet.SaveAs(str4, XlFileFormat.xlCSV, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                    // After saving, the CSV path is passed to RemoveBlankRows and kept in slot 3
                    // of CSVFilesToDelete.
                    this.RemoveBlankRows(str4);
                    this.CSVFilesToDelete[3] = str4;
                }
                else
                {
                    // Locks every used cell and protects the sheet. In Worksheet.Protect, the
                    // false and true arguments forbid formatting cells while allowing column
                    // formatting and sorting.
                    worksheet.UsedRange.Cells.Locked = true;
                    worksheet.Protect("WORKSHEET_PASSWORD_PLACEHOLDER", Type.Missing, Type.Missing, Type.Missing, Type.Missing, false, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing);
                }
            }
            catch
            {
                no_error = DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.EXPORT_CONC_ERROR;
            }
            return no_error;
        }

        /// <summary>
        /// Writes one column per MVP collection, starting at column 2, for the four listed test
        /// point types in array order. Row 1 holds "name__typecode", row 2 the numeric type code,
        /// and rows from 3 down the collection's test point numbers. Exceptions become
        /// EXPORT_MVP_PLAN_ERROR.
        /// </summary>
        public DatabaseFuncs.DB_EXCEL_EXPORT_ERROR ExportMVPCollections(Workbook RallatoExcelApp)
        {
            DatabaseFuncs.DB_EXCEL_EXPORT_ERROR no_error = DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.NO_ERROR;
            try
            {
                Worksheet worksheet = (Worksheet) RallatoExcelApp.Sheets[EXCEL_WORKSHEET.MVP_COLLECTIONS_WORKSHEET];
                TestPointDataView.TEST_POINT_TYPE_E[] test_ptArray = new TestPointDataView.TEST_POINT_TYPE_E[] { TestPointDataView.TEST_POINT_TYPE_E.TP_CL2, TestPointDataView.TEST_POINT_TYPE_E.TP_PH, TestPointDataView.TEST_POINT_TYPE_E.TP_TEMP, TestPointDataView.TEST_POINT_TYPE_E.TP_CONDUCTIVITY };
                // The column cursor is shared across all types, so collections of later types
                // continue to the right of earlier ones instead of overwriting them.
                int num = 2;
                this.DB_ProgressBar.ProgressBarStart(0, test_ptArray.Length);
                this.DB_ProgressBar.UpdateText(Language.GetLanguageString(0x5ed) + " " + test_ptArray.Length.ToString() + " " + Language.GetLanguageString(0x56f));
                for (int i = 0; i < test_ptArray.Length; i++)
                {
                    RallatoDBTestPointsDataSet.MVPCollectionsDataTable table = this.db_MVPCollectionsAdaptor.GetMVPNamesByType(new short?((short) test_ptArray[i]));
                    // Types with no collections add no column.
                    if (table.Rows.Count <= 0)
                    {
                        continue;
                    }
                    int index = 0;
                    while (index < table.Rows.Count)
                    {
                        string name = this.ToDbString(table.Rows[index]["Name"]);
                        RallatoDBTestPointsDataSet.MVPCollectionsDataTable table2 = this.db_MVPCollectionsAdaptor.GetTPListByCollectionByType(name, new short?((short) test_ptArray[i]));
                        // For example, a collection named "Line1" of a type whose code is 2 gets
                        // the header "Line1__2".
                        worksheet.Cells[1, num] = string.Concat(new object[] { name, "__", (short) test_ptArray[i] });
                        worksheet.Cells[2, num] = (short) test_ptArray[i];
                        if (table2.Rows.Count > 0)
                        {
                            for (int j = 0; j < table2.Rows.Count; j++)
                            {
                                uint num5 = this.ToUInt32(table2.Rows[j]["Num"]);
                                // Only numbers from 1 to 49999 are written. The target row stays
                                // tied to j, so a skipped entry leaves a blank cell instead of
                                // shifting later numbers up.
                                if ((num5 > 0) && (num5 < 0xc350))
                                {
                                    worksheet.Cells[j + 3, num] = this.ToInt32(table2.Rows[j]["Num"]).ToString();
                                }
                            }
                        }
                        num++;
                        // Cancelling returns before the sheet is locked and protected, leaving the
                        // columns written so far unprotected.
                        if (this.DB_ProgressBar.PerformUpdate())
                        {
                            return DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.CANCEL_PRESSED;
                        }
                        index++;
                    }
                }
                // Applies the same lock-and-protect step as the concentration sheet, across the
                // whole used range.
                worksheet.UsedRange.Locked = true;
                worksheet.Protect("WORKSHEET_PASSWORD_PLACEHOLDER", Type.Missing, Type.Missing, Type.Missing, Type.Missing, false, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing);
            }
            catch
            {
                no_error = DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.EXPORT_MVP_PLAN_ERROR;
            }
            return no_error;
        }

        /// <summary>
        /// Uses the same column layout as ExportMVPCollections, but the columns come from sampling
        /// plan definitions through db_SamplingPlanDefAdaptor. Numbers are written from the uint
        /// value, and failures become EXPORT_SAMPLE_PLAN_ERROR.
        /// </summary>
        public DatabaseFuncs.DB_EXCEL_EXPORT_ERROR ExportSamplePlans(Workbook RallatoExcelApp)
        {
            DatabaseFuncs.DB_EXCEL_EXPORT_ERROR no_error = DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.NO_ERROR;
            try
            {
                Worksheet worksheet = (Worksheet) RallatoExcelApp.Sheets[EXCEL_WORKSHEET.SAMPLE_PLAN_WORKSHEET];
                TestPointDataView.TEST_POINT_TYPE_E[] test_ptArray = new TestPointDataView.TEST_POINT_TYPE_E[] { TestPointDataView.TEST_POINT_TYPE_E.TP_CL2, TestPointDataView.TEST_POINT_TYPE_E.TP_PH, TestPointDataView.TEST_POINT_TYPE_E.TP_TEMP, TestPointDataView.TEST_POINT_TYPE_E.TP_CONDUCTIVITY };
                // Plans start at column 2, and the cursor keeps moving right across all four
                // types.
                int num = 2;
                this.DB_ProgressBar.ProgressBarStart(0, test_ptArray.Length);
                this.DB_ProgressBar.UpdateText(Language.GetLanguageString(0x573) + " " + test_ptArray.Length.ToString() + " " + Language.GetLanguageString(0x56f));
                for (int i = 0; i < test_ptArray.Length; i++)
                {
                    RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable table = this.db_SamplingPlanDefAdaptor.GetSamplingPlanNamesByType(new short?((short) test_ptArray[i]));
                    if (table.Rows.Count <= 0)
                    {
                        continue;
                    }
                    int index = 0;
                    while (index < table.Rows.Count)
                    {
                        string name = this.ToDbString(table.Rows[index]["Name"]);
                        RallatoDBTestPointsDataSet.SamplingPlanDefinitionsDataTable table2 = this.db_SamplingPlanDefAdaptor.GetTPListByPlanByType(name, new short?((short) test_ptArray[i]));
                        worksheet.Cells[1, num] = name + "__" + ((short) test_ptArray[i]);
                        worksheet.Cells[2, num] = (short) test_ptArray[i];
                        if (table2.Rows.Count > 0)
                        {
                            for (int j = 0; j < table2.Rows.Count; j++)
                            {
                                uint num5 = this.ToUInt32(table2.Rows[j]["Num"]);
                                // The same 1 to 49999 filter applies, and a skipped entry leaves
                                // its row blank.
                                if ((num5 > 0) && (num5 < 0xc350))
                                {
                                    worksheet.Cells[j + 3, num] = num5.ToString();
                                }
                            }
                        }
                        num++;
                        // A cancel here also returns before the protect step below runs.
                        if (this.DB_ProgressBar.PerformUpdate())
                        {
                            return DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.CANCEL_PRESSED;
                        }
                        index++;
                    }
                }
                worksheet.UsedRange.Cells.Locked = true;
                worksheet.Protect("WORKSHEET_PASSWORD_PLACEHOLDER", Type.Missing, Type.Missing, Type.Missing, Type.Missing, false, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, true, Type.Missing, Type.Missing);
            }
            catch
            {
                no_error = DatabaseFuncs.DB_EXCEL_EXPORT_ERROR.EXPORT_SAMPLE_PLAN_ERROR;
            }
            return no_error;
        }

        /// <summary>
        /// Finds the position of each of the first 0x1C (28) names in
        /// DB_TestPointDataTableColumnName within the TestPointData table and stores it at the same
        /// index of DB_TestPointDataTableColumnIndex. Both arrays need at least 28 entries. A name
        /// the table lacks gets -1 from IndexOf.
        /// </summary>
        public void SetTestPointDataTableColumnIndexes()
        {
            // The new row is never added to the table; it only serves to reach the table's column
            // collection.
            DataRow row = this.rallatoDBTestPointsDataSet.TestPointData.NewRow();
            for (int i = 0; i < 0x1c; i++)
            {
                this.DB_TestPointDataTableColumnIndex[i] = row.Table.Columns.IndexOf(this.DB_TestPointDataTableColumnName[i]);
            }
        }
    }
}
