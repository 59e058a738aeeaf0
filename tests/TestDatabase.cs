using System;
using System.Data.SqlServerCe;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>Tests that use the dashboard's static state (MainPage.DB_Funcs, the pages) run one at a time.</summary>
    [CollectionDefinition("Dashboard", DisableParallelization = true)]
    public class DashboardCollection
    {
    }

    /// <summary>A new database made by DatabaseFuncs.CreateNewDatabase, as the main window makes one.</summary>
    public sealed class TestDatabase
    {
        public readonly DatabaseFuncs Funcs;
        public readonly string FileName;

        private TestDatabase(DatabaseFuncs funcs, string fileName)
        {
            Funcs = funcs;
            FileName = fileName;
        }

        private static bool languageLoaded;

        /// <summary>
        /// Puts the language file beside this assembly into Language, as Language.LoadLanguages does
        /// at the dashboard's start: LoadLanguages reads the file beside the process's program, which
        /// in a test run is the test host.
        /// </summary>
        public static void LoadLanguage()
        {
            if (languageLoaded)
                return;
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Language", "LanguageInputFile.txt");
            string[][] rows = File.ReadAllLines(file, Encoding.UTF7).Skip(1).Select(r => r.Split('|')).Where(r => r.Length == 7).ToArray();
            var set = (string[,])typeof(Language).GetField("LanguageSet", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            for (int i = 0; i < rows.Length; i++)
            {
                string[] fields = rows[i];
                for (int j = 0; j < 6; j++)
                    set[i, j] = fields[j + 1].Replace("\\n", "\n").Replace("\\r", "\r").Trim();
            }
            typeof(Language).GetField("MaxTagnumber", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, rows.Length);
            languageLoaded = true;
        }

        /// <summary>The main window as the program makes it, with the language loaded.</summary>
        public static MainPage MainWindow()
        {
            LoadLanguage();
            var page = new MainPage(null);
            typeof(MainPage).Assembly.GetType("Rallato.Program").GetField("MainPageInstance").SetValue(null, page);
            return page;
        }

        /// <summary>Runs the event handler of that name of a window, page or dialog, as its control would.</summary>
        internal static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { owner, EventArgs.Empty });
        }

        /// <summary>What the harness prints of the dialogs that action shows and it answers.</summary>
        internal static string Shown(Action action)
        {
            TextWriter console = Console.Out;
            var shown = new StringWriter();
            Console.SetOut(shown);
            try
            {
                action();
            }
            finally
            {
                Console.SetOut(console);
            }
            return shown.ToString();
        }

        /// <summary>A private field of a window or page, such as one of its controls.</summary>
        internal static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static TestDatabase Create(string name = "test.sdf")
        {
            LoadLanguage();
            if (MainPage.pTestPointSetup == null)
                MainPage.pTestPointSetup = new TestPointSetup();
            var funcs = new DatabaseFuncs();
            MainPage.DB_Funcs = funcs;
            string fileName = Path.Combine(Programs.NewFolder(), name);
            SqlCeConnection connection;
            Assert.Equal(DatabaseFuncs.DB_VALIDATION_ERROR.NO_ERROR, funcs.CreateNewDatabase(fileName, out connection));
            funcs.DB_Filename = fileName;
            return new TestDatabase(funcs, fileName);
        }
    }
}
