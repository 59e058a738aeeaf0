//------------------------------------------------------------------------------
// Typed dataset of the database tables, one DataTable and DataRow class per table of the creation
// script in DatabaseFuncs (BC_DbCreationScript), with its columns, types and nullability.
//------------------------------------------------------------------------------
namespace Rallato {

    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.Xml.Serialization.XmlRootAttribute("RallatoDBTestPointsDataSet")]
    public partial class RallatoDBTestPointsDataSet : global::System.Data.DataSet {
        private DB_InformationDataTable tableDB_Information;
        private TestPointDefinitionsDataTable tableTestPointDefinitions;
        private SamplingPlanDefinitionsDataTable tableSamplingPlanDefinitions;
        private TestPointDataDataTable tableTestPointData;
        private DeviceConnectionDataTable tableDeviceConnection;
        private DashboardSettingsDataTable tableDashboardSettings;
        private ReportSettingDataTable tableReportSetting;
        private MVPCollectionsDataTable tableMVPCollections;

        /// <summary>Column indexes of a TestPointDefinitions row: the test point list reads number and name.</summary>
        public enum DBaseTPListTableColumns : byte {
            TP_NUM = 0,
            TP_NAME = 3,
        }

        public RallatoDBTestPointsDataSet() {
            this.DataSetName = "RallatoDBTestPointsDataSet";
            this.tableDB_Information = new DB_InformationDataTable();
            base.Tables.Add(this.tableDB_Information);
            this.tableTestPointDefinitions = new TestPointDefinitionsDataTable();
            base.Tables.Add(this.tableTestPointDefinitions);
            this.tableSamplingPlanDefinitions = new SamplingPlanDefinitionsDataTable();
            base.Tables.Add(this.tableSamplingPlanDefinitions);
            this.tableTestPointData = new TestPointDataDataTable();
            base.Tables.Add(this.tableTestPointData);
            this.tableDeviceConnection = new DeviceConnectionDataTable();
            base.Tables.Add(this.tableDeviceConnection);
            this.tableDashboardSettings = new DashboardSettingsDataTable();
            base.Tables.Add(this.tableDashboardSettings);
            this.tableReportSetting = new ReportSettingDataTable();
            base.Tables.Add(this.tableReportSetting);
            this.tableMVPCollections = new MVPCollectionsDataTable();
            base.Tables.Add(this.tableMVPCollections);
        }

        public DB_InformationDataTable DB_Information {
            get { return this.tableDB_Information; }
        }

        public TestPointDefinitionsDataTable TestPointDefinitions {
            get { return this.tableTestPointDefinitions; }
        }

        public SamplingPlanDefinitionsDataTable SamplingPlanDefinitions {
            get { return this.tableSamplingPlanDefinitions; }
        }

        public TestPointDataDataTable TestPointData {
            get { return this.tableTestPointData; }
        }

        public DeviceConnectionDataTable DeviceConnection {
            get { return this.tableDeviceConnection; }
        }

        public DashboardSettingsDataTable DashboardSettings {
            get { return this.tableDashboardSettings; }
        }

        public ReportSettingDataTable ReportSetting {
            get { return this.tableReportSetting; }
        }

        public MVPCollectionsDataTable MVPCollections {
            get { return this.tableMVPCollections; }
        }

        public partial class DB_InformationDataTable : global::System.Data.DataTable {

            public DB_InformationDataTable() {
                this.TableName = "DB_Information";
                base.Columns.Add(new global::System.Data.DataColumn("Company", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DB_GUID", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_DB_Schema", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_TP_Definitions", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VerDate_TP_Definitions", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_SP_Definitions", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VerDate_SP_Definitions", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("UserStrings", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_UserStrings", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("VerDate_UserStrings", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RecordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RecordType", typeof(short), null, global::System.Data.MappingType.Element));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public DB_InformationRow this[int index] {
                get { return ((DB_InformationRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DB_InformationDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DB_InformationRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DB_InformationRow);
            }
        }

        public partial class DB_InformationRow : global::System.Data.DataRow {

            internal DB_InformationRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class TestPointDefinitionsDataTable : global::System.Data.DataTable {

            public TestPointDefinitionsDataTable() {
                this.TableName = "TestPointDefinitions";
                base.Columns.Add(new global::System.Data.DataColumn("Num", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Type", typeof(byte), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SamplingPlan", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Product", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Plant", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Note", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("LowSetPt", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("HighSetPt", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IsTempRequired", typeof(bool), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TempLowSetPt", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TempHighSetPt", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PPMLowSetPt", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PPMHighSetPt", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CreationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RecordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Status", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ConcStandard", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IsUploaded", typeof(short), null, global::System.Data.MappingType.Element));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public TestPointDefinitionsRow this[int index] {
                get { return ((TestPointDefinitionsRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TestPointDefinitionsDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TestPointDefinitionsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TestPointDefinitionsRow);
            }
        }

        public partial class TestPointDefinitionsRow : global::System.Data.DataRow {

            internal TestPointDefinitionsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class SamplingPlanDefinitionsDataTable : global::System.Data.DataTable {

            public SamplingPlanDefinitionsDataTable() {
                this.TableName = "SamplingPlanDefinitions";
                base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Num", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Type", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Status", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SP_Num", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_SP_Definition", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CreationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RecordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public SamplingPlanDefinitionsRow this[int index] {
                get { return ((SamplingPlanDefinitionsRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new SamplingPlanDefinitionsDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new SamplingPlanDefinitionsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(SamplingPlanDefinitionsRow);
            }
        }

        public partial class SamplingPlanDefinitionsRow : global::System.Data.DataRow {

            internal SamplingPlanDefinitionsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Name {
                get {
                    try {
                        return ((string)(this[this.Table.Columns["Name"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'SamplingPlanDefinitions\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Table.Columns["Name"]] = value;
                }
            }
        }

        public partial class TestPointDataDataTable : global::System.Data.DataTable {

            public TestPointDataDataTable() {
                this.TableName = "TestPointData";
                base.Columns.Add(new global::System.Data.DataColumn("DeviceSerial", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Num", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SP_Num", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Type", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateTime", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("UserCode", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Sample", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Temperature", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IsReTest", typeof(byte), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Zone", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PWF", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TPWF", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Calibration", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Memo", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_TP_Definition", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_SP_Definition", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CreationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("LowSetPt", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("HighSetPt", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("IsTempRequired", typeof(byte), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TempLowSetPt", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TempHighSetPt", typeof(float), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ConcStandard", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SamplePlan", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CustomField1", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CustomField2", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CustomField3", typeof(string), null, global::System.Data.MappingType.Element));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public TestPointDataRow this[int index] {
                get { return ((TestPointDataRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new TestPointDataDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new TestPointDataRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(TestPointDataRow);
            }
        }

        public partial class TestPointDataRow : global::System.Data.DataRow {

            internal TestPointDataRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class DeviceConnectionDataTable : global::System.Data.DataTable {

            public DeviceConnectionDataTable() {
                this.TableName = "DeviceConnection";
                base.Columns.Add(new global::System.Data.DataColumn("SerialNumber", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RecordType", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_FW", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_TP_Definition", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Version_SP_Definition", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RecordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateRange_Start", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateRange_End", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("NumSampleReceived", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("NumSamplesDeleted", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DataMulitplier", typeof(int), null, global::System.Data.MappingType.Element));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public DeviceConnectionRow this[int index] {
                get { return ((DeviceConnectionRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DeviceConnectionDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DeviceConnectionRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DeviceConnectionRow);
            }
        }

        public partial class DeviceConnectionRow : global::System.Data.DataRow {

            internal DeviceConnectionRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class DashboardSettingsDataTable : global::System.Data.DataTable {

            public DashboardSettingsDataTable() {
                this.TableName = "DashboardSettings";
                base.Columns.Add(new global::System.Data.DataColumn("RecordNum", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("UseMetricDefaults", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("UseGraphDefaults", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SwabsUsedPeriod", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SwabsUsedTarget", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ATPReTestsPeriod", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("NextCalFreq", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EffectivenessMode", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EffectivenessSelection", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EffectivenessStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("EffectivenessEndDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ReTestMode", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ReTestSelection", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ReTestDateRange", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PWFMode", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PWFSelection", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("PWFDateRange", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RecordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public DashboardSettingsRow this[int index] {
                get { return ((DashboardSettingsRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new DashboardSettingsDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new DashboardSettingsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(DashboardSettingsRow);
            }
        }

        public partial class DashboardSettingsRow : global::System.Data.DataRow {

            internal DashboardSettingsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class ReportSettingDataTable : global::System.Data.DataTable {

            public ReportSettingDataTable() {
                this.TableName = "ReportSetting";
                base.Columns.Add(new global::System.Data.DataColumn("Type", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Description", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("SubType", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TP_SelectMode", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TP_SelectData", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TP_SelectDataOther", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateType", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateBegin", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateEnd", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateFromYear", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateFromPeriod", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateToYear", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("DateToPeriod", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ComputedType", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("ChartType", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("TP_Type", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Options", typeof(int), null, global::System.Data.MappingType.Element));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public ReportSettingRow this[int index] {
                get { return ((ReportSettingRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new ReportSettingDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new ReportSettingRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(ReportSettingRow);
            }
        }

        public partial class ReportSettingRow : global::System.Data.DataRow {

            internal ReportSettingRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }
        }

        public partial class MVPCollectionsDataTable : global::System.Data.DataTable {

            public MVPCollectionsDataTable() {
                this.TableName = "MVPCollections";
                base.Columns.Add(new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Num", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Type", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("Status", typeof(short), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("MVP_Num", typeof(int), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("CreationDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
                base.Columns.Add(new global::System.Data.DataColumn("RecordDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element));
            }

            public int Count {
                get { return this.Rows.Count; }
            }

            public MVPCollectionsRow this[int index] {
                get { return ((MVPCollectionsRow)(this.Rows[index])); }
            }

            protected override global::System.Data.DataTable CreateInstance() {
                return new MVPCollectionsDataTable();
            }

            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new MVPCollectionsRow(builder);
            }

            protected override global::System.Type GetRowType() {
                return typeof(MVPCollectionsRow);
            }
        }

        public partial class MVPCollectionsRow : global::System.Data.DataRow {

            internal MVPCollectionsRow(global::System.Data.DataRowBuilder rb) : base(rb) {
            }

            public string Name {
                get {
                    try {
                        return ((string)(this[this.Table.Columns["Name"]]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'MVPCollections\' is DBNull.", e);
                    }
                }
                set {
                    this[this.Table.Columns["Name"]] = value;
                }
            }
        }
    }
}
