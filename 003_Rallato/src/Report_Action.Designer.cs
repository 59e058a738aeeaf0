using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace Rallato
{
    partial class Report_Action
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Report_Action));
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle11 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle12 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle13 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle14 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle15 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle16 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle17 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle18 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle19 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle20 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle21 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle22 = new DataGridViewCellStyle();
            ChartArea chartArea1 = new ChartArea();
            Legend legend1 = new Legend();
            Series series1 = new Series();
            Series series2 = new Series();
            Series series3 = new Series();
            Title title1 = new Title();
            ChartArea chartArea2 = new ChartArea();
            Legend legend2 = new Legend();
            Series series4 = new Series();
            Title title2 = new Title();
            ChartArea chartArea3 = new ChartArea();
            Legend legend3 = new Legend();
            Series series5 = new Series();
            Title title3 = new Title();
            ChartArea chartArea4 = new ChartArea();
            Legend legend4 = new Legend();
            Series series6 = new Series();
            Series series7 = new Series();
            Series series8 = new Series();
            Title title4 = new Title();
            this.Pnl_ActionReports = new System.Windows.Forms.Panel();
            this.Btn_ReportSetup = new System.Windows.Forms.Button();
            this.Lbl_Setup = new System.Windows.Forms.Label();
            this.Pnl_ReportAction = new System.Windows.Forms.Panel();
            this.Track_Zoom = new System.Windows.Forms.TrackBar();
            this.Lbl_DateRange = new System.Windows.Forms.Label();
            this.Lbl_CreatedBy = new System.Windows.Forms.Label();
            this.PIC_CompanyLogo = new System.Windows.Forms.PictureBox();
            this.ReportActionDataGrid = new System.Windows.Forms.DataGridView();
            this.Cell_Num = new DataGridViewTextBoxColumn();
            this.Cell_Name = new DataGridViewTextBoxColumn();
            this.Cell_SamplePlan = new DataGridViewTextBoxColumn();
            this.Cell_NumPass = new DataGridViewTextBoxColumn();
            this.Cell_PercentPass = new DataGridViewTextBoxColumn();
            this.Cell_PercentWarn = new DataGridViewTextBoxColumn();
            this.Cell_NumWarn = new DataGridViewTextBoxColumn();
            this.Cell_NumWarnReTests = new DataGridViewTextBoxColumn();
            this.Cell_PercentWarnReTests = new DataGridViewTextBoxColumn();
            this.Cell_PercentFail = new DataGridViewTextBoxColumn();
            this.Cell_NumFail = new DataGridViewTextBoxColumn();
            this.Cell_NumReTests = new DataGridViewTextBoxColumn();
            this.Cell_PercentFailRetests = new DataGridViewTextBoxColumn();
            this.Cell_PercentWarnAndFailRetests = new DataGridViewTextBoxColumn();
            this.Cell_PerWarnFails = new DataGridViewTextBoxColumn();
            this.Cell_NumWarnFails = new DataGridViewTextBoxColumn();
            this.Cell_TotSamples = new DataGridViewTextBoxColumn();
            this.Cell_MinZoneValue = new DataGridViewTextBoxColumn();
            this.Cell_MaxZoneValue = new DataGridViewTextBoxColumn();
            this.Cell_AvgZoneValue = new DataGridViewTextBoxColumn();
            this.Cell_NumRetests_2 = new DataGridViewTextBoxColumn();
            this.Cell_PerRetests_2 = new DataGridViewTextBoxColumn();
            this.Lbl_DescriptionData = new System.Windows.Forms.Label();
            this.Lbl_ReportDate = new System.Windows.Forms.Label();
            this.Lbl_Title = new System.Windows.Forms.Label();
            this.Lbl_CreatedByData = new System.Windows.Forms.Label();
            this.Lbl_Description = new System.Windows.Forms.Label();
            this.Lbl_Parameters = new System.Windows.Forms.Label();
            this.Lbl_TestPointSelection = new System.Windows.Forms.Label();
            this.Lbl_DateRangeData = new System.Windows.Forms.Label();
            this.Chart_Horiz_Bar_Stacked = new Chart();
            this.Chart_Horiz_Bar = new Chart();
            this.Chart_Min_Max_Avg = new Chart();
            this.Chart_Pie_Chart = new Chart();
            this.testPointDataRowBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.Pnl_ActionReports.SuspendLayout();
            this.Pnl_ReportAction.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Track_Zoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_CompanyLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportActionDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_Horiz_Bar_Stacked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_Horiz_Bar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_Min_Max_Avg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_Pie_Chart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testPointDataRowBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Pnl_ActionReports
            // 
            resources.ApplyResources(this.Pnl_ActionReports, "Pnl_ActionReports");
            this.Pnl_ActionReports.BackColor = Color.FromArgb(234, 234, 236);
            this.Pnl_ActionReports.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl_ActionReports.Controls.Add(this.Btn_ReportSetup);
            this.Pnl_ActionReports.Controls.Add(this.Lbl_Setup);
            this.Pnl_ActionReports.Controls.Add(this.Pnl_ReportAction);
            this.Pnl_ActionReports.ForeColor = Color.FromArgb(95, 96, 98);
            this.Pnl_ActionReports.Name = "Pnl_ActionReports";
            // 
            // Btn_ReportSetup
            // 
            resources.ApplyResources(this.Btn_ReportSetup, "Btn_ReportSetup");
            this.Btn_ReportSetup.Image = global::Rallato.Properties.Resources.Arrow;
            this.Btn_ReportSetup.Name = "Btn_ReportSetup";
            this.Btn_ReportSetup.UseVisualStyleBackColor = true;
            this.Btn_ReportSetup.Click += new System.EventHandler(this.Btn_ReportSetup_Click);
            // 
            // Lbl_Setup
            // 
            this.Lbl_Setup.ForeColor = Color.White;
            this.Lbl_Setup.Image = global::Rallato.Properties.Resources.ButtonSM_Base_of_boxes;
            resources.ApplyResources(this.Lbl_Setup, "Lbl_Setup");
            this.Lbl_Setup.Name = "Lbl_Setup";
            this.Lbl_Setup.Tag = "1218";
            // 
            // Pnl_ReportAction
            // 
            resources.ApplyResources(this.Pnl_ReportAction, "Pnl_ReportAction");
            this.Pnl_ReportAction.BackColor = Color.White;
            this.Pnl_ReportAction.Controls.Add(this.Track_Zoom);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_DateRange);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_CreatedBy);
            this.Pnl_ReportAction.Controls.Add(this.PIC_CompanyLogo);
            this.Pnl_ReportAction.Controls.Add(this.ReportActionDataGrid);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_DescriptionData);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_ReportDate);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_Title);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_CreatedByData);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_Description);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_Parameters);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_TestPointSelection);
            this.Pnl_ReportAction.Controls.Add(this.Lbl_DateRangeData);
            this.Pnl_ReportAction.Controls.Add(this.Chart_Horiz_Bar_Stacked);
            this.Pnl_ReportAction.Controls.Add(this.Chart_Horiz_Bar);
            this.Pnl_ReportAction.Controls.Add(this.Chart_Min_Max_Avg);
            this.Pnl_ReportAction.Controls.Add(this.Chart_Pie_Chart);
            this.Pnl_ReportAction.Name = "Pnl_ReportAction";
            // 
            // Track_Zoom
            // 
            resources.ApplyResources(this.Track_Zoom, "Track_Zoom");
            this.Track_Zoom.Maximum = 100;
            this.Track_Zoom.Minimum = 1;
            this.Track_Zoom.Name = "Track_Zoom";
            this.Track_Zoom.TickFrequency = 10;
            this.Track_Zoom.TickStyle = TickStyle.None;
            this.Track_Zoom.Value = 50;
            this.Track_Zoom.ValueChanged += new System.EventHandler(this.Track_Zoom_ValueChanged);
            // 
            // Lbl_DateRange
            // 
            resources.ApplyResources(this.Lbl_DateRange, "Lbl_DateRange");
            this.Lbl_DateRange.Name = "Lbl_DateRange";
            this.Lbl_DateRange.Tag = "1070";
            // 
            // Lbl_CreatedBy
            // 
            resources.ApplyResources(this.Lbl_CreatedBy, "Lbl_CreatedBy");
            this.Lbl_CreatedBy.Name = "Lbl_CreatedBy";
            this.Lbl_CreatedBy.Tag = "1219";
            // 
            // PIC_CompanyLogo
            // 
            resources.ApplyResources(this.PIC_CompanyLogo, "PIC_CompanyLogo");
            this.PIC_CompanyLogo.Name = "PIC_CompanyLogo";
            this.PIC_CompanyLogo.TabStop = false;
            // 
            // ReportActionDataGrid
            // 
            this.ReportActionDataGrid.AllowUserToAddRows = false;
            this.ReportActionDataGrid.AllowUserToDeleteRows = false;
            this.ReportActionDataGrid.AllowUserToResizeColumns = false;
            this.ReportActionDataGrid.AllowUserToResizeRows = false;
            resources.ApplyResources(this.ReportActionDataGrid, "ReportActionDataGrid");
            dataGridViewCellStyle1.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = SystemColors.Control;
            dataGridViewCellStyle1.Font = new Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = Color.FromArgb(95, 96, 98);
            dataGridViewCellStyle1.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = DataGridViewTriState.True;
            this.ReportActionDataGrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.ReportActionDataGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.ReportActionDataGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.Cell_Num,
            this.Cell_Name,
            this.Cell_SamplePlan,
            this.Cell_NumPass,
            this.Cell_PercentPass,
            this.Cell_PercentWarn,
            this.Cell_NumWarn,
            this.Cell_NumWarnReTests,
            this.Cell_PercentWarnReTests,
            this.Cell_PercentFail,
            this.Cell_NumFail,
            this.Cell_NumReTests,
            this.Cell_PercentFailRetests,
            this.Cell_PercentWarnAndFailRetests,
            this.Cell_PerWarnFails,
            this.Cell_NumWarnFails,
            this.Cell_TotSamples,
            this.Cell_MinZoneValue,
            this.Cell_MaxZoneValue,
            this.Cell_AvgZoneValue,
            this.Cell_NumRetests_2,
            this.Cell_PerRetests_2});
            this.ReportActionDataGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.ReportActionDataGrid.EnableHeadersVisualStyles = false;
            this.ReportActionDataGrid.Name = "ReportActionDataGrid";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = SystemColors.Control;
            dataGridViewCellStyle2.Font = new Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = Color.FromArgb(95, 96, 98);
            dataGridViewCellStyle2.SelectionBackColor = SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = DataGridViewTriState.True;
            this.ReportActionDataGrid.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.ReportActionDataGrid.RowTemplate.Height = 18;
            this.ReportActionDataGrid.Sorted += new System.EventHandler(this.ReportActionDataGrid_Sorted);
            // 
            // Cell_Num
            // 
            this.Cell_Num.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Format = "N0";
            dataGridViewCellStyle3.NullValue = "0";
            this.Cell_Num.DefaultCellStyle = dataGridViewCellStyle3;
            this.Cell_Num.FillWeight = 50F;
            resources.ApplyResources(this.Cell_Num, "Cell_Num");
            this.Cell_Num.MaxInputLength = 7;
            this.Cell_Num.Name = "Cell_Num";
            // 
            // Cell_Name
            // 
            this.Cell_Name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Cell_Name, "Cell_Name");
            this.Cell_Name.MaxInputLength = 20;
            this.Cell_Name.Name = "Cell_Name";
            // 
            // Cell_SamplePlan
            // 
            this.Cell_SamplePlan.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            resources.ApplyResources(this.Cell_SamplePlan, "Cell_SamplePlan");
            this.Cell_SamplePlan.MaxInputLength = 20;
            this.Cell_SamplePlan.Name = "Cell_SamplePlan";
            // 
            // Cell_NumPass
            // 
            this.Cell_NumPass.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Format = "N0";
            dataGridViewCellStyle4.NullValue = "0";
            this.Cell_NumPass.DefaultCellStyle = dataGridViewCellStyle4;
            this.Cell_NumPass.FillWeight = 50F;
            resources.ApplyResources(this.Cell_NumPass, "Cell_NumPass");
            this.Cell_NumPass.MaxInputLength = 5;
            this.Cell_NumPass.Name = "Cell_NumPass";
            // 
            // Cell_PercentPass
            // 
            this.Cell_PercentPass.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "N1";
            dataGridViewCellStyle5.NullValue = "0";
            this.Cell_PercentPass.DefaultCellStyle = dataGridViewCellStyle5;
            this.Cell_PercentPass.FillWeight = 50F;
            resources.ApplyResources(this.Cell_PercentPass, "Cell_PercentPass");
            this.Cell_PercentPass.MaxInputLength = 3;
            this.Cell_PercentPass.Name = "Cell_PercentPass";
            // 
            // Cell_PercentWarn
            // 
            this.Cell_PercentWarn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "N1";
            dataGridViewCellStyle6.NullValue = "0";
            this.Cell_PercentWarn.DefaultCellStyle = dataGridViewCellStyle6;
            this.Cell_PercentWarn.FillWeight = 50F;
            resources.ApplyResources(this.Cell_PercentWarn, "Cell_PercentWarn");
            this.Cell_PercentWarn.MaxInputLength = 3;
            this.Cell_PercentWarn.Name = "Cell_PercentWarn";
            // 
            // Cell_NumWarn
            // 
            this.Cell_NumWarn.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "N0";
            dataGridViewCellStyle7.NullValue = "0";
            this.Cell_NumWarn.DefaultCellStyle = dataGridViewCellStyle7;
            this.Cell_NumWarn.FillWeight = 50F;
            resources.ApplyResources(this.Cell_NumWarn, "Cell_NumWarn");
            this.Cell_NumWarn.MaxInputLength = 5;
            this.Cell_NumWarn.Name = "Cell_NumWarn";
            // 
            // Cell_NumWarnReTests
            // 
            this.Cell_NumWarnReTests.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "N0";
            dataGridViewCellStyle8.NullValue = "0";
            this.Cell_NumWarnReTests.DefaultCellStyle = dataGridViewCellStyle8;
            this.Cell_NumWarnReTests.FillWeight = 50F;
            resources.ApplyResources(this.Cell_NumWarnReTests, "Cell_NumWarnReTests");
            this.Cell_NumWarnReTests.Name = "Cell_NumWarnReTests";
            // 
            // Cell_PercentWarnReTests
            // 
            this.Cell_PercentWarnReTests.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "N1";
            dataGridViewCellStyle9.NullValue = "0";
            this.Cell_PercentWarnReTests.DefaultCellStyle = dataGridViewCellStyle9;
            this.Cell_PercentWarnReTests.FillWeight = 50F;
            resources.ApplyResources(this.Cell_PercentWarnReTests, "Cell_PercentWarnReTests");
            this.Cell_PercentWarnReTests.Name = "Cell_PercentWarnReTests";
            // 
            // Cell_PercentFail
            // 
            this.Cell_PercentFail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "N1";
            dataGridViewCellStyle10.NullValue = "0";
            this.Cell_PercentFail.DefaultCellStyle = dataGridViewCellStyle10;
            this.Cell_PercentFail.FillWeight = 50F;
            resources.ApplyResources(this.Cell_PercentFail, "Cell_PercentFail");
            this.Cell_PercentFail.MaxInputLength = 3;
            this.Cell_PercentFail.Name = "Cell_PercentFail";
            // 
            // Cell_NumFail
            // 
            this.Cell_NumFail.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle11.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "N0";
            dataGridViewCellStyle11.NullValue = "0";
            this.Cell_NumFail.DefaultCellStyle = dataGridViewCellStyle11;
            this.Cell_NumFail.FillWeight = 50F;
            resources.ApplyResources(this.Cell_NumFail, "Cell_NumFail");
            this.Cell_NumFail.MaxInputLength = 5;
            this.Cell_NumFail.Name = "Cell_NumFail";
            // 
            // Cell_NumReTests
            // 
            this.Cell_NumReTests.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle12.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "N0";
            dataGridViewCellStyle12.NullValue = "0";
            this.Cell_NumReTests.DefaultCellStyle = dataGridViewCellStyle12;
            this.Cell_NumReTests.FillWeight = 50F;
            resources.ApplyResources(this.Cell_NumReTests, "Cell_NumReTests");
            this.Cell_NumReTests.Name = "Cell_NumReTests";
            // 
            // Cell_PercentFailRetests
            // 
            this.Cell_PercentFailRetests.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle13.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "N1";
            dataGridViewCellStyle13.NullValue = "0";
            this.Cell_PercentFailRetests.DefaultCellStyle = dataGridViewCellStyle13;
            this.Cell_PercentFailRetests.FillWeight = 50F;
            resources.ApplyResources(this.Cell_PercentFailRetests, "Cell_PercentFailRetests");
            this.Cell_PercentFailRetests.Name = "Cell_PercentFailRetests";
            // 
            // Cell_PercentWarnAndFailRetests
            // 
            this.Cell_PercentWarnAndFailRetests.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle14.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "N1";
            dataGridViewCellStyle14.NullValue = "0";
            this.Cell_PercentWarnAndFailRetests.DefaultCellStyle = dataGridViewCellStyle14;
            this.Cell_PercentWarnAndFailRetests.FillWeight = 50F;
            resources.ApplyResources(this.Cell_PercentWarnAndFailRetests, "Cell_PercentWarnAndFailRetests");
            this.Cell_PercentWarnAndFailRetests.Name = "Cell_PercentWarnAndFailRetests";
            // 
            // Cell_PerWarnFails
            // 
            this.Cell_PerWarnFails.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle15.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "N1";
            dataGridViewCellStyle15.NullValue = "0";
            this.Cell_PerWarnFails.DefaultCellStyle = dataGridViewCellStyle15;
            this.Cell_PerWarnFails.FillWeight = 50F;
            resources.ApplyResources(this.Cell_PerWarnFails, "Cell_PerWarnFails");
            this.Cell_PerWarnFails.MaxInputLength = 5;
            this.Cell_PerWarnFails.Name = "Cell_PerWarnFails";
            // 
            // Cell_NumWarnFails
            // 
            this.Cell_NumWarnFails.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle16.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "N0";
            dataGridViewCellStyle16.NullValue = "0";
            this.Cell_NumWarnFails.DefaultCellStyle = dataGridViewCellStyle16;
            this.Cell_NumWarnFails.FillWeight = 50F;
            resources.ApplyResources(this.Cell_NumWarnFails, "Cell_NumWarnFails");
            this.Cell_NumWarnFails.Name = "Cell_NumWarnFails";
            // 
            // Cell_TotSamples
            // 
            this.Cell_TotSamples.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle17.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "N0";
            dataGridViewCellStyle17.NullValue = "0";
            this.Cell_TotSamples.DefaultCellStyle = dataGridViewCellStyle17;
            this.Cell_TotSamples.FillWeight = 50F;
            resources.ApplyResources(this.Cell_TotSamples, "Cell_TotSamples");
            this.Cell_TotSamples.MaxInputLength = 5;
            this.Cell_TotSamples.Name = "Cell_TotSamples";
            // 
            // Cell_MinZoneValue
            // 
            this.Cell_MinZoneValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle18.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle18.Format = "N1";
            dataGridViewCellStyle18.NullValue = "0";
            this.Cell_MinZoneValue.DefaultCellStyle = dataGridViewCellStyle18;
            this.Cell_MinZoneValue.FillWeight = 50F;
            resources.ApplyResources(this.Cell_MinZoneValue, "Cell_MinZoneValue");
            this.Cell_MinZoneValue.Name = "Cell_MinZoneValue";
            // 
            // Cell_MaxZoneValue
            // 
            this.Cell_MaxZoneValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle19.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.Format = "N1";
            dataGridViewCellStyle19.NullValue = "0";
            this.Cell_MaxZoneValue.DefaultCellStyle = dataGridViewCellStyle19;
            this.Cell_MaxZoneValue.FillWeight = 50F;
            resources.ApplyResources(this.Cell_MaxZoneValue, "Cell_MaxZoneValue");
            this.Cell_MaxZoneValue.Name = "Cell_MaxZoneValue";
            // 
            // Cell_AvgZoneValue
            // 
            this.Cell_AvgZoneValue.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle20.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle20.Format = "N1";
            dataGridViewCellStyle20.NullValue = "0";
            this.Cell_AvgZoneValue.DefaultCellStyle = dataGridViewCellStyle20;
            this.Cell_AvgZoneValue.FillWeight = 50F;
            resources.ApplyResources(this.Cell_AvgZoneValue, "Cell_AvgZoneValue");
            this.Cell_AvgZoneValue.Name = "Cell_AvgZoneValue";
            // 
            // Cell_NumRetests_2
            // 
            this.Cell_NumRetests_2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle21.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle21.Format = "N0";
            dataGridViewCellStyle21.NullValue = "0";
            dataGridViewCellStyle21.WrapMode = DataGridViewTriState.True;
            this.Cell_NumRetests_2.DefaultCellStyle = dataGridViewCellStyle21;
            resources.ApplyResources(this.Cell_NumRetests_2, "Cell_NumRetests_2");
            this.Cell_NumRetests_2.MaxInputLength = 6;
            this.Cell_NumRetests_2.Name = "Cell_NumRetests_2";
            // 
            // Cell_PerRetests_2
            // 
            this.Cell_PerRetests_2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle22.Alignment = DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle22.Format = "N1";
            dataGridViewCellStyle22.NullValue = "0";
            dataGridViewCellStyle22.WrapMode = DataGridViewTriState.True;
            this.Cell_PerRetests_2.DefaultCellStyle = dataGridViewCellStyle22;
            resources.ApplyResources(this.Cell_PerRetests_2, "Cell_PerRetests_2");
            this.Cell_PerRetests_2.MaxInputLength = 5;
            this.Cell_PerRetests_2.Name = "Cell_PerRetests_2";
            // 
            // Lbl_DescriptionData
            // 
            this.Lbl_DescriptionData.BackColor = Color.White;
            resources.ApplyResources(this.Lbl_DescriptionData, "Lbl_DescriptionData");
            this.Lbl_DescriptionData.ForeColor = Color.FromArgb(95, 96, 98);
            this.Lbl_DescriptionData.Name = "Lbl_DescriptionData";
            // 
            // Lbl_ReportDate
            // 
            resources.ApplyResources(this.Lbl_ReportDate, "Lbl_ReportDate");
            this.Lbl_ReportDate.BackColor = Color.White;
            this.Lbl_ReportDate.ForeColor = Color.FromArgb(95, 96, 98);
            this.Lbl_ReportDate.Name = "Lbl_ReportDate";
            // 
            // Lbl_Title
            // 
            resources.ApplyResources(this.Lbl_Title, "Lbl_Title");
            this.Lbl_Title.BackColor = Color.White;
            this.Lbl_Title.ForeColor = Color.FromArgb(95, 96, 98);
            this.Lbl_Title.Name = "Lbl_Title";
            // 
            // Lbl_CreatedByData
            // 
            resources.ApplyResources(this.Lbl_CreatedByData, "Lbl_CreatedByData");
            this.Lbl_CreatedByData.BackColor = Color.White;
            this.Lbl_CreatedByData.Name = "Lbl_CreatedByData";
            // 
            // Lbl_Description
            // 
            this.Lbl_Description.BackColor = Color.White;
            resources.ApplyResources(this.Lbl_Description, "Lbl_Description");
            this.Lbl_Description.ForeColor = Color.FromArgb(95, 96, 98);
            this.Lbl_Description.Name = "Lbl_Description";
            this.Lbl_Description.Tag = "1221";
            // 
            // Lbl_Parameters
            // 
            this.Lbl_Parameters.BackColor = Color.White;
            resources.ApplyResources(this.Lbl_Parameters, "Lbl_Parameters");
            this.Lbl_Parameters.ForeColor = Color.FromArgb(95, 96, 98);
            this.Lbl_Parameters.Name = "Lbl_Parameters";
            this.Lbl_Parameters.Tag = "1220";
            // 
            // Lbl_TestPointSelection
            // 
            this.Lbl_TestPointSelection.BackColor = Color.White;
            resources.ApplyResources(this.Lbl_TestPointSelection, "Lbl_TestPointSelection");
            this.Lbl_TestPointSelection.ForeColor = Color.FromArgb(95, 96, 98);
            this.Lbl_TestPointSelection.Name = "Lbl_TestPointSelection";
            // 
            // Lbl_DateRangeData
            // 
            resources.ApplyResources(this.Lbl_DateRangeData, "Lbl_DateRangeData");
            this.Lbl_DateRangeData.BackColor = Color.White;
            this.Lbl_DateRangeData.FlatStyle = FlatStyle.Popup;
            this.Lbl_DateRangeData.ForeColor = Color.FromArgb(95, 96, 98);
            this.Lbl_DateRangeData.Name = "Lbl_DateRangeData";
            // 
            // Chart_Horiz_Bar_Stacked
            // 
            this.Chart_Horiz_Bar_Stacked.BorderlineColor = Color.Black;
            this.Chart_Horiz_Bar_Stacked.BorderlineDashStyle = ChartDashStyle.Solid;
            chartArea1.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisX.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisX.IsReversed = true;
            chartArea1.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.LabelsAngleStep45 | LabelAutoFitStyles.LabelsAngleStep90 | LabelAutoFitStyles.WordWrap;
            chartArea1.AxisX.LabelStyle.Interval = 0D;
            chartArea1.AxisX.LineColor = Color.FromArgb(126, 128, 131);
            chartArea1.AxisX.MajorGrid.Enabled = false;
            chartArea1.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
            chartArea1.AxisX.MaximumAutoSize = 90F;
            chartArea1.AxisX.Minimum = 0D;
            chartArea1.AxisX.ScaleBreakStyle.BreakLineStyle = BreakLineStyle.Wave;
            chartArea1.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea1.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 5;
            chartArea1.AxisX.ScaleBreakStyle.StartFromZero = StartFromZero.No;
            chartArea1.AxisX.ScaleView.Size = 10D;
            chartArea1.AxisX.ScrollBar.LineColor = Color.FromArgb(95, 96, 98);
            chartArea1.AxisX.TextOrientation = TextOrientation.Rotated270;
            chartArea1.AxisX.TitleFont = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisX.TitleForeColor = Color.FromArgb(94, 95, 98);
            chartArea1.AxisY.Crossing = double.MinValue;
            chartArea1.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea1.AxisY.LabelAutoFitStyle = LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.WordWrap;
            chartArea1.AxisY.LabelStyle.Interval = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffset = 0D;
            chartArea1.AxisY.LabelStyle.IntervalOffsetType = DateTimeIntervalType.Auto;
            chartArea1.AxisY.LabelStyle.IntervalType = DateTimeIntervalType.Auto;
            chartArea1.AxisY.LineColor = Color.FromArgb(126, 128, 131);
            chartArea1.AxisY.MajorGrid.Interval = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffset = 0D;
            chartArea1.AxisY.MajorGrid.IntervalOffsetType = DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorGrid.IntervalType = DateTimeIntervalType.Number;
            chartArea1.AxisY.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
            chartArea1.AxisY.MajorTickMark.Interval = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffset = 0D;
            chartArea1.AxisY.MajorTickMark.IntervalOffsetType = DateTimeIntervalType.Auto;
            chartArea1.AxisY.MajorTickMark.IntervalType = DateTimeIntervalType.Auto;
            chartArea1.AxisY.Maximum = 100D;
            chartArea1.AxisY.Minimum = 0D;
            chartArea1.AxisY.TitleFont = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea1.AxisY.TitleForeColor = Color.FromArgb(94, 95, 98);
            chartArea1.BackColor = Color.FromArgb(233, 234, 234);
            chartArea1.CursorX.IsUserEnabled = true;
            chartArea1.CursorX.IsUserSelectionEnabled = true;
            chartArea1.Name = "CArea_Horiz_Bar_Stacked";
            this.Chart_Horiz_Bar_Stacked.ChartAreas.Add(chartArea1);
            legend1.Enabled = false;
            legend1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            legend1.ForeColor = Color.FromArgb(95, 96, 98);
            legend1.IsTextAutoFit = false;
            legend1.Name = "Legend_CleaningEffectiveness";
            this.Chart_Horiz_Bar_Stacked.Legends.Add(legend1);
            resources.ApplyResources(this.Chart_Horiz_Bar_Stacked, "Chart_Horiz_Bar_Stacked");
            this.Chart_Horiz_Bar_Stacked.Name = "Chart_Horiz_Bar_Stacked";
            series1.ChartArea = "CArea_Horiz_Bar_Stacked";
            series1.ChartType = SeriesChartType.StackedBar;
            series1.Color = Color.FromArgb(94, 151, 50);
            series1.CustomProperties = "BarLabelStyle=Right, EmptyPointValue=Zero";
            series1.EmptyPointStyle.AxisLabel = "-";
            series1.EmptyPointStyle.Color = Color.White;
            series1.EmptyPointStyle.IsVisibleInLegend = false;
            series1.EmptyPointStyle.Label = "-";
            series1.EmptyPointStyle.LegendText = "-";
            series1.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series1.IsVisibleInLegend = false;
            series1.LabelForeColor = Color.FromArgb(94, 95, 98);
            series1.Legend = "Legend_CleaningEffectiveness";
            series1.Name = "DataStack_0";
            series1.ShadowColor = Color.White;
            series1.SmartLabelStyle.Enabled = false;
            series1.XValueType = ChartValueType.String;
            series1.YValueType = ChartValueType.Single;
            series2.ChartArea = "CArea_Horiz_Bar_Stacked";
            series2.ChartType = SeriesChartType.StackedBar;
            series2.Color = Color.FromArgb(253, 185, 19);
            series2.CustomProperties = "BarLabelStyle=Right";
            series2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series2.LabelForeColor = Color.FromArgb(94, 95, 98);
            series2.Legend = "Legend_CleaningEffectiveness";
            series2.Name = "DataStack_1";
            series2.XValueType = ChartValueType.String;
            series2.YValueType = ChartValueType.Single;
            series3.ChartArea = "CArea_Horiz_Bar_Stacked";
            series3.ChartType = SeriesChartType.StackedBar;
            series3.Color = Color.FromArgb(181, 18, 27);
            series3.CustomProperties = "BarLabelStyle=Right";
            series3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series3.LabelForeColor = Color.FromArgb(94, 95, 98);
            series3.Legend = "Legend_CleaningEffectiveness";
            series3.Name = "DataStack_2";
            series3.XValueType = ChartValueType.String;
            series3.YValueType = ChartValueType.Single;
            this.Chart_Horiz_Bar_Stacked.Series.Add(series1);
            this.Chart_Horiz_Bar_Stacked.Series.Add(series2);
            this.Chart_Horiz_Bar_Stacked.Series.Add(series3);
            this.Chart_Horiz_Bar_Stacked.SuppressExceptions = true;
            title1.Alignment = ContentAlignment.TopCenter;
            title1.BackGradientStyle = GradientStyle.LeftRight;
            title1.DockedToChartArea = "CArea_Horiz_Bar_Stacked";
            title1.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            title1.ForeColor = Color.FromArgb(95, 96, 98);
            title1.IsDockedInsideChartArea = false;
            title1.Name = "Title_Action_Report";
            this.Chart_Horiz_Bar_Stacked.Titles.Add(title1);
            this.Chart_Horiz_Bar_Stacked.SelectionRangeChanged += new System.EventHandler<CursorEventArgs>(this.ChartRangeChanged_Event);
            this.Chart_Horiz_Bar_Stacked.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.ChartRangeChanged_Event);
            // 
            // Chart_Horiz_Bar
            // 
            this.Chart_Horiz_Bar.BorderlineColor = Color.Black;
            this.Chart_Horiz_Bar.BorderlineDashStyle = ChartDashStyle.Solid;
            chartArea2.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea2.AxisX.IntervalType = DateTimeIntervalType.Number;
            chartArea2.AxisX.IsReversed = true;
            chartArea2.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.LabelsAngleStep45 | LabelAutoFitStyles.LabelsAngleStep90 | LabelAutoFitStyles.WordWrap;
            chartArea2.AxisX.LabelStyle.Format = "###";
            chartArea2.AxisX.LabelStyle.Interval = 1D;
            chartArea2.AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Number;
            chartArea2.AxisX.LineColor = Color.FromArgb(126, 128, 131);
            chartArea2.AxisX.MajorGrid.Enabled = false;
            chartArea2.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
            chartArea2.AxisX.MaximumAutoSize = 90F;
            chartArea2.AxisX.Minimum = 0D;
            chartArea2.AxisX.ScaleBreakStyle.BreakLineStyle = BreakLineStyle.Wave;
            chartArea2.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea2.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 5;
            chartArea2.AxisX.ScaleBreakStyle.StartFromZero = StartFromZero.No;
            chartArea2.AxisX.ScaleView.MinSize = 1D;
            chartArea2.AxisX.ScaleView.Size = 10D;
            chartArea2.AxisX.ScrollBar.LineColor = Color.FromArgb(95, 96, 98);
            chartArea2.AxisX.TextOrientation = TextOrientation.Rotated270;
            chartArea2.AxisX.TitleFont = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisX.TitleForeColor = Color.FromArgb(94, 95, 98);
            chartArea2.AxisY.Crossing = double.MinValue;
            chartArea2.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
            chartArea2.AxisY.IntervalType = DateTimeIntervalType.Number;
            chartArea2.AxisY.LabelAutoFitStyle = LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.WordWrap;
            chartArea2.AxisY.LabelStyle.Interval = 0D;
            chartArea2.AxisY.LabelStyle.IntervalOffsetType = DateTimeIntervalType.Number;
            chartArea2.AxisY.LabelStyle.IntervalType = DateTimeIntervalType.Number;
            chartArea2.AxisY.LineColor = Color.FromArgb(126, 128, 131);
            chartArea2.AxisY.MajorGrid.Interval = 0D;
            chartArea2.AxisY.MajorGrid.IntervalOffset = 0D;
            chartArea2.AxisY.MajorGrid.IntervalOffsetType = DateTimeIntervalType.Auto;
            chartArea2.AxisY.MajorGrid.IntervalType = DateTimeIntervalType.Number;
            chartArea2.AxisY.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
            chartArea2.AxisY.MajorTickMark.Interval = 0D;
            chartArea2.AxisY.Minimum = 0D;
            chartArea2.AxisY.ScaleView.MinSizeType = DateTimeIntervalType.Number;
            chartArea2.AxisY.ScaleView.SizeType = DateTimeIntervalType.Number;
            chartArea2.AxisY.TitleFont = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea2.AxisY.TitleForeColor = Color.FromArgb(94, 95, 98);
            chartArea2.BackColor = Color.FromArgb(233, 234, 234);
            chartArea2.CursorX.IsUserEnabled = true;
            chartArea2.CursorX.IsUserSelectionEnabled = true;
            chartArea2.Name = "CArea_Horiz_Bar";
            this.Chart_Horiz_Bar.ChartAreas.Add(chartArea2);
            legend2.Enabled = false;
            legend2.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            legend2.ForeColor = Color.FromArgb(95, 96, 98);
            legend2.IsTextAutoFit = false;
            legend2.Name = "Legend_CleaningEffectiveness";
            this.Chart_Horiz_Bar.Legends.Add(legend2);
            resources.ApplyResources(this.Chart_Horiz_Bar, "Chart_Horiz_Bar");
            this.Chart_Horiz_Bar.Name = "Chart_Horiz_Bar";
            series4.ChartArea = "CArea_Horiz_Bar";
            series4.ChartType = SeriesChartType.Bar;
            series4.Color = Color.Blue;
            series4.CustomProperties = "BarLabelStyle=Right, EmptyPointValue=Zero";
            series4.EmptyPointStyle.AxisLabel = "-";
            series4.EmptyPointStyle.Color = Color.White;
            series4.EmptyPointStyle.IsVisibleInLegend = false;
            series4.EmptyPointStyle.Label = "-";
            series4.EmptyPointStyle.LegendText = "-";
            series4.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series4.IsVisibleInLegend = false;
            series4.LabelForeColor = Color.FromArgb(94, 95, 98);
            series4.Legend = "Legend_CleaningEffectiveness";
            series4.Name = "HorizBarData";
            series4.ShadowColor = Color.White;
            series4.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.No;
            series4.XValueType = ChartValueType.String;
            series4.YValueType = ChartValueType.Single;
            this.Chart_Horiz_Bar.Series.Add(series4);
            this.Chart_Horiz_Bar.SuppressExceptions = true;
            title2.Alignment = ContentAlignment.TopCenter;
            title2.BackGradientStyle = GradientStyle.LeftRight;
            title2.DockedToChartArea = "CArea_Horiz_Bar";
            title2.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            title2.ForeColor = Color.FromArgb(95, 96, 98);
            title2.IsDockedInsideChartArea = false;
            title2.Name = "Title_Action_Report";
            this.Chart_Horiz_Bar.Titles.Add(title2);
            this.Chart_Horiz_Bar.SelectionRangeChanged += new System.EventHandler<CursorEventArgs>(this.ChartRangeChanged_Event);
            this.Chart_Horiz_Bar.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.ChartRangeChanged_Event);
            // 
            // Chart_Min_Max_Avg
            // 
            this.Chart_Min_Max_Avg.BorderlineColor = Color.Black;
            this.Chart_Min_Max_Avg.BorderlineDashStyle = ChartDashStyle.Solid;
            this.Chart_Min_Max_Avg.BorderlineWidth = 2;
            chartArea3.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.LabelsAngleStep30 | LabelAutoFitStyles.LabelsAngleStep45 | LabelAutoFitStyles.LabelsAngleStep90 | LabelAutoFitStyles.WordWrap;
            chartArea3.AxisX.LabelStyle.Format = "###";
            chartArea3.AxisX.LabelStyle.Interval = 1D;
            chartArea3.AxisX.LabelStyle.IntervalType = DateTimeIntervalType.Auto;
            chartArea3.AxisX.LineColor = Color.FromArgb(126, 128, 131);
            chartArea3.AxisX.MajorGrid.Enabled = false;
            chartArea3.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
            chartArea3.AxisX.TitleFont = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisX.TitleForeColor = Color.FromArgb(94, 95, 98);
            chartArea3.AxisY.LabelAutoFitStyle = LabelAutoFitStyles.IncreaseFont | LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.WordWrap;
            chartArea3.AxisY.TextOrientation = TextOrientation.Rotated270;
            chartArea3.AxisY.TitleFont = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            chartArea3.AxisY.TitleForeColor = Color.FromArgb(94, 95, 98);
            chartArea3.BackColor = Color.FromArgb(233, 234, 234);
            chartArea3.CursorX.IsUserEnabled = true;
            chartArea3.CursorX.IsUserSelectionEnabled = true;
            chartArea3.CursorY.IsUserEnabled = true;
            chartArea3.CursorY.IsUserSelectionEnabled = true;
            chartArea3.Name = "CArea_MinMaxAvg";
            this.Chart_Min_Max_Avg.ChartAreas.Add(chartArea3);
            legend3.Enabled = false;
            legend3.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            legend3.ForeColor = Color.FromArgb(95, 96, 98);
            legend3.IsTextAutoFit = false;
            legend3.Name = "Legend_CleaningEffectiveness";
            this.Chart_Min_Max_Avg.Legends.Add(legend3);
            resources.ApplyResources(this.Chart_Min_Max_Avg, "Chart_Min_Max_Avg");
            this.Chart_Min_Max_Avg.Name = "Chart_Min_Max_Avg";
            series5.ChartArea = "CArea_MinMaxAvg";
            series5.ChartType = SeriesChartType.ErrorBar;
            series5.Color = Color.Black;
            series5.CustomProperties = "PixelPointWidth=10, ErrorBarCenterMarkerStyle=Circle, MinPixelPointWidth=15, PointWidth=2, MaxPixelPointWidth=15";
            series5.Legend = "Legend_CleaningEffectiveness";
            series5.Name = "DataMinMaxAvg";
            series5.XValueType = ChartValueType.String;
            series5.YValuesPerPoint = 3;
            series5.YValueType = ChartValueType.Single;
            this.Chart_Min_Max_Avg.Series.Add(series5);
            this.Chart_Min_Max_Avg.SuppressExceptions = true;
            title3.Alignment = ContentAlignment.TopCenter;
            title3.BackGradientStyle = GradientStyle.LeftRight;
            title3.DockedToChartArea = "CArea_MinMaxAvg";
            title3.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            title3.ForeColor = Color.FromArgb(95, 96, 98);
            title3.IsDockedInsideChartArea = false;
            title3.Name = "Title_Action_Report";
            this.Chart_Min_Max_Avg.Titles.Add(title3);
            this.Chart_Min_Max_Avg.SelectionRangeChanged += new System.EventHandler<CursorEventArgs>(this.ChartRangeChanged_Event);
            this.Chart_Min_Max_Avg.AxisViewChanged += new System.EventHandler<ViewEventArgs>(this.ChartRangeChanged_Event);
            // 
            // Chart_Pie_Chart
            // 
            this.Chart_Pie_Chart.BorderlineColor = Color.Black;
            this.Chart_Pie_Chart.BorderlineDashStyle = ChartDashStyle.Solid;
            chartArea4.Area3DStyle.Enable3D = true;
            chartArea4.Area3DStyle.Inclination = 45;
            chartArea4.Area3DStyle.IsClustered = true;
            chartArea4.Area3DStyle.IsRightAngleAxes = false;
            chartArea4.Area3DStyle.Perspective = 45;
            chartArea4.Area3DStyle.PointGapDepth = 200;
            chartArea4.Area3DStyle.WallWidth = 10;
            chartArea4.AxisX.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea4.AxisX.IntervalType = DateTimeIntervalType.Number;
            chartArea4.AxisX.IsReversed = true;
            chartArea4.AxisX.LabelAutoFitStyle = LabelAutoFitStyles.DecreaseFont | LabelAutoFitStyles.LabelsAngleStep45;
            chartArea4.AxisX.LabelStyle.Interval = 1D;
            chartArea4.AxisX.LineColor = Color.FromArgb(126, 128, 131);
            chartArea4.AxisX.MajorGrid.Enabled = false;
            chartArea4.AxisX.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
            chartArea4.AxisX.MaximumAutoSize = 90F;
            chartArea4.AxisX.Minimum = 0D;
            chartArea4.AxisX.ScaleBreakStyle.BreakLineStyle = BreakLineStyle.Wave;
            chartArea4.AxisX.ScaleBreakStyle.Enabled = true;
            chartArea4.AxisX.ScaleBreakStyle.MaxNumberOfBreaks = 5;
            chartArea4.AxisX.ScaleBreakStyle.StartFromZero = StartFromZero.No;
            chartArea4.AxisX.ScaleView.Size = 10D;
            chartArea4.AxisX.ScrollBar.LineColor = Color.FromArgb(95, 96, 98);
            chartArea4.AxisX.TextOrientation = TextOrientation.Horizontal;
            chartArea4.AxisX2.IsReversed = true;
            chartArea4.AxisY.Crossing = double.MinValue;
            chartArea4.AxisY.IntervalAutoMode = IntervalAutoMode.VariableCount;
            chartArea4.AxisY.IntervalOffsetType = DateTimeIntervalType.Number;
            chartArea4.AxisY.IntervalType = DateTimeIntervalType.Number;
            chartArea4.AxisY.LineColor = Color.FromArgb(126, 128, 131);
            chartArea4.AxisY.MajorGrid.LineColor = Color.FromArgb(126, 128, 131);
            chartArea4.AxisY.Maximum = 100D;
            chartArea4.AxisY.Minimum = 0D;
            chartArea4.BackColor = Color.FromArgb(233, 234, 234);
            chartArea4.CursorX.IsUserEnabled = true;
            chartArea4.CursorX.IsUserSelectionEnabled = true;
            chartArea4.InnerPlotPosition.Auto = false;
            chartArea4.InnerPlotPosition.Height = 90F;
            chartArea4.InnerPlotPosition.Width = 40F;
            chartArea4.InnerPlotPosition.X = 28F;
            chartArea4.Name = "CArea_PieChart";
            this.Chart_Pie_Chart.ChartAreas.Add(chartArea4);
            legend4.Alignment = StringAlignment.Far;
            legend4.BackColor = Color.FromArgb(233, 234, 235);
            legend4.DockedToChartArea = "CArea_PieChart";
            legend4.Docking = Docking.Bottom;
            legend4.Font = new Font("Arial", 8F);
            legend4.ForeColor = Color.FromArgb(95, 96, 98);
            legend4.IsDockedInsideChartArea = false;
            legend4.IsTextAutoFit = false;
            legend4.LegendItemOrder = LegendItemOrder.SameAsSeriesOrder;
            legend4.Name = "Legend_Pie_Chart";
            this.Chart_Pie_Chart.Legends.Add(legend4);
            resources.ApplyResources(this.Chart_Pie_Chart, "Chart_Pie_Chart");
            this.Chart_Pie_Chart.Name = "Chart_Pie_Chart";
            series6.ChartArea = "CArea_PieChart";
            series6.ChartType = SeriesChartType.Pie;
            series6.CustomProperties = "CollectedSliceExploded=True, MinimumRelativePieSize=70, PieLabelStyle=Outside, PieStartAngle=90, CollectedThresholdUsePercent=False, 3DLabelLineSize=30";
            series6.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series6.IsValueShownAsLabel = true;
            series6.Label = "#VAL{P}";
            series6.LabelForeColor = Color.FromArgb(95, 96, 98);
            series6.Legend = "Legend_Pie_Chart";
            series6.LegendText = "#VALX";
            series6.Name = "DataPie_0";
            series6.SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.No;
            series6.SmartLabelStyle.CalloutLineAnchorCapStyle = LineAnchorCapStyle.None;
            series6.SmartLabelStyle.CalloutLineDashStyle = ChartDashStyle.NotSet;
            series6.SmartLabelStyle.CalloutLineWidth = 10;
            series6.SmartLabelStyle.CalloutStyle = LabelCalloutStyle.None;
            series6.SmartLabelStyle.MaxMovingDistance = 5D;
            series6.XValueType = ChartValueType.String;
            series6.YValuesPerPoint = 3;
            series6.YValueType = ChartValueType.Single;
            series7.ChartArea = "CArea_PieChart";
            series7.ChartType = SeriesChartType.Pie;
            series7.CustomProperties = "CollectedSliceExploded=True, MinimumRelativePieSize=70, PieLabelStyle=Outside, 3DLabelLineSize=30";
            series7.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series7.LabelForeColor = Color.FromArgb(95, 96, 98);
            series7.Legend = "Legend_Pie_Chart";
            series7.Name = "DataPie_1";
            series7.SmartLabelStyle.CalloutLineAnchorCapStyle = LineAnchorCapStyle.None;
            series7.SmartLabelStyle.CalloutLineWidth = 10;
            series7.SmartLabelStyle.Enabled = false;
            series7.SmartLabelStyle.MaxMovingDistance = 10D;
            series8.ChartArea = "CArea_PieChart";
            series8.ChartType = SeriesChartType.Pie;
            series8.CustomProperties = "CollectedSliceExploded=True, MinimumRelativePieSize=70, PieLabelStyle=Outside, 3DLabelLineSize=30";
            series8.Font = new Font("Arial", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            series8.LabelForeColor = Color.FromArgb(95, 96, 98);
            series8.Legend = "Legend_Pie_Chart";
            series8.Name = "DataPie_2";
            series8.SmartLabelStyle.CalloutLineAnchorCapStyle = LineAnchorCapStyle.None;
            series8.SmartLabelStyle.CalloutLineWidth = 10;
            series8.SmartLabelStyle.MaxMovingDistance = 10D;
            this.Chart_Pie_Chart.Series.Add(series6);
            this.Chart_Pie_Chart.Series.Add(series7);
            this.Chart_Pie_Chart.Series.Add(series8);
            this.Chart_Pie_Chart.SuppressExceptions = true;
            title4.Alignment = ContentAlignment.TopCenter;
            title4.BackGradientStyle = GradientStyle.LeftRight;
            title4.DockedToChartArea = "CArea_PieChart";
            title4.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            title4.ForeColor = Color.FromArgb(95, 96, 98);
            title4.IsDockedInsideChartArea = false;
            title4.Name = "Title_Action_Report";
            this.Chart_Pie_Chart.Titles.Add(title4);
            // 
            // testPointDataRowBindingSource
            // 
            this.testPointDataRowBindingSource.DataSource = typeof(RallatoDBTestPointsDataSet.TestPointDataRow);
            // 
            // Report_Action
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackColor = Color.Transparent;
            this.Controls.Add(this.Pnl_ActionReports);
            this.Name = "Report_Action";
            this.Pnl_ActionReports.ResumeLayout(false);
            this.Pnl_ReportAction.ResumeLayout(false);
            this.Pnl_ReportAction.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Track_Zoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PIC_CompanyLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ReportActionDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_Horiz_Bar_Stacked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_Horiz_Bar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_Min_Max_Avg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Chart_Pie_Chart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testPointDataRowBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource testPointDataRowBindingSource;
        private System.Windows.Forms.Panel Pnl_ActionReports;
        private System.Windows.Forms.Label Lbl_Title;
        private System.Windows.Forms.Label Lbl_ReportDate;
        private System.Windows.Forms.Label Lbl_TestPointSelection;
        private System.Windows.Forms.Label Lbl_Parameters;
        private System.Windows.Forms.Label Lbl_Description;
        private Chart Chart_Horiz_Bar;
        private System.Windows.Forms.DataGridView ReportActionDataGrid;
        private System.Windows.Forms.Label Lbl_DateRangeData;
        private System.Windows.Forms.Label Lbl_CreatedByData;
        private System.Windows.Forms.Label Lbl_DescriptionData;
        private System.Windows.Forms.PictureBox PIC_CompanyLogo;
        private System.Windows.Forms.Label Lbl_Setup;
        private System.Windows.Forms.Button Btn_ReportSetup;
        private System.Windows.Forms.Panel Pnl_ReportAction;
        private System.Windows.Forms.Label Lbl_DateRange;
        private System.Windows.Forms.Label Lbl_CreatedBy;
        private Chart Chart_Min_Max_Avg;
        private Chart Chart_Horiz_Bar_Stacked;
        private Chart Chart_Pie_Chart;
        private System.Windows.Forms.TrackBar Track_Zoom;
        private DataGridViewTextBoxColumn Cell_Num;
        private DataGridViewTextBoxColumn Cell_Name;
        private DataGridViewTextBoxColumn Cell_SamplePlan;
        private DataGridViewTextBoxColumn Cell_NumPass;
        private DataGridViewTextBoxColumn Cell_PercentPass;
        private DataGridViewTextBoxColumn Cell_PercentWarn;
        private DataGridViewTextBoxColumn Cell_NumWarn;
        private DataGridViewTextBoxColumn Cell_NumWarnReTests;
        private DataGridViewTextBoxColumn Cell_PercentWarnReTests;
        private DataGridViewTextBoxColumn Cell_PercentFail;
        private DataGridViewTextBoxColumn Cell_NumFail;
        private DataGridViewTextBoxColumn Cell_NumReTests;
        private DataGridViewTextBoxColumn Cell_PercentFailRetests;
        private DataGridViewTextBoxColumn Cell_PercentWarnAndFailRetests;
        private DataGridViewTextBoxColumn Cell_PerWarnFails;
        private DataGridViewTextBoxColumn Cell_NumWarnFails;
        private DataGridViewTextBoxColumn Cell_TotSamples;
        private DataGridViewTextBoxColumn Cell_MinZoneValue;
        private DataGridViewTextBoxColumn Cell_MaxZoneValue;
        private DataGridViewTextBoxColumn Cell_AvgZoneValue;
        private DataGridViewTextBoxColumn Cell_NumRetests_2;
        private DataGridViewTextBoxColumn Cell_PerRetests_2;
    }
}
