/*
 * Reads a 128-byte preferences block from the connected device and shows parts of it for editing:
 * three timeouts, stored as single bytes in 5-second units, and two four-digit passwords, stored
 * as 16-bit values with one decimal digit per 4-bit nibble. The constructor fills the fields only
 * when the comm port is open and GetPreferences returns 0, and it records that success in
 * PreferencesRead. Btn_Sync_Click packs the edited values back into the same buffer and writes it
 * only if that flag is set. After a successful write, results in the chosen date range are erased,
 * but only when the confirm box is checked. Every Sync click ends by closing the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;

namespace Rallato
{
    public class DLG_Preferences : System.Windows.Forms.Form
    {
        /// <summary>
        /// Only offsets 4 and 6 (passwords) and 11 to 13 (timeouts) are edited here; every other
        /// byte is written back exactly as it was read.
        /// </summary>
        private byte[] Preferences = new byte[128];
        /// <summary>
        /// Set only after a successful read, so a buffer that was never filled from the device is
        /// not sent back.
        /// </summary>
        private bool PreferencesRead = false;
        public static DatabaseFuncs DB_Funcs;
        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Label Lbl_SecondsToDim;
        private System.Windows.Forms.NumericUpDown Num_SecondsToDim;
        private System.Windows.Forms.Label Lbl_SecondsToOff;
        private System.Windows.Forms.NumericUpDown Num_SecondsToOff;
        private System.Windows.Forms.Label Lbl_SecondsToPowerDown;
        private System.Windows.Forms.NumericUpDown Num_SecondsToPowerDn;
        private System.Windows.Forms.Label Lbl_DeletePW;
        private System.Windows.Forms.Label Lbl_QuickTestPW;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Button Btn_Sync;
        private NumericUpDown TB_DelPW;
        private NumericUpDown TB_QTPW;
        private CheckBox CB_DeleteBox;
        private Label Lbl_DateRange;
        private Button Btn_SelectDateRange;
        /// <summary>
        /// MinDate and MaxDate bound the calendar picker, while StartDate and EndDate hold the
        /// user's choice; all four stay at MaxValue until the end of the constructor.
        /// </summary>
        private DateTime MinDate = DateTime.MaxValue;
        private DateTime MaxDate = DateTime.MaxValue;
        private DateTime StartDate = DateTime.MaxValue;
        private DateTime EndDate = DateTime.MaxValue;
        private GroupBox GRP_DeleteResults;
        private Label Lbl_DeleteDate;

        public DLG_Preferences(ref DatabaseFuncs DbFuncs)
        {
            InitializeComponent();
            DB_Funcs = DbFuncs;
            Language.SetFormObjectsWithLanguage(this); 
             
            //
            // Init error fields.
            //
            this.Num_SecondsToDim.Text = "";
            this.Num_SecondsToOff.Text = "";
            this.Num_SecondsToPowerDn.Text = "";
            this.TB_DelPW.Text = "";
            this.TB_QTPW.Text = "";
            this.CB_DeleteBox.Checked = false;
            this.Lbl_DeleteDate.Text = "";

            //
            // Attempt to read the preferences.
            //
            if (MVPComm.IsCommPortOpen())
            {
                if (MainPage.DeviceConnectDlg.GetPreferences(ref this.Preferences) == 0)
                {
                    // Each byte counts 5-second steps; a raw 12 shows as 60, and 255 gives 1275,
                    // which is the controls' Maximum.
                    this.Num_SecondsToDim.Text = (Preferences[11] * 5).ToString();
                    this.Num_SecondsToOff.Text = (Preferences[12] * 5).ToString();
                    this.Num_SecondsToPowerDn.Text = (Preferences[13] * 5).ToString();
                    // The delete password is at offset 6 and the quick test password at offset 4,
                    // each two bytes wide.
                    this.TB_DelPW.Text = GetPassword(MainPage.DeviceConnectDlg.Buff2UInt16(Preferences, (byte)6));
                    this.TB_QTPW.Text = GetPassword(MainPage.DeviceConnectDlg.Buff2UInt16(this.Preferences, (byte)4));
                    PreferencesRead = true;
                }
                else
                {
                    MessageBox.Show(Language.GetLanguageString(1576), Language.GetLanguageString(1577), MessageBoxButtons.OK);
                }
            }
            else
            {
                MessageBox.Show(Language.GetLanguageString(1578), Language.GetLanguageString(1577), MessageBoxButtons.OK);
            }

            // By default the range covers the database's full span in whole days, so an erase
            // without picking a range uses that entire span.
            MinDate = DB_Funcs.ToStartOfDay(MainPage.DeviceConnectDlg.DBStatus.MinDate);
            MaxDate = DB_Funcs.ToEndOfDay(MainPage.DeviceConnectDlg.DBStatus.MaxDate);
            StartDate = MinDate;
            EndDate = MaxDate;
        }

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
            this.Lbl_SecondsToDim = new System.Windows.Forms.Label();
            this.Num_SecondsToDim = new System.Windows.Forms.NumericUpDown();
            this.Lbl_SecondsToOff = new System.Windows.Forms.Label();
            this.Num_SecondsToOff = new System.Windows.Forms.NumericUpDown();
            this.Lbl_SecondsToPowerDown = new System.Windows.Forms.Label();
            this.Num_SecondsToPowerDn = new System.Windows.Forms.NumericUpDown();
            this.Lbl_DeletePW = new System.Windows.Forms.Label();
            this.Lbl_QuickTestPW = new System.Windows.Forms.Label();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Btn_Sync = new System.Windows.Forms.Button();
            this.TB_DelPW = new System.Windows.Forms.NumericUpDown();
            this.TB_QTPW = new System.Windows.Forms.NumericUpDown();
            this.CB_DeleteBox = new System.Windows.Forms.CheckBox();
            this.Lbl_DateRange = new System.Windows.Forms.Label();
            this.Btn_SelectDateRange = new System.Windows.Forms.Button();
            this.GRP_DeleteResults = new System.Windows.Forms.GroupBox();
            this.Lbl_DeleteDate = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Num_SecondsToDim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_SecondsToOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_SecondsToPowerDn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DelPW)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_QTPW)).BeginInit();
            this.GRP_DeleteResults.SuspendLayout();
            this.SuspendLayout();
            // 
            // Lbl_SecondsToDim
            // 
            this.Lbl_SecondsToDim.AutoSize = true;
            this.Lbl_SecondsToDim.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_SecondsToDim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_SecondsToDim.Location = new System.Drawing.Point(12, 21);
            this.Lbl_SecondsToDim.Name = "Lbl_SecondsToDim";
            this.Lbl_SecondsToDim.Size = new System.Drawing.Size(84, 14);
            this.Lbl_SecondsToDim.TabIndex = 9;
            this.Lbl_SecondsToDim.Tag = "1643";
            this.Lbl_SecondsToDim.Text = "Seconds To Dim";
            // 
            // Num_SecondsToDim
            // 
            this.Num_SecondsToDim.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_SecondsToDim.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Num_SecondsToDim.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Num_SecondsToDim.Location = new System.Drawing.Point(15, 37);
            this.Num_SecondsToDim.Maximum = new decimal(new int[] {
            1275,
            0,
            0,
            0});
            this.Num_SecondsToDim.Name = "Num_SecondsToDim";
            this.Num_SecondsToDim.Size = new System.Drawing.Size(56, 20);
            this.Num_SecondsToDim.TabIndex = 8;
            this.Num_SecondsToDim.Value = new decimal(new int[] {
            60,
            0,
            0,
            0});
            // 
            // Lbl_SecondsToOff
            // 
            this.Lbl_SecondsToOff.AutoSize = true;
            this.Lbl_SecondsToOff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_SecondsToOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_SecondsToOff.Location = new System.Drawing.Point(12, 60);
            this.Lbl_SecondsToOff.Name = "Lbl_SecondsToOff";
            this.Lbl_SecondsToOff.Size = new System.Drawing.Size(121, 14);
            this.Lbl_SecondsToOff.TabIndex = 11;
            this.Lbl_SecondsToOff.Tag = "1644";
            this.Lbl_SecondsToOff.Text = "Seconds To Display Off";
            // 
            // Num_SecondsToOff
            // 
            this.Num_SecondsToOff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_SecondsToOff.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Num_SecondsToOff.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Num_SecondsToOff.Location = new System.Drawing.Point(15, 76);
            this.Num_SecondsToOff.Maximum = new decimal(new int[] {
            1275,
            0,
            0,
            0});
            this.Num_SecondsToOff.Name = "Num_SecondsToOff";
            this.Num_SecondsToOff.Size = new System.Drawing.Size(56, 20);
            this.Num_SecondsToOff.TabIndex = 10;
            this.Num_SecondsToOff.Value = new decimal(new int[] {
            120,
            0,
            0,
            0});
            // 
            // Lbl_SecondsToPowerDown
            // 
            this.Lbl_SecondsToPowerDown.AutoSize = true;
            this.Lbl_SecondsToPowerDown.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_SecondsToPowerDown.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_SecondsToPowerDown.Location = new System.Drawing.Point(12, 99);
            this.Lbl_SecondsToPowerDown.Name = "Lbl_SecondsToPowerDown";
            this.Lbl_SecondsToPowerDown.Size = new System.Drawing.Size(131, 14);
            this.Lbl_SecondsToPowerDown.TabIndex = 13;
            this.Lbl_SecondsToPowerDown.Tag = "1645";
            this.Lbl_SecondsToPowerDown.Text = "Seconds To Power Down";
            // 
            // Num_SecondsToPowerDn
            // 
            this.Num_SecondsToPowerDn.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Num_SecondsToPowerDn.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Num_SecondsToPowerDn.Increment = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.Num_SecondsToPowerDn.Location = new System.Drawing.Point(15, 115);
            this.Num_SecondsToPowerDn.Maximum = new decimal(new int[] {
            1275,
            0,
            0,
            0});
            this.Num_SecondsToPowerDn.Name = "Num_SecondsToPowerDn";
            this.Num_SecondsToPowerDn.Size = new System.Drawing.Size(56, 20);
            this.Num_SecondsToPowerDn.TabIndex = 12;
            this.Num_SecondsToPowerDn.Value = new decimal(new int[] {
            180,
            0,
            0,
            0});
            // 
            // Lbl_DeletePW
            // 
            this.Lbl_DeletePW.AutoSize = true;
            this.Lbl_DeletePW.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DeletePW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_DeletePW.Location = new System.Drawing.Point(212, 21);
            this.Lbl_DeletePW.Name = "Lbl_DeletePW";
            this.Lbl_DeletePW.Size = new System.Drawing.Size(90, 14);
            this.Lbl_DeletePW.TabIndex = 14;
            this.Lbl_DeletePW.Tag = "1646";
            this.Lbl_DeletePW.Text = "Delete Password";
            // 
            // Lbl_QuickTestPW
            // 
            this.Lbl_QuickTestPW.AutoSize = true;
            this.Lbl_QuickTestPW.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_QuickTestPW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_QuickTestPW.Location = new System.Drawing.Point(212, 60);
            this.Lbl_QuickTestPW.Name = "Lbl_QuickTestPW";
            this.Lbl_QuickTestPW.Size = new System.Drawing.Size(110, 14);
            this.Lbl_QuickTestPW.TabIndex = 18;
            this.Lbl_QuickTestPW.Tag = "1647";
            this.Lbl_QuickTestPW.Text = "Quick Test Password";
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Cancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Btn_Cancel.Location = new System.Drawing.Point(273, 277);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(87, 23);
            this.Btn_Cancel.TabIndex = 28;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Btn_Sync
            // 
            this.Btn_Sync.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Sync.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Btn_Sync.Location = new System.Drawing.Point(176, 277);
            this.Btn_Sync.Name = "Btn_Sync";
            this.Btn_Sync.Size = new System.Drawing.Size(90, 23);
            this.Btn_Sync.TabIndex = 29;
            this.Btn_Sync.Tag = "1542";
            this.Btn_Sync.Text = "Sync";
            this.Btn_Sync.UseVisualStyleBackColor = true;
            this.Btn_Sync.Click += new System.EventHandler(this.Btn_Sync_Click);
            // 
            // TB_DelPW
            // 
            this.TB_DelPW.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_DelPW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.TB_DelPW.Location = new System.Drawing.Point(215, 37);
            this.TB_DelPW.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TB_DelPW.Name = "TB_DelPW";
            this.TB_DelPW.Size = new System.Drawing.Size(51, 20);
            this.TB_DelPW.TabIndex = 30;
            this.TB_DelPW.Value = new decimal(new int[] {
            1234,
            0,
            0,
            0});
            // 
            // TB_QTPW
            // 
            this.TB_QTPW.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_QTPW.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.TB_QTPW.Location = new System.Drawing.Point(215, 76);
            this.TB_QTPW.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.TB_QTPW.Name = "TB_QTPW";
            this.TB_QTPW.Size = new System.Drawing.Size(51, 20);
            this.TB_QTPW.TabIndex = 31;
            this.TB_QTPW.Value = new decimal(new int[] {
            1234,
            0,
            0,
            0});
            // 
            // CB_DeleteBox
            // 
            this.CB_DeleteBox.AutoSize = true;
            this.CB_DeleteBox.Location = new System.Drawing.Point(9, 65);
            this.CB_DeleteBox.Name = "CB_DeleteBox";
            this.CB_DeleteBox.Size = new System.Drawing.Size(96, 18);
            this.CB_DeleteBox.TabIndex = 82;
            this.CB_DeleteBox.Tag = "1326";
            this.CB_DeleteBox.Text = "Confirm Delete";
            this.CB_DeleteBox.UseVisualStyleBackColor = true;
            // 
            // Lbl_DateRange
            // 
            this.Lbl_DateRange.AutoSize = true;
            this.Lbl_DateRange.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DateRange.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Lbl_DateRange.Location = new System.Drawing.Point(6, 24);
            this.Lbl_DateRange.Name = "Lbl_DateRange";
            this.Lbl_DateRange.Size = new System.Drawing.Size(66, 14);
            this.Lbl_DateRange.TabIndex = 88;
            this.Lbl_DateRange.Tag = "1043";
            this.Lbl_DateRange.Text = "Date Range:";
            // 
            // Btn_SelectDateRange
            // 
            this.Btn_SelectDateRange.Image = global::Rallato.Properties.Resources.Arrow;
            this.Btn_SelectDateRange.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Btn_SelectDateRange.Location = new System.Drawing.Point(6, 41);
            this.Btn_SelectDateRange.Name = "Btn_SelectDateRange";
            this.Btn_SelectDateRange.Size = new System.Drawing.Size(24, 18);
            this.Btn_SelectDateRange.TabIndex = 87;
            this.Btn_SelectDateRange.UseVisualStyleBackColor = true;
            this.Btn_SelectDateRange.Click += new System.EventHandler(this.Btn_SelectDateRange_Click);
            // 
            // GRP_DeleteResults
            // 
            this.GRP_DeleteResults.Controls.Add(this.Lbl_DeleteDate);
            this.GRP_DeleteResults.Controls.Add(this.CB_DeleteBox);
            this.GRP_DeleteResults.Controls.Add(this.Btn_SelectDateRange);
            this.GRP_DeleteResults.Controls.Add(this.Lbl_DateRange);
            this.GRP_DeleteResults.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.GRP_DeleteResults.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.GRP_DeleteResults.Location = new System.Drawing.Point(15, 159);
            this.GRP_DeleteResults.Name = "GRP_DeleteResults";
            this.GRP_DeleteResults.Size = new System.Drawing.Size(354, 94);
            this.GRP_DeleteResults.TabIndex = 89;
            this.GRP_DeleteResults.TabStop = false;
            this.GRP_DeleteResults.Tag = "1641";
            this.GRP_DeleteResults.Text = "Delete Results from ICON ";
            // 
            // Lbl_DeleteDate
            // 
            this.Lbl_DeleteDate.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_DeleteDate.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Lbl_DeleteDate.Location = new System.Drawing.Point(43, 43);
            this.Lbl_DeleteDate.Name = "Lbl_DeleteDate";
            this.Lbl_DeleteDate.Size = new System.Drawing.Size(243, 16);
            this.Lbl_DeleteDate.TabIndex = 90;
            this.Lbl_DeleteDate.Tag = "";
            // 
            // DLG_Preferences
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(381, 316);
            this.ControlBox = false;
            this.Controls.Add(this.GRP_DeleteResults);
            this.Controls.Add(this.TB_QTPW);
            this.Controls.Add(this.TB_DelPW);
            this.Controls.Add(this.Btn_Sync);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Num_SecondsToOff);
            this.Controls.Add(this.Lbl_QuickTestPW);
            this.Controls.Add(this.Lbl_SecondsToOff);
            this.Controls.Add(this.Num_SecondsToPowerDn);
            this.Controls.Add(this.Lbl_SecondsToPowerDown);
            this.Controls.Add(this.Num_SecondsToDim);
            this.Controls.Add(this.Lbl_SecondsToDim);
            this.Controls.Add(this.Lbl_DeletePW);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(94)))), ((int)(((byte)(95)))), ((int)(((byte)(98)))));
            this.Name = "DLG_Preferences";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1642";
            this.Text = "Preferences and Settings";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.Num_SecondsToDim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_SecondsToOff)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Num_SecondsToPowerDn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_DelPW)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TB_QTPW)).EndInit();
            this.GRP_DeleteResults.ResumeLayout(false);
            this.GRP_DeleteResults.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private void Btn_SelectDateRange_Click(object sender, EventArgs e)
        {
            // The current selection is passed in so that reopening the picker shows the range
            // chosen last time.
            DashChartCalendarSelect dlg = new DashChartCalendarSelect(MinDate, MaxDate, StartDate, EndDate);
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                StartDate = dlg.GetUserStartDate();
                EndDate = dlg.GetUserEndDate();
                ShowDateRange();
            }
        }

        private void ShowDateRange()
        {
            string tempStr;
            tempStr =  DB_Funcs.ToShortDateString(StartDate) + " " + Language.GetLanguageString(1352) + " " + DB_Funcs.ToShortDateString(EndDate);
            Lbl_DeleteDate.Text = tempStr;
        }

        /// <summary>
        /// Prints each nibble as a decimal number, high nibble first; 0x1234 gives "1234" and
        /// 0x0042 gives "0042", which keeps the leading zeros.
        /// </summary>
        private string GetPassword(UInt16 PWData)
        {
            string PWStr;

            PWStr = Convert.ToString((PWData & 0xF000) >> 12);
            PWStr += Convert.ToString((PWData & 0x0F00) >> 8);
            PWStr += Convert.ToString((PWData & 0x00F0) >> 4);
            PWStr += (Convert.ToString(PWData & 0x000F));

            return PWStr.ToString();
        }

        /// <summary>
        /// The inverse of GetPassword: it pads the string to four characters with leading zeros,
        /// then shifts each character minus '0' (0x30) into its nibble. For example, "42" becomes
        /// "0042" and then 0x0042.
        /// </summary>
        private UInt16 CreatePassword(string PWStr)
        {
            UInt16 PWData = 0;
            byte tempchar;

            while (PWStr.Length < 4)
            {
                PWStr = "0" + PWStr;
            }

            tempchar = Convert.ToByte(PWStr[0]);
            PWData = (UInt16)((Convert.ToUInt16(tempchar - 0x30)) << 12);
            tempchar = Convert.ToByte(PWStr[1]);
            PWData += (UInt16)((Convert.ToUInt16(tempchar - 0x30)) << 8);
            tempchar = Convert.ToByte(PWStr[2]);
            PWData += (UInt16)((Convert.ToUInt16(tempchar - 0x30)) << 4);
            tempchar = Convert.ToByte(PWStr[3]);
            PWData += (UInt16)(Convert.ToUInt16(tempchar - 0x30));

            return PWData;
        }

        private void Btn_Sync_Click(object sender, EventArgs e)
        {
            //
            // Write the preferences.
            //
            if (MVPComm.IsCommPortOpen())
            {
                UInt16 Temp1;
                UInt16 Temp2;

                // The Value is a whole decimal no greater than 9999, so the string has at most
                // four digit characters.
                Temp1 = CreatePassword(TB_QTPW.Value.ToString());
                Temp2 = CreatePassword(TB_DelPW.Value.ToString());
                MainPage.DeviceConnectDlg.UInt16ToBuff(ref Preferences, (byte)4, Temp1);
                MainPage.DeviceConnectDlg.UInt16ToBuff(ref Preferences, (byte)6, Temp2);
                // Integer division truncates toward a 5-second step: 62 seconds is stored as 12,
                // which reads back as 60.
                MainPage.DeviceConnectDlg.UInt8ToBuff(ref Preferences, (byte)11, Convert.ToByte((int)Num_SecondsToDim.Value / 5));
                MainPage.DeviceConnectDlg.UInt8ToBuff(ref Preferences, (byte)12, Convert.ToByte((int)Num_SecondsToOff.Value / 5));
                MainPage.DeviceConnectDlg.UInt8ToBuff(ref Preferences, (byte)13, Convert.ToByte((int)Num_SecondsToPowerDn.Value / 5));

                // The flag is tested first, so when the read failed SetPreferences is never called
                // and only the error box appears.
                if (!PreferencesRead || MainPage.DeviceConnectDlg.SetPreferences(ref Preferences) != 0)
                {
                    MessageBox.Show(Language.GetLanguageString(1576), Language.GetLanguageString(1577), MessageBoxButtons.OK);
                }
                else if(CB_DeleteBox.Checked)
                {
                    // Uses StartDate and EndDate, which are the full database span unless the user
                    // narrowed them with the picker.
                    if (MainPage.DeviceConnectDlg.EraseResultsDateRange(StartDate, EndDate) != 0)
                    {
                        MessageBox.Show(Language.GetLanguageString(1576), Language.GetLanguageString(1577), MessageBoxButtons.OK);
                    }
                    else
                    {
                        MessageBox.Show(Language.GetLanguageString(1650), Language.GetLanguageString(1641), MessageBoxButtons.OK);
                    }
                }                
            }
            else
            {
                MessageBox.Show(Language.GetLanguageString(1578), Language.GetLanguageString(1577), MessageBoxButtons.OK);
            }
            // Runs on every path, including errors and a closed port, so the confirm box and the
            // range label reset before the dialog closes.
            CB_DeleteBox.Checked = false;
            Lbl_DeleteDate.Text = "";
            Close();
        }
    }

    
}
