using System;
using System.Windows.Forms;

namespace Rallato
{
    /// <summary>
    /// Test point setup page (MainPage.pTestPointSetup): the grid of the current test point
    /// definitions, one row per test point, in the columns that DatabaseFuncs reads by number, with
    /// the edits of test points, sampling plans and MVP collections that DatabaseFuncs carries out.
    /// </summary>
    public partial class TestPointSetup : UserControl
    {
        /// <summary>Test point types, as the Type columns hold them; the device counts them from 1.</summary>
        public enum TEST_POINT_SETUP_E
        {
            SETUP_ATP = 0,
            SETUP_PH = 1,
            SETUP_TEMP = 2,
            SETUP_CONDUCTIVITY = 3,
            SETUP_CONCENTRATION = 4,
            SETUP_STANDARD = 5,
        }

        /// <summary>Grid columns; DatabaseFuncs.ModifyTestPointDefinition reads them by these numbers.</summary>
        public enum GRID_COLUMN
        {
            NUM = 0,
            TYPE = 1,
            NAME = 2,
            SAMPLING_PLAN = 3,
            LOW_SETPT = 4,
            HIGH_SETPT = 5,
            TEMP_REQUIRED = 6,
            TEMP_LOW = 7,
            TEMP_HIGH = 8,
            VERSION = 9,
            STATUS = 10,
            CONC_STANDARD = 11,
            PRODUCT = 12,
            PLANT = 13,
            NOTE = 14,
            PPM_LOW = 15,
            PPM_HIGH = 16,
        }

        /// <summary>
        /// Column names in the definitions table, one per grid column. UpdateDatabase copies
        /// Definition[GridSource[i]] into cell i, so this order must match GRID_COLUMN and the
        /// designer's column order.
        /// </summary>
        private static readonly string[] GridSource =
        {
            "Num", "Type", "Name", "SamplingPlan", "LowSetPt", "HighSetPt", "IsTempRequired", "TempLowSetPt",
            "TempHighSetPt", "Version", "Status", "ConcStandard", "Product", "Plant", "Note", "PPMLowSetPt", "PPMHighSetPt"
        };

        /// <summary>Header tags; the version and status columns are hidden and have none.</summary>
        private static readonly LANG_DEFINES[] GridHeader =
        {
            LANG_DEFINES.TP_COL_NUM, LANG_DEFINES.TP_COL_TYPE, LANG_DEFINES.TP_COL_NAME, LANG_DEFINES.TP_COL_SP,
            LANG_DEFINES.TP_COL_LOW_SETPT, LANG_DEFINES.TP_COL_HIGH_SETPT, LANG_DEFINES.TP_COL_TEMP_REQ,
            LANG_DEFINES.TP_COL_TEMP_LOW, LANG_DEFINES.TP_COL_TEMP_HIGH, 0, 0, LANG_DEFINES.TP_COL_CONC_STANDARD, LANG_DEFINES.TP_COL_PRODUCT,
            LANG_DEFINES.TP_COL_PLANT, LANG_DEFINES.TP_COL_NOTE, LANG_DEFINES.TP_COL_PPM_LOW_SETPT,
            LANG_DEFINES.TP_COL_PPM_HI_SETPT
        };

        public TestPointSetup()
        {
            InitializeComponent();
            SetLanguage();
        }

        public void SetLanguage()
        {
            Language.SetFormObjectsWithLanguage(this);
            // GridHeader[i] names grid column i. A 0 keeps the designer's header text.
            for (int i = 0; i < GridHeader.Length; i++)
                if (GridHeader[i] != 0)
                    Grid_ATPSetup.Columns[i].HeaderText = Language.GetLanguageString((int)GridHeader[i]);
            List_TestPointType.Items.Clear();
            // Only ATP through conductivity can be added from here. The type names are read from
            // consecutive language tags starting at TP_TYPE_ATP.
            for (int Type = (int)TEST_POINT_SETUP_E.SETUP_ATP; Type <= (int)TEST_POINT_SETUP_E.SETUP_CONDUCTIVITY; Type++)
                List_TestPointType.Items.Add(Language.GetLanguageString((int)LANG_DEFINES.TP_TYPE_ATP + Type));
            // Select the first type so an add always has one chosen.
            List_TestPointType.SelectedIndex = 0;
        }

