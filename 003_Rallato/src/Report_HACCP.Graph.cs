/*
 * Builds the HACCP report's charts from the rows already loaded into its grid controls, picking
 * charts, grid and columns by the current report type. For each type, LoadGraph clears the series
 * points, sets localized legend, title and axis text and tooltip formats, adds one point per grid
 * row, and then calls ResetZoom. It reads state on the control: HACCPReportType, PeriodType,
 * TestPointType, ComputedData, IncludeWarns, GroupDataFlag and the running totals CumPass, CumWarn
 * and CumFail. The grids and these fields must be filled before it runs. A grid column-header
 * click calls ResetGraphs and then LoadGraph, so the charts are rebuilt from the grid's current
 * row order.
 */
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Data.SqlServerCe;
using System.Windows.Forms.DataVisualization.Charting;
using System.Xml.Serialization;
using Rallato;

namespace Rallato
{
    //***************************************************************************************
    // HACCP Analysis Report
    //***************************************************************************************
    public partial class Report_HACCP : System.Windows.Forms.UserControl
    {

        //******************************************************
        // Load Graphs
        //******************************************************
        private void LoadGraph()
        {
            int i;
            string PrecisionStr;
            int r;
            float PassValue, FailValue, WarnValue;
            float FreqValue, NumTestsValue, NumRetestsValue, NumFailsValue, PassPercentage;
            // CumValues holds one period's maximum, minimum and average, in the order the
            // Min/Max/Avg chart point takes its Y values.
            float[] CumValues = new float[3];
            int p;
            string XValueStr;
            float Temp_Cum_Pts;
            string Temp_Pass_Pts, Temp_Warn_Pts, Temp_Cum_Fail;




            // Each case uses its own charts and grid. The System Verification case draws nothing.
            switch (HACCPReportType)
            {

                //*************************
                // ATP Swab Usage Report
                //*************************
                case TypeOfHACCPReport.TYPE_ATP_SWAB_USAGE:
                    // Points are cleared before being added again, because LoadGraph runs again on
                    // every header click and would otherwise append a second copy of every point.
                    Chart_ATPSwabPercentage.Series[0].Points.Clear();
                    Chart_ATPSwabUsage.Series[0].Points.Clear();
                    Chart_ATPSwabUsage.Series[1].Points.Clear();
                    Chart_ATPSwabPercentage.Series[0].LegendText = Language.GetLanguageString(1290); //"% ATP/SWAB Tests";
                    Chart_ATPSwabUsage.Series[0].LegendText = Language.GetLanguageString(1291); //"ATP/SWAB Tests";
                    Chart_ATPSwabUsage.Series[1].LegendText = Language.GetLanguageString(1292); //"Number Tests";
                    // Column 0 of each row is the period label and becomes the X value. Column 3
                    // feeds the percentage chart, and columns 2 and 1 feed usage series 0 and 1.
                    // Value.ToString() needs a non-null cell in column 0.
                    for (i = 0; i < Grid_ATPSwabUsage.Rows.Count; i++)
                    {
                        Chart_ATPSwabPercentage.Series[0].Points.AddXY(Grid_ATPSwabUsage[0, i].Value.ToString(), DB_Funcs.ToSingle(Grid_ATPSwabUsage[3, i].Value));
                        Chart_ATPSwabUsage.Series[0].Points.AddXY(Grid_ATPSwabUsage[0, i].Value.ToString(), DB_Funcs.ToSingle(Grid_ATPSwabUsage[2, i].Value));
                        Chart_ATPSwabUsage.Series[1].Points.AddXY(Grid_ATPSwabUsage[0, i].Value.ToString(), DB_Funcs.ToSingle(Grid_ATPSwabUsage[1, i].Value));
                    }
                    ((System.Collections.ObjectModel.Collection<System.Windows.Forms.DataVisualization.Charting.Title>)(this.Chart_ATPSwabUsage.Titles))[0].Text = Language.GetLanguageString(1554); //"ATP/Swab Usage Per Period";
                    this.Chart_ATPSwabUsage.ChartAreas[0].AxisY.Title = Language.GetLanguageString(1556); //"Frequency";
                    // PeriodTypeStrings is indexed by the integer value of PeriodType, so the enum
                    // order and the array order must match.
                    this.Chart_ATPSwabUsage.ChartAreas[0].AxisX.Title = PeriodTypeStrings[(int)PeriodType];

                    // Chart tooltip keyword: #VALY{N0} shows the point's Y value with no decimals,
                    // while {N1}% below shows one decimal followed by a percent sign.
                    this.Chart_ATPSwabUsage.Series[0].ToolTip = "#VALY{N0}";
                    this.Chart_ATPSwabUsage.Series[1].ToolTip = "#VALY{N0}";

                    ((System.Collections.ObjectModel.Collection<System.Windows.Forms.DataVisualization.Charting.Title>)(this.Chart_ATPSwabPercentage.Titles))[0].Text = Language.GetLanguageString(1555); //"Percentage ATP/Swab Tests Per Period";
                    this.Chart_ATPSwabPercentage.ChartAreas[0].AxisY.Title = Language.GetLanguageString(1290); //"% ATP/SWAB Tests";
                    this.Chart_ATPSwabPercentage.ChartAreas[0].AxisX.Title = PeriodTypeStrings[(int)PeriodType];
                    this.Chart_ATPSwabPercentage.Series[0].ToolTip = "#VALY{N1}%";

                    // The grid's first column is renamed to the period name so that it matches the
                    // X axis title of both charts.
                    this.Grid_ATPSwabUsage.Columns[0].HeaderText = PeriodTypeStrings[(int)PeriodType];


                    // Zoom is reset on both charts only after their points have been replaced.
                    ResetZoom(this.Chart_ATPSwabUsage);
                    ResetZoom(this.Chart_ATPSwabPercentage);
                    break;

                //*************************
                // Sample Plan Summary
                //*************************
                case TypeOfHACCPReport.TYPE_SAMPLE_PLAN_SUMMARY:
                    // PrecisionStr is used both as the Y-axis label format and inside the
                    // Min/Max/Avg tooltip, so labels and tooltips show the same decimals.
                    PrecisionStr = GetPrecisionString();
                    // Column graph reset
                    Chart_HorizBar_Summary.Series[0].Points.Clear();
                    Chart_HorizBar_Summary.Series[1].Points.Clear();
                    Chart_HorizBar_Summary.Series[2].Points.Clear();
                    Chart_HorizBar_Summary.Series[3].Points.Clear();


                    // Pie chart
                    Chart_Pie_Summary.Series[0].Points.Clear();


                    // MIn Max Avg
                    Chart_Min_Max_Avg.Series[0].Points.Clear();
                    // A NaN maximum and zero intervals return the Y axis to automatic scaling.
                    // This undoes the fixed ATP settings below, which would otherwise stay on the
                    // chart from an earlier call.
                    Chart_Min_Max_Avg.ChartAreas[0].AxisY.Maximum = double.NaN;
                    Chart_Min_Max_Avg.ChartAreas[0].AxisY.LabelStyle.Interval = 0;
                    Chart_Min_Max_Avg.ChartAreas[0].AxisY.MajorGrid.Interval = 0;
                    Chart_Min_Max_Avg.ChartAreas[0].AxisY.LabelStyle.Format = PrecisionStr;

                    // For ATP test points with ATPScale 0, the Y axis is capped at 5 with labels
                    // and grid lines every 0.5. The minimum stays automatic.
                    if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP && Properties.Settings.Default.ATPScale == 0)
                    {
                        this.Chart_Min_Max_Avg.ChartAreas[0].AxisY.Maximum = 5;
                        this.Chart_Min_Max_Avg.ChartAreas[0].AxisY.LabelStyle.Interval = .5;
                        this.Chart_Min_Max_Avg.ChartAreas[0].AxisY.MajorGrid.Interval = .5;
                    }



                    this.Chart_HorizBar_Summary.Series[0].LegendText = Language.GetLanguageString(1293); //"Test Pass";
                    this.Chart_HorizBar_Summary.Series[1].LegendText = Language.GetLanguageString(1297); //"Retest Pass";
                    this.Chart_HorizBar_Summary.Series[2].LegendText = Language.GetLanguageString(1281); //"Fail";
                    this.Chart_HorizBar_Summary.Series[3].LegendText = Language.GetLanguageString(1459); //"% 1st Time Pass";
                    this.Chart_HorizBar_Summary.ChartAreas[0].AxisX.Title = Language.GetLanguageString(1460); //"Test Point Name";
                    ((System.Collections.ObjectModel.Collection<System.Windows.Forms.DataVisualization.Charting.Title>)(this.Chart_HorizBar_Summary.Titles))[0].Text = Language.GetLanguageString(1278); // "Test Point Summary";

                    this.Chart_HorizBar_Summary.Series[0].ToolTip = "#VALY{N0}";
                    this.Chart_HorizBar_Summary.Series[1].ToolTip = "#VALY{N0}";
                    this.Chart_HorizBar_Summary.Series[2].ToolTip = "#VALY{N0}";
                    this.Chart_HorizBar_Summary.Series[3].ToolTip = "#VALY{N1}%";


                    // Column graph
                    for (r = 0; r < this.Grid_SummaryByTestPoint.Rows.Count; r++)
                    {
                        PassValue = DB_Funcs.ToSingle(this.Grid_SummaryByTestPoint[1, r].Value);
                        FailValue = DB_Funcs.ToSingle(this.Grid_SummaryByTestPoint[3, r].Value);
                        WarnValue = DB_Funcs.ToSingle(this.Grid_SummaryByTestPoint[2, r].Value);
                        PassPercentage = DB_Funcs.ToSingle(this.Grid_SummaryByTestPoint[4, r].Value);

                        // A row is charted only if its pass plus fail count is above zero. For
                        // example, pass 0, fail 0 and column 2 equal to 3 leaves that test point
                        // off the chart. All four series skip the same rows, so their X categories
                        // stay aligned.
                        if ((PassValue + FailValue) > 0)
                        {
                            this.Chart_HorizBar_Summary.Series[0].Points.AddXY(this.Grid_SummaryByTestPoint[0, r].Value.ToString(), PassValue);
                            this.Chart_HorizBar_Summary.Series[1].Points.AddXY(this.Grid_SummaryByTestPoint[0, r].Value.ToString(), WarnValue);
                            this.Chart_HorizBar_Summary.Series[2].Points.AddXY(this.Grid_SummaryByTestPoint[0, r].Value.ToString(), FailValue);
                            // The percentage series shares the X categories with the counts;
                            // AxisY2 is titled for the percentage below.
                            this.Chart_HorizBar_Summary.Series[3].Points.AddXY(this.Grid_SummaryByTestPoint[0, r].Value.ToString(), PassPercentage);
                        }
                    }

                    this.Chart_HorizBar_Summary.ChartAreas[0].AxisY.Title = Language.GetLanguageString(1280); //"Frequency";
                    this.Chart_HorizBar_Summary.ChartAreas[0].AxisY2.Title = Language.GetLanguageString(1459); //"% 1st Time Pass";


                    // Pie chart
                    Temp_Cum_Pts = CumPass + CumWarn + CumFail;
                    // Each slice is its total as a share of CumPass+CumWarn+CumFail. For example,
                    // 30, 5 and 15 give a total of 50 and slices of 60, 10 and 30. A total of zero
                    // makes the division give NaN values.
                    Temp_Pass_Pts = Language.GetLanguageString(1522); //"Pass";
                    Temp_Warn_Pts = Language.GetLanguageString(1523); //"Warn";
                    Temp_Cum_Fail = Language.GetLanguageString(1524); //"Fail";
                    // Only ATP shows a Warn slice. Other types show only Pass and Fail, but the
                    // total they are divided by still includes CumWarn.
                    if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP)
                    {
                        this.Chart_Pie_Summary.Series[0].Points.AddXY(Temp_Pass_Pts, CumPass * 100 / Temp_Cum_Pts);
                        this.Chart_Pie_Summary.Series[0].Points.AddXY(Temp_Warn_Pts, CumWarn * 100 / Temp_Cum_Pts);
                        this.Chart_Pie_Summary.Series[0].Points.AddXY(Temp_Cum_Fail, CumFail * 100 / Temp_Cum_Pts);
                        // Colors are assigned by point index after the AddXY calls, so the order
                        // of the AddXY calls decides which slice gets which color.
                        this.Chart_Pie_Summary.Series[0].Points[0].Color = Color.FromArgb(94, 151, 50);
                        this.Chart_Pie_Summary.Series[0].Points[1].Color = Color.FromArgb(252, 185, 19);
                        this.Chart_Pie_Summary.Series[0].Points[2].Color = Color.FromArgb(181, 18, 27);
                    }
                    else
                    {
                        this.Chart_Pie_Summary.Series[0].Points.AddXY(Temp_Pass_Pts, CumPass * 100 / Temp_Cum_Pts);
                        this.Chart_Pie_Summary.Series[0].Points.AddXY(Temp_Cum_Fail, CumFail * 100 / Temp_Cum_Pts);
                        this.Chart_Pie_Summary.Series[0].Points[0].Color = Color.FromArgb(94, 151, 50);
                        this.Chart_Pie_Summary.Series[0].Points[1].Color = Color.FromArgb(181, 18, 27);
                    }
                    this.Chart_Pie_Summary.Series[0].ToolTip = "#VALY{N1}%";

