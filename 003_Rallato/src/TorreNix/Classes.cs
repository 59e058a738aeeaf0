namespace TorreNix.Classes
{
    /// <summary>Codes the Patrol data import writes into its rows.</summary>
    public static class Enums
    {
        /// <summary>Test point types, as the Type columns hold them.</summary>
        public enum TestPointTypes
        {
            pH = 1,
            TEMPERATURE = 2,
            CONDUCTIVITY = 3,
        }

        /// <summary>Where a result came from: imported from a file.</summary>
        public enum OriginTypes
        {
            ORIGIN_IMPORT = 1,
        }

        /// <summary>Software version the imported results are marked with.</summary>
        public enum SoftwareVersion
        {
            SDM_2_0 = 2,
        }
    }

    /// <summary>Language file tags of the Patrol data import messages.</summary>
    public enum LanguageIndexes
    {
        IMPORTED_COND_STD_DAT_FILE_ROW_COUNT_IS = 1711,
        IMPORTED_PH_DAT_FILE_ROW_COUNT_IS = 1712,
        IMPORTED_TEMP_DAT_FILE_ROW_COUNT_IS = 1713,
        IMPORTING_COND_STD_DAT_FILE = 1714,
        IMPORTING_PH_DAT_FILE = 1715,
        IMPORTING_TEMP_DAT_FILE = 1716,
        STARTING_TESTPOINT_DATA_CREATION_FROM = 1717,
    }
}
