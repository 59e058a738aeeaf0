namespace Rallato
{
    partial class ActionReportSetup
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Lbl_CreatedBy = new System.Windows.Forms.Label();
            this.TB_CreatedBy = new System.Windows.Forms.TextBox();
            this.Lbl_Description = new System.Windows.Forms.Label();
            this.TB_Description = new System.Windows.Forms.TextBox();
            this.Lbl_DateString = new System.Windows.Forms.Label();
            this.Grp_TestPointSelection = new System.Windows.Forms.GroupBox();
            this.Lbl_IdColumnParam = new System.Windows.Forms.Label();
            this.List_IdColumnParam = new System.Windows.Forms.ComboBox();
            this.List_IDColumn = new System.Windows.Forms.ComboBox();
            this.CB_TPSelect_3 = new System.Windows.Forms.CheckBox();
            this.CB_TPSelect_2 = new System.Windows.Forms.CheckBox();
            this.List_SamplingPlan = new System.Windows.Forms.ComboBox();
            this.TB_TestPointSelect = new System.Windows.Forms.TextBox();
            this.CB_TPSelect_1 = new System.Windows.Forms.CheckBox();
            this.Grp_DateRange = new System.Windows.Forms.GroupBox();
            this.Btn_SelectDate = new System.Windows.Forms.Button();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Lbl_TestPointRangeError = new System.Windows.Forms.Label();
            this.Lbl_ComputedData = new System.Windows.Forms.Label();
            this.List_ComputedData = new System.Windows.Forms.ComboBox();
            this.List_ChartType = new System.Windows.Forms.ComboBox();
            this.Lbl_ChartType = new System.Windows.Forms.Label();
            this.Grp_ReportSettings = new System.Windows.Forms.GroupBox();
            this.Btn_ReportLoad = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.List_SavedReports = new System.Windows.Forms.ComboBox();
            this.Btn_SaveSetup = new System.Windows.Forms.Button();
            this.Btn_DeleteSetup = new System.Windows.Forms.Button();
            this.Lbl_TypeOfActionReports = new System.Windows.Forms.Label();
            this.List_TypeActionReport = new System.Windows.Forms.ComboBox();
            this.Lbl_TestPointType = new System.Windows.Forms.Label();
            this.List_TestPointType = new System.Windows.Forms.ComboBox();
            this.Grp_TestPointSelection.SuspendLayout();
            this.Grp_DateRange.SuspendLayout();
            this.Grp_ReportSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_CreatedBy
            // 
            this.Lbl_CreatedBy.AutoSize = true;
            this.Lbl_CreatedBy.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_CreatedBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_CreatedBy.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_CreatedBy.Location = new System.Drawing.Point(30, 243);
            this.Lbl_CreatedBy.Name = "Lbl_CreatedBy";
            this.Lbl_CreatedBy.Size = new System.Drawing.Size(82, 16);
            this.Lbl_CreatedBy.TabIndex = 7;
            this.Lbl_CreatedBy.Tag = "1219";
            this.Lbl_CreatedBy.Text = "Created By:";
            this.Lbl_CreatedBy.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TB_CreatedBy
            // 
            this.TB_CreatedBy.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_CreatedBy.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.TB_CreatedBy.Location = new System.Drawing.Point(29, 262);
            this.TB_CreatedBy.Name = "TB_CreatedBy";
            this.TB_CreatedBy.Size = new System.Drawing.Size(258, 20);
            this.TB_CreatedBy.TabIndex = 8;
            // 
            // Lbl_Description
            // 
            this.Lbl_Description.AutoSize = true;
            this.Lbl_Description.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_Description.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_Description.Location = new System.Drawing.Point(29, 288);
            this.Lbl_Description.Name = "Lbl_Description";
            this.Lbl_Description.Size = new System.Drawing.Size(83, 16);
            this.Lbl_Description.TabIndex = 9;
            this.Lbl_Description.Tag = "1221";
            this.Lbl_Description.Text = "Description:";
            // 
            // TB_Description
            // 
            this.TB_Description.AcceptsReturn = true;
            this.TB_Description.AcceptsTab = true;
            this.TB_Description.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.TB_Description.Location = new System.Drawing.Point(29, 307);
            this.TB_Description.MaxLength = 300;
            this.TB_Description.Multiline = true;
            this.TB_Description.Name = "TB_Description";
            this.TB_Description.Size = new System.Drawing.Size(554, 51);
            this.TB_Description.TabIndex = 10;
            // 
            // Lbl_DateString
            // 
            this.Lbl_DateString.AutoSize = true;
            this.Lbl_DateString.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Lbl_DateString.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DateString.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_DateString.Location = new System.Drawing.Point(41, 25);
            this.Lbl_DateString.Name = "Lbl_DateString";
            this.Lbl_DateString.Size = new System.Drawing.Size(122, 14);
            this.Lbl_DateString.TabIndex = 49;
            this.Lbl_DateString.Text = "Begin Date TO End Date";
            this.Lbl_DateString.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grp_TestPointSelection
            // 
            this.Grp_TestPointSelection.Controls.Add(this.Lbl_IdColumnParam);
            this.Grp_TestPointSelection.Controls.Add(this.List_IdColumnParam);
            this.Grp_TestPointSelection.Controls.Add(this.List_IDColumn);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_3);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_2);
            this.Grp_TestPointSelection.Controls.Add(this.List_SamplingPlan);
            this.Grp_TestPointSelection.Controls.Add(this.TB_TestPointSelect);
            this.Grp_TestPointSelection.Controls.Add(this.CB_TPSelect_1);
            this.Grp_TestPointSelection.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_TestPointSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_TestPointSelection.Location = new System.Drawing.Point(320, 69);
            this.Grp_TestPointSelection.Name = "Grp_TestPointSelection";
            this.Grp_TestPointSelection.Size = new System.Drawing.Size(263, 216);
            this.Grp_TestPointSelection.TabIndex = 53;
            this.Grp_TestPointSelection.TabStop = false;
            this.Grp_TestPointSelection.Tag = "1246";
            this.Grp_TestPointSelection.Text = "Test Point Selection";
            // 
            // Lbl_IdColumnParam
            // 
            this.Lbl_IdColumnParam.AutoSize = true;
            this.Lbl_IdColumnParam.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_IdColumnParam.Location = new System.Drawing.Point(28, 162);
            this.Lbl_IdColumnParam.Name = "Lbl_IdColumnParam";
            this.Lbl_IdColumnParam.Size = new System.Drawing.Size(95, 14);
            this.Lbl_IdColumnParam.TabIndex = 66;
            this.Lbl_IdColumnParam.Tag = "1249";
            this.Lbl_IdColumnParam.Text = "Custom Field 1,2,3";
            // 
            // List_IdColumnParam
            // 
            this.List_IdColumnParam.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_IdColumnParam.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_IdColumnParam.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_IdColumnParam.FormattingEnabled = true;
            this.List_IdColumnParam.Location = new System.Drawing.Point(31, 179);
            this.List_IdColumnParam.Name = "List_IdColumnParam";
            this.List_IdColumnParam.Size = new System.Drawing.Size(153, 22);
            this.List_IdColumnParam.TabIndex = 65;
            // 
            // List_IDColumn
            // 
            this.List_IDColumn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_IDColumn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_IDColumn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_IDColumn.FormattingEnabled = true;
            this.List_IDColumn.Location = new System.Drawing.Point(31, 137);
            this.List_IDColumn.Name = "List_IDColumn";
            this.List_IDColumn.Size = new System.Drawing.Size(153, 22);
            this.List_IDColumn.TabIndex = 64;
            this.List_IDColumn.SelectedIndexChanged += new System.EventHandler(this.List_IDColumn_SelectedIndexChanged);
            // 
            // CB_TPSelect_3
            // 
            this.CB_TPSelect_3.AutoSize = true;
            this.CB_TPSelect_3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_3.Location = new System.Drawing.Point(10, 117);
            this.CB_TPSelect_3.Name = "CB_TPSelect_3";
            this.CB_TPSelect_3.Size = new System.Drawing.Size(102, 18);
            this.CB_TPSelect_3.TabIndex = 63;
            this.CB_TPSelect_3.Tag = "1248";
            this.CB_TPSelect_3.Text = "By Column Field";
            this.CB_TPSelect_3.UseVisualStyleBackColor = true;
            this.CB_TPSelect_3.Click += new System.EventHandler(this.CB_TPSelect_3_Click);
            // 
            // CB_TPSelect_2
            // 
            this.CB_TPSelect_2.AutoSize = true;
            this.CB_TPSelect_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_2.Location = new System.Drawing.Point(10, 68);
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
            this.List_SamplingPlan.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SamplingPlan.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_SamplingPlan.FormattingEnabled = true;
            this.List_SamplingPlan.Location = new System.Drawing.Point(30, 88);
            this.List_SamplingPlan.Name = "List_SamplingPlan";
            this.List_SamplingPlan.Size = new System.Drawing.Size(153, 22);
            this.List_SamplingPlan.TabIndex = 60;
            // 
            // TB_TestPointSelect
            // 
            this.TB_TestPointSelect.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_TestPointSelect.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.TB_TestPointSelect.Location = new System.Drawing.Point(30, 45);
            this.TB_TestPointSelect.MaxLength = 45;
            this.TB_TestPointSelect.Name = "TB_TestPointSelect";
            this.TB_TestPointSelect.Size = new System.Drawing.Size(223, 20);
            this.TB_TestPointSelect.TabIndex = 50;
            this.TB_TestPointSelect.Tag = "1060";
            this.TB_TestPointSelect.WordWrap = false;
            this.TB_TestPointSelect.Validating += new System.ComponentModel.CancelEventHandler(this.TB_TestpointSelect_Validating);
            // 
            // CB_TPSelect_1
            // 
            this.CB_TPSelect_1.AutoSize = true;
            this.CB_TPSelect_1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_TPSelect_1.Location = new System.Drawing.Point(10, 28);
            this.CB_TPSelect_1.Name = "CB_TPSelect_1";
            this.CB_TPSelect_1.Size = new System.Drawing.Size(165, 18);
            this.CB_TPSelect_1.TabIndex = 47;
            this.CB_TPSelect_1.Tag = "1059";
            this.CB_TPSelect_1.Text = "By Test Point (all or 1,2,4-10)";
            this.CB_TPSelect_1.UseVisualStyleBackColor = true;
            this.CB_TPSelect_1.Click += new System.EventHandler(this.CB_TPSelect_1_Click);
            // 
            // Grp_DateRange
            // 
            this.Grp_DateRange.Controls.Add(this.Btn_SelectDate);
            this.Grp_DateRange.Controls.Add(this.Lbl_DateString);
            this.Grp_DateRange.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_DateRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_DateRange.Location = new System.Drawing.Point(24, 69);
            this.Grp_DateRange.Name = "Grp_DateRange";
            this.Grp_DateRange.Size = new System.Drawing.Size(263, 54);
            this.Grp_DateRange.TabIndex = 54;
            this.Grp_DateRange.TabStop = false;
            this.Grp_DateRange.Tag = "1043";
            this.Grp_DateRange.Text = "Date Range";
            // 
            // Btn_SelectDate
            // 
            this.Btn_SelectDate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.Btn_SelectDate.Image = global::Rallato.Properties.Resources.Arrow;
            this.Btn_SelectDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_SelectDate.Location = new System.Drawing.Point(11, 25);
            this.Btn_SelectDate.Name = "Btn_SelectDate";
            this.Btn_SelectDate.Size = new System.Drawing.Size(24, 18);
            this.Btn_SelectDate.TabIndex = 52;
            this.Btn_SelectDate.UseVisualStyleBackColor = true;
            this.Btn_SelectDate.Click += new System.EventHandler(this.Btn_SelectDate_Click);
            // 
            // Btn_OK
            // 
            this.Btn_OK.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Btn_OK.Location = new System.Drawing.Point(425, 463);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 55;
            this.Btn_OK.Tag = "1057";
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Btn_Cancel.Location = new System.Drawing.Point(515, 463);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 56;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // 
            // Lbl_TestPointRangeError
            // 
            this.Lbl_TestPointRangeError.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TestPointRangeError.ForeColor = System.Drawing.Color.Red;
            this.Lbl_TestPointRangeError.Location = new System.Drawing.Point(30, 377);
            this.Lbl_TestPointRangeError.Name = "Lbl_TestPointRangeError";
            this.Lbl_TestPointRangeError.Size = new System.Drawing.Size(563, 16);
            this.Lbl_TestPointRangeError.TabIndex = 64;
            this.Lbl_TestPointRangeError.Text = "Error Message";
            this.Lbl_TestPointRangeError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Lbl_ComputedData
            // 
            this.Lbl_ComputedData.AutoSize = true;
            this.Lbl_ComputedData.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_ComputedData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_ComputedData.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_ComputedData.Location = new System.Drawing.Point(29, 132);
            this.Lbl_ComputedData.Name = "Lbl_ComputedData";
            this.Lbl_ComputedData.Size = new System.Drawing.Size(106, 16);
            this.Lbl_ComputedData.TabIndex = 65;
            this.Lbl_ComputedData.Tag = "1244";
            this.Lbl_ComputedData.Text = "Computed Data";
            this.Lbl_ComputedData.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // List_ComputedData
            // 
            this.List_ComputedData.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_ComputedData.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_ComputedData.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_ComputedData.FormattingEnabled = true;
            this.List_ComputedData.Location = new System.Drawing.Point(29, 150);
            this.List_ComputedData.Name = "List_ComputedData";
            this.List_ComputedData.Size = new System.Drawing.Size(251, 22);
            this.List_ComputedData.TabIndex = 65;
            // 
            // List_ChartType
            // 
            this.List_ChartType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_ChartType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_ChartType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_ChartType.FormattingEnabled = true;
            this.List_ChartType.Location = new System.Drawing.Point(28, 199);
            this.List_ChartType.Name = "List_ChartType";
            this.List_ChartType.Size = new System.Drawing.Size(251, 22);
            this.List_ChartType.TabIndex = 66;
            // 
            // Lbl_ChartType
            // 
            this.Lbl_ChartType.AutoSize = true;
            this.Lbl_ChartType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_ChartType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_ChartType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_ChartType.Location = new System.Drawing.Point(29, 180);
            this.Lbl_ChartType.Name = "Lbl_ChartType";
            this.Lbl_ChartType.Size = new System.Drawing.Size(76, 16);
            this.Lbl_ChartType.TabIndex = 67;
            this.Lbl_ChartType.Tag = "1245";
            this.Lbl_ChartType.Text = "Chart Type";
            this.Lbl_ChartType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Grp_ReportSettings
            // 
            this.Grp_ReportSettings.Controls.Add(this.Btn_ReportLoad);
            this.Grp_ReportSettings.Controls.Add(this.label7);
            this.Grp_ReportSettings.Controls.Add(this.List_SavedReports);
            this.Grp_ReportSettings.Controls.Add(this.Btn_SaveSetup);
            this.Grp_ReportSettings.Controls.Add(this.Btn_DeleteSetup);
            this.Grp_ReportSettings.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_ReportSettings.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Grp_ReportSettings.Location = new System.Drawing.Point(29, 414);
            this.Grp_ReportSettings.Name = "Grp_ReportSettings";
            this.Grp_ReportSettings.Size = new System.Drawing.Size(303, 84);
            this.Grp_ReportSettings.TabIndex = 80;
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
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(10, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(70, 15);
            this.label7.TabIndex = 74;
            this.label7.Tag = "1257";
            this.label7.Text = "Report Name";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // List_SavedReports
            // 
            this.List_SavedReports.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SavedReports.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_SavedReports.FormattingEnabled = true;
            this.List_SavedReports.Location = new System.Drawing.Point(125, 17);
            this.List_SavedReports.Name = "List_SavedReports";
            this.List_SavedReports.Size = new System.Drawing.Size(172, 22);
            this.List_SavedReports.TabIndex = 76;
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
            // Lbl_TypeOfActionReports
            // 
            this.Lbl_TypeOfActionReports.AutoSize = true;
            this.Lbl_TypeOfActionReports.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TypeOfActionReports.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_TypeOfActionReports.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_TypeOfActionReports.Location = new System.Drawing.Point(29, 12);
            this.Lbl_TypeOfActionReports.Name = "Lbl_TypeOfActionReports";
            this.Lbl_TypeOfActionReports.Size = new System.Drawing.Size(144, 16);
            this.Lbl_TypeOfActionReports.TabIndex = 81;
            this.Lbl_TypeOfActionReports.Tag = "1239";
            this.Lbl_TypeOfActionReports.Text = "Type of Action Report";
            this.Lbl_TypeOfActionReports.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // List_TypeActionReport
            // 
            this.List_TypeActionReport.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_TypeActionReport.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_TypeActionReport.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_TypeActionReport.FormattingEnabled = true;
            this.List_TypeActionReport.Location = new System.Drawing.Point(29, 31);
            this.List_TypeActionReport.Name = "List_TypeActionReport";
            this.List_TypeActionReport.Size = new System.Drawing.Size(251, 22);
            this.List_TypeActionReport.TabIndex = 82;
            this.List_TypeActionReport.SelectedIndexChanged += new System.EventHandler(this.List_TypeOfActionReport_Select);
            // 
            // Lbl_TestPointType
            // 
            this.Lbl_TestPointType.AutoSize = true;
            this.Lbl_TestPointType.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TestPointType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_TestPointType.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Lbl_TestPointType.Location = new System.Drawing.Point(325, 12);
            this.Lbl_TestPointType.Name = "Lbl_TestPointType";
            this.Lbl_TestPointType.Size = new System.Drawing.Size(104, 16);
            this.Lbl_TestPointType.TabIndex = 83;
            this.Lbl_TestPointType.Tag = "1250";
            this.Lbl_TestPointType.Text = "Test Point Type";
            this.Lbl_TestPointType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // List_TestPointType
            // 
            this.List_TestPointType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_TestPointType.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_TestPointType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.List_TestPointType.FormattingEnabled = true;
            this.List_TestPointType.Location = new System.Drawing.Point(330, 31);
            this.List_TestPointType.Name = "List_TestPointType";
            this.List_TestPointType.Size = new System.Drawing.Size(173, 22);
            this.List_TestPointType.TabIndex = 67;
            this.List_TestPointType.SelectedIndexChanged += new System.EventHandler(this.List_TestPointType_Select);
            // 
            // ActionReportSetup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(608, 516);
            this.ControlBox = false;
            this.Controls.Add(this.List_TestPointType);
            this.Controls.Add(this.Lbl_TestPointType);
            this.Controls.Add(this.List_TypeActionReport);
            this.Controls.Add(this.Lbl_TypeOfActionReports);
            this.Controls.Add(this.Grp_ReportSettings);
            this.Controls.Add(this.Lbl_ChartType);
            this.Controls.Add(this.List_ChartType);
            this.Controls.Add(this.List_ComputedData);
            this.Controls.Add(this.Lbl_ComputedData);
            this.Controls.Add(this.Lbl_TestPointRangeError);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Grp_DateRange);
            this.Controls.Add(this.Grp_TestPointSelection);
            this.Controls.Add(this.Lbl_Description);
            this.Controls.Add(this.TB_Description);
            this.Controls.Add(this.Lbl_CreatedBy);
            this.Controls.Add(this.TB_CreatedBy);
            this.Name = "ActionReportSetup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1238";
            this.Text = "Action Report Setup";
            this.Shown += new System.EventHandler(this.ActionReportSetup_Load);
            this.Grp_TestPointSelection.ResumeLayout(false);
            this.Grp_TestPointSelection.PerformLayout();
            this.Grp_DateRange.ResumeLayout(false);
            this.Grp_DateRange.PerformLayout();
            this.Grp_ReportSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label Lbl_CreatedBy;
        private System.Windows.Forms.TextBox TB_CreatedBy;
        private System.Windows.Forms.Label Lbl_Description;
        private System.Windows.Forms.TextBox TB_Description;
        private System.Windows.Forms.Button Btn_SelectDate;
        private System.Windows.Forms.Label Lbl_DateString;
        private System.Windows.Forms.GroupBox Grp_TestPointSelection;
        private System.Windows.Forms.ComboBox List_SamplingPlan;
        private System.Windows.Forms.TextBox TB_TestPointSelect;
        private System.Windows.Forms.CheckBox CB_TPSelect_1;
        private System.Windows.Forms.GroupBox Grp_DateRange;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Label Lbl_TestPointRangeError;
        private System.Windows.Forms.CheckBox CB_TPSelect_2;
        private System.Windows.Forms.ComboBox List_IDColumn;
        private System.Windows.Forms.CheckBox CB_TPSelect_3;
        private System.Windows.Forms.Label Lbl_ComputedData;
        private System.Windows.Forms.ComboBox List_ComputedData;
        private System.Windows.Forms.Label Lbl_IdColumnParam;
        private System.Windows.Forms.ComboBox List_IdColumnParam;
        private System.Windows.Forms.ComboBox List_ChartType;
        private System.Windows.Forms.Label Lbl_ChartType;
        private System.Windows.Forms.GroupBox Grp_ReportSettings;
        private System.Windows.Forms.Button Btn_ReportLoad;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox List_SavedReports;
        private System.Windows.Forms.Button Btn_SaveSetup;
        private System.Windows.Forms.Button Btn_DeleteSetup;
        private System.Windows.Forms.Label Lbl_TypeOfActionReports;
        private System.Windows.Forms.ComboBox List_TypeActionReport;
        private System.Windows.Forms.Label Lbl_TestPointType;
        private System.Windows.Forms.ComboBox List_TestPointType;
    }
}
