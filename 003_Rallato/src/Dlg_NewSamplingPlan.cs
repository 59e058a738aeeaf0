/*
 * Asks for a new sampling plan's name in a modal dialog. Save or Enter sets DialogResult to OK,
 * which closes it; Cancel or Escape returns Cancel. Callers read the public name box afterwards.
 */
using System;
using System.Windows.Forms;

namespace Rallato
{
    public partial class Dlg_NewSamplingPlan : Form
    {
        //====================================================================================
        // CONSTRUCTORS
        //====================================================================================
        public Dlg_NewSamplingPlan()
        {
            // Builds the controls and hooks the Save click and the Activated and Shown handlers.
            InitializeComponent();
        }

        #region Buttons
        //====================================================================================
        // BUTTONS
        //====================================================================================
        private void Btn_SaveNewSamplingPlanSave(object sender, EventArgs e)
        {
            // Save and set Dialog Result to OK
            DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        // Set Focus to the name box
        private void Dlg_NewSamplingPlan_Activated(object sender, EventArgs e)
        {
            Focus();
            // Runs on every activation, so returning to the dialog puts the caret back in the name
            // box.
            Txt_NewSamplePlanName.Focus();
        }
        #endregion


        // Set Focus to the name box
        private void Dlg_NewSamplingPlan_Shown(object sender, EventArgs e)
        {
            Txt_NewSamplePlanName.Focus();
        }
    }
}
