namespace Rallato
{
    partial class MainPage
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
            this.Menu_Main = new System.Windows.Forms.MenuStrip();
            this.Menu_File = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_SelectDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_SaveAs = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Archive = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_ImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_DatabaseInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_ExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_ExportLIPS = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_ExportCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_File_Separator3 = new System.Windows.Forms.ToolStripSeparator();
            this.Menu_File_Exit = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Device = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Device_Preferences = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Device_FactorySetup = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Device_CalibrateScreen = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Help_About = new System.Windows.Forms.ToolStripMenuItem();
            this.Menu_Options_LanguageTimeDate = new System.Windows.Forms.ToolStripMenuItem();
            this.Btn_Dashboard = new System.Windows.Forms.Button();
            this.Btn_Synch = new System.Windows.Forms.Button();
            this.Btn_TestPointSetup = new System.Windows.Forms.Button();
            this.Btn_ActionReports = new System.Windows.Forms.Button();
            this.Btn_HACCPReports = new System.Windows.Forms.Button();
            this.Btn_TrendingReports = new System.Windows.Forms.Button();
            this.Pnl_Buttons = new System.Windows.Forms.Panel();
            this.Pnl_Page = new System.Windows.Forms.Panel();
            this.Pnl_Status = new System.Windows.Forms.Panel();
            this.Lbl_DatabaseName = new System.Windows.Forms.Label();
            this.Lbl_DeviceSerialNumber = new System.Windows.Forms.Label();
            this.Menu_Main.SuspendLayout();
            this.Pnl_Buttons.SuspendLayout();
            this.Pnl_Status.SuspendLayout();
            this.SuspendLayout();
            // 
            // Menu_Main
            // 
            this.Menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File,
            this.Menu_Device,
            this.Menu_Options,
            this.Menu_Help});
            this.Menu_Main.Location = new System.Drawing.Point(0, 0);
            this.Menu_Main.Name = "Menu_Main";
            this.Menu_Main.Size = new System.Drawing.Size(984, 24);
            this.Menu_Main.TabIndex = 0;
            // 
            // Menu_File_SelectDatabase
            // 
            this.Menu_File_SelectDatabase.Name = "Menu_File_SelectDatabase";
            this.Menu_File_SelectDatabase.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_SelectDatabase.Tag = "1002";
            this.Menu_File_SelectDatabase.Click += new System.EventHandler(this.Menu_File_SelectDatabase_Click);
            // 
            // Menu_File_DatabaseInfo
            // 
            this.Menu_File_DatabaseInfo.Name = "Menu_File_DatabaseInfo";
            this.Menu_File_DatabaseInfo.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_DatabaseInfo.Tag = "1010";
            this.Menu_File_DatabaseInfo.Click += new System.EventHandler(this.Menu_File_DatabaseInfo_Click);
            // 
            // Menu_File_SaveAs
            // 
            this.Menu_File_SaveAs.Name = "Menu_File_SaveAs";
            this.Menu_File_SaveAs.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_SaveAs.Tag = "1348";
            this.Menu_File_SaveAs.Click += new System.EventHandler(this.Menu_File_SaveAs_Click);
            // 
            // Menu_File_Archive
            // 
            this.Menu_File_Archive.Name = "Menu_File_Archive";
            this.Menu_File_Archive.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_Archive.Tag = "1003";
            this.Menu_File_Archive.Click += new System.EventHandler(this.Menu_File_Archive_Click);
            // 
            // Menu_File_ImportExcel
            // 
            this.Menu_File_ImportExcel.Name = "Menu_File_ImportExcel";
            this.Menu_File_ImportExcel.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_ImportExcel.Tag = "1004";
            this.Menu_File_ImportExcel.Click += new System.EventHandler(this.Menu_File_ImportExcel_Click);
            // 
            // Menu_File_ExportExcel
            // 
            this.Menu_File_ExportExcel.Name = "Menu_File_ExportExcel";
            this.Menu_File_ExportExcel.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_ExportExcel.Tag = "1005";
            this.Menu_File_ExportExcel.Click += new System.EventHandler(this.Menu_File_Export_Click);
            // 
            // Menu_File_ExportLIPS
            // 
            this.Menu_File_ExportLIPS.Name = "Menu_File_ExportLIPS";
            this.Menu_File_ExportLIPS.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_ExportLIPS.Tag = "1006";
            this.Menu_File_ExportLIPS.Click += new System.EventHandler(this.Menu_File_Export_Click);
            // 
            // Menu_File_ExportCSV
            // 
            this.Menu_File_ExportCSV.Name = "Menu_File_ExportCSV";
            this.Menu_File_ExportCSV.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_ExportCSV.Tag = "1007";
            this.Menu_File_ExportCSV.Click += new System.EventHandler(this.Menu_File_Export_Click);
            // 
            // Menu_File_Print
            // 
            this.Menu_File_Print.Name = "Menu_File_Print";
            this.Menu_File_Print.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_Print.Tag = "1020";
            this.Menu_File_Print.Click += new System.EventHandler(this.Menu_File_Print_Click);
            // 
            // Menu_File_Exit
            // 
            this.Menu_File_Exit.Name = "Menu_File_Exit";
            this.Menu_File_Exit.Size = new System.Drawing.Size(220, 22);
            this.Menu_File_Exit.Tag = "1008";
            this.Menu_File_Exit.Click += new System.EventHandler(this.Menu_File_Exit_Click);
            // 
            // Menu_File
            // 
            this.Menu_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_File_SelectDatabase,
            this.Menu_File_SaveAs,
            this.Menu_File_Archive,
            this.Menu_File_ImportExcel,
            this.Menu_File_DatabaseInfo,
            this.Menu_File_ExportExcel,
            this.Menu_File_ExportLIPS,
            this.Menu_File_ExportCSV,
            this.Menu_File_Print,
            this.Menu_File_Separator3,
            this.Menu_File_Exit});
            this.Menu_File.Name = "Menu_File";
            this.Menu_File.Size = new System.Drawing.Size(60, 20);
            this.Menu_File.Tag = "1001";
            // 
            // Menu_Device_Preferences
            // 
            this.Menu_Device_Preferences.Name = "Menu_Device_Preferences";
            this.Menu_Device_Preferences.Size = new System.Drawing.Size(220, 22);
            this.Menu_Device_Preferences.Tag = "1012";
            this.Menu_Device_Preferences.Click += new System.EventHandler(this.Menu_Device_Preferences_Click);
            // 
            // Menu_Device_FactorySetup
            // 
            this.Menu_Device_FactorySetup.Name = "Menu_Device_FactorySetup";
            this.Menu_Device_FactorySetup.Size = new System.Drawing.Size(220, 22);
            this.Menu_Device_FactorySetup.Tag = "1013";
            this.Menu_Device_FactorySetup.Click += new System.EventHandler(this.Menu_Device_FactorySetup_Click);
            // 
            // Menu_Device_CalibrateScreen
            // 
            this.Menu_Device_CalibrateScreen.Name = "Menu_Device_CalibrateScreen";
            this.Menu_Device_CalibrateScreen.Size = new System.Drawing.Size(220, 22);
            this.Menu_Device_CalibrateScreen.Tag = "1695";
            this.Menu_Device_CalibrateScreen.Click += new System.EventHandler(this.Menu_Device_CalibrateScreen_Click);
            // 
            // Menu_Device
            // 
            this.Menu_Device.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Device_Preferences,
            this.Menu_Device_FactorySetup,
            this.Menu_Device_CalibrateScreen});
            this.Menu_Device.Name = "Menu_Device";
            this.Menu_Device.Size = new System.Drawing.Size(60, 20);
            this.Menu_Device.Tag = "1011";
            // 
            // Menu_Options_LanguageTimeDate
            // 
            this.Menu_Options_LanguageTimeDate.Name = "Menu_Options_LanguageTimeDate";
            this.Menu_Options_LanguageTimeDate.Size = new System.Drawing.Size(220, 22);
            this.Menu_Options_LanguageTimeDate.Tag = "1015";
            this.Menu_Options_LanguageTimeDate.Click += new System.EventHandler(this.Menu_Options_LanguageTimeDate_Click);
            // 
            // Menu_Options
            // 
            this.Menu_Options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Options_LanguageTimeDate});
            this.Menu_Options.Name = "Menu_Options";
            this.Menu_Options.Size = new System.Drawing.Size(60, 20);
            this.Menu_Options.Tag = "1014";
            // 
            // Menu_Help_About
            // 
            this.Menu_Help_About.Name = "Menu_Help_About";
            this.Menu_Help_About.Size = new System.Drawing.Size(220, 22);
            this.Menu_Help_About.Tag = "1017";
            this.Menu_Help_About.Click += new System.EventHandler(this.Menu_Help_About_Click);
            // 
            // Menu_Help
            // 
            this.Menu_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Menu_Help_About});
            this.Menu_Help.Name = "Menu_Help";
            this.Menu_Help.Size = new System.Drawing.Size(60, 20);
            this.Menu_Help.Tag = "1016";
            // 
            // Pnl_Buttons
            // 
            this.Pnl_Buttons.Controls.Add(this.Btn_Dashboard);
            this.Pnl_Buttons.Controls.Add(this.Btn_Synch);
            this.Pnl_Buttons.Controls.Add(this.Btn_TestPointSetup);
            this.Pnl_Buttons.Controls.Add(this.Btn_ActionReports);
            this.Pnl_Buttons.Controls.Add(this.Btn_TrendingReports);
            this.Pnl_Buttons.Controls.Add(this.Btn_HACCPReports);
            this.Pnl_Buttons.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnl_Buttons.Location = new System.Drawing.Point(0, 24);
            this.Pnl_Buttons.Name = "Pnl_Buttons";
            this.Pnl_Buttons.Size = new System.Drawing.Size(176, 593);
            this.Pnl_Buttons.TabIndex = 1;
            // 
            // Btn_Dashboard
            // 
            this.Btn_Dashboard.BackgroundImage = global::Rallato.Properties.Resources.Side_buttons;
            this.Btn_Dashboard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Dashboard.Location = new System.Drawing.Point(8, 8);
            this.Btn_Dashboard.Name = "Btn_Dashboard";
            this.Btn_Dashboard.Size = new System.Drawing.Size(160, 40);
            this.Btn_Dashboard.TabIndex = 0;
            this.Btn_Dashboard.Tag = "1216";
            this.Btn_Dashboard.UseVisualStyleBackColor = true;
            this.Btn_Dashboard.Click += new System.EventHandler(this.Btn_Dashboard_Click);
            // 
            // Btn_Synch
            // 
            this.Btn_Synch.BackgroundImage = global::Rallato.Properties.Resources.Side_buttons;
            this.Btn_Synch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_Synch.Location = new System.Drawing.Point(8, 56);
            this.Btn_Synch.Name = "Btn_Synch";
            this.Btn_Synch.Size = new System.Drawing.Size(160, 40);
            this.Btn_Synch.TabIndex = 1;
            this.Btn_Synch.Tag = "1018";
            this.Btn_Synch.UseVisualStyleBackColor = true;
            this.Btn_Synch.Click += new System.EventHandler(this.Btn_Synch_Click);
            // 
            // Btn_TestPointSetup
            // 
            this.Btn_TestPointSetup.BackgroundImage = global::Rallato.Properties.Resources.Side_buttons;
            this.Btn_TestPointSetup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_TestPointSetup.Location = new System.Drawing.Point(8, 104);
            this.Btn_TestPointSetup.Name = "Btn_TestPointSetup";
            this.Btn_TestPointSetup.Size = new System.Drawing.Size(160, 40);
            this.Btn_TestPointSetup.TabIndex = 2;
            this.Btn_TestPointSetup.Tag = "1172";
            this.Btn_TestPointSetup.UseVisualStyleBackColor = true;
            this.Btn_TestPointSetup.Click += new System.EventHandler(this.Btn_TestPointSetup_Click);
            // 
            // Btn_ActionReports
            // 
            this.Btn_ActionReports.BackgroundImage = global::Rallato.Properties.Resources.Side_buttons;
            this.Btn_ActionReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_ActionReports.Location = new System.Drawing.Point(8, 152);
            this.Btn_ActionReports.Name = "Btn_ActionReports";
            this.Btn_ActionReports.Size = new System.Drawing.Size(160, 40);
            this.Btn_ActionReports.TabIndex = 3;
            this.Btn_ActionReports.Tag = "1036";
            this.Btn_ActionReports.UseVisualStyleBackColor = true;
            this.Btn_ActionReports.Click += new System.EventHandler(this.Btn_ActionReports_Click);
            // 
            // Btn_TrendingReports
            // 
            this.Btn_TrendingReports.BackgroundImage = global::Rallato.Properties.Resources.Side_buttons;
            this.Btn_TrendingReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_TrendingReports.Location = new System.Drawing.Point(8, 200);
            this.Btn_TrendingReports.Name = "Btn_TrendingReports";
            this.Btn_TrendingReports.Size = new System.Drawing.Size(160, 40);
            this.Btn_TrendingReports.TabIndex = 4;
            this.Btn_TrendingReports.Tag = "1037";
            this.Btn_TrendingReports.UseVisualStyleBackColor = true;
            this.Btn_TrendingReports.Click += new System.EventHandler(this.Btn_TrendingReports_Click);
            // 
            // Btn_HACCPReports
            // 
            this.Btn_HACCPReports.BackgroundImage = global::Rallato.Properties.Resources.Side_buttons;
            this.Btn_HACCPReports.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Btn_HACCPReports.Location = new System.Drawing.Point(8, 248);
            this.Btn_HACCPReports.Name = "Btn_HACCPReports";
            this.Btn_HACCPReports.Size = new System.Drawing.Size(160, 40);
            this.Btn_HACCPReports.TabIndex = 5;
            this.Btn_HACCPReports.Tag = "1038";
            this.Btn_HACCPReports.UseVisualStyleBackColor = true;
            this.Btn_HACCPReports.Click += new System.EventHandler(this.Btn_HACCPReports_Click);
            // 
            // Pnl_Status
            // 
            this.Pnl_Status.Controls.Add(this.Lbl_DeviceSerialNumber);
            this.Pnl_Status.Controls.Add(this.Lbl_DatabaseName);
            this.Pnl_Status.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.Pnl_Status.Location = new System.Drawing.Point(0, 617);
            this.Pnl_Status.Name = "Pnl_Status";
            this.Pnl_Status.Size = new System.Drawing.Size(984, 24);
            this.Pnl_Status.TabIndex = 3;
            // 
            // Lbl_DatabaseName
            // 
            this.Lbl_DatabaseName.AutoSize = true;
            this.Lbl_DatabaseName.Location = new System.Drawing.Point(8, 5);
            this.Lbl_DatabaseName.Name = "Lbl_DatabaseName";
            this.Lbl_DatabaseName.Size = new System.Drawing.Size(0, 13);
            this.Lbl_DatabaseName.TabIndex = 0;
            // 
            // Lbl_DeviceSerialNumber
            // 
            this.Lbl_DeviceSerialNumber.AutoSize = true;
            this.Lbl_DeviceSerialNumber.Location = new System.Drawing.Point(480, 5);
            this.Lbl_DeviceSerialNumber.Name = "Lbl_DeviceSerialNumber";
            this.Lbl_DeviceSerialNumber.Size = new System.Drawing.Size(0, 13);
            this.Lbl_DeviceSerialNumber.TabIndex = 1;
            // 
            // Pnl_Page
            // 
            this.Pnl_Page.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Pnl_Page.Location = new System.Drawing.Point(176, 24);
            this.Pnl_Page.Name = "Pnl_Page";
            this.Pnl_Page.Size = new System.Drawing.Size(808, 593);
            this.Pnl_Page.TabIndex = 2;
            // 
            // MainPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 641);
            this.Controls.Add(this.Pnl_Page);
            this.Controls.Add(this.Pnl_Buttons);
            this.Controls.Add(this.Pnl_Status);
            this.Controls.Add(this.Menu_Main);
            this.MainMenuStrip = this.Menu_Main;
            this.Name = "MainPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Tag = "1000";
            this.Menu_Main.ResumeLayout(false);
            this.Menu_Main.PerformLayout();
            this.Pnl_Buttons.ResumeLayout(false);
            this.Pnl_Status.ResumeLayout(false);
            this.Pnl_Status.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip Menu_Main;
        private System.Windows.Forms.ToolStripMenuItem Menu_File;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_SelectDatabase;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_SaveAs;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_DatabaseInfo;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_Archive;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_ImportExcel;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_ExportExcel;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_ExportLIPS;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_ExportCSV;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_Print;
        private System.Windows.Forms.ToolStripSeparator Menu_File_Separator3;
        private System.Windows.Forms.ToolStripMenuItem Menu_File_Exit;
        private System.Windows.Forms.ToolStripMenuItem Menu_Device;
        private System.Windows.Forms.ToolStripMenuItem Menu_Device_Preferences;
        private System.Windows.Forms.ToolStripMenuItem Menu_Device_FactorySetup;
        private System.Windows.Forms.ToolStripMenuItem Menu_Device_CalibrateScreen;
        private System.Windows.Forms.ToolStripMenuItem Menu_Options;
        private System.Windows.Forms.ToolStripMenuItem Menu_Help;
        private System.Windows.Forms.ToolStripMenuItem Menu_Help_About;
        private System.Windows.Forms.ToolStripMenuItem Menu_Options_LanguageTimeDate;
        private System.Windows.Forms.Button Btn_Dashboard;
        private System.Windows.Forms.Button Btn_Synch;
        private System.Windows.Forms.Button Btn_TestPointSetup;
        private System.Windows.Forms.Button Btn_ActionReports;
        private System.Windows.Forms.Button Btn_HACCPReports;
        private System.Windows.Forms.Button Btn_TrendingReports;
        private System.Windows.Forms.Panel Pnl_Buttons;
        private System.Windows.Forms.Panel Pnl_Page;
        private System.Windows.Forms.Panel Pnl_Status;
        private System.Windows.Forms.Label Lbl_DatabaseName;
        private System.Windows.Forms.Label Lbl_DeviceSerialNumber;
    }
}
