/*
 * Plots the rows of ReportTrendDataGrid onto the chart chosen by TrendChartType, in one of four
 * ways picked by TrendReportType: a pass/warn/fail summary, a test-point summary by period,
 * test-point results over time, and a retest summary. LoadGraph first sets up the chosen chart's
 * axis titles and units, then walks the grid row by row and turns fixed grid columns into chart
 * points. Each layout reads the same control fields (GroupDataFlag, SortByPeriod,
 * ShowZeroDataFlag, PeriodType, ComputedData) and calls GetPrecisionString, GetDateLableFormat and
 * SmoothLines for number formats, date labels and line smoothing. In most layouts a change of test
 * point, or of period, in the sorted rows either starts a new chart series or adds a "-" separator
 * point. The grid must already be filled and sorted before LoadGraph runs, because group changes
 * are found by comparing each row with the one before.
 */
using System.IO.Ports;	
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;  
using System.Drawing.Text;
using System.Management;



using System.Data.SqlServerCe;
using Gios.Pdf;

namespace Rallato
{
  public partial class Report_Trend : UserControl
  {

      // Loading graphs
      //------------------------------------------------------------------
      private void LoadGraph()    // DATA TREND REPORTS
      {
          // yi indexes grid rows. The three *_add_data values are grid column numbers, chosen per
          // computed data type. last_look is the index of the series that is being filled.
          int yi;
          int sys_add_data = 0;
          int add_data = 0;
          int load_fail_add_data = 0;
          int last_look = 0;
          string look_ahead_st;
          // look_bk_t is used twice. It first holds a tool-tip format, and then the grouping key
          // of the previous row, which the loops compare against to find group changes.
          string look_bk_t = "";
          string prec_str;

          // prec_str is the numeric format used in Y-axis labels and in tool-tip "#VALY{...}"
          // keywords. The retest layout later replaces it with "N1".
          prec_str = GetPrecisionString();

          // Only the chart chosen by TrendChartType is made visible and brought to the front.
          // Track_Zoom is brought forward after it, so the zoom control stays drawn on top of the
          // chart.
          ResetGraphs();
          ReportChartArray[(int)TrendChartType].Visible = true;
          ReportChartArray[(int)TrendChartType].BringToFront();
          ReportChartArray[(int)TrendChartType].Show();
          Track_Zoom.BringToFront();
          // Load the graph for chart area X title
          if (SortByPeriod == SORT_METHOD_TYPES.SORT_BY_PERIOD || 
              GroupDataFlag == true || 
              TrendChartType == REPORT_CHART_TYPES.CHART_LINE_CHART || 
              TrendChartType == REPORT_CHART_TYPES.CHART_MIN_MAX_AVG || 
              TrendChartType == REPORT_CHART_TYPES.CHART_SCATTER)
          {
              // The X axis gets the period name when the rows are period based: sorted by period,
              // grouped, or drawn as a line, min/max/avg or scatter chart. Other cases use
              // language string 1277.
              ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.Title = PeriodTypeStrings[(int)PeriodType];
          }
          else
          {
              // Language strings are looked up by number, so a change to the string table changes
              // this title.
              ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.Title = Language.GetLanguageString(1277);
          }
          // The Y title starts as the unit for the test point type. Below, it can be replaced for
          // ATP and temperature settings, and the PWF and retest layouts overwrite it with their
          // own titles.
          string units = Report_Action.UnitStrings[(int)TestPointType];
          // No legend for primary graphs
          if (ReportChartArray[(int)TrendChartType].Legends != null)
          {
              // The legend is turned off here for every layout. The TP layouts turn it back on
              // from ShowLegend.
              ReportChartArray[(int)TrendChartType].Legends[0].Enabled = false;
          }


          // Autotaper template scale
          if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP && Properties.Settings.Default.ATPScale == 1)
          {
              // An ATPScale setting of 1 replaces the default ATP unit with language string 1543.
              units = Language.GetLanguageString(1543);
          }
          else if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP && Properties.Settings.Default.TempUnit == 1)
          {
              // Temperature in fahrenheit
              units = Language.GetLanguageString(1536);
          }
          // The axis titles are set before the empty-grid check, so an empty report still shows a
          // titled, empty chart.
          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Title = units;

          // With no rows there is nothing to plot. Returning here also keeps the later reads of
          // row 0 from indexing an empty grid.
          if (ReportTrendDataGrid.Rows.Count == 0) return;