                    // The 3D style is set on every load rather than only once; repeating it has no
                    // other effect.
                    this.Chart_Pie_Summary.ChartAreas[0].Area3DStyle.Enable3D = true;
                    this.Chart_Pie_Summary.ChartAreas[0].Area3DStyle.Inclination = 50;
                    this.Chart_Pie_Summary.ChartAreas[0].Area3DStyle.WallWidth = 20;
                    this.Chart_Pie_Summary.ChartAreas[0].Area3DStyle.PointDepth = 50;
                    this.Chart_Pie_Summary.ChartAreas[0].Area3DStyle.PointGapDepth = 150;
                    ((System.Collections.ObjectModel.Collection<System.Windows.Forms.DataVisualization.Charting.Title>)(this.Chart_Pie_Summary.Titles))[0].Text = Language.GetLanguageString(1264); //"Overall";

                    // Min Max Avg
                    this.Chart_Min_Max_Avg.ChartAreas[0].AxisX.Title = PeriodTypeStrings[(int)PeriodType];
                    ((System.Collections.ObjectModel.Collection<System.Windows.Forms.DataVisualization.Charting.Title>)(this.Chart_Min_Max_Avg.Titles))[0].Text = Language.GetLanguageString(1557); //"Statistical Summary";
                    // The Y-axis unit comes from Report_Action.UnitStrings indexed by the test
                    // point type. ATP with ATPScale 1 and temperature with TempUnit 1 replace it
                    // with their own localized unit strings.
                    string LNText = Report_Action.UnitStrings[(int)TestPointType];
                    if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_ATP && Properties.Settings.Default.ATPScale == 1)
                    {
                        LNText = Language.GetLanguageString(1543); //"RLU";
                    }
                    else if (TestPointType == TestPointSetup.TEST_POINT_SETUP_E.SETUP_TEMP && Properties.Settings.Default.TempUnit == 1)
                    {
                        LNText = Language.GetLanguageString(1536);  //°F;
                    }

