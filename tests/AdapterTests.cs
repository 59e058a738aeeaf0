/*
 * Each test makes a new database with TestDatabase.Create and drives one table adapter through
 * DatabaseFuncs. It writes rows, reads them back through the adapter's own queries, and in most
 * tests deletes them and checks that they are gone. Column flattens one column of a query result
 * to strings, so a result can be compared as an array.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace Rallato.Tests
{
    /// <summary>Each table adapter writes and reads back through DatabaseFuncs on a new database.</summary>
    [Collection("Dashboard")]
    public class AdapterTests
    {
        private static string[] Column(DataTable table, string column)
        {
            // Convert.ToString turns integer columns such as Num into text like "5", so they
            // compare with string arrays.
            return table.Rows.Cast<DataRow>().Select(r => Convert.ToString(r[column])).ToArray();
        }

        [Fact]
        public void DB_Information_holds_the_master_record_and_company_records()
        {
            DatabaseFuncs funcs = TestDatabase.Create().Funcs;
            // A new database gets a GUID identity, its test point definition table starts at
            // version 1, and its schema reads 2.
            Assert.True(Guid.TryParse(funcs.GetDBGUID(), out _));
            Assert.Equal(1, funcs.GetTableVersion(DatabaseFuncs.DB_TABLE_ID.DB_TESTPOINT_DEFINITION_TABLE));
            Assert.Equal(2, funcs.db_InformationTableAdaptor.Get_DbSchema());

            funcs.SetCompanyInfo("Acme Foods", "Line 1");
            // SetCompanyInfo writes a record of type 1. The newest date of that type is then the
            // key for reading back the name and the description.
            var date = (DateTime)funcs.db_InformationTableAdaptor.GetLatestDateOfRecordType(1);
            Assert.Equal("Acme Foods", funcs.db_InformationTableAdaptor.GetCompanyName(date));
            Assert.Equal("Line 1", funcs.db_InformationTableAdaptor.GetDescription(date));
            Assert.Equal(1, funcs.db_InformationTableAdaptor.IsMasterRecordDefined());
        }

        [Fact]
        public void TestPointDefinitions_adds_reads_and_deletes_a_definition()
        {
            DatabaseFuncs funcs = TestDatabase.Create().Funcs;
            Assert.Equal(DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR,
                funcs.AddTestPointDefinition(12, "Sink", "Dairy", "Plant 2", "", 150, 300, 0, 1, false, 0, 0, 0, 0, 0, 0));
            Assert.Equal(1, (int)funcs.db_TestPointDefAdaptor.IsTPDefinitionDefined(12, 0));
            Assert.Equal(150f, funcs.db_TestPointDefAdaptor.GetLowSetPt(12, 0));
            Assert.Equal("Sink", funcs.db_TestPointDefAdaptor.GetTestpointNameByNumAndType(12, 0));
            DataRow row = funcs.db_TestPointDefAdaptor.GetAllActiveTestPointDefinitions().Rows.Cast<DataRow>().Single();
            // A newly added definition starts at Version 1.
            Assert.Equal(1, row["Version"]);
            // The highest number among type 0 definitions, which here is the only one.
            Assert.Equal(12, funcs.GetMaxTestpointNumber(0));

            funcs.DeleteTestPointDefinition(12, 0);
            // After deletion the definition no longer counts as defined, so the check returns 0.
            Assert.Equal(0, (int)funcs.db_TestPointDefAdaptor.IsTPDefinitionDefined(12, 0));
        }

        [Fact]
        public void SamplingPlanDefinitions_keeps_plans_and_their_test_points()
        {
            DatabaseFuncs funcs = TestDatabase.Create().Funcs;
            funcs.AddNewSamplingPlan("Line A");
            funcs.AddNewSamplingPlanTestPoint("Line A", 5, 0);
            // The same point is added a second time, yet the plan's list below holds "5" only
            // once.
            funcs.AddNewSamplingPlanTestPoint("Line A", 5, 0);
            // "$Sys_Default" is present in a new database and comes before the plan added here.
            Assert.Equal(new[] { "$Sys_Default", "Line A" }, Column(funcs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames(), "Name"));
            Assert.Equal(new[] { "5" }, Column(funcs.db_SamplingPlanDefAdaptor.GetTPListByPlanByType("Line A", 0), "Num"));
            // The first plan added after the default one gets number 1.
            Assert.Equal(1, (int)funcs.db_SamplingPlanDefAdaptor.Get_SamplePlanNumber("Line A"));

            // Renames the plan and then deletes it under its new name; afterwards only the default
            // plan is left and "Line B" counts 0.
            funcs.ModifySamplingPlan("Line A", "Line B", false);
            funcs.DeleteSamplingPlan("Line B");
            Assert.Equal(new[] { "$Sys_Default" }, Column(funcs.db_SamplingPlanDefAdaptor.GetDataBy_GetSamplingPlanNames(), "Name"));
            Assert.Equal(0, funcs.GetSamplingPlanCount("Line B"));
        }

        [Fact]
        public void MVPCollections_keeps_collections_and_their_test_points()
        {
            DatabaseFuncs funcs = TestDatabase.Create().Funcs;
            funcs.AddNewMVPCollection("Cooler");
            funcs.AddNewMVPTestPoint("Cooler", 7, 1);
            Assert.Equal(new[] { "$Sys_Default", "Cooler" }, Column(funcs.db_MVPCollectionsAdaptor.GetDataBy_GetMVPCollectionNames(), "Name"));
            Assert.Equal(new[] { "7" }, Column(funcs.db_MVPCollectionsAdaptor.GetTPListByCollectionByType("Cooler", 1), "Num"));
            // The count for "Cooler" is 2 after the collection and one test point were added.
            Assert.Equal(2, funcs.GetMVPCollectionCount("Cooler"));

            funcs.DeleteMVPCollectionTestPoint(7, "Cooler", 1);
            // Removing the only test point leaves the collection with an empty list of type 1.
            Assert.Empty(funcs.db_MVPCollectionsAdaptor.GetTPListByCollectionByType("Cooler", 1).Rows);
        }

        [Fact]
        public void DashboardSettings_has_one_row_of_defaults_that_updates()
        {
            DatabaseFuncs funcs = TestDatabase.Create().Funcs;
            DataRow settings = funcs.db_DashboardSettingsAdaptor.GetDashMetrics().Rows.Cast<DataRow>().Single();
            // A new database has one settings row with a swab target of 100 and a calibration
            // frequency of 2.
            Assert.Equal((short)100, settings["SwabsUsedTarget"]);
            Assert.Equal((short)2, settings["NextCalFreq"]);

            // Per the checks below, the second argument becomes SwabsUsedTarget and the fourth
            // becomes NextCalFreq.
            funcs.db_DashboardSettingsAdaptor.Update_DashMetrics(1, 250, 2, 3, DateTime.Now);
            settings = funcs.db_DashboardSettingsAdaptor.GetDashMetrics().Rows[0];
            Assert.Equal((short)250, settings["SwabsUsedTarget"]);
            Assert.Equal((short)3, settings["NextCalFreq"]);
        }

        [Fact]
        public void ReportSetting_saves_finds_and_deletes_a_setup_by_name_and_type()
        {
            DatabaseFuncs funcs = TestDatabase.Create().Funcs;
            var begin = new DateTime(2013, 1, 1);
            // The test point selection "1,2,4-6" is stored as the text it was given, as the
            // read-back shows.
            funcs.db_ReportSettingAdaptor.AddNewReport(1, "Weekly", "", 0, 1, "1,2,4-6", "", 0, begin, begin.AddDays(7), 0, 0, 0, 0, 2, 1, 0, 0);
            Assert.Equal(1, funcs.db_ReportSettingAdaptor.IsReportExist("Weekly", 1));
            // Setups are looked up by name and report type together, so "Weekly" is not found
            // under type 2.
            Assert.Equal(0, funcs.db_ReportSettingAdaptor.IsReportExist("Weekly", 2));
            DataRow saved = funcs.db_ReportSettingAdaptor.GetAllByReportType(1).Rows.Cast<DataRow>().Single();
            Assert.Equal("1,2,4-6", saved["TP_SelectData"]);
            Assert.Equal(begin, saved["DateBegin"]);

            funcs.db_ReportSettingAdaptor.DeleteReport("Weekly", 1);
            Assert.Equal(0, funcs.db_ReportSettingAdaptor.IsReportExist("Weekly", 1));
        }

        [Fact]
        public void DeviceConnection_logs_device_events_and_calibrations()
        {
            DatabaseFuncs funcs = TestDatabase.Create().Funcs;
            var adapter = funcs.db_DeviceConnectionAdaptor;
            var first = new DateTime(2013, 3, 1, 9, 30, 0);
            // The first call logs an event of type 0 for serial ...02. The next two are type 6
            // records for serial ...01, whose seventh argument (calibration date) is a month
            // apart.
            adapter.CreateNewDeviceRecord("1000000002", 0, 0, 1, 1, DateTime.Now, DateTime.Now, DateTime.Now, 0, 0, 0);
            adapter.CreateNewDeviceRecord("1000000001", 6, 0, 0, 0, DateTime.Now, first, DateTime.Now, 0, 0, 0);
            adapter.CreateNewDeviceRecord("1000000001", 6, 0, 0, 0, DateTime.Now, first.AddMonths(1), DateTime.Now, 0, 0, 0);
            Assert.Equal(1, (int)adapter.ExistCalRecord("1000000001", first));
            // The last calibration date is the later of the two seventh arguments.
            Assert.Equal(first.AddMonths(1), adapter.GetLastCalDate("1000000001"));
            // Given the later calibration date, this returns the other one, first.
            Assert.Equal(first, adapter.GetNextCalDate("1000000001", first.AddMonths(1)));
            // Counts only the two calibration records of serial ...01, not the type 0 record of
            // ...02.
            Assert.Equal(2, adapter.GetDeviceNumCalRecords("1000000001"));
            Assert.Equal("1000000001", adapter.GetFirstDeviceSerialNum());
            // Serials are walked in ascending order: the first is ...01, and the one after it is
            // ...02.
            Assert.Equal("1000000002", adapter.GetNextDeviceSerialNum("1000000001"));
            // Three records but only two distinct serials, so two devices.
            Assert.Equal(2, (int)adapter.GetNumDevicesRegistered());
        }

        [Fact]
        public void TestPointData_stores_results_of_defined_test_points()
        {
            DatabaseFuncs funcs = TestDatabase.Create().Funcs;
            funcs.AddTestPointDefinition(3, "Floor drain", "", "", "", 150, 300, 0, 1, false, 0, 0, 0, 0, 0, 0);
            var taken = new DateTime(2013, 5, 2, 14, 5, 0);
            // Test point 4 has no definition, so the sample is refused, and the count below stays
            // at the one accepted sample.
            Assert.Equal(DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_DEF_DOES_NOT_EXIST,
                funcs.AddDataSample("1000000001", 4, 0, 0, taken, 1, 120, 2.1f, 0, 0, -1, 150, 300, 0, 0, taken, 1, 1, taken, false));
            Assert.Equal(DatabaseFuncs.DB_TP_DATA_STATUS.DB_TP_NO_ERROR,
                funcs.AddDataSample("1000000001", 3, 0, 0, taken, 1, 120, 2.1f, 0, 0, -1, 150, 300, 0, 0, taken, 1, 1, taken, false));
            var adapter = funcs.db_TestPointDataAdaptor;
            Assert.Equal(1, adapter.GetTestPointRecordCount());
            Assert.Equal(taken, adapter.Get_DbMinDate());
            // The duplicate check matches number, type, serial and time, so re-storing this result
            // would be detected.
            Assert.Equal(1, (int)adapter.IsTestResultDuplicate(3, 0, "1000000001", taken));
            // Joins results of type 0 taken from midnight to the next midnight; the single row
            // carries the stored sample 120.
            DataRow result = adapter.GetDataBy_JoinCreateCompleteTestPointRecordByTypeByDate(0, taken.Date, taken.Date.AddDays(1)).Rows.Cast<DataRow>().Single();
            Assert.Equal(120f, result["Sample"]);

            // Deleting that same day's range removes the only row.
            adapter.Delete_ByDateRangeInclusive(taken.Date, taken.Date.AddDays(1));
            Assert.Equal(0, adapter.GetTestPointRecordCount());
        }
    }
}