        /// <summary>Reloads the grid from the current database's test point definitions, quick tests (50000 and up) last.</summary>
        public void UpdateDatabase()
        {
            Grid_ATPSetup.Rows.Clear();
            // With no open database the grid stays empty, and the plan and collection lists keep
            // their old entries.
            if (MainPage.DB_Funcs == null || MainPage.DB_Funcs.CurrentRallatoDatabase == null)
                return;
            RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable Definitions =
                MainPage.DB_Funcs.db_TestPointDefAdaptor.GetAllActiveTestPointDefinitionsWithQuickTests();
            foreach (System.Data.DataRow Definition in Definitions.Rows)
            {
                object[] Cells = new object[GridSource.Length];
                for (int i = 0; i < GridSource.Length; i++)
                    Cells[i] = Definition[GridSource[i]];
                Grid_ATPSetup.Rows.Add(Cells);
            }
            LoadNames(List_SamplingPlans, MainPage.DB_Funcs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames());
            LoadNames(List_MVPCollections, MainPage.DB_Funcs.db_MVPCollectionsAdaptor.GetDataBy_GetMVPCollectionNames());
        }

        /// <summary>Names containing "$Sys" are internal, as in the report setups, and are not offered to the user.</summary>
        private static void LoadNames(ListBox List, System.Data.DataTable Names)
        {
            List.Items.Clear();
            foreach (System.Data.DataRow Name in Names.Rows)
                if (!Name["Name"].ToString().Contains("$Sys"))
                    List.Items.Add(Name["Name"].ToString());
        }

        #region Test points
        /// <summary>Adds a test point of the chosen type under the next free number.</summary>
        private void Btn_AddTestPoint_Click(object sender, EventArgs e)
        {
            // This relies on the list index being the type value, which holds because SetLanguage
            // fills the list from SETUP_ATP upward with no gaps.
            int Type = List_TestPointType.SelectedIndex;
            // Numbers are counted per type: if the highest ATP number is 12, the new ATP point
            // gets 13.
            MainPage.DB_Funcs.AddNewTestPointDefinition(MainPage.DB_Funcs.GetMaxTestpointNumber((byte)Type) + 1, Type);
            UpdateDatabase();
        }

        /// <summary>Stores the selected rows as edited in the grid and grades their results again against the new limits.</summary>
        private void Btn_SaveTestPoints_Click(object sender, EventArgs e)
        {
            // This commits a cell still being edited, so the values read below are the ones shown.
            Grid_ATPSetup.EndEdit();
            foreach (DataGridViewRow Row in Grid_ATPSetup.SelectedRows)
            {
                int Num = Convert.ToInt32(Row.Cells[(int)GRID_COLUMN.NUM].Value);
                byte Type = Convert.ToByte(Row.Cells[(int)GRID_COLUMN.TYPE].Value);
                float Low = Convert.ToSingle(Row.Cells[(int)GRID_COLUMN.LOW_SETPT].Value);
                float High = Convert.ToSingle(Row.Cells[(int)GRID_COLUMN.HIGH_SETPT].Value);
                MainPage.DB_Funcs.ModifyTestPointDefinition(Num, Row.Index, Type, Num, Convert.ToInt32(Row.Cells[(int)GRID_COLUMN.CONC_STANDARD].Value));
                // ATP results are graded on the limits alone. The other types also pass Type.
                if (Type == (byte)TEST_POINT_SETUP_E.SETUP_ATP)
                    MainPage.DB_Funcs.UpdatePWF_ATPOnly(Num, Low, High);
                else
                    MainPage.DB_Funcs.UpdatePWF_NonATP(Num, Low, High, Type);
            }
            UpdateDatabase();
        }

