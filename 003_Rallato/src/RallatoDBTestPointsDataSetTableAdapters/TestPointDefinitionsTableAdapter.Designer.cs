namespace Rallato.RallatoDBTestPointsDataSetTableAdapters {
    
    public partial class TestPointDefinitionsTableAdapter : global::System.ComponentModel.Component {

        /// <summary>
        ///Update the testpoint record.
        ///</summary>
        [global::System.Diagnostics.DebuggerNonUserCode()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "4.0.0.0")]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Update, false)]
        public virtual int UpdateTestPointRecord(global::System.Nullable<int> NewTPNum, global::System.Nullable<byte> TPType, string TPName, string TPProduct, string TPPlant, string TPNote, global::System.Nullable<float> TPLowSetPt, global::System.Nullable<float> TPHighSetPt, global::System.Nullable<bool> TPIsTempReq, global::System.Nullable<float> TPLowTempSP, global::System.Nullable<float> TPHighTempSP, global::System.Nullable<int> TPVer, global::System.Nullable<short> TPStatus, global::System.Nullable<global::System.DateTime> TPDate, global::System.Nullable<int> TPPPMLow, global::System.Nullable<int> TPPPMHigh, global::System.Nullable<int> TPConc, global::System.Nullable<int> OldTPNum) {
            global::System.Data.SqlServerCe.SqlCeCommand command = this.CommandCollection[57];
            if ((NewTPNum.HasValue == true)) {
                command.Parameters[0].Value = ((int)(NewTPNum.Value));
            }
            else {
                command.Parameters[0].Value = global::System.DBNull.Value;
            }
            if ((TPType.HasValue == true)) {
                command.Parameters[1].Value = ((byte)(TPType.Value));
            }
            else {
                command.Parameters[1].Value = global::System.DBNull.Value;
            }
            if ((TPName == null)) {
                command.Parameters[2].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[2].Value = ((string)(TPName));
            }
            if ((TPProduct == null)) {
                command.Parameters[3].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[3].Value = ((string)(TPProduct));
            }
            if ((TPPlant == null)) {
                command.Parameters[4].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[4].Value = ((string)(TPPlant));
            }
            if ((TPNote == null)) {
                command.Parameters[5].Value = global::System.DBNull.Value;
            }
            else {
                command.Parameters[5].Value = ((string)(TPNote));
            }
            if ((TPLowSetPt.HasValue == true)) {
                command.Parameters[6].Value = ((float)(TPLowSetPt.Value));
            }
            else {
                command.Parameters[6].Value = global::System.DBNull.Value;
            }
            if ((TPHighSetPt.HasValue == true)) {
                command.Parameters[7].Value = ((float)(TPHighSetPt.Value));
            }
            else {
                command.Parameters[7].Value = global::System.DBNull.Value;
            }
            if ((TPIsTempReq.HasValue == true)) {
                command.Parameters[8].Value = ((bool)(TPIsTempReq.Value));
            }
            else {
                command.Parameters[8].Value = global::System.DBNull.Value;
            }
            if ((TPLowTempSP.HasValue == true)) {
                command.Parameters[9].Value = ((float)(TPLowTempSP.Value));
            }
            else {
                command.Parameters[9].Value = global::System.DBNull.Value;
            }
            if ((TPHighTempSP.HasValue == true)) {
                command.Parameters[10].Value = ((float)(TPHighTempSP.Value));
            }
            else {
                command.Parameters[10].Value = global::System.DBNull.Value;
            }
            if ((TPVer.HasValue == true)) {
                command.Parameters[11].Value = ((int)(TPVer.Value));
            }
            else {
                command.Parameters[11].Value = global::System.DBNull.Value;
            }
            if ((TPStatus.HasValue == true)) {
                command.Parameters[12].Value = ((short)(TPStatus.Value));
            }
            else {
                command.Parameters[12].Value = global::System.DBNull.Value;
            }
            if ((TPDate.HasValue == true)) {
                command.Parameters[13].Value = ((System.DateTime)(TPDate.Value));
            }
            else {
                command.Parameters[13].Value = global::System.DBNull.Value;
            }
            if ((TPPPMLow.HasValue == true)) {
                command.Parameters[14].Value = ((int)(TPPPMLow.Value));
            }
            else {
                command.Parameters[14].Value = global::System.DBNull.Value;
            }
            if ((TPPPMHigh.HasValue == true)) {
                command.Parameters[15].Value = ((int)(TPPPMHigh.Value));
            }
            else {
                command.Parameters[15].Value = global::System.DBNull.Value;
            }
            if ((TPConc.HasValue == true)) {
                command.Parameters[16].Value = ((int)(TPConc.Value));
            }
            else {
                command.Parameters[16].Value = global::System.DBNull.Value;
            }
            if ((OldTPNum.HasValue == true)) {
                command.Parameters[17].Value = ((int)(OldTPNum.Value));
            }
            else {
                command.Parameters[17].Value = global::System.DBNull.Value;
            }
            global::System.Data.ConnectionState previousConnectionState = command.Connection.State;
            if (((command.Connection.State & global::System.Data.ConnectionState.Open) 
                        != global::System.Data.ConnectionState.Open)) {
                command.Connection.Open();
            }
            int returnValue;
            try {
                returnValue = command.ExecuteNonQuery();
            }
            finally {
                if ((previousConnectionState == global::System.Data.ConnectionState.Closed)) {
                    command.Connection.Close();
                }
            }
            return returnValue;
        }
    }
}
