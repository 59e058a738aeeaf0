/*
 * Lets the user view and write a device's build parameters. When the form loads, and whenever Read
 * is pressed, it fetches a 36-byte block through MainPage.DeviceConnectDlg. It then unpacks the
 * serial text and eight numeric fields from fixed offsets into the controls. Sync sends the
 * control values back through DeviceSetup and reads again, so the form shows what the device
 * reports after the write.
 */
namespace Rallato
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class MVPBuildSetup : Form
    {
        private IContainer components = null;
        private NumericUpDown NB_TE_Target;
        private NumericUpDown NB_HV_Target;
        private Button Btn_Sync;
        private Button Btn_Cancel;
        private NumericUpDown NB_HW_Rev_Minor;
        private Label Lbl_QuickTestPW;
        private Label Lbl_SecondsToOff;
        private NumericUpDown NB_HW_Features1;
        private Label Lbl_SecondsToPowerDown;
        private NumericUpDown NB_HW_Major_Rev;
        private Label Lbl_HWMajorRev;
        private Label Lbl_HV_Target;
        private Label Lbl_SerialNumber;
        private TextBox TB_SerialNumber;
        private NumericUpDown NB_MPPC_Swab_Ratio;
        private NumericUpDown NB_MPPC_PMT;
        private Label label1;
        private Label NB_MPPC_PMT_Cal_Ratio;
        private NumericUpDown NB_HW_Features2;
        private Label Lbl_HWFeatures2;
        private byte[] BuildSetup = new byte[0x1a];
        private Button Btn_Read;

        public MVPBuildSetup()
        {
            this.InitializeComponent();
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
        }

        private void Btn_Read_Click(object sender, EventArgs e)
        {
            this.ReadParameters();
        }

        private void Btn_Sync_Click(object sender, EventArgs e)
        {
            // Argument order must match DeviceSetup's parameters: HV and TE targets go as 32-bit
            // values, the others as 16-bit.
            MainPage.DeviceConnectDlg.DeviceSetup(this.TB_SerialNumber.Text, MainPage.DB_Funcs.ToUInt16(this.NB_HW_Major_Rev.Value), MainPage.DB_Funcs.ToUInt16(this.NB_HW_Rev_Minor.Value), MainPage.DB_Funcs.ToUInt16(this.NB_HW_Features1.Value), MainPage.DB_Funcs.ToUInt16(this.NB_HW_Features2.Value), MainPage.DB_Funcs.ToUInt32(this.NB_HV_Target.Value), MainPage.DB_Funcs.ToUInt32(this.NB_TE_Target.Value), MainPage.DB_Funcs.ToUInt16(this.NB_MPPC_PMT.Value), MainPage.DB_Funcs.ToUInt16(this.NB_MPPC_Swab_Ratio.Value));
            // Re-reading replaces the typed values with the ones the device now returns.
            this.ReadParameters();
        }

        private void Lbl_DeletePW_Click(object sender, EventArgs e)
        {
        }

        private void MVPBuildSetup_OnLoad(object sender, EventArgs e)
        {
            this.ReadParameters();
        }

        private void ReadParameters()
        {
            // Offsets used below: text from 0, 16-bit values at 12, 14, 16, 18, 28 and 30, 32-bit
            // values at 20 and 24; the last field ends at byte 32 of the 36.
            byte[] buffer = new byte[0x24];
            MainPage.DeviceConnectDlg.DeviceSetupRead(ref buffer);
            this.TB_SerialNumber.Text = MainPage.DeviceConnectDlg.Buff2String(buffer, 0, 11);
            // NumericUpDown.Value throws if a value is outside the control's range; the 16-bit
            // controls allow 0 to 65535, so every UInt16 fits.
            this.NB_HW_Major_Rev.Value = MainPage.DeviceConnectDlg.Buff2UInt16(buffer, 12);
            this.NB_HW_Rev_Minor.Value = MainPage.DeviceConnectDlg.Buff2UInt16(buffer, 14);
            this.NB_HW_Features1.Value = MainPage.DeviceConnectDlg.Buff2UInt16(buffer, 0x10);
            this.NB_HW_Features2.Value = MainPage.DeviceConnectDlg.Buff2UInt16(buffer, 0x12);
            this.NB_HV_Target.Value = MainPage.DeviceConnectDlg.Buff2UInt32(buffer, 20);
            this.NB_TE_Target.Value = MainPage.DeviceConnectDlg.Buff2UInt32(buffer, 0x18);
            this.NB_MPPC_PMT.Value = MainPage.DeviceConnectDlg.Buff2UInt16(buffer, 0x1c);
            this.NB_MPPC_Swab_Ratio.Value = MainPage.DeviceConnectDlg.Buff2UInt16(buffer, 30);
            this.Refresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the numeric ranges as well as the layout. decimal(int[]) reads lo, mid, hi and
        /// flags, so mid = 1 gives TE and HV a maximum of 2^32 = 4294967296, while lo = 0xffff
        /// gives the others 65535. Btn_Cancel carries DialogResult.Cancel, which ends a modal
        /// showing even though its handler is empty and the form has no control box.
        /// </summary>
        private void InitializeComponent()
        {
            this.NB_TE_Target = new NumericUpDown();
            this.NB_HV_Target = new NumericUpDown();
            this.Btn_Sync = new Button();
            this.Btn_Cancel = new Button();
            this.NB_HW_Rev_Minor = new NumericUpDown();
            this.Lbl_QuickTestPW = new Label();
            this.Lbl_SecondsToOff = new Label();
            this.NB_HW_Features1 = new NumericUpDown();
            this.Lbl_SecondsToPowerDown = new Label();
            this.NB_HW_Major_Rev = new NumericUpDown();
            this.Lbl_HWMajorRev = new Label();
            this.Lbl_HV_Target = new Label();
            this.Lbl_SerialNumber = new Label();
            this.TB_SerialNumber = new TextBox();
            this.NB_MPPC_Swab_Ratio = new NumericUpDown();
            this.NB_MPPC_PMT = new NumericUpDown();
            this.label1 = new Label();
            this.NB_MPPC_PMT_Cal_Ratio = new Label();
            this.NB_HW_Features2 = new NumericUpDown();
            this.Lbl_HWFeatures2 = new Label();
            this.Btn_Read = new Button();
            this.NB_TE_Target.BeginInit();
            this.NB_HV_Target.BeginInit();
            this.NB_HW_Rev_Minor.BeginInit();
            this.NB_HW_Features1.BeginInit();
            this.NB_HW_Major_Rev.BeginInit();
            this.NB_MPPC_Swab_Ratio.BeginInit();
            this.NB_MPPC_PMT.BeginInit();
            this.NB_HW_Features2.BeginInit();
            base.SuspendLayout();
            this.NB_TE_Target.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NB_TE_Target.ForeColor = Color.FromArgb(0x5f, 0x60, 0x62);
            this.NB_TE_Target.Location = new Point(0x29, 280);
            int[] bits = new int[4];
            bits[1] = 1;
            this.NB_TE_Target.Maximum = new decimal(bits);
            this.NB_TE_Target.Name = "NB_TE_Target";
            this.NB_TE_Target.Size = new Size(0x63, 20);
            this.NB_TE_Target.TabIndex = 0x65;
            this.NB_HV_Target.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NB_HV_Target.ForeColor = Color.FromArgb(0x5f, 0x60, 0x62);
            this.NB_HV_Target.Location = new Point(0x29, 0xf1);
            int[] numArray2 = new int[4];
            numArray2[1] = 1;
            this.NB_HV_Target.Maximum = new decimal(numArray2);
            this.NB_HV_Target.Name = "NB_HV_Target";
            this.NB_HV_Target.Size = new Size(0x63, 20);
            this.NB_HV_Target.TabIndex = 100;
            this.Btn_Sync.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Btn_Sync.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Btn_Sync.Location = new Point(0x80, 0x1a1);
            this.Btn_Sync.Name = "Btn_Sync";
            this.Btn_Sync.Size = new Size(90, 0x17);
            this.Btn_Sync.TabIndex = 0x63;
            this.Btn_Sync.Tag = "1542";
            this.Btn_Sync.Text = "Sync";
            this.Btn_Sync.UseVisualStyleBackColor = true;
            this.Btn_Sync.Click += new EventHandler(this.Btn_Sync_Click);
            this.Btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Btn_Cancel.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Btn_Cancel.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Btn_Cancel.Location = new Point(0xe9, 0x1a1);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(0x57, 0x17);
            this.Btn_Cancel.TabIndex = 0x62;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);
            this.NB_HW_Rev_Minor.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NB_HW_Rev_Minor.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.NB_HW_Rev_Minor.Location = new Point(0x29, 0x7b);
            int[] numArray3 = new int[4];
            numArray3[0] = 0xffff;
            this.NB_HW_Rev_Minor.Maximum = new decimal(numArray3);
            this.NB_HW_Rev_Minor.Name = "NB_HW_Rev_Minor";
            this.NB_HW_Rev_Minor.Size = new Size(0x38, 20);
            this.NB_HW_Rev_Minor.TabIndex = 0x5c;
            this.Lbl_QuickTestPW.AutoSize = true;
            this.Lbl_QuickTestPW.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_QuickTestPW.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Lbl_QuickTestPW.Location = new Point(0x26, 0x108);
            this.Lbl_QuickTestPW.Name = "Lbl_QuickTestPW";
            this.Lbl_QuickTestPW.Size = new Size(0x34, 14);
            this.Lbl_QuickTestPW.TabIndex = 0x61;
            this.Lbl_QuickTestPW.Tag = "1647";
            this.Lbl_QuickTestPW.Text = "TE Target";
            this.Lbl_SecondsToOff.AutoSize = true;
            this.Lbl_SecondsToOff.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_SecondsToOff.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Lbl_SecondsToOff.Location = new Point(0x26, 0x6b);
            this.Lbl_SecondsToOff.Name = "Lbl_SecondsToOff";
            this.Lbl_SecondsToOff.Size = new Size(0x4b, 14);
            this.Lbl_SecondsToOff.TabIndex = 0x5d;
            this.Lbl_SecondsToOff.Tag = "1644";
            this.Lbl_SecondsToOff.Text = "HW Rev Minor";
            this.NB_HW_Features1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NB_HW_Features1.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.NB_HW_Features1.Location = new Point(0x29, 0xa3);
            int[] numArray4 = new int[4];
            numArray4[0] = 0xffff;
            this.NB_HW_Features1.Maximum = new decimal(numArray4);
            this.NB_HW_Features1.Name = "NB_HW_Features1";
            this.NB_HW_Features1.Size = new Size(0x38, 20);
            this.NB_HW_Features1.TabIndex = 0x5e;
            this.Lbl_SecondsToPowerDown.AutoSize = true;
            this.Lbl_SecondsToPowerDown.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_SecondsToPowerDown.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Lbl_SecondsToPowerDown.Location = new Point(0x26, 0x92);
            this.Lbl_SecondsToPowerDown.Name = "Lbl_SecondsToPowerDown";
            this.Lbl_SecondsToPowerDown.Size = new Size(0x4f, 14);
            this.Lbl_SecondsToPowerDown.TabIndex = 0x5f;
            this.Lbl_SecondsToPowerDown.Tag = "1645";
            this.Lbl_SecondsToPowerDown.Text = "HW Features 1";
            this.NB_HW_Major_Rev.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NB_HW_Major_Rev.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.NB_HW_Major_Rev.Location = new Point(0x29, 0x54);
            int[] numArray5 = new int[4];
            numArray5[0] = 0xffff;
            this.NB_HW_Major_Rev.Maximum = new decimal(numArray5);
            this.NB_HW_Major_Rev.Name = "NB_HW_Major_Rev";
            this.NB_HW_Major_Rev.Size = new Size(0x38, 20);
            this.NB_HW_Major_Rev.TabIndex = 90;
            this.Lbl_HWMajorRev.AutoSize = true;
            this.Lbl_HWMajorRev.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_HWMajorRev.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Lbl_HWMajorRev.Location = new Point(0x26, 0x43);
            this.Lbl_HWMajorRev.Name = "Lbl_HWMajorRev";
            this.Lbl_HWMajorRev.Size = new Size(0x4b, 14);
            this.Lbl_HWMajorRev.TabIndex = 0x5b;
            this.Lbl_HWMajorRev.Tag = "1643";
            this.Lbl_HWMajorRev.Text = "HW Major Rev";
            this.Lbl_HV_Target.AutoSize = true;
            this.Lbl_HV_Target.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_HV_Target.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Lbl_HV_Target.Location = new Point(0x26, 0xe1);
            this.Lbl_HV_Target.Name = "Lbl_HV_Target";
            this.Lbl_HV_Target.Size = new Size(0x37, 14);
            this.Lbl_HV_Target.TabIndex = 0x60;
            this.Lbl_HV_Target.Tag = "1646";
            this.Lbl_HV_Target.Text = "HV Target";
            this.Lbl_HV_Target.Click += new EventHandler(this.Lbl_DeletePW_Click);
            this.Lbl_SerialNumber.AutoSize = true;
            this.Lbl_SerialNumber.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_SerialNumber.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Lbl_SerialNumber.Location = new Point(0x26, 14);
            this.Lbl_SerialNumber.Name = "Lbl_SerialNumber";
            this.Lbl_SerialNumber.Size = new Size(0x4a, 14);
            this.Lbl_SerialNumber.TabIndex = 0x68;
            this.Lbl_SerialNumber.Tag = "";
            this.Lbl_SerialNumber.Text = "Serial Number";
            this.TB_SerialNumber.Location = new Point(0x29, 0x20);
            this.TB_SerialNumber.MaxLength = 10;
            this.TB_SerialNumber.Name = "TB_SerialNumber";
            this.TB_SerialNumber.Size = new Size(0x76, 20);
            this.TB_SerialNumber.TabIndex = 0x69;
            this.NB_MPPC_Swab_Ratio.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NB_MPPC_Swab_Ratio.ForeColor = Color.FromArgb(0x5f, 0x60, 0x62);
            this.NB_MPPC_Swab_Ratio.Location = new Point(0x29, 0x166);
            int[] numArray6 = new int[4];
            numArray6[0] = 0xffff;
            this.NB_MPPC_Swab_Ratio.Maximum = new decimal(numArray6);
            this.NB_MPPC_Swab_Ratio.Name = "NB_MPPC_Swab_Ratio";
            this.NB_MPPC_Swab_Ratio.Size = new Size(0x33, 20);
            this.NB_MPPC_Swab_Ratio.TabIndex = 0x6d;
            this.NB_MPPC_PMT.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NB_MPPC_PMT.ForeColor = Color.FromArgb(0x5f, 0x60, 0x62);
            this.NB_MPPC_PMT.Location = new Point(0x29, 0x13f);
            int[] numArray7 = new int[4];
            numArray7[0] = 0xffff;
            this.NB_MPPC_PMT.Maximum = new decimal(numArray7);
            this.NB_MPPC_PMT.Name = "NB_MPPC_PMT";
            this.NB_MPPC_PMT.Size = new Size(0x33, 20);
            this.NB_MPPC_PMT.TabIndex = 0x6c;
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.label1.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.label1.Location = new Point(0x26, 0x156);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x5d, 14);
            this.label1.TabIndex = 0x6b;
            this.label1.Tag = "1647";
            this.label1.Text = "MPPC Swab Ratio";
            this.NB_MPPC_PMT_Cal_Ratio.AutoSize = true;
            this.NB_MPPC_PMT_Cal_Ratio.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NB_MPPC_PMT_Cal_Ratio.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.NB_MPPC_PMT_Cal_Ratio.Location = new Point(0x26, 0x12f);
            this.NB_MPPC_PMT_Cal_Ratio.Name = "NB_MPPC_PMT_Cal_Ratio";
            this.NB_MPPC_PMT_Cal_Ratio.Size = new Size(0x66, 14);
            this.NB_MPPC_PMT_Cal_Ratio.TabIndex = 0x6a;
            this.NB_MPPC_PMT_Cal_Ratio.Tag = "1646";
            this.NB_MPPC_PMT_Cal_Ratio.Text = "MPPC PMT Cal Ratio";
            this.NB_HW_Features2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.NB_HW_Features2.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.NB_HW_Features2.Location = new Point(0x29, 0xca);
            int[] numArray8 = new int[4];
            numArray8[0] = 0xffff;
            this.NB_HW_Features2.Maximum = new decimal(numArray8);
            this.NB_HW_Features2.Name = "NB_HW_Features2";
            this.NB_HW_Features2.Size = new Size(0x38, 20);
            this.NB_HW_Features2.TabIndex = 110;
            this.Lbl_HWFeatures2.AutoSize = true;
            this.Lbl_HWFeatures2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Lbl_HWFeatures2.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Lbl_HWFeatures2.Location = new Point(0x26, 0xba);
            this.Lbl_HWFeatures2.Name = "Lbl_HWFeatures2";
            this.Lbl_HWFeatures2.Size = new Size(0x4f, 14);
            this.Lbl_HWFeatures2.TabIndex = 0x6f;
            this.Lbl_HWFeatures2.Tag = "1645";
            this.Lbl_HWFeatures2.Text = "HW Features 2";
            this.Lbl_HWFeatures2.UseMnemonic = false;
            this.Btn_Read.Font = new Font("Arial", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Btn_Read.ForeColor = Color.FromArgb(0x5e, 0x5f, 0x62);
            this.Btn_Read.Location = new Point(0x1b, 0x1a1);
            this.Btn_Read.Name = "Btn_Read";
            this.Btn_Read.Size = new Size(90, 0x17);
            this.Btn_Read.TabIndex = 0x71;
            this.Btn_Read.Tag = "1542";
            this.Btn_Read.Text = "Read";
            this.Btn_Read.UseVisualStyleBackColor = true;
            this.Btn_Read.Click += new EventHandler(this.Btn_Read_Click);
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x155, 0x1d2);
            base.ControlBox = false;
            base.Controls.Add(this.Btn_Read);
            base.Controls.Add(this.NB_HW_Features2);
            base.Controls.Add(this.Lbl_HWFeatures2);
            base.Controls.Add(this.NB_MPPC_Swab_Ratio);
            base.Controls.Add(this.NB_MPPC_PMT);
            base.Controls.Add(this.label1);
            base.Controls.Add(this.NB_MPPC_PMT_Cal_Ratio);
            base.Controls.Add(this.TB_SerialNumber);
            base.Controls.Add(this.Lbl_SerialNumber);
            base.Controls.Add(this.NB_TE_Target);
            base.Controls.Add(this.NB_HV_Target);
            base.Controls.Add(this.Btn_Sync);
            base.Controls.Add(this.Btn_Cancel);
            base.Controls.Add(this.NB_HW_Rev_Minor);
            base.Controls.Add(this.Lbl_QuickTestPW);
            base.Controls.Add(this.Lbl_SecondsToOff);
            base.Controls.Add(this.NB_HW_Features1);
            base.Controls.Add(this.Lbl_SecondsToPowerDown);
            base.Controls.Add(this.NB_HW_Major_Rev);
            base.Controls.Add(this.Lbl_HWMajorRev);
            base.Controls.Add(this.Lbl_HV_Target);
            base.Name = "MVPBuildSetup";
            base.StartPosition = FormStartPosition.CenterParent;
            this.Text = "MVP ICON Setup Utility";
            base.Load += new EventHandler(this.MVPBuildSetup_OnLoad);
            this.NB_TE_Target.EndInit();
            this.NB_HV_Target.EndInit();
            this.NB_HW_Rev_Minor.EndInit();
            this.NB_HW_Features1.EndInit();
            this.NB_HW_Major_Rev.EndInit();
            this.NB_MPPC_Swab_Ratio.EndInit();
            this.NB_MPPC_PMT.EndInit();
            this.NB_HW_Features2.EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
