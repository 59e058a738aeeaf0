/*
 * Shows a modal options dialog for language, date format, time format, temperature unit and the
 * CB_RLU checkbox, all stored in Properties.Settings.Default. On Load it translates the form,
 * re-reads the saved settings and checks the matching controls. The OK handler copies the control
 * states back, saves them and closes the dialog. The firmware button calls
 * MainPage.DeviceConnectDlg.ProgramHexFile and offers one retry if the result is neither success
 * nor a user cancel.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Rallato
{
    public class DLG_OptionsLanguageTimeDate : System.Windows.Forms.Form
    {
        public DLG_OptionsLanguageTimeDate()
        {
            InitializeComponent();
        }
        //Form overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            // disposing is true only on an explicit Dispose call. Nothing in this class assigns
            // components, so the null check keeps that call from throwing.
            if (disposing)
            {
                if ((components != null))
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btn_OptionsLanguageOK;
        private System.Windows.Forms.Button btn_OptionsLanguageCancel;
        /// <summary>
        /// The five language buttons share Grp_LanguageSelection as their parent, so WinForms makes
        /// them one exclusive group. Checking one of them unchecks the others.
        /// </summary>
        private System.Windows.Forms.RadioButton RBtn_Portuguese;
        private System.Windows.Forms.RadioButton RBtn_Spanish;
        private System.Windows.Forms.RadioButton RBtn_French;
        private System.Windows.Forms.RadioButton RBtn_German;
        private System.Windows.Forms.RadioButton RBtn_English;
        private System.Windows.Forms.GroupBox Grp_LanguageSelection;
        private System.Windows.Forms.GroupBox Grp_DateFormat;
        private System.Windows.Forms.RadioButton RBtn_YYYYMMDD;
        private System.Windows.Forms.RadioButton RBtn_MMDDYYYY;
        private System.Windows.Forms.GroupBox Grp_TimeFormat;
        private System.Windows.Forms.RadioButton RBtn_24Hour;
        private System.Windows.Forms.RadioButton RBtn_12Hour;
        private System.Windows.Forms.RadioButton RBtn_DDMMYYYY;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Btn_UpdateFirmware;
        /// <summary>
        /// CB_RLU is backed by the ATPScale setting. OK stores 1 when it is checked and 0 when it
        /// is not.
        /// </summary>
        private CheckBox CB_RLU;
        private GroupBox groupTempFormat;
        private RadioButton RBtn_TempF;
        private RadioButton RBtn_TempC;
        /// <summary>
        /// ApplyResources looks up size, position and text in the form's resource file by the key
        /// string, so a renamed control needs its resource keys renamed too. Layout is suspended on
        /// every container until the end so the resource values are applied without relayout after
        /// each property.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DLG_OptionsLanguageTimeDate));
            this.btn_OptionsLanguageOK = new System.Windows.Forms.Button();
            this.btn_OptionsLanguageCancel = new System.Windows.Forms.Button();
            this.RBtn_Portuguese = new System.Windows.Forms.RadioButton();
            this.RBtn_Spanish = new System.Windows.Forms.RadioButton();
            this.RBtn_French = new System.Windows.Forms.RadioButton();
            this.RBtn_German = new System.Windows.Forms.RadioButton();
            this.RBtn_English = new System.Windows.Forms.RadioButton();
            this.Grp_LanguageSelection = new System.Windows.Forms.GroupBox();
            this.Grp_DateFormat = new System.Windows.Forms.GroupBox();
            this.RBtn_DDMMYYYY = new System.Windows.Forms.RadioButton();
            this.RBtn_YYYYMMDD = new System.Windows.Forms.RadioButton();
            this.RBtn_MMDDYYYY = new System.Windows.Forms.RadioButton();
            this.Grp_TimeFormat = new System.Windows.Forms.GroupBox();
            this.RBtn_24Hour = new System.Windows.Forms.RadioButton();
            this.RBtn_12Hour = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.CB_RLU = new System.Windows.Forms.CheckBox();
            this.Btn_UpdateFirmware = new System.Windows.Forms.Button();
            this.groupTempFormat = new System.Windows.Forms.GroupBox();
            this.RBtn_TempF = new System.Windows.Forms.RadioButton();
            this.RBtn_TempC = new System.Windows.Forms.RadioButton();
            this.Grp_LanguageSelection.SuspendLayout();
            this.Grp_DateFormat.SuspendLayout();
            this.Grp_TimeFormat.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupTempFormat.SuspendLayout();
            this.SuspendLayout();
            //
            // btn_OptionsLanguageOK
            //
            this.btn_OptionsLanguageOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.btn_OptionsLanguageOK, "btn_OptionsLanguageOK");
            this.btn_OptionsLanguageOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.btn_OptionsLanguageOK.Name = "btn_OptionsLanguageOK";
            this.btn_OptionsLanguageOK.Tag = "1057";
            this.btn_OptionsLanguageOK.UseVisualStyleBackColor = true;
            this.btn_OptionsLanguageOK.Click += new System.EventHandler(this.btn_OptionsLanguageOk_Click);
            //
            // btn_OptionsLanguageCancel
            //
            this.btn_OptionsLanguageCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.btn_OptionsLanguageCancel, "btn_OptionsLanguageCancel");
            this.btn_OptionsLanguageCancel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.btn_OptionsLanguageCancel.Name = "btn_OptionsLanguageCancel";
            this.btn_OptionsLanguageCancel.Tag = "1058";
            this.btn_OptionsLanguageCancel.UseVisualStyleBackColor = true;
            this.btn_OptionsLanguageCancel.Click += new System.EventHandler(this.btn_OptionsLanguageCancel_Click);
            //
            // RBtn_Portuguese
            //
            resources.ApplyResources(this.RBtn_Portuguese, "RBtn_Portuguese");
            this.RBtn_Portuguese.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_Portuguese.Name = "RBtn_Portuguese";
            this.RBtn_Portuguese.TabStop = true;
            this.RBtn_Portuguese.Tag = "1086";
            this.RBtn_Portuguese.UseVisualStyleBackColor = true;
            //
            // RBtn_Spanish
            //
            resources.ApplyResources(this.RBtn_Spanish, "RBtn_Spanish");
            this.RBtn_Spanish.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_Spanish.Name = "RBtn_Spanish";
            this.RBtn_Spanish.TabStop = true;
            this.RBtn_Spanish.Tag = "1085";
            this.RBtn_Spanish.UseVisualStyleBackColor = true;
            //
            // RBtn_French
            //
            resources.ApplyResources(this.RBtn_French, "RBtn_French");
            this.RBtn_French.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_French.Name = "RBtn_French";
            this.RBtn_French.TabStop = true;
            this.RBtn_French.Tag = "1084";
            this.RBtn_French.UseVisualStyleBackColor = true;
            //
            // RBtn_German
            //
            resources.ApplyResources(this.RBtn_German, "RBtn_German");
            this.RBtn_German.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_German.Name = "RBtn_German";
            this.RBtn_German.TabStop = true;
            this.RBtn_German.Tag = "1083";
            this.RBtn_German.UseVisualStyleBackColor = true;
            //
            // RBtn_English
            //
            resources.ApplyResources(this.RBtn_English, "RBtn_English");
            this.RBtn_English.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_English.Name = "RBtn_English";
            this.RBtn_English.TabStop = true;
            this.RBtn_English.Tag = "1082";
            this.RBtn_English.UseVisualStyleBackColor = true;
            //
            // Grp_LanguageSelection
            //
            this.Grp_LanguageSelection.Controls.Add(this.RBtn_English);
            this.Grp_LanguageSelection.Controls.Add(this.RBtn_Portuguese);
            this.Grp_LanguageSelection.Controls.Add(this.RBtn_German);
            this.Grp_LanguageSelection.Controls.Add(this.RBtn_Spanish);
            this.Grp_LanguageSelection.Controls.Add(this.RBtn_French);
            resources.ApplyResources(this.Grp_LanguageSelection, "Grp_LanguageSelection");
            this.Grp_LanguageSelection.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Grp_LanguageSelection.Name = "Grp_LanguageSelection";
            this.Grp_LanguageSelection.TabStop = false;
            this.Grp_LanguageSelection.Tag = "1079";
            //
            // Grp_DateFormat
            //
            this.Grp_DateFormat.Controls.Add(this.RBtn_DDMMYYYY);
            this.Grp_DateFormat.Controls.Add(this.RBtn_YYYYMMDD);
            this.Grp_DateFormat.Controls.Add(this.RBtn_MMDDYYYY);
            resources.ApplyResources(this.Grp_DateFormat, "Grp_DateFormat");
            this.Grp_DateFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Grp_DateFormat.Name = "Grp_DateFormat";
            this.Grp_DateFormat.TabStop = false;
            this.Grp_DateFormat.Tag = "1080";
            //
            // RBtn_DDMMYYYY
            //
            resources.ApplyResources(this.RBtn_DDMMYYYY, "RBtn_DDMMYYYY");
            this.RBtn_DDMMYYYY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_DDMMYYYY.Name = "RBtn_DDMMYYYY";
            this.RBtn_DDMMYYYY.TabStop = true;
            this.RBtn_DDMMYYYY.Tag = "1566";
            this.RBtn_DDMMYYYY.UseVisualStyleBackColor = true;
            //
            // RBtn_YYYYMMDD
            //
            resources.ApplyResources(this.RBtn_YYYYMMDD, "RBtn_YYYYMMDD");
            this.RBtn_YYYYMMDD.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_YYYYMMDD.Name = "RBtn_YYYYMMDD";
            this.RBtn_YYYYMMDD.TabStop = true;
            this.RBtn_YYYYMMDD.Tag = "1565";
            this.RBtn_YYYYMMDD.UseVisualStyleBackColor = true;
            //
            // RBtn_MMDDYYYY
            //
            resources.ApplyResources(this.RBtn_MMDDYYYY, "RBtn_MMDDYYYY");
            this.RBtn_MMDDYYYY.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_MMDDYYYY.Name = "RBtn_MMDDYYYY";
            this.RBtn_MMDDYYYY.TabStop = true;
            this.RBtn_MMDDYYYY.Tag = "1564";
            this.RBtn_MMDDYYYY.UseVisualStyleBackColor = true;
            //
            // Grp_TimeFormat
            //
            this.Grp_TimeFormat.Controls.Add(this.RBtn_24Hour);
            this.Grp_TimeFormat.Controls.Add(this.RBtn_12Hour);
            resources.ApplyResources(this.Grp_TimeFormat, "Grp_TimeFormat");
            this.Grp_TimeFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Grp_TimeFormat.Name = "Grp_TimeFormat";
            this.Grp_TimeFormat.TabStop = false;
            this.Grp_TimeFormat.Tag = "1081";
            //
            // RBtn_24Hour
            //
            resources.ApplyResources(this.RBtn_24Hour, "RBtn_24Hour");
            this.RBtn_24Hour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_24Hour.Name = "RBtn_24Hour";
            this.RBtn_24Hour.TabStop = true;
            this.RBtn_24Hour.Tag = "1088";
            this.RBtn_24Hour.UseVisualStyleBackColor = true;
            //
            // RBtn_12Hour
            //
            resources.ApplyResources(this.RBtn_12Hour, "RBtn_12Hour");
            this.RBtn_12Hour.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_12Hour.Name = "RBtn_12Hour";
            this.RBtn_12Hour.TabStop = true;
            this.RBtn_12Hour.Tag = "1087";
            this.RBtn_12Hour.UseVisualStyleBackColor = true;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.CB_RLU);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            this.groupBox1.Tag = "1544";
            //
            // CB_RLU
            //
            resources.ApplyResources(this.CB_RLU, "CB_RLU");
            this.CB_RLU.Name = "CB_RLU";
            this.CB_RLU.Tag = "1543";
            this.CB_RLU.UseVisualStyleBackColor = true;
            //
            // Btn_UpdateFirmware
            //
            resources.ApplyResources(this.Btn_UpdateFirmware, "Btn_UpdateFirmware");
            this.Btn_UpdateFirmware.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Btn_UpdateFirmware.Name = "Btn_UpdateFirmware";
            this.Btn_UpdateFirmware.Tag = "1019";
            this.Btn_UpdateFirmware.UseVisualStyleBackColor = true;
            this.Btn_UpdateFirmware.Click += new System.EventHandler(this.Btn_FWUpdate);
            //
            // groupTempFormat
            //
            this.groupTempFormat.Controls.Add(this.RBtn_TempF);
            this.groupTempFormat.Controls.Add(this.RBtn_TempC);
            resources.ApplyResources(this.groupTempFormat, "groupTempFormat");
            this.groupTempFormat.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.groupTempFormat.Name = "groupTempFormat";
            this.groupTempFormat.TabStop = false;
            this.groupTempFormat.Tag = "1168";
            //
            // RBtn_TempF
            //
            resources.ApplyResources(this.RBtn_TempF, "RBtn_TempF");
            this.RBtn_TempF.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_TempF.Name = "RBtn_TempF";
            this.RBtn_TempF.TabStop = true;
            this.RBtn_TempF.Tag = "1536";
            this.RBtn_TempF.UseVisualStyleBackColor = true;
            //
            // RBtn_TempC
            //
            resources.ApplyResources(this.RBtn_TempC, "RBtn_TempC");
            this.RBtn_TempC.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.RBtn_TempC.Name = "RBtn_TempC";
            this.RBtn_TempC.TabStop = true;
            this.RBtn_TempC.Tag = "1535";
            this.RBtn_TempC.UseVisualStyleBackColor = true;
            //
            // DLG_OptionsLanguageTimeDate
            //
            this.AcceptButton = this.btn_OptionsLanguageOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(235)))));
            this.CancelButton = this.btn_OptionsLanguageCancel;
            this.ControlBox = false;
            this.Controls.Add(this.groupTempFormat);
            this.Controls.Add(this.Btn_UpdateFirmware);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.Grp_TimeFormat);
            this.Controls.Add(this.Grp_DateFormat);
            this.Controls.Add(this.Grp_LanguageSelection);
            this.Controls.Add(this.btn_OptionsLanguageCancel);
            this.Controls.Add(this.btn_OptionsLanguageOK);
            this.Name = "DLG_OptionsLanguageTimeDate";
            this.Tag = "1078";
            this.Load += new System.EventHandler(this.DLG_OptionsLanguageTimeDate_Load);
            this.Grp_LanguageSelection.ResumeLayout(false);
            this.Grp_LanguageSelection.PerformLayout();
            this.Grp_DateFormat.ResumeLayout(false);
            this.Grp_DateFormat.PerformLayout();
            this.Grp_TimeFormat.ResumeLayout(false);
            this.Grp_TimeFormat.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupTempFormat.ResumeLayout(false);
            this.groupTempFormat.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each group is read as an if/else chain, and the last branch is the fallback. The result
        /// is always a single value for each setting, even when no button in a group is checked.
        /// </summary>
        private void btn_OptionsLanguageOk_Click(object sender, System.EventArgs e)
        {
            if (RBtn_English.Checked == true)
            {
                Properties.Settings.Default.Language = (int)Language.InternationalString.English;
            }
            else if (RBtn_German.Checked == true)
            {
                Properties.Settings.Default.Language = (int)Language.InternationalString.German;
            }
            else if (RBtn_French.Checked == true)
            {
                Properties.Settings.Default.Language = (int)Language.InternationalString.French;
            }
            else if (RBtn_Spanish.Checked == true)
            {
                Properties.Settings.Default.Language = (int)Language.InternationalString.Spanish_Castellano;
            }
            else if (RBtn_Portuguese.Checked == true)
            {
                Properties.Settings.Default.Language = (int)Language.InternationalString.Portuguese;
            }
            else
            {
                // This branch runs when Load found Undefined and left every language button
                // unchecked, and the user picked none. English is saved in that case.
                Properties.Settings.Default.Language = (int)Language.InternationalString.English;
            }

            if (RBtn_YYYYMMDD.Checked == true)
            {
                Properties.Settings.Default.DateFormat = (int)DateFormatValues.DateFormat_YYYYMMDD;
            }
            else if (RBtn_DDMMYYYY.Checked == true)
            {
                Properties.Settings.Default.DateFormat = (int)DateFormatValues.DateFormat_DDMMYYYY;
            }
            else  // MMDDYYYY
            {
                // Mirrors the fallback in Load, so a stored value that is not YYYYMMDD or DDMMYYYY
                // loads as MMDDYYYY and is saved back as that.
                Properties.Settings.Default.DateFormat = (int)DateFormatValues.DateFormat_MMDDYYYY;

            }

            if (RBtn_24Hour.Checked == true)
            {
                Properties.Settings.Default.TimeFormat = (int)TimeFormatValues.TimeFormat_Military;
            }
            else
            {
                Properties.Settings.Default.TimeFormat = (int)TimeFormatValues.TimeFormat_AMPM;
            }

            if (CB_RLU.Checked == true)
            {
                Properties.Settings.Default.ATPScale = 1;
            }
            else
            {
                Properties.Settings.Default.ATPScale = 0;
            }

            if (RBtn_TempC.Checked == true)
            {
                Properties.Settings.Default.TempUnit = (int)TrxTempUnit.celsius;
            }
            else
            {
                // Any state other than Celsius checked saves Fahrenheit.
                Properties.Settings.Default.TempUnit = (int)TrxTempUnit.fahrenheit;
            }

            // The settings are saved before DialogResult is set, because setting it on a modal
            // form closes the dialog.
            Properties.Settings.Default.Save();
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void btn_OptionsLanguageCancel_Click(object sender, System.EventArgs e)
        {
            // Only the OK handler copies control states into the settings. This Save therefore
            // writes the values Load reloaded, and the user's edits are dropped.
            Properties.Settings.Default.Save();
            this.Close();
        }

        private void DLG_OptionsLanguageTimeDate_Load(object sender, System.EventArgs e)
        {
            // The form is translated before the settings are read, so the stored language only
            // shows in the UI after the next translation pass.
            Language.SetFormObjectsWithLanguage(this);

            // Reload discards unsaved in-memory changes, so the controls show what is stored on
            // disk.
            Properties.Settings.Default.Reload();

            switch (Properties.Settings.Default.Language)
            {
                case (int)Language.InternationalString.English:
                    RBtn_English.Checked = true;
                    RBtn_German.Checked = false;
                    RBtn_French.Checked = false;
                    RBtn_Spanish.Checked = false;
                    RBtn_Portuguese.Checked = false;
                    break;
                case (int)Language.InternationalString.German:
                    RBtn_English.Checked = false;
                    RBtn_German.Checked = true;
                    RBtn_French.Checked = false;
                    RBtn_Spanish.Checked = false;
                    RBtn_Portuguese.Checked = false;
                    break;
                case (int)Language.InternationalString.French:
                    RBtn_English.Checked = false;
                    RBtn_German.Checked = false;
                    RBtn_French.Checked = true;
                    RBtn_Spanish.Checked = false;
                    RBtn_Portuguese.Checked = false;
                    break;
                case (int)Language.InternationalString.Spanish_Castellano:
                    RBtn_English.Checked = false;
                    RBtn_German.Checked = false;
                    RBtn_French.Checked = false;
                    RBtn_Spanish.Checked = true;
                    RBtn_Portuguese.Checked = false;
                    break;
                case (int)Language.InternationalString.Portuguese:
                    RBtn_English.Checked = false;
                    RBtn_German.Checked = false;
                    RBtn_French.Checked = false;
                    RBtn_Spanish.Checked = false;
                    RBtn_Portuguese.Checked = true;
                    break;
                // Undefined leaves every language button unchecked. The OK handler then stores
                // English unless the user picks one.
                case (int)Language.InternationalString.Undefined:
                    RBtn_English.Checked = false;
                    RBtn_German.Checked = false;
                    RBtn_French.Checked = false;
                    RBtn_Spanish.Checked = false;
                    RBtn_Portuguese.Checked = false;
                    break;
                // Any other stored number checks English, the same default the OK handler uses.
                default:
                    RBtn_English.Checked = true;
                    RBtn_German.Checked = false;
                    RBtn_French.Checked = false;
                    RBtn_Spanish.Checked = false;
                    RBtn_Portuguese.Checked = false;
                    break;
            }

            if (Properties.Settings.Default.TimeFormat == (int)TimeFormatValues.TimeFormat_Military)
            {
                RBtn_24Hour.Checked = true;
            }
            else
            {
                RBtn_12Hour.Checked = true;
            }

            if (Properties.Settings.Default.DateFormat == (int)DateFormatValues.DateFormat_YYYYMMDD)
            {
                RBtn_YYYYMMDD.Checked = true;
            }
            else if (Properties.Settings.Default.DateFormat == (int)DateFormatValues.DateFormat_DDMMYYYY)
            {
                RBtn_DDMMYYYY.Checked = true;
            }
            else // MMDDYYYY
            {
                RBtn_MMDDYYYY.Checked = true;
            }

            // Any nonzero value checks the box. For example, a stored 2 loads as checked and is
            // saved back as 1 on OK.
            if (Properties.Settings.Default.ATPScale == 0)
            {
                CB_RLU.Checked = false;
            }
            else
            {
                CB_RLU.Checked = true;
            }

            if (Properties.Settings.Default.TempUnit == (int)TrxTempUnit.celsius)
            {
                RBtn_TempC.Checked = true;
            }
            else
            {
                RBtn_TempF.Checked = true;
            }

            Btn_UpdateFirmware.Enabled = true;

        }


        /// <summary>
        /// The first attempt passes true and the one retry passes false.
        /// </summary>
        private void Btn_FWUpdate(System.Object sender, System.EventArgs e)
        {
            MVPCommDlg.HEXPGM_ERROR dlgRetVal = MVPCommDlg.HEXPGM_ERROR.NO_ERROR;
            dlgRetVal = MainPage.DeviceConnectDlg.ProgramHexFile(true);
            // PerformingFWUpdate is cleared after each attempt, whatever the result.
            MainPage.PerformingFWUpdate = false;
            if (dlgRetVal == MVPCommDlg.HEXPGM_ERROR.NO_ERROR)
            {
                MessageBox.Show(Language.GetLanguageString(1668), Language.GetLanguageString(1019), MessageBoxButtons.OK); //Firmware update complete
                // The early return skips the DialogResult assignment at the end, so the dialog
                // stays open after a successful first attempt.
                return;
            }
            else if ((dlgRetVal == MVPCommDlg.HEXPGM_ERROR.USER_CANCEL))
            {
                // User pressed some button other than OK to get out of the dialog
            }
            else
            {
                // Only one retry is offered. A second failure shows the failure message and does
                // not prompt again.
                if (MessageBox.Show(Language.GetLanguageString(1683), Language.GetLanguageString(1019), MessageBoxButtons.RetryCancel) == DialogResult.Retry)
                {
                    dlgRetVal = MainPage.DeviceConnectDlg.ProgramHexFile(false);
                    MainPage.PerformingFWUpdate = false;
                    if (dlgRetVal == MVPCommDlg.HEXPGM_ERROR.NO_ERROR)
                    {
                        MessageBox.Show(Language.GetLanguageString(1668), Language.GetLanguageString(1019), MessageBoxButtons.OK); //Firmware update complete
                    }
                    else
                    {
                        MessageBox.Show(Language.GetLanguageString(1669), Language.GetLanguageString(1019), MessageBoxButtons.OK); //Firmware update Failed
                    }
                }
            }
            // Reached after a user cancel or after the failure path. It closes the modal form with
            // OK without running the OK handler, so no control values are saved.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
