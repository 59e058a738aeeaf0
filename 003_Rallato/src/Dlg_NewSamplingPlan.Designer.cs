namespace Rallato
{
	partial class Dlg_NewSamplingPlan
	{
		private System.ComponentModel.IContainer components;


		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Dlg_NewSamplingPlan));
            this.Btn_SaveNewSamplePlan = new System.Windows.Forms.Button();
            this.Btn_CancelNewSamplePlan = new System.Windows.Forms.Button();
            this.Lbl_SamplePlanNameTitle = new System.Windows.Forms.Label();
            this.Txt_NewSamplePlanName = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // Btn_SaveNewSamplePlan
            // 
            resources.ApplyResources(this.Btn_SaveNewSamplePlan, "Btn_SaveNewSamplePlan");
            this.Btn_SaveNewSamplePlan.Name = "Btn_SaveNewSamplePlan";
            this.Btn_SaveNewSamplePlan.Tag = "1259";
            this.Btn_SaveNewSamplePlan.UseVisualStyleBackColor = true;
            this.Btn_SaveNewSamplePlan.Click += new System.EventHandler(this.Btn_SaveNewSamplingPlanSave);
            // 
            // Btn_CancelNewSamplePlan
            // 
            this.Btn_CancelNewSamplePlan.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.Btn_CancelNewSamplePlan, "Btn_CancelNewSamplePlan");
            this.Btn_CancelNewSamplePlan.Name = "Btn_CancelNewSamplePlan";
            this.Btn_CancelNewSamplePlan.Tag = "1058";
            this.Btn_CancelNewSamplePlan.UseVisualStyleBackColor = true;
            // 
            // Lbl_SamplePlanNameTitle
            // 
            resources.ApplyResources(this.Lbl_SamplePlanNameTitle, "Lbl_SamplePlanNameTitle");
            this.Lbl_SamplePlanNameTitle.Name = "Lbl_SamplePlanNameTitle";
            this.Lbl_SamplePlanNameTitle.Tag = "1513";
            // 
            // Txt_NewSamplePlanName
            // 
            this.Txt_NewSamplePlanName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Txt_NewSamplePlanName.HideSelection = false;
            resources.ApplyResources(this.Txt_NewSamplePlanName, "Txt_NewSamplePlanName");
            this.Txt_NewSamplePlanName.Name = "Txt_NewSamplePlanName";
            // 
            // Dlg_NewSamplingPlan
            // 
            this.AcceptButton = this.Btn_SaveNewSamplePlan;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(233)))), ((int)(((byte)(234)))), ((int)(((byte)(234)))));
            this.CancelButton = this.Btn_CancelNewSamplePlan;
            this.ControlBox = false;
            this.Controls.Add(this.Txt_NewSamplePlanName);
            this.Controls.Add(this.Lbl_SamplePlanNameTitle);
            this.Controls.Add(this.Btn_CancelNewSamplePlan);
            this.Controls.Add(this.Btn_SaveNewSamplePlan);
            this.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(96)))), ((int)(((byte)(98)))));
            this.Name = "Dlg_NewSamplingPlan";
            this.Tag = "1176";
            this.TopMost = true;
            this.Activated += new System.EventHandler(this.Dlg_NewSamplingPlan_Activated);
            this.Shown += new System.EventHandler(this.Dlg_NewSamplingPlan_Shown);
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Button Btn_SaveNewSamplePlan;
		private System.Windows.Forms.Button Btn_CancelNewSamplePlan;
		private System.Windows.Forms.Label Lbl_SamplePlanNameTitle;
		public System.Windows.Forms.TextBox Txt_NewSamplePlanName;

		#region system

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

		#endregion
	}
}
