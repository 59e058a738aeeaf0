/*
 * Loads report rows for one period from the SQL Server Compact database and turns them into rows
 * of the control's report grids. GetReportDataFromDatabase fills the placeholders of a stored
 * query text according to how test points were selected. It uses GetTestPointList and
 * ExtractListFromTable to build a comma-separated list of test point numbers, then loads the
 * result into ReportHACCPDataTable or ReportHACCPAlternateTable. The group loaders add one row per
 * period and the single loader adds one row per test point, reading only what those tables hold,
 * so the query must run first. LoadVerificationData separately fills the calibration grids and
 * labels for one device.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlServerCe;
using System.Drawing;
using System.Data;

namespace Rallato
{
	public partial class Report_HACCP : System.Windows.Forms.UserControl
	{
	    /// <summary>
	    /// Builds the report query for one period from ReportActionQueryString, runs it and loads
	    /// the rows into the main or the alternate table. It returns false, after showing an error
	    /// box, only when running or loading the query throws. Placeholders are filled by plain
	    /// text replacement, except the selection values, which are bound as command parameters
	    /// further down.
	    /// </summary>
	    private bool GetReportDataFromDatabase(int PeriodYear, int PeriodValue, string SelectionString, bool ClearGrid, bool UseAlternateTable)
		{
			// ParsedList is a field, so it is reset before the new list is built; GetTestPointList
			// returns an empty string when SelectionString is null or empty.
			ParsedList = "";
			
            string ReportCommandStr = ReportActionQueryString;
			// With ClearGrid false the existing rows are kept and the later Load adds the new rows
			// to them, so several calls can build up one table.
			if (ClearGrid)
			{
				if (!UseAlternateTable)
				{
					ReportHACCPDataTable.Rows.Clear();
				}
				else
				{
					ReportHACCPAlternateTable.Rows.Clear();
				}
			}
            
            //Get the comma list of test points
            ParsedList = GetTestPointList(HACCPReportTPSelection, SelectionString, TestPointType);

			// Each selection mode fills its own placeholder and blanks the other three, so the
			// query text keeps only the filter for the active mode.
			switch(HACCPReportTPSelection)
			{
				case TestPointSelection.SELECT_BY_TESTPOINT:
					ReportCommandStr = ReportCommandStr.Replace("@MPlan","");
					ReportCommandStr = ReportCommandStr.Replace("@SPlan","");
					ReportCommandStr = ReportCommandStr.Replace("@IDColumn","");

					// When the selection contains language string 1060, no list filter is inserted
					// at all. Both sides are upper-cased first, so case does not matter.
					if(!SelectionString.ToUpper().Contains(Language.GetLanguageString(1060).ToUpper()))
					{
						ReportCommandStr = ReportCommandStr.Replace("@SelectList",TestPointGroupCommand);

						// This is done after @SelectList is filled, so a @ParsedList token carried
						// in by TestPointGroupCommand also receives the comma list.
						ReportCommandStr = ReportCommandStr.Replace("@ParsedList",ParsedList);
					}
					else
					{
						ReportCommandStr = ReportCommandStr.Replace("@SelectList","");
					}
					break;
				case TestPointSelection.SELECT_BY_SAMPLE_PLAN:
					ReportCommandStr = ReportCommandStr.Replace("@MPlan","");
					ReportCommandStr = ReportCommandStr.Replace("@SelectList","");
					ReportCommandStr = ReportCommandStr.Replace("@IDColumn","");
					ReportCommandStr = ReportCommandStr.Replace("@SPlan",SamplePlanCommand);
                    // The plan name is bound to @SPNAME below, so a null is turned into an empty
                    // string first.
                    if (SelectionString == null)
                    {
                        SelectionString = "";
                    }
					break;
				case TestPointSelection.SELECT_BY_ID_COLUMN:
					ReportCommandStr = ReportCommandStr.Replace("@MPlan","");
					ReportCommandStr = ReportCommandStr.Replace("@SelectList","");
					ReportCommandStr = ReportCommandStr.Replace("@SPlan","");
					ReportCommandStr = ReportCommandStr.Replace("@IDColumn",IDColumnCommand);

					// The column name defaults to '~' while IDColSelectedIndex is -1; otherwise it
					// is taken from IDColumnName at the selected index.
					string idColName = "~";
					
					if(IDColSelectedIndex != -1)
					{
						idColName = IDColumnName[IDColSelectedIndex];
					}
					
					// This runs after @IDColumn is filled, so an @IDColName token inside
					// IDColumnCommand is replaced as well.
					ReportCommandStr = ReportCommandStr.Replace("@IDColName", idColName);
					break;
				case TestPointSelection.SELECT_BY_MVP_COLLECTION:
					ReportCommandStr = ReportCommandStr.Replace("@SelectList","");
					ReportCommandStr = ReportCommandStr.Replace("@SPlan","");
					ReportCommandStr = ReportCommandStr.Replace("@IDColumn","");
					ReportCommandStr = ReportCommandStr.Replace("@MPlan",MVPPlanCommand);
					break;
			}

            // The test point type goes into the query text as its integer enum value.
            ReportCommandStr = ReportCommandStr.Replace("@TPType", ((int)TestPointType).ToString());
            // Picks the column name for @Sample: 'Zone' only for ATP test points while the
            // ATPScale setting is 0, and 'Sample' in every other case.
            if ((TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP) && Properties.Settings.Default.ATPScale == 0)
            {
                ReportCommandStr = ReportCommandStr.Replace("@Sample", "Zone");
            }
            else
            {
                ReportCommandStr = ReportCommandStr.Replace("@Sample", "Sample");
            }

			// The from and to bounds get the same period and year, so the query covers exactly one
			// period; for example, PeriodValue 5 makes both @FromPeriodValue and @ToPeriodValue
			// read 5. PeriodStrings is indexed by PeriodType's integer value.
			string PeriodCommandString = DatePeriodCommand;
			PeriodCommandString = PeriodCommandString.Replace("@PeriodStr", PeriodStrings[(int)PeriodType]);
			PeriodCommandString = PeriodCommandString.Replace("@FromPeriodValue", PeriodValue.ToString());
			PeriodCommandString = PeriodCommandString.Replace("@ToPeriodValue", PeriodValue.ToString());
			PeriodCommandString = PeriodCommandString.Replace("@FromYear", PeriodYear.ToString());
			PeriodCommandString = PeriodCommandString.Replace("@ToYear", PeriodYear.ToString());
			ReportCommandStr = ReportCommandStr.Replace("@DatePeriodCommand", PeriodCommandString);

			SqlCeCommand testReportCommand = new SqlCeCommand();

			testReportCommand.CommandText = ReportCommandStr;
			testReportCommand.CommandType = System.Data.CommandType.Text;
			testReportCommand.Connection = DB_Funcs.CurrentRallatoDatabase;

			// Only the selection values are bound as parameters; SELECT_BY_TESTPOINT binds none
			// because its list was written into the text above.
			switch(HACCPReportTPSelection)
			{
				case TestPointSelection.SELECT_BY_SAMPLE_PLAN:
					testReportCommand.Parameters.AddWithValue("@SPNAME", SelectionString);
					break;
				case TestPointSelection.SELECT_BY_ID_COLUMN:
					// A null IDColString is bound as an empty string.
					testReportCommand.Parameters.AddWithValue("@IdString", IDColString ?? "");
					break;
				case TestPointSelection.SELECT_BY_MVP_COLLECTION:
					testReportCommand.Parameters.AddWithValue("@MVPCollection", SelectionString ?? "");
					break;
			}

            // Only running and loading the query is guarded; the table may already have been
            // cleared above, so a failed call can leave it empty.
            try
            {
                SqlCeDataReader rdrReport = testReportCommand.ExecuteReader();
                if (!UseAlternateTable)
                {
                    ReportHACCPDataTable.Load(rdrReport);
                }
                else
                {
                    ReportHACCPAlternateTable.Load(rdrReport);
                }
            }
            catch
            {
                MessageBox.Show(Language.GetLanguageString(1636),Language.GetLanguageString(1635),MessageBoxButtons.OK);
                return false;
            }

			return(true);
		}

		/// <summary>
		/// Returns the comma-separated test point numbers for a selection, or an empty string when
		/// TPData is null or empty. An explicit SELECT_BY_TESTPOINT list is parsed directly and
		/// returned. Every other case reads test points from the database, joins their Num values,
		/// and passes the joined text through MainPage.ParseTestPointList.
		/// </summary>
		private string GetTestPointList( Rallato.Report_HACCP.TestPointSelection TPSelectType, string TPData, TestPointSetup.TEST_POINT_SETUP_E TPType)
		{
			string tempString = "";

			if((TPData == null) || (TPData==""))
			{
				return tempString;
			}
			
			DataTable tempTable = null;
			switch(TPSelectType)
			{
				case TestPointSelection.SELECT_BY_TESTPOINT:
					// When TPData contains language string 1060, every defined test point of this
					// type is read instead of parsing TPData.
					if(TPData.ToUpper().Contains(Language.GetLanguageString(1060).ToUpper()))
					{
						tempTable = DB_Funcs.db_TestPointDefAdaptor.GetTPListByType(((byte)TPType));
					}
					else
					{
						MainPage.ParseTestPointList(TPData,out tempString);
						return tempString;
					}
					break;

				case TestPointSelection.SELECT_BY_SAMPLE_PLAN:
                    tempTable = DB_Funcs.db_TestPointDataAdaptor.GetTPListByPlanByNameByType(TPData, ((Int16)TPType));
					break;

				case TestPointSelection.SELECT_BY_MVP_COLLECTION:
                    tempTable = DB_Funcs.db_MVPCollectionsAdaptor.GetTPListByCollectionByType(TPData, ((Int16)TPType));
					break;

				case TestPointSelection.SELECT_BY_ID_COLUMN:
					// IDColSelectedIndex picks which of the three ID columns IDColString is
					// matched against; 0 and any value other than 1 or 2, including -1, use the
					// first column.
					switch(IDColSelectedIndex)
					{
						case 0:
						default:
                            tempTable = DB_Funcs.db_TestPointDefAdaptor.GetTPListByTypeByCol1(((byte)TPType), IDColString);
							break;
						case 1:
                            tempTable = DB_Funcs.db_TestPointDefAdaptor.GetTPListByTypeByCol2(((byte)TPType), IDColString);
							break;
						case 2:
                            tempTable = DB_Funcs.db_TestPointDefAdaptor.GetTPListByTypeByCol3(((byte)TPType), IDColString);
							break;
					}
					break;
			
			
			}

			tempString = ExtractListFromTable(tempTable);

			MainPage.ParseTestPointList(tempString,out tempString);
			
			return tempString;
		}

		/// <summary>
		/// Joins the Num column of every row with commas and no spaces; rows 3, 7 and 12 give
		/// "3,7,12", and an empty table gives an empty string.
		/// </summary>
		private string ExtractListFromTable(DataTable TestPointTable)
		{
			string tempString = "";
			bool firstTP = true;
			
			for(int i=0;i<TestPointTable.Rows.Count;i++)
			{
				if(!firstTP)
				{
					tempString = tempString + ",";
				}
				DataRow tpRow = TestPointTable.Rows[i];

				tempString = tempString + (tpRow["Num"].ToString());

				firstTP = false;
			}

			return tempString;
		}

		/// <summary>
		/// Empties every series used by the report charts and blanks the secondary Y axis titles of
		/// both bar charts; Refresh redraws the two charts whose titles changed.
		/// </summary>
		private void ResetGraphs()
		{
            Chart_ATPSwabUsage.Series[0].Points.Clear();
            Chart_ATPSwabUsage.Series[1].Points.Clear();

            Chart_ATPSwabPercentage.Series[0].Points.Clear();

            Chart_HorizBar_Summary.Series[0].Points.Clear();
            Chart_HorizBar_Summary.Series[1].Points.Clear();
            Chart_HorizBar_Summary.Series[2].Points.Clear();
            Chart_HorizBar_Summary.Series[3].Points.Clear();
            Chart_HorizBar_Summary.ChartAreas[0].AxisY2.Title = "";
            Chart_HorizBar_Summary.Refresh();

            Chart_Pie_Summary.Series[0].Points.Clear();

            Chart_Min_Max_Avg.Series[0].Points.Clear();

            Chart_HorizBar_TPFrequency.Series[0].Points.Clear();
            Chart_HorizBar_TPFrequency.Series[1].Points.Clear();
            Chart_HorizBar_TPFrequency.Series[2].Points.Clear();
            Chart_HorizBar_TPFrequency.Series[3].Points.Clear();
			Chart_HorizBar_TPFrequency.Series[4].Points.Clear();
			Chart_HorizBar_TPFrequency.ChartAreas[0].AxisY2.Title = "";
			Chart_HorizBar_TPFrequency.Refresh();

		}

		private void ResetGrids()
		{
			Grid_ATPSwabUsage.Rows.Clear();
			Grid_DeviceCalDates.Rows.Clear();
			Grid_DeviceCalRecords.Rows.Clear();
			Grid_SummaryByPeriod.Rows.Clear();
			Grid_SummaryByTestPoint.Rows.Clear();
			Grid_TPFrequency.Rows.Clear();
		}

		/// <summary>
		/// Counts rows across all six report grids, so the result is zero only when every grid is
		/// empty.
		/// </summary>
		private int TotalHaccpRecords()
		{
			return (Grid_ATPSwabUsage.Rows.Count +
				Grid_DeviceCalDates.Rows.Count +
				Grid_DeviceCalRecords.Rows.Count +
				Grid_SummaryByPeriod.Rows.Count +
				Grid_SummaryByTestPoint.Rows.Count +
				Grid_TPFrequency.Rows.Count);
		}

		/// <summary>
		/// Adds one summary row for a whole period from ReportHACCPDataTable, summing columns 1 to
		/// 4 (total, fail, warn and retest counts, as LoadDataGridSingle also reads them) over all
		/// rows regardless of test point.
		/// </summary>
		private void LoadDataGridGroup(string Period)
		{
			int TotalNum=0;
			int TotalFail=0;
			int TotalWarn=0;
			int TotalRetest=0;
			for(int i=0;i<ReportHACCPDataTable.Rows.Count;i++)
			{
				DataRow thisRow = ReportHACCPDataTable.Rows[i];
				TotalNum = TotalNum + DB_Funcs.ToInt32(thisRow[1]);
				TotalFail = TotalFail + DB_Funcs.ToInt32(thisRow[2]);
				TotalWarn = TotalWarn + DB_Funcs.ToInt32(thisRow[3]);
				TotalRetest = TotalRetest + DB_Funcs.ToInt32(thisRow[4]);			
			}

			switch(HACCPReportType)
			{
				// Swab usage compares the count with TargetSwabs: 45 swabs against a target of 60
				// give 75. A target of 0 or less leaves the percentage at 0 instead of dividing by
				// zero.
				case TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE:
                    Grid_ATPSwabUsage.Rows.Add();
                    DataGridViewRow rptRowUsage = Grid_ATPSwabUsage.Rows[Grid_ATPSwabUsage.Rows.Count - 1];

                    rptRowUsage.Cells[0].Value = Period;
					rptRowUsage.Cells[1].Value=TotalNum;
					rptRowUsage.Cells[2].Value=TargetSwabs;
					float percentage = 0.0f;
					if(TargetSwabs > 0)
					{
						percentage = (((float)TotalNum)*100.0f)/(float)TargetSwabs;
					}
					rptRowUsage.Cells[3].Value=percentage;					
					break;
				// These report types get no per-period row here.
				case TypeOfHACCPReport.TYPE_SYS_VERIFICATION:
				case TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY:
					break;
				// Column 1, the test point number, stays empty in a period row; LoadDataGridSingle
				// fills column 1 and leaves column 0 empty.
				case TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY:
					Grid_TPFrequency.Rows.Add();
					DataGridViewRow rptRow = Grid_TPFrequency.Rows[Grid_TPFrequency.Rows.Count-1];
					
					// percentage was declared in the swab usage section; switch sections share one
					// scope, so it is reused here and set before use.
					percentage = 0.0f;
					int IndivDenominator = TotalFail;

					// The retest rate is retests over failures, plus warnings when IncludeWarns is
					// set: 5 retests, 8 fails and 2 warns give 62.5 without warns and 50 with
					// them.
					if(IncludeWarns)
					{
						IndivDenominator = IndivDenominator + TotalWarn;
					}

					if(IndivDenominator > 0)
					{
						percentage = ((float)TotalRetest*100.0f)/(float)IndivDenominator;
					}

					rptRow.Cells[0].Value=Period;
					rptRow.Cells[2].Value=TotalNum;
					rptRow.Cells[3].Value=TotalWarn;
					rptRow.Cells[4].Value=TotalFail;
					rptRow.Cells[5].Value=TotalRetest;
					rptRow.Cells[6].Value=percentage;
					break;
			}

		}

		/// <summary>
		/// Adds one minimum, maximum and average row for the period from ReportHACCPAlternateTable:
		/// the lowest column 6 value, the highest column 7 value and the mean of column 8. Rows (2,
		/// 4, 3) and (1.5, 5, 4) give 1.5, 5 and 3.5.
		/// </summary>
		private void LoadDataGridGroupAlternate(string Period)
		{
			float maxMax=.0f;
			float minMin=999999.0f;
			float Average=.0f;
			float temp=.0f;

			for(int i=0;i<ReportHACCPAlternateTable.Rows.Count;i++)
			{
				DataRow thisRow = ReportHACCPAlternateTable.Rows[i];
				temp=.0f;
				Average = Average + DB_Funcs.ToSingle(thisRow[8]);
				temp = DB_Funcs.ToSingle(thisRow[6]);
				if(minMin > temp)
				{
					minMin = temp;
				}
				temp = DB_Funcs.ToSingle(thisRow[7]);
				if(maxMax < temp)
				{
					maxMax = temp;
				}
			}
			
			// No row is added for an empty table, or when the three results sum to zero or less.
			if(ReportHACCPAlternateTable.Rows.Count>0)
			{
				Average = ((float)Average)/((float)ReportHACCPAlternateTable.Rows.Count);

				if((minMin+maxMax+Average) > 0)
				{
					// Temperatures go through ConvertToTempFormat only after aggregation, so the
					// averaging happens in the stored unit.
					if(TestPointType==TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP)
					{
						minMin = DB_Funcs.ConvertToTempFormat(minMin);
						maxMax = DB_Funcs.ConvertToTempFormat(maxMax);
						Average = DB_Funcs.ConvertToTempFormat(Average);
					}

					Grid_SummaryByPeriod.Rows.Add();
					DataGridViewRow rptRow = Grid_SummaryByPeriod.Rows[Grid_SummaryByPeriod.Rows.Count-1];
				
					rptRow.Cells[0].Value=Period;
					rptRow.Cells[1].Value=minMin;
					rptRow.Cells[2].Value=maxMax;
					rptRow.Cells[3].Value=Average;
				}
			}

			// Column formats and float value types are set on every call, even when no row was
			// added, so the grid follows the current test point type's precision.
			string precisionString = GetPrecisionString();
			Grid_SummaryByPeriod.Columns[1].DefaultCellStyle.Format = precisionString;
			Grid_SummaryByPeriod.Columns[2].DefaultCellStyle.Format = precisionString;
			Grid_SummaryByPeriod.Columns[3].DefaultCellStyle.Format = precisionString;
			Grid_SummaryByPeriod.Columns[1].ValueType=typeof(System.Single); 
			Grid_SummaryByPeriod.Columns[2].ValueType=typeof(System.Single); 
			Grid_SummaryByPeriod.Columns[3].ValueType=typeof(System.Single); 
	   }

        /// <summary>
        /// Returns the numeric format for readings: one decimal (N1) for ATP and temperature, two
        /// (N2) for pH, and none (N0) otherwise; 3.456 shows as 3.5 under N1.
        /// </summary>
        private string GetPrecisionString()
        {
            if(TestPointType==TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP||(TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP))
            {
                return "N1";
            }

            if(TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_PH)
            {
                return "N2";
            }

            return "N0";
        }

		/// <summary>
		/// Adds one row per test point in ParsedList to the summary or frequency grid. It walks the
		/// list alongside ReportHACCPDataTable, which must be sorted by ascending test point number
		/// in column 0, in the same order as the list. For the sample plan summary it also totals
		/// fail, warn and pass counts into CumFail, CumWarn and CumPass.
		/// </summary>
		private void LoadDataGridSingle(string ParsedList)
		{
			int CurrentIndex = 0;
			string[] TestPointNumberStrings=null;
			bool findFirstNum = true;
			int tpNum=-1;
			// The cumulative totals are reset on every call, before the early returns below, so
			// they never carry over from an earlier report.
			CumPass = 0; CumFail=0; CumWarn=0;

			if(ReportHACCPDataTable.Rows.Count == 0)
			{
				return;
			}

			if(ParsedList == null)
			{
				return;
			}

			//Split the list of integers into a string array
			if(ParsedList != Language.GetLanguageString(1060).ToUpper())
			{
				// Quotes are stripped before splitting, so "'3','7'" and "3,7" both yield 3 and 7.
				ParsedList = ParsedList.Replace("'","");
				TestPointNumberStrings = ParsedList.Split(',');
			}

			//TestPointNumberStrings[] contains a list of integers
			//in string format containing all unique test point numbers
			//from the test point data table
			for(int j=0;j<TestPointNumberStrings.Length;++j)
			{
				int RptTestPointNum = DB_Funcs.ToInt32(TestPointNumberStrings[j]);

				int totalSum=0;
				int totalFail=0;
				int totalWarn=0;
				int totalRetests=0;
							
				/* table is presorted by ascending TP num, */
				/* so as we find a match in the 2 tables */
				/* increment the main loop to process the */
				/* next test point */
                if (findFirstNum)
                {
                    // tpNum holds the test point number of the row at CurrentIndex; it is read
                    // once here and refreshed each time the index moves.
                    tpNum = DB_Funcs.ToInt32(ReportHACCPDataTable.Rows[CurrentIndex][0]);
                    findFirstNum = false;
                }

				// Sums consecutive rows whose number equals the current list entry. An entry with
				// no matching row gets a row of zeros and does not move the index: list 3,5,7
				// against rows 3,3,7 sums two rows for 3, zeros for 5 and one row for 7. Past the
				// last row tpNum keeps its last value, so the bound check ends the loop.
				while( (RptTestPointNum == tpNum) && (CurrentIndex<(ReportHACCPDataTable.Rows.Count)))
				{
					DataRow thisRow = ReportHACCPDataTable.Rows[CurrentIndex];

					//get data for current tp number
					totalSum = totalSum + DB_Funcs.ToInt32(thisRow[1]);//sum
					totalRetests = totalRetests + DB_Funcs.ToInt32(thisRow[4]);//retests
					totalFail = totalFail + DB_Funcs.ToInt32(thisRow[2]);//fail
					totalWarn = totalWarn + DB_Funcs.ToInt32(thisRow[3]);//warn
					// Column 5 is read only here, into the cumulative pass count for the sample
					// plan summary.
					if(HACCPReportType == TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY)
					{
						CumFail = CumFail + DB_Funcs.ToInt32(thisRow[2]);
						CumWarn = CumWarn + DB_Funcs.ToInt32(thisRow[3]);
						CumPass = CumPass + DB_Funcs.ToInt32(thisRow[5]);
					}

					CurrentIndex++;

					if(CurrentIndex < ReportHACCPDataTable.Rows.Count)
					{
						//get the number of the next test point to generate a row
						tpNum = DB_Funcs.ToInt32(ReportHACCPDataTable.Rows[CurrentIndex][0]);
					}
				}
				
				//get next test point in list,after we've totaled up all the info
				//for the current test point from the list
				
				float percentage = 0.0f;
				
				switch(HACCPReportType)
				{
					case TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE:
						break;
					case TypeOfHACCPReport.TYPE_SYS_VERIFICATION:
						break;
					case TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY:
						Grid_SummaryByTestPoint.Rows.Add();
						DataGridViewRow rptRowBySum = Grid_SummaryByTestPoint.Rows[Grid_SummaryByTestPoint.Rows.Count-1];
												
						percentage = 0.0f;
					
						// The summary rate divides retests by failures only, whatever IncludeWarns
						// says; with no failures it stays 0.
						if (totalFail > 0)
						{
							percentage = ((((float)totalRetests)*100.0f) / (float)totalFail);
						}
						
						rptRowBySum.Cells[0].Value=RptTestPointNum;
						rptRowBySum.Cells[1].Value=totalSum;
						rptRowBySum.Cells[2].Value=totalFail;
						rptRowBySum.Cells[3].Value=totalRetests;
						rptRowBySum.Cells[4].Value=percentage;
						break;

					case TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY:
						Grid_TPFrequency.Rows.Add();
						DataGridViewRow rptRowByFreq = Grid_TPFrequency.Rows[Grid_TPFrequency.Rows.Count-1];

						percentage = 0.0f;
					    int freqDenominator = totalFail;

						// This follows the same rule as the period rows in LoadDataGridGroup:
						// warnings join the denominator only with IncludeWarns.
						if(IncludeWarns)
						{
							freqDenominator = freqDenominator + totalWarn;
						}
					
						if(freqDenominator > 0)
						{
							percentage = (((float)totalRetests)*100.0f) / (float)freqDenominator;
						}

						rptRowByFreq.Cells[1].Value=RptTestPointNum;
						rptRowByFreq.Cells[2].Value=totalSum;
						rptRowByFreq.Cells[3].Value=totalWarn;
						rptRowByFreq.Cells[4].Value=totalFail;
						rptRowByFreq.Cells[5].Value=totalRetests;
						rptRowByFreq.Cells[6].Value=percentage;
						break;
				}
			}
		}

		/// <summary>
		/// Shows a pass/fail cell: value 1 becomes 'F' on the color used below for an overdue date,
		/// and any other value becomes 'P' on the color of a date not yet near due, both with white
		/// text.
		/// </summary>
		private void SetVerificationPFColumn(ref DataGridViewRow row,int col,int value)
		{
			(row.Cells[col].Style).ForeColor=Color.White;
			if(value==1)
			{
				(row.Cells[col]).Value="F";
				(row.Cells[col].Style).BackColor=Color.FromArgb(181,18,27);
			}
			else
			{
				(row.Cells[col]).Value="P";
				(row.Cells[col].Style).BackColor=Color.FromArgb(108,179,63);
			}
		}

		/// <summary>
		/// Fills the calibration grids and labels for one device between StartDate and EndDate:
		/// each verification reading, the recorded calibration dates in the range, and the next due
		/// date, colored by how near it is.
		/// </summary>
		private void LoadVerificationData(string CurrentSerialNumber, DateTime StartDate, DateTime EndDate)
		{
            // With no serial number, the device label shows language string 1574, the other two
            // labels are blanked and the grids are left as they were.
            if (CurrentSerialNumber == null || CurrentSerialNumber == "")
            {
                CurrentSerialNumber = Language.GetLanguageString(1574);
                Lbl_CalibDeviceNum.Text = CurrentSerialNumber;
                Lbl_CalibDueDate.Text = "";
                Lbl_CalibFreq.Text = "";
                return;
            }

			Lbl_CalibDeviceNum.Text = CurrentSerialNumber;
			
			Grid_DeviceCalRecords.Rows.Clear();
			Grid_DeviceCalDates.Rows.Clear();

            RallatoDBTestPointsDataSet.TestPointDataDataTable LoadTable;
            LoadTable = DB_Funcs.db_TestPointDataAdaptor.GetVerificationData(CurrentSerialNumber, StartDate, EndDate);
				
			if(LoadTable.Rows.Count>0)
			{
				for(int i=0;i<LoadTable.Rows.Count;i++)
				{
					int TPNum= (int)LoadTable.Rows[i]["Num"];
					DateTime CalibDateTime = (DateTime)LoadTable.Rows[i]["DateTime"];
					int newRow = Grid_DeviceCalRecords.Rows.Add();
					DataGridViewRow tempRow = Grid_DeviceCalRecords.Rows[newRow];

					Single reading = DB_Funcs.ToSingle(LoadTable.Rows[i]["Zone"]);
					Int16 pwf = DB_Funcs.ToInt16(LoadTable.Rows[i]["PWF"]);					
					
					tempRow.Cells[0].Value=CalibDateTime;
					
					// Each of the four test point numbers owns a reading column and the pass/fail
					// column next to it (1-2, 3-4, 5-6, 7-8); rows with any other number show only
					// the date.
					switch(TPNum)
					{
						case 61001:
							tempRow.Cells[1].Value=reading;
							SetVerificationPFColumn(ref tempRow,2,pwf);
							break;
						case 61002:
							tempRow.Cells[3].Value=reading;
							SetVerificationPFColumn(ref tempRow,4,pwf);
							break;
						case 61003:
							tempRow.Cells[5].Value=reading;
							SetVerificationPFColumn(ref tempRow,6,pwf);
							break;
						case 61004:
							tempRow.Cells[7].Value=reading;
							SetVerificationPFColumn(ref tempRow,8,pwf);
							break;
					}			
				}
			}
			else
			{
				Grid_DeviceCalRecords.Rows.Add();
                // This writes into cell 0,0, relying on the grid having been cleared above so that
                // the added row is the first.
                Grid_DeviceCalRecords[0, 0].Value = "...No Data...";
			}


            // Walks calibration dates from the date GetLastCalDate returns, following
            // GetNextCalDate until it returns null or gives a date before StartDate. Dates after
            // EndDate are passed over without a row, and each date inside the range gets one row
            // in visit order.
            if (DB_Funcs.db_DeviceConnectionAdaptor.GetLastCalDate(CurrentSerialNumber) != null)
            {
                DateTime actualCalDate = DB_Funcs.db_DeviceConnectionAdaptor.GetLastCalDate(CurrentSerialNumber).Value;

                bool end = false;
                int calDateRow = 0;

                while (!end)
                {
                    if (actualCalDate < StartDate)
                    {
                        end = true;
                    }
                    else if (actualCalDate >= StartDate && actualCalDate <= EndDate)
                    {
                        Grid_DeviceCalDates.Rows.Add();
                        Grid_DeviceCalDates.Rows[calDateRow].Cells[0].Value = DB_Funcs.ToShortDateString(actualCalDate);
                        calDateRow++;
                    }

                    if (DB_Funcs.db_DeviceConnectionAdaptor.GetNextCalDate(CurrentSerialNumber, actualCalDate) != null)
                        actualCalDate = DB_Funcs.db_DeviceConnectionAdaptor.GetNextCalDate(CurrentSerialNumber, actualCalDate).Value;
                    else
                    {
                        end = true;
                    }
                }
            }

			if(Grid_DeviceCalDates.Rows.Count == 0)
			{
				Grid_DeviceCalDates.Rows.Add();
                Grid_DeviceCalDates[0, 0].Value = "...No Data...";
			}
				
			RallatoDBTestPointsDataSet.DashboardSettingsDataTable dt;
			dt = DB_Funcs.db_DashboardSettingsAdaptor.GetDashMetrics();

			RallatoDBTestPointsDataSet.DashboardSettingsRow r;
			// Only the first dashboard settings row is read; its NextCalFreq decides both the due
			// date and the frequency label.
			r = (RallatoDBTestPointsDataSet.DashboardSettingsRow)dt.Rows[0];
			
			if(DB_Funcs.db_DeviceConnectionAdaptor.GetLastCalDate(CurrentSerialNumber) != null)
			{
			    DateTime nextCalDate = DB_Funcs.db_DeviceConnectionAdaptor.GetLastCalDate(CurrentSerialNumber).Value;
			    short calFreq = (short)r["NextCalFreq"];

                // The due date is the last calibration plus the frequency: 7 days, 3 months or 12
                // months, and one month for every other value, including once only.
                switch ((calFreqEnum)calFreq)
                {
                    case calFreqEnum.calFreqEveryWeek:
                        nextCalDate = nextCalDate.AddDays(7);
					    break;

                    case calFreqEnum.calFreqEveryThreeMonths:
						nextCalDate = nextCalDate.AddMonths(3);
					    break;

                    case calFreqEnum.calFreqEveryYear:
						nextCalDate = nextCalDate.AddMonths(12);
					    break;

                    default:
                        nextCalDate = nextCalDate.AddMonths(1);
                        break;
                }

				// diff is positive once the due date has passed and negative before it.
				TimeSpan diff = DateTime.Now - nextCalDate;

                float dueVal = (float)diff.TotalDays;

                float pct = 0.0f;

				Color clrDueNow = Color.FromArgb(108,179,63);
				

                // pct expresses the days past due as a share of the period length (1, 7, 90, 365
                // or 30 days), so it is positive when overdue.
                switch ((calFreqEnum)calFreq)
                {
                    case calFreqEnum.calFreqOnceOnly:
                        pct = ((((float)dueVal) * 100.0f) / 1.0f);
					    break;

                    case calFreqEnum.calFreqEveryWeek:
                        pct = ((((float)dueVal) * 100.0f) / 7.0f);
					    break;

                    case calFreqEnum.calFreqEveryThreeMonths:
                        pct = ((((float)dueVal) * 100.0f) / 90.0f);
						break;

                    case calFreqEnum.calFreqEveryYear:
                        pct = ((((float)dueVal) * 100.0f) / 365.0f);
					    break;

                    default:
                        pct = ((((float)dueVal) * 100.0f) / 30.0f);
                        break;
                }

				// Overdue color when pct is above 0, warning color within the last 20 percent of
				// the period, otherwise the default. Monthly example: due in 5 days gives -16.7
				// and the warning color, due in 10 days gives -33.3 and the default, and 2 days
				// late gives 6.7 and the overdue color.
				if(pct > 0.0f)
				{
					clrDueNow = Color.FromArgb(181,18,27);
				}
				else if (pct >= (-20.0f))
				{
					clrDueNow = Color.FromArgb(253,185,19);
				}

				Lbl_CalibDueDate.Text = DB_Funcs.ToShortDateString(nextCalDate);
				Lbl_CalibDueDate.ForeColor=clrDueNow;
			}
			else
			{
				// Without any calibration date, the due label shows language string 1575 in the
				// overdue color.
				Lbl_CalibDeviceNum.Text = CurrentSerialNumber;
				Lbl_CalibDueDate.Text = Language.GetLanguageString(1575);
				Lbl_CalibDueDate.ForeColor=Color.FromArgb(181,18,27);
			}
			
			Lbl_CalibDeviceNum.Text = CurrentSerialNumber;
			// The frequency label comes from the same NextCalFreq value through GetDateRangeString
			// on the main page instance.
			Lbl_CalibFreq.Text = Program.MainPageInstance.GetDateRangeString((short)r["NextCalFreq"]);

		}

		/// <summary>
		/// Undoes every zoom step on the first chart area's X axis; ZoomReset with no argument goes
		/// back one level per call, hence the loop. A null chart is ignored.
		/// </summary>
		private void ResetZoom(System.Windows.Forms.DataVisualization.Charting.Chart pChart)
		{
			if(pChart != null)
			{
				while (pChart.ChartAreas[0].AxisX.ScaleView.IsZoomed)
					pChart.ChartAreas[0].AxisX.ScaleView.ZoomReset();
			}
		}
	}
}
