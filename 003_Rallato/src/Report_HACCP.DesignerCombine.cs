/*
 * Builds the report's header labels and four stacked section panels of charts, sliders and grids.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rallato {
	public partial class Report_HACCP : UserControl
	{
		#region Designer (Read only)

		/// <summary>
		/// Layout and control initialisation stay suspended until every setting is applied, then
		/// resume together.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.Windows.Forms.DataVisualization.Charting.ChartArea ChartArea19 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend Legend7 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series Series7 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series8 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series9 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title Title7 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataVisualization.Charting.ChartArea ChartArea20 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend Legend8 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series Series10 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series11 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series12 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series13 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title Title8 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataVisualization.Charting.ChartArea ChartArea21 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend Legend9 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series Series14 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title Title9 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle44 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle45 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle46 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle47 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle50 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle51 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle52 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle53 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle54 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataVisualization.Charting.ChartArea ChartArea22 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend Legend10 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series Series15 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series16 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series17 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series18 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series19 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title Title10 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataVisualization.Charting.ChartArea ChartArea23 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend Legend11 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series Series20 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series Series21 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title Title11 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataVisualization.Charting.ChartArea ChartArea24 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Legend Legend12 = new System.Windows.Forms.DataVisualization.Charting.Legend();
			System.Windows.Forms.DataVisualization.Charting.Series Series22 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title Title12 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle55 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle56 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle57 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle58 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle59 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle60 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle61 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle62 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle63 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle64 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle65 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle66 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle67 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle68 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle69 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle70 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle71 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle72 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle73 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle74 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle75 = new System.Windows.Forms.DataGridViewCellStyle();
			System.Windows.Forms.DataGridViewCellStyle DataGridViewCellStyle76 = new System.Windows.Forms.DataGridViewCellStyle();
			Pnl_HACCPReports = new Panel();
			Pnl_ReportHACCP = new Panel();
			Pnl_HACCP_SamplePlanSummary = new Panel();
			Chart_Pie_Summary = new System.Windows.Forms.DataVisualization.Charting.Chart();
			Tabs_SamplePlanSummary = new TabControl();
			Tab_TPFrequency = new TabPage();
			Chart_HorizBar_Summary = new System.Windows.Forms.DataVisualization.Charting.Chart();
			Track_SP_Summary = new TrackBar();
			Grid_SummaryByTestPoint = new DataGridView();
			Cell_Num = new DataGridViewTextBoxColumn();
			Cell_Tests = new DataGridViewTextBoxColumn();
			Cell_NumberFails = new DataGridViewTextBoxColumn();
			Cell_NumReTests = new DataGridViewTextBoxColumn();
			Cell_PercentRetest = new DataGridViewTextBoxColumn();
			Tab_MinMaxAvg = new TabPage();
			Track_Zoom_MinMaxAvg = new TrackBar();
			Grid_SummaryByPeriod = new DataGridView();
			Cell_SummaryPeriod = new DataGridViewTextBoxColumn();
			Cell_SummaryMin = new DataGridViewTextBoxColumn();
			Cell_SummaryMax = new DataGridViewTextBoxColumn();
			Cell_SummaryAvg = new DataGridViewTextBoxColumn();
			Chart_Min_Max_Avg = new System.Windows.Forms.DataVisualization.Charting.Chart();
			Pnl_HACCP_TestPointFreq = new Panel();
			Track_TP_Frequency = new TrackBar();
			Grid_TPFrequency = new DataGridView();
			Cell_Period = new DataGridViewTextBoxColumn();
			Cell_TestPoint = new DataGridViewTextBoxColumn();
			Cell_NumTests = new DataGridViewTextBoxColumn();
			Cell_NumWarns = new DataGridViewTextBoxColumn();
			Cell_NumFails = new DataGridViewTextBoxColumn();
			Cell_ReTests = new DataGridViewTextBoxColumn();
			Cell_PerRetest = new DataGridViewTextBoxColumn();
			Chart_HorizBar_TPFrequency = new System.Windows.Forms.DataVisualization.Charting.Chart();
			Pnl_HACCP_ATPSwabUsage = new Panel();
			Track_ATP_SwabUsage = new TrackBar();
			Chart_ATPSwabUsage = new System.Windows.Forms.DataVisualization.Charting.Chart();
			Track_ATP_SwabPercentage = new TrackBar();
			Chart_ATPSwabPercentage = new System.Windows.Forms.DataVisualization.Charting.Chart();
			Grid_ATPSwabUsage = new DataGridView();
			Cell_TimePeriod = new DataGridViewTextBoxColumn();
			Cell_NumSwabsUsed = new DataGridViewTextBoxColumn();
			Cell_TargetNumSwabs = new DataGridViewTextBoxColumn();
			Cell_Percentage = new DataGridViewTextBoxColumn();
			Lbl_DateRange = new Label();
			Lbl_CreatedBy = new Label();
			PIC_CompanyLogo = new PictureBox();
			Lbl_DescriptionData = new Label();
			Lbl_ReportDate = new Label();
			Lbl_Title = new Label();
			Lbl_CreatedByData = new Label();
			Lbl_Description = new Label();
			Lbl_Parameters = new Label();
			Lbl_TestPointSelection = new Label();
			Lbl_DateRangeData = new Label();
			Pnl_HACCP_SystemVerification = new Panel();
			Pnl_NextCal = new Panel();
			Lbl_CalibFreq = new Label();
			Lbl_CalibDueDate = new Label();
			Lbl_CalibDeviceNum = new Label();
			Lbl_CalibFrequencyTitle = new Label();
			Lbl_DueDateTitle = new Label();
			Lbl_DeviceNumTitle = new Label();
			Lbl_StatC_Title = new Label();
			Grid_DeviceCalRecords = new DataGridView();
			Cell_Date = new DataGridViewTextBoxColumn();
			Cell_PosControl = new DataGridViewTextBoxColumn();
			Cell_PassFailPos = new DataGridViewTextBoxColumn();
			Cell_NegControl = new DataGridViewTextBoxColumn();
			Cell_PassFailNeg = new DataGridViewTextBoxColumn();
			Cell_LumRod = new DataGridViewTextBoxColumn();
			Cell_Lum_PF = new DataGridViewTextBoxColumn();
			Cell_NonLumRod = new DataGridViewTextBoxColumn();
			Cell_NonLum_PF = new DataGridViewTextBoxColumn();
			Grid_DeviceCalDates = new DataGridView();
			Cell_CalDate = new DataGridViewTextBoxColumn();
			Btn_ReportSetup = new Button();
			Btn_ReportSetup.Click += new EventHandler(Btn_ReportSetup_Click);
			Lbl_Setup = new Label();
			Pnl_HACCPReports.SuspendLayout();
			Pnl_ReportHACCP.SuspendLayout();
			Pnl_HACCP_SamplePlanSummary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Chart_Pie_Summary).BeginInit();
			Tabs_SamplePlanSummary.SuspendLayout();
			Tab_TPFrequency.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Chart_HorizBar_Summary).BeginInit();
			((System.ComponentModel.ISupportInitialize)Track_SP_Summary).BeginInit();
			((System.ComponentModel.ISupportInitialize)Grid_SummaryByTestPoint).BeginInit();
			Tab_MinMaxAvg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Track_Zoom_MinMaxAvg).BeginInit();
			((System.ComponentModel.ISupportInitialize)Grid_SummaryByPeriod).BeginInit();
			((System.ComponentModel.ISupportInitialize)Chart_Min_Max_Avg).BeginInit();
			Pnl_HACCP_TestPointFreq.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Track_TP_Frequency).BeginInit();
			((System.ComponentModel.ISupportInitialize)Grid_TPFrequency).BeginInit();
			((System.ComponentModel.ISupportInitialize)Chart_HorizBar_TPFrequency).BeginInit();
			Pnl_HACCP_ATPSwabUsage.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Track_ATP_SwabUsage).BeginInit();
			((System.ComponentModel.ISupportInitialize)Chart_ATPSwabUsage).BeginInit();
			((System.ComponentModel.ISupportInitialize)Track_ATP_SwabPercentage).BeginInit();
			((System.ComponentModel.ISupportInitialize)Chart_ATPSwabPercentage).BeginInit();
			((System.ComponentModel.ISupportInitialize)Grid_ATPSwabUsage).BeginInit();
			((System.ComponentModel.ISupportInitialize)PIC_CompanyLogo).BeginInit();
			Pnl_HACCP_SystemVerification.SuspendLayout();
			Pnl_NextCal.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)Grid_DeviceCalRecords).BeginInit();
			((System.ComponentModel.ISupportInitialize)Grid_DeviceCalDates).BeginInit();
			this.SuspendLayout();
			// 
			// Pnl_HACCPReports
			// 
			Pnl_HACCPReports.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Pnl_HACCPReports.BackColor = Color.FromArgb(234, 234, 236);
			Pnl_HACCPReports.BorderStyle = BorderStyle.FixedSingle;
			Pnl_HACCPReports.Controls.Add(Pnl_ReportHACCP);
			Pnl_HACCPReports.Controls.Add(Btn_ReportSetup);
			Pnl_HACCPReports.Controls.Add(Lbl_Setup);
			Pnl_HACCPReports.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Pnl_HACCPReports.ForeColor = Color.FromArgb(95, 96, 98);
			Pnl_HACCPReports.Location = new Point(0, 0);
			Pnl_HACCPReports.Name = "Pnl_HACCPReports";
			Pnl_HACCPReports.Size = new Size(1280, 764);
			Pnl_HACCPReports.TabIndex = 0;
			// 
			// Pnl_ReportHACCP
			// 
			Pnl_ReportHACCP.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Pnl_ReportHACCP.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Pnl_ReportHACCP.BackColor = Color.White;
			Pnl_ReportHACCP.Controls.Add(Pnl_HACCP_SamplePlanSummary);
			Pnl_ReportHACCP.Controls.Add(Pnl_HACCP_TestPointFreq);
			Pnl_ReportHACCP.Controls.Add(Pnl_HACCP_ATPSwabUsage);
			Pnl_ReportHACCP.Controls.Add(Lbl_DateRange);
			Pnl_ReportHACCP.Controls.Add(Lbl_CreatedBy);
			Pnl_ReportHACCP.Controls.Add(PIC_CompanyLogo);
			Pnl_ReportHACCP.Controls.Add(Lbl_DescriptionData);
			Pnl_ReportHACCP.Controls.Add(Lbl_ReportDate);
			Pnl_ReportHACCP.Controls.Add(Lbl_Title);
			Pnl_ReportHACCP.Controls.Add(Lbl_CreatedByData);
			Pnl_ReportHACCP.Controls.Add(Lbl_Description);
			Pnl_ReportHACCP.Controls.Add(Lbl_Parameters);
			Pnl_ReportHACCP.Controls.Add(Lbl_TestPointSelection);
			Pnl_ReportHACCP.Controls.Add(Lbl_DateRangeData);
			Pnl_ReportHACCP.Controls.Add(Pnl_HACCP_SystemVerification);
			Pnl_ReportHACCP.Location = new Point(15, 32);
			Pnl_ReportHACCP.Name = "Pnl_ReportHACCP";
			Pnl_ReportHACCP.Size = new Size(1260, 728);
			Pnl_ReportHACCP.TabIndex = 65;
			// 
			// Pnl_HACCP_SamplePlanSummary
			// 
			Pnl_HACCP_SamplePlanSummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Pnl_HACCP_SamplePlanSummary.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Pnl_HACCP_SamplePlanSummary.Controls.Add(Chart_Pie_Summary);
			Pnl_HACCP_SamplePlanSummary.Controls.Add(Tabs_SamplePlanSummary);
			Pnl_HACCP_SamplePlanSummary.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Pnl_HACCP_SamplePlanSummary.ForeColor = Color.FromArgb(95, 96, 98);
			Pnl_HACCP_SamplePlanSummary.Location = new Point(3, 203);
			Pnl_HACCP_SamplePlanSummary.Name = "Pnl_HACCP_SamplePlanSummary";
			Pnl_HACCP_SamplePlanSummary.Size = new Size(1245, 522);
			Pnl_HACCP_SamplePlanSummary.TabIndex = 66;
			// 
			// Chart_Pie_Summary
			// 
			Chart_Pie_Summary.BorderlineColor = Color.Black;
			Chart_Pie_Summary.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			ChartArea19.Area3DStyle.Enable3D = true;
			ChartArea19.Area3DStyle.Inclination = 45;
			ChartArea19.Area3DStyle.IsClustered = true;
			ChartArea19.Area3DStyle.IsRightAngleAxes = false;
			ChartArea19.Area3DStyle.Perspective = 45;
			ChartArea19.Area3DStyle.PointGapDepth = 200;
			ChartArea19.Area3DStyle.WallWidth = 10;
			ChartArea19.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea19.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea19.AxisX.IsReversed = true;
			ChartArea19.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45;
			ChartArea19.AxisX.LabelStyle.Interval = 1.0;
			ChartArea19.AxisX.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea19.AxisX.MajorGrid.Enabled = false;
			ChartArea19.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea19.AxisX.MaximumAutoSize = 90.0f;
			ChartArea19.AxisX.Minimum = 0.0;
			ChartArea19.AxisX.ScaleBreakStyle.BreakLineStyle = System.Windows.Forms.DataVisualization.Charting.BreakLineStyle.Wave;
			ChartArea19.AxisX.ScaleBreakStyle.Enabled = true;
			ChartArea19.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 5;
			ChartArea19.AxisX.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.No;
			ChartArea19.AxisX.ScaleView.Size = 10.0;
			ChartArea19.AxisX.ScrollBar.LineColor = Color.FromArgb(95, 96, 98);
			ChartArea19.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
			ChartArea19.AxisX2.IsReversed = true;
			ChartArea19.AxisY.Crossing = double.MinValue;
			ChartArea19.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea19.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea19.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea19.AxisY.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea19.AxisY.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea19.AxisY.Maximum = 100.0;
			ChartArea19.AxisY.Minimum = 0.0;
			ChartArea19.BackColor = Color.FromArgb(233, 234, 234);
			ChartArea19.CursorX.IsUserEnabled = true;
			ChartArea19.CursorX.IsUserSelectionEnabled = true;
			ChartArea19.Name = "CArea_PieChart";
			Chart_Pie_Summary.ChartAreas.Add(ChartArea19);
			Legend7.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			Legend7.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Legend7.ForeColor = Color.FromArgb(95, 96, 98);
			Legend7.IsTextAutoFit = false;
			Legend7.LegendItemOrder = System.Windows.Forms.DataVisualization.Charting.LegendItemOrder.SameAsSeriesOrder;
			Legend7.Name = "Legend_Pie_Chart";
			Chart_Pie_Summary.Legends.Add(Legend7);
			Chart_Pie_Summary.Location = new Point(765, 27);
			Chart_Pie_Summary.Name = "Chart_Pie_Summary";
			Series7.ChartArea = "CArea_PieChart";
			Series7.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
			Series7.CustomProperties = "CollectedSliceExploded=True, MinimumRelativePieSize=70, PieLabelStyle=Outside, PieStartAngle=90, CollectedThresholdUsePercent=False, 3DLabelLineSize=30";
			Series7.IsValueShownAsLabel = true;
			Series7.Label = "#VAL{N1}%";
			Series7.Legend = "Legend_Pie_Chart";
			Series7.LegendText = "#VALX";
			Series7.Name = "DataPie_0";
			Series7.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.No;
			Series7.SmartLabelStyle.CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.None;
			Series7.SmartLabelStyle.CalloutLineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.NotSet;
			Series7.SmartLabelStyle.CalloutLineWidth = 10;
			Series7.SmartLabelStyle.CalloutStyle = System.Windows.Forms.DataVisualization.Charting.LabelCalloutStyle.None;
			Series7.SmartLabelStyle.MaxMovingDistance = 5.0;
			Series7.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
			Series7.YValuesPerPoint = 3;
			Series7.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
			Series8.ChartArea = "CArea_PieChart";
			Series8.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
			Series8.CustomProperties = "CollectedSliceExploded=True, MinimumRelativePieSize=70, PieLabelStyle=Outside, 3DLabelLineSize=30";
			Series8.Legend = "Legend_Pie_Chart";
			Series8.Name = "DataPie_1";
			Series8.SmartLabelStyle.CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.None;
			Series8.SmartLabelStyle.CalloutLineWidth = 10;
			Series8.SmartLabelStyle.Enabled = false;
			Series8.SmartLabelStyle.MaxMovingDistance = 10.0;
			Series9.ChartArea = "CArea_PieChart";
			Series9.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Pie;
			Series9.CustomProperties = "CollectedSliceExploded=True, MinimumRelativePieSize=70, PieLabelStyle=Outside, 3DLabelLineSize=30";
			Series9.Legend = "Legend_Pie_Chart";
			Series9.Name = "DataPie_2";
			Series9.SmartLabelStyle.CalloutLineAnchorCapStyle = System.Windows.Forms.DataVisualization.Charting.LineAnchorCapStyle.None;
			Series9.SmartLabelStyle.CalloutLineWidth = 10;
			Series9.SmartLabelStyle.MaxMovingDistance = 10.0;
			Chart_Pie_Summary.Series.Add(Series7);
			Chart_Pie_Summary.Series.Add(Series8);
			Chart_Pie_Summary.Series.Add(Series9);
			Chart_Pie_Summary.Size = new Size(477, 324);
			Chart_Pie_Summary.SuppressExceptions = true;
			Chart_Pie_Summary.TabIndex = 60;
			Title7.Alignment = ContentAlignment.MiddleLeft;
			Title7.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
			Title7.DockedToChartArea = "CArea_PieChart";
			Title7.Font = new Font("Arial", 12.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Title7.ForeColor = Color.FromArgb(95, 96, 98);
			Title7.IsDockedInsideChartArea = false;
			Title7.Name = "Title_PWF";
			Title7.Text = "Pass/Warn/Fail Summary";
			Chart_Pie_Summary.Titles.Add(Title7);
			// 
			// Tabs_SamplePlanSummary
			// 
			Tabs_SamplePlanSummary.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Tabs_SamplePlanSummary.Controls.Add(Tab_TPFrequency);
			Tabs_SamplePlanSummary.Controls.Add(Tab_MinMaxAvg);
			Tabs_SamplePlanSummary.Location = new Point(3, 3);
			Tabs_SamplePlanSummary.Multiline = true;
			Tabs_SamplePlanSummary.Name = "Tabs_SamplePlanSummary";
			Tabs_SamplePlanSummary.Padding = new Point(10, 3);
			Tabs_SamplePlanSummary.SelectedIndex = 0;
			Tabs_SamplePlanSummary.Size = new Size(756, 516);
			Tabs_SamplePlanSummary.TabIndex = 70;
			// 
			// Tab_TPFrequency
			// 
			Tab_TPFrequency.Controls.Add(Chart_HorizBar_Summary);
			Tab_TPFrequency.Controls.Add(Track_SP_Summary);
			Tab_TPFrequency.Controls.Add(Grid_SummaryByTestPoint);
			Tab_TPFrequency.Location = new Point(4, 24);
			Tab_TPFrequency.Name = "Tab_TPFrequency";
			Tab_TPFrequency.Padding = new Padding(3);
			Tab_TPFrequency.Size = new Size(748, 488);
			Tab_TPFrequency.TabIndex = 0;
			Tab_TPFrequency.Tag = "1278";
			Tab_TPFrequency.Text = "Test Point Frequency";
			// 
			// Chart_HorizBar_Summary
			// 
			Chart_HorizBar_Summary.BorderlineColor = Color.Black;
			Chart_HorizBar_Summary.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			ChartArea20.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea20.AxisX.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea20.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea20.AxisX.IsLabelAutoFit = false;
			ChartArea20.AxisX.IsReversed = true;
			ChartArea20.AxisX.LabelAutoFitMinFontSize = 5;
			ChartArea20.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea20.AxisX.LabelStyle.Font = new Font("Arial Narrow", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			ChartArea20.AxisX.LabelStyle.ForeColor = Color.FromArgb(95, 96, 98);
			ChartArea20.AxisX.LabelStyle.Format = "N0";
			ChartArea20.AxisX.LabelStyle.Interval = 1.0;
			ChartArea20.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea20.AxisX.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea20.AxisX.MajorGrid.Enabled = false;
			ChartArea20.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea20.AxisX.MajorTickMark.Interval = 0.0;
			ChartArea20.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea20.AxisX.MaximumAutoSize = 90.0f;
			ChartArea20.AxisX.Minimum = 0.0;
			ChartArea20.AxisX.ScaleBreakStyle.BreakLineStyle = System.Windows.Forms.DataVisualization.Charting.BreakLineStyle.Wave;
			ChartArea20.AxisX.ScaleBreakStyle.Enabled = true;
			ChartArea20.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 5;
			ChartArea20.AxisX.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.No;
			ChartArea20.AxisX.ScaleView.Size = 10.0;
			ChartArea20.AxisX.ScrollBar.LineColor = Color.FromArgb(95, 96, 98);
			ChartArea20.AxisX.Title = "Test Point #";
			ChartArea20.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			ChartArea20.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea20.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea20.AxisY.IsLabelAutoFit = false;
			ChartArea20.AxisY.LabelAutoFitMinFontSize = 5;
			ChartArea20.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea20.AxisY.LabelStyle.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			ChartArea20.AxisY.LabelStyle.ForeColor = Color.FromArgb(95, 96, 98);
			ChartArea20.AxisY.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea20.AxisY.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea20.AxisY.MaximumAutoSize = 90.0f;
			ChartArea20.AxisY.Minimum = 0.0;
			ChartArea20.AxisY2.Crossing = double.MinValue;
			ChartArea20.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			ChartArea20.AxisY2.Interval = 10.0;
			ChartArea20.AxisY2.IsLabelAutoFit = false;
			ChartArea20.AxisY2.LabelStyle.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			ChartArea20.AxisY2.MajorGrid.Enabled = false;
			ChartArea20.AxisY2.MajorGrid.Interval = 10.0;
			ChartArea20.AxisY2.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea20.AxisY2.Maximum = 100.0;
			ChartArea20.AxisY2.Minimum = 0.0;
			ChartArea20.BackColor = Color.FromArgb(233, 234, 234);
			ChartArea20.CursorX.IsUserEnabled = true;
			ChartArea20.CursorX.IsUserSelectionEnabled = true;
			ChartArea20.Name = "CArea_Horiz_Bar_Summary";
			ChartArea20.Position.Auto = false;
			ChartArea20.Position.Height = 74.90932f;
			ChartArea20.Position.Width = 90.0f;
			ChartArea20.Position.X = 5.0f;
			ChartArea20.Position.Y = 11.66034f;
			Chart_HorizBar_Summary.ChartAreas.Add(ChartArea20);
			Legend8.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			Legend8.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Legend8.ForeColor = Color.FromArgb(95, 96, 98);
			Legend8.IsTextAutoFit = false;
			Legend8.Name = "Legend_TestPointFrequency";
			Chart_HorizBar_Summary.Legends.Add(Legend8);
			Chart_HorizBar_Summary.Location = new Point(0, 0);
			Chart_HorizBar_Summary.Name = "Chart_HorizBar_Summary";
			Series10.ChartArea = "CArea_Horiz_Bar_Summary";
			Series10.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			Series10.Color = Color.Black;
			Series10.CustomProperties = "EmptyPointValue=Zero";
			Series10.EmptyPointStyle.AxisLabel = "-";
			Series10.EmptyPointStyle.Color = Color.White;
			Series10.EmptyPointStyle.IsValueShownAsLabel = true;
			Series10.EmptyPointStyle.IsVisibleInLegend = false;
			Series10.EmptyPointStyle.Label = "-";
			Series10.EmptyPointStyle.LegendText = "-";
			Series10.Legend = "Legend_TestPointFrequency";
			Series10.Name = "Total # Times Tested";
			Series10.ShadowColor = Color.White;
			Series11.ChartArea = "CArea_Horiz_Bar_Summary";
			Series11.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			Series11.Color = Color.FromArgb(181, 18, 27);
			Series11.EmptyPointStyle.IsValueShownAsLabel = true;
			Series11.Legend = "Legend_TestPointFrequency";
			Series11.Name = "# Fails";
			Series11.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.No;
			Series12.ChartArea = "CArea_Horiz_Bar_Summary";
			Series12.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			Series12.Color = Color.Blue;
			Series12.Legend = "Legend_TestPointFrequency";
			Series12.Name = "# Re-Tests";
			Series13.ChartArea = "CArea_Horiz_Bar_Summary";
			Series13.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			Series13.Color = Color.Gold;
			Series13.Legend = "Legend_TestPointFrequency";
			Series13.Name = "% Re-Tests";
			Series13.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
			Chart_HorizBar_Summary.Series.Add(Series10);
			Chart_HorizBar_Summary.Series.Add(Series11);
			Chart_HorizBar_Summary.Series.Add(Series12);
			Chart_HorizBar_Summary.Series.Add(Series13);
			Chart_HorizBar_Summary.Size = new Size(748, 324);
			Chart_HorizBar_Summary.SuppressExceptions = true;
			Chart_HorizBar_Summary.TabIndex = 69;
			Title8.Alignment = ContentAlignment.TopCenter;
			Title8.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
			Title8.DockedToChartArea = "CArea_Horiz_Bar_Summary";
			Title8.Font = new Font("Arial", 12.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Title8.ForeColor = Color.FromArgb(95, 96, 98);
			Title8.IsDockedInsideChartArea = false;
			Title8.Name = "Title_TestPointFrequency";
			Title8.Text = "Test Point Frequency";
			Chart_HorizBar_Summary.Titles.Add(Title8);
			Chart_HorizBar_Summary.SelectionRangeChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(ChartRangeChanged_Event);
			Chart_HorizBar_Summary.AxisViewChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(ChartRangeChanged_Event);
			// 
			// Track_SP_Summary
			// 
			Track_SP_Summary.BackColor = Color.White;
			Track_SP_Summary.ImeMode = ImeMode.NoControl;
			Track_SP_Summary.Location = new Point(5, 6);
			Track_SP_Summary.Maximum = 100;
			Track_SP_Summary.Minimum = 1;
			Track_SP_Summary.Name = "Track_SP_Summary";
			Track_SP_Summary.Orientation = Orientation.Vertical;
			Track_SP_Summary.Size = new Size(45, 58);
			Track_SP_Summary.TabIndex = 78;
			Track_SP_Summary.TickFrequency = 10;
			Track_SP_Summary.TickStyle = TickStyle.None;
			Track_SP_Summary.Value = 50;
			Track_SP_Summary.ValueChanged += new EventHandler(Track_SP_Summary_ValueChanged);
			// 
			// Grid_SummaryByTestPoint
			// 
			Grid_SummaryByTestPoint.AllowUserToAddRows = false;
			Grid_SummaryByTestPoint.AllowUserToDeleteRows = false;
			Grid_SummaryByTestPoint.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			DataGridViewCellStyle30.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle30.BackColor = SystemColors.Control;
			DataGridViewCellStyle30.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle30.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle30.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle30.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle30.WrapMode = DataGridViewTriState.True;
			Grid_SummaryByTestPoint.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle30;
			Grid_SummaryByTestPoint.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Grid_SummaryByTestPoint.Columns.AddRange(new DataGridViewColumn[] {
				Cell_Num,
				Cell_Tests,
				Cell_NumberFails,
				Cell_NumReTests,
				Cell_PercentRetest
			});
			Grid_SummaryByTestPoint.EnableHeadersVisualStyles = false;
			Grid_SummaryByTestPoint.Location = new Point(0, 330);
			Grid_SummaryByTestPoint.Name = "Grid_SummaryByTestPoint";
			Grid_SummaryByTestPoint.ReadOnly = true;
			DataGridViewCellStyle31.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewCellStyle31.BackColor = SystemColors.Control;
			DataGridViewCellStyle31.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle31.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle31.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle31.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle31.WrapMode = DataGridViewTriState.True;
			Grid_SummaryByTestPoint.RowHeadersDefaultCellStyle = DataGridViewCellStyle31;
			Grid_SummaryByTestPoint.Size = new Size(748, 158);
			Grid_SummaryByTestPoint.TabIndex = 67;
			Grid_SummaryByTestPoint.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(Grid_HACCP_ColumnHeaderClick);
			// 
			// Cell_Num
			// 
			Cell_Num.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle32.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle32.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle32.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle32.Format = "N0";
			Cell_Num.DefaultCellStyle = DataGridViewCellStyle32;
			Cell_Num.HeaderText = "Test Point #";
			Cell_Num.MaxInputLength = 8;
			Cell_Num.Name = "Cell_Num";
			Cell_Num.ReadOnly = true;
			// 
			// Cell_Tests
			// 
			Cell_Tests.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle33.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle33.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle33.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle33.Format = "N0";
			Cell_Tests.DefaultCellStyle = DataGridViewCellStyle33;
			Cell_Tests.HeaderText = "# Tests";
			Cell_Tests.MaxInputLength = 8;
			Cell_Tests.Name = "Cell_Tests";
			Cell_Tests.ReadOnly = true;
			// 
			// Cell_NumberFails
			// 
			DataGridViewCellStyle34.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle34.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle34.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle34.Format = "N0";
			Cell_NumberFails.DefaultCellStyle = DataGridViewCellStyle34;
			Cell_NumberFails.HeaderText = "# Fails";
			Cell_NumberFails.Name = "Cell_NumberFails";
			Cell_NumberFails.ReadOnly = true;
			// 
			// Cell_NumReTests
			// 
			Cell_NumReTests.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle35.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle35.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle35.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle35.Format = "N0";
			Cell_NumReTests.DefaultCellStyle = DataGridViewCellStyle35;
			Cell_NumReTests.HeaderText = "# Re-Tests";
			Cell_NumReTests.MaxInputLength = 8;
			Cell_NumReTests.Name = "Cell_NumReTests";
			Cell_NumReTests.ReadOnly = true;
			// 
			// Cell_PercentRetest
			// 
			DataGridViewCellStyle36.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle36.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle36.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle36.Format = "N1";
			Cell_PercentRetest.DefaultCellStyle = DataGridViewCellStyle36;
			Cell_PercentRetest.HeaderText = "% Re-Tests";
			Cell_PercentRetest.Name = "Cell_PercentRetest";
			Cell_PercentRetest.ReadOnly = true;
			// 
			// Tab_MinMaxAvg
			// 
			Tab_MinMaxAvg.Controls.Add(Track_Zoom_MinMaxAvg);
			Tab_MinMaxAvg.Controls.Add(Grid_SummaryByPeriod);
			Tab_MinMaxAvg.Controls.Add(Chart_Min_Max_Avg);
			Tab_MinMaxAvg.Location = new Point(4, 24);
			Tab_MinMaxAvg.Name = "Tab_MinMaxAvg";
			Tab_MinMaxAvg.Padding = new Padding(3);
			Tab_MinMaxAvg.Size = new Size(748, 488);
			Tab_MinMaxAvg.TabIndex = 1;
			Tab_MinMaxAvg.Tag = "1279";
			Tab_MinMaxAvg.Text = "Min/Max/Avg by Period";
			Tab_MinMaxAvg.UseVisualStyleBackColor = true;
			// 
			// Track_Zoom_MinMaxAvg
			// 
			Track_Zoom_MinMaxAvg.Anchor = AnchorStyles.Left;
			Track_Zoom_MinMaxAvg.BackColor = Color.White;
			Track_Zoom_MinMaxAvg.ImeMode = ImeMode.NoControl;
			Track_Zoom_MinMaxAvg.Location = new Point(5, 6);
			Track_Zoom_MinMaxAvg.Maximum = 100;
			Track_Zoom_MinMaxAvg.Minimum = 1;
			Track_Zoom_MinMaxAvg.Name = "Track_Zoom_MinMaxAvg";
			Track_Zoom_MinMaxAvg.Orientation = Orientation.Vertical;
			Track_Zoom_MinMaxAvg.Size = new Size(45, 58);
			Track_Zoom_MinMaxAvg.TabIndex = 79;
			Track_Zoom_MinMaxAvg.TickFrequency = 10;
			Track_Zoom_MinMaxAvg.TickStyle = TickStyle.None;
			Track_Zoom_MinMaxAvg.Value = 50;
			Track_Zoom_MinMaxAvg.ValueChanged += new EventHandler(Track_Zoom_MinMax_ValueChanged);
			// 
			// Grid_SummaryByPeriod
			// 
			Grid_SummaryByPeriod.AllowUserToAddRows = false;
			Grid_SummaryByPeriod.AllowUserToDeleteRows = false;
			Grid_SummaryByPeriod.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			DataGridViewCellStyle37.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle37.BackColor = SystemColors.Control;
			DataGridViewCellStyle37.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle37.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle37.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle37.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle37.WrapMode = DataGridViewTriState.True;
			Grid_SummaryByPeriod.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle37;
			Grid_SummaryByPeriod.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Grid_SummaryByPeriod.Columns.AddRange(new DataGridViewColumn[] {
				Cell_SummaryPeriod,
				Cell_SummaryMin,
				Cell_SummaryMax,
				Cell_SummaryAvg
			});
			Grid_SummaryByPeriod.EnableHeadersVisualStyles = false;
			Grid_SummaryByPeriod.Location = new Point(0, 330);
			Grid_SummaryByPeriod.Name = "Grid_SummaryByPeriod";
			Grid_SummaryByPeriod.ReadOnly = true;
			DataGridViewCellStyle38.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewCellStyle38.BackColor = SystemColors.Control;
			DataGridViewCellStyle38.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle38.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle38.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle38.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle38.WrapMode = DataGridViewTriState.True;
			Grid_SummaryByPeriod.RowHeadersDefaultCellStyle = DataGridViewCellStyle38;
			DataGridViewCellStyle39.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle39.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle39.ForeColor = Color.FromArgb(95, 96, 98);
			Grid_SummaryByPeriod.RowsDefaultCellStyle = DataGridViewCellStyle39;
			Grid_SummaryByPeriod.Size = new Size(748, 156);
			Grid_SummaryByPeriod.TabIndex = 68;
			Grid_SummaryByPeriod.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(Grid_HACCP_ColumnHeaderClick);
			// 
			// Cell_SummaryPeriod
			// 
			Cell_SummaryPeriod.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle40.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle40.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle40.ForeColor = Color.FromArgb(95, 96, 98);
			Cell_SummaryPeriod.DefaultCellStyle = DataGridViewCellStyle40;
			Cell_SummaryPeriod.HeaderText = "Period";
			Cell_SummaryPeriod.MaxInputLength = 15;
			Cell_SummaryPeriod.Name = "Cell_SummaryPeriod";
			Cell_SummaryPeriod.ReadOnly = true;
			// 
			// Cell_SummaryMin
			// 
			DataGridViewCellStyle41.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle41.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle41.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle41.Format = "N1";
			Cell_SummaryMin.DefaultCellStyle = DataGridViewCellStyle41;
			Cell_SummaryMin.HeaderText = "Min Sample";
			Cell_SummaryMin.MaxInputLength = 12;
			Cell_SummaryMin.Name = "Cell_SummaryMin";
			Cell_SummaryMin.ReadOnly = true;
			// 
			// Cell_SummaryMax
			// 
			Cell_SummaryMax.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle42.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle42.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle42.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle42.Format = "N1";
			Cell_SummaryMax.DefaultCellStyle = DataGridViewCellStyle42;
			Cell_SummaryMax.HeaderText = "Max Sample";
			Cell_SummaryMax.MaxInputLength = 12;
			Cell_SummaryMax.Name = "Cell_SummaryMax";
			Cell_SummaryMax.ReadOnly = true;
			// 
			// Cell_SummaryAvg
			// 
			DataGridViewCellStyle43.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle43.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle43.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle43.Format = "N1";
			DataGridViewCellStyle43.NullValue = null;
			Cell_SummaryAvg.DefaultCellStyle = DataGridViewCellStyle43;
			Cell_SummaryAvg.HeaderText = "Avg Sample";
			Cell_SummaryAvg.MaxInputLength = 12;
			Cell_SummaryAvg.Name = "Cell_SummaryAvg";
			Cell_SummaryAvg.ReadOnly = true;
			// 
			// Chart_Min_Max_Avg
			// 
			Chart_Min_Max_Avg.BorderlineColor = Color.Black;
			Chart_Min_Max_Avg.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			ChartArea21.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea21.AxisX.LabelStyle.Format = "###";
			ChartArea21.AxisX.LabelStyle.Interval = 1.0;
			ChartArea21.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Auto;
			ChartArea21.AxisX.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea21.AxisX.MajorGrid.Enabled = false;
			ChartArea21.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea21.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea21.AxisY.ScaleView.Zoomable = false;
			ChartArea21.AxisY.ScrollBar.Enabled = false;
			ChartArea21.BackColor = Color.FromArgb(233, 234, 234);
			ChartArea21.CursorX.IsUserEnabled = true;
			ChartArea21.CursorX.IsUserSelectionEnabled = true;
			ChartArea21.Name = "CArea_MinMaxAvg";
			ChartArea21.Position.Auto = false;
			ChartArea21.Position.Height = 85.02675f;
			ChartArea21.Position.Width = 90.0f;
			ChartArea21.Position.X = 6.0f;
			ChartArea21.Position.Y = 11.97325f;
			Chart_Min_Max_Avg.ChartAreas.Add(ChartArea21);
			Legend9.Enabled = false;
			Legend9.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Legend9.ForeColor = Color.FromArgb(95, 96, 98);
			Legend9.IsTextAutoFit = false;
			Legend9.Name = "Legend_CleaningEffectiveness";
			Chart_Min_Max_Avg.Legends.Add(Legend9);
			Chart_Min_Max_Avg.Location = new Point(0, 0);
			Chart_Min_Max_Avg.Name = "Chart_Min_Max_Avg";
			Series14.ChartArea = "CArea_MinMaxAvg";
			Series14.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.ErrorBar;
			Series14.Color = Color.Black;
			Series14.CustomProperties = "PixelPointWidth=10, ErrorBarCenterMarkerStyle=Circle, MinPixelPointWidth=15, PointWidth=2, MaxPixelPointWidth=15";
			Series14.LabelAngle = 90;
			Series14.Legend = "Legend_CleaningEffectiveness";
			Series14.Name = "DataMinMaxAvg";
			Series14.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
			Series14.YValuesPerPoint = 3;
			Series14.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
			Chart_Min_Max_Avg.Series.Add(Series14);
			Chart_Min_Max_Avg.Size = new Size(748, 324);
			Chart_Min_Max_Avg.SuppressExceptions = true;
			Chart_Min_Max_Avg.TabIndex = 62;
			Title9.Alignment = ContentAlignment.TopCenter;
			Title9.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
			Title9.DockedToChartArea = "CArea_MinMaxAvg";
			Title9.Font = new Font("Arial", 12.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Title9.ForeColor = Color.FromArgb(95, 96, 98);
			Title9.IsDockedInsideChartArea = false;
			Title9.Name = "Title_MinMaxAvg";
			Title9.Text = "Min/Max/Avg by Period";
			Chart_Min_Max_Avg.Titles.Add(Title9);
			Chart_Min_Max_Avg.SelectionRangeChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(ChartRangeChanged_Event);
			Chart_Min_Max_Avg.AxisViewChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(ChartRangeChanged_Event);
			// 
			// Pnl_HACCP_TestPointFreq
			// 
			Pnl_HACCP_TestPointFreq.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Pnl_HACCP_TestPointFreq.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Pnl_HACCP_TestPointFreq.Controls.Add(Track_TP_Frequency);
			Pnl_HACCP_TestPointFreq.Controls.Add(Grid_TPFrequency);
			Pnl_HACCP_TestPointFreq.Controls.Add(Chart_HorizBar_TPFrequency);
			Pnl_HACCP_TestPointFreq.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Pnl_HACCP_TestPointFreq.ForeColor = Color.FromArgb(95, 96, 98);
			Pnl_HACCP_TestPointFreq.Location = new Point(3, 203);
			Pnl_HACCP_TestPointFreq.Name = "Pnl_HACCP_TestPointFreq";
			Pnl_HACCP_TestPointFreq.Size = new Size(1245, 515);
			Pnl_HACCP_TestPointFreq.TabIndex = 66;
			// 
			// Track_TP_Frequency
			// 
			Track_TP_Frequency.BackColor = Color.White;
			Track_TP_Frequency.ImeMode = ImeMode.NoControl;
			Track_TP_Frequency.Location = new Point(7, 10);
			Track_TP_Frequency.Maximum = 100;
			Track_TP_Frequency.Minimum = 1;
			Track_TP_Frequency.Name = "Track_TP_Frequency";
			Track_TP_Frequency.Orientation = Orientation.Vertical;
			Track_TP_Frequency.Size = new Size(45, 58);
			Track_TP_Frequency.TabIndex = 80;
			Track_TP_Frequency.TickFrequency = 10;
			Track_TP_Frequency.TickStyle = TickStyle.None;
			Track_TP_Frequency.Value = 50;
			Track_TP_Frequency.ValueChanged += new EventHandler(Track_TP_Frequency_ValueChanged);
			// 
			// Grid_TPFrequency
			// 
			Grid_TPFrequency.AllowUserToAddRows = false;
			Grid_TPFrequency.AllowUserToDeleteRows = false;
			Grid_TPFrequency.AllowUserToResizeColumns = false;
			Grid_TPFrequency.AllowUserToResizeRows = false;
			Grid_TPFrequency.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Grid_TPFrequency.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			Grid_TPFrequency.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			DataGridViewCellStyle44.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle44.BackColor = SystemColors.Control;
			DataGridViewCellStyle44.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle44.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle44.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle44.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle44.WrapMode = DataGridViewTriState.True;
			Grid_TPFrequency.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle44;
			Grid_TPFrequency.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Grid_TPFrequency.Columns.AddRange(new DataGridViewColumn[] {
				Cell_Period,
				Cell_TestPoint,
				Cell_NumTests,
				Cell_NumWarns,
				Cell_NumFails,
				Cell_ReTests,
				Cell_PerRetest
			});
			DataGridViewCellStyle45.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle45.BackColor = SystemColors.Window;
			DataGridViewCellStyle45.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle45.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle45.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle45.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle45.WrapMode = DataGridViewTriState.True;
			Grid_TPFrequency.DefaultCellStyle = DataGridViewCellStyle45;
			Grid_TPFrequency.EditMode = DataGridViewEditMode.EditProgrammatically;
			Grid_TPFrequency.EnableHeadersVisualStyles = false;
			Grid_TPFrequency.Location = new Point(635, 3);
			Grid_TPFrequency.Name = "Grid_TPFrequency";
			Grid_TPFrequency.ReadOnly = true;
			DataGridViewCellStyle46.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle46.BackColor = SystemColors.Control;
			DataGridViewCellStyle46.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle46.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle46.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle46.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle46.WrapMode = DataGridViewTriState.True;
			Grid_TPFrequency.RowHeadersDefaultCellStyle = DataGridViewCellStyle46;
			Grid_TPFrequency.RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
			DataGridViewCellStyle47.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle47.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle47.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle47.WrapMode = DataGridViewTriState.True;
			Grid_TPFrequency.RowsDefaultCellStyle = DataGridViewCellStyle47;
			Grid_TPFrequency.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			Grid_TPFrequency.RowTemplate.DefaultCellStyle.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Grid_TPFrequency.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(95, 96, 98);
			Grid_TPFrequency.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			Grid_TPFrequency.RowTemplate.ReadOnly = true;
			Grid_TPFrequency.RowTemplate.Resizable = DataGridViewTriState.True;
			Grid_TPFrequency.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			Grid_TPFrequency.Size = new Size(587, 506);
			Grid_TPFrequency.TabIndex = 68;
			Grid_TPFrequency.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(Grid_HACCP_ColumnHeaderClick);
			// 
			// Cell_Period
			// 
			Cell_Period.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle48.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle48.Font = new Font("Arial", 12.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle48.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle48.WrapMode = DataGridViewTriState.True;
			Cell_Period.DefaultCellStyle = DataGridViewCellStyle48;
			Cell_Period.FillWeight = 50.0f;
			Cell_Period.HeaderText = "Period";
			Cell_Period.MaxInputLength = 12;
			Cell_Period.Name = "Cell_Period";
			Cell_Period.ReadOnly = true;
			Cell_Period.Resizable = DataGridViewTriState.False;
			// 
			// Cell_TestPoint
			// 
			Cell_TestPoint.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle49.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle49.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle49.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle49.Format = "N0";
			DataGridViewCellStyle49.WrapMode = DataGridViewTriState.True;
			Cell_TestPoint.DefaultCellStyle = DataGridViewCellStyle49;
			Cell_TestPoint.FillWeight = 50.0f;
			Cell_TestPoint.HeaderText = "Test Point";
			Cell_TestPoint.MaxInputLength = 6;
			Cell_TestPoint.Name = "Cell_TestPoint";
			Cell_TestPoint.ReadOnly = true;
			Cell_TestPoint.Resizable = DataGridViewTriState.False;
			// 
			// Cell_NumTests
			// 
			Cell_NumTests.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle50.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle50.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle50.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle50.Format = "N0";
			DataGridViewCellStyle50.WrapMode = DataGridViewTriState.True;
			Cell_NumTests.DefaultCellStyle = DataGridViewCellStyle50;
			Cell_NumTests.FillWeight = 50.0f;
			Cell_NumTests.HeaderText = "# Tests";
			Cell_NumTests.MaxInputLength = 6;
			Cell_NumTests.Name = "Cell_NumTests";
			Cell_NumTests.ReadOnly = true;
			Cell_NumTests.Resizable = DataGridViewTriState.False;
			// 
			// Cell_NumWarns
			// 
			Cell_NumWarns.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle51.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle51.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle51.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle51.Format = "N0";
			DataGridViewCellStyle51.WrapMode = DataGridViewTriState.True;
			Cell_NumWarns.DefaultCellStyle = DataGridViewCellStyle51;
			Cell_NumWarns.FillWeight = 50.0f;
			Cell_NumWarns.HeaderText = "# Warns";
			Cell_NumWarns.MaxInputLength = 6;
			Cell_NumWarns.Name = "Cell_NumWarns";
			Cell_NumWarns.ReadOnly = true;
			Cell_NumWarns.Resizable = DataGridViewTriState.False;
			// 
			// Cell_NumFails
			// 
			Cell_NumFails.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle52.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle52.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle52.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle52.Format = "N0";
			DataGridViewCellStyle52.WrapMode = DataGridViewTriState.True;
			Cell_NumFails.DefaultCellStyle = DataGridViewCellStyle52;
			Cell_NumFails.FillWeight = 50.0f;
			Cell_NumFails.HeaderText = "# Fails";
			Cell_NumFails.MaxInputLength = 6;
			Cell_NumFails.Name = "Cell_NumFails";
			Cell_NumFails.ReadOnly = true;
			Cell_NumFails.Resizable = DataGridViewTriState.False;
			// 
			// Cell_ReTests
			// 
			Cell_ReTests.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle53.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle53.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle53.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle53.Format = "N0";
			DataGridViewCellStyle53.WrapMode = DataGridViewTriState.True;
			Cell_ReTests.DefaultCellStyle = DataGridViewCellStyle53;
			Cell_ReTests.FillWeight = 50.0f;
			Cell_ReTests.HeaderText = "# Re-Tests";
			Cell_ReTests.MaxInputLength = 6;
			Cell_ReTests.Name = "Cell_ReTests";
			Cell_ReTests.ReadOnly = true;
			Cell_ReTests.Resizable = DataGridViewTriState.False;
			// 
			// Cell_PerRetest
			// 
			Cell_PerRetest.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle54.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle54.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle54.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle54.Format = "N1";
			DataGridViewCellStyle54.WrapMode = DataGridViewTriState.True;
			Cell_PerRetest.DefaultCellStyle = DataGridViewCellStyle54;
			Cell_PerRetest.FillWeight = 50.0f;
			Cell_PerRetest.HeaderText = "% Re-Tests";
			Cell_PerRetest.MaxInputLength = 6;
			Cell_PerRetest.Name = "Cell_PerRetest";
			Cell_PerRetest.ReadOnly = true;
			Cell_PerRetest.Resizable = DataGridViewTriState.False;
			// 
			// Chart_HorizBar_TPFrequency
			// 
			Chart_HorizBar_TPFrequency.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Chart_HorizBar_TPFrequency.BorderlineColor = Color.Black;
			Chart_HorizBar_TPFrequency.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			ChartArea22.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea22.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisX.IsReversed = true;
			ChartArea22.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea22.AxisX.LabelStyle.Format = "N0";
			ChartArea22.AxisX.LabelStyle.Interval = 0.0;
			ChartArea22.AxisX.LabelStyle.IntervalOffset = 0.0;
			ChartArea22.AxisX.LabelStyle.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisX.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisX.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea22.AxisX.MajorGrid.Enabled = false;
			ChartArea22.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea22.AxisX.MajorTickMark.Interval = 0.0;
			ChartArea22.AxisX.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisX.MaximumAutoSize = 90.0f;
			ChartArea22.AxisX.Minimum = 0.0;
			ChartArea22.AxisX.ScaleBreakStyle.BreakLineStyle = System.Windows.Forms.DataVisualization.Charting.BreakLineStyle.Wave;
			ChartArea22.AxisX.ScaleBreakStyle.Enabled = true;
			ChartArea22.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 5;
			ChartArea22.AxisX.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.No;
			ChartArea22.AxisX.ScaleView.Size = 10.0;
			ChartArea22.AxisX.ScrollBar.LineColor = Color.FromArgb(95, 96, 98);
			ChartArea22.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Rotated270;
			ChartArea22.AxisX2.LabelStyle.Interval = 0.0;
			ChartArea22.AxisY.Crossing = double.MinValue;
			ChartArea22.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea22.AxisY.LabelStyle.Interval = 0.0;
			ChartArea22.AxisY.LabelStyle.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisY.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea22.AxisY.MajorGrid.Interval = 0.0;
			ChartArea22.AxisY.MajorGrid.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisY.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea22.AxisY.MajorTickMark.Interval = 0.0;
			ChartArea22.AxisY.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisY.Minimum = 0.0;
			ChartArea22.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			ChartArea22.AxisY2.Interval = 10.0;
			ChartArea22.AxisY2.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisY2.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisY2.MajorGrid.Enabled = false;
			ChartArea22.AxisY2.MajorGrid.Interval = 10.0;
			ChartArea22.AxisY2.MajorGrid.LineColor = Color.Green;
			ChartArea22.AxisY2.MajorTickMark.Interval = 10.0;
			ChartArea22.AxisY2.MajorTickMark.IntervalOffset = 0.0;
			ChartArea22.AxisY2.MajorTickMark.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisY2.MajorTickMark.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea22.AxisY2.Maximum = 100.0;
			ChartArea22.AxisY2.Minimum = 0.0;
			ChartArea22.AxisY2.Title = "% Re-Tests";
			ChartArea22.BackColor = Color.FromArgb(233, 234, 234);
			ChartArea22.CursorX.IsUserEnabled = true;
			ChartArea22.CursorX.IsUserSelectionEnabled = true;
			ChartArea22.Name = "CArea_Horiz_Bar_Freq";
			ChartArea22.Position.Auto = false;
			ChartArea22.Position.Height = 79.72446f;
			ChartArea22.Position.Width = 90.0f;
			ChartArea22.Position.X = 6.0f;
			ChartArea22.Position.Y = 9.523069f;
			Chart_HorizBar_TPFrequency.ChartAreas.Add(ChartArea22);
			Legend10.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			Legend10.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Legend10.ForeColor = Color.FromArgb(95, 96, 98);
			Legend10.IsTextAutoFit = false;
			Legend10.Name = "Legend_TestPointFrequency";
			Chart_HorizBar_TPFrequency.Legends.Add(Legend10);
			Chart_HorizBar_TPFrequency.Location = new Point(2, 4);
			Chart_HorizBar_TPFrequency.Name = "Chart_HorizBar_TPFrequency";
			Series15.ChartArea = "CArea_Horiz_Bar_Freq";
			Series15.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			Series15.Color = Color.Black;
			Series15.CustomProperties = "EmptyPointValue=Zero";
			Series15.EmptyPointStyle.AxisLabel = "-";
			Series15.EmptyPointStyle.Color = Color.White;
			Series15.EmptyPointStyle.IsValueShownAsLabel = true;
			Series15.EmptyPointStyle.IsVisibleInLegend = false;
			Series15.EmptyPointStyle.Label = "-";
			Series15.EmptyPointStyle.LegendText = "-";
			Series15.Legend = "Legend_TestPointFrequency";
			Series15.Name = "Total # Times Tested";
			Series15.ShadowColor = Color.White;
			Series15.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
			Series15.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
			Series16.ChartArea = "CArea_Horiz_Bar_Freq";
			Series16.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			Series16.Color = Color.FromArgb(181, 18, 27);
			Series16.EmptyPointStyle.IsValueShownAsLabel = true;
			Series16.Legend = "Legend_TestPointFrequency";
			Series16.Name = "# Fails";
			Series16.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
			Series16.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
			Series17.ChartArea = "CArea_Horiz_Bar_Freq";
			Series17.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			Series17.Legend = "Legend_TestPointFrequency";
			Series17.Name = "# Warns";
			Series18.ChartArea = "CArea_Horiz_Bar_Freq";
			Series18.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			Series18.Color = Color.Blue;
			Series18.Legend = "Legend_TestPointFrequency";
			Series18.Name = "# Re-Tests";
			Series19.ChartArea = "CArea_Horiz_Bar_Freq";
			Series19.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Bar;
			Series19.Color = Color.Gold;
			Series19.Legend = "Legend_TestPointFrequency";
			Series19.Name = "% Re-Test";
			Series19.YAxisType = System.Windows.Forms.DataVisualization.Charting.AxisType.Secondary;
			Chart_HorizBar_TPFrequency.Series.Add(Series15);
			Chart_HorizBar_TPFrequency.Series.Add(Series16);
			Chart_HorizBar_TPFrequency.Series.Add(Series17);
			Chart_HorizBar_TPFrequency.Series.Add(Series18);
			Chart_HorizBar_TPFrequency.Series.Add(Series19);
			Chart_HorizBar_TPFrequency.Size = new Size(626, 506);
			Chart_HorizBar_TPFrequency.SuppressExceptions = true;
			Chart_HorizBar_TPFrequency.TabIndex = 50;
			Title10.Alignment = ContentAlignment.TopCenter;
			Title10.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
			Title10.DockedToChartArea = "CArea_Horiz_Bar_Freq";
			Title10.Font = new Font("Arial", 12.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Title10.ForeColor = Color.FromArgb(95, 96, 98);
			Title10.IsDockedInsideChartArea = false;
			Title10.Name = "Title_TestPointFrequency";
			Title10.Text = "Test Point Frequency";
			Chart_HorizBar_TPFrequency.Titles.Add(Title10);
			Chart_HorizBar_TPFrequency.SelectionRangeChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(ChartRangeChanged_Event);
			Chart_HorizBar_TPFrequency.AxisViewChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(ChartRangeChanged_Event);
			// 
			// Pnl_HACCP_ATPSwabUsage
			// 
			Pnl_HACCP_ATPSwabUsage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Pnl_HACCP_ATPSwabUsage.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Pnl_HACCP_ATPSwabUsage.Controls.Add(Track_ATP_SwabUsage);
			Pnl_HACCP_ATPSwabUsage.Controls.Add(Chart_ATPSwabUsage);
			Pnl_HACCP_ATPSwabUsage.Controls.Add(Track_ATP_SwabPercentage);
			Pnl_HACCP_ATPSwabUsage.Controls.Add(Chart_ATPSwabPercentage);
			Pnl_HACCP_ATPSwabUsage.Controls.Add(Grid_ATPSwabUsage);
			Pnl_HACCP_ATPSwabUsage.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Pnl_HACCP_ATPSwabUsage.ForeColor = Color.FromArgb(95, 96, 98);
			Pnl_HACCP_ATPSwabUsage.Location = new Point(3, 203);
			Pnl_HACCP_ATPSwabUsage.Name = "Pnl_HACCP_ATPSwabUsage";
			Pnl_HACCP_ATPSwabUsage.Size = new Size(1245, 515);
			Pnl_HACCP_ATPSwabUsage.TabIndex = 52;
			// 
			// Track_ATP_SwabUsage
			// 
			Track_ATP_SwabUsage.BackColor = Color.White;
			Track_ATP_SwabUsage.ImeMode = ImeMode.NoControl;
			Track_ATP_SwabUsage.Location = new Point(8, 11);
			Track_ATP_SwabUsage.Maximum = 100;
			Track_ATP_SwabUsage.Minimum = 1;
			Track_ATP_SwabUsage.Name = "Track_ATP_SwabUsage";
			Track_ATP_SwabUsage.Orientation = Orientation.Vertical;
			Track_ATP_SwabUsage.Size = new Size(45, 58);
			Track_ATP_SwabUsage.TabIndex = 80;
			Track_ATP_SwabUsage.TickFrequency = 10;
			Track_ATP_SwabUsage.TickStyle = TickStyle.None;
			Track_ATP_SwabUsage.Value = 50;
			Track_ATP_SwabUsage.ValueChanged += new EventHandler(Track_ATP_Usage_ValueChanged);
			// 
			// Chart_ATPSwabUsage
			// 
			Chart_ATPSwabUsage.BorderlineColor = Color.Black;
			Chart_ATPSwabUsage.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			ChartArea23.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea23.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea23.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea23.AxisX.LabelStyle.Interval = 1.0;
			ChartArea23.AxisX.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea23.AxisX.MajorGrid.Enabled = false;
			ChartArea23.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea23.AxisX.MaximumAutoSize = 90.0f;
			ChartArea23.AxisX.Minimum = 0.0;
			ChartArea23.AxisX.ScaleBreakStyle.BreakLineStyle = System.Windows.Forms.DataVisualization.Charting.BreakLineStyle.Wave;
			ChartArea23.AxisX.ScaleBreakStyle.Enabled = true;
			ChartArea23.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 5;
			ChartArea23.AxisX.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.No;
			ChartArea23.AxisX.ScaleView.Size = 10.0;
			ChartArea23.AxisX.ScrollBar.LineColor = Color.FromArgb(95, 96, 98);
			ChartArea23.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
			ChartArea23.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			ChartArea23.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea23.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea23.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea23.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea23.AxisY.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea23.AxisY.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea23.AxisY.Title = "# Swabs";
			ChartArea23.AxisY.TitleFont = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			ChartArea23.AxisY.TitleForeColor = Color.FromArgb(95, 96, 98);
			ChartArea23.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
			ChartArea23.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea23.AxisY2.MajorGrid.Enabled = false;
			ChartArea23.AxisY2.ScaleView.Zoomable = false;
			ChartArea23.AxisY2.ScrollBar.Enabled = false;
			ChartArea23.AxisY2.Title = "% Achieved";
			ChartArea23.AxisY2.TitleFont = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			ChartArea23.AxisY2.TitleForeColor = Color.FromArgb(95, 96, 98);
			ChartArea23.BackColor = Color.FromArgb(233, 234, 234);
			ChartArea23.CursorX.IsUserEnabled = true;
			ChartArea23.CursorX.IsUserSelectionEnabled = true;
			ChartArea23.Name = "CArea_Vertical_Bar_Usage";
			ChartArea23.Position.Auto = false;
			ChartArea23.Position.Height = 73.81066f;
			ChartArea23.Position.Width = 90.0f;
			ChartArea23.Position.X = 6.0f;
			ChartArea23.Position.Y = 11.4544f;
			Chart_ATPSwabUsage.ChartAreas.Add(ChartArea23);
			Legend11.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			Legend11.Font = new Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Legend11.ForeColor = Color.FromArgb(95, 96, 98);
			Legend11.IsTextAutoFit = false;
			Legend11.Name = "Legend_ATP_Swab_Usage";
			Chart_ATPSwabUsage.Legends.Add(Legend11);
			Chart_ATPSwabUsage.Location = new Point(3, 4);
			Chart_ATPSwabUsage.Name = "Chart_ATPSwabUsage";
			Series20.ChartArea = "CArea_Vertical_Bar_Usage";
			Series20.LabelAngle = 90;
			Series20.Legend = "Legend_ATP_Swab_Usage";
			Series20.Name = "SwabTarget";
			Series20.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
			Series20.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
			Series21.ChartArea = "CArea_Vertical_Bar_Usage";
			Series21.Legend = "Legend_ATP_Swab_Usage";
			Series21.Name = "SwabsUsed";
			Series21.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
			Series21.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
			Chart_ATPSwabUsage.Series.Add(Series20);
			Chart_ATPSwabUsage.Series.Add(Series21);
			Chart_ATPSwabUsage.Size = new Size(615, 333);
			Chart_ATPSwabUsage.TabIndex = 64;
			Title11.Alignment = ContentAlignment.TopCenter;
			Title11.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
			Title11.DockedToChartArea = "CArea_Vertical_Bar_Usage";
			Title11.Font = new Font("Arial", 12.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Title11.ForeColor = Color.FromArgb(95, 96, 98);
			Title11.IsDockedInsideChartArea = false;
			Title11.Name = "Title_SwabUsage";
			Title11.Text = "ATP Swab Usage Count";
			Chart_ATPSwabUsage.Titles.Add(Title11);
			Chart_ATPSwabUsage.SelectionRangeChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(ChartRangeChanged_Event);
			Chart_ATPSwabUsage.AxisViewChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(ChartRangeChanged_Event);
			// 
			// Track_ATP_SwabPercentage
			// 
			Track_ATP_SwabPercentage.BackColor = Color.White;
			Track_ATP_SwabPercentage.ImeMode = ImeMode.NoControl;
			Track_ATP_SwabPercentage.Location = new Point(631, 10);
			Track_ATP_SwabPercentage.Maximum = 100;
			Track_ATP_SwabPercentage.Minimum = 1;
			Track_ATP_SwabPercentage.Name = "Track_ATP_SwabPercentage";
			Track_ATP_SwabPercentage.Orientation = Orientation.Vertical;
			Track_ATP_SwabPercentage.Size = new Size(45, 58);
			Track_ATP_SwabPercentage.TabIndex = 81;
			Track_ATP_SwabPercentage.TickFrequency = 10;
			Track_ATP_SwabPercentage.TickStyle = TickStyle.None;
			Track_ATP_SwabPercentage.Value = 50;
			Track_ATP_SwabPercentage.ValueChanged += new EventHandler(Track_ATP_Swab_ValueChanged);
			// 
			// Chart_ATPSwabPercentage
			// 
			Chart_ATPSwabPercentage.BorderlineColor = Color.Black;
			Chart_ATPSwabPercentage.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
			ChartArea24.AxisX.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea24.AxisX.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea24.AxisX.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep30 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep45 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.LabelsAngleStep90 | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea24.AxisX.LabelStyle.Interval = 1.0;
			ChartArea24.AxisX.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea24.AxisX.MajorGrid.Enabled = false;
			ChartArea24.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea24.AxisX.MaximumAutoSize = 90.0f;
			ChartArea24.AxisX.Minimum = 0.0;
			ChartArea24.AxisX.ScaleBreakStyle.BreakLineStyle = System.Windows.Forms.DataVisualization.Charting.BreakLineStyle.Wave;
			ChartArea24.AxisX.ScaleBreakStyle.Enabled = true;
			ChartArea24.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 5;
			ChartArea24.AxisX.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.No;
			ChartArea24.AxisX.ScaleView.Size = 10.0;
			ChartArea24.AxisX.ScrollBar.LineColor = Color.FromArgb(95, 96, 98);
			ChartArea24.AxisX.TextOrientation = System.Windows.Forms.DataVisualization.Charting.TextOrientation.Horizontal;
			ChartArea24.AxisY.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.True;
			ChartArea24.AxisY.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea24.AxisY.IntervalOffsetType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea24.AxisY.IntervalType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			ChartArea24.AxisY.LabelAutoFitStyle = System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.IncreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.DecreaseFont | System.Windows.Forms.DataVisualization.Charting.LabelAutoFitStyles.WordWrap;
			ChartArea24.AxisY.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea24.AxisY.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
			ChartArea24.AxisY.Title = "% Achieved";
			ChartArea24.AxisY.TitleFont = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			ChartArea24.AxisY.TitleForeColor = Color.FromArgb(95, 96, 98);
			ChartArea24.AxisY2.Enabled = System.Windows.Forms.DataVisualization.Charting.AxisEnabled.False;
			ChartArea24.AxisY2.IntervalAutoMode = System.Windows.Forms.DataVisualization.Charting.IntervalAutoMode.VariableCount;
			ChartArea24.AxisY2.MajorGrid.Enabled = false;
			ChartArea24.AxisY2.ScaleView.Zoomable = false;
			ChartArea24.AxisY2.ScrollBar.Enabled = false;
			ChartArea24.AxisY2.Title = "% Achieved";
			ChartArea24.AxisY2.TitleFont = new Font("Arial", 9.75f, FontStyle.Bold, GraphicsUnit.Point, (byte)0);
			ChartArea24.AxisY2.TitleForeColor = Color.FromArgb(95, 96, 98);
			ChartArea24.BackColor = Color.FromArgb(233, 234, 234);
			ChartArea24.CursorX.IsUserEnabled = true;
			ChartArea24.CursorX.IsUserSelectionEnabled = true;
			ChartArea24.Name = "CArea_Vertical_Bar_Percentage";
			ChartArea24.Position.Auto = false;
			ChartArea24.Position.Height = 75.27151f;
			ChartArea24.Position.Width = 90.0f;
			ChartArea24.Position.X = 6.0f;
			ChartArea24.Position.Y = 11.49958f;
			Chart_ATPSwabPercentage.ChartAreas.Add(ChartArea24);
			Legend12.Docking = System.Windows.Forms.DataVisualization.Charting.Docking.Bottom;
			Legend12.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Legend12.ForeColor = Color.FromArgb(95, 96, 98);
			Legend12.IsTextAutoFit = false;
			Legend12.Name = "Legend_ATP_Swab_Usage";
			Chart_ATPSwabPercentage.Legends.Add(Legend12);
			Chart_ATPSwabPercentage.Location = new Point(625, 3);
			Chart_ATPSwabPercentage.Name = "Chart_ATPSwabPercentage";
			Series22.ChartArea = "CArea_Vertical_Bar_Percentage";
			Series22.Color = Color.Purple;
			Series22.CustomProperties = "EmptyPointValue=Zero, LabelStyle=Left";
			Series22.EmptyPointStyle.AxisLabel = "-";
			Series22.EmptyPointStyle.Color = Color.White;
			Series22.EmptyPointStyle.IsVisibleInLegend = false;
			Series22.EmptyPointStyle.Label = "-";
			Series22.EmptyPointStyle.LegendText = "-";
			Series22.LabelAngle = 90;
			Series22.Legend = "Legend_ATP_Swab_Usage";
			Series22.Name = "PercentAccomplished";
			Series22.ShadowColor = Color.White;
			Series22.SmartLabelStyle.AllowOutsidePlotArea = System.Windows.Forms.DataVisualization.Charting.LabelOutsidePlotAreaStyle.No;
			Series22.XValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.String;
			Series22.YValueType = System.Windows.Forms.DataVisualization.Charting.ChartValueType.Single;
			Chart_ATPSwabPercentage.Series.Add(Series22);
			Chart_ATPSwabPercentage.Size = new Size(615, 333);
			Chart_ATPSwabPercentage.TabIndex = 66;
			Title12.Alignment = ContentAlignment.TopCenter;
			Title12.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.LeftRight;
			Title12.DockedToChartArea = "CArea_Vertical_Bar_Percentage";
			Title12.Font = new Font("Arial", 12.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Title12.ForeColor = Color.FromArgb(95, 96, 98);
			Title12.IsDockedInsideChartArea = false;
			Title12.Name = "Title_SwabUsage";
			Title12.Text = "ATP Swab Usage Percentage";
			Chart_ATPSwabPercentage.Titles.Add(Title12);
			Chart_ATPSwabPercentage.SelectionRangeChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.CursorEventArgs>(ChartRangeChanged_Event);
			Chart_ATPSwabPercentage.AxisViewChanged += new EventHandler<System.Windows.Forms.DataVisualization.Charting.ViewEventArgs>(ChartRangeChanged_Event);
			// 
			// Grid_ATPSwabUsage
			// 
			Grid_ATPSwabUsage.AllowUserToAddRows = false;
			Grid_ATPSwabUsage.AllowUserToDeleteRows = false;
			Grid_ATPSwabUsage.AllowUserToResizeColumns = false;
			Grid_ATPSwabUsage.AllowUserToResizeRows = false;
			Grid_ATPSwabUsage.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Grid_ATPSwabUsage.ClipboardCopyMode = DataGridViewClipboardCopyMode.EnableAlwaysIncludeHeaderText;
			DataGridViewCellStyle55.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle55.BackColor = SystemColors.Control;
			DataGridViewCellStyle55.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle55.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle55.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle55.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle55.WrapMode = DataGridViewTriState.True;
			Grid_ATPSwabUsage.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle55;
			Grid_ATPSwabUsage.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Grid_ATPSwabUsage.Columns.AddRange(new DataGridViewColumn[] {
				Cell_TimePeriod,
				Cell_NumSwabsUsed,
				Cell_TargetNumSwabs,
				Cell_Percentage
			});
			DataGridViewCellStyle56.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle56.BackColor = SystemColors.Window;
			DataGridViewCellStyle56.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle56.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle56.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle56.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle56.WrapMode = DataGridViewTriState.True;
			Grid_ATPSwabUsage.DefaultCellStyle = DataGridViewCellStyle56;
			Grid_ATPSwabUsage.EditMode = DataGridViewEditMode.EditProgrammatically;
			Grid_ATPSwabUsage.EnableHeadersVisualStyles = false;
			Grid_ATPSwabUsage.Location = new Point(3, 342);
			Grid_ATPSwabUsage.Name = "Grid_ATPSwabUsage";
			Grid_ATPSwabUsage.ReadOnly = true;
			DataGridViewCellStyle57.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle57.BackColor = SystemColors.Control;
			DataGridViewCellStyle57.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle57.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle57.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle57.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle57.WrapMode = DataGridViewTriState.True;
			Grid_ATPSwabUsage.RowHeadersDefaultCellStyle = DataGridViewCellStyle57;
			DataGridViewCellStyle58.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle58.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle58.ForeColor = Color.FromArgb(95, 96, 98);
			Grid_ATPSwabUsage.RowsDefaultCellStyle = DataGridViewCellStyle58;
			Grid_ATPSwabUsage.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			Grid_ATPSwabUsage.RowTemplate.DefaultCellStyle.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Grid_ATPSwabUsage.RowTemplate.DefaultCellStyle.ForeColor = Color.FromArgb(95, 96, 98);
			Grid_ATPSwabUsage.RowTemplate.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
			Grid_ATPSwabUsage.RowTemplate.ReadOnly = true;
			Grid_ATPSwabUsage.RowTemplate.Resizable = DataGridViewTriState.True;
			Grid_ATPSwabUsage.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
			Grid_ATPSwabUsage.Size = new Size(615, 169);
			Grid_ATPSwabUsage.TabIndex = 65;
			Grid_ATPSwabUsage.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(Grid_HACCP_ColumnHeaderClick);
			// 
			// Cell_TimePeriod
			// 
			Cell_TimePeriod.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle59.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle59.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle59.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle59.Format = "N0";
			DataGridViewCellStyle59.NullValue = null;
			DataGridViewCellStyle59.WrapMode = DataGridViewTriState.True;
			Cell_TimePeriod.DefaultCellStyle = DataGridViewCellStyle59;
			Cell_TimePeriod.HeaderText = "Period";
			Cell_TimePeriod.MaxInputLength = 12;
			Cell_TimePeriod.Name = "Cell_TimePeriod";
			Cell_TimePeriod.ReadOnly = true;
			Cell_TimePeriod.Resizable = DataGridViewTriState.False;
			// 
			// Cell_NumSwabsUsed
			// 
			Cell_NumSwabsUsed.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle60.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle60.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle60.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle60.Format = "N0";
			DataGridViewCellStyle60.NullValue = "0";
			DataGridViewCellStyle60.WrapMode = DataGridViewTriState.True;
			Cell_NumSwabsUsed.DefaultCellStyle = DataGridViewCellStyle60;
			Cell_NumSwabsUsed.HeaderText = "# Swabs Used";
			Cell_NumSwabsUsed.MaxInputLength = 6;
			Cell_NumSwabsUsed.Name = "Cell_NumSwabsUsed";
			Cell_NumSwabsUsed.ReadOnly = true;
			Cell_NumSwabsUsed.Resizable = DataGridViewTriState.False;
			// 
			// Cell_TargetNumSwabs
			// 
			Cell_TargetNumSwabs.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle61.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle61.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle61.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle61.Format = "N0";
			DataGridViewCellStyle61.NullValue = "0";
			DataGridViewCellStyle61.WrapMode = DataGridViewTriState.True;
			Cell_TargetNumSwabs.DefaultCellStyle = DataGridViewCellStyle61;
			Cell_TargetNumSwabs.HeaderText = "Target # Swabs";
			Cell_TargetNumSwabs.MaxInputLength = 6;
			Cell_TargetNumSwabs.Name = "Cell_TargetNumSwabs";
			Cell_TargetNumSwabs.ReadOnly = true;
			Cell_TargetNumSwabs.Resizable = DataGridViewTriState.False;
			// 
			// Cell_Percentage
			// 
			Cell_Percentage.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle62.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle62.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle62.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle62.Format = "N1";
			DataGridViewCellStyle62.NullValue = "0";
			DataGridViewCellStyle62.WrapMode = DataGridViewTriState.True;
			Cell_Percentage.DefaultCellStyle = DataGridViewCellStyle62;
			Cell_Percentage.HeaderText = "% Achieved";
			Cell_Percentage.MaxInputLength = 6;
			Cell_Percentage.Name = "Cell_Percentage";
			Cell_Percentage.ReadOnly = true;
			Cell_Percentage.Resizable = DataGridViewTriState.False;
			// 
			// Lbl_DateRange
			// 
			Lbl_DateRange.Font = new Font("Arial", 9.0f, FontStyle.Bold);
			Lbl_DateRange.ImeMode = ImeMode.NoControl;
			Lbl_DateRange.Location = new Point(16, 101);
			Lbl_DateRange.Name = "Lbl_DateRange";
			Lbl_DateRange.Size = new Size(150, 15);
			Lbl_DateRange.TabIndex = 59;
			Lbl_DateRange.Tag = "1070";
			Lbl_DateRange.Text = "Date Range:";
			Lbl_DateRange.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Lbl_CreatedBy
			// 
			Lbl_CreatedBy.Font = new Font("Arial", 9.0f, FontStyle.Bold);
			Lbl_CreatedBy.ImeMode = ImeMode.NoControl;
			Lbl_CreatedBy.Location = new Point(16, 80);
			Lbl_CreatedBy.Name = "Lbl_CreatedBy";
			Lbl_CreatedBy.Size = new Size(150, 15);
			Lbl_CreatedBy.TabIndex = 58;
			Lbl_CreatedBy.Tag = "1219";
			Lbl_CreatedBy.Text = "Created By:";
			Lbl_CreatedBy.TextAlign = ContentAlignment.MiddleRight;
			// 
			// PIC_CompanyLogo
			// 
			PIC_CompanyLogo.ImeMode = ImeMode.NoControl;
			PIC_CompanyLogo.Location = new Point(979, 16);
			PIC_CompanyLogo.Name = "PIC_CompanyLogo";
			PIC_CompanyLogo.Size = new Size(256, 126);
			PIC_CompanyLogo.SizeMode = PictureBoxSizeMode.Zoom;
			PIC_CompanyLogo.TabIndex = 57;
			PIC_CompanyLogo.TabStop = false;
			// 
			// Lbl_DescriptionData
			// 
			Lbl_DescriptionData.BackColor = Color.White;
			Lbl_DescriptionData.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Lbl_DescriptionData.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_DescriptionData.ImeMode = ImeMode.NoControl;
			Lbl_DescriptionData.Location = new Point(180, 144);
			Lbl_DescriptionData.Name = "Lbl_DescriptionData";
			Lbl_DescriptionData.Size = new Size(838, 50);
			Lbl_DescriptionData.TabIndex = 56;
			// 
			// Lbl_ReportDate
			// 
			Lbl_ReportDate.AutoSize = true;
			Lbl_ReportDate.BackColor = Color.White;
			Lbl_ReportDate.Font = new Font("Arial", 9.0f);
			Lbl_ReportDate.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_ReportDate.ImeMode = ImeMode.NoControl;
			Lbl_ReportDate.Location = new Point(16, 49);
			Lbl_ReportDate.Name = "Lbl_ReportDate";
			Lbl_ReportDate.Size = new Size(99, 15);
			Lbl_ReportDate.TabIndex = 1;
			Lbl_ReportDate.Text = "February 5, 2012";
			// 
			// Lbl_Title
			// 
			Lbl_Title.AutoSize = true;
			Lbl_Title.BackColor = Color.White;
			Lbl_Title.Font = new Font("Microsoft Sans Serif", 18.0f);
			Lbl_Title.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_Title.ImeMode = ImeMode.NoControl;
			Lbl_Title.Location = new Point(14, 20);
			Lbl_Title.Name = "Lbl_Title";
			Lbl_Title.Size = new Size(174, 29);
			Lbl_Title.TabIndex = 0;
			Lbl_Title.Text = "HACCP Report";
			Lbl_Title.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Lbl_CreatedByData
			// 
			Lbl_CreatedByData.AutoSize = true;
			Lbl_CreatedByData.BackColor = Color.White;
			Lbl_CreatedByData.Font = new Font("Arial", 9.0f);
			Lbl_CreatedByData.ImeMode = ImeMode.NoControl;
			Lbl_CreatedByData.Location = new Point(180, 80);
			Lbl_CreatedByData.Name = "Lbl_CreatedByData";
			Lbl_CreatedByData.Size = new Size(0, 15);
			Lbl_CreatedByData.TabIndex = 55;
			// 
			// Lbl_Description
			// 
			Lbl_Description.BackColor = Color.White;
			Lbl_Description.Font = new Font("Arial", 9.0f, FontStyle.Bold);
			Lbl_Description.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_Description.ImeMode = ImeMode.NoControl;
			Lbl_Description.Location = new Point(16, 142);
			Lbl_Description.Name = "Lbl_Description";
			Lbl_Description.Size = new Size(150, 15);
			Lbl_Description.TabIndex = 3;
			Lbl_Description.Tag = "1221";
			Lbl_Description.Text = "Description:";
			Lbl_Description.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Lbl_Parameters
			// 
			Lbl_Parameters.BackColor = Color.White;
			Lbl_Parameters.Font = new Font("Arial", 9.0f, FontStyle.Bold);
			Lbl_Parameters.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_Parameters.ImeMode = ImeMode.NoControl;
			Lbl_Parameters.Location = new Point(16, 121);
			Lbl_Parameters.Name = "Lbl_Parameters";
			Lbl_Parameters.Size = new Size(150, 15);
			Lbl_Parameters.TabIndex = 51;
			Lbl_Parameters.Tag = "1220";
			Lbl_Parameters.Text = "Parameters:";
			Lbl_Parameters.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Lbl_TestPointSelection
			// 
			Lbl_TestPointSelection.BackColor = Color.White;
			Lbl_TestPointSelection.Font = new Font("Arial", 9.0f);
			Lbl_TestPointSelection.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_TestPointSelection.ImageAlign = ContentAlignment.MiddleLeft;
			Lbl_TestPointSelection.ImeMode = ImeMode.NoControl;
			Lbl_TestPointSelection.Location = new Point(180, 119);
			Lbl_TestPointSelection.Name = "Lbl_TestPointSelection";
			Lbl_TestPointSelection.Size = new Size(793, 19);
			Lbl_TestPointSelection.TabIndex = 52;
			Lbl_TestPointSelection.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Lbl_DateRangeData
			// 
			Lbl_DateRangeData.AutoSize = true;
			Lbl_DateRangeData.BackColor = Color.White;
			Lbl_DateRangeData.FlatStyle = FlatStyle.Popup;
			Lbl_DateRangeData.Font = new Font("Arial", 9.0f);
			Lbl_DateRangeData.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_DateRangeData.ImeMode = ImeMode.NoControl;
			Lbl_DateRangeData.Location = new Point(180, 101);
			Lbl_DateRangeData.Name = "Lbl_DateRangeData";
			Lbl_DateRangeData.Size = new Size(0, 15);
			Lbl_DateRangeData.TabIndex = 10;
			Lbl_DateRangeData.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Pnl_HACCP_SystemVerification
			// 
			Pnl_HACCP_SystemVerification.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Pnl_HACCP_SystemVerification.AutoSizeMode = AutoSizeMode.GrowAndShrink;
			Pnl_HACCP_SystemVerification.Controls.Add(Pnl_NextCal);
			Pnl_HACCP_SystemVerification.Controls.Add(Grid_DeviceCalRecords);
			Pnl_HACCP_SystemVerification.Controls.Add(Grid_DeviceCalDates);
			Pnl_HACCP_SystemVerification.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Pnl_HACCP_SystemVerification.ForeColor = Color.FromArgb(95, 96, 98);
			Pnl_HACCP_SystemVerification.Location = new Point(3, 203);
			Pnl_HACCP_SystemVerification.Name = "Pnl_HACCP_SystemVerification";
			Pnl_HACCP_SystemVerification.Size = new Size(1245, 515);
			Pnl_HACCP_SystemVerification.TabIndex = 67;
			// 
			// Pnl_NextCal
			// 
			Pnl_NextCal.BackColor = Color.FromArgb(233, 234, 234);
			Pnl_NextCal.Controls.Add(Lbl_CalibFreq);
			Pnl_NextCal.Controls.Add(Lbl_CalibDueDate);
			Pnl_NextCal.Controls.Add(Lbl_CalibDeviceNum);
			Pnl_NextCal.Controls.Add(Lbl_CalibFrequencyTitle);
			Pnl_NextCal.Controls.Add(Lbl_DueDateTitle);
			Pnl_NextCal.Controls.Add(Lbl_DeviceNumTitle);
			Pnl_NextCal.Controls.Add(Lbl_StatC_Title);
			Pnl_NextCal.Location = new Point(98, 8);
			Pnl_NextCal.Name = "Pnl_NextCal";
			Pnl_NextCal.Size = new Size(378, 134);
			Pnl_NextCal.TabIndex = 68;
			// 
			// Lbl_CalibFreq
			// 
			Lbl_CalibFreq.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Lbl_CalibFreq.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_CalibFreq.ImeMode = ImeMode.NoControl;
			Lbl_CalibFreq.Location = new Point(150, 98);
			Lbl_CalibFreq.Name = "Lbl_CalibFreq";
			Lbl_CalibFreq.Size = new Size(100, 24);
			Lbl_CalibFreq.TabIndex = 53;
			Lbl_CalibFreq.Text = "Quarterly";
			Lbl_CalibFreq.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Lbl_CalibDueDate
			// 
			Lbl_CalibDueDate.Font = new Font("Arial", 14.25f);
			Lbl_CalibDueDate.ForeColor = Color.FromArgb(253, 185, 19);
			Lbl_CalibDueDate.ImeMode = ImeMode.NoControl;
			Lbl_CalibDueDate.Location = new Point(150, 70);
			Lbl_CalibDueDate.Name = "Lbl_CalibDueDate";
			Lbl_CalibDueDate.Size = new Size(210, 24);
			Lbl_CalibDueDate.TabIndex = 52;
			Lbl_CalibDueDate.Text = "02/15/2012";
			Lbl_CalibDueDate.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Lbl_CalibDeviceNum
			// 
			Lbl_CalibDeviceNum.Font = new Font("Arial", 14.25f);
			Lbl_CalibDeviceNum.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_CalibDeviceNum.ImeMode = ImeMode.NoControl;
			Lbl_CalibDeviceNum.Location = new Point(150, 44);
			Lbl_CalibDeviceNum.Name = "Lbl_CalibDeviceNum";
			Lbl_CalibDeviceNum.Size = new Size(210, 24);
			Lbl_CalibDeviceNum.TabIndex = 51;
			Lbl_CalibDeviceNum.Text = "123-456-789";
			Lbl_CalibDeviceNum.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// Lbl_CalibFrequencyTitle
			// 
			Lbl_CalibFrequencyTitle.Font = new Font("Arial", 14.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Lbl_CalibFrequencyTitle.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_CalibFrequencyTitle.ImeMode = ImeMode.NoControl;
			Lbl_CalibFrequencyTitle.Location = new Point(21, 98);
			Lbl_CalibFrequencyTitle.Name = "Lbl_CalibFrequencyTitle";
			Lbl_CalibFrequencyTitle.Size = new Size(119, 24);
			Lbl_CalibFrequencyTitle.TabIndex = 50;
			Lbl_CalibFrequencyTitle.Tag = "1047";
			Lbl_CalibFrequencyTitle.Text = "Frequency:";
			Lbl_CalibFrequencyTitle.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Lbl_DueDateTitle
			// 
			Lbl_DueDateTitle.Font = new Font("Arial", 14.25f);
			Lbl_DueDateTitle.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_DueDateTitle.ImeMode = ImeMode.NoControl;
			Lbl_DueDateTitle.Location = new Point(21, 70);
			Lbl_DueDateTitle.Name = "Lbl_DueDateTitle";
			Lbl_DueDateTitle.Size = new Size(119, 24);
			Lbl_DueDateTitle.TabIndex = 49;
			Lbl_DueDateTitle.Tag = "1056";
			Lbl_DueDateTitle.Text = "Due Date:";
			Lbl_DueDateTitle.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Lbl_DeviceNumTitle
			// 
			Lbl_DeviceNumTitle.Font = new Font("Arial", 14.25f);
			Lbl_DeviceNumTitle.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_DeviceNumTitle.ImeMode = ImeMode.NoControl;
			Lbl_DeviceNumTitle.Location = new Point(21, 44);
			Lbl_DeviceNumTitle.Name = "Lbl_DeviceNumTitle";
			Lbl_DeviceNumTitle.Size = new Size(119, 24);
			Lbl_DeviceNumTitle.TabIndex = 48;
			Lbl_DeviceNumTitle.Tag = "1562";
			Lbl_DeviceNumTitle.Text = "Serial #:";
			Lbl_DeviceNumTitle.TextAlign = ContentAlignment.MiddleRight;
			// 
			// Lbl_StatC_Title
			// 
			Lbl_StatC_Title.Font = new Font("Arial", 20.25f);
			Lbl_StatC_Title.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_StatC_Title.ImeMode = ImeMode.NoControl;
			Lbl_StatC_Title.Location = new Point(5, 3);
			Lbl_StatC_Title.Name = "Lbl_StatC_Title";
			Lbl_StatC_Title.Size = new Size(369, 32);
			Lbl_StatC_Title.TabIndex = 47;
			Lbl_StatC_Title.Tag = "1054";
			Lbl_StatC_Title.Text = "Next Calibration";
			Lbl_StatC_Title.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Grid_DeviceCalRecords
			// 
			Grid_DeviceCalRecords.AllowUserToAddRows = false;
			Grid_DeviceCalRecords.AllowUserToDeleteRows = false;
			Grid_DeviceCalRecords.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			Grid_DeviceCalRecords.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
			DataGridViewCellStyle63.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle63.BackColor = SystemColors.Control;
			DataGridViewCellStyle63.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle63.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle63.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle63.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle63.WrapMode = DataGridViewTriState.True;
			Grid_DeviceCalRecords.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle63;
			Grid_DeviceCalRecords.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			Grid_DeviceCalRecords.Columns.AddRange(new DataGridViewColumn[] {
				Cell_Date,
				Cell_PosControl,
				Cell_PassFailPos,
				Cell_NegControl,
				Cell_PassFailNeg,
				Cell_LumRod,
				Cell_Lum_PF,
				Cell_NonLumRod,
				Cell_NonLum_PF
			});
			Grid_DeviceCalRecords.EnableHeadersVisualStyles = false;
			Grid_DeviceCalRecords.Location = new Point(341, 169);
			Grid_DeviceCalRecords.Name = "Grid_DeviceCalRecords";
			Grid_DeviceCalRecords.ReadOnly = true;
			DataGridViewCellStyle64.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewCellStyle64.BackColor = SystemColors.Control;
			DataGridViewCellStyle64.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle64.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle64.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle64.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle64.WrapMode = DataGridViewTriState.True;
			Grid_DeviceCalRecords.RowHeadersDefaultCellStyle = DataGridViewCellStyle64;
			Grid_DeviceCalRecords.Size = new Size(805, 338);
			Grid_DeviceCalRecords.TabIndex = 67;
			// 
			// Cell_Date
			// 
			Cell_Date.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle65.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle65.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle65.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle65.WrapMode = DataGridViewTriState.True;
			Cell_Date.DefaultCellStyle = DataGridViewCellStyle65;
			Cell_Date.HeaderText = "Date";
			Cell_Date.MaxInputLength = 12;
			Cell_Date.Name = "Cell_Date";
			Cell_Date.ReadOnly = true;
			// 
			// Cell_PosControl
			// 
			Cell_PosControl.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle66.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle66.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle66.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle66.Format = "N1";
			DataGridViewCellStyle66.NullValue = "-";
			DataGridViewCellStyle66.WrapMode = DataGridViewTriState.True;
			Cell_PosControl.DefaultCellStyle = DataGridViewCellStyle66;
			Cell_PosControl.HeaderText = "Positive Control";
			Cell_PosControl.MaxInputLength = 6;
			Cell_PosControl.Name = "Cell_PosControl";
			Cell_PosControl.ReadOnly = true;
			// 
			// Cell_PassFailPos
			// 
			Cell_PassFailPos.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle67.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle67.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle67.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle67.NullValue = "-";
			DataGridViewCellStyle67.WrapMode = DataGridViewTriState.True;
			Cell_PassFailPos.DefaultCellStyle = DataGridViewCellStyle67;
			Cell_PassFailPos.HeaderText = "P/F";
			Cell_PassFailPos.MaxInputLength = 3;
			Cell_PassFailPos.Name = "Cell_PassFailPos";
			Cell_PassFailPos.ReadOnly = true;
			// 
			// Cell_NegControl
			// 
			Cell_NegControl.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle68.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle68.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle68.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle68.Format = "N1";
			DataGridViewCellStyle68.NullValue = "-";
			DataGridViewCellStyle68.WrapMode = DataGridViewTriState.True;
			Cell_NegControl.DefaultCellStyle = DataGridViewCellStyle68;
			Cell_NegControl.HeaderText = "Negative Control";
			Cell_NegControl.MaxInputLength = 6;
			Cell_NegControl.Name = "Cell_NegControl";
			Cell_NegControl.ReadOnly = true;
			// 
			// Cell_PassFailNeg
			// 
			Cell_PassFailNeg.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle69.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle69.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle69.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle69.NullValue = "-";
			DataGridViewCellStyle69.WrapMode = DataGridViewTriState.True;
			Cell_PassFailNeg.DefaultCellStyle = DataGridViewCellStyle69;
			Cell_PassFailNeg.HeaderText = "P/F";
			Cell_PassFailNeg.MaxInputLength = 3;
			Cell_PassFailNeg.Name = "Cell_PassFailNeg";
			Cell_PassFailNeg.ReadOnly = true;
			// 
			// Cell_LumRod
			// 
			Cell_LumRod.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle70.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle70.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle70.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle70.Format = "N1";
			DataGridViewCellStyle70.NullValue = "-";
			DataGridViewCellStyle70.WrapMode = DataGridViewTriState.True;
			Cell_LumRod.DefaultCellStyle = DataGridViewCellStyle70;
			Cell_LumRod.HeaderText = "Lum Rod";
			Cell_LumRod.MaxInputLength = 6;
			Cell_LumRod.Name = "Cell_LumRod";
			Cell_LumRod.ReadOnly = true;
			// 
			// Cell_Lum_PF
			// 
			Cell_Lum_PF.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle71.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle71.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle71.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle71.NullValue = "-";
			DataGridViewCellStyle71.WrapMode = DataGridViewTriState.True;
			Cell_Lum_PF.DefaultCellStyle = DataGridViewCellStyle71;
			Cell_Lum_PF.HeaderText = "P/F";
			Cell_Lum_PF.Name = "Cell_Lum_PF";
			Cell_Lum_PF.ReadOnly = true;
			// 
			// Cell_NonLumRod
			// 
			Cell_NonLumRod.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle72.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle72.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle72.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle72.Format = "N1";
			DataGridViewCellStyle72.NullValue = "-";
			DataGridViewCellStyle72.WrapMode = DataGridViewTriState.True;
			Cell_NonLumRod.DefaultCellStyle = DataGridViewCellStyle72;
			Cell_NonLumRod.HeaderText = "Non-Lum Rod";
			Cell_NonLumRod.MaxInputLength = 6;
			Cell_NonLumRod.Name = "Cell_NonLumRod";
			Cell_NonLumRod.ReadOnly = true;
			// 
			// Cell_NonLum_PF
			// 
			Cell_NonLum_PF.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle73.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle73.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle73.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle73.NullValue = "-";
			DataGridViewCellStyle73.WrapMode = DataGridViewTriState.True;
			Cell_NonLum_PF.DefaultCellStyle = DataGridViewCellStyle73;
			Cell_NonLum_PF.HeaderText = "P/F";
			Cell_NonLum_PF.Name = "Cell_NonLum_PF";
			Cell_NonLum_PF.ReadOnly = true;
			// 
			// Grid_DeviceCalDates
			// 
			Grid_DeviceCalDates.AllowUserToAddRows = false;
			Grid_DeviceCalDates.AllowUserToDeleteRows = false;
			Grid_DeviceCalDates.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
			DataGridViewCellStyle74.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle74.BackColor = SystemColors.Control;
			DataGridViewCellStyle74.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle74.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle74.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle74.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle74.WrapMode = DataGridViewTriState.True;
			Grid_DeviceCalDates.ColumnHeadersDefaultCellStyle = DataGridViewCellStyle74;
			Grid_DeviceCalDates.ColumnHeadersHeight = 36;
			Grid_DeviceCalDates.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			Grid_DeviceCalDates.Columns.AddRange(new DataGridViewColumn[] { Cell_CalDate });
			Grid_DeviceCalDates.EnableHeadersVisualStyles = false;
			Grid_DeviceCalDates.Location = new Point(98, 169);
			Grid_DeviceCalDates.Name = "Grid_DeviceCalDates";
			Grid_DeviceCalDates.ReadOnly = true;
			DataGridViewCellStyle75.Alignment = DataGridViewContentAlignment.MiddleLeft;
			DataGridViewCellStyle75.BackColor = SystemColors.Control;
			DataGridViewCellStyle75.Font = new Font("Arial", 9.0f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle75.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle75.SelectionBackColor = SystemColors.Highlight;
			DataGridViewCellStyle75.SelectionForeColor = SystemColors.HighlightText;
			DataGridViewCellStyle75.WrapMode = DataGridViewTriState.True;
			Grid_DeviceCalDates.RowHeadersDefaultCellStyle = DataGridViewCellStyle75;
			Grid_DeviceCalDates.Size = new Size(221, 338);
			Grid_DeviceCalDates.TabIndex = 66;
			// 
			// Cell_CalDate
			// 
			Cell_CalDate.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			DataGridViewCellStyle76.Alignment = DataGridViewContentAlignment.MiddleCenter;
			DataGridViewCellStyle76.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			DataGridViewCellStyle76.ForeColor = Color.FromArgb(95, 96, 98);
			DataGridViewCellStyle76.NullValue = null;
			DataGridViewCellStyle76.WrapMode = DataGridViewTriState.True;
			Cell_CalDate.DefaultCellStyle = DataGridViewCellStyle76;
			Cell_CalDate.HeaderText = "Calibration Date ";
			Cell_CalDate.Name = "Cell_CalDate";
			Cell_CalDate.ReadOnly = true;
			// 
			// Btn_ReportSetup
			// 
			Btn_ReportSetup.FlatStyle = FlatStyle.Popup;
			Btn_ReportSetup.Image = Rallato.Properties.Resources.Arrow;
			Btn_ReportSetup.ImeMode = ImeMode.NoControl;
			Btn_ReportSetup.Location = new Point(117, 6);
			Btn_ReportSetup.Name = "Btn_ReportSetup";
			Btn_ReportSetup.Size = new Size(24, 20);
			Btn_ReportSetup.TabIndex = 64;
			Btn_ReportSetup.UseVisualStyleBackColor = true;
			// 
			// Lbl_Setup
			// 
			Lbl_Setup.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
			Lbl_Setup.ForeColor = Color.White;
			Lbl_Setup.Image = Rallato.Properties.Resources.ButtonSM_Base_of_boxes;
			Lbl_Setup.ImeMode = ImeMode.NoControl;
			Lbl_Setup.Location = new Point(16, 6);
			Lbl_Setup.Name = "Lbl_Setup";
			Lbl_Setup.Size = new Size(101, 20);
			Lbl_Setup.TabIndex = 63;
			Lbl_Setup.Tag = "1218";
			Lbl_Setup.Text = "Setup";
			Lbl_Setup.TextAlign = ContentAlignment.MiddleCenter;
			// 
			// Report_HACCP
			// 
			AutoScaleMode = AutoScaleMode.None;
			AutoScroll = true;
			AutoSize = true;
			Controls.Add(Pnl_HACCPReports);
			Location = new Point(0, 160);
			Name = "Report_HACCP";
			Size = new Size(1283, 764);
			Pnl_HACCPReports.ResumeLayout(false);
			Pnl_ReportHACCP.ResumeLayout(false);
			Pnl_ReportHACCP.PerformLayout();
			Pnl_HACCP_SamplePlanSummary.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)Chart_Pie_Summary).EndInit();
			Tabs_SamplePlanSummary.ResumeLayout(false);
			Tab_TPFrequency.ResumeLayout(false);
			Tab_TPFrequency.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Chart_HorizBar_Summary).EndInit();
			((System.ComponentModel.ISupportInitialize)Track_SP_Summary).EndInit();
			((System.ComponentModel.ISupportInitialize)Grid_SummaryByTestPoint).EndInit();
			Tab_MinMaxAvg.ResumeLayout(false);
			Tab_MinMaxAvg.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Track_Zoom_MinMaxAvg).EndInit();
			((System.ComponentModel.ISupportInitialize)Grid_SummaryByPeriod).EndInit();
			((System.ComponentModel.ISupportInitialize)Chart_Min_Max_Avg).EndInit();
			Pnl_HACCP_TestPointFreq.ResumeLayout(false);
			Pnl_HACCP_TestPointFreq.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Track_TP_Frequency).EndInit();
			((System.ComponentModel.ISupportInitialize)Grid_TPFrequency).EndInit();
			((System.ComponentModel.ISupportInitialize)Chart_HorizBar_TPFrequency).EndInit();
			Pnl_HACCP_ATPSwabUsage.ResumeLayout(false);
			Pnl_HACCP_ATPSwabUsage.PerformLayout();
			((System.ComponentModel.ISupportInitialize)Track_ATP_SwabUsage).EndInit();
			((System.ComponentModel.ISupportInitialize)Chart_ATPSwabUsage).EndInit();
			((System.ComponentModel.ISupportInitialize)Track_ATP_SwabPercentage).EndInit();
			((System.ComponentModel.ISupportInitialize)Chart_ATPSwabPercentage).EndInit();
			((System.ComponentModel.ISupportInitialize)Grid_ATPSwabUsage).EndInit();
			((System.ComponentModel.ISupportInitialize)PIC_CompanyLogo).EndInit();
			Pnl_HACCP_SystemVerification.ResumeLayout(false);
			Pnl_NextCal.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)Grid_DeviceCalRecords).EndInit();
			((System.ComponentModel.ISupportInitialize)Grid_DeviceCalDates).EndInit();
			this.ResumeLayout(false);
		}

		#endregion
	}
}
