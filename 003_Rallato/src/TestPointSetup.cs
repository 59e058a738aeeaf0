using System;
using System.Windows.Forms;

namespace Rallato
{
    /// <summary>
    /// Test point setup page (MainPage.pTestPointSetup): the grid of the current test point
    /// definitions, one row per test point, in the columns that DatabaseFuncs reads by number.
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
            for (int i = 0; i < GridHeader.Length; i++)
                if (GridHeader[i] != 0)
                    Grid_ATPSetup.Columns[i].HeaderText = Language.GetLanguageString((int)GridHeader[i]);
        }

        /// <summary>Reloads the grid from the current database's test point definitions.</summary>
        public void UpdateDatabase()
        {
            Grid_ATPSetup.Rows.Clear();
            if (MainPage.DB_Funcs == null || MainPage.DB_Funcs.CurrentRallatoDatabase == null)
                return;
            RallatoDBTestPointsDataSet.TestPointDefinitionsDataTable Definitions =
                MainPage.DB_Funcs.db_TestPointDefAdaptor.GetAllActiveTestPointDefinitions();
            foreach (System.Data.DataRow Definition in Definitions.Rows)
            {
                object[] Cells = new object[GridSource.Length];
                for (int i = 0; i < GridSource.Length; i++)
                    Cells[i] = Definition[GridSource[i]];
                Grid_ATPSetup.Rows.Add(Cells);
            }
        }
    }
}
