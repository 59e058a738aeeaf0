/*
 * A modal dialog that lists the test points of one type from the database and returns the number
 * of the one the user picks. The constructor fills a typed table through the adapter held by the
 * given DatabaseFuncs, then copies each row's number and name into the grid. OK stores the
 * selected row's number in a static field and closes with OK, and GetSelectedTestPointNum reads it
 * afterwards.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Rallato
{
    public class QuickTestRename : Form
    {
        private System.ComponentModel.IContainer components;
        private Button Btn_OK;
        private Button Btn_Cancel;
        private DataGridView QuickTestGrid;
        private BindingSource testPointDataRowBindingSource;
        private RallatoDBTestPointsDataSet rallatoDBTestPointsDataSet;
        private BindingSource testPointDefinitionsBindingSource;
        private Rallato.RallatoDBTestPointsDataSetTableAdapters.TestPointDefinitionsTableAdapter testPointDefinitionsTableAdapter;
        private Label LB_QuickTest_Title;
        private DataGridViewTextBoxColumn Cell_Num;
        private DataGridViewTextBoxColumn Cell_Name;

        RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable TPDataTable =
            new RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable();
        DatabaseFuncs DB_Funcs;

        /// <summary>
        /// Static, so the value is shared by every instance and outlives the form; an OK with no
        /// selection leaves the previous value in place.
        /// </summary>
        static int TestPointNumSelected;

        public QuickTestRename(ref DatabaseFuncs Db_Funcs,TestPointSetup.TEST_POINT_SETUP_E TPType)
        {
            InitializeComponent();

            DB_Funcs = Db_Funcs;

            Language.SetFormObjectsWithLanguage(this);

            QuickTestGrid.Columns[0].HeaderText = Language.GetLanguageString((int)Language.LANG_STR.ICON_string_Ln1039);
            QuickTestGrid.Columns[1].HeaderText = Language.GetLanguageString((int)Language.LANG_STR.ICON_string_Ln1041);

            if (QuickTestGrid.Rows.Count > 0)
            {
                // Remove All Rows first
                QuickTestGrid.Rows.Clear();
            }

            Db_Funcs.db_TestPointDefAdaptor.FillBy_GetTPListNumNameByType(TPDataTable, (byte)TPType);

            // The grid was emptied above, so each Rows.Add appends at index i, keeping grid row i
            // paired with table row i.
            for (int i = 0; i < TPDataTable.Rows.Count; i++)
	        {
                QuickTestGrid.Rows.Add();                
                System.Data.DataRow R = TPDataTable.Rows[i];
                QuickTestGrid.Rows[i].Cells[0].Value = R[(byte)RallatoDBTestPointsDataSet.DBaseTPListTableColumns.TP_NUM];
                QuickTestGrid.Rows[i].Cells[1].Value = R[(byte)RallatoDBTestPointsDataSet.DBaseTPListTableColumns.TP_NAME];
	        }
        }

        public int GetSelectedTestPointNum()
        {
            return TestPointNumSelected;
        }

        private void Btn_OK_Click(object sender, EventArgs e)
        {
            // Without a selected row the dialog stays open and the stored number is not changed.
            if (QuickTestGrid.SelectedRows.Count == 0)
            {
                return;
            }
            // Setting DialogResult on a modal form closes it, so the caller can read the number as
            // soon as ShowDialog returns.
            TestPointNumSelected = (int)DB_Funcs.ToUInt16(QuickTestGrid.SelectedRows[0].Cells[0].Value);
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a read-only grid with single, full-row selection; Enter triggers OK and Esc
        /// triggers Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DataGridViewCellStyle columnHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle defaultCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowHeaderStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle rowsCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle numCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle nameCellStyle = new DataGridViewCellStyle();
            this.Btn_OK = new Button();
            this.Btn_Cancel = new Button();
            this.QuickTestGrid = new DataGridView();
            this.Cell_Num = new DataGridViewTextBoxColumn();
            this.Cell_Name = new DataGridViewTextBoxColumn();
            this.testPointDefinitionsBindingSource = new BindingSource(this.components);
            this.rallatoDBTestPointsDataSet = new RallatoDBTestPointsDataSet();
            this.testPointDataRowBindingSource = new BindingSource(this.components);
            this.testPointDefinitionsTableAdapter = new Rallato.RallatoDBTestPointsDataSetTableAdapters.TestPointDefinitionsTableAdapter();
            this.LB_QuickTest_Title = new Label();
            ((System.ComponentModel.ISupportInitialize)(this.QuickTestGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testPointDefinitionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rallatoDBTestPointsDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.testPointDataRowBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // Btn_OK
            // 
            this.Btn_OK.Location = new Point(146, 218);
            this.Btn_OK.Name = "Btn_OK";
            this.Btn_OK.Size = new Size(75, 23);
            this.Btn_OK.TabIndex = 1;
            this.Btn_OK.Tag = "1057";
            this.Btn_OK.Text = "OK";
            this.Btn_OK.UseVisualStyleBackColor = true;
            this.Btn_OK.Click += new EventHandler(this.Btn_OK_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = DialogResult.Cancel;
            this.Btn_Cancel.Location = new Point(239, 218);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new Size(75, 23);
            this.Btn_Cancel.TabIndex = 2;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            this.Btn_Cancel.Click += new EventHandler(this.Btn_Cancel_Click);
            // 
            // QuickTestGrid
            // 
            this.QuickTestGrid.AllowUserToAddRows = false;
            this.QuickTestGrid.AllowUserToDeleteRows = false;
            this.QuickTestGrid.AllowUserToResizeColumns = false;
            this.QuickTestGrid.AllowUserToResizeRows = false;
            this.QuickTestGrid.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.QuickTestGrid.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.DisplayedCells;
            this.QuickTestGrid.BackgroundColor = Color.FromArgb(233, 234, 234);
            columnHeaderStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            columnHeaderStyle.BackColor = Color.FromArgb(126, 128, 131);
            columnHeaderStyle.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            columnHeaderStyle.ForeColor = Color.White;
            columnHeaderStyle.WrapMode = DataGridViewTriState.False;
            this.QuickTestGrid.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.QuickTestGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.QuickTestGrid.Columns.AddRange(new DataGridViewColumn[] {
            this.Cell_Num,
            this.Cell_Name});
            defaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = SystemColors.Window;
            defaultCellStyle.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            defaultCellStyle.ForeColor = Color.FromArgb(95, 96, 98);
            defaultCellStyle.SelectionBackColor = Color.FromArgb(233, 234, 234);
            defaultCellStyle.SelectionForeColor = Color.FromArgb(95, 96, 98);
            defaultCellStyle.WrapMode = DataGridViewTriState.True;
            this.QuickTestGrid.DefaultCellStyle = defaultCellStyle;
            this.QuickTestGrid.EditMode = DataGridViewEditMode.EditProgrammatically;
            this.QuickTestGrid.EnableHeadersVisualStyles = false;
            this.QuickTestGrid.Location = new Point(13, 45);
            this.QuickTestGrid.MultiSelect = false;
            this.QuickTestGrid.Name = "QuickTestGrid";
            this.QuickTestGrid.ReadOnly = true;
            rowHeaderStyle.Alignment = DataGridViewContentAlignment.TopCenter;
            rowHeaderStyle.BackColor = Color.FromArgb(126, 128, 131);
            rowHeaderStyle.Font = new Font("Arial", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowHeaderStyle.ForeColor = Color.White;
            rowHeaderStyle.SelectionBackColor = Color.FromArgb(0, 103, 177);
            rowHeaderStyle.SelectionForeColor = Color.White;
            rowHeaderStyle.WrapMode = DataGridViewTriState.True;
            this.QuickTestGrid.RowHeadersDefaultCellStyle = rowHeaderStyle;
            rowsCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            rowsCellStyle.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            rowsCellStyle.ForeColor = Color.FromArgb(95, 96, 98);
            rowsCellStyle.WrapMode = DataGridViewTriState.True;
            this.QuickTestGrid.RowsDefaultCellStyle = rowsCellStyle;
            this.QuickTestGrid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.QuickTestGrid.Size = new Size(301, 150);
            this.QuickTestGrid.TabIndex = 3;
            // 
            // Cell_Num
            // 
            this.Cell_Num.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            numCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Cell_Num.DefaultCellStyle = numCellStyle;
            this.Cell_Num.FillWeight = 50F;
            this.Cell_Num.HeaderText = "Test Point #";
            this.Cell_Num.MaxInputLength = 6;
            this.Cell_Num.Name = "Cell_Num";
            this.Cell_Num.ReadOnly = true;
            // 
            // Cell_Name
            // 
            this.Cell_Name.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            nameCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            this.Cell_Name.DefaultCellStyle = nameCellStyle;
            this.Cell_Name.HeaderText = "Name";
            this.Cell_Name.MaxInputLength = 26;
            this.Cell_Name.Name = "Cell_Name";
            this.Cell_Name.ReadOnly = true;
            // 
            // testPointDefinitionsBindingSource
            // 
            this.testPointDefinitionsBindingSource.DataMember = "TestPointDefinitions";
            this.testPointDefinitionsBindingSource.DataSource = this.rallatoDBTestPointsDataSet;
            // 
            // rallatoDBTestPointsDataSet
            // 
            this.rallatoDBTestPointsDataSet.CaseSensitive = true;
            this.rallatoDBTestPointsDataSet.DataSetName = "RallatoDBTestPointsDataSet";
            this.rallatoDBTestPointsDataSet.Prefix = "Rallato";
            this.rallatoDBTestPointsDataSet.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // testPointDataRowBindingSource
            // 
            this.testPointDataRowBindingSource.DataSource = typeof(RallatoDBTestPointsDataSet.TestPointDataRow);
            // 
            // testPointDefinitionsTableAdapter
            // 
            this.testPointDefinitionsTableAdapter.ClearBeforeFill = true;
            // 
            // LB_QuickTest_Title
            // 
            this.LB_QuickTest_Title.AutoSize = true;
            this.LB_QuickTest_Title.Location = new Point(13, 13);
            this.LB_QuickTest_Title.Name = "LB_QuickTest_Title";
            this.LB_QuickTest_Title.Size = new Size(245, 13);
            this.LB_QuickTest_Title.TabIndex = 4;
            this.LB_QuickTest_Title.Tag = "1621";
            this.LB_QuickTest_Title.Text = "Select Quick-Test replacement Test Point number:";
            // 
            // QuickTestRename
            // 
            this.AcceptButton = this.Btn_OK;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new Size(326, 253);
            this.ControlBox = false;
            this.Controls.Add(this.LB_QuickTest_Title);
            this.Controls.Add(this.QuickTestGrid);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_OK);
            this.Name = "QuickTestRename";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Tag = "1622";
            this.Text = "Quick-Test Replacement";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.QuickTestGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testPointDefinitionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rallatoDBTestPointsDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.testPointDataRowBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
