using System;
using System.Windows.Forms;
using System.Threading;
using System.Drawing;
using System.ComponentModel;

namespace Rallato
{
    public class BioProgressBar : System.Windows.Forms.Form
    {
        /// <summary>
        /// Current progress of the progressbar;
        /// </summary>
        public volatile int ProgressPercentage;
        /// <summary>
        /// sets to true if the cancel button is pressed;
        /// </summary>
        public bool CancelButtonPressed;
        public Thread PBar;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ProgressBar WID_ProgressBar;
        private System.Windows.Forms.Button Btn_Pbar_Cancel;
        private System.Windows.Forms.Label Lbl_Percentage;
        private System.Windows.Forms.Label Lbl_ProgressBar;

        public BioProgressBar()
        {
            InitializeComponent();
            PBar = new Thread(ProgressBarBackground_ProgressChanged);
            PBar.Start();
            WID_ProgressBar.Step = 1; // Progress by 1 when step is called

            Lbl_Percentage.BringToFront();
        }

        public void ProgressBarStart(int min, int max)
        {
            this.Visible = false;

            // Find out coordinates or main window
            Point cord = Program.MainPageInstance.Location;
            int X_Start, Y_Start;
            // Places the dialog a quarter of the main window's size in from its top-left corner.
            // For example, a main window at (100,100) sized 800x600 gives (300,250).
            X_Start = cord.X + Program.MainPageInstance.Width / 4;
            Y_Start = Program.MainPageInstance.Location.Y + Program.MainPageInstance.Height / 4;

            Location = new Point(X_Start, Y_Start);

            // DoEvents fixes problems with BioProgressbar staying busy from PBar not terminating the loop
            Application.DoEvents();
            SetMinimum(min);
            SetMaximum(max);
            Lbl_Percentage.Text = "0%";
            this.Visible = true;
            // Reset on every start so a cancel from the previous run does not abort the next one.
            CancelButtonPressed = false;
            this.Show();
            this.Refresh();
        }

        public void ProgressBarEnd(bool Visible)
        {
            // Passing true leaves the dialog showing.
            if (Visible == false)
            {
                this.Visible = false;
                this.Hide();
            }
        }
        public void SetMinimum(int min)
        {
            WID_ProgressBar.Minimum = min;
            WID_ProgressBar.Value = min;

            ProgressPercentage = 0;
        }
        public void SetMaximum(int max)
        {
            WID_ProgressBar.Maximum = max;
        }
        /// <summary>
        /// Call this as many times to the progress bar as the iterations is set for.  for example in the 
        /// SetMaximum(max) and the SetMinimum(min) generate a max of 100 then you would actually want to 
        /// call this function 100 times to have weel actually update.  for en extremely large number of
        /// iterations we recommend using sleep before each calling for a more gradiant animation.
        /// </summary>
        /// <returns>returns if the user has pressed the cancel button or not</returns>
        public bool PerformUpdate()
        {
            // Each call first advances the bar by Step (1), so the caller makes one call per unit
            // between minimum and maximum.
            ProgressBarBackground_ProgressChanged();
            // Performing progress handling on the main-thread
            if (WID_ProgressBar.Maximum > 0)
            {
                float Value, Values;
                Value = WID_ProgressBar.Value - WID_ProgressBar.Minimum;
                Values = WID_ProgressBar.Maximum;

                // Example: Minimum 0, Maximum 200, Value 50 gives 50 / 200 * 100 = 25%. Float math
                // keeps the fraction, and the int cast truncates, so 199 of 200 shows 99%.
                ProgressPercentage = (int)(((Value) / Values) * 100);
            }
            else
            {
                ProgressPercentage = 0;
            }
            Lbl_Percentage.Text = ProgressPercentage + "%";

            Lbl_Percentage.Refresh();

            // Pumps pending messages so a Cancel click is handled before the flag is read, since
            // the caller's loop runs on the UI thread.
            Application.DoEvents();
            if (CancelButtonPressed == true) return true;

            return false;
        }
        public void UpdateText(string str)
        {
            Lbl_ProgressBar.Text = str;
            Lbl_ProgressBar.Refresh();
        }

        public void UpdateTitle(string str)
        {
            this.Text = str;
        }

        private void Btn_Pbar_Cancel_Click(object sender, MouseEventArgs e)
        {
            CancelButtonPressed = true;
        }

        /// <summary>
        /// Both Click and MouseClick set the flag. Setting it twice is harmless, and Click also
        /// covers keyboard activation.
        /// </summary>
        private void Btn_Pbar_Cancel_Click(object sender, EventArgs e)
        {
            CancelButtonPressed = true;
        }

        private void ProgressBarBackground_ProgressChanged()
        {
            WID_ProgressBar.PerformStep();
        }

        private void ProgressBar_VisbleChanged(object sender, EventArgs e)
        {
            if (this.Parent != null)
            {
                // Stays on top only while visible, so a hidden dialog does not keep top-most
                // status.
                if (this.Visible)
                {
                    Location = new Point(this.Parent.Location.X + this.Parent.Width / 4,
                                this.Parent.Location.Y + this.Parent.Height / 4);

                    TopMost = true;
                }
                else
                {
                    TopMost = false;
                }
            }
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BioProgressBar));
            this.WID_ProgressBar = new System.Windows.Forms.ProgressBar();
            this.Btn_Pbar_Cancel = new System.Windows.Forms.Button();
            this.Lbl_Percentage = new System.Windows.Forms.Label();
            this.Lbl_ProgressBar = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // WID_ProgressBar
            // 
            resources.ApplyResources(this.WID_ProgressBar, "WID_ProgressBar");
            this.WID_ProgressBar.Name = "WID_ProgressBar";
            this.WID_ProgressBar.Step = 1;
            // 
            // Btn_Pbar_Cancel
            // 
            this.Btn_Pbar_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.Btn_Pbar_Cancel, "Btn_Pbar_Cancel");
            this.Btn_Pbar_Cancel.Name = "Btn_Pbar_Cancel";
            this.Btn_Pbar_Cancel.Tag = "1058";
            this.Btn_Pbar_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Pbar_Cancel.Click += new System.EventHandler(this.Btn_Pbar_Cancel_Click);
            this.Btn_Pbar_Cancel.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Btn_Pbar_Cancel_Click);
            // 
            // Lbl_Percentage
            // 
            resources.ApplyResources(this.Lbl_Percentage, "Lbl_Percentage");
            this.Lbl_Percentage.BackColor = System.Drawing.SystemColors.Control;
            this.Lbl_Percentage.Name = "Lbl_Percentage";
            // 
            // Lbl_ProgressBar
            // 
            resources.ApplyResources(this.Lbl_ProgressBar, "Lbl_ProgressBar");
            this.Lbl_ProgressBar.Name = "Lbl_ProgressBar";
            // 
            // BioProgressBar
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.Lbl_ProgressBar);
            this.Controls.Add(this.Lbl_Percentage);
            this.Controls.Add(this.Btn_Pbar_Cancel);
            this.Controls.Add(this.WID_ProgressBar);
            this.Name = "BioProgressBar";
            this.ShowIcon = false;
            this.Tag = "1290";
            this.TopMost = true;
            this.VisibleChanged += new System.EventHandler(this.ProgressBar_VisbleChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