                    this.Chart_Min_Max_Avg.ChartAreas[0].AxisY.Title = LNText;
                    // Points below are added with Y values in the order max, min, avg. This
                    // tooltip therefore shows Y2, Y1, Y3 as min, max, avg, each formatted with
                    // PrecisionStr.
                    this.Chart_Min_Max_Avg.Series[0].ToolTip = "#VALY2{" + PrecisionStr + "}, #VALY1{" + PrecisionStr + "}, #VALY3{" + PrecisionStr + "}";
                    for (p = 0; p < this.Grid_SummaryByPeriod.Rows.Count; p++)
                    {
                        CumValues[0] = DB_Funcs.ToSingle(this.Grid_SummaryByPeriod[3, p].Value);  //Max
                        CumValues[1] = DB_Funcs.ToSingle(this.Grid_SummaryByPeriod[1, p].Value);  //Min
                        CumValues[2] = DB_Funcs.ToSingle(this.Grid_SummaryByPeriod[2, p].Value);  //Avg
                        // A period is skipped when max+min+avg is not above zero. For example, an
                        // all-zero row is dropped, and so is max 2, min -5, avg -1, whose sum is
                        // -4.
                        if ((CumValues[0] + CumValues[1] + CumValues[2]) > 0)
                        {
                            this.Chart_Min_Max_Avg.Series[0].Points.AddXY(this.Grid_SummaryByPeriod[0, p].Value.ToString(), CumValues[0], CumValues[1], CumValues[2]);
                        }
                    }
                    ResetZoom(this.Chart_HorizBar_Summary);
                    ResetZoom(this.Chart_Min_Max_Avg);
                    break;


