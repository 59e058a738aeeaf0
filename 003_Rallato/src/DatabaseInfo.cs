/*
 * Shows and edits the company name, database description and company logo. On load, the date of
 * the latest record of type 1 in the information table is used to fetch the name and description.
 * The logo path comes from the application settings. Browsing stores a picked image in the
 * settings at once. Update writes changed text through DB_Funcs, refreshes the printing logo file
 * if an image was picked, reloads the logo on three report pages and closes the dialog with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Rallato
{
	public class DatabaseInfo : Form
	{
		/// <summary>
		/// Static, so each new form overwrites it and every instance then uses the most recently
		/// passed value.
		/// </summary>
		private static DatabaseFuncs DB_Funcs;
		/// <summary>
		/// Holds the loaded value; Btn_Update_Click compares the text box against it to decide
		/// whether to write.
		/// </summary>
		private string CompanyName = "";
		private string Description = "";
		/// <summary>
		/// Set only after a picked image loads without error, and reset by Btn_RemoveLogo_Click. An
		/// empty value makes Update skip the logo steps.
		/// </summary>
		private string CompanyLogoFileName = "";
		private IContainer components;
		private TextBox TB_CompanyName;
		private TextBox TB_Description;
		private Label Lbl_CompanyName;
		private Label Lbl_Description;
		private Label Lbl_DatabaseID;
		private Label Lbl_SchemaVersion;
		private Label Lbl_TestpointDefVersion;
		private Label Lbl_SamplingPlanVersion;
		private Label Lbl_LastDbUpdate;
		private Label Lbl_Max30_1;
		private Label Lbl_Max30_2;
		private Label Lbl_Icon;
		private Button Btn_Icon;
		private Button Btn_Update;
		private Label Lbl_NumTestPoints;
		private Label Lbl_NumSamplingPlans;
		private Label Lbl_EndDate;
		private Label Lbl_LastDeviceConnect;
		private Label Lbl_DeviceConnectDate;
		private Label Lbl_LastCalibration;
		private Label Lbl_DbId_Data;
		private Label Lbl_SchemaVersion_Result;
		private Label Lbl_TestPtDefVersion_Result;
		private Label Lbl_SamplingPlanVer_Result;
		private Label Lbl_LastDbUpdate_Result;
		private Label Lbl_LastDeviceId_Result;
		private Label Lbl_DeviceConnectDate_Result;
		private Label Lbl_LastCalibration_Result;
		private Label Lbl_NumTestPoints_Result;
		private Label Lbl_BeginDate_Result;
		private Label Lbl_EndDate_Result;
		private Label Lbl_NumSamplingPlans_Result;
		private Label Lbl_SamplingPlans;
		private ListBox Lst_SamplingPlans;
		private Label Lbl_Version;
		private Label Lbl_ReleaseVersionString;
		private Label Lbl_ReleaseDateString;
		private PictureBox PIC_CompanyLogo;
		private ListBox Lst_MVPCollections;
		private Label Lbl_MVPCollections;
		private Label Lbl_NumMvpCollections;
		private Button Btn_RemoveLogo;
		private Label Lbl_RemoveCompanyLogo;

		public DatabaseInfo(DatabaseFuncs DbFuncs)
		{
			InitializeComponent();
			DatabaseInfo.DB_Funcs = DbFuncs;
		}

		private void DatabaseInfo_Load(object sender, EventArgs e)
		{
			Language.SetFormObjectsWithLanguage(this);
			DateTime? dateOfRecordType = null;
			try
			{
				// If this call or the cast throws, the date stays null and both fields are left
				// blank.
				dateOfRecordType = new DateTime?((DateTime)DatabaseInfo.DB_Funcs.db_InformationTableAdaptor.GetLatestDateOfRecordType(new short?(1)));
			}
			catch
			{
				CompanyName = "";
				Description = "";
			}
			// Name and description are fetched only for the date that was found, so with no record
			// the text boxes show empty strings.
			if (dateOfRecordType.HasValue)
			{
				CompanyName = DatabaseInfo.DB_Funcs.db_InformationTableAdaptor.GetCompanyName(dateOfRecordType);
				Description = DatabaseInfo.DB_Funcs.db_InformationTableAdaptor.GetDescription(dateOfRecordType);
			}
			TB_CompanyName.Text = CompanyName;
			TB_Description.Text = Description;
			LoadLogo();
		}

		private void LoadLogo()
		{
			// A set path whose file no longer exists leaves the picture box as it was. Only a null
			// or empty setting clears it.
			if (Properties.Settings.Default.CompanyLogo != null && Properties.Settings.Default.CompanyLogo.Length > 0)
			{
				string text = Properties.Settings.Default.CompanyLogo;
				if (File.Exists(text))
				{
					PIC_CompanyLogo.ImageLocation = text;
					// Zoom keeps the image's aspect ratio and replaces the StretchImage mode set
					// in InitializeComponent.
					PIC_CompanyLogo.SizeMode = PictureBoxSizeMode.Zoom;
					PIC_CompanyLogo.Load();
					PIC_CompanyLogo.Refresh();
				}
			}
			else
			{
				PIC_CompanyLogo.Image = null;
				PIC_CompanyLogo.Refresh();
			}
		}

		private void Btn_Update_Click(object sender, EventArgs e)
		{
			// A change to either field writes both, so editing only the description also resends
			// the name.
			if (CompanyName != TB_CompanyName.Text || Description != TB_Description.Text)
			{
				DatabaseInfo.DB_Funcs.SetCompanyInfo(TB_CompanyName.Text, TB_Description.Text);
			}
			// The setting was already saved while browsing. This saves it again and asks Printing
			// to rebuild its logo JPEG.
			if (CompanyLogoFileName != "")
			{
				try
				{
					Properties.Settings.Default.CompanyLogo = CompanyLogoFileName;
					Properties.Settings.Default.Save();
					Printing.GetCompanyLogoJpegFilePath(bRefreshCompanyLogoFile: true);
				}
				catch (ArgumentException)
				{
					MessageBox.Show(Language.GetLanguageString(1377), Language.GetLanguageString(1376), MessageBoxButtons.OK);
				}
			}
			// Runs even when nothing changed, so each report page reloads its logo every time.
			MainPage.pActionReports.LoadCompanyLogo();
			MainPage.pTrendingReports.LoadCompanyLogo();
			MainPage.pHaccpReports.LoadCompanyLogo();
			DialogResult = DialogResult.OK;
		}

		private void Btn_Icon_Click(object sender, EventArgs e)
		{
			OpenFileDialog openFileDialog = new OpenFileDialog();
			openFileDialog.CheckFileExists = true;
			openFileDialog.CheckPathExists = true;
			openFileDialog.Multiselect = false;
			openFileDialog.Title = Language.GetLanguageString(1374);
			openFileDialog.Filter = Language.GetLanguageString(1375) + " | *.bmp;*.jpg;*.jpeg;*.gif;*.png;*.tiff;*.tif";
			openFileDialog.ValidateNames = true;
			if (openFileDialog.ShowDialog() == DialogResult.OK)
			{
				try
				{
					// Load runs before anything is saved, so an image that fails with
					// ArgumentException is never stored in the settings or in CompanyLogoFileName.
					PIC_CompanyLogo.ImageLocation = openFileDialog.FileName;
					PIC_CompanyLogo.Load();
					PIC_CompanyLogo.Refresh();
					Properties.Settings.Default.CompanyLogo = openFileDialog.FileName;
					Properties.Settings.Default.Save();
					CompanyLogoFileName = openFileDialog.FileName;
				}
				catch (ArgumentException)
				{
					MessageBox.Show(Language.GetLanguageString(1377), Language.GetLanguageString(1376), MessageBoxButtons.OK);
				}
			}
		}

		private void Btn_RemoveLogo_Click(object sender, EventArgs e)
		{
			// Clearing the setting makes LoadLogo take its empty branch and blank the picture.
			CompanyLogoFileName = "";
			Properties.Settings.Default.CompanyLogo = "";
			Properties.Settings.Default.Save();
			LoadLogo();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Enter triggers Btn_Update as AcceptButton. With no control box, the dialog is ended by
		/// Update setting DialogResult.
		/// </summary>
		private void InitializeComponent()
		{
			TB_CompanyName = new TextBox();
			TB_Description = new TextBox();
			Lbl_CompanyName = new Label();
			Lbl_Description = new Label();
			Lbl_Max30_1 = new Label();
			Lbl_Max30_2 = new Label();
			Lbl_Icon = new Label();
			Btn_Icon = new Button();
			Btn_Update = new Button();
			PIC_CompanyLogo = new PictureBox();
			Btn_RemoveLogo = new Button();
			Lbl_RemoveCompanyLogo = new Label();
			((ISupportInitialize)PIC_CompanyLogo).BeginInit();
			SuspendLayout();
			TB_CompanyName.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			TB_CompanyName.ForeColor = Color.FromArgb(95, 96, 98);
			TB_CompanyName.Location = new Point(24, 33);
			TB_CompanyName.Margin = new Padding(2, 3, 2, 3);
			TB_CompanyName.Name = "TB_CompanyName";
			TB_CompanyName.Size = new Size(261, 20);
			TB_CompanyName.TabIndex = 0;
			TB_CompanyName.WordWrap = false;
			TB_Description.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			TB_Description.ForeColor = Color.FromArgb(95, 96, 98);
			TB_Description.Location = new Point(23, 73);
			TB_Description.Margin = new Padding(2, 3, 2, 3);
			TB_Description.Name = "TB_Description";
			TB_Description.Size = new Size(262, 20);
			TB_Description.TabIndex = 1;
			Lbl_CompanyName.AutoSize = true;
			Lbl_CompanyName.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Lbl_CompanyName.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_CompanyName.Location = new Point(20, 15);
			Lbl_CompanyName.Margin = new Padding(2, 0, 2, 0);
			Lbl_CompanyName.Name = "Lbl_CompanyName";
			Lbl_CompanyName.Size = new Size(82, 14);
			Lbl_CompanyName.TabIndex = 3;
			Lbl_CompanyName.Tag = "1089";
			Lbl_CompanyName.Text = "Company Name";
			Lbl_Description.AutoSize = true;
			Lbl_Description.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Lbl_Description.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_Description.Location = new Point(20, 56);
			Lbl_Description.Margin = new Padding(2, 0, 2, 0);
			Lbl_Description.Name = "Lbl_Description";
			Lbl_Description.Size = new Size(110, 14);
			Lbl_Description.TabIndex = 4;
			Lbl_Description.Tag = "1091";
			Lbl_Description.Text = "Database Description";
			Lbl_Max30_1.AutoSize = true;
			Lbl_Max30_1.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Lbl_Max30_1.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_Max30_1.Location = new Point(289, 39);
			Lbl_Max30_1.Margin = new Padding(2, 0, 2, 0);
			Lbl_Max30_1.Name = "Lbl_Max30_1";
			Lbl_Max30_1.Size = new Size(42, 14);
			Lbl_Max30_1.TabIndex = 14;
			Lbl_Max30_1.Tag = "1090";
			Lbl_Max30_1.Text = "Max 30";
			Lbl_Max30_2.AutoSize = true;
			Lbl_Max30_2.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Lbl_Max30_2.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_Max30_2.Location = new Point(288, 79);
			Lbl_Max30_2.Margin = new Padding(2, 0, 2, 0);
			Lbl_Max30_2.Name = "Lbl_Max30_2";
			Lbl_Max30_2.Size = new Size(42, 14);
			Lbl_Max30_2.TabIndex = 15;
			Lbl_Max30_2.Tag = "1090";
			Lbl_Max30_2.Text = "Max 30";
			Lbl_Icon.AutoSize = true;
			Lbl_Icon.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Lbl_Icon.ForeColor = Color.FromArgb(95, 96, 98);
			Lbl_Icon.Location = new Point(53, 119);
			Lbl_Icon.Margin = new Padding(2, 0, 2, 0);
			Lbl_Icon.Name = "Lbl_Icon";
			Lbl_Icon.Size = new Size(138, 14);
			Lbl_Icon.TabIndex = 17;
			Lbl_Icon.Tag = "1092";
			Lbl_Icon.Text = "Browse for Company Logo";
			Lbl_Icon.TextAlign = ContentAlignment.MiddleLeft;
			Btn_Icon.FlatStyle = FlatStyle.Flat;
			Btn_Icon.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			Btn_Icon.ForeColor = Color.FromArgb(95, 96, 98);
			Btn_Icon.Image = Properties.Resources.Arrow;
			Btn_Icon.Location = new Point(23, 119);
			Btn_Icon.Margin = new Padding(2, 3, 2, 3);
			Btn_Icon.Name = "Btn_Icon";
			Btn_Icon.Size = new Size(23, 14);
			Btn_Icon.TabIndex = 18;
			Btn_Icon.UseVisualStyleBackColor = true;
			Btn_Icon.Click += new EventHandler(Btn_Icon_Click);
			Btn_Update.Location = new Point(249, 306);
			Btn_Update.Name = "Btn_Update";
			Btn_Update.Size = new Size(81, 25);
			Btn_Update.TabIndex = 51;
			Btn_Update.Tag = "1108";
			Btn_Update.Text = "Update";
			Btn_Update.Click += new EventHandler(Btn_Update_Click);
			PIC_CompanyLogo.BorderStyle = BorderStyle.FixedSingle;
			PIC_CompanyLogo.Location = new Point(23, 139);
			PIC_CompanyLogo.Name = "PIC_CompanyLogo";
			PIC_CompanyLogo.Size = new Size(256, 126);
			PIC_CompanyLogo.SizeMode = PictureBoxSizeMode.StretchImage;
			PIC_CompanyLogo.TabIndex = 50;
			PIC_CompanyLogo.TabStop = false;
			Btn_RemoveLogo.BackgroundImage = Properties.Resources.Delete_icon;
			Btn_RemoveLogo.BackgroundImageLayout = ImageLayout.Stretch;
			Btn_RemoveLogo.Location = new Point(23, 271);
			Btn_RemoveLogo.Name = "Btn_RemoveLogo";
			Btn_RemoveLogo.Size = new Size(23, 24);
			Btn_RemoveLogo.TabIndex = 52;
			Btn_RemoveLogo.UseVisualStyleBackColor = true;
			Btn_RemoveLogo.Click += new EventHandler(Btn_RemoveLogo_Click);
			Lbl_RemoveCompanyLogo.AutoSize = true;
			Lbl_RemoveCompanyLogo.Location = new Point(49, 277);
			Lbl_RemoveCompanyLogo.Name = "Lbl_RemoveCompanyLogo";
			Lbl_RemoveCompanyLogo.Size = new Size(116, 14);
			Lbl_RemoveCompanyLogo.TabIndex = 53;
			Lbl_RemoveCompanyLogo.Tag = "1525";
			Lbl_RemoveCompanyLogo.Text = "Remove company logo";
			AcceptButton = Btn_Update;
			AutoScaleDimensions = new SizeF(6f, 14f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.FromArgb(233, 234, 234);
			ClientSize = new Size(358, 343);
			ControlBox = false;
			Controls.Add(Lbl_RemoveCompanyLogo);
			Controls.Add(Btn_RemoveLogo);
			Controls.Add(PIC_CompanyLogo);
			Controls.Add(Btn_Update);
			Controls.Add(Btn_Icon);
			Controls.Add(Lbl_Icon);
			Controls.Add(Lbl_Max30_2);
			Controls.Add(Lbl_Max30_1);
			Controls.Add(Lbl_Description);
			Controls.Add(Lbl_CompanyName);
			Controls.Add(TB_Description);
			Controls.Add(TB_CompanyName);
			Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
			ForeColor = Color.FromArgb(95, 96, 98);
			Margin = new Padding(2, 3, 2, 3);
			Name = "DatabaseInfo";
			StartPosition = FormStartPosition.CenterParent;
			Tag = "1109";
			Text = "Company Info";
			Load += new EventHandler(DatabaseInfo_Load);
			((ISupportInitialize)PIC_CompanyLogo).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
