namespace Rallato.Dashboard
{
    partial class DashWidgetSettings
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
            this.Lbl_Description = new System.Windows.Forms.Label();
            this.GRP_ATPSwabsUsed = new System.Windows.Forms.GroupBox();
            this.CB_Weekly_ATPSwabs = new System.Windows.Forms.CheckBox();
            this.LBL_Period_ATPSwabsUsed = new System.Windows.Forms.Label();
            this.Lbl_Target = new System.Windows.Forms.Label();
            this.TB_Target = new System.Windows.Forms.TextBox();
            this.CB_Annually_ATPSwabs = new System.Windows.Forms.CheckBox();
            this.CB_Quarterly_ATPSwabs = new System.Windows.Forms.CheckBox();
            this.CB_Monthly_ATPSwabs = new System.Windows.Forms.CheckBox();
            this.GRP_ATPReTests = new System.Windows.Forms.GroupBox();
            this.CB_IncludeWarnings = new System.Windows.Forms.CheckBox();
            this.CB_Weekly_ATPReTests = new System.Windows.Forms.CheckBox();
            this.CB_Quarterly_ATPReTests = new System.Windows.Forms.CheckBox();
            this.LBL_Perion_ATPReTests = new System.Windows.Forms.Label();
            this.CB_Monthly_ATPReTests = new System.Windows.Forms.CheckBox();
            this.CB_Annually_ATPReTests = new System.Windows.Forms.CheckBox();
            this.GRP_NextCalibration = new System.Windows.Forms.GroupBox();
            this.Btn_ManageDevices = new System.Windows.Forms.Button();
            this.LBL_Fequency_NextCalibration = new System.Windows.Forms.Label();
            this.CB_Weekly_NextCal = new System.Windows.Forms.CheckBox();
            this.CB_Quarterly_NextCal = new System.Windows.Forms.CheckBox();
            this.CB_Monthly_NextCal = new System.Windows.Forms.CheckBox();
            this.CB_Annually_NextCal = new System.Windows.Forms.CheckBox();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Lbl_ErrorMsg = new System.Windows.Forms.Label();
            this.GRP_ATPSwabsUsed.SuspendLayout();
            this.GRP_ATPReTests.SuspendLayout();
            this.GRP_NextCalibration.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_Description
            // 
            this.Lbl_Description.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Description.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_Description.Location = new System.Drawing.Point(19, 9);
            this.Lbl_Description.Name = "Lbl_Description";
            this.Lbl_Description.Size = new System.Drawing.Size(729, 32);
            this.Lbl_Description.TabIndex = 0;
            this.Lbl_Description.Tag = "1112";
            this.Lbl_Description.Text = "Snapshot Metrics";
            this.Lbl_Description.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // GRP_ATPSwabsUsed
            // 
            this.GRP_ATPSwabsUsed.Controls.Add(this.CB_Weekly_ATPSwabs);
            this.GRP_ATPSwabsUsed.Controls.Add(this.LBL_Period_ATPSwabsUsed);
            this.GRP_ATPSwabsUsed.Controls.Add(this.Lbl_Target);
            this.GRP_ATPSwabsUsed.Controls.Add(this.TB_Target);
            this.GRP_ATPSwabsUsed.Controls.Add(this.CB_Annually_ATPSwabs);
            this.GRP_ATPSwabsUsed.Controls.Add(this.CB_Quarterly_ATPSwabs);
            this.GRP_ATPSwabsUsed.Controls.Add(this.CB_Monthly_ATPSwabs);
            this.GRP_ATPSwabsUsed.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRP_ATPSwabsUsed.Location = new System.Drawing.Point(19, 54);
            this.GRP_ATPSwabsUsed.Name = "GRP_ATPSwabsUsed";
            this.GRP_ATPSwabsUsed.Size = new System.Drawing.Size(225, 171);
            this.GRP_ATPSwabsUsed.TabIndex = 2;
            this.GRP_ATPSwabsUsed.TabStop = false;
            this.GRP_ATPSwabsUsed.Tag = "1052";
            this.GRP_ATPSwabsUsed.Text = "ATP Swabs Used";
            // 
            // CB_Weekly_ATPSwabs
            // 
            this.CB_Weekly_ATPSwabs.AutoSize = true;
            this.CB_Weekly_ATPSwabs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Weekly_ATPSwabs.Location = new System.Drawing.Point(7, 40);
            this.CB_Weekly_ATPSwabs.Name = "CB_Weekly_ATPSwabs";
            this.CB_Weekly_ATPSwabs.Size = new System.Drawing.Size(61, 18);
            this.CB_Weekly_ATPSwabs.TabIndex = 6;
            this.CB_Weekly_ATPSwabs.Tag = "1048";
            this.CB_Weekly_ATPSwabs.Text = "Weekly";
            this.CB_Weekly_ATPSwabs.UseVisualStyleBackColor = true;
            this.CB_Weekly_ATPSwabs.Click += new System.EventHandler(this.CB_Weekly_ATPSwabs_Click);
            // 
            // LBL_Period_ATPSwabsUsed
            // 
            this.LBL_Period_ATPSwabsUsed.AutoSize = true;
            this.LBL_Period_ATPSwabsUsed.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Period_ATPSwabsUsed.Location = new System.Drawing.Point(4, 20);
            this.LBL_Period_ATPSwabsUsed.Name = "LBL_Period_ATPSwabsUsed";
            this.LBL_Period_ATPSwabsUsed.Size = new System.Drawing.Size(40, 14);
            this.LBL_Period_ATPSwabsUsed.TabIndex = 5;
            this.LBL_Period_ATPSwabsUsed.Tag = "1046";
            this.LBL_Period_ATPSwabsUsed.Text = "Period:";
            // 
            // Lbl_Target
            // 
            this.Lbl_Target.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Target.Location = new System.Drawing.Point(8, 148);
            this.Lbl_Target.Name = "Lbl_Target";
            this.Lbl_Target.Size = new System.Drawing.Size(64, 17);
            this.Lbl_Target.TabIndex = 4;
            this.Lbl_Target.Tag = "1045";
            this.Lbl_Target.Text = "Target:";
            this.Lbl_Target.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // TB_Target
            // 
            this.TB_Target.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Target.Location = new System.Drawing.Point(71, 147);
            this.TB_Target.MaxLength = 5;
            this.TB_Target.Name = "TB_Target";
            this.TB_Target.Size = new System.Drawing.Size(44, 20);
            this.TB_Target.TabIndex = 3;
            this.TB_Target.Text = "100";
            this.TB_Target.Validating += new System.ComponentModel.CancelEventHandler(this.TB_Target_Validating);
            // 
            // CB_Annually_ATPSwabs
            // 
            this.CB_Annually_ATPSwabs.AutoSize = true;
            this.CB_Annually_ATPSwabs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Annually_ATPSwabs.Location = new System.Drawing.Point(7, 109);
            this.CB_Annually_ATPSwabs.Name = "CB_Annually_ATPSwabs";
            this.CB_Annually_ATPSwabs.Size = new System.Drawing.Size(68, 18);
            this.CB_Annually_ATPSwabs.TabIndex = 2;
            this.CB_Annually_ATPSwabs.Tag = "1051";
            this.CB_Annually_ATPSwabs.Text = "Annually";
            this.CB_Annually_ATPSwabs.UseVisualStyleBackColor = true;
            this.CB_Annually_ATPSwabs.Click += new System.EventHandler(this.CB_Annually_ATPSwabs_Click);
            // 
            // CB_Quarterly_ATPSwabs
            // 
            this.CB_Quarterly_ATPSwabs.AutoSize = true;
            this.CB_Quarterly_ATPSwabs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Quarterly_ATPSwabs.Location = new System.Drawing.Point(7, 86);
            this.CB_Quarterly_ATPSwabs.Name = "CB_Quarterly_ATPSwabs";
            this.CB_Quarterly_ATPSwabs.Size = new System.Drawing.Size(71, 18);
            this.CB_Quarterly_ATPSwabs.TabIndex = 1;
            this.CB_Quarterly_ATPSwabs.Tag = "1050";
            this.CB_Quarterly_ATPSwabs.Text = "Quarterly";
            this.CB_Quarterly_ATPSwabs.UseVisualStyleBackColor = true;
            this.CB_Quarterly_ATPSwabs.Click += new System.EventHandler(this.CB_Quarterly_ATPSwabs_Click);
            // 
            // CB_Monthly_ATPSwabs
            // 
            this.CB_Monthly_ATPSwabs.AutoSize = true;
            this.CB_Monthly_ATPSwabs.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Monthly_ATPSwabs.Location = new System.Drawing.Point(7, 63);
            this.CB_Monthly_ATPSwabs.Name = "CB_Monthly_ATPSwabs";
            this.CB_Monthly_ATPSwabs.Size = new System.Drawing.Size(63, 18);
            this.CB_Monthly_ATPSwabs.TabIndex = 0;
            this.CB_Monthly_ATPSwabs.Tag = "1049";
            this.CB_Monthly_ATPSwabs.Text = "Monthly";
            this.CB_Monthly_ATPSwabs.UseVisualStyleBackColor = true;
            this.CB_Monthly_ATPSwabs.Click += new System.EventHandler(this.CB_Monthly_ATPSwabs_Click);
            // 
            // GRP_ATPReTests
            // 
            this.GRP_ATPReTests.Controls.Add(this.CB_IncludeWarnings);
            this.GRP_ATPReTests.Controls.Add(this.CB_Weekly_ATPReTests);
            this.GRP_ATPReTests.Controls.Add(this.CB_Quarterly_ATPReTests);
            this.GRP_ATPReTests.Controls.Add(this.LBL_Perion_ATPReTests);
            this.GRP_ATPReTests.Controls.Add(this.CB_Monthly_ATPReTests);
            this.GRP_ATPReTests.Controls.Add(this.CB_Annually_ATPReTests);
            this.GRP_ATPReTests.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRP_ATPReTests.Location = new System.Drawing.Point(271, 54);
            this.GRP_ATPReTests.Name = "GRP_ATPReTests";
            this.GRP_ATPReTests.Size = new System.Drawing.Size(225, 171);
            this.GRP_ATPReTests.TabIndex = 3;
            this.GRP_ATPReTests.TabStop = false;
            this.GRP_ATPReTests.Tag = "1053";
            this.GRP_ATPReTests.Text = "ATP Re-Tests";
            // 
            // CB_IncludeWarnings
            // 
            this.CB_IncludeWarnings.AutoSize = true;
            this.CB_IncludeWarnings.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_IncludeWarnings.Location = new System.Drawing.Point(6, 147);
            this.CB_IncludeWarnings.Name = "CB_IncludeWarnings";
            this.CB_IncludeWarnings.Size = new System.Drawing.Size(138, 18);
            this.CB_IncludeWarnings.TabIndex = 12;
            this.CB_IncludeWarnings.Tag = "1559";
            this.CB_IncludeWarnings.Text = "Warnings in Calculation";
            this.CB_IncludeWarnings.UseVisualStyleBackColor = true;
            // 
            // CB_Weekly_ATPReTests
            // 
            this.CB_Weekly_ATPReTests.AutoSize = true;
            this.CB_Weekly_ATPReTests.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Weekly_ATPReTests.Location = new System.Drawing.Point(6, 40);
            this.CB_Weekly_ATPReTests.Name = "CB_Weekly_ATPReTests";
            this.CB_Weekly_ATPReTests.Size = new System.Drawing.Size(61, 18);
            this.CB_Weekly_ATPReTests.TabIndex = 11;
            this.CB_Weekly_ATPReTests.Tag = "1048";
            this.CB_Weekly_ATPReTests.Text = "Weekly";
            this.CB_Weekly_ATPReTests.UseVisualStyleBackColor = true;
            this.CB_Weekly_ATPReTests.Click += new System.EventHandler(this.CB_Weekly_ATPReTests_Click);
            // 
            // CB_Quarterly_ATPReTests
            // 
            this.CB_Quarterly_ATPReTests.AutoSize = true;
            this.CB_Quarterly_ATPReTests.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Quarterly_ATPReTests.Location = new System.Drawing.Point(6, 86);
            this.CB_Quarterly_ATPReTests.Name = "CB_Quarterly_ATPReTests";
            this.CB_Quarterly_ATPReTests.Size = new System.Drawing.Size(71, 18);
            this.CB_Quarterly_ATPReTests.TabIndex = 8;
            this.CB_Quarterly_ATPReTests.Tag = "1050";
            this.CB_Quarterly_ATPReTests.Text = "Quarterly";
            this.CB_Quarterly_ATPReTests.UseVisualStyleBackColor = true;
            this.CB_Quarterly_ATPReTests.Click += new System.EventHandler(this.CB_Quarterly_ATPReTests_Click);
            // 
            // LBL_Perion_ATPReTests
            // 
            this.LBL_Perion_ATPReTests.AutoSize = true;
            this.LBL_Perion_ATPReTests.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Perion_ATPReTests.Location = new System.Drawing.Point(4, 20);
            this.LBL_Perion_ATPReTests.Name = "LBL_Perion_ATPReTests";
            this.LBL_Perion_ATPReTests.Size = new System.Drawing.Size(40, 14);
            this.LBL_Perion_ATPReTests.TabIndex = 10;
            this.LBL_Perion_ATPReTests.Tag = "1046";
            this.LBL_Perion_ATPReTests.Text = "Period:";
            // 
            // CB_Monthly_ATPReTests
            // 
            this.CB_Monthly_ATPReTests.AutoSize = true;
            this.CB_Monthly_ATPReTests.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Monthly_ATPReTests.Location = new System.Drawing.Point(6, 63);
            this.CB_Monthly_ATPReTests.Name = "CB_Monthly_ATPReTests";
            this.CB_Monthly_ATPReTests.Size = new System.Drawing.Size(63, 18);
            this.CB_Monthly_ATPReTests.TabIndex = 7;
            this.CB_Monthly_ATPReTests.Tag = "1049";
            this.CB_Monthly_ATPReTests.Text = "Monthly";
            this.CB_Monthly_ATPReTests.UseVisualStyleBackColor = true;
            this.CB_Monthly_ATPReTests.Click += new System.EventHandler(this.CB_Monthly_ATPReTests_Click);
            // 
            // CB_Annually_ATPReTests
            // 
            this.CB_Annually_ATPReTests.AutoSize = true;
            this.CB_Annually_ATPReTests.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Annually_ATPReTests.Location = new System.Drawing.Point(6, 109);
            this.CB_Annually_ATPReTests.Name = "CB_Annually_ATPReTests";
            this.CB_Annually_ATPReTests.Size = new System.Drawing.Size(68, 18);
            this.CB_Annually_ATPReTests.TabIndex = 9;
            this.CB_Annually_ATPReTests.Tag = "1051";
            this.CB_Annually_ATPReTests.Text = "Annually";
            this.CB_Annually_ATPReTests.UseVisualStyleBackColor = true;
            this.CB_Annually_ATPReTests.Click += new System.EventHandler(this.CB_Annually_ATPReTests_Click);
            // 
            // GRP_NextCalibration
            // 
            this.GRP_NextCalibration.Controls.Add(this.Btn_ManageDevices);
            this.GRP_NextCalibration.Controls.Add(this.LBL_Fequency_NextCalibration);
            this.GRP_NextCalibration.Controls.Add(this.CB_Weekly_NextCal);
            this.GRP_NextCalibration.Controls.Add(this.CB_Quarterly_NextCal);
            this.GRP_NextCalibration.Controls.Add(this.CB_Monthly_NextCal);
            this.GRP_NextCalibration.Controls.Add(this.CB_Annually_NextCal);
            this.GRP_NextCalibration.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRP_NextCalibration.Location = new System.Drawing.Point(523, 54);
            this.GRP_NextCalibration.Name = "GRP_NextCalibration";
            this.GRP_NextCalibration.Size = new System.Drawing.Size(225, 171);
            this.GRP_NextCalibration.TabIndex = 3;
            this.GRP_NextCalibration.TabStop = false;
            this.GRP_NextCalibration.Tag = "1054";
            this.GRP_NextCalibration.Text = "Next Calibration";
            // 
            // Btn_ManageDevices
            // 
            this.Btn_ManageDevices.Location = new System.Drawing.Point(8, 140);
            this.Btn_ManageDevices.Name = "Btn_ManageDevices";
            this.Btn_ManageDevices.Size = new System.Drawing.Size(211, 23);
            this.Btn_ManageDevices.TabIndex = 16;
            this.Btn_ManageDevices.Tag = "1684";
            this.Btn_ManageDevices.Text = "Device Exclusion List";
            this.Btn_ManageDevices.UseVisualStyleBackColor = true;
            this.Btn_ManageDevices.Click += new System.EventHandler(this.Btn_ManageDevices_Click);
            // 
            // LBL_Fequency_NextCalibration
            // 
            this.LBL_Fequency_NextCalibration.AutoSize = true;
            this.LBL_Fequency_NextCalibration.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LBL_Fequency_NextCalibration.Location = new System.Drawing.Point(3, 20);
            this.LBL_Fequency_NextCalibration.Name = "LBL_Fequency_NextCalibration";
            this.LBL_Fequency_NextCalibration.Size = new System.Drawing.Size(62, 14);
            this.LBL_Fequency_NextCalibration.TabIndex = 12;
            this.LBL_Fequency_NextCalibration.Tag = "1047";
            this.LBL_Fequency_NextCalibration.Text = "Frequency:";
            // 
            // CB_Weekly_NextCal
            // 
            this.CB_Weekly_NextCal.AutoSize = true;
            this.CB_Weekly_NextCal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Weekly_NextCal.Location = new System.Drawing.Point(6, 40);
            this.CB_Weekly_NextCal.Name = "CB_Weekly_NextCal";
            this.CB_Weekly_NextCal.Size = new System.Drawing.Size(61, 18);
            this.CB_Weekly_NextCal.TabIndex = 15;
            this.CB_Weekly_NextCal.Tag = "1048";
            this.CB_Weekly_NextCal.Text = "Weekly";
            this.CB_Weekly_NextCal.UseVisualStyleBackColor = true;
            this.CB_Weekly_NextCal.Click += new System.EventHandler(this.CB_Weekly_NextCal_Click);
            // 
            // CB_Quarterly_NextCal
            // 
            this.CB_Quarterly_NextCal.AutoSize = true;
            this.CB_Quarterly_NextCal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Quarterly_NextCal.Location = new System.Drawing.Point(6, 86);
            this.CB_Quarterly_NextCal.Name = "CB_Quarterly_NextCal";
            this.CB_Quarterly_NextCal.Size = new System.Drawing.Size(71, 18);
            this.CB_Quarterly_NextCal.TabIndex = 13;
            this.CB_Quarterly_NextCal.Tag = "1050";
            this.CB_Quarterly_NextCal.Text = "Quarterly";
            this.CB_Quarterly_NextCal.UseVisualStyleBackColor = true;
            this.CB_Quarterly_NextCal.Click += new System.EventHandler(this.CB_Quarterly_NextCal_Click);
            // 
            // CB_Monthly_NextCal
            // 
            this.CB_Monthly_NextCal.AutoSize = true;
            this.CB_Monthly_NextCal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Monthly_NextCal.Location = new System.Drawing.Point(6, 63);
            this.CB_Monthly_NextCal.Name = "CB_Monthly_NextCal";
            this.CB_Monthly_NextCal.Size = new System.Drawing.Size(63, 18);
            this.CB_Monthly_NextCal.TabIndex = 12;
            this.CB_Monthly_NextCal.Tag = "1049";
            this.CB_Monthly_NextCal.Text = "Monthly";
            this.CB_Monthly_NextCal.UseVisualStyleBackColor = true;
            this.CB_Monthly_NextCal.Click += new System.EventHandler(this.CB_Monthly_NextCal_Click);
            // 
            // CB_Annually_NextCal
            // 
            this.CB_Annually_NextCal.AutoSize = true;
            this.CB_Annually_NextCal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_Annually_NextCal.Location = new System.Drawing.Point(6, 109);
            this.CB_Annually_NextCal.Name = "CB_Annually_NextCal";
            this.CB_Annually_NextCal.Size = new System.Drawing.Size(68, 18);
            this.CB_Annually_NextCal.TabIndex = 14;
            this.CB_Annually_NextCal.Tag = "1051";
            this.CB_Annually_NextCal.Text = "Annually";
            this.CB_Annually_NextCal.UseVisualStyleBackColor = true;
            this.CB_Annually_NextCal.Click += new System.EventHandler(this.CB_Annually_NextCal_Click);
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Ok.Location = new System.Drawing.Point(467, 257);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(77, 23);
            this.Btn_Ok.TabIndex = 4;
            this.Btn_Ok.Tag = "1057";
            this.Btn_Ok.Text = "OK";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.Location = new System.Drawing.Point(567, 257);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(80, 23);
            this.Btn_Cancel.TabIndex = 5;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Lbl_ErrorMsg
            // 
            this.Lbl_ErrorMsg.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_ErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.Lbl_ErrorMsg.Location = new System.Drawing.Point(48, 260);
            this.Lbl_ErrorMsg.Name = "Lbl_ErrorMsg";
            this.Lbl_ErrorMsg.Size = new System.Drawing.Size(387, 23);
            this.Lbl_ErrorMsg.TabIndex = 6;
            this.Lbl_ErrorMsg.Text = "Error";
            // 
            // DashWidgetSettings
            // 
            this.AcceptButton = this.Btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(773, 292);
            this.ControlBox = false;
            this.Controls.Add(this.Lbl_ErrorMsg);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.GRP_NextCalibration);
            this.Controls.Add(this.GRP_ATPReTests);
            this.Controls.Add(this.GRP_ATPSwabsUsed);
            this.Controls.Add(this.Lbl_Description);
            this.Name = "DashWidgetSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1112";
            this.Text = "Snapshot Metric Settings";
            this.Load += new System.EventHandler(this.DashWidgetSettings_Load);
            this.GRP_ATPSwabsUsed.ResumeLayout(false);
            this.GRP_ATPSwabsUsed.PerformLayout();
            this.GRP_ATPReTests.ResumeLayout(false);
            this.GRP_ATPReTests.PerformLayout();
            this.GRP_NextCalibration.ResumeLayout(false);
            this.GRP_NextCalibration.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label Lbl_Description;
        private System.Windows.Forms.GroupBox GRP_ATPSwabsUsed;
        private System.Windows.Forms.CheckBox CB_Weekly_ATPSwabs;
        private System.Windows.Forms.Label LBL_Period_ATPSwabsUsed;
        private System.Windows.Forms.Label Lbl_Target;
        private System.Windows.Forms.TextBox TB_Target;
        private System.Windows.Forms.CheckBox CB_Annually_ATPSwabs;
        private System.Windows.Forms.CheckBox CB_Quarterly_ATPSwabs;
        private System.Windows.Forms.CheckBox CB_Monthly_ATPSwabs;
        private System.Windows.Forms.GroupBox GRP_ATPReTests;
        private System.Windows.Forms.CheckBox CB_Weekly_ATPReTests;
        private System.Windows.Forms.CheckBox CB_Quarterly_ATPReTests;
        private System.Windows.Forms.Label LBL_Perion_ATPReTests;
        private System.Windows.Forms.CheckBox CB_Monthly_ATPReTests;
        private System.Windows.Forms.CheckBox CB_Annually_ATPReTests;
        private System.Windows.Forms.GroupBox GRP_NextCalibration;
        private System.Windows.Forms.Label LBL_Fequency_NextCalibration;
        private System.Windows.Forms.CheckBox CB_Weekly_NextCal;
        private System.Windows.Forms.CheckBox CB_Quarterly_NextCal;
        private System.Windows.Forms.CheckBox CB_Monthly_NextCal;
        private System.Windows.Forms.CheckBox CB_Annually_NextCal;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Label Lbl_ErrorMsg;
        private System.Windows.Forms.CheckBox CB_IncludeWarnings;
        private System.Windows.Forms.Button Btn_ManageDevices;
    }
}