                //*************************
                // Test Point Frequency
                //*************************
                case TypeOfHACCPReport.TYPE_TEST_POINT_FREQUENCY:
                    // Column graph reset
                    this.Chart_HorizBar_TPFrequency.Series[0].Points.Clear();
                    this.Chart_HorizBar_TPFrequency.Series[1].Points.Clear();
                    this.Chart_HorizBar_TPFrequency.Series[2].Points.Clear();
                    this.Chart_HorizBar_TPFrequency.Series[3].Points.Clear();
                    this.Chart_HorizBar_TPFrequency.Series[4].Points.Clear();

                    // In the tests/fails mode only series 0 and 3 stay visible and the secondary
                    // axis is hidden. For any other ComputedData value, the Enabled flags are left
                    // as the last call set them.
                    if (ComputedData == ComputedDataType.FREQ_NUM_TEST_RETEST)
                    {
                        this.Chart_HorizBar_TPFrequency.Series[1].Enabled = false;
                        this.Chart_HorizBar_TPFrequency.Series[2].Enabled = false;
                        this.Chart_HorizBar_TPFrequency.Series[4].Enabled = false;
                        this.Chart_HorizBar_TPFrequency.ChartAreas[0].AxisY2.Enabled = AxisEnabled.False;

                        this.Chart_HorizBar_TPFrequency.Series[0].LegendText = Language.GetLanguageString(1280); //"Tests";
                        this.Chart_HorizBar_TPFrequency.Series[3].LegendText = Language.GetLanguageString(1281); //"Fails";
                        this.Chart_HorizBar_TPFrequency.Series[0].ToolTip = "#VALY{N0}";
                        this.Chart_HorizBar_TPFrequency.Series[3].ToolTip = "#VALY{N0}";

                    }
                    else if (ComputedData == ComputedDataType.FREQ_TP_OVERVIEW)
                    {
                        this.Chart_HorizBar_TPFrequency.Series[1].Enabled = true;
                        // The warn series is hidden when warnings are excluded, but the overview
                        // loop still adds points to it. Its legend entry is blanked and hidden to
                        // match.
                        this.Chart_HorizBar_TPFrequency.Series[2].Enabled = IncludeWarns;   // Include warnings
                        this.Chart_HorizBar_TPFrequency.Series[4].Enabled = true;
                        this.Chart_HorizBar_TPFrequency.ChartAreas[0].AxisY2.Enabled = AxisEnabled.True;

                        this.Chart_HorizBar_TPFrequency.Series[0].LegendText = Language.GetLanguageString(1293); //"Test Pass";
                        this.Chart_HorizBar_TPFrequency.Series[1].LegendText = Language.GetLanguageString(1297); //"Retest Pass";
                        if (IncludeWarns)
                        {
                            this.Chart_HorizBar_TPFrequency.Series[2].LegendText = Language.GetLanguageString(1224); //" Warn";
                            this.Chart_HorizBar_TPFrequency.Series[2].IsVisibleInLegend = true;
                        }
                        else
                        {
                            this.Chart_HorizBar_TPFrequency.Series[2].LegendText = "";
                            this.Chart_HorizBar_TPFrequency.Series[2].IsVisibleInLegend = false;
                        }
                        this.Chart_HorizBar_TPFrequency.Series[3].LegendText = Language.GetLanguageString(1281); //" Fail";
                        this.Chart_HorizBar_TPFrequency.Series[4].LegendText = Language.GetLanguageString(1459); //" % 1st Time Pass";

                        this.Chart_HorizBar_TPFrequency.ChartAreas[0].AxisY2.Title = Language.GetLanguageString(1459); //"% 1st Time Pass";

                        this.Chart_HorizBar_TPFrequency.Series[0].ToolTip = "#VALY{N0}";
                        this.Chart_HorizBar_TPFrequency.Series[1].ToolTip = "#VALY{N0}";
                        this.Chart_HorizBar_TPFrequency.Series[2].ToolTip = "#VALY{N0}";
                        this.Chart_HorizBar_TPFrequency.Series[3].ToolTip = "#VALY{N0}";
                        this.Chart_HorizBar_TPFrequency.Series[4].ToolTip = "#VALY{N1}%";

                    }
                    // These axis titles and the chart title are set for both modes.
                    this.Chart_HorizBar_TPFrequency.ChartAreas[0].AxisY.Title = Language.GetLanguageString(1280); //"Frequency";
                    this.Chart_HorizBar_TPFrequency.ChartAreas[0].AxisX.Title = Language.GetLanguageString(1277); //" Test Point Name";
                    ((System.Collections.ObjectModel.Collection<System.Windows.Forms.DataVisualization.Charting.Title>)(this.Chart_HorizBar_TPFrequency.Titles))[0].Text = Language.GetLanguageString(1278); //"Test Point Summary";

