/*
 * Asks whether to create a new database or open an existing one, and stores the answer in
 * DbSelectionChoice for the caller to read after ShowDialog returns. New and Existing both close
 * with DialogResult.OK, so only DbSelectionChoice tells them apart.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data.Common;
using System.Data.SqlServerCe;

namespace Rallato
{
    public class SelectDatabase : Form
    {
        private IContainer components;

        public enum FILE_CHOICE
        {
            NONE = 0,
            NEW_DB,
            EXISTING_DB,
            CANCEL
        }


        /// <summary>
        /// Stays NONE until one of the three button handlers runs.
        /// </summary>
        public FILE_CHOICE DbSelectionChoice;

        #region WIndows Generated Variables

        private Label Lbl_SelectDB;
        private Button Btn_NewDB;
        private Button Btn_ExistingDB;
        private Button Btn_Cancel;
        #endregion

        /// <summary>
        /// Constructor
        /// </summary>
        public SelectDatabase()
        {
            // Language replacement must follow InitializeComponent so that the controls it
            // rewrites already exist.
            InitializeComponent();

            // find and replace text on form from selected langauge
            Language.SetFormObjectsWithLanguage(this);

            DbSelectionChoice = FILE_CHOICE.NONE;
        }

        #region Windows Generated Functions

        private void SelectedDB_Btn_NewDB_Click(object sender, EventArgs e)
        {
            DbSelectionChoice = FILE_CHOICE.NEW_DB;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Also reached by Escape, since this button is the form's CancelButton.
        /// </summary>
        private void SelectDB_Btn_Cancel_Click(object sender, EventArgs e)
        {
            DbSelectionChoice = FILE_CHOICE.CANCEL;
            this.DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Also reached by Enter, since this button is the form's AcceptButton.
        /// </summary>
        private void SelectDB_Btn_ExistingDB_Click(object sender, EventArgs e)
        {
            DbSelectionChoice = FILE_CHOICE.EXISTING_DB;
            this.DialogResult = DialogResult.OK;
        }

        private void SelectDatabase_Load(object sender, EventArgs e)
        {
           
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.Lbl_SelectDB = new System.Windows.Forms.Label();
            this.Btn_NewDB = new System.Windows.Forms.Button();
            this.Btn_ExistingDB = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // Lbl_SelectDB
            this.Lbl_SelectDB.Location = new System.Drawing.Point(37, 22);
            this.Lbl_SelectDB.Name = "Lbl_SelectDB";
            this.Lbl_SelectDB.Size = new System.Drawing.Size(230, 28);
            this.Lbl_SelectDB.TabIndex = 0;
            this.Lbl_SelectDB.Tag = "1162";
            this.Lbl_SelectDB.Text = "Select Database Type to Open:";
            // Btn_NewDB
            this.Btn_NewDB.ForeColor = System.Drawing.Color.White;
            this.Btn_NewDB.Image = global::Rallato.Properties.Resources.Side_buttons;
            this.Btn_NewDB.Location = new System.Drawing.Point(40, 53);
            this.Btn_NewDB.Name = "Btn_NewDB";
            this.Btn_NewDB.Size = new System.Drawing.Size(98, 23);
            this.Btn_NewDB.TabIndex = 1;
            this.Btn_NewDB.Tag = "1163";
            this.Btn_NewDB.Text = "New";
            this.Btn_NewDB.UseVisualStyleBackColor = true;
            this.Btn_NewDB.Click += new System.EventHandler(this.SelectedDB_Btn_NewDB_Click);
            // Btn_ExistingDB
            this.Btn_ExistingDB.ForeColor = System.Drawing.Color.White;
            this.Btn_ExistingDB.Image = global::Rallato.Properties.Resources.Side_buttons;
            this.Btn_ExistingDB.Location = new System.Drawing.Point(40, 82);
            this.Btn_ExistingDB.Name = "Btn_ExistingDB";
            this.Btn_ExistingDB.Size = new System.Drawing.Size(98, 24);
            this.Btn_ExistingDB.TabIndex = 2;
            this.Btn_ExistingDB.Tag = "1164";
            this.Btn_ExistingDB.Text = "Existing";
            this.Btn_ExistingDB.UseVisualStyleBackColor = true;
            this.Btn_ExistingDB.Click += new System.EventHandler(this.SelectDB_Btn_ExistingDB_Click);
            // Btn_Cancel
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.ForeColor = System.Drawing.Color.White;
            this.Btn_Cancel.Image = global::Rallato.Properties.Resources.Side_buttons;
            this.Btn_Cancel.Location = new System.Drawing.Point(169, 83);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 3;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new System.EventHandler(this.SelectDB_Btn_Cancel_Click);
            // SelectDatabase
            this.AcceptButton = this.Btn_ExistingDB;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(279, 130);
            this.ControlBox = false;
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_ExistingDB);
            this.Controls.Add(this.Btn_NewDB);
            this.Controls.Add(this.Lbl_SelectDB);
            this.Location = new System.Drawing.Point(600, 300);
            this.Name = "SelectDatabase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1161";
            this.Text = "Select Database";
            this.Load += new System.EventHandler(this.SelectDatabase_Load);
            this.ResumeLayout(false);

        }

        #endregion //Windows Generated Functions
    }
}
