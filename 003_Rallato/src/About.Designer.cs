namespace Rallato
{
    partial class About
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
            this.Lbl_DatabaseID = new System.Windows.Forms.Label();
            this.Lbl_SamplingPlanVersion = new System.Windows.Forms.Label();
            this.Lbl_LastDbUpdate = new System.Windows.Forms.Label();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Lbl_NumTestPoints = new System.Windows.Forms.Label();
            this.Lbl_NumSamplingPlans = new System.Windows.Forms.Label();
            this.Lbl_BeginDate = new System.Windows.Forms.Label();
            this.Lbl_EndDate = new System.Windows.Forms.Label();
            this.Lbl_LastDeviceConnect = new System.Windows.Forms.Label();
            this.Lbl_DeviceConnectDate = new System.Windows.Forms.Label();
            this.Lbl_LastCalibration = new System.Windows.Forms.Label();
            this.Lbl_DbId_Data = new System.Windows.Forms.Label();
            this.Lbl_SchemaVersion_Result = new System.Windows.Forms.Label();
            this.Lbl_TestPtDefVersion_Result = new System.Windows.Forms.Label();
            this.Lbl_SamplingPlanVer_Result = new System.Windows.Forms.Label();
            this.Lbl_LastDbUpdate_Result = new System.Windows.Forms.Label();
            this.Lbl_LastDeviceId_Result = new System.Windows.Forms.Label();
            this.Lbl_DeviceConnectDate_Result = new System.Windows.Forms.Label();
            this.Lbl_LastCalibration_Result = new System.Windows.Forms.Label();
            this.Lbl_NumTestPoints_Result = new System.Windows.Forms.Label();
            this.Lbl_BeginDate_Result = new System.Windows.Forms.Label();
            this.Lbl_EndDate_Result = new System.Windows.Forms.Label();
            this.Lbl_NumSamplingPlans_Result = new System.Windows.Forms.Label();
            this.Lbl_SamplingPlans = new System.Windows.Forms.Label();
            this.Lst_SamplingPlans = new System.Windows.Forms.ListBox();
            this.Lbl_Version = new System.Windows.Forms.Label();
            this.Lbl_ReleaseDate = new System.Windows.Forms.Label();
            this.Lbl_ReleaseVersionString = new System.Windows.Forms.Label();
            this.Lbl_ReleaseDateString = new System.Windows.Forms.Label();
            this.Lst_MVPCollections = new System.Windows.Forms.ListBox();
            this.Lbl_MVPCollections = new System.Windows.Forms.Label();
            this.Lbl_NumMvpCollections = new System.Windows.Forms.Label();
            this.Lbl_SW_Title = new System.Windows.Forms.Label();
            this.Lbl_NumMVP_Result = new System.Windows.Forms.Label();
            this.Lbl_TestpointDefVersion = new System.Windows.Forms.Label();
            this.Lbl_SchemaVersion = new System.Windows.Forms.Label();
            this.Lbl_Devices = new System.Windows.Forms.Label();
            this.Lst_Devices = new System.Windows.Forms.ListBox();
            this.SuspendLayout();
            // 
            // Lbl_DatabaseID
            // 
            this.Lbl_DatabaseID.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DatabaseID.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_DatabaseID.Location = new System.Drawing.Point(19, 117);
            this.Lbl_DatabaseID.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_DatabaseID.Name = "Lbl_DatabaseID";
            this.Lbl_DatabaseID.Size = new System.Drawing.Size(160, 14);
            this.Lbl_DatabaseID.TabIndex = 5;
            this.Lbl_DatabaseID.Tag = "1093";
            this.Lbl_DatabaseID.Text = "Database ID:";
            this.Lbl_DatabaseID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_SamplingPlanVersion
            // 
            this.Lbl_SamplingPlanVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_SamplingPlanVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_SamplingPlanVersion.Location = new System.Drawing.Point(22, 159);
            this.Lbl_SamplingPlanVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_SamplingPlanVersion.Name = "Lbl_SamplingPlanVersion";
            this.Lbl_SamplingPlanVersion.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Lbl_SamplingPlanVersion.Size = new System.Drawing.Size(160, 14);
            this.Lbl_SamplingPlanVersion.TabIndex = 8;
            this.Lbl_SamplingPlanVersion.Tag = "1096";
            this.Lbl_SamplingPlanVersion.Text = "Sample Plan Version: ";
            this.Lbl_SamplingPlanVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_LastDbUpdate
            // 
            this.Lbl_LastDbUpdate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_LastDbUpdate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_LastDbUpdate.Location = new System.Drawing.Point(22, 173);
            this.Lbl_LastDbUpdate.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_LastDbUpdate.Name = "Lbl_LastDbUpdate";
            this.Lbl_LastDbUpdate.Size = new System.Drawing.Size(157, 14);
            this.Lbl_LastDbUpdate.TabIndex = 9;
            this.Lbl_LastDbUpdate.Tag = "1097";
            this.Lbl_LastDbUpdate.Text = "Last Database Update:\r\n";
            this.Lbl_LastDbUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Btn_OK
            // 
            this.Btn_OK.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_OK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Btn_OK.Location = new System.Drawing.Point(184, 509);
            this.Btn_OK.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(74, 25);
            this.Btn_OK.TabIndex = 19;
            this.Btn_OK.Tag = "1057";
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Lbl_NumTestPoints
            // 
            this.Lbl_NumTestPoints.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_NumTestPoints.Location = new System.Drawing.Point(21, 251);
            this.Lbl_NumTestPoints.Name = "Lbl_NumTestPoints";
            this.Lbl_NumTestPoints.Size = new System.Drawing.Size(158, 14);
            this.Lbl_NumTestPoints.TabIndex = 21;
            this.Lbl_NumTestPoints.Tag = "1101";
            this.Lbl_NumTestPoints.Text = "Number of Test Points:";
            this.Lbl_NumTestPoints.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_NumSamplingPlans
            // 
            this.Lbl_NumSamplingPlans.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_NumSamplingPlans.Location = new System.Drawing.Point(19, 302);
            this.Lbl_NumSamplingPlans.Name = "Lbl_NumSamplingPlans";
            this.Lbl_NumSamplingPlans.Size = new System.Drawing.Size(160, 14);
            this.Lbl_NumSamplingPlans.TabIndex = 22;
            this.Lbl_NumSamplingPlans.Tag = "1104";
            this.Lbl_NumSamplingPlans.Text = "Number of Sample Plans:";
            this.Lbl_NumSamplingPlans.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_BeginDate
            // 
            this.Lbl_BeginDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_BeginDate.Location = new System.Drawing.Point(22, 265);
            this.Lbl_BeginDate.Name = "Lbl_BeginDate";
            this.Lbl_BeginDate.Size = new System.Drawing.Size(157, 14);
            this.Lbl_BeginDate.TabIndex = 23;
            this.Lbl_BeginDate.Tag = "1102";
            this.Lbl_BeginDate.Text = "Earliest Test Point Date:";
            this.Lbl_BeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_EndDate
            // 
            this.Lbl_EndDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_EndDate.Location = new System.Drawing.Point(19, 279);
            this.Lbl_EndDate.Name = "Lbl_EndDate";
            this.Lbl_EndDate.Size = new System.Drawing.Size(160, 14);
            this.Lbl_EndDate.TabIndex = 24;
            this.Lbl_EndDate.Tag = "1103";
            this.Lbl_EndDate.Text = "Latest Test Point Date:";
            this.Lbl_EndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_LastDeviceConnect
            // 
            this.Lbl_LastDeviceConnect.Location = new System.Drawing.Point(22, 200);
            this.Lbl_LastDeviceConnect.Name = "Lbl_LastDeviceConnect";
            this.Lbl_LastDeviceConnect.Size = new System.Drawing.Size(157, 14);
            this.Lbl_LastDeviceConnect.TabIndex = 29;
            this.Lbl_LastDeviceConnect.Tag = "1098";
            this.Lbl_LastDeviceConnect.Text = "Last Device Connection ID:";
            this.Lbl_LastDeviceConnect.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_DeviceConnectDate
            // 
            this.Lbl_DeviceConnectDate.Location = new System.Drawing.Point(18, 214);
            this.Lbl_DeviceConnectDate.Name = "Lbl_DeviceConnectDate";
            this.Lbl_DeviceConnectDate.Size = new System.Drawing.Size(161, 14);
            this.Lbl_DeviceConnectDate.TabIndex = 30;
            this.Lbl_DeviceConnectDate.Tag = "1099";
            this.Lbl_DeviceConnectDate.Text = "Last Device Connection Date:";
            this.Lbl_DeviceConnectDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_LastCalibration
            // 
            this.Lbl_LastCalibration.Location = new System.Drawing.Point(22, 228);
            this.Lbl_LastCalibration.Name = "Lbl_LastCalibration";
            this.Lbl_LastCalibration.Size = new System.Drawing.Size(157, 14);
            this.Lbl_LastCalibration.TabIndex = 31;
            this.Lbl_LastCalibration.Tag = "1100";
            this.Lbl_LastCalibration.Text = "Last Calibration:";
            this.Lbl_LastCalibration.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_DbId_Data
            // 
            this.Lbl_DbId_Data.AutoSize = true;
            this.Lbl_DbId_Data.Location = new System.Drawing.Point(187, 117);
            this.Lbl_DbId_Data.Name = "Lbl_DbId_Data";
            this.Lbl_DbId_Data.Size = new System.Drawing.Size(13, 14);
            this.Lbl_DbId_Data.TabIndex = 32;
            this.Lbl_DbId_Data.Text = "_";
            // 
            // Lbl_SchemaVersion_Result
            // 
            this.Lbl_SchemaVersion_Result.AutoSize = true;
            this.Lbl_SchemaVersion_Result.Location = new System.Drawing.Point(187, 131);
            this.Lbl_SchemaVersion_Result.Name = "Lbl_SchemaVersion_Result";
            this.Lbl_SchemaVersion_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_SchemaVersion_Result.TabIndex = 33;
            this.Lbl_SchemaVersion_Result.Text = "_";
            // 
            // Lbl_TestPtDefVersion_Result
            // 
            this.Lbl_TestPtDefVersion_Result.AutoSize = true;
            this.Lbl_TestPtDefVersion_Result.Location = new System.Drawing.Point(187, 145);
            this.Lbl_TestPtDefVersion_Result.Name = "Lbl_TestPtDefVersion_Result";
            this.Lbl_TestPtDefVersion_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_TestPtDefVersion_Result.TabIndex = 34;
            this.Lbl_TestPtDefVersion_Result.Text = "_";
            // 
            // Lbl_SamplingPlanVer_Result
            // 
            this.Lbl_SamplingPlanVer_Result.AutoSize = true;
            this.Lbl_SamplingPlanVer_Result.Location = new System.Drawing.Point(187, 159);
            this.Lbl_SamplingPlanVer_Result.Name = "Lbl_SamplingPlanVer_Result";
            this.Lbl_SamplingPlanVer_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_SamplingPlanVer_Result.TabIndex = 35;
            this.Lbl_SamplingPlanVer_Result.Text = "_";
            // 
            // Lbl_LastDbUpdate_Result
            // 
            this.Lbl_LastDbUpdate_Result.AutoSize = true;
            this.Lbl_LastDbUpdate_Result.Location = new System.Drawing.Point(187, 173);
            this.Lbl_LastDbUpdate_Result.Name = "Lbl_LastDbUpdate_Result";
            this.Lbl_LastDbUpdate_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_LastDbUpdate_Result.TabIndex = 36;
            this.Lbl_LastDbUpdate_Result.Text = "_";
            // 
            // Lbl_LastDeviceId_Result
            // 
            this.Lbl_LastDeviceId_Result.AutoSize = true;
            this.Lbl_LastDeviceId_Result.Location = new System.Drawing.Point(187, 200);
            this.Lbl_LastDeviceId_Result.Name = "Lbl_LastDeviceId_Result";
            this.Lbl_LastDeviceId_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_LastDeviceId_Result.TabIndex = 37;
            this.Lbl_LastDeviceId_Result.Text = "_";
            // 
            // Lbl_DeviceConnectDate_Result
            // 
            this.Lbl_DeviceConnectDate_Result.AutoSize = true;
            this.Lbl_DeviceConnectDate_Result.Location = new System.Drawing.Point(187, 214);
            this.Lbl_DeviceConnectDate_Result.Name = "Lbl_DeviceConnectDate_Result";
            this.Lbl_DeviceConnectDate_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_DeviceConnectDate_Result.TabIndex = 38;
            this.Lbl_DeviceConnectDate_Result.Text = "_";
            // 
            // Lbl_LastCalibration_Result
            // 
            this.Lbl_LastCalibration_Result.AutoSize = true;
            this.Lbl_LastCalibration_Result.Location = new System.Drawing.Point(187, 228);
            this.Lbl_LastCalibration_Result.Name = "Lbl_LastCalibration_Result";
            this.Lbl_LastCalibration_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_LastCalibration_Result.TabIndex = 39;
            this.Lbl_LastCalibration_Result.Text = "_";
            // 
            // Lbl_NumTestPoints_Result
            // 
            this.Lbl_NumTestPoints_Result.AutoSize = true;
            this.Lbl_NumTestPoints_Result.Location = new System.Drawing.Point(187, 251);
            this.Lbl_NumTestPoints_Result.Name = "Lbl_NumTestPoints_Result";
            this.Lbl_NumTestPoints_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_NumTestPoints_Result.TabIndex = 40;
            this.Lbl_NumTestPoints_Result.Text = "_";
            // 
            // Lbl_BeginDate_Result
            // 
            this.Lbl_BeginDate_Result.AutoSize = true;
            this.Lbl_BeginDate_Result.Location = new System.Drawing.Point(187, 265);
            this.Lbl_BeginDate_Result.Name = "Lbl_BeginDate_Result";
            this.Lbl_BeginDate_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_BeginDate_Result.TabIndex = 42;
            this.Lbl_BeginDate_Result.Text = "_";
            // 
            // Lbl_EndDate_Result
            // 
            this.Lbl_EndDate_Result.AutoSize = true;
            this.Lbl_EndDate_Result.Location = new System.Drawing.Point(187, 279);
            this.Lbl_EndDate_Result.Name = "Lbl_EndDate_Result";
            this.Lbl_EndDate_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_EndDate_Result.TabIndex = 43;
            this.Lbl_EndDate_Result.Text = "_";
            // 
            // Lbl_NumSamplingPlans_Result
            // 
            this.Lbl_NumSamplingPlans_Result.AutoSize = true;
            this.Lbl_NumSamplingPlans_Result.Location = new System.Drawing.Point(187, 302);
            this.Lbl_NumSamplingPlans_Result.Name = "Lbl_NumSamplingPlans_Result";
            this.Lbl_NumSamplingPlans_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_NumSamplingPlans_Result.TabIndex = 41;
            this.Lbl_NumSamplingPlans_Result.Text = "_";
            // 
            // Lbl_SamplingPlans
            // 
            this.Lbl_SamplingPlans.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_SamplingPlans.Location = new System.Drawing.Point(21, 316);
            this.Lbl_SamplingPlans.Name = "Lbl_SamplingPlans";
            this.Lbl_SamplingPlans.Size = new System.Drawing.Size(158, 14);
            this.Lbl_SamplingPlans.TabIndex = 44;
            this.Lbl_SamplingPlans.Tag = "1105";
            this.Lbl_SamplingPlans.Text = "Sample Plans:";
            this.Lbl_SamplingPlans.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lst_SamplingPlans
            // 
            this.Lst_SamplingPlans.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.Lst_SamplingPlans.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lst_SamplingPlans.FormattingEnabled = true;
            this.Lst_SamplingPlans.ItemHeight = 14;
            this.Lst_SamplingPlans.Location = new System.Drawing.Point(187, 320);
            this.Lst_SamplingPlans.Name = "Lst_SamplingPlans";
            this.Lst_SamplingPlans.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.Lst_SamplingPlans.Size = new System.Drawing.Size(170, 46);
            this.Lst_SamplingPlans.TabIndex = 45;
            // 
            // Lbl_Version
            // 
            this.Lbl_Version.Location = new System.Drawing.Point(82, 76);
            this.Lbl_Version.Name = "Lbl_Version";
            this.Lbl_Version.Size = new System.Drawing.Size(97, 13);
            this.Lbl_Version.TabIndex = 46;
            this.Lbl_Version.Tag = "1106";
            this.Lbl_Version.Text = "Release Version:";
            this.Lbl_Version.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_ReleaseDate
            // 
            this.Lbl_ReleaseDate.Location = new System.Drawing.Point(82, 89);
            this.Lbl_ReleaseDate.Name = "Lbl_ReleaseDate";
            this.Lbl_ReleaseDate.Size = new System.Drawing.Size(97, 13);
            this.Lbl_ReleaseDate.TabIndex = 47;
            this.Lbl_ReleaseDate.Tag = "1107";
            this.Lbl_ReleaseDate.Text = "Release Date:";
            this.Lbl_ReleaseDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_ReleaseVersionString
            // 
            this.Lbl_ReleaseVersionString.AutoSize = true;
            this.Lbl_ReleaseVersionString.Location = new System.Drawing.Point(187, 75);
            this.Lbl_ReleaseVersionString.Name = "Lbl_ReleaseVersionString";
            this.Lbl_ReleaseVersionString.Size = new System.Drawing.Size(13, 14);
            this.Lbl_ReleaseVersionString.TabIndex = 48;
            this.Lbl_ReleaseVersionString.Text = "_";
            // 
            // Lbl_ReleaseDateString
            // 
            this.Lbl_ReleaseDateString.AutoSize = true;
            this.Lbl_ReleaseDateString.Location = new System.Drawing.Point(187, 89);
            this.Lbl_ReleaseDateString.Name = "Lbl_ReleaseDateString";
            this.Lbl_ReleaseDateString.Size = new System.Drawing.Size(13, 14);
            this.Lbl_ReleaseDateString.TabIndex = 49;
            this.Lbl_ReleaseDateString.Text = "_";
            // 
            // Lst_MVPCollections
            // 
            this.Lst_MVPCollections.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.Lst_MVPCollections.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lst_MVPCollections.FormattingEnabled = true;
            this.Lst_MVPCollections.ItemHeight = 14;
            this.Lst_MVPCollections.Location = new System.Drawing.Point(187, 388);
            this.Lst_MVPCollections.Name = "Lst_MVPCollections";
            this.Lst_MVPCollections.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.Lst_MVPCollections.Size = new System.Drawing.Size(170, 46);
            this.Lst_MVPCollections.TabIndex = 52;
            // 
            // Lbl_MVPCollections
            // 
            this.Lbl_MVPCollections.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_MVPCollections.Location = new System.Drawing.Point(21, 384);
            this.Lbl_MVPCollections.Name = "Lbl_MVPCollections";
            this.Lbl_MVPCollections.Size = new System.Drawing.Size(158, 14);
            this.Lbl_MVPCollections.TabIndex = 51;
            this.Lbl_MVPCollections.Tag = "1159";
            this.Lbl_MVPCollections.Text = "MVP Collections:";
            this.Lbl_MVPCollections.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_NumMvpCollections
            // 
            this.Lbl_NumMvpCollections.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_NumMvpCollections.Location = new System.Drawing.Point(19, 370);
            this.Lbl_NumMvpCollections.Name = "Lbl_NumMvpCollections";
            this.Lbl_NumMvpCollections.Size = new System.Drawing.Size(160, 14);
            this.Lbl_NumMvpCollections.TabIndex = 53;
            this.Lbl_NumMvpCollections.Tag = "1160";
            this.Lbl_NumMvpCollections.Text = "Number of MVP Collections:";
            this.Lbl_NumMvpCollections.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_SW_Title
            // 
            this.Lbl_SW_Title.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_SW_Title.Location = new System.Drawing.Point(2, 20);
            this.Lbl_SW_Title.Name = "Lbl_SW_Title";
            this.Lbl_SW_Title.Size = new System.Drawing.Size(428, 32);
            this.Lbl_SW_Title.TabIndex = 54;
            this.Lbl_SW_Title.Tag = "1000";
            this.Lbl_SW_Title.Text = "MVP Rallato Software";
            this.Lbl_SW_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Lbl_NumMVP_Result
            // 
            this.Lbl_NumMVP_Result.AutoSize = true;
            this.Lbl_NumMVP_Result.Location = new System.Drawing.Point(187, 370);
            this.Lbl_NumMVP_Result.Name = "Lbl_NumMVP_Result";
            this.Lbl_NumMVP_Result.Size = new System.Drawing.Size(13, 14);
            this.Lbl_NumMVP_Result.TabIndex = 55;
            this.Lbl_NumMVP_Result.Text = "_";
            // 
            // Lbl_TestpointDefVersion
            // 
            this.Lbl_TestpointDefVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TestpointDefVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_TestpointDefVersion.Location = new System.Drawing.Point(19, 145);
            this.Lbl_TestpointDefVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_TestpointDefVersion.Name = "Lbl_TestpointDefVersion";
            this.Lbl_TestpointDefVersion.Size = new System.Drawing.Size(160, 14);
            this.Lbl_TestpointDefVersion.TabIndex = 7;
            this.Lbl_TestpointDefVersion.Tag = "1095";
            this.Lbl_TestpointDefVersion.Text = "Testpoint Definition Version:\r\n";
            this.Lbl_TestpointDefVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_SchemaVersion
            // 
            this.Lbl_SchemaVersion.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_SchemaVersion.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_SchemaVersion.Location = new System.Drawing.Point(22, 131);
            this.Lbl_SchemaVersion.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.Lbl_SchemaVersion.Name = "Lbl_SchemaVersion";
            this.Lbl_SchemaVersion.Size = new System.Drawing.Size(157, 14);
            this.Lbl_SchemaVersion.TabIndex = 6;
            this.Lbl_SchemaVersion.Tag = "1094";
            this.Lbl_SchemaVersion.Text = "Schema Version:";
            this.Lbl_SchemaVersion.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lbl_Devices
            // 
            this.Lbl_Devices.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_Devices.Location = new System.Drawing.Point(19, 446);
            this.Lbl_Devices.Name = "Lbl_Devices";
            this.Lbl_Devices.Size = new System.Drawing.Size(158, 14);
            this.Lbl_Devices.TabIndex = 56;
            this.Lbl_Devices.Tag = "1546";
            this.Lbl_Devices.Text = "Devices:";
            this.Lbl_Devices.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Lst_Devices
            // 
            this.Lst_Devices.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(236)))));
            this.Lst_Devices.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lst_Devices.FormattingEnabled = true;
            this.Lst_Devices.ItemHeight = 14;
            this.Lst_Devices.Location = new System.Drawing.Point(187, 446);
            this.Lst_Devices.Name = "Lst_Devices";
            this.Lst_Devices.SelectionMode = System.Windows.Forms.SelectionMode.None;
            this.Lst_Devices.Size = new System.Drawing.Size(170, 46);
            this.Lst_Devices.TabIndex = 57;
            // 
            // About
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(442, 560);
            this.ControlBox = false;
            this.Controls.Add(this.Lst_Devices);
            this.Controls.Add(this.Lbl_Devices);
            this.Controls.Add(this.Lbl_NumMVP_Result);
            this.Controls.Add(this.Lbl_SW_Title);
            this.Controls.Add(this.Lbl_NumMvpCollections);
            this.Controls.Add(this.Lst_MVPCollections);
            this.Controls.Add(this.Lbl_MVPCollections);
            this.Controls.Add(this.Lbl_ReleaseDateString);
            this.Controls.Add(this.Lbl_ReleaseVersionString);
            this.Controls.Add(this.Lbl_ReleaseDate);
            this.Controls.Add(this.Lbl_Version);
            this.Controls.Add(this.Lst_SamplingPlans);
            this.Controls.Add(this.Lbl_SamplingPlans);
            this.Controls.Add(this.Lbl_EndDate_Result);
            this.Controls.Add(this.Lbl_BeginDate_Result);
            this.Controls.Add(this.Lbl_NumSamplingPlans_Result);
            this.Controls.Add(this.Lbl_NumTestPoints_Result);
            this.Controls.Add(this.Lbl_LastCalibration_Result);
            this.Controls.Add(this.Lbl_DeviceConnectDate_Result);
            this.Controls.Add(this.Lbl_LastDeviceId_Result);
            this.Controls.Add(this.Lbl_LastDbUpdate_Result);
            this.Controls.Add(this.Lbl_SamplingPlanVer_Result);
            this.Controls.Add(this.Lbl_TestPtDefVersion_Result);
            this.Controls.Add(this.Lbl_SchemaVersion_Result);
            this.Controls.Add(this.Lbl_DbId_Data);
            this.Controls.Add(this.Lbl_LastCalibration);
            this.Controls.Add(this.Lbl_DeviceConnectDate);
            this.Controls.Add(this.Lbl_LastDeviceConnect);
            this.Controls.Add(this.Lbl_EndDate);
            this.Controls.Add(this.Lbl_BeginDate);
            this.Controls.Add(this.Lbl_NumSamplingPlans);
            this.Controls.Add(this.Lbl_NumTestPoints);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Lbl_LastDbUpdate);
            this.Controls.Add(this.Lbl_SamplingPlanVersion);
            this.Controls.Add(this.Lbl_TestpointDefVersion);
            this.Controls.Add(this.Lbl_SchemaVersion);
            this.Controls.Add(this.Lbl_DatabaseID);
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "About";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1024";
            this.Text = "About Rallato";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label Lbl_DatabaseID;
        private System.Windows.Forms.Label Lbl_SamplingPlanVersion;
        private System.Windows.Forms.Label Lbl_LastDbUpdate;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Label Lbl_NumTestPoints;
        private System.Windows.Forms.Label Lbl_NumSamplingPlans;
        private System.Windows.Forms.Label Lbl_BeginDate;
        private System.Windows.Forms.Label Lbl_EndDate;
        private System.Windows.Forms.Label Lbl_LastDeviceConnect;
        private System.Windows.Forms.Label Lbl_DeviceConnectDate;
        private System.Windows.Forms.Label Lbl_LastCalibration;
        private System.Windows.Forms.Label Lbl_DbId_Data;
        private System.Windows.Forms.Label Lbl_SchemaVersion_Result;
        private System.Windows.Forms.Label Lbl_TestPtDefVersion_Result;
        private System.Windows.Forms.Label Lbl_SamplingPlanVer_Result;
        private System.Windows.Forms.Label Lbl_LastDbUpdate_Result;
        private System.Windows.Forms.Label Lbl_LastDeviceId_Result;
        private System.Windows.Forms.Label Lbl_DeviceConnectDate_Result;
        private System.Windows.Forms.Label Lbl_LastCalibration_Result;
        private System.Windows.Forms.Label Lbl_NumTestPoints_Result;
        private System.Windows.Forms.Label Lbl_BeginDate_Result;
        private System.Windows.Forms.Label Lbl_EndDate_Result;
        private System.Windows.Forms.Label Lbl_NumSamplingPlans_Result;
        private System.Windows.Forms.Label Lbl_SamplingPlans;
        private System.Windows.Forms.ListBox Lst_SamplingPlans;
        private System.Windows.Forms.Label Lbl_Version;
        private System.Windows.Forms.Label Lbl_ReleaseDate;
        private System.Windows.Forms.Label Lbl_ReleaseVersionString;
        private System.Windows.Forms.Label Lbl_ReleaseDateString;
        private System.Windows.Forms.ListBox Lst_MVPCollections;
        private System.Windows.Forms.Label Lbl_MVPCollections;
        private System.Windows.Forms.Label Lbl_NumMvpCollections;
        private System.Windows.Forms.Label Lbl_SW_Title;
        private System.Windows.Forms.Label Lbl_NumMVP_Result;
        private System.Windows.Forms.Label Lbl_TestpointDefVersion;
        private System.Windows.Forms.Label Lbl_SchemaVersion;
        private System.Windows.Forms.Label Lbl_Devices;
        private System.Windows.Forms.ListBox Lst_Devices;
    }
}
