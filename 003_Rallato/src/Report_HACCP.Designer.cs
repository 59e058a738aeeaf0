namespace Rallato {
    public partial class Report_HACCP : System.Windows.Forms.UserControl {
        private const string TestPointGroupCommand = "AND (NUM IN (@ParsedList))";
        private const string SamplePlanCommand = "AND (SamplePlan = @SPNAME) AND (SamplePlan <> '')";
        private const string MVPPlanCommand = "AND (NUM IN (SELECT DISTINCT Num FROM MVPCollections WHERE (Name = @MVPCollection) AND (Num <> '0') AND (Status = '0') AND (Type = @TPType)))";
        private const string IDColumnCommand = "AND (NUM IN (SELECT DISTINCT Num FROM TestPointDefinitions WHERE (@IDColName = @IdString) AND (@IDColName <> '') AND (Num <> '0') AND (Status = '0') AND (Type = @TPType)))";
        private const string DatePeriodCommand = "AND DatePart(@PeriodStr,DateTime) >= @FromPeriodValue AND DatePart(yy,DateTime) >= @FromYear AND DatePart(@PeriodStr,DateTime) <= @ToPeriodValue  AND DatePart(yy,DateTime) <= @ToYear";
        private const string ReportActionQueryString = "\r\n        SELECT \r\n        s1.NUM\r\n        ,s1.TOTNUM\r\n        ,s3.TOTFAILS\r\n        ,s4.TOTWARNS\r\n        ,s5.TOTRetests\r\n        ,s6.TOTPASS\r\n        ,s7.MinZone\r\n        ,s8.MaxZone\r\n        ,s9.AvgZone\r\n        FROM \r\n        (SELECT NUM, COUNT(NUM) as TOTNUM FROM TestPointData WHERE (Type = @TPType @DatePeriodCommand AND Num < 50000 @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s1\r\n        LEFT JOIN\r\n        (SELECT NUM, COUNT(NUM) as TOTFAILS FROM TestPointData WHERE (Type=@TPType AND PWF=1 @DatePeriodCommand @SelectList @SPlan @MPlan @IDColumn ) GROUP BY NUM) as s3\r\n        ON s1.NUM=s3.NUM \r\n        LEFT JOIN\r\n        (SELECT NUM, COUNT(NUM) as TOTWARNS FROM TestPointData WHERE (Type=@TPType AND PWF=0 @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s4\r\n        ON s1.NUM = s4.NUM \r\n        LEFT JOIN\r\n        (SELECT NUM, COUNT(NUM) as TOTRetests FROM TestPointData WHERE (Type=@TPType AND IsReTest=1 @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s5\r\n        ON s1.NUM = s5.NUM \r\n        LEFT JOIN\r\n        (SELECT NUM, COUNT(NUM) as TOTPASS FROM TestPointData WHERE (Type=@TPType AND PWF=-1 @DatePeriodCommand  @SelectList @SPlan  @MPlan @IDColumn) GROUP BY NUM) as s6\r\n        ON s1.NUM = s6.NUM \r\n        LEFT JOIN\r\n        (SELECT NUM, MIN(@Sample) as MinZone FROM TestPointData WHERE (@Sample >= 0 AND Type=@TPType  @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s7\r\n        ON s1.NUM = s7.NUM \r\n        LEFT JOIN\r\n        (SELECT NUM, MAX(@Sample) as MaxZone FROM TestPointData WHERE (@Sample >= 0 AND Type=@TPType  @DatePeriodCommand  @SelectList @SPlan  @MPlan @IDColumn) GROUP BY NUM) as s8\r\n        ON s1.NUM = s8.NUM \r\n        LEFT JOIN\r\n        (SELECT NUM, AVG(@Sample) as AvgZone FROM TestPointData WHERE (@Sample >= 0 AND Type=@TPType @DatePeriodCommand  @SelectList @SPlan @MPlan @IDColumn) GROUP BY NUM) as s9\r\n        ON s1.NUM = s9.NUM \r\n        \r\n        ORDER BY s1.Num ASC";

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Panel Pnl_HACCPReports;
        private System.Windows.Forms.Button Btn_ReportSetup;
        private System.Windows.Forms.Label Lbl_Setup;
        private System.Windows.Forms.Panel Pnl_ReportHACCP;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Min_Max_Avg;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_Pie_Summary;
        private System.Windows.Forms.Label Lbl_DateRange;
        private System.Windows.Forms.Label Lbl_CreatedBy;
        private System.Windows.Forms.PictureBox PIC_CompanyLogo;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_HorizBar_TPFrequency;
        private System.Windows.Forms.Label Lbl_DescriptionData;
        private System.Windows.Forms.Label Lbl_ReportDate;
        private System.Windows.Forms.Label Lbl_Title;
        private System.Windows.Forms.Label Lbl_CreatedByData;
        private System.Windows.Forms.Label Lbl_Description;
        private System.Windows.Forms.Label Lbl_Parameters;
        private System.Windows.Forms.Label Lbl_TestPointSelection;
        private System.Windows.Forms.Label Lbl_DateRangeData;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_ATPSwabUsage;
        private System.Windows.Forms.Panel Pnl_HACCP_ATPSwabUsage;
        private System.Windows.Forms.DataGridView Grid_ATPSwabUsage;
        private System.Windows.Forms.Panel Pnl_HACCP_SystemVerification;
        private System.Windows.Forms.DataGridView Grid_DeviceCalRecords;
        private System.Windows.Forms.DataGridView Grid_DeviceCalDates;
        private System.Windows.Forms.Panel Pnl_HACCP_SamplePlanSummary;
        private System.Windows.Forms.Panel Pnl_HACCP_TestPointFreq;
        private System.Windows.Forms.DataGridView Grid_TPFrequency;
        private System.Windows.Forms.DataGridView Grid_SummaryByTestPoint;
        private System.Windows.Forms.DataGridView Grid_SummaryByPeriod;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_HorizBar_Summary;
        private System.Windows.Forms.DataVisualization.Charting.Chart Chart_ATPSwabPercentage;
        private System.Windows.Forms.TabControl Tabs_SamplePlanSummary;
        private System.Windows.Forms.TabPage Tab_TPFrequency;
        private System.Windows.Forms.TabPage Tab_MinMaxAvg;
        private System.Windows.Forms.TrackBar Track_SP_Summary;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_SummaryPeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_SummaryMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_SummaryMax;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_SummaryAvg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_TimePeriod;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_NumSwabsUsed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_TargetNumSwabs;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_Percentage;
        private System.Windows.Forms.TrackBar Track_Zoom_MinMaxAvg;
        private System.Windows.Forms.TrackBar Track_ATP_SwabPercentage;
        private System.Windows.Forms.TrackBar Track_ATP_SwabUsage;
        private System.Windows.Forms.TrackBar Track_TP_Frequency;
        private System.Windows.Forms.Panel Pnl_NextCal;
        private System.Windows.Forms.Label Lbl_CalibFreq;
        private System.Windows.Forms.Label Lbl_CalibDueDate;
        private System.Windows.Forms.Label Lbl_CalibDeviceNum;
        private System.Windows.Forms.Label Lbl_CalibFrequencyTitle;
        private System.Windows.Forms.Label Lbl_DueDateTitle;
        private System.Windows.Forms.Label Lbl_DeviceNumTitle;
        private System.Windows.Forms.Label Lbl_StatC_Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_CalDate;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_Num;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_Tests;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_NumberFails;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_NumReTests;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_PercentRetest;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_Date;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_PosControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_PassFailPos;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_NegControl;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_PassFailNeg;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_LumRod;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_Lum_PF;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_NonLumRod;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_NonLum_PF;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_Period;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_TestPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_NumTests;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_NumWarns;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_NumFails;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_ReTests;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cell_PerRetest;

        private DatabaseFuncs DB_Funcs;
        public static System.DateTime StartDate;
        public static System.DateTime EndDate;
        public static Report_HACCP.REPORT_PERIOD_TYPES PeriodType;
        public static int PeriodYearFrom;
        public static int PeriodYearTo;
        public static int PeriodValueFrom;
        public static int PeriodValueTo;
        public static int NumberOfPeriods;
        public static int NumberOfDataPointsPerPeriod;
        public static HaccpReportSetup SetupMenu;
        private bool TrackBarUpdate;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