          switch (TrendReportType)
          {
              // pwf summary /////////////////////////////////////////////////////////
              case TypeOfTrendReport.TYPE_PWF_SUMMARY:
                  // plotGrpData holds up to three values per row before they are added to series 0
                  // to 2.
                  float[] plotGrpData = new float[3];

                  // ComputedDataStrings is a 2-D table indexed by the enum value divided by 8 and
                  // its remainder. For example, a value of 10 selects row 1, column 2.
                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Title = ComputedDataStrings[(int)ComputedData / 8, (int)ComputedData % 8];

                  switch (ComputedData)
                  {
                      case ComputedDataType.PC_PERCENT_PWF:
                      case ComputedDataType.PC_PERCENT_PWF_GROUPED:
                      // The default branch shares the percent settings. The Y axis is fixed at
                      // 0–100 with gridlines and labels every 10, the data comes from columns 13,
                      // 9 and 7, and tool tips show one decimal and a percent sign.
                      default:

                          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = 100;
                          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 10;
                          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                          sys_add_data = 13; add_data = 9; load_fail_add_data = 7; look_bk_t = "#VALY{N1}%";

                          break;
                      case ComputedDataType.PC_NUM_PWF:
                      case ComputedDataType.PC_NUM_PWF_GROUPED:

                          // For counts, a Maximum of NaN lets the chart scale the Y axis itself,
                          // and intervals of 0 let it choose its own label and grid spacing. The
                          // data comes from columns 12, 8 and 6, and tool tips show whole numbers.
                          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = double.NaN;
                          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0;
                          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0;
                          sys_add_data = 12; add_data = 8; load_fail_add_data = 6; look_bk_t = "#VALY{N0}";
                          break;
                  }
                  // Every series gets the same tool-tip format. After this point look_bk_t is
                  // reused as the previous-row key.
                  ReportChartArray[(int)TrendChartType].Series[0].ToolTip = look_bk_t;
                  ReportChartArray[(int)TrendChartType].Series[1].ToolTip = look_bk_t;
                  ReportChartArray[(int)TrendChartType].Series[2].ToolTip = look_bk_t;


				  for (yi = 0; yi < ReportTrendDataGrid.Rows.Count; yi++)
				  {
                      // Hidden grid rows are left off the chart unless ShowZeroDataFlag asks for
                      // them.
                      if (ReportTrendDataGrid.Rows[yi].Visible == false && ShowZeroDataFlag == false)
                      {
                          continue;
                      }
					  // Cells are read as text and parsed. A cell that is not numeric text throws
					  // here.
					  plotGrpData[0] = float.Parse(ReportTrendDataGrid[sys_add_data, yi].Value.ToString());
					  // The middle value is zeroed for test point types other than ATP. Those rows
					  // then add nothing to it, and series 1 gets no points.
					  plotGrpData[1] = 0;
                      if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
                      {
                          plotGrpData[1] = float.Parse(ReportTrendDataGrid[add_data, yi].Value.ToString());
                      }
					  plotGrpData[2] = float.Parse(ReportTrendDataGrid[load_fail_add_data, yi].Value.ToString());
					  // totalNotPWF is the part of 100 not taken by the three values. For example,
					  // values 30, 10 and 20 leave 40.
					  float totalNotPWF = 100 - (plotGrpData[0] + plotGrpData[1] + plotGrpData[2]);

                      // Check for % pwf and do not include lines with zero pwf
                      if (ComputedData == ComputedDataType.PC_PERCENT_PWF)
                      {
                          // When rounding makes the three values add up to more than 100, the
                          // remainder is clamped to 0 so series 0 is not pushed above its own
                          // value.
                          if (totalNotPWF < 0)
                          {
                              totalNotPWF = 0;
                          }
                          else if (totalNotPWF == 100)
                          {
                              // A remainder of exactly 100 means all three values are zero. It is
                              // dropped so the row plots as 0 instead of a full 100.
                              totalNotPWF = 0;
                          }
                      }
                      else
                      {
                          // Only PC_PERCENT_PWF folds the remainder into series 0. The grouped
                          // percent type and the counts plot the raw values.
                          totalNotPWF = 0;
                      }

                      // Column 0 holds the period label and column 2 the test point id. The period
                      // label is the default X label.
                      string look_fwd = ReportTrendDataGrid[0, yi].Value.ToString();
                      string tpVal = ReportTrendDataGrid[2, yi].Value.ToString();
					  look_ahead_st = look_fwd;

					  // Grouped data has one row per period, so it needs neither separators nor
					  // test-point prefixes.
					  if (GroupDataFlag == false)
					  {
						  string compStr = tpVal;
						  // The grouping key follows the sort order: the test point id when sorted
						  // by test point, otherwise the period label.
						  if (SortByPeriod == SORT_METHOD_TYPES.SORT_BY_TEST_POINT)
						  {
							  compStr = tpVal;
						  }
						  else
						  {
							  compStr = look_fwd;
						  }
						  // The first row seeds the previous key, so no separator is placed before
						  // it.
						  if (yi == 0)
						  {
							  look_bk_t = compStr;
						  }
                          // When the key changes, a "-" point with value 0 is added to each series
                          // in use. This leaves a gap on the category axis between groups. Series
                          // 1 only gets one for ATP, to keep its positions in step with its data
                          // points.
                          if (look_bk_t != compStr)
                          {
                              ReportChartArray[(int)TrendChartType].Series[0].Points.AddXY("-", 0);
                              if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
                              {
                                  ReportChartArray[(int)TrendChartType].Series[1].Points.AddXY("-", 0);
                              }
                              ReportChartArray[(int)TrendChartType].Series[2].Points.AddXY("-", 0);
                              look_bk_t = compStr;
                          }
						  // When a test point id exists, the X label becomes "TP <id>" on one line
						  // and the period on the next.
						  if (ReportTrendDataGrid[2, yi].Value != null)
						  {
							  look_ahead_st = "TP " + tpVal + "\n" + look_fwd;
						  }
					  }
                      // Series 0 gets its own value plus any remainder worked out above. In the
                      // 30/10/20 example it plots 70.
                      ReportChartArray[(int)TrendChartType].Series[0].Points.AddXY(look_ahead_st, plotGrpData[0] + totalNotPWF);
                      if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
                      {
                          ReportChartArray[(int)TrendChartType].Series[1].Points.AddXY(look_ahead_st, plotGrpData[1]);
                      }
                      ReportChartArray[(int)TrendChartType].Series[2].Points.AddXY(look_ahead_st, plotGrpData[2]);
				  }
				  break;
              // TP report///////////////////////////////////////////////////////////
              case TypeOfTrendReport.TYPE_TP_SUMMARY_BY_PERIOD:
                  // plotGrpData is reset for this layout, which fills up to three Y values per
                  // point in min/max/avg charts.
                  plotGrpData = new float[3];
                 
                  // All series except series 0 are removed, so series added by an earlier call do
                  // not stay on the chart. The loop keeps removing index 1 until only one series
                  // is left.
                  while (ReportChartArray[(int)TrendChartType].Series.Count > 1)
                  {
                      ReportChartArray[(int)TrendChartType].Series.Remove(ReportChartArray[(int)TrendChartType].Series[1]);
                  }

                  ReportChartArray[(int)TrendChartType].Legends[0].CellColumns.Clear();
                  ReportChartArray[(int)TrendChartType].Legends[0].CustomItems.Clear();

                  // The Y axis is first set to scale automatically with the chosen precision.
                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = double.NaN;
                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0;
                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0;
                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Format = prec_str;

                  // An ATPScale setting of 0 overrides that with a fixed 0–5 axis in steps of 0.5.
                  // It has to come after the autoscale settings to take effect.
                  if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP && Properties.Settings.Default.ATPScale == 0)
                  {
                      ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = 5;
                      ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0.5;
                      ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0.5;
                  }
                  ReportChartArray[(int)TrendChartType].Legends[0].Enabled = ShowLegend;  
                  // Series 0 is kept out of the legend. Legend entries come from the extra
                  // per-test-point series, each of which is named after its first plotted point.
                  ReportChartArray[(int)TrendChartType].Series[0].IsVisibleInLegend = false;

