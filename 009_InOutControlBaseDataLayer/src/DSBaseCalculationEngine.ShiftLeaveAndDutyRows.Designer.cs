namespace InOutControl.Base.DataLayer {
    public partial class DSBaseCalculationEngine : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblBaseEngineSelectInOutCardChangeDataRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBaseEngineSelectInOutCardChangeDataRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tabletblBaseEngineSelectInOutCardChangeData = ((tblBaseEngineSelectInOutCardChangeDataDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonalCode {
                get {
                    return ((int)(this[this.tabletblBaseEngineSelectInOutCardChangeData.PersonalCodeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutCardChangeData.PersonalCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InOutCard {
                get {
                    return ((string)(this[this.tabletblBaseEngineSelectInOutCardChangeData.InOutCardColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutCardChangeData.InOutCardColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InOutStartDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblBaseEngineSelectInOutCardChangeData.InOutStartDateColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutCardChangeData.InOutStartDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InOutEndDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblBaseEngineSelectInOutCardChangeData.InOutEndDateColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutCardChangeData.InOutEndDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ChangeByUserCode {
                get {
                    return ((byte)(this[this.tabletblBaseEngineSelectInOutCardChangeData.ChangeByUserCodeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutCardChangeData.ChangeByUserCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ChangeDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblBaseEngineSelectInOutCardChangeData.ChangeDateColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutCardChangeData.ChangeDateColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBaseEngineSelectShiftDataRow : global::System.Data.DataRow {
            private tblBaseEngineSelectShiftDataDataTable tabletblBaseEngineSelectShiftData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBaseEngineSelectShiftDataRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tabletblBaseEngineSelectShiftData = ((tblBaseEngineSelectShiftDataDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ShiftCode {
                get {
                    return ((int)(this[this.tabletblBaseEngineSelectShiftData.ShiftCodeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectShiftData.ShiftCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPeriodCode {
                get {
                    return ((int)(this[this.tabletblBaseEngineSelectShiftData.WorkingPeriodCodeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectShiftData.WorkingPeriodCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShiftName {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseEngineSelectShiftData.ShiftNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftName\' in table \'tblBaseEngineSelectShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseEngineSelectShiftData.ShiftNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShiftDescription {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseEngineSelectShiftData.ShiftDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftDescription\' in table \'tblBaseEngineSelectShiftData\' is DBNull" +
                                ".", e);
                    }
                }
                set {
                    this[this.tabletblBaseEngineSelectShiftData.ShiftDescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ShiftStartTime {
                get {
                    return ((short)(this[this.tabletblBaseEngineSelectShiftData.ShiftStartTimeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectShiftData.ShiftStartTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ShiftEndTime {
                get {
                    return ((short)(this[this.tabletblBaseEngineSelectShiftData.ShiftEndTimeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectShiftData.ShiftEndTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool ShiftHasExtraProperty {
                get {
                    try {
                        return ((bool)(this[this.tabletblBaseEngineSelectShiftData.ShiftHasExtraPropertyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftHasExtraProperty\' in table \'tblBaseEngineSelectShiftData\' is" +
                                " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseEngineSelectShiftData.ShiftHasExtraPropertyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiftNameNull() {
                return this.IsNull(this.tabletblBaseEngineSelectShiftData.ShiftNameColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiftNameNull() {
                this[this.tabletblBaseEngineSelectShiftData.ShiftNameColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiftDescriptionNull() {
                return this.IsNull(this.tabletblBaseEngineSelectShiftData.ShiftDescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiftDescriptionNull() {
                this[this.tabletblBaseEngineSelectShiftData.ShiftDescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiftHasExtraPropertyNull() {
                return this.IsNull(this.tabletblBaseEngineSelectShiftData.ShiftHasExtraPropertyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiftHasExtraPropertyNull() {
                this[this.tabletblBaseEngineSelectShiftData.ShiftHasExtraPropertyColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBaseEngineSelectInOutInRangeRow : global::System.Data.DataRow {
            private tblBaseEngineSelectInOutInRangeDataTable tabletblBaseEngineSelectInOutInRange;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBaseEngineSelectInOutInRangeRow(global::System.Data.DataRowBuilder rb) :
                    base(rb) {
                this.tabletblBaseEngineSelectInOutInRange = ((tblBaseEngineSelectInOutInRangeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    return ((int)(this[this.tabletblBaseEngineSelectInOutInRange.OrderIDColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutInRange.OrderIDColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InOutCard {
                get {
                    return ((string)(this[this.tabletblBaseEngineSelectInOutInRange.InOutCardColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutInRange.InOutCardColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime InOutDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblBaseEngineSelectInOutInRange.InOutDateColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutInRange.InOutDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short InOutTime {
                get {
                    return ((short)(this[this.tabletblBaseEngineSelectInOutInRange.InOutTimeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutInRange.InOutTimeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte InOutType {
                get {
                    return ((byte)(this[this.tabletblBaseEngineSelectInOutInRange.InOutTypeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutInRange.InOutTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool InOutHasExtraProperty {
                get {
                    try {
                        return ((bool)(this[this.tabletblBaseEngineSelectInOutInRange.InOutHasExtraPropertyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InOutHasExtraProperty\' in table \'tblBaseEngineSelectInOutInRange" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutInRange.InOutHasExtraPropertyColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DeviceNumber {
                get {
                    return ((int)(this[this.tabletblBaseEngineSelectInOutInRange.DeviceNumberColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectInOutInRange.DeviceNumberColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInOutHasExtraPropertyNull() {
                return this.IsNull(this.tabletblBaseEngineSelectInOutInRange.InOutHasExtraPropertyColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInOutHasExtraPropertyNull() {
                this[this.tabletblBaseEngineSelectInOutInRange.InOutHasExtraPropertyColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBaseEngineSelectWorkingPeriodConvertTimeRangeRow : global::System.Data.DataRow {
            private tblBaseEngineSelectWorkingPeriodConvertTimeRangeDataTable tabletblBaseEngineSelectWorkingPeriodConvertTimeRange;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBaseEngineSelectWorkingPeriodConvertTimeRangeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange = ((tblBaseEngineSelectWorkingPeriodConvertTimeRangeDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConvertTimeCode {
                get {
                    return ((int)(this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.ConvertTimeCodeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.ConvertTimeCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPeriodCode {
                get {
                    return ((int)(this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.WorkingPeriodCodeColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.WorkingPeriodCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ConvertInFrom {
                get {
                    return ((short)(this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.ConvertInFromColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.ConvertInFromColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ConvertInTo {
                get {
                    return ((short)(this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.ConvertInToColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.ConvertInToColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ConvertedIn {
                get {
                    return ((short)(this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.ConvertedInColumn]));
                }
                set {
                    this[this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange.ConvertedInColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblCalculationResultRow : global::System.Data.DataRow {
            private tblCalculationResultDataTable tabletblCalculationResult;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCalculationResultRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCalculationResult = ((tblCalculationResultDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonnelCode {
                get {
                    return ((int)(this[this.tabletblCalculationResult.PersonnelCodeColumn]));
                }
                set {
                    this[this.tabletblCalculationResult.PersonnelCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime CalculationDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblCalculationResult.CalculationDateColumn]));
                }
                set {
                    this[this.tabletblCalculationResult.CalculationDateColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short CalculatedItemCode {
                get {
                    return ((short)(this[this.tabletblCalculationResult.CalculatedItemCodeColumn]));
                }
                set {
                    this[this.tabletblCalculationResult.CalculatedItemCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object CalculatedValue {
                get {
                    return this[this.tabletblCalculationResult.CalculatedValueColumn];
                }
                set {
                    this[this.tabletblCalculationResult.CalculatedValueColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblCalculationItemRow : global::System.Data.DataRow {
            private tblCalculationItemDataTable tabletblCalculationItem;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblCalculationItemRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCalculationItem = ((tblCalculationItemDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short CalculationItemCode {
                get {
                    return ((short)(this[this.tabletblCalculationItem.CalculationItemCodeColumn]));
                }
                set {
                    this[this.tabletblCalculationItem.CalculationItemCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ItemType {
                get {
                    return ((string)(this[this.tabletblCalculationItem.ItemTypeColumn]));
                }
                set {
                    this[this.tabletblCalculationItem.ItemTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblCalculationItem.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblCalculationItem\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblCalculationItem.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CultureName {
                get {
                    return ((string)(this[this.tabletblCalculationItem.CultureNameColumn]));
                }
                set {
                    this[this.tabletblCalculationItem.CultureNameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tabletblCalculationItem.NameColumn]));
                }
                set {
                    this[this.tabletblCalculationItem.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblCalculationItem.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblCalculationItem.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblDefinedLeavesRow : global::System.Data.DataRow {
            private tblDefinedLeavesDataTable tabletblDefinedLeaves;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDefinedLeavesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblDefinedLeaves = ((tblDefinedLeavesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPlaceCode {
                get {
                    return ((int)(this[this.tabletblDefinedLeaves.WorkingPlaceCodeColumn]));
                }
                set {
                    this[this.tabletblDefinedLeaves.WorkingPlaceCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeaveCode {
                get {
                    return ((int)(this[this.tabletblDefinedLeaves.LeaveCodeColumn]));
                }
                set {
                    this[this.tabletblDefinedLeaves.LeaveCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblDefinedLeaves.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblDefinedLeaves\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDefinedLeaves.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EffectEarning {
                get {
                    return ((bool)(this[this.tabletblDefinedLeaves.EffectEarningColumn]));
                }
                set {
                    this[this.tabletblDefinedLeaves.EffectEarningColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Enabled {
                get {
                    return ((bool)(this[this.tabletblDefinedLeaves.EnabledColumn]));
                }
                set {
                    this[this.tabletblDefinedLeaves.EnabledColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte InOutTypeInTimer {
                get {
                    try {
                        return ((byte)(this[this.tabletblDefinedLeaves.InOutTypeInTimerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InOutTypeInTimer\' in table \'tblDefinedLeaves\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDefinedLeaves.InOutTypeInTimerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] LastChange {
                get {
                    try {
                        return ((byte[])(this[this.tabletblDefinedLeaves.LastChangeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastChange\' in table \'tblDefinedLeaves\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDefinedLeaves.LastChangeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CalculateBetweenVacation {
                get {
                    return ((bool)(this[this.tabletblDefinedLeaves.CalculateBetweenVacationColumn]));
                }
                set {
                    this[this.tabletblDefinedLeaves.CalculateBetweenVacationColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblDefinedLeaves.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblDefinedLeaves.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInOutTypeInTimerNull() {
                return this.IsNull(this.tabletblDefinedLeaves.InOutTypeInTimerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInOutTypeInTimerNull() {
                this[this.tabletblDefinedLeaves.InOutTypeInTimerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastChangeNull() {
                return this.IsNull(this.tabletblDefinedLeaves.LastChangeColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastChangeNull() {
                this[this.tabletblDefinedLeaves.LastChangeColumn] = global::System.Convert.DBNull;
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblLeaveCeilingRow : global::System.Data.DataRow {
            private tblLeaveCeilingDataTable tabletblLeaveCeiling;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLeaveCeilingRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblLeaveCeiling = ((tblLeaveCeilingDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonalCode {
                get {
                    return ((int)(this[this.tabletblLeaveCeiling.PersonalCodeColumn]));
                }
                set {
                    this[this.tabletblLeaveCeiling.PersonalCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeaveCode {
                get {
                    return ((int)(this[this.tabletblLeaveCeiling.LeaveCodeColumn]));
                }
                set {
                    this[this.tabletblLeaveCeiling.LeaveCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int CurrentLeaveCeil {
                get {
                    return ((int)(this[this.tabletblLeaveCeiling.CurrentLeaveCeilColumn]));
                }
                set {
                    this[this.tabletblLeaveCeiling.CurrentLeaveCeilColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int RemainedTransmitted {
                get {
                    return ((int)(this[this.tabletblLeaveCeiling.RemainedTransmittedColumn]));
                }
                set {
                    this[this.tabletblLeaveCeiling.RemainedTransmittedColumn] = value;
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblDutiesRow : global::System.Data.DataRow {
            private tblDutiesDataTable tabletblDuties;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDutiesRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblDuties = ((tblDutiesDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPlaceCode {
                get {
                    return ((int)(this[this.tabletblDuties.WorkingPlaceCodeColumn]));
                }
                set {
                    this[this.tabletblDuties.WorkingPlaceCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DutyCode {
                get {
                    return ((int)(this[this.tabletblDuties.DutyCodeColumn]));
                }
                set {
                    this[this.tabletblDuties.DutyCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblDuties.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblDuties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDuties.DescriptionColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte InOutTypeInTimer {
                get {
                    try {
                        return ((byte)(this[this.tabletblDuties.InOutTypeInTimerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InOutTypeInTimer\' in table \'tblDuties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDuties.InOutTypeInTimerColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] LastChanged {
                get {
                    try {
                        return ((byte[])(this[this.tabletblDuties.LastChangedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LastChanged\' in table \'tblDuties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDuties.LastChangedColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblDuties.DescriptionColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblDuties.DescriptionColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInOutTypeInTimerNull() {
                return this.IsNull(this.tabletblDuties.InOutTypeInTimerColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInOutTypeInTimerNull() {
                this[this.tabletblDuties.InOutTypeInTimerColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLastChangedNull() {
                return this.IsNull(this.tabletblDuties.LastChangedColumn);
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLastChangedNull() {
                this[this.tabletblDuties.LastChangedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWorkGroupExtraCalculationParametersRow : global::System.Data.DataRow {
            private tblWorkGroupExtraCalculationParametersDataTable tabletblWorkGroupExtraCalculationParameters;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWorkGroupExtraCalculationParametersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWorkGroupExtraCalculationParameters = ((tblWorkGroupExtraCalculationParametersDataTable)(this.Table));
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ParameterCode {
                get {
                    return ((int)(this[this.tabletblWorkGroupExtraCalculationParameters.ParameterCodeColumn]));
                }
                set {
                    this[this.tabletblWorkGroupExtraCalculationParameters.ParameterCodeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tabletblWorkGroupExtraCalculationParameters.NameColumn]));
                }
                set {
                    this[this.tabletblWorkGroupExtraCalculationParameters.NameColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ValueDataType {
                get {
                    return ((string)(this[this.tabletblWorkGroupExtraCalculationParameters.ValueDataTypeColumn]));
                }
                set {
                    this[this.tabletblWorkGroupExtraCalculationParameters.ValueDataTypeColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public object ParameterValue {
                get {
                    return this[this.tabletblWorkGroupExtraCalculationParameters.ParameterValueColumn];
                }
                set {
                    this[this.tabletblWorkGroupExtraCalculationParameters.ParameterValueColumn] = value;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkGroupCode {
                get {
                    return ((int)(this[this.tabletblWorkGroupExtraCalculationParameters.WorkGroupCodeColumn]));
                }
                set {
                    this[this.tabletblWorkGroupExtraCalculationParameters.WorkGroupCodeColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblWorkingPeriodExtraCaculationParametersRow : global::System.Data.DataRow {
            private tblWorkingPeriodExtraCaculationParametersDataTable tabletblWorkingPeriodExtraCaculationParameters;
        }
    }
}

#pragma warning restore 1591
