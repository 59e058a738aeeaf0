/*
 * Declares what the trend report page shares across its parts: the enums that fix the order of its
 * report types, period types, charts and grid columns, and the row comparers that sort its grid.
 * InitializeComponent builds the header labels, the zoom track bar, five overlapping charts and a
 * grid of 21 text columns, using the NewChart, NewColumn and SetLabel helpers. The comparers read
 * the static PeriodType and SortSelectedcol fields. RowComparerByGroup also reads the period
 * labels back through MainPage.pTrendingReports, so that page must exist when the grid is sorted
 * by period.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Rallato
{
    /// <summary>
    /// What the trend report page's pieces use and none of them holds: its enums, its controls
    /// (the designer part) and the row comparers of its grid.
    /// </summary>
    public partial class Report_Trend : UserControl
    {
        /// <summary>The order of the setup's report list and of ReportTrendTitle.</summary>
        public enum TypeOfTrendReport
        {
            TYPE_PWF_SUMMARY = 0,
            TYPE_TP_SUMMARY_BY_PERIOD = 1,
            TYPE_TP_RESULTS = 2,
            TYPE_TP_RETEST_SUMMARY_BY_PERIOD = 3,
        }

        /// <summary>The order of the setup's CB_TPSelect_1 to 4.</summary>
        public enum TestPointSelection
        {
            SELECT_BY_TESTPOINT = 0,
            SELECT_BY_SAMPLE_PLAN = 1,
            SELECT_BY_BRADADEX_COLLECTION = 2,
            SELECT_BY_ID_COLUMN = 3,
        }

        /// <summary>The index of each chart in ReportChartArray, as the constructor fills it.</summary>
        public enum REPORT_CHART_TYPES
        {
            /// <summary>
            /// NONE is below every array index, so it marks that no chart is selected rather than
            /// an entry of ReportChartArray.
            /// </summary>
            NONE = -1,
            CHART_BAR = 0,
            CHART_COLUMN = 1,
            CHART_LINE_CHART = 2,
            CHART_MIN_MAX_AVG = 3,
            CHART_SCATTER = 4,
        }

        /// <summary>The order of PeriodTypeStrings, PeriodStrings and PeriodMultiplier; the setup's period list.</summary>
        public enum REPORT_PERIOD_TYPES
        {
            PERIOD_YEAR = 0,
            PERIOD_QUARTER = 1,
            PERIOD_MONTH = 2,
            PERIOD_WEEK = 3,
            PERIOD_DAY = 4,
            /// <summary>
            /// Only this period type gives labels that start with an hour, which ComparePeriods
            /// strips before parsing the date.
            /// </summary>
            PERIOD_HOUR = 5,
        }

        public enum SORT_METHOD_TYPES
        {
            SORT_BY_NONE,
            SORT_BY_PERIOD,
            SORT_BY_TEST_POINT,
        }

        /// <summary>
        /// Report type * 8 + the index in the setup's computed data list
        /// (TrendReportSetup.GetComputedDataSetting); the odd entries are the ones grouped by period.
        /// </summary>
        public enum ComputedDataType
        {
            /// <summary>
            /// Example: TYPE_TP_RETEST_SUMMARY_BY_PERIOD is 3 and the fifth list entry has index 4,
            /// so 3 * 8 + 4 = 28 (RT_PERC_FAIL), and its grouped form is 29.
            /// </summary>
            PC_PERCENT_PWF = 0,
            PC_PERCENT_PWF_GROUPED = 1,
            PC_NUM_PWF = 2,
            PC_NUM_PWF_GROUPED = 3,
            /// <summary>No setup read yet: an unused entry of the PWF summary.</summary>
            COMPUTE_NOTHING = 7,
            TP_BY_PERIOD = 8,
            TP_BY_PERIOD_GROUPED = 9,
            TR_BY_PERIOD = 16,
            RT_NUM_FAIL = 24,
            RT_NUM_FAIL_GROUPED = 25,
            RT_NUM_WARNFAIL = 26,
            RT_NUM_WARNFAIL_GROUPED = 27,
            RT_PERC_FAIL = 28,
            RT_PERC_FAIL_GROUPED = 29,
            RT_PERC_WARNFAIL = 30,
            RT_PERC_WARNFAIL_GROUPED = 31,
        }

        /// <summary>How a grid column compares; ReportDataGridCompareTypes is declared with it and not read.</summary>
        public enum COMPARE_TYPES
        {
            COMPARE_TEXT,
            COMPARE_NUMBER,
        }

        /// <summary>The columns of ReportTrendDataGrid, in the order of the Cell_ fields.</summary>
        private enum TypeCol
        {
            /// <summary>
            /// The gaps are the grid's unnamed columns: 1 is the sample plan, 2 to 5 are the
            /// number, date/time, name and total samples, and 11 and 15 are the percentages of
            /// retests and of warns plus fails.
            /// </summary>
            PERIOD_COL = 0,
            NUM_FAIL_COL = 6,
            PERCENT_FAIL_COL = 7,
            NUM_WARN_COL = 8,
            PERCENT_WARN_COL = 9,
            NUM_RETEST_COL = 10,
            NUM_PASS_COL = 12,
            PERCENT_PASS_COL = 13,
            NUM_WARNFAIL_COL = 14,
            MIN_ZONE_COL = 16,
            MAX_ZONE_COL = 17,
            /// <summary>The plotted value: the average, or the reading of a result.</summary>
            VALUE_COL = 18,
            NUM_RETEST_FAIL_COL = 19,
            PERCENT_RETEST_FAIL_COL = 20,
        }

        /// <summary>The steps of SmoothLines through a series.</summary>
        private enum SMOOTHSTATE
        {
            FindFirst,
            FindNext,
            FixLast,
            Done,
        }

        private enum TrendCols
        {
            /// <summary>
            /// These match Cell_Num and Cell_DateTime, the third and fourth grid columns.
            /// </summary>
            E_NUM = 2,
            E_DATE_TIME = 3,
        }

        /// <summary>The grid's row order, ascending or descending.</summary>
        private abstract class RowComparer : IComparer
        {
            protected readonly int sortOrderModifier;

            protected RowComparer(SortOrder sortOrder)
            {
                // Only Descending negates the result; Ascending and None both keep it.
                sortOrderModifier = sortOrder == SortOrder.Descending ? -1 : 1;
            }

            public abstract int Compare(object x, object y);
        }

        /// <summary>By test point number (column 2), then by period.</summary>
        private class RowComparerByNum : RowComparer
        {
            public RowComparerByNum(SortOrder sortOrder) : base(sortOrder) { }

            public override int Compare(object x, object y)
            {
                // The cast needs each cell in column 2 to hold a boxed int, so an empty or text
                // cell would throw here.
                int CompareResult = ((int)((DataGridViewRow)x).Cells[2].Value).CompareTo((int)((DataGridViewRow)y).Cells[2].Value);
                // Rows with equal numbers fall back to ascending period order, and the modifier
                // below then flips that tie-break together with the number order.
                if (CompareResult == 0)
                    CompareResult = new RowComparerByGroup(SortOrder.Ascending).ComparePeriods(x, y);
                return CompareResult * sortOrderModifier;
            }
        }

        /// <summary>By period (column 0, as ConvertPeriodStrToDate reads it), then by test point number.</summary>
        private class RowComparerByGroup : RowComparer
        {
            public RowComparerByGroup(SortOrder sortOrder) : base(sortOrder) { }

            public int ComparePeriods(object x, object y)
            {
                string PeriodX = ((DataGridViewRow)x).Cells[0].Value.ToString();
                string PeriodY = ((DataGridViewRow)y).Cells[0].Value.ToString();
                // An hourly period starts with its hour, "07:00 -"; other labels are dates as they stand.
                bool Hourly = PeriodType == REPORT_PERIOD_TYPES.PERIOD_HOUR;
                // Both labels are turned into dates, so "04/2023" sorts after "12/2022" even
                // though it comes first as text.
                int CompareResult = DateTime.Compare(MainPage.pTrendingReports.ConvertPeriodStrToDate(Hourly ? PeriodX.Substring(PeriodX.IndexOf('-') + 1) : PeriodX),
                                                     MainPage.pTrendingReports.ConvertPeriodStrToDate(Hourly ? PeriodY.Substring(PeriodY.IndexOf('-') + 1) : PeriodY));
                // For two hours of the same day the dates tie, and the ordinal compare of the
                // whole labels orders them by their zero-padded hour, "07:00" before "13:00".
                return CompareResult != 0 || PeriodType != REPORT_PERIOD_TYPES.PERIOD_HOUR ? CompareResult : string.CompareOrdinal(PeriodX, PeriodY);
            }

            public override int Compare(object x, object y)
            {
                int CompareResult = ComparePeriods(x, y);
                object NumX = ((DataGridViewRow)x).Cells[2].Value;
                object NumY = ((DataGridViewRow)y).Cells[2].Value;
                // A row without a test point number is ordered by its period alone, so it stays
                // tied with any row of the same period.
                if (CompareResult == 0 && NumX != null && NumY != null)
                    CompareResult = ((int)NumX).CompareTo((int)NumY);
                return CompareResult * sortOrderModifier;
            }
        }

        /// <summary>By the clicked column (SortSelectedcol): numbers as numbers, other values as text.</summary>
        private class RowComparerByAny : RowComparer
        {
            public RowComparerByAny(SortOrder sortOrder) : base(sortOrder) { }

            public override int Compare(object x, object y)
            {
                object ValueX = ((DataGridViewRow)x).Cells[SortSelectedcol].Value;
                object ValueY = ((DataGridViewRow)y).Cells[SortSelectedcol].Value;
                double NumX, NumY;
                // A value is compared as a number only when both cells parse; a number against an
                // empty cell is compared as text, since Convert.ToString turns null into an empty
                // string.
                if (double.TryParse(Convert.ToString(ValueX), out NumX) && double.TryParse(Convert.ToString(ValueY), out NumY))
                    return NumX.CompareTo(NumY) * sortOrderModifier;
                return string.Compare(Convert.ToString(ValueX), Convert.ToString(ValueY), StringComparison.CurrentCulture) * sortOrderModifier;
            }
        }

        #region Component Designer generated code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.testPointDataRowBindingSource = new BindingSource(this.components);
            this.Pnl_TrendReports = new Panel();
            this.PNL_ReportTrend = new Panel();
            this.PIC_CompanyLogo = new PictureBox();
            this.Lbl_Title = new Label();
            this.Lbl_ReportDate = new Label();
            this.Lbl_Setup = new Label();
            this.Btn_ReportSetup = new Button();
            this.Lbl_Parameters = new Label();
            this.Lbl_TestPointSelection = new Label();
            this.Lbl_DateRange = new Label();
            this.Lbl_DateRangeData = new Label();
            this.Lbl_CreatedBy = new Label();
            this.Lbl_CreatedByData = new Label();
            this.Lbl_Description = new Label();
            this.Lbl_DescriptionData = new Label();
            this.Track_Zoom = new TrackBar();
            this.ReportTrendDataGrid = new DataGridView();
            this.Chart_Vertical_Bar_Stacked = NewChart("Chart_Vertical_Bar_Stacked", SeriesChartType.StackedColumn);
            this.Chart_Column = NewChart("Chart_Column", SeriesChartType.Column);
            this.Chart_Line = NewChart("Chart_Line", SeriesChartType.Line);
            this.Chart_Min_Max_Avg = NewChart("Chart_Min_Max_Avg", SeriesChartType.ErrorBar);
            this.Chart_Scatter = NewChart("Chart_Scatter", SeriesChartType.Point);
            this.Pnl_TrendReports.SuspendLayout();
            this.PNL_ReportTrend.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ReportTrendDataGrid)).BeginInit();
            this.SuspendLayout();
            // 
            // header: logo, title, date and the setup's parameters
            // 
            this.PIC_CompanyLogo.Location = new Point(8, 8);
            this.PIC_CompanyLogo.Name = "PIC_CompanyLogo";
            this.PIC_CompanyLogo.Size = new Size(160, 60);
            this.PIC_CompanyLogo.SizeMode = PictureBoxSizeMode.Zoom;
            SetLabel(this.Lbl_Title, "Lbl_Title", null, 180, 8, 560, new Font("Arial", 12F, FontStyle.Bold));
            SetLabel(this.Lbl_ReportDate, "Lbl_ReportDate", null, 750, 8, 180, null);
            SetLabel(this.Lbl_Setup, "Lbl_Setup", "1218", 750, 32, 80, null);
            this.Btn_ReportSetup.Location = new Point(835, 28);
            this.Btn_ReportSetup.Name = "Btn_ReportSetup";
            this.Btn_ReportSetup.Size = new Size(95, 24);
            this.Btn_ReportSetup.Tag = "1218";
            this.Btn_ReportSetup.UseVisualStyleBackColor = true;
            this.Btn_ReportSetup.Click += new EventHandler(this.Btn_ReportSetup_Click);
            SetLabel(this.Lbl_Parameters, "Lbl_Parameters", "1220", 180, 36, 100, null);
            SetLabel(this.Lbl_TestPointSelection, "Lbl_TestPointSelection", null, 285, 36, 455, null);
            SetLabel(this.Lbl_DateRange, "Lbl_DateRange", "1043", 180, 56, 100, null);
            SetLabel(this.Lbl_DateRangeData, "Lbl_DateRangeData", null, 285, 56, 455, null);
            SetLabel(this.Lbl_CreatedBy, "Lbl_CreatedBy", "1219", 180, 76, 100, null);
            SetLabel(this.Lbl_CreatedByData, "Lbl_CreatedByData", null, 285, 76, 455, null);
            SetLabel(this.Lbl_Description, "Lbl_Description", "1221", 180, 96, 100, null);
            SetLabel(this.Lbl_DescriptionData, "Lbl_DescriptionData", null, 285, 96, 455, null);
            this.PNL_ReportTrend.Controls.AddRange(new Control[] { this.PIC_CompanyLogo, this.Lbl_Title, this.Lbl_ReportDate, this.Lbl_Setup,
                this.Btn_ReportSetup, this.Lbl_Parameters, this.Lbl_TestPointSelection, this.Lbl_DateRange, this.Lbl_DateRangeData,
                this.Lbl_CreatedBy, this.Lbl_CreatedByData, this.Lbl_Description, this.Lbl_DescriptionData });
            this.PNL_ReportTrend.Dock = DockStyle.Top;
            this.PNL_ReportTrend.Name = "PNL_ReportTrend";
            this.PNL_ReportTrend.Size = new Size(940, 120);
            // 
            // Track_Zoom
            // 
            this.Track_Zoom.Location = new Point(8, 128);
            this.Track_Zoom.Maximum = 100;
            this.Track_Zoom.Minimum = 1;
            this.Track_Zoom.Name = "Track_Zoom";
            this.Track_Zoom.Size = new Size(300, 45);
            this.Track_Zoom.TickFrequency = 10;
            this.Track_Zoom.Value = 100;
            this.Track_Zoom.ValueChanged += new EventHandler(this.Track_Zoom_ValueChanged);
            this.Chart_Min_Max_Avg.Click += new EventHandler(this.Chart_Min_Max_Avg_Click);
            // 
            // ReportTrendDataGrid
            // 
            this.ReportTrendDataGrid.AllowUserToAddRows = false;
            this.ReportTrendDataGrid.AllowUserToDeleteRows = false;
            this.ReportTrendDataGrid.BackgroundColor = Color.FromArgb(233, 234, 234);
            this.ReportTrendDataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ReportTrendDataGrid.Columns.AddRange(new DataGridViewColumn[] {
                this.Cell_Period = NewColumn("Cell_Period"), this.Cell_SamplePlan = NewColumn("Cell_SamplePlan"),
                this.Cell_Num = NewColumn("Cell_Num"), this.Cell_DateTime = NewColumn("Cell_DateTime"), this.Cell_Name = NewColumn("Cell_Name"),
                this.Cell_TotSamples = NewColumn("Cell_TotSamples"), this.Cell_NumFail = NewColumn("Cell_NumFail"),
                this.Cell_PercentFail = NewColumn("Cell_PercentFail"), this.Cell_NumWarn = NewColumn("Cell_NumWarn"),
                this.Cell_PercentWarn = NewColumn("Cell_PercentWarn"), this.Cell_NumRetests = NewColumn("Cell_NumRetests"),
                this.Cell_PercentRetests = NewColumn("Cell_PercentRetests"), this.Cell_NumPass = NewColumn("Cell_NumPass"),
                this.Cell_PercentPass = NewColumn("Cell_PercentPass"), this.Cell_NumWarnFails = NewColumn("Cell_NumWarnFails"),
                this.Cell_PercentWarnFails = NewColumn("Cell_PercentWarnFails"), this.Cell_MinZoneValue = NewColumn("Cell_MinZoneValue"),
                this.Cell_MaxZoneValue = NewColumn("Cell_MaxZoneValue"), this.Cell_AvgZoneValue = NewColumn("Cell_AvgZoneValue"),
                this.Cell_NumRetests_2 = NewColumn("Cell_NumRetests_2"), this.Cell_PercentRetests_2 = NewColumn("Cell_PercentRetests_2") });
            foreach (DataGridViewColumn Column in new DataGridViewColumn[] { this.Cell_PercentFail, this.Cell_PercentWarn, this.Cell_PercentRetests,
                this.Cell_PercentPass, this.Cell_PercentWarnFails, this.Cell_PercentRetests_2 })
                Column.DefaultCellStyle.Format = "N1";
            this.ReportTrendDataGrid.Location = new Point(8, 440);
            this.ReportTrendDataGrid.Name = "ReportTrendDataGrid";
            this.ReportTrendDataGrid.ReadOnly = true;
            this.ReportTrendDataGrid.RowHeadersVisible = false;
            this.ReportTrendDataGrid.Size = new Size(924, 220);
            this.ReportTrendDataGrid.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(this.Grid_ATPData_ColumnHeaderMouseClick);
            this.ReportTrendDataGrid.Sorted += new EventHandler(this.ReportTrendDataGrid_Sorted);
            // 
            // Pnl_TrendReports
            // 
            this.Pnl_TrendReports.AutoScroll = true;
            this.Pnl_TrendReports.BackColor = Color.FromArgb(233, 234, 234);
            this.Pnl_TrendReports.Controls.AddRange(new Control[] { this.PNL_ReportTrend, this.Track_Zoom, this.Chart_Vertical_Bar_Stacked,
                this.Chart_Column, this.Chart_Line, this.Chart_Min_Max_Avg, this.Chart_Scatter, this.ReportTrendDataGrid });
            this.Pnl_TrendReports.Dock = DockStyle.Fill;
            this.Pnl_TrendReports.Name = "Pnl_TrendReports";
            // 
            // Report_Trend
            // 
            this.Controls.Add(this.Pnl_TrendReports);
            this.Name = "Report_Trend";
            this.Size = new Size(940, 670);
            this.Pnl_TrendReports.ResumeLayout(false);
            this.PNL_ReportTrend.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ReportTrendDataGrid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>A chart of the page: one area, a legend and the three series that LoadGraph fills.</summary>
        private Chart NewChart(string ChartName, SeriesChartType Type)
        {
            // All five charts share this location and size and start hidden, so only the visible
            // one is seen.
            Chart NewGraph = new Chart { Name = ChartName, Location = new Point(8, 170), Size = new Size(924, 260), Visible = false };
            NewGraph.ChartAreas.Add("ChartArea1");
            NewGraph.Legends.Add("Legend1");
            // Every chart gets the same three series, whatever its chart type.
            for (int i = 0; i < 3; i++)
            {
                Series NewSeries = NewGraph.Series.Add("Series" + (i + 1));
                NewSeries.ChartType = Type;
                // An error bar point holds three values, as the action page's min/max/average chart.
                NewSeries.YValuesPerPoint = Type == SeriesChartType.ErrorBar ? 3 : 1;
                NewSeries.Legend = "Legend1";
            }
            // Both a selection change and a scroll or zoom of the axis view call the same handler.
            NewGraph.SelectionRangeChanged += new EventHandler<CursorEventArgs>(this.ChartRangeChanged_Event);
            NewGraph.AxisViewChanged += new EventHandler<ViewEventArgs>(this.ChartRangeChanged_Event);
            return NewGraph;
        }

        private static DataGridViewTextBoxColumn NewColumn(string ColumnName)
        {
            // With programmatic sorting the grid does not sort itself on a header click;
            // ColumnHeaderMouseClick and the comparers do the sorting.
            return new DataGridViewTextBoxColumn { Name = ColumnName, SortMode = DataGridViewColumnSortMode.Programmatic };
        }

        private static void SetLabel(Label NewLabel, string LabelName, string Tag, int X, int Y, int Width, Font LabelFont)
        {
            NewLabel.Name = LabelName;
            NewLabel.Tag = Tag;
            NewLabel.Location = new Point(X, Y);
            // Labels with their own font (only the title) are 24 pixels high, so the larger bold
            // text fits; all others are 18.
            NewLabel.Size = new Size(Width, LabelFont == null ? 18 : 24);
            if (LabelFont != null)
                NewLabel.Font = LabelFont;
        }
        #endregion
    }
}
