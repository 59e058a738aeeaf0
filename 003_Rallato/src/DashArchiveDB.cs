/*
 * Shows a modal dialog that archives a date range of the current database into a separate .sdf
 * file and can then delete that range from the current database. The constructor reads the
 * database's earliest and latest dates. It uses them both as the limits for selection and as the
 * default range, and it proposes an archive name next to the current file. The date-range and
 * browse buttons update ArchiveBeginDate, ArchiveEndDate and ArchiveDbName. The Archive button
 * hands these to DatabaseFuncs.ArchiveDatabase along with this form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlServerCe;
using System.IO;


namespace Rallato
{
    public class DashArchiveDb : Form
    {
        private IContainer components;
        #region Windows Variables
        private Button Btn_DateRange;
        private Label Lbl_ArchiveFileTitle;
        private TextBox Txt_ArchiveDbFileName;
        private Button Btn_BrowseArchiveFile;
        private Button Btn_Archive;
        private Button Btn_Cancel;
        private Label Lbl_DateRangeTitle;
        private Label Lbl_DateRange;
        #endregion //Windows Variables
        private Label Lbl_ProgressTitle;
        private Label Lbl_ErrorMsg;

        public CheckBox Cb_DeleteAfterArchive;

        public string ArchiveDbName;      // file name including full path
        public DateTime ArchiveBeginDate;   // begin date selection
        public DateTime ArchiveEndDate;     // end date selection

        /// <summary>
        /// Fixed limits passed to the calendar dialog; the user's range is kept separately in
        /// ArchiveBeginDate and ArchiveEndDate.
        /// </summary>
        private DateTime DB_MinDate;        // minimum date in current DB
        private DateTime DB_MaxDate;        // maximum date in current DB

        private DatabaseFuncs DB_Funcs;

        /// <summary>
        /// Set true only in the Cancel click handler; nothing here resets it after construction.
        /// </summary>
        public bool fCancelPress;
       


        #region Windows Generated Functions

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Btn_DateRange = new System.Windows.Forms.Button();
            this.Lbl_ArchiveFileTitle = new System.Windows.Forms.Label();
            this.Txt_ArchiveDbFileName = new System.Windows.Forms.TextBox();
            this.Btn_BrowseArchiveFile = new System.Windows.Forms.Button();
            this.Btn_Archive = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Lbl_DateRangeTitle = new System.Windows.Forms.Label();
            this.Lbl_DateRange = new System.Windows.Forms.Label();
            this.Lbl_ProgressTitle = new System.Windows.Forms.Label();
            this.Lbl_ErrorMsg = new System.Windows.Forms.Label();
            this.Cb_DeleteAfterArchive = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // Btn_DateRange
            this.Btn_DateRange.Location = new System.Drawing.Point(395, 36);
            this.Btn_DateRange.Name = "Btn_DateRange";
            this.Btn_DateRange.Size = new System.Drawing.Size(81, 23);
            this.Btn_DateRange.TabIndex = 0;
            this.Btn_DateRange.Tag = "1043";
            this.Btn_DateRange.Text = "Date Range";
            this.Btn_DateRange.UseVisualStyleBackColor = true;
            this.Btn_DateRange.Click += new System.EventHandler(this.Btn_DateRange_Click);
            // Lbl_ArchiveFileTitle
            this.Lbl_ArchiveFileTitle.AutoSize = true;
            this.Lbl_ArchiveFileTitle.Location = new System.Drawing.Point(12, 72);
            this.Lbl_ArchiveFileTitle.Name = "Lbl_ArchiveFileTitle";
            this.Lbl_ArchiveFileTitle.Size = new System.Drawing.Size(126, 13);
            this.Lbl_ArchiveFileTitle.TabIndex = 2;
            this.Lbl_ArchiveFileTitle.Tag = "1069";
            this.Lbl_ArchiveFileTitle.Text = "Archive Database Name:";
            // Txt_ArchiveDbFileName
            this.Txt_ArchiveDbFileName.Location = new System.Drawing.Point(15, 88);
            this.Txt_ArchiveDbFileName.Name = "Txt_ArchiveDbFileName";
            this.Txt_ArchiveDbFileName.Size = new System.Drawing.Size(374, 20);
            this.Txt_ArchiveDbFileName.TabIndex = 3;
            this.Txt_ArchiveDbFileName.Leave += new System.EventHandler(this.Txt_ArchiveDbFileName_Leave);
            // Btn_BrowseArchiveFile
            this.Btn_BrowseArchiveFile.Location = new System.Drawing.Point(395, 86);
            this.Btn_BrowseArchiveFile.Name = "Btn_BrowseArchiveFile";
            this.Btn_BrowseArchiveFile.Size = new System.Drawing.Size(81, 23);
            this.Btn_BrowseArchiveFile.TabIndex = 4;
            this.Btn_BrowseArchiveFile.Tag = "1073";
            this.Btn_BrowseArchiveFile.Text = "Browse";
            this.Btn_BrowseArchiveFile.UseVisualStyleBackColor = true;
            this.Btn_BrowseArchiveFile.Click += new System.EventHandler(this.Btn_BrowseArchiveFile_Click);
            // Btn_Archive
            this.Btn_Archive.Location = new System.Drawing.Point(299, 179);
            this.Btn_Archive.Name = "Btn_Archive";
            this.Btn_Archive.Size = new System.Drawing.Size(81, 23);
            this.Btn_Archive.TabIndex = 6;
            this.Btn_Archive.Tag = "1072";
            this.Btn_Archive.Text = "Archive";
            this.Btn_Archive.UseVisualStyleBackColor = true;
            this.Btn_Archive.Click += new System.EventHandler(this.Btn_Archive_Click);
            // Btn_Cancel
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(395, 179);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(81, 23);
            this.Btn_Cancel.TabIndex = 7;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.Btn_Cancel_Click);
            // Lbl_DateRangeTitle
            this.Lbl_DateRangeTitle.AutoSize = true;
            this.Lbl_DateRangeTitle.Location = new System.Drawing.Point(12, 20);
            this.Lbl_DateRangeTitle.Name = "Lbl_DateRangeTitle";
            this.Lbl_DateRangeTitle.Size = new System.Drawing.Size(107, 13);
            this.Lbl_DateRangeTitle.TabIndex = 8;
            this.Lbl_DateRangeTitle.Tag = "1068";
            this.Lbl_DateRangeTitle.Text = "Archive Date Range:";
            // Lbl_DateRange
            this.Lbl_DateRange.Location = new System.Drawing.Point(18, 37);
            this.Lbl_DateRange.Name = "Lbl_DateRange";
            this.Lbl_DateRange.Size = new System.Drawing.Size(371, 18);
            this.Lbl_DateRange.TabIndex = 9;
            this.Lbl_DateRange.Text = "01/01/2000 TO 12/31/2012";
            // Lbl_ProgressTitle
            this.Lbl_ProgressTitle.Location = new System.Drawing.Point(12, 152);
            this.Lbl_ProgressTitle.Name = "Lbl_ProgressTitle";
            this.Lbl_ProgressTitle.Size = new System.Drawing.Size(306, 13);
            this.Lbl_ProgressTitle.TabIndex = 10;
            this.Lbl_ProgressTitle.Text = "Progress Step";
            // Lbl_ErrorMsg
            this.Lbl_ErrorMsg.ForeColor = System.Drawing.Color.Red;
            this.Lbl_ErrorMsg.Location = new System.Drawing.Point(12, 188);
            this.Lbl_ErrorMsg.Name = "Lbl_ErrorMsg";
            this.Lbl_ErrorMsg.Size = new System.Drawing.Size(281, 14);
            this.Lbl_ErrorMsg.TabIndex = 11;
            this.Lbl_ErrorMsg.Text = "Error Message";
            // Cb_DeleteAfterArchive
            this.Cb_DeleteAfterArchive.AutoSize = true;
            this.Cb_DeleteAfterArchive.Location = new System.Drawing.Point(15, 118);
            this.Cb_DeleteAfterArchive.Name = "Cb_DeleteAfterArchive";
            this.Cb_DeleteAfterArchive.Size = new System.Drawing.Size(217, 17);
            this.Cb_DeleteAfterArchive.TabIndex = 12;
            this.Cb_DeleteAfterArchive.Tag = "1071";
            this.Cb_DeleteAfterArchive.Text = "Delete data range from current database";
            this.Cb_DeleteAfterArchive.UseVisualStyleBackColor = true;
            // DashArchiveDb
            this.AcceptButton = this.Btn_Archive;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(495, 217);
            this.ControlBox = false;
            this.Controls.Add(this.Cb_DeleteAfterArchive);
            this.Controls.Add(this.Lbl_ErrorMsg);
            this.Controls.Add(this.Lbl_ProgressTitle);
            this.Controls.Add(this.Lbl_DateRange);
            this.Controls.Add(this.Lbl_DateRangeTitle);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Archive);
            this.Controls.Add(this.Btn_BrowseArchiveFile);
            this.Controls.Add(this.Txt_ArchiveDbFileName);
            this.Controls.Add(this.Lbl_ArchiveFileTitle);
            this.Controls.Add(this.Btn_DateRange);
            this.Name = "DashArchiveDb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1110";
            this.Text = "Archive Database";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion //Windows Generated Functions


        public DashArchiveDb(DatabaseFuncs DbFuncs)
        {
            this.InitializeComponent();

            DB_Funcs = DbFuncs;

            // find and replace text on form from selected langauge
            Language.SetFormObjectsWithLanguage(this);

            // The casts unbox the adaptor results, so a null result throws here before the form is
            // shown.
            DB_MinDate = (DateTime)DB_Funcs.db_TestPointDataAdaptor.Get_DbMinDate();
            ArchiveBeginDate = DB_MinDate;

            DB_MaxDate = (DateTime)DB_Funcs.db_TestPointDataAdaptor.Get_DbMaxDate();
            ArchiveEndDate = DB_MaxDate;

            // Language string 1352 is placed between the two dates.
            Lbl_DateRange.Text = this.DB_Funcs.ToShortDateString(DB_MinDate) + " " + Language.GetLanguageString(1352) + " " + DB_MaxDate.ToShortDateString();

            ArchiveDbName = DB_Funcs.CurrentRallatoDatabase.DataSource;

            // Example: a data source of main.sdf with a date string of MM/DD/YYYY gives
            // main_MM_DD_YYYY.sdf, because slashes are not valid in file names and become
            // underscores.
            string ext = Path.GetExtension(ArchiveDbName);
            ArchiveDbName = ArchiveDbName.Replace(ext, "");

            ArchiveDbName = ArchiveDbName + "_" + DB_Funcs.ToShortDateString(DateTime.Now).Replace("/", "_");

            ArchiveDbName += ext;

            Txt_ArchiveDbFileName.Text = ArchiveDbName;

            // Clears the designer's placeholder texts; Update repaints them at once.
            Lbl_ErrorMsg.Text = "";
            Lbl_ErrorMsg.Update();
            Lbl_ProgressTitle.Text = "";
            Lbl_ProgressTitle.Update();
            Cb_DeleteAfterArchive.Checked = false;

            fCancelPress = false;
        }
        /// <summary>
        /// Update paints the new text immediately because ArchiveDatabase runs inside the Archive
        /// click handler and blocks the UI thread until it returns, so queued repaints would
        /// otherwise wait.
        /// </summary>
        public void SetProgressLabel(string progress)
        {
            this.Lbl_ProgressTitle.Text = progress;
            this.Lbl_ProgressTitle.Update();
        }

        #region Windows Generated Functions

        private void Btn_DateRange_Click(object sender, EventArgs e)
        {
            // The current selection is passed along so the calendar opens on the range already
            // chosen.
            DashChartCalendarSelect Dlg = new DashChartCalendarSelect(DB_MinDate, DB_MaxDate, ArchiveBeginDate, ArchiveEndDate);

            if (Dlg.ShowDialog() == DialogResult.OK)
            {
                ArchiveBeginDate = Dlg.GetUserStartDate();
                ArchiveEndDate = Dlg.GetUserEndDate();

                Lbl_DateRange.Text = this.DB_Funcs.ToShortDateString(ArchiveBeginDate) + " " + Language.GetLanguageString(1352) + " " + ArchiveEndDate.ToShortDateString();
            }

            // The dialog is closed whatever the result; on anything but OK the range stays
            // unchanged.
            Dlg.Hide();
            Dlg.Refresh();
            Dlg.Close();

            this.Refresh();
        }

        private void Btn_BrowseArchiveFile_Click(object sender, EventArgs e)
        {
            SaveFileDialog archiveFileDlg = new SaveFileDialog();

            archiveFileDlg.CheckFileExists = false;
            archiveFileDlg.CheckPathExists = true;
            archiveFileDlg.Title = Language.GetLanguageString(1353);
            archiveFileDlg.Filter = Language.GetLanguageString(1323) + " (*.sdf) | *.sdf";
            archiveFileDlg.RestoreDirectory = true;
            archiveFileDlg.FileName = ArchiveDbName;
            archiveFileDlg.DefaultExt = "sdf";
            archiveFileDlg.InitialDirectory = "c:\\ICON_DB\\Archives";

            if (archiveFileDlg.ShowDialog() == DialogResult.OK)
            {
                Txt_ArchiveDbFileName.Text = archiveFileDlg.FileName;
                ArchiveDbName = archiveFileDlg.FileName;

                // Only the field gets the added .sdf; the text box keeps the chosen name. If the
                // box later loses focus, its text is copied back into the field, and the Archive
                // button adds the extension again.
                if (Path.GetExtension(ArchiveDbName).ToLower() != ".sdf")
                {
                    ArchiveDbName += ".sdf";
                }
            }
        }

        private void Btn_Archive_Click(object sender, EventArgs e)
        {
            // Rereads the box because pressing Enter fires this button as AcceptButton without
            // moving focus, so the Leave handler may not have run.
            ArchiveDbName = Txt_ArchiveDbFileName.Text;

            if (Path.GetExtension(ArchiveDbName).ToLower() != ".sdf")
            {
                ArchiveDbName = ArchiveDbName + ".sdf";
            }

            // If the user cancels the overwrite prompt, the file chooser reopens and the dialog
            // stays open without archiving; the user must press Archive again.
            if ((File.Exists(ArchiveDbName)) &&
                MessageBox.Show(Language.GetLanguageString(1354), Language.GetLanguageString(1357), MessageBoxButtons.OKCancel) == DialogResult.Cancel)
            {
                // back to file chooser if hit Cancel
                Btn_BrowseArchiveFile_Click(sender, e);
                return;
            }

            // The form is copied into a local because this cannot be passed by ref.
            DashArchiveDb archiveForm = this;
            DatabaseFuncs.DB_VALIDATION_ERROR Ret;
            Ret = DB_Funcs.ArchiveDatabase(DB_Funcs.CurrentRallatoDatabase, ArchiveDbName, ArchiveBeginDate, ArchiveEndDate, true, Cb_DeleteAfterArchive.Checked, ref archiveForm);
            // Only VALIDATION_COMPLETE counts as success; any other value is shown by its enum
            // name in the failure message.
            if (Ret == DatabaseFuncs.DB_VALIDATION_ERROR.VALIDATION_COMPLETE)
            {
                MessageBox.Show(Language.GetLanguageString(1356), Language.GetLanguageString(1357), MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show(Language.GetLanguageString(1358) + " " + Ret.ToString(), Language.GetLanguageString(1357), MessageBoxButtons.OK);
            }

            // Closes with OK whether or not the archive succeeded, so DialogResult alone does not
            // tell the caller the outcome.
            DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Also runs on Escape, since this button is the form's CancelButton.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            fCancelPress = true;
            DialogResult = DialogResult.Cancel;
        }

        #endregion //Windows Generated Functions

        private void Txt_ArchiveDbFileName_Leave(object sender, EventArgs e)
        {
            // Typed text reaches ArchiveDbName when focus leaves the box or the archive starts. The browse dialog
            // sets both the box and the field directly.
            ArchiveDbName = Txt_ArchiveDbFileName.Text;
        }
    }
}
