/*
 * Fills the trend report grid from ReportTrendDataTable in three ways: one row per selected
 * testpoint, one summed row for a group, or one row per raw sample for scatter data. Each fill
 * ends by choosing the zone-column number format from the testpoint type. PrintReport later reads
 * those formats back, copies only the visible columns and rows into a DataTable and lays that
 * table out in a PDF after a header page carrying the chart image. SmoothLines fills gaps in the
 * series of the chart picked by TrendChartType, the same ReportChartArray entry that printing,
 * sorting and zooming use. Clicking a column header sorts the grid, keeps the chosen column and
 * direction in SortSelectedcol and SortDirection, and may reload the graph.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Gios.Pdf;
namespace Rallato
{
    public partial class Report_Trend : UserControl
    {
            /// <summary>
            /// For each series of the current chart, replaces empty points that lie between two
            /// real points with straight-line values. Points before the first real point are made
            /// transparent. When the last point is empty, the empty points after the last real
            /// point are made transparent too. A series with fewer than two real points is left as
            /// it is.
            /// </summary>
            public void SmoothLines()
            {
                int i;
                for (i = 0; i < ReportChartArray[(int)TrendChartType].Series.Count; i++)
                {
                    int j;
                    int cnt = 0;
                    for (j = 0; j < ReportChartArray[(int)TrendChartType].Series[i].Points.Count; j++)
                    {
                        if (ReportChartArray[(int)TrendChartType].Series[i].Points[j].IsEmpty == false)
                        {
                            cnt++;
                        }
                    }
                    // With no pair of real points there is nothing to interpolate between, so
                    // colours and values of this series stay untouched.
                    if (cnt < 2)
                    {
                        continue;
                    }
                    int numEmptyPts = 0;
                    for (j = 0; j < ReportChartArray[(int)TrendChartType].Series[i].Points.Count; j++)
                    {
                        if (ReportChartArray[(int)TrendChartType].Series[i].Points[j].IsEmpty == true)
                        {
                            numEmptyPts++;
                        }
                    }
                    double firstpoint = 0.0;
                    double secondpoint = 0.0;
                    int firstptsnum = 0;
                    int secondptsnum = 0;
                    // The loop below only ever moves from FindFirst to FindNext. The FixLast and
                    // Done cases do nothing.
                    SMOOTHSTATE EmptyState = SMOOTHSTATE.FindFirst;
                    for (j = 0; j < ReportChartArray[(int)TrendChartType].Series[i].Points.Count; j++)
                    {
                        switch (EmptyState)
                        {
                            case SMOOTHSTATE.FixLast:
                                break;

                            case SMOOTHSTATE.Done:
                                break;

                            case SMOOTHSTATE.FindFirst:
                                // The Y value is read before the emptiness check, so it is
                                // overwritten on every empty point and ends up holding the first
                                // real point's value.
                                firstpoint = (double)ReportChartArray[(int)TrendChartType].Series[i].Points[j].YValues[0];
                                if (ReportChartArray[(int)TrendChartType].Series[i].Points[j].IsEmpty == false)
                                {
                                    firstptsnum = j;           // record where the first point is
                                    // Every point before the first real one is coloured
                                    // transparent, so nothing is drawn for the leading gap.
                                    for (int k = 0; k < firstptsnum; k++)
                                    {
                                        ReportChartArray[(int)TrendChartType].Series[i].Points[k].Color = Color.Transparent;
                                    }
                                    EmptyState = SMOOTHSTATE.FindNext;
                                }
                                break;

                            case SMOOTHSTATE.FindNext:
                                secondpoint = ReportChartArray[(int)TrendChartType].Series[i].Points[j].YValues[0];
                                if (ReportChartArray[(int)TrendChartType].Series[i].Points[j].IsEmpty == false)
                                {
                                    secondptsnum = j;
                                    // j only increases, so the gap is at least 1. Adjacent real
                                    // points (gap 1) leave the inner loop with nothing to do.
                                    // Example: a real point at index 2 with Y 10 and the next at
                                    // index 5 with Y 16 give step (16-10)/3 = 2, so points 3 and 4
                                    // become 12 and 14.
                                    if ((secondptsnum - firstptsnum) > 0)
                                    {
                                        int numofpts = (secondptsnum - firstptsnum);
                                        double step = (secondpoint - firstpoint) / numofpts;
                                        double nextpoint = firstpoint;
                                        for (int p = firstptsnum + 1; p < secondptsnum; p++)
                                        {
                                            nextpoint = nextpoint + step;
                                            ReportChartArray[(int)TrendChartType].Series[i].Points[p].YValues[0] = nextpoint;
                                            ReportChartArray[(int)TrendChartType].Series[i].Points[p].MarkerStyle = MarkerStyle.None;
                                            // The filled points are marked non-empty and drawn
                                            // without markers, so the line runs through them while
                                            // they stay visually distinct from measured points.
                                            ReportChartArray[(int)TrendChartType].Series[i].Points[p].IsEmpty = false;
                                        }
                                    }
                                    // The right-hand real point becomes the left anchor for the
                                    // next gap, so each gap is filled from its own two neighbours.
                                    firstpoint = secondpoint;
                                    firstptsnum = secondptsnum;
                                }
                                else
                                {
                                    //last point		
                                    if (j == ReportChartArray[(int)TrendChartType].Series[i].Points.Count - 1)
                                    {
                                        // Only reached at the final index when it is empty.
                                        // Everything after the last real point is hidden. Example:
                                        // 10 points with the last real one at index 7 make points
                                        // 9 and 8 transparent.
                                        for (int k = j; k > firstptsnum; k--)
                                        {
                                            ReportChartArray[(int)TrendChartType].Series[i].Points[k].Color = Color.Transparent;
                                        }
                                    }
                                }
                                break;
                        }
                    }
                }
            }


   

       
 /// <summary>
 /// Adds one grid row per testpoint number in ParsedList, taking totals from ReportTrendDataTable.
 /// The walk through that table relies on its rows being in the same order as the list. Nothing is
 /// added when ParsedList is null or equals the upper-cased language string 1060.
 /// </summary>
 private void LoadDataGridSingle(string Period, string ParsedList)
    {
        int iR = 0;
        int j;
        string[] nums = null;

        // show data
       
        ReportTrendDataGrid.Columns["Cell_Num"].Visible = true;


        if (ParsedList == null)
        {
            return;
        }

        // Multiple testpoints selected on 1 chart
        if (ParsedList != Language.GetLanguageString(1060).ToUpper())   // "ALL"
        {
            // Strips quote marks and splits on commas. For example "'3','7'" becomes {"3","7"}.
            ParsedList = ParsedList.Replace("'", "");
            nums = ParsedList.Split(',');
        }


        if (nums == null)
        {
            return;
        }

        for (j = 0; j < nums.Length; j++)
        {
            int testpointnum = DB_Funcs.ToInt32(nums[j]);
            // int.Parse throws a FormatException on an entry that is not a plain integer, such as
            // one left with spaces.
            string testpointname = DB_Funcs.db_TestPointDefAdaptor.GetTestpointNameByNumAndType(int.Parse(nums[j]), (byte)TestPointType);
			int TotalSamples = 0;
			int TotalFail = 0;
			int TotalWarn = 0;
			int TotalRetests = 0;
			int TotalPass = 0;
			float MinZone = 0;
			float MaxZone = 0;
			float AvgZone = 0;
			float PercentFail = 0;
			float PercentWarn = 0;
			float PercentRetest = 0;
			float PercentPass = 0;
			float PercentWarnFail = 0;
			bool bShowRow = true;

         // iR is a cursor into the data table. A table row is consumed only when its NUM matches
         // the current number. Otherwise this testpoint keeps all-zero totals and the same table
         // row is tried against the next number. Once the table is used up, the remaining numbers
         // get zero rows.
         if (iR < ReportTrendDataTable.Rows.Count)
         {
            
            // get single point Number
            if ((int)DB_Funcs.db_TestPointDefAdaptor.IsTPDefinitionDefined(testpointnum, (byte)TestPointType) == 0)
            {
               // An undefined testpoint gets no grid row at all, but only while table rows remain.
               // Past the end of the table this check is not reached.
               continue; // the point is not defined so skip it
            }
            int pointpointnum = DB_Funcs.ToInt32(ReportTrendDataTable.Rows[iR]["NUM"]);
            if (testpointnum == pointpointnum)
            {
                DataRow dr = ReportTrendDataTable.Rows[iR];
                iR++;

                TotalSamples = DB_Funcs.ToInt32(dr["TOTNUM"]);
                TotalFail = DB_Funcs.ToInt32(dr["TOTFAILS"]);
                TotalWarn = DB_Funcs.ToInt32(dr["TOTWARNS"]);
                TotalRetests = DB_Funcs.ToInt32(dr["TOTRETESTS"]);
	 			TotalPass = DB_Funcs.ToInt32(dr["TOTPASS"]);
				MinZone = DB_Funcs.ToSingle(dr["MinZone"]);
				MaxZone = DB_Funcs.ToSingle(dr["MaxZone"]);
				AvgZone = DB_Funcs.ToSingle(dr["AvgZone"]);
 
				// Temperature zone values are converted for display right after they are read. The
				// counts are not affected.
				if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP)
				{
					 MinZone = DB_Funcs.ConvertToTempFormat(MinZone);
					 MaxZone = DB_Funcs.ConvertToTempFormat(MaxZone);
					 AvgZone = DB_Funcs.ConvertToTempFormat(AvgZone);
				}

				PercentFail = 0;
				PercentWarn = 0;
				PercentPass = 0;
				PercentWarnFail = 0;
				// Each percentage is of TotalSamples and stays 0 when there are no samples.
				// Example: 5 fails out of 50 samples gives 10.
				if (TotalSamples != 0)
					PercentFail = (TotalFail * 100f) / TotalSamples;
				if (TotalSamples != 0)
					PercentWarn = (TotalWarn * 100f) / TotalSamples;
				if (TotalSamples != 0)
					PercentPass = (TotalPass * 100f) / TotalSamples;
				if (TotalSamples != 0)
					PercentWarnFail = ((TotalFail + TotalWarn) * 100f) / TotalSamples;
                PercentRetest = 0;
				// Retests are a share of failures by default. In RT_PERC_WARNFAIL mode they are a
				// share of failures plus warnings. Example: 4 retests with 6 fails and 2 warns
				// give 66.7 by default, or 50 in that mode.
				if (TotalFail != 0)
					PercentRetest = (TotalRetests * 100f) / TotalFail;
                if (ComputedData == ComputedDataType.RT_PERC_WARNFAIL)
                    if (TotalFail + TotalWarn > 0)
                        PercentRetest = (TotalRetests * 100f) / ((float)TotalFail + (float)TotalWarn);
            }
         }
        // With ShowZeroDataFlag off, a row with no samples is still added but hidden. For a retest
        // summary report, a row with no retests is hidden the same way. PrintReport skips hidden
        // rows.
        if (ShowZeroDataFlag == false)
        {
			if (TotalSamples == 0 || (TotalRetests == 0 && TrendReportType == TypeOfTrendReport.TYPE_TP_RETEST_SUMMARY_BY_PERIOD))
			{
				bShowRow = false;
			}
        }
        ReportTrendDataGrid.Rows.Add();
        DataGridViewRow r = ReportTrendDataGrid.Rows[ReportTrendDataGrid.Rows.Count - 1];
        r.Cells["Cell_Period"].Value = Period;
        r.Cells["Cell_Num"].Value = testpointnum;
        r.Cells["Cell_Name"].Value = testpointname;
        r.Cells["Cell_TotSamples"].Value = TotalSamples;
        r.Cells["Cell_NumFail"].Value = TotalFail;
        r.Cells["Cell_PercentFail"].Value = PercentFail;
        r.Cells["Cell_NumWarn"].Value = TotalWarn;
        r.Cells["Cell_PercentWarn"].Value = PercentWarn;
        r.Cells["Cell_NumPass"].Value = TotalPass;
        r.Cells["Cell_PercentPass"].Value = PercentPass;
        r.Cells["Cell_NumRetests"].Value = TotalRetests;
        r.Cells["Cell_PercentRetests"].Value = PercentRetest;
        r.Cells["Cell_MinZoneValue"].Value = MinZone;
        r.Cells["Cell_MaxZoneValue"].Value = MaxZone;
        r.Cells["Cell_AvgZoneValue"].Value = AvgZone;
        // The warn-plus-fail count is recomputed here. The retest figures are also written a
        // second time into the _2 columns.
        r.Cells["Cell_NumWarnFails"].Value = TotalWarn + TotalFail;
        r.Cells["Cell_PercentWarnFails"].Value = PercentWarnFail;
        r.Cells["Cell_NumRetests_2"].Value = TotalRetests;
        r.Cells["Cell_PercentRetests_2"].Value = PercentRetest;
        r.Visible = bShowRow;
    }

    // Format the Zone columns
    if (ReportTrendDataGrid.Rows.Count > 0)
    {
        // Zone precision depends on the testpoint type: ATP and temperature get one decimal, pH
        // gets two, and any other type gets whole numbers. PrintReport maps these exact format
        // strings to its own text patterns.
        string format = "N0";
        if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP ||
             TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP)
            format = "N1";
        else if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH)
            format = "N2";
        ReportTrendDataGrid.Columns["Cell_MinZoneValue"].DefaultCellStyle.Format = format;
        ReportTrendDataGrid.Columns["Cell_MaxZoneValue"].DefaultCellStyle.Format = format;
        ReportTrendDataGrid.Columns["Cell_AvgZoneValue"].DefaultCellStyle.Format = format;
    }
}

  
   /// <summary>
   /// Collapses every row of ReportTrendDataTable into a single grid row for Period. Counts are
   /// summed, the minimum MinZone and maximum MaxZone are kept, and the AvgZone values are averaged
   /// row by row, without weighting by sample count.
   /// </summary>
   private void LoadDataGridGroup(string Period)
	{
		int i;
		int NumOfPoints = 0;
		int TotalSamples = 0;
		int TotalFail = 0;
		int TotalWarn = 0;
        int TotalRetests = 0;
		int TotalPass = 0;
		// MinZone starts at 999999 so the first row's minimum replaces it, and it is reset to 0
		// for an empty table. MaxZone starts at 0, so the result is the larger of 0 and the
		// biggest row maximum.
		float MinZone = (float)999999;
		float MaxZone = (float)0;
		float AvgZone = (float)0;
		float AvgZoneTotal = (float)0;
		float PercentFail = 0f;
		float PercentWarn = 0f;
		float PercentRetest = 0f;
		float PercentPass = 0f;
		float PercentWarnFail = 0f;
		bool bShowRow = true;


        // With GroupDataFlag set, the Cell_Num column is hidden, but it is still filled below.
        if (GroupDataFlag == false)
        {
            // show data
            ReportTrendDataGrid.Columns["Cell_Num"].Visible = true;
        }
        else
        {
            ReportTrendDataGrid.Columns["Cell_Num"].Visible = false;
        }

      for (i = 0; i < ReportTrendDataTable.Rows.Count; i++)
      {
         DataRow dr = ReportTrendDataTable.Rows[i];
         float dataelement = 0;

         // The NUM column is summed, not counted, and the sum is what goes into Cell_Num.
         NumOfPoints = NumOfPoints + DB_Funcs.ToInt32(dr["NUM"]);
         TotalSamples = TotalSamples + DB_Funcs.ToInt32(dr["TOTNUM"]);
         TotalFail = TotalFail + DB_Funcs.ToInt32(dr["TOTFAILS"]);
         TotalWarn = TotalWarn + DB_Funcs.ToInt32(dr["TOTWARNS"]);
         TotalRetests = TotalRetests + DB_Funcs.ToInt32(dr["TOTRETESTS"]);
		 TotalPass = TotalPass + DB_Funcs.ToInt32(dr["TOTPASS"]);
		 AvgZoneTotal = AvgZoneTotal + DB_Funcs.ToSingle(dr["AvgZone"]);
		 dataelement = DB_Funcs.ToSingle(dr["MinZone"]);
            if (MinZone > dataelement)
                MinZone = dataelement;
		 dataelement = DB_Funcs.ToSingle(dr["MaxZone"]);
            if (MaxZone < dataelement)
                MaxZone = dataelement;
        }

		if (ReportTrendDataTable.Rows.Count == 0)
			MinZone = 0;

	 	PercentFail = (float)0;
		PercentWarn = (float)0;
		PercentPass = (float)0;
		PercentRetest = (float)0;
		PercentWarnFail = (float)0;
		// Percentages come from the group totals, not from an average of per-row percentages.
		// Example: rows 1/10 and 9/10 fails give 10/20 = 50.
		if (TotalSamples != 0)
			PercentFail = (float)((TotalFail * 100f) / (float)TotalSamples);
		if (TotalSamples != 0)
			PercentWarn = (float)((TotalWarn * 100f) / (float)TotalSamples);
		if (TotalSamples != 0)
			PercentPass = (float)((TotalPass * 100f) / (float)TotalSamples);
		if (TotalSamples != 0)
			PercentWarnFail = (float)(((TotalFail + TotalWarn) * 100f) / (float)TotalSamples);
		if (TotalFail != 0)
			PercentRetest = (float)((TotalRetests * 100f) / (float)TotalFail);
        // As in the single-testpoint fill, the grouped warn-fail mode measures retests against
        // fails plus warns.
        if (ComputedData == ComputedDataType.RT_PERC_WARNFAIL_GROUPED)
            if (TotalFail + TotalWarn > 0)
                PercentRetest = (float)((TotalRetests * 100f) / ((float)TotalFail + (float)TotalWarn));

      // Plain mean of the per-row averages. Example: row averages 10, 20 and 30 give 20 even if
      // the row sample counts differ.
      if (ReportTrendDataTable.Rows.Count != 0)
           AvgZone = (float)AvgZoneTotal / (float)ReportTrendDataTable.Rows.Count;

	 	// The temperature conversion is applied after aggregating, so min, max and average are
	 	// taken in stored units.
	 	if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP)
	 	{
			MinZone = DB_Funcs.ConvertToTempFormat(MinZone);
			MaxZone = DB_Funcs.ConvertToTempFormat(MaxZone);
			AvgZone = DB_Funcs.ConvertToTempFormat(AvgZone);
	 	}


        ReportTrendDataGrid.Rows.Add();
        DataGridViewRow r = ReportTrendDataGrid.Rows[ReportTrendDataGrid.Rows.Count - 1];

        // The same hiding rule as the single-testpoint fill. The row is added before the check, so
        // a hidden row still exists in the grid.
        if (ShowZeroDataFlag == false)
        {
            if (TotalSamples == 0 || (TotalRetests == 0 && TrendReportType == TypeOfTrendReport.TYPE_TP_RETEST_SUMMARY_BY_PERIOD))
            {
                bShowRow = false;
            }
        }
        r.Cells["Cell_Period"].Value = Period;
        r.Cells["Cell_Num"].Value = NumOfPoints;
        r.Cells["Cell_TotSamples"].Value = TotalSamples;
        r.Cells["Cell_NumFail"].Value = TotalFail;
        r.Cells["Cell_PercentFail"].Value = PercentFail;
        r.Cells["Cell_NumWarn"].Value = TotalWarn;
        r.Cells["Cell_PercentWarn"].Value = PercentWarn;
        r.Cells["Cell_NumPass"].Value = TotalPass;
        r.Cells["Cell_PercentPass"].Value = PercentPass;
        r.Cells["Cell_NumRetests"].Value = TotalRetests;
        r.Cells["Cell_PercentRetests"].Value = PercentRetest;
        r.Cells["Cell_MinZoneValue"].Value = MinZone;
        r.Cells["Cell_MaxZoneValue"].Value = MaxZone;
        r.Cells["Cell_AvgZoneValue"].Value = AvgZone;
        r.Cells["Cell_NumWarnFails"].Value = TotalWarn + TotalFail;
        r.Cells["Cell_PercentWarnFails"].Value = PercentWarnFail;
        r.Cells["Cell_NumRetests_2"].Value = TotalRetests;
        r.Cells["Cell_PercentRetests_2"].Value = PercentRetest;
        r.Visible = bShowRow;

        // Format the Zone columns
        if (ReportTrendDataGrid.Rows.Count > 0)
        {
            // The zone columns are formatted by testpoint type, the same mapping the
            // single-testpoint fill uses.
            string format = "N0";
            if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP ||
                 TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP)
                format = "N1";
            else if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH)
                format = "N2";
            ReportTrendDataGrid.Columns["Cell_MinZoneValue"].DefaultCellStyle.Format = format;
            ReportTrendDataGrid.Columns["Cell_MaxZoneValue"].DefaultCellStyle.Format = format;
            ReportTrendDataGrid.Columns["Cell_AvgZoneValue"].DefaultCellStyle.Format = format;
        }
    }

   
      
   /// <summary>
   /// Lists every data-table row as its own grid row: testpoint number, name, timestamp and
   /// reading. The reading goes in the average zone column. The date/time column is shown for this
   /// view.
   /// </summary>
   private void LoadScatterGridSingle(string Period, string ParsedList)
	{
		DataRow dr;
		int Num;
		string TPName;
		float Data;
		string DateTimeStr;

		ReportTrendDataGrid.Columns["Cell_Num"].Visible = true;
		ReportTrendDataGrid.Columns["Cell_DateTime"].Visible = true;
      for (int i = 0; i < ReportTrendDataTable.Rows.Count; i++)
      {
         dr = ReportTrendDataTable.Rows[i];
         Num = DB_Funcs.ToInt32(dr["Num"]);
         TPName = dr["TPName"].ToString();
         Data = DB_Funcs.ToSingle(dr["Data"]);
         // The date and time are formatted separately and joined with a carriage return between
         // them, kept as text in the cell.
         DateTimeStr = DB_Funcs.ToShortDateString((DateTime)dr["DateTime"]) + "\r" + DB_Funcs.ToShortTimeString((DateTime)dr["DateTime"]);

         ReportTrendDataGrid.Rows.Add();
         DataGridViewRow r = ReportTrendDataGrid.Rows[ReportTrendDataGrid.Rows.Count - 1];
         r.Cells["Cell_Period"].Value = Period;
         r.Cells["Cell_Num"].Value = Num;
         r.Cells["Cell_Name"].Value = TPName;
         r.Cells["Cell_DateTime"].Value = DateTimeStr;
			// Each temperature reading is converted before it is stored in the cell.
			if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP)
			{
				Data = DB_Funcs.ConvertToTempFormat(Data);
			}
         r.Cells["Cell_AvgZoneValue"].Value = Data;
      }

        // Format the Zone columns
        if (ReportTrendDataGrid.Rows.Count > 0)
        {
            // Only the average zone column carries data here, so only its format is set.
            string format = "N0";
            if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP ||
                 TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP)
                format = "N1";
            else if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH)
                format = "N2";
            ReportTrendDataGrid.Columns["Cell_AvgZoneValue"].DefaultCellStyle.Format = format;
        }
    }
	/// <summary>
	/// Builds a landscape Letter PDF of the report and opens it. The first page holds the header
	/// labels, logo and chart image. The grid table follows on later pages, and every page gets a
	/// date, page number and footer image. An empty grid shows a message and produces no file.
	/// </summary>
	public void PrintReport()
      {
         // Are there any rows of data
         if (ReportTrendDataGrid.Rows.Count == 0)
         {
            MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.RPT_NO_DATA), Language.GetLanguageString((int)LANG_DEFINES.RPT_NO_DATA_TITLE), MessageBoxButtons.OK);
            return;
         }

      //===================================================================================
      //================== Create report image file from ICON record =================
      string pdfReportImageFile = Printing.CreateUniqueFileName(@"C:\ICON_DB\Reports\Temp", "ReportTrendTemp", ".jpg");
      Printing.CreateUniqueFileName(@"C:\ICON_DB\Reports\Temp", "ReportTrendTemp1", ".jpg");

      // The unique name keeps each export from overwriting earlier reports in the same folder.
      string pdfExportFilename = Printing.CreateUniqueFileName(@"C:\ICON_DB\Reports", "ReportTrend", ".pdf");


      //==================== get the logo's from the database images =================

      string CompanyLogoJpegFile = Printing.GetCompanyLogoJpegFilePath(false);


      // The title is the localized report title followed by the label text.
      string titlestr = Language.GetLanguageString((int)LANG_DEFINES.RPT_TREND_TITLE) + " " + Lbl_Title.Text;

      // ==================== create the pdf document and build it ============

      int PageNum = 1;
      // j ends up as the number of visible grid columns. It sizes both the PDF table and the
      // column-width array.
      int j = 0;

      // Create a new PDF document.
      // Define your document size
      PdfDocument document = new PdfDocument(PdfDocumentFormat.Letter_8_5x11_Horizontal);

      //-----------------------------------------------------------------------------

      // create a temporary unicode datatable to send to the pdf engine
      DataTable NewDataTable = new DataTable();

      int i;

      // first create the header for the column
      for (i = 0; i < ReportTrendDataGrid.Columns.Count; i++)
      {
         // Only visible columns are copied, named by their header text. DataTable.Columns.Add
         // throws a DuplicateNameException if two visible headers share a name.
         if (ReportTrendDataGrid.Columns[i].Visible == true)
         {
            NewDataTable.Columns.Add(ReportTrendDataGrid.Columns[i].HeaderText);
            NewDataTable.Columns[j].Caption = ReportTrendDataGrid.Columns[i].HeaderText;
            j++;
         }
      }

      //now loop through all the grid data 
      for (i = 0; i < ReportTrendDataGrid.Rows.Count; i++)
      {
         // Hidden rows, such as zero-data rows hidden by the fills, are left out of the PDF.
         if (ReportTrendDataGrid.Rows[i].Visible == true)
         {
            DataRow myrow = NewDataTable.NewRow();
            int k = 0;
            string celltext = "";

            // now get all the data
            for (int l = 0; l < ReportTrendDataGrid.Columns.Count; l++)
            {
               celltext = "";
               if (ReportTrendDataGrid.Columns[l].Visible == true)
               {
                  // A null cell is written as an empty string.
                  if (ReportTrendDataGrid.Rows[i].Cells[l].Value != null)
                  {
                     // The grid's N0/N1/N2 formats are reproduced with custom patterns after
                     // reparsing the cell text as a float. Example: 12.345 in an N1 column prints
                     // as "12.3". Other columns print their value's ToString.
                     string format = ReportTrendDataGrid.Columns[l].DefaultCellStyle.Format;
                     if (format == "N0")
                     {
                        float datafloat = float.Parse(ReportTrendDataGrid.Rows[i].Cells[l].Value.ToString());
                        celltext = datafloat.ToString("#0");
                     }
                     else if (format == "N1")
                     {
                        float datafloat = float.Parse(ReportTrendDataGrid.Rows[i].Cells[l].Value.ToString());
                        celltext = datafloat.ToString("#0.0");
                     }
                     else if (format == "N2")
                     {
                        float datafloat = float.Parse(ReportTrendDataGrid.Rows[i].Cells[l].Value.ToString());
                        celltext = datafloat.ToString("#0.00");
                     }
                     else
                     {
                        celltext = ReportTrendDataGrid.Rows[i].Cells[l].Value.ToString();
                     }
                  }
                  // k counts only visible columns, so it lines up with NewDataTable's column
                  // positions even though l runs over all grid columns.
                  myrow[k] = celltext;
                  k++;
               }
            }
            //add the row with the grid data
            NewDataTable.Rows.Add(myrow);
         }
      }

      // Create a new PDF table using our datasource  
      PdfTable table = document.NewTable(new System.Drawing.Font("Arial", 7f), NewDataTable.Rows.Count, j, 3);

      // Import data from a datatable
      table.ImportDataTable(NewDataTable);

      // Set first row format
      table.SetColors(Color.Black, Color.White, Color.FromArgb(233, 234, 234));
      table.SetBorders(Color.Black, 1d, BorderType.CompleteGrid);
      int[] split = new int[j];
      int n = 0;

      // make the columns widths the same as the grid
      for (i = 0; i < ReportTrendDataGrid.Columns.Count; i++)
      {
         if (ReportTrendDataGrid.Columns[i].Visible == true)
         {
            // Grid pixel widths are passed in visible-column order, so the PDF columns keep the
            // grid's proportions.
            split[n] = ReportTrendDataGrid.Columns[i].Width;
            n++;
         }
      }

      table.SetColumnsWidth(split);
      // Header cells get bold 8-point Arial, larger than the 7-point body font.
      for (i = 0; i < table.Columns.Count(); i++)
      {
         // Set the header format:
         table.HeadersRow[i].SetFont(new Font("Arial", 8f, FontStyle.Bold));
      }

      // The footer image is created once and added to every page.
      PdfImage footerImage = document.NewImage(Printing.GetDorsaBexFooterLogo());

      // Pages are added until the table reports that all its pages exist. Page 1 only carries the
      // header and chart, so the table starts on page 2.
      while (table.AllTablePagesCreated == false)
      {
         {
            //temporary PDF page instance
            PdfPage myPage;   

               //=====================FIRST PAGE==================================================
               // Create document pages
               //
               // ====================
               myPage = document.NewPage();

               PdfTablePage myTablePage = null;
	            PdfImage imageCompanyLogo;

                if (PageNum == 1)	// New header info
                {
                    // Specify a picture 
                    imageCompanyLogo = null;
                    if (CompanyLogoJpegFile != null)
                    {
                        // The logo is scaled into a new temporary file, and that copy is what goes
                        // into the PDF.
                        string ScaledCompanyLogoFilePath = Printing.CreateUniqueFileName(@"C:\ICON_DB\Reports\Temp", "ScaledCompanyLogo", ".jpg");
                        Printing.ScalePrintImage(ScaledCompanyLogoFilePath, CompanyLogoJpegFile, 300, 300, 600, 60);
                        imageCompanyLogo = document.NewImage(ScaledCompanyLogoFilePath);
                        if (imageCompanyLogo != null)
                        {
                            // right align the logo
                            int xpos = 730 - (int)((imageCompanyLogo.Width / 300.0F) * 72);
                            myPage.Add(imageCompanyLogo, xpos, 10.0);
                        }
                    }

                    DateTime dt;
                    string CompanyNameStr;
                    // The company name is looked up only when a latest configuration-record date
                    // exists. That date is fetched a second time for the cast.
                    if (DB_Funcs.db_InformationTableAdaptor.GetLatestDateOfRecordType((short)DatabaseFuncs.DbInfoType.CONFIG_VALUE) != null)
                    {
                        dt = (DateTime)DB_Funcs.db_InformationTableAdaptor.GetLatestDateOfRecordType((short)DatabaseFuncs.DbInfoType.CONFIG_VALUE);
                        CompanyNameStr = DB_Funcs.db_InformationTableAdaptor.GetCompanyName(dt);
                        if (CompanyNameStr != null)
                        {
                            // Create an area for the company name
                            PdfTextArea textarea = new PdfTextArea(new Font("Arial", 10f, FontStyle.Regular), Color.Black,
                                 new PdfArea(document, 50, 10, 200, 10), ContentAlignment.TopLeft, CompanyNameStr);
                            myPage.Add(textarea);
                        }
                    }

                    // Create an area for the database name
                    PdfTextArea leftTextArea = new PdfTextArea(new Font("Arial", 8f, FontStyle.Regular),
                                     Color.Black, new PdfArea(document, 50, 10, 690, 10), ContentAlignment.TopCenter, 
                                     Printing.GetNameOfDatabase());
                    myPage.Add(leftTextArea);

                    // save the chart file
                    Printing.GetChartImage(pdfReportImageFile, ReportChartArray[(int)TrendChartType], 300, 300, 1.5F / 2, 1.5F / 2);

                    //===================== create report header data ==============
                    // Print the Title
                    PdfTextArea titleTextArea = new PdfTextArea(new Font("Arial", 16f, FontStyle.Regular),
                             Color.Black, new PdfArea(document, 50, 40, 690, 20), ContentAlignment.TopLeft, titlestr);
                    myPage.Add(titleTextArea);

                    // Parameters print
                    PdfTextArea desctextArea = new PdfTextArea(new Font("Arial", 10f, FontStyle.Bold),
                                     Color.Black, new PdfArea(document, 50, 65, 90, 15), ContentAlignment.TopLeft, Lbl_Parameters.Text);
                    myPage.Add(desctextArea);
                    desctextArea = new PdfTextArea(new Font("Arial", 10f, FontStyle.Regular),
                                     Color.Black, new PdfArea(document, 140, 65, 550, 15), ContentAlignment.TopLeft, Lbl_TestPointSelection.Text);
                    myPage.Add(desctextArea);

                    // Date Range print
                    desctextArea = new PdfTextArea(new Font("Arial", 10f, FontStyle.Bold),
                                     Color.Black, new PdfArea(document, 50, 80, 90, 15), ContentAlignment.TopLeft, Lbl_DateRange.Text);
                    myPage.Add(desctextArea);
                    desctextArea = new PdfTextArea(new Font("Arial", 10f, FontStyle.Regular),
                                     Color.Black, new PdfArea(document, 140, 80, 550, 15), ContentAlignment.TopLeft, Lbl_DateRangeData.Text);
                    myPage.Add(desctextArea);

                    // Created by print
                    desctextArea = new PdfTextArea(new Font("Arial", 10f, FontStyle.Bold),
                                     Color.Black, new PdfArea(document, 50, 95, 90, 15), ContentAlignment.TopLeft, Lbl_CreatedBy.Text);
                    myPage.Add(desctextArea);
                    desctextArea = new PdfTextArea(new Font("Arial", 10f, FontStyle.Regular),
                                     Color.Black, new PdfArea(document, 140, 95, 550, 15), ContentAlignment.TopLeft, Lbl_CreatedByData.Text);
                    myPage.Add(desctextArea);

                    // description display
                    desctextArea = new PdfTextArea(new Font("Arial", 10f, FontStyle.Bold),
                                     Color.Black, new PdfArea(document, 50, 110, 90, 40), ContentAlignment.TopLeft, Lbl_Description.Text);
                    myPage.Add(desctextArea);
                    desctextArea = new PdfTextArea(new Font("Arial", 10f, FontStyle.Regular),
                                     Color.Black, new PdfArea(document, 140, 110, 550, 40), ContentAlignment.TopLeft, Lbl_DescriptionData.Text);
                    myPage.Add(desctextArea);

                    // Specify a picture 
                    PdfImage image = document.NewImage(pdfReportImageFile);
                    myPage.Add(image, 50, 150.0);
                }
                else
                {
                    // Each later page takes the next slice of the table, fitted to the 690 by 520
                    // area below the top margin.
                    myTablePage = table.CreateTablePage(new PdfArea(document, 50, 50, 690, 520));
                    myPage.Add(myTablePage);
                }

               //=====================OTHER PAGE PAGES==================================================
               // setup the footer for all pages
               // =====================================================================================
               // Create areas for the date and the page number
               PdfTextArea rightDateTextArea = new PdfTextArea(new Font("Arial", 8f), Color.Black,
                  new PdfArea(document, 50, 580, 690, 20), ContentAlignment.TopCenter, DB_Funcs.ToShortDateString(DateTime.Now));

               PdfTextArea rightPageTextArea = new PdfTextArea(new Font("Arial", 8f), Color.Black,
                  new PdfArea(document, 50, 580, 690, 20), ContentAlignment.TopRight, PageNum.ToString());


               myPage.Add(rightDateTextArea);
               myPage.Add(rightPageTextArea);

                myPage.Add(footerImage, 50, 580);

                // End current page & save it to the document
                myPage.SaveToDocument();

               // Counted after saving, so the footer shows 1 on the header page and the table
               // pages continue from 2.
               PageNum++;
         }

      }     //while

      // Save to file and launch the PDF reader
      document.SaveToFile(pdfExportFilename);

      // The viewer opens only after the file has been saved.
      Printing.LaunchPDFReader(pdfExportFilename);
   }

	/// <summary>
	/// Sorts the grid when a header is clicked. Clicking the column already sorted ascending sorts
	/// it descending. Any other click, including the first when SortSelectedcol is still -1, sorts
	/// ascending.
	/// </summary>
	private void Grid_ATPData_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
	{
		int clickedcol;
		SortOrder newsortdirection;

		/* Determine direction of sort */

		if (SortSelectedcol != -1) // initialized
		{
			if (SortSelectedcol == e.ColumnIndex && SortDirection == SortOrder.Ascending)
				newsortdirection = SortOrder.Descending;
			else
				newsortdirection = SortOrder.Ascending;
		}
		else
			newsortdirection = SortOrder.Ascending;

		/* Sort */

		System.Windows.Forms.Cursor orgcurs = System.Windows.Forms.Cursor.Current;
		// A wait cursor is shown while sorting and the original cursor is restored at the end.
		System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

		SortSelectedcol = e.ColumnIndex;
		SortDirection = newsortdirection;

		// SortCompare doesn't work for numbers, so use row comparers
		if (e.ColumnIndex == (int)TrendCols.E_NUM)
		{
			// Each kind of column uses its own row comparer: the number column, the date/time
			// column and all others. Each comparer is given the new direction.
			ReportTrendDataGrid.Sort(new RowComparerByNum(newsortdirection));
		}
		else if (e.ColumnIndex == (int)TrendCols.E_DATE_TIME)
		{
			ReportTrendDataGrid.Sort(new RowComparerByGroup(newsortdirection));	// group # is same as sort by date
		}
		else
		{
			ReportTrendDataGrid.Sort(new RowComparerByAny(newsortdirection));
		
		}
      ReportTrendDataGrid.Refresh();

	  // The graph is rebuilt after sorting only for column charts or when no chart type is set.
	  if (TrendChartType == REPORT_CHART_TYPES.CHART_COLUMN || TrendChartType == REPORT_CHART_TYPES.NONE)
		  LoadGraph();

		System.Windows.Forms.Cursor.Current = orgcurs;
	}

	/// <summary>
	/// Applies the trackbar value as zoom on the current chart. DoEvents then lets pending window
	/// messages, such as repaints, run before the handler returns.
	/// </summary>
	private void Track_Zoom_ValueChanged(object sender, EventArgs e)
	{
		SetGraphZoom(ReportChartArray[(int)TrendChartType], Track_Zoom);
        Application.DoEvents();
	}

    }
}
