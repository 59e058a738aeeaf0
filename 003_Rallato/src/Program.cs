using System;
using System.Windows.Forms;

namespace Rallato
{
    static class Program
    {
        /// <summary>The main window, for the dialogs that reach back to it.</summary>
        public static MainPage MainPageInstance;

        /// <summary>
        /// Loads the language file, shows the demo mode information (an expired trial, or a closed
        /// dialog, ends the program here), then runs the main window. args[0], when given, is a
        /// database file to open at start, as the .sdf association passes it.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Language.LoadLanguages();
            new SetLanguage();

            using (DemoModeInfo demoInfo = new DemoModeInfo())
            {
                if (demoInfo.ShowDialog() != DialogResult.OK)
                    return;
            }

            MainPageInstance = new MainPage(args.Length > 0 ? args[0] : null);
            Application.Run(MainPageInstance);
        }
    }
}