        /// <summary>Deletes the selected test point, with its places in plans and collections, once the user agrees.</summary>
        private void Btn_DeleteTestPoint_Click(object sender, EventArgs e)
        {
            // With no current row, the question is never asked.
            if (Grid_ATPSetup.CurrentRow == null || MessageBox.Show(Language.GetLanguageString((int)LANG_DEFINES.TS_DELETE_WARNING),
                    Language.GetLanguageString((int)LANG_DEFINES.TS_DELETE_WARNING_TITLE), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            int Num = Convert.ToInt32(Grid_ATPSetup.CurrentRow.Cells[(int)GRID_COLUMN.NUM].Value);
            byte Type = Convert.ToByte(Grid_ATPSetup.CurrentRow.Cells[(int)GRID_COLUMN.TYPE].Value);
            // Numbers repeat across types, so the definition and each reference in plans and
            // collections are removed by number and type together.
            MainPage.DB_Funcs.DeleteTestPointDefinition(Num, Type);
            MainPage.DB_Funcs.DeleteSamplingPlanTestPointFromAllSamplePlans(Num, Type);
            MainPage.DB_Funcs.DeleteMVPTestPointFromMVPCollections(Num, Type);
            UpdateDatabase();
        }

        /// <summary>
        /// Gives the results of the quick test selected in the grid (50000 to 50999) to the test point
        /// of its type picked in QuickTestRename, grades them against that point's limits and
        /// deletes the quick test's definition.
        /// </summary>
        private void Btn_QuickTestRename_Click(object sender, EventArgs e)
        {
            if (Grid_ATPSetup.CurrentRow == null)
                return;
            int QuickTestNum = Convert.ToInt32(Grid_ATPSetup.CurrentRow.Cells[(int)GRID_COLUMN.NUM].Value);
            byte Type = Convert.ToByte(Grid_ATPSetup.CurrentRow.Cells[(int)GRID_COLUMN.TYPE].Value);
            // Only quick tests, numbered 50000 to 50999, can be handed over. Any other row is
            // ignored.
            if ((QuickTestNum < 50000) || (QuickTestNum >= 51000))
                return;
            int Num;
            using (QuickTestRename Dialog = new QuickTestRename(ref MainPage.DB_Funcs, (TEST_POINT_SETUP_E)Type))
            {
                if (Dialog.ShowDialog(this) != DialogResult.OK)
                    return;
                // The number is read before the dialog is disposed.
                Num = Dialog.GetSelectedTestPointNum();
            }
            DatabaseFuncs DB = MainPage.DB_Funcs;
            // The target's own name and limits are read here, so the moved results take them on
            // instead of the quick test's.
            System.Data.DataRow Definition = DB.db_TestPointDefAdaptor.GetDataBy_GetCurrentRecord(Num, Type).Rows[0];
            float Low = DB.ToSingle(Definition["LowSetPt"]);
            float High = DB.ToSingle(Definition["HighSetPt"]);
            // Only concentration points carry a standard name, taken for the current time. Every
            // other type stores an empty string.
            string Standard = (Type == (byte)TEST_POINT_SETUP_E.SETUP_CONCENTRATION) ?
                DB.GetStandardStringName((uint)Num, DB.ToUInt32(Definition["ConcStandard"]), DateTime.Now) : "";
            DB.db_TestPointDataAdaptor.UpdateQuickTestResults(Num, Definition["Name"].ToString(), 0, Low, High,
                DB.ToByte(Definition["IsTempRequired"]), DB.ToSingle(Definition["TempLowSetPt"]), DB.ToSingle(Definition["TempHighSetPt"]),
                Standard, Definition["Product"].ToString(), Definition["Plant"].ToString(), Definition["Note"].ToString(), QuickTestNum, Type);
            if (Type == (byte)TEST_POINT_SETUP_E.SETUP_ATP)
                DB.UpdatePWF_ATPOnly(Num, Low, High);
            else
                DB.UpdatePWF_NonATP(Num, Low, High, Type);
            // The quick test's definition is deleted last, after its results have been moved to
            // Num and graded.
            DB.DeleteTestPointDefinition(QuickTestNum, Type);
            UpdateDatabase();
        }
        #endregion

        #region Sampling plans and MVP collections
        /// <summary>
        /// Asks for a plan or collection name through Dlg_NewSamplingPlan; an empty name or one
        /// already in use (Count above 0) is refused with its message, and null returned.
        /// </summary>
        private string AskName(LANG_DEFINES Title, string Name, Func<string, int> Count, LANG_DEFINES ExistsMessage)
        {
            using (Dlg_NewSamplingPlan Dialog = new Dlg_NewSamplingPlan())
            {
                Language.SetFormObjectsWithLanguage(Dialog);
                Dialog.Text = Language.GetLanguageString((int)Title);
                Dialog.Txt_NewSamplePlanName.Text = Name;
                if (Dialog.ShowDialog(this) != DialogResult.OK)
                    return null;
                // Trimming makes a name of only spaces count as empty.
                Name = Dialog.Txt_NewSamplePlanName.Text.Trim();
            }
            // The message is chosen before the check. An empty name gets the invalid-rename
            // message, and a taken name gets ExistsMessage. Renaming to the unchanged name is
            // refused too, because Count finds the old name in use.
            LANG_DEFINES Error = Name.Length == 0 ? LANG_DEFINES.TS_SP_ERR_INVALID_RENAME : ExistsMessage;
            if (Name.Length > 0 && Count(Name) == 0)
                return Name;
            MessageBox.Show(Language.GetLanguageString((int)Error), Language.GetLanguageString((int)LANG_DEFINES.TS_ERROR), MessageBoxButtons.OK);
            return null;
        }

        private string SelectedName(ListBox List)
        {
            // Returns null when nothing is selected, and callers then do nothing.
            return List.SelectedItem == null ? null : List.SelectedItem.ToString();
        }

        /// <summary>Hands the name selected in the list, with the number and type of each test point selected in the grid, to Edit.</summary>
        private void ForSelectedTestPoints(ListBox List, Action<string, int, byte> Edit)
        {
            string Name = SelectedName(List);
            if (Name == null)
                return;
            // With no rows selected in the grid, Edit is never called. The grid is not reloaded
            // after these edits.
            foreach (DataGridViewRow Row in Grid_ATPSetup.SelectedRows)
                Edit(Name, Convert.ToInt32(Row.Cells[(int)GRID_COLUMN.NUM].Value), Convert.ToByte(Row.Cells[(int)GRID_COLUMN.TYPE].Value));
        }

        private void Btn_NewSamplingPlan_Click(object sender, EventArgs e)
        {
            string Name = AskName(LANG_DEFINES.TS_SP_TITLE_CREATE_SP, "", MainPage.DB_Funcs.GetSamplingPlanCount, LANG_DEFINES.TS_SP_ERR_ALREADY_EXISTS);
            if (Name != null)
                MainPage.DB_Funcs.AddNewSamplingPlan(Name);
            // The page reloads even when the dialog was cancelled or the name refused.
            UpdateDatabase();
        }

        /// <summary>Renames the selected plan, in the results too.</summary>
        private void Btn_RenameSamplingPlan_Click(object sender, EventArgs e)
        {
            string OldName = SelectedName(List_SamplingPlans);
            string Name = OldName == null ? null : AskName(LANG_DEFINES.TS_SP_TITLE_RENAME_SP, OldName, MainPage.DB_Funcs.GetSamplingPlanCount, LANG_DEFINES.TS_SP_ERR_ALREADY_EXISTS);
            if (Name != null)
                MainPage.DB_Funcs.ModifySamplingPlan(OldName, Name, true);
            UpdateDatabase();
        }

        private void Btn_DeleteSamplingPlan_Click(object sender, EventArgs e)
        {
            if (SelectedName(List_SamplingPlans) != null)
                MainPage.DB_Funcs.DeleteSamplingPlan(SelectedName(List_SamplingPlans));
            UpdateDatabase();
        }

        /// <summary>Adds the selected test points to the selected plan.</summary>
        private void Btn_AddToSamplingPlan_Click(object sender, EventArgs e)
        {
            ForSelectedTestPoints(List_SamplingPlans, (Plan, Num, Type) => MainPage.DB_Funcs.AddNewSamplingPlanTestPoint(Plan, Num, Type));
        }

        private void Btn_RemoveFromSamplingPlan_Click(object sender, EventArgs e)
        {
            ForSelectedTestPoints(List_SamplingPlans, (Plan, Num, Type) => MainPage.DB_Funcs.DeleteSamplePlanTestPoint(Num, Plan, Type));
        }

        private void Btn_NewMVPCollection_Click(object sender, EventArgs e)
        {
            string Name = AskName(LANG_DEFINES.TS_MVP_TITLE_CREATE_MVP, "", MainPage.DB_Funcs.GetMVPCollectionCount, LANG_DEFINES.TS_MVP_ERR_ALREADY_EXISTS);
            if (Name != null)
                MainPage.DB_Funcs.AddNewMVPCollection(Name);
            UpdateDatabase();
        }

        private void Btn_RenameMVPCollection_Click(object sender, EventArgs e)
        {
            string OldName = SelectedName(List_MVPCollections);
            string Name = OldName == null ? null : AskName(LANG_DEFINES.TS_SP_RENAME, OldName, MainPage.DB_Funcs.GetMVPCollectionCount, LANG_DEFINES.TS_MVP_ERR_ALREADY_EXISTS);
            if (Name != null)
                MainPage.DB_Funcs.ModifyMVPCollection(OldName, Name);
            UpdateDatabase();
        }

        private void Btn_DeleteMVPCollection_Click(object sender, EventArgs e)
        {
            if (SelectedName(List_MVPCollections) != null)
                MainPage.DB_Funcs.DeleteMVPCollection(SelectedName(List_MVPCollections));
            UpdateDatabase();
        }

        private void Btn_AddToMVPCollection_Click(object sender, EventArgs e)
        {
            ForSelectedTestPoints(List_MVPCollections, (Collection, Num, Type) => MainPage.DB_Funcs.AddNewMVPTestPoint(Collection, Num, Type));
        }

        private void Btn_RemoveFromMVPCollection_Click(object sender, EventArgs e)
        {
            ForSelectedTestPoints(List_MVPCollections, (Collection, Num, Type) => MainPage.DB_Funcs.DeleteMVPCollectionTestPoint(Num, Collection, Type));
        }
        #endregion
    }
}