                    // With GroupDataFlag set, the X label comes from column 0; otherwise it comes
                    // from column 1. The numeric columns start at 2 in both cases.
                    for (int q = 0; q < this.Grid_TPFrequency.Rows.Count; q++)
                    {
                        if (GroupDataFlag == true)
                        {
                            XValueStr = this.Grid_TPFrequency[0, q].Value.ToString();
                        }
                        else
                        {
                            XValueStr = this.Grid_TPFrequency[1, q].Value.ToString();
                        }

                        if (ComputedData == ComputedDataType.FREQ_TP_OVERVIEW)
                        {
                            // In overview mode the columns map to series as follows: column 2 to
                            // series 0, column 4 to series 1, column 3 to series 2, column 5 to
                            // series 3 and the percentage in column 6 to series 4. Unlike the
                            // summary case, every row is charted, even when all its values are
                            // zero.
                            FreqValue = DB_Funcs.ToSingle(this.Grid_TPFrequency[2, q].Value);
                            NumTestsValue = DB_Funcs.ToSingle(this.Grid_TPFrequency[3, q].Value);
                            NumFailsValue = DB_Funcs.ToSingle(this.Grid_TPFrequency[5, q].Value);
                            PassPercentage = DB_Funcs.ToSingle(this.Grid_TPFrequency[6, q].Value);
                            NumRetestsValue = DB_Funcs.ToSingle(this.Grid_TPFrequency[4, q].Value);

                            this.Chart_HorizBar_TPFrequency.Series[0].Points.AddXY(XValueStr, FreqValue);
                            this.Chart_HorizBar_TPFrequency.Series[1].Points.AddXY(XValueStr, NumRetestsValue);
                            this.Chart_HorizBar_TPFrequency.Series[2].Points.AddXY(XValueStr, NumTestsValue);
                            this.Chart_HorizBar_TPFrequency.Series[3].Points.AddXY(XValueStr, NumFailsValue);
                            this.Chart_HorizBar_TPFrequency.Series[4].Points.AddXY(XValueStr, PassPercentage);
                        }
                        else if (ComputedData == ComputedDataType.FREQ_NUM_TEST_RETEST)
                        {
                            // In tests/fails mode the grid has a different layout. Column 2 is the
                            // test count for series 0 and column 4 is the fail count for series 3.
                            NumTestsValue = DB_Funcs.ToSingle(this.Grid_TPFrequency[2, q].Value);
                            NumFailsValue = DB_Funcs.ToSingle(this.Grid_TPFrequency[4, q].Value);
                            this.Chart_HorizBar_TPFrequency.Series[0].Points.AddXY(XValueStr, NumTestsValue);
                            this.Chart_HorizBar_TPFrequency.Series[3].Points.AddXY(XValueStr, NumFailsValue);
                        }


                    }
                    ResetZoom(this.Chart_HorizBar_TPFrequency);
                    break;



                //*************************
                // System Verification
                //*************************
                case TypeOfHACCPReport.TYPE_SYS_VERIFICATION:
                    // System Verification leaves every chart as it was.
                    break;
            }

        }

        /// <summary>
        /// Clicking a column header rebuilds the charts. ResetGraphs runs first, and LoadGraph then
        /// reads the grid rows in their current order, so bar and period order follow the grid.
        /// </summary>
        private void Grid_HACCP_ColumnHeaderClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            ResetGraphs();
            LoadGraph();

        }



    }
}
