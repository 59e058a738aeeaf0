namespace Rallato
{
    partial class DashGraphSettings
    {
        private System.ComponentModel.IContainer components = null;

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
            this.Grp_CleaningEffectiveness = new System.Windows.Forms.GroupBox();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.CB_Clean_8 = new System.Windows.Forms.CheckBox();
            this.CB_Clean_7 = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.CB_Clean_6 = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.CB_Clean_5 = new System.Windows.Forms.CheckBox();
            this.CB_Clean_4 = new System.Windows.Forms.CheckBox();
            this.CB_Clean_3 = new System.Windows.Forms.CheckBox();
            this.List_SamplingPlansCleanEff = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.TB_Effect_By_TP = new System.Windows.Forms.TextBox();
            this.CB_Clean_2 = new System.Windows.Forms.CheckBox();
            this.CB_Clean_1 = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.Grp_PWF = new System.Windows.Forms.GroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.CB_PWF_8 = new System.Windows.Forms.CheckBox();
            this.CB_PWF_7 = new System.Windows.Forms.CheckBox();
            this.label19 = new System.Windows.Forms.Label();
            this.CB_PWF_6 = new System.Windows.Forms.CheckBox();
            this.List_SamplingPlanPWF = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.CB_PWF_5 = new System.Windows.Forms.CheckBox();
            this.CB_PWF_4 = new System.Windows.Forms.CheckBox();
            this.TB_PWF_By_TP = new System.Windows.Forms.TextBox();
            this.CB_PWF_1 = new System.Windows.Forms.CheckBox();
            this.CB_PWF_2 = new System.Windows.Forms.CheckBox();
            this.CB_PWF_3 = new System.Windows.Forms.CheckBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.Btn_Ok = new System.Windows.Forms.Button();
            this.Btn_Cancel = new System.Windows.Forms.Button();
            this.Lbl_TestPointRangeError = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.CB_ReTest_2 = new System.Windows.Forms.CheckBox();
            this.CB_ReTest_1 = new System.Windows.Forms.CheckBox();
            this.TB_ReTest_By_TP = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.List_SamplingPlanReTest = new System.Windows.Forms.ComboBox();
            this.Grp_RetestByTestPoint = new System.Windows.Forms.GroupBox();
            this.CB_ReTest__Label8 = new System.Windows.Forms.Label();
            this.CB_ReTest_Label_7 = new System.Windows.Forms.Label();
            this.CB_ReTest_8 = new System.Windows.Forms.CheckBox();
            this.CB_ReTest_7 = new System.Windows.Forms.CheckBox();
            this.CB_IncludeWarnings = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.CB_ReTest_6 = new System.Windows.Forms.CheckBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.CB_ReTest_5 = new System.Windows.Forms.CheckBox();
            this.CB_ReTest_4 = new System.Windows.Forms.CheckBox();
            this.CB_ReTest_3 = new System.Windows.Forms.CheckBox();
            this.Grp_CleaningEffectiveness.SuspendLayout();
            this.Grp_PWF.SuspendLayout();
            this.Grp_RetestByTestPoint.SuspendLayout();
            this.SuspendLayout();
            // 
            // Grp_CleaningEffectiveness
            // 
            this.Grp_CleaningEffectiveness.Controls.Add(this.label22);
            this.Grp_CleaningEffectiveness.Controls.Add(this.label23);
            this.Grp_CleaningEffectiveness.Controls.Add(this.CB_Clean_8);
            this.Grp_CleaningEffectiveness.Controls.Add(this.CB_Clean_7);
            this.Grp_CleaningEffectiveness.Controls.Add(this.label24);
            this.Grp_CleaningEffectiveness.Controls.Add(this.CB_Clean_6);
            this.Grp_CleaningEffectiveness.Controls.Add(this.label25);
            this.Grp_CleaningEffectiveness.Controls.Add(this.label26);
            this.Grp_CleaningEffectiveness.Controls.Add(this.label27);
            this.Grp_CleaningEffectiveness.Controls.Add(this.label28);
            this.Grp_CleaningEffectiveness.Controls.Add(this.CB_Clean_5);
            this.Grp_CleaningEffectiveness.Controls.Add(this.CB_Clean_4);
            this.Grp_CleaningEffectiveness.Controls.Add(this.CB_Clean_3);
            this.Grp_CleaningEffectiveness.Controls.Add(this.List_SamplingPlansCleanEff);
            this.Grp_CleaningEffectiveness.Controls.Add(this.label3);
            this.Grp_CleaningEffectiveness.Controls.Add(this.label2);
            this.Grp_CleaningEffectiveness.Controls.Add(this.TB_Effect_By_TP);
            this.Grp_CleaningEffectiveness.Controls.Add(this.CB_Clean_2);
            this.Grp_CleaningEffectiveness.Controls.Add(this.CB_Clean_1);
            this.Grp_CleaningEffectiveness.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_CleaningEffectiveness.Location = new System.Drawing.Point(19, 53);
            this.Grp_CleaningEffectiveness.Name = "Grp_CleaningEffectiveness";
            this.Grp_CleaningEffectiveness.Size = new System.Drawing.Size(275, 322);
            this.Grp_CleaningEffectiveness.TabIndex = 0;
            this.Grp_CleaningEffectiveness.TabStop = false;
            this.Grp_CleaningEffectiveness.Tag = "1040";
            this.Grp_CleaningEffectiveness.Text = "ATP Fail Rate";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(30, 213);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(42, 14);
            this.label22.TabIndex = 85;
            this.label22.Tag = "1048";
            this.label22.Text = "Weekly";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(30, 192);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(30, 14);
            this.label23.TabIndex = 84;
            this.label23.Tag = "1573";
            this.label23.Text = "Daily";
            // 
            // CB_Clean_8
            // 
            this.CB_Clean_8.AutoSize = true;
            this.CB_Clean_8.Location = new System.Drawing.Point(9, 213);
            this.CB_Clean_8.Name = "CB_Clean_8";
            this.CB_Clean_8.Size = new System.Drawing.Size(15, 14);
            this.CB_Clean_8.TabIndex = 83;
            this.CB_Clean_8.UseVisualStyleBackColor = true;
            this.CB_Clean_8.Click += new System.EventHandler(this.CB_Clean_Date_6_Click);
            // 
            // CB_Clean_7
            // 
            this.CB_Clean_7.AutoSize = true;
            this.CB_Clean_7.Location = new System.Drawing.Point(9, 192);
            this.CB_Clean_7.Name = "CB_Clean_7";
            this.CB_Clean_7.Size = new System.Drawing.Size(15, 14);
            this.CB_Clean_7.TabIndex = 82;
            this.CB_Clean_7.UseVisualStyleBackColor = true;
            this.CB_Clean_7.Click += new System.EventHandler(this.CB_Clean_Date_5_Click);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(30, 297);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(86, 14);
            this.label24.TabIndex = 81;
            this.label24.Tag = "1044";
            this.label24.Text = "Max Date Range";
            // 
            // CB_Clean_6
            // 
            this.CB_Clean_6.AutoSize = true;
            this.CB_Clean_6.Location = new System.Drawing.Point(9, 297);
            this.CB_Clean_6.Name = "CB_Clean_6";
            this.CB_Clean_6.Size = new System.Drawing.Size(15, 14);
            this.CB_Clean_6.TabIndex = 80;
            this.CB_Clean_6.UseVisualStyleBackColor = true;
            this.CB_Clean_6.Click += new System.EventHandler(this.CB_Clean_Date_4_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(6, 173);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(66, 14);
            this.label25.TabIndex = 73;
            this.label25.Tag = "1043";
            this.label25.Text = "Date Range:";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(30, 276);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 14);
            this.label26.TabIndex = 79;
            this.label26.Tag = "1051";
            this.label26.Text = "Annually";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(30, 255);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(52, 14);
            this.label27.TabIndex = 78;
            this.label27.Tag = "1050";
            this.label27.Text = "Quarterly";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(30, 234);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(44, 14);
            this.label28.TabIndex = 77;
            this.label28.Tag = "1049";
            this.label28.Text = "Monthly";
            // 
            // CB_Clean_5
            // 
            this.CB_Clean_5.AutoSize = true;
            this.CB_Clean_5.Location = new System.Drawing.Point(9, 276);
            this.CB_Clean_5.Name = "CB_Clean_5";
            this.CB_Clean_5.Size = new System.Drawing.Size(15, 14);
            this.CB_Clean_5.TabIndex = 76;
            this.CB_Clean_5.UseVisualStyleBackColor = true;
            this.CB_Clean_5.Click += new System.EventHandler(this.CB_Clean_Date_3_Click);
            // 
            // CB_Clean_4
            // 
            this.CB_Clean_4.AutoSize = true;
            this.CB_Clean_4.Location = new System.Drawing.Point(9, 255);
            this.CB_Clean_4.Name = "CB_Clean_4";
            this.CB_Clean_4.Size = new System.Drawing.Size(15, 14);
            this.CB_Clean_4.TabIndex = 75;
            this.CB_Clean_4.UseVisualStyleBackColor = true;
            this.CB_Clean_4.Click += new System.EventHandler(this.CB_Clean_Date_2_Click);
            // 
            // CB_Clean_3
            // 
            this.CB_Clean_3.AutoSize = true;
            this.CB_Clean_3.Location = new System.Drawing.Point(9, 234);
            this.CB_Clean_3.Name = "CB_Clean_3";
            this.CB_Clean_3.Size = new System.Drawing.Size(15, 14);
            this.CB_Clean_3.TabIndex = 74;
            this.CB_Clean_3.UseVisualStyleBackColor = true;
            this.CB_Clean_3.Click += new System.EventHandler(this.CB_Clean_Date_1_Click);
            // 
            // List_SamplingPlansCleanEff
            // 
            this.List_SamplingPlansCleanEff.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_SamplingPlansCleanEff.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SamplingPlansCleanEff.FormattingEnabled = true;
            this.List_SamplingPlansCleanEff.Location = new System.Drawing.Point(30, 101);
            this.List_SamplingPlansCleanEff.Name = "List_SamplingPlansCleanEff";
            this.List_SamplingPlansCleanEff.Size = new System.Drawing.Size(154, 23);
            this.List_SamplingPlansCleanEff.TabIndex = 48;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(25, 85);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 14);
            this.label3.TabIndex = 6;
            this.label3.Tag = "1061";
            this.label3.Text = "By Sample Plan";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(25, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(180, 14);
            this.label2.TabIndex = 4;
            this.label2.Tag = "1059";
            this.label2.Text = "By Test Point Range (all or 1,2,4-10)";
            // 
            // TB_Effect_By_TP
            // 
            this.TB_Effect_By_TP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_Effect_By_TP.Location = new System.Drawing.Point(28, 45);
            this.TB_Effect_By_TP.Name = "TB_Effect_By_TP";
            this.TB_Effect_By_TP.Size = new System.Drawing.Size(156, 21);
            this.TB_Effect_By_TP.TabIndex = 3;
            this.TB_Effect_By_TP.Tag = "";
            this.TB_Effect_By_TP.Validating += new System.ComponentModel.CancelEventHandler(this.TB_Effect_By_TP_Validating);
            this.TB_Effect_By_TP.Validated += new System.EventHandler(this.TB_RangeCommon_By_TP_Validated);
            // 
            // CB_Clean_2
            // 
            this.CB_Clean_2.AutoSize = true;
            this.CB_Clean_2.Location = new System.Drawing.Point(7, 85);
            this.CB_Clean_2.Name = "CB_Clean_2";
            this.CB_Clean_2.Size = new System.Drawing.Size(15, 14);
            this.CB_Clean_2.TabIndex = 1;
            this.CB_Clean_2.UseVisualStyleBackColor = true;
            this.CB_Clean_2.Click += new System.EventHandler(this.CB_Clean_2_Click);
            // 
            // CB_Clean_1
            // 
            this.CB_Clean_1.AutoSize = true;
            this.CB_Clean_1.Location = new System.Drawing.Point(7, 28);
            this.CB_Clean_1.Name = "CB_Clean_1";
            this.CB_Clean_1.Size = new System.Drawing.Size(15, 14);
            this.CB_Clean_1.TabIndex = 0;
            this.CB_Clean_1.UseVisualStyleBackColor = true;
            this.CB_Clean_1.Click += new System.EventHandler(this.CB_Clean_1_Click);
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Arial", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.label1.Location = new System.Drawing.Point(-1, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(909, 37);
            this.label1.TabIndex = 3;
            this.label1.Tag = "1063";
            this.label1.Text = "Dashboard Graph Settings";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Grp_PWF
            // 
            this.Grp_PWF.Controls.Add(this.label20);
            this.Grp_PWF.Controls.Add(this.label21);
            this.Grp_PWF.Controls.Add(this.CB_PWF_8);
            this.Grp_PWF.Controls.Add(this.CB_PWF_7);
            this.Grp_PWF.Controls.Add(this.label19);
            this.Grp_PWF.Controls.Add(this.CB_PWF_6);
            this.Grp_PWF.Controls.Add(this.List_SamplingPlanPWF);
            this.Grp_PWF.Controls.Add(this.label6);
            this.Grp_PWF.Controls.Add(this.label12);
            this.Grp_PWF.Controls.Add(this.label13);
            this.Grp_PWF.Controls.Add(this.label14);
            this.Grp_PWF.Controls.Add(this.CB_PWF_5);
            this.Grp_PWF.Controls.Add(this.CB_PWF_4);
            this.Grp_PWF.Controls.Add(this.TB_PWF_By_TP);
            this.Grp_PWF.Controls.Add(this.CB_PWF_1);
            this.Grp_PWF.Controls.Add(this.CB_PWF_2);
            this.Grp_PWF.Controls.Add(this.CB_PWF_3);
            this.Grp_PWF.Controls.Add(this.label15);
            this.Grp_PWF.Controls.Add(this.label16);
            this.Grp_PWF.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_PWF.Location = new System.Drawing.Point(615, 53);
            this.Grp_PWF.Name = "Grp_PWF";
            this.Grp_PWF.Size = new System.Drawing.Size(276, 322);
            this.Grp_PWF.TabIndex = 60;
            this.Grp_PWF.TabStop = false;
            this.Grp_PWF.Tag = "1042";
            this.Grp_PWF.Text = "ATP Pass/Warn/Fail Rate";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(30, 213);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(42, 14);
            this.label20.TabIndex = 68;
            this.label20.Tag = "1048";
            this.label20.Text = "Weekly";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(30, 192);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(30, 14);
            this.label21.TabIndex = 67;
            this.label21.Tag = "1573";
            this.label21.Text = "Daily";
            // 
            // CB_PWF_8
            // 
            this.CB_PWF_8.AutoSize = true;
            this.CB_PWF_8.Location = new System.Drawing.Point(9, 213);
            this.CB_PWF_8.Name = "CB_PWF_8";
            this.CB_PWF_8.Size = new System.Drawing.Size(15, 14);
            this.CB_PWF_8.TabIndex = 66;
            this.CB_PWF_8.UseVisualStyleBackColor = true;
            this.CB_PWF_8.Click += new System.EventHandler(this.CB_PWF_Date_6_Click);
            // 
            // CB_PWF_7
            // 
            this.CB_PWF_7.AutoSize = true;
            this.CB_PWF_7.Location = new System.Drawing.Point(9, 192);
            this.CB_PWF_7.Name = "CB_PWF_7";
            this.CB_PWF_7.Size = new System.Drawing.Size(15, 14);
            this.CB_PWF_7.TabIndex = 65;
            this.CB_PWF_7.UseVisualStyleBackColor = true;
            this.CB_PWF_7.Click += new System.EventHandler(this.CB_PWF_Date_5_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(30, 297);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(86, 14);
            this.label19.TabIndex = 64;
            this.label19.Tag = "1044";
            this.label19.Text = "Max Date Range";
            // 
            // CB_PWF_6
            // 
            this.CB_PWF_6.AutoSize = true;
            this.CB_PWF_6.Location = new System.Drawing.Point(9, 297);
            this.CB_PWF_6.Name = "CB_PWF_6";
            this.CB_PWF_6.Size = new System.Drawing.Size(15, 14);
            this.CB_PWF_6.TabIndex = 63;
            this.CB_PWF_6.UseVisualStyleBackColor = true;
            this.CB_PWF_6.Click += new System.EventHandler(this.CB_PWF_Date_4_Click);
            // 
            // List_SamplingPlanPWF
            // 
            this.List_SamplingPlanPWF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_SamplingPlanPWF.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SamplingPlanPWF.FormattingEnabled = true;
            this.List_SamplingPlanPWF.Location = new System.Drawing.Point(30, 100);
            this.List_SamplingPlanPWF.Name = "List_SamplingPlanPWF";
            this.List_SamplingPlanPWF.Size = new System.Drawing.Size(156, 23);
            this.List_SamplingPlanPWF.TabIndex = 61;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(6, 173);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(66, 14);
            this.label6.TabIndex = 60;
            this.label6.Tag = "1043";
            this.label6.Text = "Date Range:";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(30, 276);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(49, 14);
            this.label12.TabIndex = 59;
            this.label12.Tag = "1051";
            this.label12.Text = "Annually";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(30, 255);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(52, 14);
            this.label13.TabIndex = 58;
            this.label13.Tag = "1050";
            this.label13.Text = "Quarterly";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(30, 234);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(44, 14);
            this.label14.TabIndex = 57;
            this.label14.Tag = "1049";
            this.label14.Text = "Monthly";
            // 
            // CB_PWF_5
            // 
            this.CB_PWF_5.AutoSize = true;
            this.CB_PWF_5.Location = new System.Drawing.Point(9, 276);
            this.CB_PWF_5.Name = "CB_PWF_5";
            this.CB_PWF_5.Size = new System.Drawing.Size(15, 14);
            this.CB_PWF_5.TabIndex = 56;
            this.CB_PWF_5.UseVisualStyleBackColor = true;
            this.CB_PWF_5.Click += new System.EventHandler(this.CB_PWF_Date_3_Click);
            // 
            // CB_PWF_4
            // 
            this.CB_PWF_4.AutoSize = true;
            this.CB_PWF_4.Location = new System.Drawing.Point(9, 255);
            this.CB_PWF_4.Name = "CB_PWF_4";
            this.CB_PWF_4.Size = new System.Drawing.Size(15, 14);
            this.CB_PWF_4.TabIndex = 55;
            this.CB_PWF_4.UseVisualStyleBackColor = true;
            this.CB_PWF_4.Click += new System.EventHandler(this.CB_PWF_Date_2_Click);
            // 
            // TB_PWF_By_TP
            // 
            this.TB_PWF_By_TP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_PWF_By_TP.Location = new System.Drawing.Point(30, 45);
            this.TB_PWF_By_TP.Name = "TB_PWF_By_TP";
            this.TB_PWF_By_TP.Size = new System.Drawing.Size(156, 21);
            this.TB_PWF_By_TP.TabIndex = 50;
            this.TB_PWF_By_TP.Validating += new System.ComponentModel.CancelEventHandler(this.TB_PWF_By_TP_Validating);
            this.TB_PWF_By_TP.Validated += new System.EventHandler(this.TB_RangeCommon_By_TP_Validated);
            // 
            // CB_PWF_1
            // 
            this.CB_PWF_1.AutoSize = true;
            this.CB_PWF_1.Location = new System.Drawing.Point(9, 28);
            this.CB_PWF_1.Name = "CB_PWF_1";
            this.CB_PWF_1.Size = new System.Drawing.Size(15, 14);
            this.CB_PWF_1.TabIndex = 47;
            this.CB_PWF_1.UseVisualStyleBackColor = true;
            this.CB_PWF_1.Click += new System.EventHandler(this.CB_PWF_1_Click);
            // 
            // CB_PWF_2
            // 
            this.CB_PWF_2.AutoSize = true;
            this.CB_PWF_2.Location = new System.Drawing.Point(9, 85);
            this.CB_PWF_2.Name = "CB_PWF_2";
            this.CB_PWF_2.Size = new System.Drawing.Size(15, 14);
            this.CB_PWF_2.TabIndex = 48;
            this.CB_PWF_2.UseVisualStyleBackColor = true;
            this.CB_PWF_2.Click += new System.EventHandler(this.CB_PWF_2_Click);
            // 
            // CB_PWF_3
            // 
            this.CB_PWF_3.AutoSize = true;
            this.CB_PWF_3.Location = new System.Drawing.Point(9, 234);
            this.CB_PWF_3.Name = "CB_PWF_3";
            this.CB_PWF_3.Size = new System.Drawing.Size(15, 14);
            this.CB_PWF_3.TabIndex = 49;
            this.CB_PWF_3.UseVisualStyleBackColor = true;
            this.CB_PWF_3.Click += new System.EventHandler(this.CB_PWF_Date_1_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(27, 28);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(180, 14);
            this.label15.TabIndex = 51;
            this.label15.Tag = "1059";
            this.label15.Text = "By Test Point Range (all or 1,2,4-10)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(27, 85);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(81, 14);
            this.label16.TabIndex = 52;
            this.label16.Tag = "1061";
            this.label16.Text = "By Sample Plan";
            // 
            // Btn_Ok
            // 
            this.Btn_Ok.Location = new System.Drawing.Point(724, 400);
            this.Btn_Ok.Name = "Btn_Ok";
            this.Btn_Ok.Size = new System.Drawing.Size(75, 23);
            this.Btn_Ok.TabIndex = 61;
            this.Btn_Ok.Tag = "1057";
            this.Btn_Ok.Text = "OK";
            this.Btn_Ok.UseVisualStyleBackColor = true;
            this.Btn_Ok.Click += new System.EventHandler(this.Btn_Ok_Click);
            // 
            // Btn_Cancel
            // 
            this.Btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Btn_Cancel.Location = new System.Drawing.Point(816, 400);
            this.Btn_Cancel.Name = "Btn_Cancel";
            this.Btn_Cancel.Size = new System.Drawing.Size(75, 23);
            this.Btn_Cancel.TabIndex = 62;
            this.Btn_Cancel.Tag = "1058";
            this.Btn_Cancel.Text = "Cancel";
            this.Btn_Cancel.UseVisualStyleBackColor = true;
            // 
            // Lbl_TestPointRangeError
            // 
            this.Lbl_TestPointRangeError.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl_TestPointRangeError.ForeColor = System.Drawing.Color.Red;
            this.Lbl_TestPointRangeError.Location = new System.Drawing.Point(26, 400);
            this.Lbl_TestPointRangeError.Name = "Lbl_TestPointRangeError";
            this.Lbl_TestPointRangeError.Size = new System.Drawing.Size(576, 16);
            this.Lbl_TestPointRangeError.TabIndex = 63;
            this.Lbl_TestPointRangeError.Text = "Error Message";
            this.Lbl_TestPointRangeError.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(27, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(81, 14);
            this.label10.TabIndex = 52;
            this.label10.Tag = "1061";
            this.label10.Text = "By Sample Plan";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(27, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(180, 14);
            this.label11.TabIndex = 51;
            this.label11.Tag = "1059";
            this.label11.Text = "By Test Point Range (all or 1,2,4-10)";
            // 
            // CB_ReTest_2
            // 
            this.CB_ReTest_2.AutoSize = true;
            this.CB_ReTest_2.Location = new System.Drawing.Point(9, 85);
            this.CB_ReTest_2.Name = "CB_ReTest_2";
            this.CB_ReTest_2.Size = new System.Drawing.Size(15, 14);
            this.CB_ReTest_2.TabIndex = 48;
            this.CB_ReTest_2.UseVisualStyleBackColor = true;
            this.CB_ReTest_2.Click += new System.EventHandler(this.CB_ReTest_2_Click);
            // 
            // CB_ReTest_1
            // 
            this.CB_ReTest_1.AutoSize = true;
            this.CB_ReTest_1.Location = new System.Drawing.Point(9, 28);
            this.CB_ReTest_1.Name = "CB_ReTest_1";
            this.CB_ReTest_1.Size = new System.Drawing.Size(15, 14);
            this.CB_ReTest_1.TabIndex = 47;
            this.CB_ReTest_1.UseVisualStyleBackColor = true;
            this.CB_ReTest_1.Click += new System.EventHandler(this.CB_ReTest_1_Click);
            // 
            // TB_ReTest_By_TP
            // 
            this.TB_ReTest_By_TP.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TB_ReTest_By_TP.Location = new System.Drawing.Point(30, 45);
            this.TB_ReTest_By_TP.Name = "TB_ReTest_By_TP";
            this.TB_ReTest_By_TP.Size = new System.Drawing.Size(156, 21);
            this.TB_ReTest_By_TP.TabIndex = 50;
            this.TB_ReTest_By_TP.Tag = "";
            this.TB_ReTest_By_TP.Validating += new System.ComponentModel.CancelEventHandler(this.TB_ReTest_By_TP_Validating);
            this.TB_ReTest_By_TP.Validated += new System.EventHandler(this.TB_RangeCommon_By_TP_Validated);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 173);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(66, 14);
            this.label5.TabIndex = 48;
            this.label5.Tag = "1043";
            this.label5.Text = "Date Range:";
            // 
            // List_SamplingPlanReTest
            // 
            this.List_SamplingPlanReTest.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.List_SamplingPlanReTest.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.List_SamplingPlanReTest.FormattingEnabled = true;
            this.List_SamplingPlanReTest.Location = new System.Drawing.Point(33, 100);
            this.List_SamplingPlanReTest.Name = "List_SamplingPlanReTest";
            this.List_SamplingPlanReTest.Size = new System.Drawing.Size(153, 23);
            this.List_SamplingPlanReTest.TabIndex = 60;
            // 
            // Grp_RetestByTestPoint
            // 
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest__Label8);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest_Label_7);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest_8);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest_7);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_IncludeWarnings);
            this.Grp_RetestByTestPoint.Controls.Add(this.label18);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest_6);
            this.Grp_RetestByTestPoint.Controls.Add(this.List_SamplingPlanReTest);
            this.Grp_RetestByTestPoint.Controls.Add(this.label5);
            this.Grp_RetestByTestPoint.Controls.Add(this.label9);
            this.Grp_RetestByTestPoint.Controls.Add(this.label8);
            this.Grp_RetestByTestPoint.Controls.Add(this.label7);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest_5);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest_4);
            this.Grp_RetestByTestPoint.Controls.Add(this.TB_ReTest_By_TP);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest_1);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest_2);
            this.Grp_RetestByTestPoint.Controls.Add(this.CB_ReTest_3);
            this.Grp_RetestByTestPoint.Controls.Add(this.label11);
            this.Grp_RetestByTestPoint.Controls.Add(this.label10);
            this.Grp_RetestByTestPoint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Grp_RetestByTestPoint.Location = new System.Drawing.Point(318, 53);
            this.Grp_RetestByTestPoint.Name = "Grp_RetestByTestPoint";
            this.Grp_RetestByTestPoint.Size = new System.Drawing.Size(275, 322);
            this.Grp_RetestByTestPoint.TabIndex = 1;
            this.Grp_RetestByTestPoint.TabStop = false;
            this.Grp_RetestByTestPoint.Tag = "1041";
            this.Grp_RetestByTestPoint.Text = "ATP Re-Test Rate";
            // 
            // CB_ReTest__Label8
            // 
            this.CB_ReTest__Label8.AutoSize = true;
            this.CB_ReTest__Label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_ReTest__Label8.Location = new System.Drawing.Point(30, 213);
            this.CB_ReTest__Label8.Name = "CB_ReTest__Label8";
            this.CB_ReTest__Label8.Size = new System.Drawing.Size(42, 14);
            this.CB_ReTest__Label8.TabIndex = 72;
            this.CB_ReTest__Label8.Tag = "1048";
            this.CB_ReTest__Label8.Text = "Weekly";
            // 
            // CB_ReTest_Label_7
            // 
            this.CB_ReTest_Label_7.AutoSize = true;
            this.CB_ReTest_Label_7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_ReTest_Label_7.Location = new System.Drawing.Point(30, 192);
            this.CB_ReTest_Label_7.Name = "CB_ReTest_Label_7";
            this.CB_ReTest_Label_7.Size = new System.Drawing.Size(30, 14);
            this.CB_ReTest_Label_7.TabIndex = 71;
            this.CB_ReTest_Label_7.Tag = "1573";
            this.CB_ReTest_Label_7.Text = "Daily";
            // 
            // CB_ReTest_8
            // 
            this.CB_ReTest_8.AutoSize = true;
            this.CB_ReTest_8.Location = new System.Drawing.Point(9, 213);
            this.CB_ReTest_8.Name = "CB_ReTest_8";
            this.CB_ReTest_8.Size = new System.Drawing.Size(15, 14);
            this.CB_ReTest_8.TabIndex = 70;
            this.CB_ReTest_8.UseVisualStyleBackColor = true;
            this.CB_ReTest_8.Click += new System.EventHandler(this.CB_ReTest_Date_6_Click);
            // 
            // CB_ReTest_7
            // 
            this.CB_ReTest_7.AutoSize = true;
            this.CB_ReTest_7.Location = new System.Drawing.Point(9, 192);
            this.CB_ReTest_7.Name = "CB_ReTest_7";
            this.CB_ReTest_7.Size = new System.Drawing.Size(15, 14);
            this.CB_ReTest_7.TabIndex = 69;
            this.CB_ReTest_7.UseVisualStyleBackColor = true;
            this.CB_ReTest_7.Click += new System.EventHandler(this.CB_ReTest_Date_5_Click);
            // 
            // CB_IncludeWarnings
            // 
            this.CB_IncludeWarnings.AutoSize = true;
            this.CB_IncludeWarnings.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CB_IncludeWarnings.Location = new System.Drawing.Point(9, 137);
            this.CB_IncludeWarnings.Name = "CB_IncludeWarnings";
            this.CB_IncludeWarnings.Size = new System.Drawing.Size(138, 18);
            this.CB_IncludeWarnings.TabIndex = 63;
            this.CB_IncludeWarnings.Tag = "1559";
            this.CB_IncludeWarnings.Text = "Warnings in Calculation";
            this.CB_IncludeWarnings.UseVisualStyleBackColor = true;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(30, 297);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(86, 14);
            this.label18.TabIndex = 62;
            this.label18.Tag = "1044";
            this.label18.Text = "Max Date Range";
            // 
            // CB_ReTest_6
            // 
            this.CB_ReTest_6.AutoSize = true;
            this.CB_ReTest_6.Location = new System.Drawing.Point(9, 297);
            this.CB_ReTest_6.Name = "CB_ReTest_6";
            this.CB_ReTest_6.Size = new System.Drawing.Size(15, 14);
            this.CB_ReTest_6.TabIndex = 61;
            this.CB_ReTest_6.UseVisualStyleBackColor = true;
            this.CB_ReTest_6.Click += new System.EventHandler(this.CB_ReTest_Date_4_Click);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(30, 276);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(49, 14);
            this.label9.TabIndex = 59;
            this.label9.Tag = "1051";
            this.label9.Text = "Annually";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(30, 255);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(52, 14);
            this.label8.TabIndex = 58;
            this.label8.Tag = "1050";
            this.label8.Text = "Quarterly";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(30, 234);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(44, 14);
            this.label7.TabIndex = 57;
            this.label7.Tag = "1049";
            this.label7.Text = "Monthly";
            // 
            // CB_ReTest_5
            // 
            this.CB_ReTest_5.AutoSize = true;
            this.CB_ReTest_5.Location = new System.Drawing.Point(9, 276);
            this.CB_ReTest_5.Name = "CB_ReTest_5";
            this.CB_ReTest_5.Size = new System.Drawing.Size(15, 14);
            this.CB_ReTest_5.TabIndex = 56;
            this.CB_ReTest_5.UseVisualStyleBackColor = true;
            this.CB_ReTest_5.Click += new System.EventHandler(this.CB_ReTest_Date_3_Click);
            // 
            // CB_ReTest_4
            // 
            this.CB_ReTest_4.AutoSize = true;
            this.CB_ReTest_4.Location = new System.Drawing.Point(9, 255);
            this.CB_ReTest_4.Name = "CB_ReTest_4";
            this.CB_ReTest_4.Size = new System.Drawing.Size(15, 14);
            this.CB_ReTest_4.TabIndex = 55;
            this.CB_ReTest_4.UseVisualStyleBackColor = true;
            this.CB_ReTest_4.Click += new System.EventHandler(this.CB_ReTest_Date_2_Click);
            // 
            // CB_ReTest_3
            // 
            this.CB_ReTest_3.AutoSize = true;
            this.CB_ReTest_3.Location = new System.Drawing.Point(9, 234);
            this.CB_ReTest_3.Name = "CB_ReTest_3";
            this.CB_ReTest_3.Size = new System.Drawing.Size(15, 14);
            this.CB_ReTest_3.TabIndex = 49;
            this.CB_ReTest_3.UseVisualStyleBackColor = true;
            this.CB_ReTest_3.Click += new System.EventHandler(this.CB_ReTest_Date_1_Click);
            // 
            // DashGraphSettings
            // 
            this.AcceptButton = this.Btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.CancelButton = this.Btn_Cancel;
            this.ClientSize = new System.Drawing.Size(910, 450);
            this.ControlBox = false;
            this.Controls.Add(this.Lbl_TestPointRangeError);
            this.Controls.Add(this.Btn_Cancel);
            this.Controls.Add(this.Btn_Ok);
            this.Controls.Add(this.Grp_PWF);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Grp_RetestByTestPoint);
            this.Controls.Add(this.Grp_CleaningEffectiveness);
            this.KeyPreview = true;
            this.Name = "DashGraphSettings";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Tag = "1063";
            this.Text = "Dashboard Settings";
            this.Load += new System.EventHandler(this.DashGraphSettings_Load);
            this.Grp_CleaningEffectiveness.ResumeLayout(false);
            this.Grp_CleaningEffectiveness.PerformLayout();
            this.Grp_PWF.ResumeLayout(false);
            this.Grp_PWF.PerformLayout();
            this.Grp_RetestByTestPoint.ResumeLayout(false);
            this.Grp_RetestByTestPoint.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox Grp_CleaningEffectiveness;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox TB_Effect_By_TP;
        private System.Windows.Forms.CheckBox CB_Clean_2;
        private System.Windows.Forms.CheckBox CB_Clean_1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox Grp_PWF;
        private System.Windows.Forms.TextBox TB_PWF_By_TP;
        private System.Windows.Forms.CheckBox CB_PWF_1;
        private System.Windows.Forms.CheckBox CB_PWF_2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Button Btn_Ok;
        private System.Windows.Forms.Button Btn_Cancel;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox List_SamplingPlansCleanEff;
        private System.Windows.Forms.ComboBox List_SamplingPlanPWF;
        private System.Windows.Forms.Label Lbl_TestPointRangeError;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.CheckBox CB_ReTest_2;
        private System.Windows.Forms.CheckBox CB_ReTest_1;
        private System.Windows.Forms.TextBox TB_ReTest_By_TP;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox List_SamplingPlanReTest;
        private System.Windows.Forms.GroupBox Grp_RetestByTestPoint;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.CheckBox CB_PWF_6;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.CheckBox CB_PWF_5;
        private System.Windows.Forms.CheckBox CB_PWF_4;
        private System.Windows.Forms.CheckBox CB_PWF_3;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.CheckBox CB_ReTest_6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox CB_ReTest_5;
        private System.Windows.Forms.CheckBox CB_ReTest_4;
        private System.Windows.Forms.CheckBox CB_ReTest_3;
        private System.Windows.Forms.CheckBox CB_IncludeWarnings;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.CheckBox CB_PWF_8;
        private System.Windows.Forms.CheckBox CB_PWF_7;
        private System.Windows.Forms.Label CB_ReTest__Label8;
        private System.Windows.Forms.Label CB_ReTest_Label_7;
        private System.Windows.Forms.CheckBox CB_ReTest_8;
        private System.Windows.Forms.CheckBox CB_ReTest_7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.CheckBox CB_Clean_8;
        private System.Windows.Forms.CheckBox CB_Clean_7;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.CheckBox CB_Clean_6;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.CheckBox CB_Clean_5;
        private System.Windows.Forms.CheckBox CB_Clean_4;
        private System.Windows.Forms.CheckBox CB_Clean_3;
    }
}