                  // Series 0 is drawn black, or blue for column charts, with a 3-pixel line.
                  ReportChartArray[(int)TrendChartType].Series[0].Color = Color.Black;
                  if (TrendChartType == REPORT_CHART_TYPES.CHART_COLUMN)
                  {
                      ReportChartArray[(int)TrendChartType].Series[0].Color = Color.Blue;
                  }
                  ReportChartArray[(int)TrendChartType].Series[0].BorderWidth = 3;

                  // Setting both intervals to 1 gives every category its own label, so period
                  // labels are not skipped.
                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.Interval = 1;
                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Interval = 1;
                  if (GroupDataFlag == true)
                  {
                      if (TrendChartType == REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                      {
                          // Grouped min/max/avg points use column 0 strings as X values, so the
                          // axis is treated as text categories rather than dates.
                          ReportChartArray[(int)TrendChartType].Series[0].XValueType = ChartValueType.String;
                      }

                      // Tool tips on points
                      if (TrendChartType == REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                      {
                          // A min/max/avg tool tip shows the X label and then the second, first
                          // and third Y values, in that order.
                          ReportChartArray[(int)TrendChartType].Series[0].ToolTip = "#VALX:\n#VALY2{" + prec_str + "}, " +
                                                                                    "#VALY1{" + prec_str + "}, " +
                                                                                    "#VALY3{" + prec_str + "}";
                      }
                      else
                      {
                          ReportChartArray[(int)TrendChartType].Series[0].ToolTip = "#VALX: #VALY{" + prec_str + "}";
                      }
                      
                      for (yi = 0; yi < ReportTrendDataGrid.Rows.Count; yi++)
                      {
                          if (ReportTrendDataGrid.Rows[yi].Visible == false && ShowZeroDataFlag == false)
                          {
                              continue;
                          }
                          
                          if (TrendChartType == REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                          {
                              // Columns 18, 16 and 17 become the first, second and third Y values.
                              // The direct casts need these cells to hold boxed floats, not
                              // strings.
                              plotGrpData[0] = (float)ReportTrendDataGrid[18, yi].Value;
                              plotGrpData[1] = (float)ReportTrendDataGrid[16, yi].Value;
                              plotGrpData[2] = (float)ReportTrendDataGrid[17, yi].Value;
                              // A point is added only if the three values do not add up to zero,
                              // so empty periods leave no box on the chart.
                              if ((plotGrpData[0] + plotGrpData[1] + plotGrpData[2]) != 0)
                              {
                                  // AddXY returns the new point's index, which is used to colour
                                  // that point black.
                                  int yj = ReportChartArray[(int)TrendChartType].Series[0].Points.AddXY(ReportTrendDataGrid[0, yi].Value.ToString(), plotGrpData[0], plotGrpData[1], plotGrpData[2]);
                                  ReportChartArray[(int)TrendChartType].Series[0].Points[yj].Color = Color.Black;
                              }
                          }
                          else
                          {
                              // Other grouped charts plot only column 18, one point per visible
                              // row, zeros included.
                              ReportChartArray[(int)TrendChartType].Series[0].Points.AddXY(ReportTrendDataGrid[0, yi].Value.ToString(), (float)ReportTrendDataGrid[18, yi].Value);
                          }
                      }
                  }
                  else
                  {

                      // Non Grouped data
                      int sort_meth = 0;
                      // sort_meth is the grid column used as the grouping key: column 2 (test
                      // point id) when sorted by test point, otherwise column 0 (period label).
                      if (SortByPeriod == SORT_METHOD_TYPES.SORT_BY_TEST_POINT)
                      {
                          sort_meth = 2;
                      }
                      if (TrendChartType == REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                      {
                          // Ungrouped min/max/avg points get DateTime X values built below, so the
                          // axis is set to dates.
                          ReportChartArray[(int)TrendChartType].Series[0].XValueType = ChartValueType.Date;
                      }
                      // The first row's key seeds the comparison, so row 0 goes into series 0
                      // without starting a new series.
                      look_bk_t = ReportTrendDataGrid[sort_meth, 0].Value.ToString();

                      // Format of the x axis times
                      ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.Interval = 1;
                      ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Interval = 1;
                      // The label format is cleared here and set again only for min/max/avg
                      // charts. Other charts show their string categories unformatted.
                      ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Format = "";

                      
                      if (TrendChartType == REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                      {
                          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.Interval = 1;
                          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Interval = 1;
                          // The date interval type follows the report period. Quarters use months,
                          // because their points fall on the first month of each quarter. There is
                          // no hour case here, so hourly reports keep whatever interval type the
                          // axis already had.
                          switch (PeriodType)
                          {
                              case REPORT_PERIOD_TYPES.PERIOD_DAY:
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Days;
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Days;
                                  break;
                              case REPORT_PERIOD_TYPES.PERIOD_WEEK:
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Weeks;
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Weeks;
                                  break;

                              case REPORT_PERIOD_TYPES.PERIOD_MONTH:
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Months;
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Months;
                                  break;

                              case REPORT_PERIOD_TYPES.PERIOD_QUARTER:
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Months;
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Months;
                                  break;

                              case REPORT_PERIOD_TYPES.PERIOD_YEAR:
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Years;
                                  ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Years;
                                  break;
                          }
                          // GetDateLableFormat supplies the date format for X labels, so period
                          // labels are drawn from the DateTime values.
                          string look_fwd_fmt = GetDateLableFormat();
                          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Format = look_fwd_fmt;
                          
                      }

                      // Tool tip on mouse over
                      if (TrendChartType == REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                      {
                          // This series-level tool tip uses row 0's test point. Points added later
                          // in the loop get their own tool tips, which replace it.
                          ReportChartArray[(int)TrendChartType].Series[0].ToolTip = ReportTrendDataGrid[2, 0].Value.ToString() +
                              ": #VALY2{" + prec_str + "}, " +
                              "#VALY1{" + prec_str + "}, " +
                              "#VALY3{" + prec_str + "}";
                      }
                      else
                      {
                          ReportChartArray[(int)TrendChartType].Series[0].ToolTip = ReportTrendDataGrid[sort_meth, 0].Value.ToString() + ": #VALY{" + prec_str + "}";
                      }

 
                      // last_look starts at series 0 and goes up by one for each new key when the
                      // chart is not a column chart.
                      last_look = 0;
                      Color bar_color = Color.Blue;
                      for (yi = 0; yi < ReportTrendDataGrid.Rows.Count; yi++)
                      {
                          // look_again is this row's grouping key. tpid_val is its test point id,
                          // used in tool tips and legend text.
                          string look_again = ReportTrendDataGrid[sort_meth, yi].Value.ToString();                         
                          string tpid_val = ReportTrendDataGrid[2, yi].Value.ToString();
                          if (look_bk_t != look_again)
                          {
                              look_bk_t = look_again;
                              // Non-column charts start a new series for each key. Column charts
                              // keep everything in series 0 and put a "-" separator point between
                              // groups instead.
                              if (TrendChartType != REPORT_CHART_TYPES.CHART_COLUMN)
                              {
                                  last_look++;
                                  // The new series is named by its index ("1", "2", …). It copies
                                  // the chart type and custom properties of the previous series so
                                  // it draws the same way.
                                  ReportChartArray[(int)TrendChartType].Series.Add(last_look.ToString());
                                  ReportChartArray[(int)TrendChartType].Series[last_look].ChartType = ReportChartArray[(int)TrendChartType].Series[last_look - 1].ChartType;
                                  ReportChartArray[(int)TrendChartType].Series[last_look].CustomProperties = ReportChartArray[(int)TrendChartType].Series[last_look - 1].CustomProperties;
                                  ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend = false;
                                  if (TrendChartType != REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                                  {
                                      // Each new series takes the next MarkerStyle value. After
                                      // Star10 (value 9) it wraps back to Circle, so None is never
                                      // reused. Min/max/avg charts skip this because they do not
                                      // use markers this way.
                                      MarkerStyle mark = ReportChartArray[(int)TrendChartType].Series[last_look - 1].MarkerStyle;
                                      mark++;
                                      if ((int)mark > 9)
                                      {
                                          mark = MarkerStyle.Circle;
                                      }
                                      ReportChartArray[(int)TrendChartType].Series[last_look].MarkerStyle = mark;
                                      ReportChartArray[(int)TrendChartType].Series[last_look].MarkerSize = 12;
                                      ReportChartArray[(int)TrendChartType].Series[last_look].BorderWidth = 3;       
                                  }
                              }
                              else
                              {
                                  ReportChartArray[(int)TrendChartType].Series[0].Points.AddXY("-", 0);
                              }
                          }

                          // look_up is the period label from column 0. Depending on the chart, it
                          // is the X value or is turned into a date.
                          string look_up = ReportTrendDataGrid[0, yi].Value.ToString();

                          // Data with max, min and average values
                          if (TrendChartType == REPORT_CHART_TYPES.CHART_MIN_MAX_AVG)
                          {
                              plotGrpData[0] = (float)ReportTrendDataGrid[18, yi].Value;
                              plotGrpData[1] = (float)ReportTrendDataGrid[16, yi].Value;
                              plotGrpData[2] = (float)ReportTrendDataGrid[17, yi].Value;
                              // A min/max/avg point is added when its three values add up to more
                              // than zero, or when zero data is to be shown.
                              if ((plotGrpData[0] + plotGrpData[1] + plotGrpData[2]) > 0 || ShowZeroDataFlag == true)
                              {
                                  // FromShortDatestring parses the period label for hour, day and
                                  // week periods. Month, quarter and year labels are rebuilt by
                                  // hand below.
                                  DateTime look_fwd_rep = DB_Funcs.FromShortDatestring(look_up);
                                  int yr = 0;
                                  int mth = 0;
                                  switch (PeriodType)
                                  {
                                      case REPORT_PERIOD_TYPES.PERIOD_HOUR:
                                          break;

                                      case REPORT_PERIOD_TYPES.PERIOD_DAY:
                                          break;

                                      case REPORT_PERIOD_TYPES.PERIOD_WEEK:
                                          break;

                                      case REPORT_PERIOD_TYPES.PERIOD_MONTH:
                                          // Month labels have the month in characters 0–1 and the
                                          // year in characters 3–6. For example, "07/2019" becomes
                                          // 1 July 2019.
                                          yr = DB_Funcs.ToInt16(look_up.Substring(3, 4));
                                          mth = DB_Funcs.ToInt16(look_up.Substring(0, 2));
                                          look_fwd_rep = new DateTime(yr, mth, 1);
                                          break;

                                      case REPORT_PERIOD_TYPES.PERIOD_QUARTER:
                                          yr = DB_Funcs.ToInt16(look_up.Substring(3, 4));
                                          // Quarter labels have the quarter digit in character 1
                                          // and the year in characters 3–6. Quarter 3 gives month
                                          // (3-1)*3+1 = 7, the first month of that quarter.
                                          mth = (DB_Funcs.ToInt16(look_up.Substring(1, 1)) - 1) * 3 + 1;
                                          look_fwd_rep = new DateTime(yr, mth, 1);
                                          break;

                                      case REPORT_PERIOD_TYPES.PERIOD_YEAR:
                                          // Year labels are the whole year number, which becomes 1
                                          // January of that year.
                                          yr = DB_Funcs.ToInt16(look_up);
                                          look_fwd_rep = new DateTime(yr, 1, 1);
                                          break;
                                  }
                                  int yj = ReportChartArray[(int)TrendChartType].Series[last_look].Points.AddXY(look_fwd_rep, plotGrpData[0], plotGrpData[1], plotGrpData[2]);
                                  // Each point's tool tip names its test point and lists the
                                  // second, first and third Y values with the chosen precision.
                                  ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].ToolTip = "TP " + tpid_val + 
                                                                                                               ": #VALY2{" + prec_str + "}, " +
                                                                                                               "#VALY1{" + prec_str + "}, " +
                                                                                                               "#VALY3{" + prec_str + "}";
                                  // A series gets its legend entry, named after its test point, at
                                  // its first plotted point. A test point with no plotted points
                                  // stays out of the legend.
                                  if (ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend == false)
                                  {
                                      ReportChartArray[(int)TrendChartType].Series[last_look].LegendText = tpid_val;
                                      ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend = true;
                                  }
                              }
                          }
                          else if (TrendChartType == REPORT_CHART_TYPES.CHART_LINE_CHART)
                          {
                              plotGrpData[0] = (float)ReportTrendDataGrid[18, yi].Value;
                              // Line charts use the period label as X. Every row adds a point, so
                              // each series keeps a point for every period in its group.
                              int yj = ReportChartArray[(int)TrendChartType].Series[last_look].Points.AddXY(look_up, plotGrpData[0]);
                              ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].BorderDashStyle = ChartDashStyle.Solid;
                              if (plotGrpData[0] == 0)
                              {
                                  // Zero values become empty points. The line then breaks at those
                                  // periods instead of dropping to zero.
                                  ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].IsEmpty = true;
                              }
                              else
                              {
                                  // Non-zero points get a diamond marker, a per-point tool tip
                                  // and, at the first one, the series legend entry.
                                  ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].MarkerStyle = MarkerStyle.Diamond;
                                  ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].ToolTip = "TP " + tpid_val + ": #VALY{" + prec_str + "}";
                                  if (ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend == false)
                                  {
                                      ReportChartArray[(int)TrendChartType].Series[last_look].LegendText = tpid_val;
                                      ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend = true;
                                  }
                              }
                              
                          }
                          else
                          {
                              plotGrpData[0] = (float)ReportTrendDataGrid[18, yi].Value;
                              // Column 2 is cast directly to int here, so that cell must hold a
                              // boxed integer. Elsewhere it is only read as text.
                              int yj = (int)ReportTrendDataGrid[2, yi].Value;
                              string look_at = "TP "+yj+"\n"+ ReportTrendDataGrid[0, yi].Value.ToString();
                              // Other charts (columns in practice) label each bar "TP <id>" over
                              // the period. Zero bars are left off unless zero data is to be
                              // shown.
                              if (plotGrpData[0] != 0 || ShowZeroDataFlag == true)
                              {
                                  int yk = ReportChartArray[(int)TrendChartType].Series[last_look].Points.AddXY(look_at, plotGrpData[0]);
                                  ReportChartArray[(int)TrendChartType].Series[last_look].Points[yk].ToolTip = "TP " + tpid_val + ": #VALY{" + prec_str + "}";
                                  ReportChartArray[(int)TrendChartType].Series[last_look].Points[yk].Color = bar_color;
                              }
                          }              
                      }
                      if (TrendChartType == REPORT_CHART_TYPES.CHART_LINE_CHART)
                      {
                          // SmoothLines runs once, after every line series has been built.
                          SmoothLines();
                      }
                  }
                  break;             
              // TP results /////////////////////////////////////////////////////////
              case TypeOfTrendReport.TYPE_TP_RESULTS:
 
					// Series from an earlier call are removed, and series 0's points cleared,
					// before the results are rebuilt.
					while (ReportChartArray[(int)TrendChartType].Series.Count > 1)
					{
						ReportChartArray[(int)TrendChartType].Series.Remove(ReportChartArray[(int)TrendChartType].Series[1]);
					}

					ReportChartArray[(int)TrendChartType].Series[0].Points.Clear();
					ReportChartArray[(int)TrendChartType].Series[0].MarkerSize = 8;

					ReportChartArray[(int)TrendChartType].Legends[0].CellColumns.Clear();
					ReportChartArray[(int)TrendChartType].Legends[0].CustomItems.Clear();
					// The Y axis scales automatically unless the ATP setting below fixes it at
					// 0–5.
					ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = double.NaN;
					ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0;
					ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0;
					ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Format = prec_str;


                    if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP && Properties.Settings.Default.ATPScale == 0)
                    {
                        ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = 5;
                        ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 0.5;
                        ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 0.5;
                    }

					ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.Interval = 1;
					ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Interval = 1;
					ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Enabled = true;
					ReportChartArray[(int)TrendChartType].Legends[0].Enabled = ShowLegend;
					ReportChartArray[(int)TrendChartType].Series[0].IsVisibleInLegend = false;

					// This layout checks for an empty grid again before it reads row 0 below.
					if (ReportTrendDataGrid.Rows.Count == 0) 
                    return;

					look_bk_t = ReportTrendDataGrid[2, 0].Value.ToString();

					// Format of the x axis times
					switch (PeriodType)
					{
						// Hourly results label every 4 hours while keeping a 1-hour axis interval.
						// The cursor is set to move in minutes with no snapping interval.
						case REPORT_PERIOD_TYPES.PERIOD_HOUR:
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Hours;
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Hours;
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Interval = 4;
                            ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.Interval = 1;
							ReportChartArray[(int)TrendChartType].ChartAreas[0].CursorX.Interval = 0;
                            ReportChartArray[(int)TrendChartType].ChartAreas[0].CursorX.IntervalType = DateTimeIntervalType.Minutes;
							break;

						case REPORT_PERIOD_TYPES.PERIOD_DAY:
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Days;
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Days;
							break;

						case REPORT_PERIOD_TYPES.PERIOD_WEEK:
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Weeks;
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Weeks;
							break;

						case REPORT_PERIOD_TYPES.PERIOD_MONTH:
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Months;
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Months;
							break;

						case REPORT_PERIOD_TYPES.PERIOD_QUARTER:
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Months;
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Months;
							break;

						case REPORT_PERIOD_TYPES.PERIOD_YEAR:
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.IntervalType = DateTimeIntervalType.Years;
							ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Years;
							break;
					}
					// The X label format from GetDateLableFormat is used for every period type in
					// this layout.
					string look_fwd_check = GetDateLableFormat();
					ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Format = look_fwd_check;

					// Tool tip on mouse over
					ReportChartArray[(int)TrendChartType].Series[0].ToolTip = "TP " + ReportTrendDataGrid[2, 0].Value.ToString() + ": #VALY{" + prec_str + "}";

					last_look = 0;
					// pr_lk_tk holds the previous row's test point id. Seeding it from row 0 keeps
					// the first row in series 0.
					string pr_lk_tk = "";

					if (ReportTrendDataGrid.Rows.Count > 0)
					{
						pr_lk_tk = ReportTrendDataGrid[2, 0].Value.ToString();
					}

					for (yi = 0; yi < ReportTrendDataGrid.Rows.Count; yi++)
					{
						string look_again = ReportTrendDataGrid[2, yi].Value.ToString();
						string look_up = ReportTrendDataGrid[0, yi].Value.ToString();
						// Rows must be sorted by test point. Each change of id starts a new
						// series, so an id that shows up again later gets a second series.
						if (pr_lk_tk != look_again)
						{
							pr_lk_tk = look_again;

							last_look++;                            
                            // Each new series copies the previous series' chart type, is hidden
                            // from the legend until it has a non-zero value, and takes the next
                            // marker style.
                            ReportChartArray[(int)TrendChartType].Series.Add(last_look.ToString());
                            ReportChartArray[(int)TrendChartType].Series[last_look].ChartType = ReportChartArray[(int)TrendChartType].Series[last_look - 1].ChartType;

							/// Cycle through the marker styles.
							MarkerStyle mark = ReportChartArray[(int)TrendChartType].Series[last_look - 1].MarkerStyle;
                            ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend = false;
							mark++;
							if ((int)mark > 9)
							{
								mark = MarkerStyle.Circle;
							}
							ReportChartArray[(int)TrendChartType].Series[last_look].MarkerStyle = mark;
							ReportChartArray[(int)TrendChartType].Series[last_look].MarkerSize = 8;

							// The series tool tip names its test point, so all of its points share
							// it.
							ReportChartArray[(int)TrendChartType].Series[last_look].ToolTip = "TP " + pr_lk_tk + ": #VALY{" + prec_str + "}";
						}

						 // Column 18 holds the result value and must be a boxed float for this
						 // cast.
						 float val_at_pt = (float)ReportTrendDataGrid[18, yi].Value;

						// Get the x value and add the data.
						string look_at = ReportTrendDataGrid[3, yi].Value.ToString();

						// Column 3 holds a date and time as text. The first 10 characters are the
						// date, and the time starts at index 11, trimmed and upper-cased so the
						// AM/PM check matches.
						DateTime look_fwd_2 = DB_Funcs.FromShortDatestring(look_at.Substring(0, 10));
                        string look_time = look_at.Substring(11, look_at.Length - 11);
                        look_time = look_time.Trim();
                        look_time = look_time.ToUpper();
                        // Hour from the first two time characters. In 12-hour mode (TimeFormat 0)
                        // a PM hour below 12 gets 12 added, so "07:45 PM" becomes 19, and an AM
                        // hour of 12 becomes 0.
                        int look_fwd_2_hour = DB_Funcs.ToInt16(look_time.Substring(0, 2));
                        if (Properties.Settings.Default.TimeFormat == 0)
                        {
                            if (look_time.Contains("PM") && look_fwd_2_hour < 12)
                            {
                                look_fwd_2_hour += 12;
                            }
                            else if (look_time.Contains("AM") && look_fwd_2_hour == 12)
                            {
                                look_fwd_2_hour = 0;
                            }
                        }
						int look_fwd_2_minutes = DB_Funcs.ToInt16(look_time.Substring(3, 2));
						
						// The timestamp is cut down to its hour, so a reading at 19:45 plots at
						// 19:00. The switch below then rounds it further for longer periods.
						look_fwd_2 = new DateTime(look_fwd_2.Year, look_fwd_2.Month, look_fwd_2.Day, look_fwd_2_hour, 0, 0);
						
						int yr = 0;
						int mth = 0;
						int dow_shift = 0;
						switch (PeriodType)
						{
							case REPORT_PERIOD_TYPES.PERIOD_HOUR:
								break;
							
							case REPORT_PERIOD_TYPES.PERIOD_DAY:
								// Test points sorted by time are lumped into the day that they occured
								look_fwd_2 = new DateTime(look_fwd_2.Year, look_fwd_2.Month, look_fwd_2.Day, 0, 0, 0);
								break;

							case REPORT_PERIOD_TYPES.PERIOD_WEEK:
								// Adjust the start of the look forward day to the beginning of the weekly week.
								dow_shift = (-1) * (int)look_fwd_2.DayOfWeek;
								look_fwd_2 = look_fwd_2.AddDays(dow_shift);
								look_fwd_2 = new DateTime(look_fwd_2.Year, look_fwd_2.Month, look_fwd_2.Day, 0, 0, 0);
								break;

							case REPORT_PERIOD_TYPES.PERIOD_MONTH:
								// Test points sorted by month 
								yr = DB_Funcs.ToInt16(look_up.Substring(3, 4));
								mth = DB_Funcs.ToInt16(look_up.Substring(0, 2));
								look_fwd_2 = new DateTime(yr, mth, 1);
								break;

							case REPORT_PERIOD_TYPES.PERIOD_QUARTER:
								yr = DB_Funcs.ToInt16(look_up.Substring(3, 4));
								mth = (DB_Funcs.ToInt16(look_up.Substring(1, 1)) - 1) * 3 + 1;
								look_fwd_2 = new DateTime(yr, mth, 1);
								break;

							case REPORT_PERIOD_TYPES.PERIOD_YEAR:
								// Test points sorted by year 
								yr = DB_Funcs.ToInt16(look_up);
								look_fwd_2 = new DateTime(yr, 1, 1);
								break;
						}

						 // Every row adds a point, zeros included. Zeros are then either marked
						 // empty or left as real points, depending on ShowZeroDataFlag.
						 int look_try = ReportChartArray[(int)TrendChartType].Series[last_look].Points.AddXY(look_fwd_2, val_at_pt);

						// A series appears in the legend only once it has at least one non-zero
						// result.
						if (val_at_pt != 0)
						{
							if (ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend == false)
							{
								ReportChartArray[(int)TrendChartType].Series[last_look].LegendText = pr_lk_tk;
								ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend = true;
							}
						}
						// Unless zero data is to be shown, a zero result becomes an empty point
						// and leaves a gap in the line.
						if (val_at_pt == 0 && ShowZeroDataFlag == false)
						{
							ReportChartArray[(int)TrendChartType].Series[last_look].Points[look_try].IsEmpty = true;
						}
					}
                    break;
              // TP retest report ///////////////////////////////////////////////////
              case TypeOfTrendReport.TYPE_TP_RETEST_SUMMARY_BY_PERIOD:
                    // Series 0 is cleared and its legend text removed, because this layout can put
                    // all of its points into series 0.
                    while (ReportChartArray[(int)TrendChartType].Series.Count > 1)
                    {
                        ReportChartArray[(int)TrendChartType].Series.Remove(ReportChartArray[(int)TrendChartType].Series[1]);
                    }

                    ReportChartArray[(int)TrendChartType].Series[0].Points.Clear();
                    ReportChartArray[(int)TrendChartType].Series[0].LegendText = "";
                    ReportChartArray[(int)TrendChartType].Series[0].IsVisibleInLegend = false;

                    ReportChartArray[(int)TrendChartType].Legends[0].CellColumns.Clear();
                    ReportChartArray[(int)TrendChartType].Legends[0].CustomItems.Clear();

                    if (ReportTrendDataGrid.Rows.Count == 0) 
                    return;

                    // Every computed data type, including the default, runs the same body. The
                    // inner switch only picks the axis, the column and the tool-tip format.
                    switch (ComputedData)
                    {
                        // RT Fail count report///////////////////////////////////////////////////
                        case ComputedDataType.RT_NUM_FAIL:
                        case ComputedDataType.RT_NUM_FAIL_GROUPED:
                        case ComputedDataType.RT_NUM_WARNFAIL:
                        case ComputedDataType.RT_NUM_WARNFAIL_GROUPED:
                        default:
                            string y_axis_str = "";
                            switch (ComputedData)
                            {
                                case ComputedDataType.RT_NUM_FAIL:
                                case ComputedDataType.RT_NUM_FAIL_GROUPED:
                                    // Count reports scale the Y axis automatically, read column 10
                                    // and show whole-number tool tips. Fail and warn/fail counts
                                    // are set up the same way.
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = double.NaN;
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = double.NaN;
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = double.NaN;
                                    add_data = 10; look_bk_t = "#VALY{N0}";
                                    // prec_str is set to "N1" in every branch. This replaces the
                                    // GetPrecisionString value for the rest of this layout.
                                    prec_str = "N1";
                                    y_axis_str = Language.GetLanguageString(1281);
                                    break;

                                case ComputedDataType.RT_NUM_WARNFAIL:
                                case ComputedDataType.RT_NUM_WARNFAIL_GROUPED:
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = double.NaN;
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = double.NaN;
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = double.NaN;
                                    add_data = 10; look_bk_t = "#VALY{N0}";
                                    prec_str = "N1";
                                    y_axis_str = Language.GetLanguageString(1281);
                                    break;

                                case ComputedDataType.RT_PERC_FAIL:
                                case ComputedDataType.RT_PERC_FAIL_GROUPED:
                                default:
                                    // Percent reports, and the default, use a fixed 0–100 axis
                                    // with steps of 10, read column 11 and show one decimal with a
                                    // percent sign.
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = 100;
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 10;
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                                    add_data = 11; look_bk_t = "#VALY{N1}%";
                                    prec_str = "N1";
                                    y_axis_str = Language.GetLanguageString(1459);
                                    break;

                                case ComputedDataType.RT_PERC_WARNFAIL:
                                case ComputedDataType.RT_PERC_WARNFAIL_GROUPED:
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Maximum = 100;
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Interval = 10;
                                    ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.MajorGrid.Interval = 10;
                                    add_data = 11; look_bk_t = "#VALY{N1}%";
                                    prec_str = "N1";
                                    y_axis_str = Language.GetLanguageString(1459);
                                    break;

                            }

                            // Common to all report types
                            ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.Interval = 1;
                            ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Interval = 1;
                            ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.LabelStyle.Enabled = true;
                            ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Format = prec_str;
                            // The retest title replaces the unit title set at the start of the
                            // method.
                            ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.Title = y_axis_str;

                            // Points have similar tool tips
                            ReportChartArray[(int)TrendChartType].Series[0].ToolTip = look_bk_t;


 
                            float single_point_val = 0;

                            if (TrendChartType == REPORT_CHART_TYPES.CHART_COLUMN)
                            {
                                bool first_point = true;
                                for (yi = 0; yi < ReportTrendDataGrid.Rows.Count; yi++)
                                {
                                    // The value is parsed from text before the visibility check,
                                    // so every row's column must hold numeric text, hidden rows
                                    // included.
                                    single_point_val = float.Parse(ReportTrendDataGrid[add_data, yi].Value.ToString());
                                   
                                    if (ReportTrendDataGrid.Rows[yi].Visible == false && ShowZeroDataFlag == false)
                                    {
                                        continue;
                                    }
                                    
                                    // Column charts label each bar with the period and, when not
                                    // grouped and a test point id is present, "TP <id>" above it.
                                    string look_fwd = ReportTrendDataGrid[0, yi].Value.ToString();
                                    string tpVal = ReportTrendDataGrid[2, yi].Value.ToString();
                                    string look_at = look_fwd;
                                    string look_fwds_fwd = look_at;
                                    if (GroupDataFlag == false)
                                    {
                                        if (yi == 0)
                                        {
                                            look_bk_t = look_fwds_fwd;
                                        }
                                        if (look_bk_t != look_fwds_fwd)
                                        {
                                            if (first_point == false)
                                            {
                                                ReportChartArray[(int)TrendChartType].Series[0].Points.AddXY("-", 0);
                                                look_bk_t = look_fwds_fwd;
                                                first_point = false;
                                            }
                                        }
                                        if (ReportTrendDataGrid[2, yi].Value != null)
                                        {
                                            look_at = "TP " + tpVal + "\n" + look_fwd;
                                        }
                                    }
                                    // The parsed value is plotted as a float bar in series 0.
                                    ReportChartArray[(int)TrendChartType].Series[0].Points.AddXY(look_at, (float)single_point_val);
                                }
                                
                            }
                            else if (TrendChartType == REPORT_CHART_TYPES.CHART_LINE_CHART)
                            {
                                // The line chart seeds the previous key with row 0's test point,
                                // so the first rows fill series 0.
                                look_bk_t = ReportTrendDataGrid[2, 0].Value.ToString();
                                ReportChartArray[(int)TrendChartType].Legends[0].Enabled = ShowLegend;

                                ReportChartArray[(int)TrendChartType].Series[0].IsVisibleInLegend = false;
                                ReportChartArray[(int)TrendChartType].Series[0].BorderWidth = 3;
                                last_look = 0;

                                string current_prec = "";

                                // Percent report types add a "%" after the number in point tool
                                // tips.
                                if (ComputedData == ComputedDataType.RT_PERC_FAIL || 
                                    ComputedData == ComputedDataType.RT_PERC_FAIL_GROUPED || 
                                    ComputedData == ComputedDataType.RT_PERC_WARNFAIL || 
                                    ComputedData == ComputedDataType.RT_PERC_WARNFAIL_GROUPED)
                                {
                                    current_prec = "%";
                                }
                               
                                ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisY.LabelStyle.Format = prec_str;
                                for (yi = 0; yi < ReportTrendDataGrid.Rows.Count; yi++)
                                {
                                    string look_again = ReportTrendDataGrid[2, yi].Value.ToString();
                                    string tpid_val = ReportTrendDataGrid[2, yi].Value.ToString();
                                    // Convert.ToSingle accepts any convertible cell value here,
                                    // unlike the direct casts used in the other layouts.
                                    float val_at_pt = Convert.ToSingle(ReportTrendDataGrid[add_data, yi].Value);
                                    single_point_val = val_at_pt;
                                    if (look_bk_t != look_again)
                                    {
                                        // No line part points for graphs grouped across all test points
                                        if (GroupDataFlag == false)
                                        {
                                            look_bk_t = look_again;
                                            last_look++;

                                            ReportChartArray[(int)TrendChartType].Series.Add(last_look.ToString());
                                            ReportChartArray[(int)TrendChartType].Series[last_look].ChartType = ReportChartArray[(int)TrendChartType].Series[last_look - 1].ChartType;
                                            // A new series copies the previous series' chart type
                                            // and custom properties. It starts with no legend
                                            // text, takes the next marker style and uses a 3-pixel
                                            // line.
                                            ReportChartArray[(int)TrendChartType].Series[last_look].CustomProperties = ReportChartArray[(int)TrendChartType].Series[last_look - 1].CustomProperties;

                                            /// Cycle through the marker styles.
                                            MarkerStyle mark = ReportChartArray[(int)TrendChartType].Series[last_look - 1].MarkerStyle;
                                            ReportChartArray[(int)TrendChartType].Series[last_look].LegendText = "";
                                            ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend = false;
                                            mark++;
                                            if ((int)mark > 9)
                                            {
                                                mark = MarkerStyle.Circle;
                                            }
                                            ReportChartArray[(int)TrendChartType].Series[last_look].MarkerStyle = mark;
                                            ReportChartArray[(int)TrendChartType].Series[last_look].BorderWidth = 3;
                                        }

                                    }

                                    // Only visible rows can give a series its legend entry. A test
                                    // point whose rows are all hidden still has points plotted but
                                    // no legend entry.
                                    if (ReportTrendDataGrid.Rows[yi].Visible == true)
                                    {
                                        if (ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend == false)
                                        {
                                            ReportChartArray[(int)TrendChartType].Series[last_look].IsVisibleInLegend = true;
                                            ReportChartArray[(int)TrendChartType].Series[last_look].LegendText = tpid_val;
                                        }
                                    }
                                    string look_up = ReportTrendDataGrid[0, yi].Value.ToString();

                                    int yj = ReportChartArray[(int)TrendChartType].Series[last_look].Points.AddXY(look_up, (float)single_point_val);
                                    ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].BorderDashStyle = ChartDashStyle.Solid;
                                    // Zero values become empty points, which breaks the line
                                    // instead of dropping it to zero.
                                    if (single_point_val == 0)
                                    {
                                        ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].IsEmpty = true;
                                    }
                                    else
                                    {
                                        ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].MarkerStyle = MarkerStyle.Diamond;
                                        // Ungrouped points name their test point in the tool tip.
                                        // Grouped points show only the value.
                                        if (GroupDataFlag == false)
                                        {
                                            ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].ToolTip = "TP " + tpid_val + ": #VALY{" + prec_str + "}" + current_prec;
                                        }
                                        else
                                        {
                                            ReportChartArray[(int)TrendChartType].Series[last_look].Points[yj].ToolTip = "#VALY{" + prec_str + "}" + current_prec;
                                        }
                                    }
                                }
                                // The retest line series are smoothed after the loop, just as in
                                // the summary layout.
                                SmoothLines();
                            }
                        break;
                    }
                    break;
          }
          // The X zoom is reset after every rebuild, so new data is shown in full rather than
          // inside the last zoom window.
          ReportChartArray[(int)TrendChartType].ChartAreas[0].AxisX.ScaleView.ZoomReset();
      }
    }
}
