namespace Rallato
{
    partial class HaccpReportSetup
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.Grp_ReportSettings = new System.Windows.Forms.GroupBox();
            this.Btn_ReportLoad = new System.Windows.Forms.Button();
            this.Lbl_ReportNameTitle = new System.Windows.Forms.Label();
            this.List_SavedReports = new System.Windows.Forms.ComboBox();
            this.Btn_SaveSetup = new System.Windows.Forms.Button();
            this.Btn_DeleteSetup = new System.Windows.Forms.Button();
            this.List_ComputedData = new System.Windows.Forms.ComboBox();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Grp_DateRange = new System.Windows.Forms.GroupBox();
            this.Btn_SelectDate = new System.Windows.Forms.Button();
            this.Lbl_DateString = new System.Windows.Forms.Label();
            this.Lbl_DateTypeTitle = new System.Windows.Forms.Label();
            this.List_PeriodType = new System.Windows.Forms.ComboBox();
            this.Grp_TestPointSelection = new System.Windows.Forms.GroupBox();
            this.List_Devices = new System.Windows.Forms.ComboBox();
            this.CB_TPSelect_5 = new System.Windows.Forms.CheckBox();
            this.Lbl_IdColumnParam = new System.Windows.Forms.Label();
            this.List_IdColumnParam = new System.Windows.Forms.ComboBox();
            this.List_IDColumn = new System.Windows.Forms.ComboBox();
            this.CB_TPSelect_4 = new System.Windows.Forms.CheckBox();
            this.CB_TPSelect_2 = new System.Windows.Forms.CheckBox();
            this.List_SamplingPlan = new System.Windows.Forms.ComboBox();
            this.TB_TestPointSelect = new System.Windows.Forms.TextBox();
            this.CB_TPSelect_1 = new System.Windows.Forms.CheckBox();
            this.TB_Description = new System.Windows.Forms.TextBox();
            this.TB_CreatedBy = new System.Windows.Forms.TextBox();
            this.Lbl_CreatedByTitle = new System.Windows.Forms.Label();
            this.Lbl_DescriptionTitle = new System.Windows.Forms.Label();
            this.Lbl_ErrorMsg = new System.Windows.Forms.Label();
            this.Lbl_ComputedDataTitle = new System.Windows.Forms.Label();
            this.Grp_Settings = new System.Windows.Forms.GroupBox();
            this.CB_GroupData = new System.Windows.Forms.CheckBox();
            this.CB_TargetNumSwabs = new System.Windows.Forms.CheckBox();
            this.TB_TargetSwabs = new System.Windows.Forms.TextBox();
            this.List_TypeHaccpReport = new System.Windows.Forms.ComboBox();
            this.Lbl_TypeOfHaccpReports = new System.Windows.Forms.Label();
            this.List_TestPointType = new System.Windows.Forms.ComboBox();
            this.Lbl_TestPointType = new System.Windows.Forms.Label();
            this.CB_Include_Warns = new System.Windows.Forms.CheckBox();
            this.Grp_ReportSettings.SuspendLayout();
            this.Grp_DateRange.SuspendLayout();
            this.Grp_TestPointSelection.SuspendLayout();
            this.Grp_Settings.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grp_ReportSettings
            // 
            this.Grp_ReportSettings.Controls.Add(this.Btn_ReportLoad);
            this.Grp_ReportSettings.Controls.Add(this.Lbl_ReportNameTitle);
            this.Grp_ReportSettings.Controls.Add(this.List_SavedReports);
            this.Grp_ReportSettings.Controls.Add(this.Btn_SaveSetup);
            this.Grp_ReportSettings.Controls.Add(this.Btn_DeleteSetup);
            this.Grp_ReportSettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_ReportSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_ReportSettings.Location = new System.Drawing.Point(33, 528);
            this.Grp_ReportSettings.Name = "Grp_ReportSettings";
            this.Grp_ReportSettings.Size = new System.Drawing.Size(303, 84);
            this.Grp_ReportSettings.TabIndex = 97;
            this.Grp_ReportSettings.TabStop = false;
            this.Grp_ReportSettings.Tag = "1256";
            this.Grp_ReportSettings.Text = "Saved Reports";
            // 
            // Btn_ReportLoad
            // 
            this.Btn_ReportLoad.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_ReportLoad.Location = new System.Drawing.Point(35, 49);
            this.Btn_ReportLoad.Name = "Btn_ReportLoad";
            this.Btn_ReportLoad.Size = new System.Drawing.Size(80, 23);
            this.Btn_ReportLoad.TabIndex = 75;
            this.Btn_ReportLoad.Tag = "1258";
            this.Btn_ReportLoad.Text = "Load";
            this.Btn_ReportLoad.UseVisualStyleBackColor = true;
            this.Btn_ReportLoad.Click += new System.EventHandler(this.Btn_ReportLoad_Click);
            // 
            // Lbl_ReportNameTitle
            // 
            this.Lbl_ReportNameTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_ReportNameTitle.Location = new System.Drawing.Point(10, 20);
            this.Lbl_ReportNameTitle.Name = "Lbl_ReportNameTitle";
            this.Lbl_ReportNameTitle.Size = new System.Drawing.Size(70, 15);
            this.Lbl_ReportNameTitle.TabIndex = 74;
            this.Lbl_ReportNameTitle.Tag = "1257";
            this.Lbl_ReportNameTitle.Text = "Report Name";
            this.Lbl_ReportNameTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // List_SavedReports
            // 
            this.List_SavedReports.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SavedReports.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.List_SavedReports.FormattingEnabled = true;
            this.List_SavedReports.Location = new System.Drawing.Point(125, 17);
            this.List_SavedReports.Name = "List_SavedReports";
            this.List_SavedReports.Size = new System.Drawing.Size(172, 22);
            this.List_SavedReports.TabIndex = 68;
            // 
            // Btn_SaveSetup
            // 
            this.Btn_SaveSetup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_SaveSetup.Location = new System.Drawing.Point(125, 49);
            this.Btn_SaveSetup.Name = "Btn_SaveSetup";
            this.Btn_SaveSetup.Size = new System.Drawing.Size(80, 23);
            this.Btn_SaveSetup.TabIndex = 69;
            this.Btn_SaveSetup.Tag = "1259";
            this.Btn_SaveSetup.Text = "Save";
            this.Btn_SaveSetup.UseVisualStyleBackColor = true;
            this.Btn_SaveSetup.Click += new System.EventHandler(this.Btn_SaveSetup_Click);
            // 
            // Btn_DeleteSetup
            // 
            this.Btn_DeleteSetup.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_DeleteSetup.Location = new System.Drawing.Point(217, 49);
            this.Btn_DeleteSetup.Name = "Btn_DeleteSetup";
            this.Btn_DeleteSetup.Size = new System.Drawing.Size(80, 23);
            this.Btn_DeleteSetup.TabIndex = 68;
            this.Btn_DeleteSetup.Tag = "1260";
            this.Btn_DeleteSetup.Text = "Delete";
            this.Btn_DeleteSetup.UseVisualStyleBackColor = true;
            this.Btn_DeleteSetup.Click += new System.EventHandler(this.Btn_DeleteSetup_Click);
            // 
            // List_ComputedData
            // 
            this.List_ComputedData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_ComputedData.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_ComputedData.FormattingEnabled = true;
            this.List_ComputedData.Location = new System.Drawing.Point(31, 189);
            this.List_ComputedData.Name = "List_ComputedData";
            this.List_ComputedData.Size = new System.Drawing.Size(251, 23);
            this.List_ComputedData.TabIndex = 93;
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Btn_Cancel.Location = new System.Drawing.Point(480, 604);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 91;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Btn_OK
            // 
            this.Btn_OK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Btn_OK.Location = new System.Drawing.Point(399, 604);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 90;
            this.Btn_OK.Tag = "1057";
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Grp_DateRange
            // 
            this.Grp_DateRange.Controls.Add(this.Btn_SelectDate);
            this.Grp_DateRange.Controls.Add(this.Lbl_DateString);
            this.Grp_DateRange.Controls.Add(this.Lbl_DateTypeTitle);
            this.Grp_DateRange.Controls.Add(this.List_PeriodType);
            this.Grp_DateRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_DateRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_DateRange.Location = new System.Drawing.Point(31, 65);
            this.Grp_DateRange.Name = "Grp_DateRange";
            this.Grp_DateRange.Size = new System.Drawing.Size(263, 93);
            this.Grp_DateRange.TabIndex = 89;
            this.Grp_DateRange.TabStop = false;
            this.Grp_DateRange.Tag = "1043";
            this.Grp_DateRange.Text = "Date Range";
            // 
            // Btn_SelectDate
            // 
            this.Btn_SelectDate.Image = global::Rallato.Properties.Resources.Arrow;
            this.Btn_SelectDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_SelectDate.Location = new System.Drawing.Point(46, 58);
            this.Btn_SelectDate.Name = "Btn_SelectDate";
            this.Btn_SelectDate.Size = new System.Drawing.Size(24, 18);
            this.Btn_SelectDate.TabIndex = 78;
            this.Btn_SelectDate.UseVisualStyleBackColor = true;
            this.Btn_SelectDate.Click += new System.EventHandler(this.Btn_SelectDate_Click);
            // 
            // Lbl_DateString
            // 
            this.Lbl_DateString.AutoSize = true;
            this.Lbl_DateString.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_DateString.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DateString.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_DateString.Location = new System.Drawing.Point(104, 61);
            this.Lbl_DateString.Name = "Lbl_DateString";
            this.Lbl_DateString.Size = new System.Drawing.Size(122, 14);
            this.Lbl_DateString.TabIndex = 77;
            this.Lbl_DateString.Text = "Begin Date TO End Date";
            this.Lbl_DateString.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_DateTypeTitle
            // 
            this.Lbl_DateTypeTitle.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DateTypeTitle.Location = new System.Drawing.Point(27, 26);
            this.Lbl_DateTypeTitle.Name = "Lbl_DateTypeTitle";
            this.Lbl_DateTypeTitle.Size = new System.Drawing.Size(70, 15);
            this.Lbl_DateTypeTitle.TabIndex = 74;
            this.Lbl_DateTypeTitle.Tag = "1268";
            this.Lbl_DateTypeTitle.Text = "Date Type:";
            this.Lbl_DateTypeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // List_PeriodType
            // 
            this.List_PeriodType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_PeriodType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_PeriodType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.List_PeriodType.FormattingEnabled = true;
            this.List_PeriodType.Location = new System.Drawing.Point(107, 21);
            this.List_PeriodType.Name = "List_PeriodType";
            this.List_PeriodType.Size = new System.Drawing.Size(137, 22);
            this.List_PeriodType.TabIndex = 68;
            this.List_PeriodType.SelectedIndexChanged += new System.EventHandler(this.List_PeriodType_SelectedIndexChanged);
            // 
            // Grp_TestPointSelection
            // 
            this.Grp_TestPointSelection.Controls.Add(this.List_Devices);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_5);
            this.Grp_TestPointSelection.Controls.Add(this.Lbl_IdColumnParam);
            this.Grp_TestPointSelection.Controls.Add(this.List_IdColumnParam);
            this.Grp_TestPointSelection.Controls.Add(this.List_IDColumn);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_4);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_2);
            this.Grp_TestPointSelection.Controls.Add(this.List_SamplingPlan);
            this.Grp_TestPointSelection.Controls.Add(this.TB_TestPointSelect);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_1);
            this.Grp_TestPointSelection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_TestPointSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_TestPointSelection.Location = new System.Drawing.Point(311, 65);
            this.Grp_TestPointSelection.Name = "Grp_TestPointSelection";
            this.Grp_TestPointSelection.Size = new System.Drawing.Size(244, 282);
            this.Grp_TestPointSelection.TabIndex = 88;
            this.Grp_TestPointSelection.TabStop = false;
            this.Grp_TestPointSelection.Tag = "1246";
            this.Grp_TestPointSelection.Text = "Test Point Set Selection";
            // 
            // List_Devices
            // 
            this.List_Devices.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_Devices.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_Devices.FormattingEnabled = true;
            this.List_Devices.Location = new System.Drawing.Point(32, 239);
            this.List_Devices.Name = "List_Devices";
            this.List_Devices.Size = new System.Drawing.Size(153, 23);
            this.List_Devices.TabIndex = 68;
            this.List_Devices.SelectedIndexChanged += new System.EventHandler(this.List_Devices_SelectedIndexChanged);
            // 
            // CB_TPSelect_5
            // 
            this.CB_TPSelect_5.AutoSize = true;
            this.CB_TPSelect_5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_5.Location = new System.Drawing.Point(11, 217);
            this.CB_TPSelect_5.Name = "CB_TPSelect_5";
            this.CB_TPSelect_5.Size = new System.Drawing.Size(75, 18);
            this.CB_TPSelect_5.TabIndex = 67;
            this.CB_TPSelect_5.Tag = "1431";
            this.CB_TPSelect_5.Text = "By Device";
            this.CB_TPSelect_5.UseVisualStyleBackColor = true;
            this.CB_TPSelect_5.Click += new System.EventHandler(this.CB_TPSelect_5_Click);
            // 
            // Lbl_IdColumnParam
            // 
            this.Lbl_IdColumnParam.AutoSize = true;
            this.Lbl_IdColumnParam.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_IdColumnParam.Location = new System.Drawing.Point(32, 171);
            this.Lbl_IdColumnParam.Name = "Lbl_IdColumnParam";
            this.Lbl_IdColumnParam.Size = new System.Drawing.Size(122, 14);
            this.Lbl_IdColumnParam.TabIndex = 66;
            this.Lbl_IdColumnParam.Tag = "1249";
            this.Lbl_IdColumnParam.Text = "Id Column Search String";
            // 
            // List_IdColumnParam
            // 
            this.List_IdColumnParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_IdColumnParam.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_IdColumnParam.FormattingEnabled = true;
            this.List_IdColumnParam.Location = new System.Drawing.Point(32, 187);
            this.List_IdColumnParam.Name = "List_IdColumnParam";
            this.List_IdColumnParam.Size = new System.Drawing.Size(153, 23);
            this.List_IdColumnParam.TabIndex = 65;
            // 
            // List_IDColumn
            // 
            this.List_IDColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_IDColumn.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_IDColumn.FormattingEnabled = true;
            this.List_IDColumn.Location = new System.Drawing.Point(32, 145);
            this.List_IDColumn.Name = "List_IDColumn";
            this.List_IDColumn.Size = new System.Drawing.Size(153, 23);
            this.List_IDColumn.TabIndex = 64;
            this.List_IDColumn.SelectedIndexChanged += new System.EventHandler(this.List_IDColumn_SelectedIndexChanged);
            // 
            // CB_TPSelect_4
            // 
            this.CB_TPSelect_4.AutoSize = true;
            this.CB_TPSelect_4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_4.Location = new System.Drawing.Point(11, 125);
            this.CB_TPSelect_4.Name = "CB_TPSelect_4";
            this.CB_TPSelect_4.Size = new System.Drawing.Size(89, 18);
            this.CB_TPSelect_4.TabIndex = 63;
            this.CB_TPSelect_4.Tag = "1248";
            this.CB_TPSelect_4.Text = "By ID Column";
            this.CB_TPSelect_4.UseVisualStyleBackColor = true;
            this.CB_TPSelect_4.Click += new System.EventHandler(this.CB_TPSelect_4_Click);
            // 
            // CB_TPSelect_2
            // 
            this.CB_TPSelect_2.AutoSize = true;
            this.CB_TPSelect_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_2.Location = new System.Drawing.Point(11, 69);
            this.CB_TPSelect_2.Name = "CB_TPSelect_2";
            this.CB_TPSelect_2.Size = new System.Drawing.Size(100, 18);
            this.CB_TPSelect_2.TabIndex = 62;
            this.CB_TPSelect_2.Tag = "1061";
            this.CB_TPSelect_2.Text = "By Sample Plan";
            this.CB_TPSelect_2.UseVisualStyleBackColor = true;
            this.CB_TPSelect_2.Click += new System.EventHandler(this.CB_TPSelect_2_Click);
            // 
            // List_SamplingPlan
            // 
            this.List_SamplingPlan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_SamplingPlan.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SamplingPlan.FormattingEnabled = true;
            this.List_SamplingPlan.Location = new System.Drawing.Point(32, 89);
            this.List_SamplingPlan.Name = "List_SamplingPlan";
            this.List_SamplingPlan.Size = new System.Drawing.Size(153, 23);
            this.List_SamplingPlan.TabIndex = 60;
            // 
            // TB_TestPointSelect
            // 
            this.TB_TestPointSelect.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_TestPointSelect.Location = new System.Drawing.Point(32, 41);
            this.TB_TestPointSelect.MaxLength = 45;
            this.TB_TestPointSelect.Name = "TB_TestPointSelect";
            this.TB_TestPointSelect.Size = new System.Drawing.Size(153, 21);
            this.TB_TestPointSelect.TabIndex = 50;
            this.TB_TestPointSelect.Tag = "1060";
            this.TB_TestPointSelect.WordWrap = false;
            this.TB_TestPointSelect.Validating += new System.ComponentModel.CancelEventHandler(this.TB_TestpointSelect_Validating);
            // 
            // CB_TPSelect_1
            // 
            this.CB_TPSelect_1.AutoSize = true;
            this.CB_TPSelect_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_1.Location = new System.Drawing.Point(11, 24);
            this.CB_TPSelect_1.Name = "CB_TPSelect_1";
            this.CB_TPSelect_1.Size = new System.Drawing.Size(199, 18);
            this.CB_TPSelect_1.TabIndex = 47;
            this.CB_TPSelect_1.Tag = "1059";
            this.CB_TPSelect_1.Text = "By Test Point Range (all or 1,2,4-10)";
            this.CB_TPSelect_1.UseVisualStyleBackColor = true;
            this.CB_TPSelect_1.Click += new System.EventHandler(this.CB_TPSelect_1_Click);
            // 
            // TB_Description
            // 
            this.TB_Description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.TB_Description.Location = new System.Drawing.Point(31, 407);
            this.TB_Description.MaxLength = 250;
            this.TB_Description.Multiline = true;
            this.TB_Description.Name = "TB_Description";
            this.TB_Description.Size = new System.Drawing.Size(523, 76);
            this.TB_Description.TabIndex = 87;
            // 
            // TB_CreatedBy
            // 
            this.TB_CreatedBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.TB_CreatedBy.Location = new System.Drawing.Point(31, 356);
            this.TB_CreatedBy.Name = "TB_CreatedBy";
            this.TB_CreatedBy.Size = new System.Drawing.Size(248, 20);
            this.TB_CreatedBy.TabIndex = 85;
            // 
            // Lbl_CreatedByTitle
            // 
            this.Lbl_CreatedByTitle.AutoSize = true;
            this.Lbl_CreatedByTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_CreatedByTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_CreatedByTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_CreatedByTitle.Location = new System.Drawing.Point(33, 339);
            this.Lbl_CreatedByTitle.Name = "Lbl_CreatedByTitle";
            this.Lbl_CreatedByTitle.Size = new System.Drawing.Size(82, 16);
            this.Lbl_CreatedByTitle.TabIndex = 84;
            this.Lbl_CreatedByTitle.Tag = "1219";
            this.Lbl_CreatedByTitle.Text = "Created By:";
            this.Lbl_CreatedByTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_DescriptionTitle
            // 
            this.Lbl_DescriptionTitle.AutoSize = true;
            this.Lbl_DescriptionTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DescriptionTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_DescriptionTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_DescriptionTitle.Location = new System.Drawing.Point(34, 388);
            this.Lbl_DescriptionTitle.Name = "Lbl_DescriptionTitle";
            this.Lbl_DescriptionTitle.Size = new System.Drawing.Size(83, 16);
            this.Lbl_DescriptionTitle.TabIndex = 86;
            this.Lbl_DescriptionTitle.Tag = "1221";
            this.Lbl_DescriptionTitle.Text = "Description:";
            // 
            // Lbl_ErrorMsg
            // 
            this.Lbl_ErrorMsg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_ErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.Lbl_ErrorMsg.Location = new System.Drawing.Point(30, 497);
            this.Lbl_ErrorMsg.Name = "Lbl_ErrorMsg";
            this.Lbl_ErrorMsg.Size = new System.Drawing.Size(540, 16);
            this.Lbl_ErrorMsg.TabIndex = 92;
            this.Lbl_ErrorMsg.Text = "Error Message";
            this.Lbl_ErrorMsg.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_ComputedDataTitle
            // 
            this.Lbl_ComputedDataTitle.AutoSize = true;
            this.Lbl_ComputedDataTitle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_ComputedDataTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_ComputedDataTitle.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_ComputedDataTitle.Location = new System.Drawing.Point(36, 170);
            this.Lbl_ComputedDataTitle.Name = "Lbl_ComputedDataTitle";
            this.Lbl_ComputedDataTitle.Size = new System.Drawing.Size(106, 16);
            this.Lbl_ComputedDataTitle.TabIndex = 94;
            this.Lbl_ComputedDataTitle.Tag = "1244";
            this.Lbl_ComputedDataTitle.Text = "Computed Data";
            this.Lbl_ComputedDataTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Grp_Settings
            // 
            this.Grp_Settings.Controls.Add(this.CB_Include_Warns);
            this.Grp_Settings.Controls.Add(this.CB_GroupData);
            this.Grp_Settings.Controls.Add(this.CB_TargetNumSwabs);
            this.Grp_Settings.Controls.Add(this.TB_TargetSwabs);
            this.Grp_Settings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_Settings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_Settings.Location = new System.Drawing.Point(31, 236);
            this.Grp_Settings.Name = "Grp_Settings";
            this.Grp_Settings.Size = new System.Drawing.Size(263, 91);
            this.Grp_Settings.TabIndex = 84;
            this.Grp_Settings.TabStop = false;
            this.Grp_Settings.Tag = "1432";
            this.Grp_Settings.Text = "Settings";
            // 
            // CB_GroupData
            // 
            this.CB_GroupData.AutoSize = true;
            this.CB_GroupData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_GroupData.Location = new System.Drawing.Point(10, 46);
            this.CB_GroupData.Name = "CB_GroupData";
            this.CB_GroupData.Size = new System.Drawing.Size(81, 18);
            this.CB_GroupData.TabIndex = 67;
            this.CB_GroupData.Tag = "1272";
            this.CB_GroupData.Text = "Group Data";
            this.CB_GroupData.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_GroupData.UseVisualStyleBackColor = true;
            // 
            // CB_TargetNumSwabs
            // 
            this.CB_TargetNumSwabs.AutoSize = true;
            this.CB_TargetNumSwabs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TargetNumSwabs.Location = new System.Drawing.Point(10, 23);
            this.CB_TargetNumSwabs.Name = "CB_TargetNumSwabs";
            this.CB_TargetNumSwabs.Size = new System.Drawing.Size(103, 18);
            this.CB_TargetNumSwabs.TabIndex = 70;
            this.CB_TargetNumSwabs.Tag = "1434";
            this.CB_TargetNumSwabs.Text = "Target # Swabs";
            this.CB_TargetNumSwabs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_TargetNumSwabs.UseVisualStyleBackColor = true;
            this.CB_TargetNumSwabs.CheckedChanged += new System.EventHandler(this.CB_TargetNumSwabs_CheckedChanged);
            // 
            // TB_TargetSwabs
            // 
            this.TB_TargetSwabs.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_TargetSwabs.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.TB_TargetSwabs.Location = new System.Drawing.Point(166, 19);
            this.TB_TargetSwabs.MaxLength = 4;
            this.TB_TargetSwabs.Name = "TB_TargetSwabs";
            this.TB_TargetSwabs.Size = new System.Drawing.Size(60, 22);
            this.TB_TargetSwabs.TabIndex = 69;
            this.TB_TargetSwabs.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TB_TargetSwabs_KeyPress);
            this.TB_TargetSwabs.Validating += new System.ComponentModel.CancelEventHandler(this.TB_Target_Validating);
            // 
            // List_TypeHaccpReport
            // 
            this.List_TypeHaccpReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_TypeHaccpReport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_TypeHaccpReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_TypeHaccpReport.FormattingEnabled = true;
            this.List_TypeHaccpReport.Location = new System.Drawing.Point(32, 32);
            this.List_TypeHaccpReport.Name = "List_TypeHaccpReport";
            this.List_TypeHaccpReport.Size = new System.Drawing.Size(249, 22);
            this.List_TypeHaccpReport.TabIndex = 98;
            this.List_TypeHaccpReport.SelectedIndexChanged += new System.EventHandler(this.List_TypeOfHACCPReport_Select);
            // 
            // Lbl_TypeOfHaccpReports
            // 
            this.Lbl_TypeOfHaccpReports.AutoSize = true;
            this.Lbl_TypeOfHaccpReports.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TypeOfHaccpReports.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_TypeOfHaccpReports.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_TypeOfHaccpReports.Location = new System.Drawing.Point(36, 13);
            this.Lbl_TypeOfHaccpReports.Name = "Lbl_TypeOfHaccpReports";
            this.Lbl_TypeOfHaccpReports.Size = new System.Drawing.Size(149, 16);
            this.Lbl_TypeOfHaccpReports.TabIndex = 99;
            this.Lbl_TypeOfHaccpReports.Tag = "1430";
            this.Lbl_TypeOfHaccpReports.Text = "Type of HACCP Report";
            this.Lbl_TypeOfHaccpReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // List_TestPointType
            // 
            this.List_TestPointType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_TestPointType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_TestPointType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_TestPointType.FormattingEnabled = true;
            this.List_TestPointType.Location = new System.Drawing.Point(311, 32);
            this.List_TestPointType.Name = "List_TestPointType";
            this.List_TestPointType.Size = new System.Drawing.Size(185, 22);
            this.List_TestPointType.TabIndex = 100;
            this.List_TestPointType.SelectedIndexChanged += new System.EventHandler(this.List_TestPointType_Select);
            // 
            // Lbl_TestPointType
            // 
            this.Lbl_TestPointType.AutoSize = true;
            this.Lbl_TestPointType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TestPointType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_TestPointType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_TestPointType.Location = new System.Drawing.Point(319, 13);
            this.Lbl_TestPointType.Name = "Lbl_TestPointType";
            this.Lbl_TestPointType.Size = new System.Drawing.Size(104, 16);
            this.Lbl_TestPointType.TabIndex = 101;
            this.Lbl_TestPointType.Tag = "1250";
            this.Lbl_TestPointType.Text = "Test Point Type";
            this.Lbl_TestPointType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CB_Include_Warns
            // 
            this.CB_Include_Warns.AutoSize = true;
            this.CB_Include_Warns.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Include_Warns.Location = new System.Drawing.Point(10, 68);
            this.CB_Include_Warns.Name = "CB_Include_Warns";
            this.CB_Include_Warns.Size = new System.Drawing.Size(95, 18);
            this.CB_Include_Warns.TabIndex = 71;
            this.CB_Include_Warns.Tag = "1691";
            this.CB_Include_Warns.Text = "Include Warns";
            this.CB_Include_Warns.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.CB_Include_Warns.UseVisualStyleBackColor = true;
            // 
            // HaccpReportSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(574, 642);
            this.ControlBox = false;
            this.Controls.Add(this.List_TestPointType);
            this.Controls.Add(this.Lbl_TestPointType);
            this.Controls.Add(this.Lbl_TypeOfHaccpReports);
            this.Controls.Add(this.List_TypeHaccpReport);
            this.Controls.Add(this.Grp_Settings);
            this.Controls.Add(this.Grp_ReportSettings);
            this.Controls.Add(this.List_ComputedData);
            this.Controls.Add(this.Lbl_ComputedDataTitle);
            this.Controls.Add(this.Lbl_ErrorMsg);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Grp_DateRange);
            this.Controls.Add(this.Lbl_DescriptionTitle);
            this.Controls.Add(this.Grp_TestPointSelection);
            this.Controls.Add(this.Lbl_CreatedByTitle);
            this.Controls.Add(this.TB_Description);
            this.Controls.Add(this.TB_CreatedBy);
            this.Name = "HaccpReportSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1429";
            this.Text = "Haccp Report Setup";
            this.Load += new System.EventHandler(this.HaccpReportSetup_OnLoad);
            this.Shown += new System.EventHandler(this.HaccpReportSetup_OnLoad);
            this.Grp_ReportSettings.ResumeLayout(false);
            this.Grp_DateRange.ResumeLayout(false);
            this.Grp_DateRange.PerformLayout();
            this.Grp_TestPointSelection.ResumeLayout(false);
            this.Grp_TestPointSelection.PerformLayout();
            this.Grp_Settings.ResumeLayout(false);
            this.Grp_Settings.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox Grp_ReportSettings;
        private System.Windows.Forms.Button Btn_ReportLoad;
        private System.Windows.Forms.Label Lbl_ReportNameTitle;
        private System.Windows.Forms.ComboBox List_SavedReports;
        private System.Windows.Forms.Button Btn_SaveSetup;
        private System.Windows.Forms.Button Btn_DeleteSetup;
        private System.Windows.Forms.ComboBox List_ComputedData;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.GroupBox Grp_DateRange;
        private System.Windows.Forms.Button Btn_SelectDate;
        private System.Windows.Forms.Label Lbl_DateString;
        private System.Windows.Forms.Label Lbl_DateTypeTitle;
        private System.Windows.Forms.ComboBox List_PeriodType;
        private System.Windows.Forms.GroupBox Grp_TestPointSelection;
        private System.Windows.Forms.Label Lbl_IdColumnParam;
        private System.Windows.Forms.ComboBox List_IdColumnParam;
        private System.Windows.Forms.ComboBox List_IDColumn;
        private System.Windows.Forms.CheckBox CB_TPSelect_4;
        private System.Windows.Forms.CheckBox CB_TPSelect_2;
        private System.Windows.Forms.ComboBox List_SamplingPlan;
        private System.Windows.Forms.TextBox TB_TestPointSelect;
        private System.Windows.Forms.CheckBox CB_TPSelect_1;
        private System.Windows.Forms.TextBox TB_Description;
        private System.Windows.Forms.TextBox TB_CreatedBy;
        private System.Windows.Forms.ComboBox List_Devices;
        private System.Windows.Forms.CheckBox CB_TPSelect_5;
        private System.Windows.Forms.Label Lbl_CreatedByTitle;
        private System.Windows.Forms.Label Lbl_DescriptionTitle;
        private System.Windows.Forms.Label Lbl_ErrorMsg;
        private System.Windows.Forms.Label Lbl_ComputedDataTitle;
        private System.Windows.Forms.GroupBox Grp_Settings;
        private System.Windows.Forms.CheckBox CB_TargetNumSwabs;
        private System.Windows.Forms.TextBox TB_TargetSwabs;
        private System.Windows.Forms.ComboBox List_TypeHaccpReport;
        private System.Windows.Forms.Label Lbl_TypeOfHaccpReports;
        private System.Windows.Forms.CheckBox CB_GroupData;
        private System.Windows.Forms.ComboBox List_TestPointType;
        private System.Windows.Forms.Label Lbl_TestPointType;
        private System.Windows.Forms.CheckBox CB_Include_Warns;
    }
}
