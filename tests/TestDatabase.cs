using System.Data.SqlServerCe;
using System.IO;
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

        public static TestDatabase Create(string name = "test.sdf")
        {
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
