using System;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Rallato.Properties;
using System.Threading;
using System.Globalization;

namespace Rallato
{
    public static class Language
    {
        private const int NUM_LANGUAGES = 6;
        private const int NUM_STRINGS_PER_LANGUAGES = 725;
        static int MaxTagnumber = 0;
        static string[,] LanguageSet = new string[NUM_STRINGS_PER_LANGUAGES, NUM_LANGUAGES];

        /// <summary>Column of the language file, the value of Settings.Default.Language.</summary>
        public enum InternationalString
        {
            English = 0,
            German = 1,
            French = 2,
            Spanish_Castellano = 3,
            Portuguese = 4,
            Undefined = 5,
        }

        /// <summary>Language file tags named after their tag number.</summary>
        public enum LANG_STR
        {
            ICON_string_Ln1039 = 1039,
            ICON_string_Ln1041 = 1041,
        }

        /// <summary>Language file tags of the HACCP report setup.</summary>
        public enum LanguageStrings
        {
            IDS_BY_TESTPOINT_RANGE = 1060,	// All
            IDS_ALL_TEST_POINT_TYPES = 1060,	// All
            IDS_TESTPOINT_TYPE_ATP = 1251,
            IDS_TESTPOINT_TYPE_PH = 1252,
            IDS_TESTPOINT_TYPE_TEMP = 1253,
            IDS_TESTPOINT_TYPE_CONDUC = 1254,
            IDS_DATE_TO = 1352,	// (dash) to
            IDS_ERROR_PARSING_TEST_POINT_LIST = 1359,
        }

        public static bool LoadLanguages()
        {
            // Sets the en-US culture on the calling thread, so later culture-sensitive parsing and
            // formatting on it follow en-US rules whatever the system locale is.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

            string thisExe = System.Environment.GetCommandLineArgs()[0];
            string thisDir = Path.GetDirectoryName(thisExe);

            // The file is looked up in a Language folder beside the executable named by the first
            // command-line argument, not in the working directory.
            string LangFilename = thisDir + "\\Language\\LanguageInputFile.txt";

            StreamReader srlang = null;

            try
            {
                srlang = new StreamReader(File.OpenRead(LangFilename), System.Text.Encoding.UTF7);
            }
            catch
            {
                // Any failure to open returns false and leaves previously loaded strings in place.
                return false;
            }

            char[] delimiterChars = { '|' };
            int i = 0;
            int j = 0;
            string[] Langtoken;
            string TempStr;

            // The first line is read and discarded as a header. A file with only that line loads
            // nothing.
            string tmpstring = srlang.ReadLine();
            while (!srlang.EndOfStream)
            {
                tmpstring = srlang.ReadLine();

                Langtoken = tmpstring.Split(delimiterChars);
                TempStr = "";
                // Rejected rows don't advance i, so a string's index is its position among
                // accepted rows. The row number in field 0 is ignored.
                if (Langtoken.Length == 7)      // Only accept rows with 7 elements (row number, then languages 1-6)
                {
                    for (j = 0; j < NUM_LANGUAGES; j++)
                    {
                        TempStr = Langtoken[j + 1].Replace("\\n", "\n");    // Check for entries in the File with \n and replace with a new line
                        TempStr = TempStr.Replace("\\r", "\r");

                        TempStr = TempStr.Trim();

                        // More than 725 accepted rows would run past the array and throw
                        // IndexOutOfRangeException.
                        LanguageSet[i, j] = TempStr;    // Store for future use
                    }
                    i++;
                }
            }
            MaxTagnumber = i;

            return true;
        }
        
        public static string GetLanguageString(string sTag)
        {
            int iTag;

            if (sTag == null)   // If no Tag field, then just return a null
                return null;

            if (int.TryParse(sTag, out iTag))
            {
                // Tags are offset by 1000: tag "1005" reads row 5 in the column chosen by
                // Settings.Default.Language.
                iTag -= 1000;
                if ((iTag < 0) || (iTag >= LanguageSet.GetLength(0)) || (iTag > MaxTagnumber)) // Extend this value if new entries are added
                    return null;
                sTag = LanguageSet[iTag, Settings.Default.Language];
                return sTag;
            }
            else
                return null;
        }

        public static string GetLanguageString(int iTag)
        {
            string sTag = null;

            iTag -= 1000;
            if ((iTag < 0) || (iTag >= LanguageSet.GetLength(0)) || (iTag > MaxTagnumber))   // Extend this value if new entries are added
                return null;
            sTag = LanguageSet[iTag, Settings.Default.Language];

            return sTag;
        }

        // Recursive
        private static void SetFormObjectsWithLanguageExt(Control.ControlCollection FormControl)
        {
            foreach (Control ctrl in FormControl)
            {
                // Every control's text is overwritten. One with no tag or a non-numeric tag gets
                // null text, and a non-string Tag throws InvalidCastException.
                ctrl.Text = GetLanguageString((string)ctrl.Tag);
                SetFormObjectsWithLanguageExt(ctrl.Controls);
            }
        }

        // Non recursive
        public static void SetFormObjectsWithLanguage(Control FormControl)
        {
            FormControl.Text = GetLanguageString((string)FormControl.Tag);
            SetFormObjectsWithLanguageExt(FormControl.Controls);
        }

        // For a toolstrip Menu with sub menus
        //    Menu.items        MainMenu Items
        //    Menu.DropDown.Items   Submenu Items
        //
        // EXT is a recursive function
        // if NOT EXT then
        //      Set the current Menu.Text with the tag field
        //      EXT (Menu.DropDown.Items)
        //
        //      If there are any submenus then for each submenu
        //              Menu(j).Text is set with the associated Tag
        //              Check to see if the submenu has any sub submenus
        public static void SetToolStripWithLanguageExt(ToolStripItemCollection items)
        {
            for (int j = 0; j < items.Count; j++)
            {
                // The type must match exactly, so separators and other item types are skipped and
                // their sub-items are not visited.
                if (items[j].GetType() == typeof(ToolStripMenuItem))
                {
                    items[j].Text = GetLanguageString((string)items[j].Tag);
                    SetToolStripWithLanguageExt(((ToolStripMenuItem)(items[j])).DropDown.Items);

                }
            }
        }

        public static void SetToolStripWithLanguage(ToolStripMenuItem Menu)
        {
            Menu.Text = GetLanguageString((string)Menu.Tag);
            SetToolStripWithLanguageExt(Menu.DropDown.Items);
        }
        

        // This is used to search for the other language versions of language entry 60 and make them all the local language setting.
        // This allows loading old ICON database text into the current language for when the user did not set the language in ICON.
        // 
        //  EX: Deviation Action was changed in the print text to Deviation -> but in the database it may still hold an older wording
        // 
        public static string ConvertAllToLocalLanguage(string SearchStr)
        {
            // Check the first 5 languages
            string SourceStr = SearchStr.ToUpper();
            bool StringMatch = false;
            string ConvertString = "";
            // Scans languages 4 down to 0 and stops at the first match, so language 5 is never
            // checked. Row 60 corresponds to tag 1060.
            for (int j = 4; j >= 0; j--)
            {
                ConvertString = LanguageSet[60, j].ToUpper();
                if (SourceStr.Contains(ConvertString))
                {
                    StringMatch = true;
                    break;
                }
            }
            if (StringMatch == true)
            {
                // Use $ for the temp match string to pull out all instance of the other language settings
                SourceStr = SourceStr.Replace(ConvertString, "$");
                SourceStr = SourceStr.Replace("$", LanguageSet[60, Settings.Default.Language]);
            }
            else
                SourceStr = SearchStr;

            return SourceStr;
        }
    }
}
