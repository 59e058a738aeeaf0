/*
 * Keeps sampling plans, MVP collections, test point definitions and test point results in the
 * database through the class's table adapters and the shared rallatoDBTestPointsDataSet. Sampling
 * plan edits read the stored sample point definitions version, add one, and write it with the
 * change, while MVP collection edits only stamp the current time. New rows are built with NewRow
 * on the matching DataSet table, added to that table, then saved with the adapter's Update.
 * AddDataSample and ImportATPData fill result rows, looking up definition text, sample plan
 * numbers and concentration standards as they go; ImportATPData makes two sorted passes over an
 * imported table, definitions first and then results, and reports through DB_ProgressBar. The
 * device methods forward to the connect dialog on MainPage.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlServerCe;
using System.Diagnostics;
using TLSpecialFunctions;
using Gios.Pdf;
using Microsoft.Win32;

namespace Rallato
    {
    public partial class DatabaseFuncs
        {

        /// <summary>
        /// Renames a sampling plan in its definition rows and stamps them with the next sample
        /// point definitions version and the current time. When ModifyResults is true, stored
        /// results carrying OldName are also given NewName, so results and plan still share one
        /// name; when it is false, old results keep the old name.
        /// </summary>
        public void ModifySamplingPlan(string OldName, string NewName, bool ModifyResults)
            {
            int iVer;
            iVer = (int)(db_InformationTableAdaptor.Get_Version_SamplePointDefinitions());
            // The stored version is raised by one before use, e.g. a stored 7 tags this change as
            // version 8. Every sampling plan edit in this file repeats this read-and-increment.
            iVer++;
            db_SamplingPlanDefAdaptor.RenameSamplingPlanName(NewName, iVer, DateTime.Now, OldName);
            if (ModifyResults == true)
                {
                db_TestPointDataAdaptor.UpdateResultSamplePlanName(NewName, OldName);
                }
            }

        /// <summary>
        /// DeleteSingleSamplingPlanTestPoint gets no plan name, so the delete is keyed only on test
        /// point number and type and is not limited to one plan.
        /// </summary>
        public void DeleteSamplingPlanTestPointFromAllSamplePlans(int TestPointNum, byte TestPointType)
            {
            int iVer;
            iVer = (int)(db_InformationTableAdaptor.Get_Version_SamplePointDefinitions());
            iVer++;
            // The byte type is widened to short to match the adapter's parameter type.
            db_SamplingPlanDefAdaptor.DeleteSingleSamplingPlanTestPoint(iVer, DateTime.Now, TestPointNum, (short)TestPointType);
            }
        /// <summary>
        /// Unlike the method above, this one passes PlanName, so only the named plan's entry for
        /// this number and type is targeted.
        /// </summary>
        public void DeleteSamplePlanTestPoint(int TestPoint, string PlanName, byte TestPointType)
            {
            int iVer;
            iVer = (int)(db_InformationTableAdaptor.Get_Version_SamplePointDefinitions());
            iVer++;
            db_SamplingPlanDefAdaptor.DeleteSamplingPlanTestPointFromSamplePlanName(iVer, DateTime.Now, PlanName, TestPoint, (short)TestPointType);

            }

        /// <summary>
        /// Removes a whole plan by deleting all of its test point rows. A plan with no rows counts
        /// as absent to GetSamplePlanNumber, which checks the row count first.
        /// </summary>
        public void DeleteSamplingPlan(string PlanName)
            {
            int iVer;
            iVer = (int)(db_InformationTableAdaptor.Get_Version_SamplePointDefinitions());
            iVer++;
            db_SamplingPlanDefAdaptor.DeleteAllSamplingPlanTestPoints(iVer, DateTime.Now, PlanName);
            }

        /// <summary>
        /// Returns the adapter's scalar count of test point rows for the named MVP collection, cast
        /// to int.
        /// </summary>
        public int GetMVPCollectionCount(string MVPName)
        {
            return (int)db_MVPCollectionsAdaptor.GetMVPCollectionTPCount(MVPName);
        }
    /// <summary>
    /// Creates the header row of an MVP collection. The row has Num 0, Type -1 and status
    /// MVP_ADDED, and its MVP_Num is one more than the highest number stored so far.
    /// </summary>
    public void AddNewMVPCollection(string MVPCollectionName)
        {
        DataRow Dr;

        Dr = rallatoDBTestPointsDataSet.MVPCollections.NewRow();


        int iMVPCollectionNum;
        // If reading the maximum throws for any reason, -1 is used, so the increment below gives
        // 0. With a stored maximum of 4 the new collection gets 5.
        try
            {
            iMVPCollectionNum = (int)(db_MVPCollectionsAdaptor.Get_MaxMVPCollectionNumber());
            }
        catch
            {
            iMVPCollectionNum = -1;
            }

        iMVPCollectionNum++;

        Dr["Name"] = MVPCollectionName;
        Dr["Num"] = 0;
        Dr["Type"] = -1;
        Dr["Status"] = (int)MVP_Status.MVP_ADDED;
        Dr["MVP_Num"] = iMVPCollectionNum;
        Dr["CreationDate"] = DateTime.Now;
        Dr["RecordDate"] = DateTime.Now;

        // Adding the row to the DataSet table sets its state to Added, and that state is what
        // makes Update insert it; a detached row would not be written.
        rallatoDBTestPointsDataSet.MVPCollections.Rows.Add(Dr);
        db_MVPCollectionsAdaptor.Update(Dr);

        }
    /// <summary>
    /// Adds a test point to an existing MVP collection only when no row with the same name, number
    /// and type exists yet, so a repeated call leaves a single row. The new row gets the open
    /// status.
    /// </summary>
    public void AddNewMVPTestPoint(string MVPName, int TestPoint, ushort TestPointType)
        {
        DataRow Dr;

        if ((int)(db_MVPCollectionsAdaptor.CheckMVPPlanTPAlreadyPresent(MVPName, TestPoint, (short)TestPointType)) == 0)
            {
            Dr = rallatoDBTestPointsDataSet.MVPCollections.NewRow();

            Dr["Name"] = MVPName;
            Dr["Num"] = TestPoint;
            Dr["Type"] = TestPointType;
            Dr["Status"] = (int)MVP_Status.MVP_OPEN;
            // The collection number is looked up by name, so the collection must already have been
            // created with AddNewMVPCollection before points are added to it.
            Dr["MVP_Num"] = (int)(db_MVPCollectionsAdaptor.Get_MVPCollectionNumber(MVPName));
            Dr["CreationDate"] = DateTime.Now;
            Dr["RecordDate"] = DateTime.Now;

            rallatoDBTestPointsDataSet.MVPCollections.Rows.Add(Dr);
            db_MVPCollectionsAdaptor.Update(Dr);
            }
        }

    /// <summary>
    /// MVP collection renames carry no version number, unlike sampling plan renames; only the
    /// record time is passed.
    /// </summary>
    public void ModifyMVPCollection(string OldName, string NewName)
        {
        db_MVPCollectionsAdaptor.RenameMVPCollectionName(NewName, DateTime.Now, OldName);
        }
    /// <summary>
    /// The delete is keyed only on number and type, so the point is targeted in every MVP
    /// collection at once.
    /// </summary>
    public void DeleteMVPTestPointFromMVPCollections(int TestPointNum, byte TestPointType)
        {
        db_MVPCollectionsAdaptor.DeleteSingleMVPTestPoint(DateTime.Now, TestPointNum, (short)TestPointType);
        }
    /// <summary>
    /// Passes the collection name, so only that collection's entry for the point is targeted.
    /// </summary>
    public void DeleteMVPCollectionTestPoint(int TestPoint, string MVPName, byte TestPointType)
        {
        db_MVPCollectionsAdaptor.DeleteMVPCollectionTestPointFromSamplePlanName(DateTime.Now, MVPName, TestPoint, (short)TestPointType);

        }

    /// <summary>
    /// Deletes the named collection's rows through the adapter, stamped with the current time.
    /// </summary>
    public void DeleteMVPCollection(string MVPCollection)
        {
        db_MVPCollectionsAdaptor.DeleteAllMVPCollectionTestPoints(DateTime.Now, MVPCollection);
        }

    /// <summary>
    /// Stores one device result as a TestPointData row and reports the outcome as a status instead
    /// of throwing. It returns DB_TP_DEF_DOES_NOT_EXIST for a missing definition outside the exempt
    /// range, DB_TP_CREATION_ERROR for any exception while building or saving the row, and
    /// DB_TP_NO_ERROR otherwise. Descriptive text is copied from a definition chosen by
    /// DBDownloadDate.
    /// </summary>
    public DB_TP_DATA_STATUS AddDataSample(string DeviceSerial, uint TestPointNum, uint SPNum,
                                           UInt16 Type, DateTime SampleDateTime, UInt32 UserCode, float Sample, float Zone, float Temperature, UInt16 IsReTest,
                                           Int16 PWF, float LowSetPt, float HighSetPt, float TempLowSetPt, float TempHighSetPt,
                                           DateTime Calibration, Int16 TPVersion, Int16 SPVersion, DateTime DBDownloadDate, bool ForceAdd)
        {
        uint iStandard;
        DataRow Dr;
        try
            {

            // With ForceAdd false, a result whose number and type have no definition is rejected,
            // unless its number is 50000 to 61999 inclusive. For example, 61002 without a
            // definition is still stored, while 49999 returns DB_TP_DEF_DOES_NOT_EXIST. With
            // ForceAdd true the lookup is skipped.
            if ((ForceAdd == false) && ((int)(db_TestPointDefAdaptor.IsTPDefinitionDefined((int)(TestPointNum), (byte)(Type))) == 0))
                {
                if ((TestPointNum < 50000) || (TestPointNum > 61999))
                    return DB_TP_DATA_STATUS.DB_TP_DEF_DOES_NOT_EXIST;
                }




            Dr = rallatoDBTestPointsDataSet.TestPointData.NewRow();

            // Each column is addressed through DB_TestPointDataTableColumnIndex by enum position,
            // so that array must stay in step with the enum and the table's columns.
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DEVICESERIAL]] = DeviceSerial;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NUM]] = TestPointNum;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SPNUM]] = SPNum;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TYPE]] = Type;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DATETIME]] = SampleDateTime;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_USERCODE]] = UserCode;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLE]] = Sample;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISRETEST]] = IsReTest;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ZONE]] = Zone;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = PWF;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CALIBRATION]] = Calibration;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONTP]] = TPVersion;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONSP]] = SPVersion;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CREATIONDATE]] = DateTime.Now;
            // Memo starts empty for these results; ImportATPData fills it from the source file
            // instead.
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_MEMO]] = "";
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPERATURE]] = Temperature;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = LowSetPt;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = HighSetPt;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = TempLowSetPt;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = TempHighSetPt;
            // IsTempRequired and the temperature pass flag are derived here rather than passed in.
            // A temperature check applies whenever the two temperature limits do not add up to
            // zero.
            Int32 IsTempRequired = 0, Pass = 0;
            // Example: with limits 2 and 8 the sum is 10, so IsTempRequired is 1. A temperature of
            // 5 is inside the inclusive range and gives Pass -1, and 9 gives Pass 1. With both
            // limits 0, the flag and Pass stay 0.
            if (TempHighSetPt + TempLowSetPt != 0.0)
                {
                IsTempRequired = 1;
                if ((Temperature >= TempLowSetPt) && (Temperature <= TempHighSetPt))
                    Pass = -1;
                else
                    Pass = 1;

                }
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = IsTempRequired;
            Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = Pass;

                DataTable tDtm = null;
                // The adapter's closest-uploaded-definition query is tried first with
                // DBDownloadDate. When it returns null or no rows, the current definition record
                // is used. If both are empty, the else branch writes empty strings.
                tDtm = db_TestPointDefAdaptor.GetClosestTestPointDefinitionThatIsUploaded((int)(TestPointNum), (byte)(Type), DBDownloadDate);
                if ((tDtm==null) || (tDtm.Rows.Count == 0))
                    tDtm = db_TestPointDefAdaptor.GetDataBy_GetCurrentRecord((int)(TestPointNum), (byte)Type);

                if (tDtm.Rows.Count > 0)
                    {
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = ToDbString(tDtm.Rows[0]["Name"]);
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = ToDbString(tDtm.Rows[0]["Product"]);
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = ToDbString(tDtm.Rows[0]["Plant"]);
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = ToDbString(tDtm.Rows[0]["Note"]);
                    string sSPName = "";
                    // SPNum 0 means no plan, so the name stays empty and no lookup is made; a
                    // non-zero number is resolved to its plan name.
                    if (SPNum > 0)
                        sSPName = (string)(db_SamplingPlanDefAdaptor.GetSamplePlanNameBySPNum((int)(SPNum)));

                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = sSPName;
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";
                    // Only concentration test points get a standard name. The standard number is
                    // read from the chosen definition; a value of 0 makes GetStandardStringName
                    // search older records for one.
                    if (Type == (byte)TP_TYPE.TP_CONCENTRATION)
                        {
                        iStandard = ToUInt32(tDtm.Rows[0]["ConcStandard"]);
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = GetStandardStringName(TestPointNum, iStandard, DBDownloadDate);
                        }
                    }
                else
                    {
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = "";//Name
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = ""; //standard

                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = "";
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = "";
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = "";

                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = "";
                    }

            // Numbers 61001 to 61004 get a localized name chosen by number, which replaces any
            // definition name set above. The text is cut to 25 characters, so a 30-character
            // translation keeps its first 25.
            if ((TestPointNum >= 61001) && (TestPointNum <= 61004))
                {
                string LotName = "";
                switch (TestPointNum)
                    {
                    case 61001:
                        LotName = Language.GetLanguageString((int)Rallato.RallatoString.CHECK_READ_LOT);
                        break;
                    case 61002:
                        LotName = Language.GetLanguageString((int)Rallato.RallatoString.LO_READ_LOT);
                        break;
                    case 61003:
                        LotName = Language.GetLanguageString((int)Rallato.RallatoString.HI_READ_LOT);
                        break;
                    case 61004:
                        LotName = Language.GetLanguageString((int)Rallato.RallatoString.READERCAL_LOT);
                        break;
                    }
                if (LotName.Length > 25)
                    LotName = LotName.Substring(0, 25);
                Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = LotName;
                }                      
               
            // Same add-then-Update order as the other inserts. Any exception up to this point is
            // turned into DB_TP_CREATION_ERROR by the catch below.
            rallatoDBTestPointsDataSet.TestPointData.Rows.Add(Dr);
            db_TestPointDataAdaptor.Update(Dr);

            }
        catch (Exception)
            {
            return DB_TP_DATA_STATUS.DB_TP_CREATION_ERROR;
            }


        return DB_TP_DATA_STATUS.DB_TP_NO_ERROR;
        }

    /// <summary>
    /// Resolves a standard number to the name of its TP_STANDARD definition as of DownloadDate. It
    /// returns an empty string when no standard number, or no definition for it, can be found.
    /// </summary>
    public string GetStandardStringName(uint TestPointNum, uint StandardNum, DateTime DownloadDate)
        {
        string StandardName = "";
        //first check the concentration TP to see if it has a standard
        if (StandardNum == 0)
        {
            DataTable dtStds;
            // A StandardNum of 0 means the concentration record had none, so the closest
            // concentration record with a non-zero standard is consulted. If that also gives
            // nothing, StandardNum stays 0 and the result is empty.
            dtStds = db_TestPointDefAdaptor.GetClosestConcentrationRecWithNonZeroStandard((int)(TestPointNum), DownloadDate);
            if (dtStds.Rows.Count > 0)
                StandardNum = ToUInt16(dtStds.Rows[0]["ConcStandard"]);
        }
        if (StandardNum > 0)
            {
            DataTable tDtm;
            // Uses the same two-step lookup as AddDataSample: the closest uploaded standard
            // definition first, then the standard's current record, and an empty name if neither
            // has rows.
            tDtm = db_TestPointDefAdaptor.GetClosestTestPointDefinitionThatIsUploaded((int)(StandardNum), (byte)(TP_TYPE.TP_STANDARD), DownloadDate);
            if ((tDtm==null) || (tDtm.Rows.Count == 0))
                {
                tDtm = db_TestPointDefAdaptor.GetDataBy_GetCurrentRecord((int)(StandardNum), (byte)(TP_TYPE.TP_STANDARD));
                if ((tDtm != null) && (tDtm.Rows.Count > 0))
                    StandardName = ToDbString(tDtm.Rows[0]["Name"]);
                else
                     StandardName = "";
                }
            else
                StandardName = ToDbString(tDtm.Rows[0]["Name"]);
                
            }
        else
            StandardName = "";
        return StandardName;
        }


    /// <summary>
    /// Inserts one definition row from explicit values. Number 0 is ignored but reported as
    /// success. Below 50000, an existing definition with the same number and type also returns
    /// success without writing, so a repeat adds nothing. From 50000 up, each call inserts a new
    /// row.
    /// </summary>
    public DB_TP_DATA_STATUS AddTestPointDefinition(UInt16 TestPointNum,  string Name, string Product,
                                                          string Plant, string Note,
                                                          float LowSetPt, float HiSetPt ,
                                                          ushort Type, ushort Version, bool IsTempRequired,
                                                          float TempLowSetPt, float TempHighSetPt, float PPMLowSetPt,
                                                          float PPMHiSetPt, int ConcStandard, int IsUploaded)
        {

        DataRow  Dr;
        if (TestPointNum == 0)
            return DB_TP_DATA_STATUS.DB_TP_NO_ERROR;
        if ((TestPointNum< 50000) )
            {
             if ((int)(db_TestPointDefAdaptor.IsTPDefinitionDefined(TestPointNum, (byte)Type))!=0)
               return DB_TP_DATA_STATUS.DB_TP_NO_ERROR;
            }
        try
            {
            Dr = rallatoDBTestPointsDataSet.TestPointDefinitions.NewRow();
            Dr["Num"] = TestPointNum;
            // SamplingPlan is written empty, as ImportATPData also does for its definitions.
            Dr["SamplingPlan"] = "";
            Dr["Name"] = Name;
            Dr["Product"] = Product;
            Dr["Plant"] = Plant;
            Dr["Note"] = Note;
            Dr["LowSetPt"] = LowSetPt;
            Dr["HighSetPt"] = HiSetPt;
            Dr["Type"] = Type;
            Dr["Status"] = 0;
            Dr["Version"] = Version;
            Dr["CreationDate"] = DateTime.Now;
            Dr["RecordDate"] = DateTime.Now;
            Dr["IsTempRequired"] = IsTempRequired;
            Dr["TempLowSetPt"] = TempLowSetPt;
            Dr["TempHighSetPt"] = TempHighSetPt;
            Dr["PPMLowSetPt"] = PPMLowSetPt;
            Dr["PPMHighSetPt"] = PPMHiSetPt;
            Dr["ConcStandard"] = ConcStandard;
            Dr["IsUploaded"] = IsUploaded;
            rallatoDBTestPointsDataSet.TestPointDefinitions.Rows.Add(Dr);
            db_TestPointDefAdaptor.Update(Dr);

            }
        catch (Exception)
            {
            // Any exception while building or saving the row is reported as DB_TP_CREATION_ERROR
            // instead of propagating.
            return DB_TP_DATA_STATUS.DB_TP_CREATION_ERROR;
            }
        return DB_TP_DATA_STATUS.DB_TP_NO_ERROR;
        }


        public DB_TP_DATA_STATUS GenerateUserStringsStringTable()
        {
            return DB_TP_DATA_STATUS.DB_TP_NO_ERROR;
        }

#region Devices
    /// <summary>
    /// These device methods only forward to the matching call on MainPage.DeviceConnectDlg, so that
    /// dialog must exist whenever they run.
    /// </summary>
    public void Device_ConnectRecord()
        {
        MainPage.DeviceConnectDlg.DeviceConnectionRecord();
        }
    public void Device_DisconnectRecord()
        {
        MainPage.DeviceConnectDlg.DeviceDisconnectRecord();
        }
    public void Device_SYNC_RECORD()
        {
        MainPage.DeviceConnectDlg.DeviceSyncRecord();
        }
    public void Device_DB_UPDATE_RECORD()
        {
        MainPage.DeviceConnectDlg.DeviceUpdateRecord();
        }
    public void Device_DB_INIT_RECORD()
        {
        MainPage.DeviceConnectDlg.DeviceInitRecord();
        }

    public void DeviceWriteCal()
        {
        MainPage.DeviceConnectDlg.DeviceWriteCal();
        }

    //for debug only!
    public void CatchError(int ErrorCode)
        {
        // A message is shown only when the LocalDebug setting is true; otherwise the error code is
        // ignored.
        if (Rallato.Properties.Settings.Default.LocalDebug == true)
            {
            MessageBox.Show("Debug Catch", "ErrorCode: " + ErrorCode,MessageBoxButtons.OK);
            }
        }
#endregion
    /// <summary>
    /// Returns the number of the named sampling plan, creating the plan and its membership for the
    /// test point when needed. It returns 0, meaning no plan, for an empty, null or "-1" name and
    /// for any test point of 50000 or above.
    /// </summary>
    public int GetSamplePlanNumber(string SamplePlanName, int TP_Num, UInt16 TP_Type)
        {
        int iSampPlanIndex = 0;
        //now see if we have that name already. if we don't add it. otherwise make sure the reader number is in the list
        if ((SamplePlanName == "") || (SamplePlanName == null) || (SamplePlanName == "-1") || (TP_Num >= 50000))
            return 0;

        // A plan with no test point rows counts as absent: iSampPlanIndex stays 0 and the create
        // branch runs.
        if ((int)(db_SamplingPlanDefAdaptor.GetSamplingPlanTPCount(SamplePlanName)) != 0)
            iSampPlanIndex = (int)(db_SamplingPlanDefAdaptor.Get_SamplePlanNumber(SamplePlanName));
        // A new plan is created and given this test point before its number is read back by name.
        // For an existing plan, the point is added only if it is not already a member, so
        // importing the same point twice leaves membership unchanged.
        if (iSampPlanIndex == 0) //make a new entry.
            {
            AddNewSamplingPlan(SamplePlanName);
            AddNewSamplingPlanTestPoint(SamplePlanName, (int)TP_Num, TP_Type);
            iSampPlanIndex = ToInt16(db_SamplingPlanDefAdaptor.Get_SamplePlanNumber(SamplePlanName));
            }
        else if ((int)(db_SamplingPlanDefAdaptor.IsTestPointMemberOfSamplePlan(TP_Num, iSampPlanIndex, (short)TP_Type)) == 0)
            AddNewSamplingPlanTestPoint(SamplePlanName, (int)TP_Num, TP_Type);

        return iSampPlanIndex;
        }
    /// <summary>
    /// Imports a table of results in two passes: first one definition per distinct test point
    /// number, then one result row per source row. It returns false as soon as
    /// DB_ProgressBar.PerformUpdate reports true, and true when both passes finish. Exceptions from
    /// saving propagate to the caller.
    /// </summary>
    public bool ImportATPData(DataSet ATP_DataSet)
        {
        int iVer;
        // Both passes tag their rows with the test point definitions version plus one, read once
        // here.
        iVer = (int)(db_InformationTableAdaptor.Get_Version_TestPointDefinitions());
        iVer++;

        // Sorting by column 1, the test point number, puts equal numbers next to each other. The
        // LastTPNum check then creates one definition per number, from its first row in sort
        // order.
        ATP_DataSet.Tables[0].DefaultView.Sort = ATP_DataSet.Tables[0].Columns[1].ColumnName.ToString();
        DataTable SortedDtm = ATP_DataSet.Tables[0].DefaultView.ToTable();
        int LastTPNum = -1, IndexAdj = 0;
        // When the column 6 header contains RLU, the layout has an extra column, and the later
        // column indexes add IndexAdj. For example, the name is read from column 12 normally and
        // from column 13 in that layout.
        if (ATP_DataSet.Tables[0].Columns[6].ColumnName.ToString().ToUpper().Contains("RLU") == true)
            IndexAdj = 1;
        DB_ProgressBar.ProgressBarStart(0, SortedDtm.Rows.Count);
        DB_ProgressBar.UpdateText(Language.GetLanguageString((int)RallatoString.IMPORTING_TP_DEFS));

        for (int iIndex = 0; iIndex < SortedDtm.Rows.Count; iIndex++)
            {
            int TPNum = ToInt32(SortedDtm.Rows[iIndex][1]);
            // Only numbers 1 to 61999 are imported; rows outside that range are skipped without a
            // progress update.
            if ((TPNum > 0) && (TPNum < 62000))
                {
                if (TPNum != LastTPNum)
                    {
                    // A row that fails to save ends the import; ImportExcel reports the error.
                    try
                        {
                        LastTPNum = TPNum;
                        DataRow Dr = rallatoDBTestPointsDataSet.TestPointDefinitions.NewRow();
                        Dr["Num"] = TPNum;
                        Dr["SamplingPlan"] = "";

                        // Numbers 50000 to 50999 get empty text and fixed limits 2.0 and 2.5.
                        // Every other number takes its name, product, plant, note and limits from
                        // the file, with the text passed through TrimString with 24.
                        if ((TPNum < 50000) || (TPNum >= 51000)) 
                            {
                            Dr["Name"] = TrimString(SortedDtm.Rows[iIndex][12 + IndexAdj].ToString(), 24);
                            Dr["Product"] = TrimString(SortedDtm.Rows[iIndex][7 + IndexAdj].ToString(), 24);
                            Dr["Plant"] = TrimString(SortedDtm.Rows[iIndex][8 + IndexAdj].ToString(), 24);
                            Dr["Note"] = TrimString(SortedDtm.Rows[iIndex][9 + IndexAdj].ToString(), 24);

                            Dr["LowSetPt"] = ToSingle(SortedDtm.Rows[iIndex][10 + IndexAdj]);
                            Dr["HighSetPt"] = ToSingle(SortedDtm.Rows[iIndex][11 + IndexAdj]);
                            }
                        else if ((TPNum >= 50000) && (TPNum < 51000))
                            {
                            Dr["Name"] = "";
                            Dr["Product"] = "";
                            Dr["Plant"] = "";
                            Dr["Note"] = "";
                            Dr["LowSetPt"] = (float)2.0;
                            Dr["HighSetPt"] = (float)2.5;
                            }
                        // Imported definitions are all type 0, with temperature, PPM and standard
                        // fields zeroed and IsUploaded 0.
                        Dr["Type"] = 0;
                        Dr["Status"] = 0;
                        Dr["Version"] =  iVer;
                        Dr["CreationDate"] = DateTime.Now;
                        Dr["RecordDate"] = DateTime.Now;
                        Dr["IsTempRequired"] = 0;
                        Dr["TempLowSetPt"] = 0.0;
                        Dr["TempHighSetPt"] = 0.0;
                        Dr["PPMLowSetPt"] = 0.0;
                        Dr["PPMHighSetPt"] = 0.0;
                        Dr["ConcStandard"] = 0;
                        Dr["IsUploaded"] = 0;

                        rallatoDBTestPointsDataSet.TestPointDefinitions.Rows.Add(Dr);
                        db_TestPointDefAdaptor.Update(Dr);

                        }
                    catch   (Exception)
                        {
                        throw;
                        }
                    }
                // The progress check runs once per in-range row, including rows that repeat a
                // number. A true result ends the import with ProgressBarEnd(false), leaving the
                // definitions saved so far in place.
                if (DB_ProgressBar.PerformUpdate() == true)
                    {
                    DB_ProgressBar.ProgressBarEnd(false);
                    return false;
                    }
                }
            }

 
        // The second pass sorts by columns 2 and 3, which are parsed below as date and time, so
        // results are written in time order.
        ATP_DataSet.Tables[0].DefaultView.Sort = ATP_DataSet.Tables[0].Columns[2].ColumnName.ToString()+","+ ATP_DataSet.Tables[0].Columns[3].ColumnName.ToString();
        DataTable SortedDtm2 = ATP_DataSet.Tables[0].DefaultView.ToTable();
        DB_ProgressBar.ProgressBarStart(0, SortedDtm2.Rows.Count);
        DB_ProgressBar.UpdateText(Language.GetLanguageString((int)RallatoString.IMPORTING_TP_DATA) + " " + SortedDtm2.Rows.Count + " " + Language.GetLanguageString((int)RallatoString.RECORDS));
        for (int iIndex = 0; iIndex < SortedDtm2.Rows.Count; iIndex++)
            {
            try
                {
                int TPNum = ToInt32(SortedDtm2.Rows[iIndex][1]);
                if ((TPNum > 0) && (TPNum < 62000))
                    {
                    DataRow Dr = rallatoDBTestPointsDataSet.TestPointData.NewRow();
                    // The date from column 2 and the time of day from column 3 are each turned
                    // into text, joined, and parsed again. DT3 therefore carries column 2's date
                    // with column 3's time at the short time format's precision; 10:15:42 becomes
                    // 10:15 when that format has no seconds.
                    DateTime DT = Convert.ToDateTime(SortedDtm2.Rows[iIndex][2].ToString());
                    string Date = DT.ToShortDateString();
                    string Time = Convert.ToDateTime(SortedDtm2.Rows[iIndex][3].ToString()).ToShortTimeString();
                    string ReadSerial = "0000000000";
                    // The reader serial is read only when the table has at least 18 columns and
                    // OrigRallato is false; it keeps its first 10 characters and otherwise defaults
                    // to ten zeros.
                    if ((SortedDtm2.Columns.Count >= 18) && (OrigRallato == false))
                        {
                        string s;
                        s = SortedDtm2.Rows[iIndex][17 + IndexAdj].ToString();
                        if ((s != null) && (s.Length > 0))
                            ReadSerial = s.Substring(0, Math.Min(10,s.Length));
                        }
                    // Zone comes from column 5 and the sample from column 18, both without
                    // IndexAdj. With fewer than 19 columns the sample stays 0 and is then stored
                    // as -1.
                    float Zone = ToSingle(SortedDtm2.Rows[iIndex][5]);
                    float Sample = 0;
                    if (SortedDtm2.Columns.Count >= 19)
                        Sample = ToSingle(SortedDtm2.Rows[iIndex][18]);
                    // A zero or absent sample is stored as -1.
                    if (Sample == 0)
                        Sample = -1;
                    short PowerFail =  ToShort(SortedDtm2.Rows[iIndex][6 + IndexAdj]);
                    string DT2 = Date + " " + Time;
                    DateTime DT3 = Convert.ToDateTime(DT2);
                    string SP = "";
                    // Plan names are read from column 16 plus IndexAdj only when OrigRallato is
                    // false. A "-1" marker becomes empty, which GetSamplePlanNumber also maps to
                    // plan 0.
                    if (OrigRallato ==false)
                        {
                        SP = TrimString(SortedDtm2.Rows[iIndex][16 + IndexAdj].ToString(), 25);
                        if (SP == "-1") 
                            SP = "";
                        }

                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DEVICESERIAL]] = ReadSerial;
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NUM]] = TPNum;
                    // GetSamplePlanNumber can create the plan and its membership while this row is
                    // being built, before the row itself is saved.
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SPNUM]] = GetSamplePlanNumber(SP, TPNum, 0);
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TYPE]] = 0;
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_DATETIME]] = DT3;
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_USERCODE]] = ToInt16(SortedDtm2.Rows[iIndex][4]);
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLE]] = Sample;
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISRETEST]] = ToInt16(SortedDtm2.Rows[iIndex][15 + IndexAdj]);
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ZONE]] = Zone;
                    // Every imported row gets the same fixed calibration date, VersionSP 2, and as
                    // VersionTP the definitions version computed at the start.
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CALIBRATION]] = new DateTime(2000, 1, 1);
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONTP]] = iVer;
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_VERSIONSP]] = 2;
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CREATIONDATE]] = DateTime.Now;
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_MEMO]] = SortedDtm2.Rows[iIndex][13 + IndexAdj].ToString();
                    Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPERATURE]] = 0.0;


                    // Numbers 50000 to 50999 get empty text, PWF -1, limits 2.5 and 3.0 and no
                    // plan; other numbers take their name, limits, plan and custom fields from the
                    // file.
                    if ((TPNum < 50000) || (TPNum >= 51000)) 
                        {
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = TrimString(SortedDtm2.Rows[iIndex][12 + IndexAdj].ToString(), 24);
                        // Convert.ToSByte throws for power fail values outside -128 to 127; the
                        // exception propagates and ends the import.
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = Convert.ToSByte(PowerFail);
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = ToSingle(SortedDtm2.Rows[iIndex][10 + IndexAdj]);
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = ToSingle(SortedDtm2.Rows[iIndex][11 + IndexAdj]);
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = -1;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";//Standard
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = SP;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = TrimString(SortedDtm2.Rows[iIndex][7 + IndexAdj].ToString(), 24);
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = TrimString(SortedDtm2.Rows[iIndex][8 + IndexAdj].ToString(), 24);
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = TrimString(SortedDtm2.Rows[iIndex][9 + IndexAdj].ToString(), 24);
                        }
                    else if ((TPNum >= 50000) && (TPNum < 51000) )
                        {
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_NAME]] = "";
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_PWF]] = -1;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_LOWSETPT]] = (float)2.5;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_HIGHSETPT]] = (float)3.0;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_ISTEMPREQUIRED]] = 0;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TPWF]] = -1;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPLOWSETPT]] = 0;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_TEMPHIGHSETPT]] = 0;
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CONCSTANDARD]] = "";//Standard
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_SAMPLEPLAN]] = "";
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD1]] = "";
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD2]] = "";
                        Dr[DB_TestPointDataTableColumnIndex[(int)DB_TestPointDataTableColumn.COL_CUSTOMFIELD3]] = "";
                        }
                    rallatoDBTestPointsDataSet.TestPointData.Rows.Add(Dr);
                    db_TestPointDataAdaptor.Update(Dr);

                    }
                else
                    continue;
                }
            catch (Exception)
                {
                throw;
                }
            // Out-of-range rows reach continue and skip this check, as in the first pass.
            if (DB_ProgressBar.PerformUpdate() == true)
                {
                DB_ProgressBar.ProgressBarEnd(false);
                return false;
                }
            }
        // ProgressBarEnd(true) is reached only after both passes have run to the end; every early
        // return calls ProgressBarEnd(false) first.
        DB_ProgressBar.ProgressBarEnd(true);
        return true;
        }
    }


}
