/*
 * Two modal dialogs are built here. DemoModeInfo reads an installation date stored in application
 * settings as an OLE Automation double, counts down from 15 days, and reports expiry through its
 * dialog result. DeviceExlusionList walks every device serial number known to the database adaptor
 * and lists only devices with recorded activity. Each listed device is pre-checked if it is
 * already excluded from the calibration widget. On OK, the dialog writes back only the exclusion
 * states the user changed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Management;

namespace Rallato
{
    //-----------------------------------------------------------------------------------------------
    // Demo Mode Informational Form
    //-----------------------------------------------------------------------------------------------
    public class DemoModeInfo : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.PictureBox BioLogo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label Lbl_DaysLeft;
        private System.Windows.Forms.Label Lbl_Expired;
        private System.Windows.Forms.Button Btn_OK;

        /// <summary>
        /// Days left in the demo period, computed once in the constructor and never below 0;
        /// Btn_OK_Click reads it to choose the dialog result.
        /// </summary>
        public int DaysTillExpiration;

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
            this.BioLogo = new System.Windows.Forms.PictureBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.Lbl_DaysLeft = new System.Windows.Forms.Label();
            this.Lbl_Expired = new System.Windows.Forms.Label();
            this.Btn_OK = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.BioLogo)).BeginInit();
            this.SuspendLayout();
            // 
            // BioLogo
            // 
            this.BioLogo.Image = global::Rallato.Properties.Resources.MVP_ICON_gray_blue_horiz;
            this.BioLogo.InitialImage = global::Rallato.Properties.Resources.DorsaBex_MVP_logo_transp;
            this.BioLogo.Location = new System.Drawing.Point(16, 12);
            this.BioLogo.Name = "BioLogo";
            this.BioLogo.Size = new System.Drawing.Size(413, 59);
            this.BioLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BioLogo.TabIndex = 0;
            this.BioLogo.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(98, 89);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(250, 16);
            this.label1.TabIndex = 1;
            this.label1.Text = "This software is in demonstration mode.   ";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(98, 117);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(119, 16);
            this.label2.TabIndex = 2;
            this.label2.Text = "Days till expiration:";
            // 
            // Lbl_DaysLeft
            // 
            this.Lbl_DaysLeft.AutoSize = true;
            this.Lbl_DaysLeft.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DaysLeft.Location = new System.Drawing.Point(223, 117);
            this.Lbl_DaysLeft.Name = "Lbl_DaysLeft";
            this.Lbl_DaysLeft.Size = new System.Drawing.Size(15, 16);
            this.Lbl_DaysLeft.TabIndex = 3;
            this.Lbl_DaysLeft.Text = "0";
            // 
            // Lbl_Expired
            // 
            this.Lbl_Expired.AutoSize = true;
            this.Lbl_Expired.Font = new System.Drawing.Font("Arial", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Expired.ForeColor = System.Drawing.Color.Red;
            this.Lbl_Expired.Location = new System.Drawing.Point(13, 159);
            this.Lbl_Expired.Name = "Lbl_Expired";
            this.Lbl_Expired.Size = new System.Drawing.Size(420, 18);
            this.Lbl_Expired.TabIndex = 4;
            this.Lbl_Expired.Text = "This software has expired. Contact DorsaBex Systems, Inc.";
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(174, 197);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(75, 23);
            this.Btn_OK.TabIndex = 5;
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // DemoModeInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(446, 232);
            this.ControlBox = false;
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.Lbl_Expired);
            this.Controls.Add(this.Lbl_DaysLeft);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.BioLogo);
            this.Name = "DemoModeInfo";
            this.Text = "Demo Mode";
            ((System.ComponentModel.ISupportInitialize)(this.BioLogo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        public DemoModeInfo()
        {
            this.InitializeComponent();
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            // A zero setting means no date was ever stored, and a value earlier than the fixed
            // cutoff is also discarded; either way the clock restarts from now and is saved so
            // later launches keep it.
            if (Properties.Settings.Default.InstallationDate == 0 || Properties.Settings.Default.InstallationDate < ((new DateTime(2013, 07, 01)).ToOADate()))
            {
                Properties.Settings.Default.InstallationDate = DateTime.Now.ToOADate();
                Properties.Settings.Default.Save();
            }

            DateTime InstallDateTime = DateTime.FromOADate(Properties.Settings.Default.InstallationDate);
            // ts.Days counts whole elapsed days only, so 4 days and 23 hours gives 4, and 15 - 4
            // leaves 11 days.
            TimeSpan ts = DateTime.Now - InstallDateTime;
            DaysTillExpiration = 15 - ts.Days;
            Lbl_Expired.Visible = false;
            // Once 15 or more whole days have passed the result is zero or negative; it is clamped
            // to 0 so the label never shows a negative count, and the expired warning is revealed.
            if (DaysTillExpiration <= 0)
            {
                DaysTillExpiration = 0;
                Lbl_Expired.Visible = true;
            }
            Lbl_DaysLeft.Text = DaysTillExpiration.ToString();

            // Forces a repaint so the computed values are drawn before the dialog waits for input.
            this.Update();
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // OK is returned only while days remain, so a caller can treat Cancel as meaning the
            // demo has expired.
            if(DaysTillExpiration>0)
                DialogResult = DialogResult.OK ;
            else
                DialogResult = DialogResult.Cancel ;
        }

    }
    //-----------------------------------------------------------------------------------------------
    // Dialog box listing devices to allow to be excluded from Next Calibration benchmark 
    // if conditions are met
    //-----------------------------------------------------------------------------------------------
    public class DeviceExlusionList : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.CheckedListBox ChkList_DeviceList;
        private System.Windows.Forms.Button Btn_OK;
        private System.Windows.Forms.Label Lbl_Description;

        public DeviceExlusionList()
        {
            InitializeComponent();
            Language.SetFormObjectsWithLanguage(this);

            ChkList_DeviceList.Items.Clear();
            // Serial numbers are walked as a chain: the first one is fetched, then each next one
            // is looked up from the previous one until null ends the loop.
            string strDeviceSN = (string)MainPage.DB_Funcs.db_DeviceConnectionAdaptor.GetFirstDeviceSerialNum();
            int index;
            while (strDeviceSN != null)
            {
                // Empty serials are skipped but do not stop the walk, because the next lookup
                // still uses them.
                if (strDeviceSN != "" && IsDeviceDatabaseMember(strDeviceSN))
                {
                    index = ChkList_DeviceList.Items.Add(strDeviceSN);
                    // A positive exclusion flag pre-checks the item, so the checkboxes open
                    // showing the stored state.
                    if (MainPage.DB_Funcs.ToInt16(MainPage.DB_Funcs.db_DeviceConnectionAdaptor.IsDeviceExcludedFromCalWidget(strDeviceSN)) > 0)
                    {
                        ChkList_DeviceList.SetItemChecked(index, true);
                    }
                }

                strDeviceSN = (string)MainPage.DB_Funcs.db_DeviceConnectionAdaptor.GetNextDeviceSerialNum(strDeviceSN);
            }
        }

        /// <summary>
        /// A device counts as a member if it has any samples, calibration records or database
        /// updates. Each query runs only when the previous count was zero, so a device with samples
        /// needs a single query.
        /// </summary>
        public bool IsDeviceDatabaseMember(string SerialNumber)
        {
            bool IsMember = true;
            Int32 NumRecords;

            // has the device ever been used in any way?
            NumRecords = MainPage.DB_Funcs.db_TestPointDataAdaptor.GetNumSamplesBySerialNumber(SerialNumber).Value;
            if (NumRecords == 0)
            {
                NumRecords = MainPage.DB_Funcs.db_DeviceConnectionAdaptor.GetDeviceNumCalRecords(SerialNumber).Value;
                if (NumRecords == 0)
                {
                    NumRecords = (int) MainPage.DB_Funcs.db_DeviceConnectionAdaptor.GetDeviceNumDbUpdates(SerialNumber);
                    if (NumRecords == 0)
                    {
                        // Reached only when all three counts are zero.
                        IsMember = false;
                    }
                }
            }
            return IsMember;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            int i;
            string strSerialNum;
            // check each device in list and see if it is excluded or not and make the change accordingly

            for (i = 0; i < ChkList_DeviceList.Items.Count; i++)
            {
                strSerialNum = ChkList_DeviceList.Items[i].ToString();
                if ((strSerialNum != null) && (strSerialNum != ""))
                {
                    if (ChkList_DeviceList.GetItemChecked(i) == true)
                    {
                        // The database is touched only when the checkbox differs from the stored
                        // flag, so untouched items cause no writes.
                        if (MainPage.DB_Funcs.ToInt16(MainPage.DB_Funcs.db_DeviceConnectionAdaptor.IsDeviceExcludedFromCalWidget(strSerialNum)) == 0)
                        {
                            MainPage.DeviceConnectDlg.DeviceExcludeFromCalWidget(strSerialNum);
                        }
                    }
                    else
                    {
                        if (MainPage.DB_Funcs.ToInt16(MainPage.DB_Funcs.db_DeviceConnectionAdaptor.IsDeviceExcludedFromCalWidget(strSerialNum))!= 0)
                        {
                            MainPage.DeviceConnectDlg.RemoveDeviceExcludeFromCalWidget(strSerialNum);
                        }
                    }
                }
            }
            // Setting DialogResult closes the modal dialog after every item has been reconciled.
            this.DialogResult = DialogResult.OK;
        }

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
            this.ChkList_DeviceList = new System.Windows.Forms.CheckedListBox();
            this.Btn_OK = new System.Windows.Forms.Button();
            this.Lbl_Description = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ChkList_DeviceList
            // 
            this.ChkList_DeviceList.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkList_DeviceList.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ChkList_DeviceList.FormattingEnabled = true;
            this.ChkList_DeviceList.Location = new System.Drawing.Point(42, 79);
            this.ChkList_DeviceList.Name = "ChkList_DeviceList";
            this.ChkList_DeviceList.Size = new System.Drawing.Size(202, 109);
            this.ChkList_DeviceList.TabIndex = 0;
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new System.Drawing.Point(164, 208);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new System.Drawing.Size(80, 27);
            this.Btn_OK.TabIndex = 1;
            this.Btn_OK.Tag = "1057";
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new System.EventHandler(this.Btn_OK_Click);
            // 
            // Lbl_Description
            // 
            this.Lbl_Description.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_Description.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Lbl_Description.Location = new System.Drawing.Point(13, 13);
            this.Lbl_Description.Name = "Lbl_Description";
            this.Lbl_Description.Size = new System.Drawing.Size(260, 54);
            this.Lbl_Description.TabIndex = 2;
            this.Lbl_Description.Tag = "1685";
            this.Lbl_Description.Text = "Check ICON serial number to be excluded from Next Calibration benchmark.";
            // 
            // DeviceExlusionList
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.ClientSize = new System.Drawing.Size(286, 249);
            this.ControlBox = false;
            this.Controls.Add(this.Lbl_Description);
            this.Controls.Add(this.Btn_OK);
            this.Controls.Add(this.ChkList_DeviceList);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "DeviceExlusionList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1684";
            this.Text = "Calibration Exclusion List";
            this.TopMost = true;
            this.ResumeLayout(false);

        }
        #endregion
    }
}
