/*
 * Shows a password prompt that allows a set number of attempts. The constructor stores the
 * expected password and the limit. Each wrong OK press advances the attempt counter and relabels
 * the prompt until the limit is passed, and the dialog then returns No. A match returns OK, and
 * Cancel returns Cancel.
 */
namespace Rallato
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class PasswordEntry : Form
    {
        private IContainer components = null;
        private string PW = "";
        private string CaptionStr = "";
        private int RetryCount;
        private int MaxRetryCount;
        private Button Btn_OK;
        private Button Btn_Cancel;
        private Label LBL_PWText;
        private TextBox TB_Password;

        public PasswordEntry(string Caption, string Title, string PassWord, int NumTrys)
        {
            this.InitializeComponent();
            Language.SetFormObjectsWithLanguage(this);
            // Assigned after the language pass, so the caller's title is the one that stays.
            this.Text = Title;
            this.CaptionStr = Caption;
            this.PW = PassWord;
            this.MaxRetryCount = NumTrys;
            // Counting starts at 1 so that the caption's # shows the current try.
            this.RetryCount = 1;
            this.SetupNextTry();
            base.Focus();
        }

        private void BTN_Cancel_Click(object sender, EventArgs e)
        {
            base.DialogResult = DialogResult.Cancel;
        }

        private void BTN_OK_Click(object sender, EventArgs e)
        {
            // Exact, case-sensitive comparison.
            if (this.PW == this.TB_Password.Text)
            {
                base.DialogResult = DialogResult.OK;
            }
            else
            {
                this.RetryCount++;
                // With NumTrys 3, wrong entries move the count to 2, 3, then 4, and 4 > 3 ends
                // with No. A limit below 2 ends the dialog on the first miss.
                if (this.RetryCount <= this.MaxRetryCount)
                {
                    this.SetupNextTry();
                }
                else
                {
                    base.DialogResult = DialogResult.No;
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(PasswordEntry));
            this.Btn_OK = new Button();
            this.Btn_Cancel = new Button();
            this.LBL_PWText = new Label();
            this.TB_Password = new TextBox();
            base.SuspendLayout();
            resources.ApplyResources(this.Btn_OK, "Btn_OK");
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Tag = "1057";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new EventHandler(this.BTN_OK_Click);
            this.Btn_Cancel.DialogResult = DialogResult.Cancel;
            resources.ApplyResources(this.Btn_Cancel, "Btn_Cancel");
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new EventHandler(this.BTN_Cancel_Click);
            resources.ApplyResources(this.LBL_PWText, "LBL_PWText");
            this.LBL_PWText.Name = "LBL_PWText";
            resources.ApplyResources(this.TB_Password, "TB_Password");
            this.TB_Password.ForeColor = Color.FromArgb(0x5f, 0x60, 0x62);
            this.TB_Password.Name = "TB_Password";
            base.AcceptButton = this.Btn_OK;
            resources.ApplyResources(this, "$this");
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CancelButton = this.Btn_Cancel;
            base.Controls.Add(this.TB_Password);
            base.Controls.Add(this.LBL_PWText);
            base.Controls.Add(this.Btn_Cancel);
            base.Controls.Add(this.Btn_OK);
            this.ForeColor = Color.FromArgb(0x5f, 0x60, 0x62);
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            base.Name = "PasswordEntry";
            base.ShowIcon = false;
            base.TopMost = true;
            base.Load += new EventHandler(this.OnLoad);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void OnLoad(object sender, EventArgs e)
        {
            this.TB_Password.Focus();
            this.TB_Password.SelectAll();
        }

        private void SetupNextTry()
        {
            // Every # in the caption becomes the attempt number, and the box is cleared for the
            // next try.
            this.LBL_PWText.Text = this.CaptionStr.Replace("#", this.RetryCount.ToString());
            this.TB_Password.Text = "";
        }
    }
}
