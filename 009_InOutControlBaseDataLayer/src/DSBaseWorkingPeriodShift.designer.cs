namespace InOutControl.Base.DataLayer {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSBaseWorkingPeriodShift : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblBaseWorkingPeriodCalculationParametersRow : global::System.Data.DataRow {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumOverTimeOnFriday {
                get {
                    if (this.IsMinimumOverTimeOnFridayNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnFridayColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnFridayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumOverTimeOnFriday {
                get {
                    if (this.IsMaximumOverTimeOnFridayNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnFridayColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnFridayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DecreaseAmountOnInOutWithoutPermission {
                get {
                    if (this.IsDecreaseAmountOnInOutWithoutPermissionNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseAmountOnInOutWithoutPermissionColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseAmountOnInOutWithoutPermissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DecreaseOnInOutFrom {
                get {
                    if (this.IsDecreaseOnInOutFromNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseOnInOutFromColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseOnInOutFromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DecreaseOnInOutTo {
                get {
                    if (this.IsDecreaseOnInOutToNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseOnInOutToColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseOnInOutToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OverTimeAmountByForce {
                get {
                    if (this.IsOverTimeAmountByForceNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeAmountByForceColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeAmountByForceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OverTimeByForceFrom {
                get {
                    if (this.IsOverTimeByForceFromNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeByForceFromColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeByForceFromColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string OverTimeByForceTo {
                get {
                    if (this.IsOverTimeByForceToNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeByForceToColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeByForceToColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DailyLeaveAmountInHour {
                get {
                    if (this.IsDailyLeaveAmountInHourNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.DailyLeaveAmountInHourColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.DailyLeaveAmountInHourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AlwaysApplyFloat {
                get {
                    return ((bool)(this[this.tabletblBaseWorkingPeriodCalculationParameters.AlwaysApplyFloatColumn]));
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.AlwaysApplyFloatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConstantValueToAddToPresence {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.ConstantValueToAddToPresenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConstantValueToAddToPresence\' in table \'tblBaseWorkingPeriodCa" +
                                "lculationParameters\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.ConstantValueToAddToPresenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIgnorableLackOfWorkNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.IgnorableLackOfWorkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIgnorableLackOfWorkNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.IgnorableLackOfWorkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumLackOfWorkNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MaximumLackOfWorkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumLackOfWorkNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumLackOfWorkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumEarlyOverTimeNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MinimumEarlyOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumEarlyOverTimeNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumEarlyOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumEarlyOverTimeNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MaximumEarlyOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumEarlyOverTimeNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumEarlyOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumFinalOverTimeNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MinimumFinalOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumFinalOverTimeNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumFinalOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumFinalOverTimeNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MaximumFinalOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumFinalOverTimeNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumFinalOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumMiddleOverTimeNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MinimumMiddleOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumMiddleOverTimeNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumMiddleOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumMiddleOverTimeNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MaximumMiddleOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumMiddleOverTimeNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumMiddleOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumTotalOverTimeNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MaximumTotalOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumTotalOverTimeNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumTotalOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumTotalOverTimeNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MinimumTotalOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumTotalOverTimeNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumTotalOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumOverTimeOnVacationNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnVacationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumOverTimeOnVacationNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnVacationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumOverTimeOnVacationNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnVacationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumOverTimeOnVacationNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnVacationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumOverTimeOnThursdayNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnThursdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumOverTimeOnThursdayNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnThursdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumOverTimeOnThursdayNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnThursdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumOverTimeOnThursdayNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnThursdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumOverTimeOnFridayNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnFridayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumOverTimeOnFridayNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnFridayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumOverTimeOnFridayNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnFridayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumOverTimeOnFridayNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnFridayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecreaseAmountOnInOutWithoutPermissionNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseAmountOnInOutWithoutPermissionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecreaseAmountOnInOutWithoutPermissionNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseAmountOnInOutWithoutPermissionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecreaseOnInOutFromNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseOnInOutFromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecreaseOnInOutFromNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseOnInOutFromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecreaseOnInOutToNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseOnInOutToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecreaseOnInOutToNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.DecreaseOnInOutToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverTimeAmountByForceNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeAmountByForceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverTimeAmountByForceNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeAmountByForceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverTimeByForceFromNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeByForceFromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverTimeByForceFromNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeByForceFromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverTimeByForceToNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeByForceToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverTimeByForceToNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.OverTimeByForceToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDailyLeaveAmountInHourNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.DailyLeaveAmountInHourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDailyLeaveAmountInHourNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.DailyLeaveAmountInHourColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConstantValueToAddToPresenceNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriodCalculationParameters.ConstantValueToAddToPresenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConstantValueToAddToPresenceNull() {
                this[this.tabletblBaseWorkingPeriodCalculationParameters.ConstantValueToAddToPresenceColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBaseShiftsRowChangeEvent : global::System.EventArgs {
            private tblBaseShiftsRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseShiftsRowChangeEvent(tblBaseShiftsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseShiftsRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBaseWorkingPeriodRowChangeEvent : global::System.EventArgs {
            private tblBaseWorkingPeriodRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodRowChangeEvent(tblBaseWorkingPeriodRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWorkingPeriodConvertTimeRangeRowChangeEvent : global::System.EventArgs {
            private tblWorkingPeriodConvertTimeRangeRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkingPeriodConvertTimeRangeRowChangeEvent(tblWorkingPeriodConvertTimeRangeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkingPeriodConvertTimeRangeRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWorkingPeriodTypeRowChangeEvent : global::System.EventArgs {
            private tblWorkingPeriodTypeRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkingPeriodTypeRowChangeEvent(tblWorkingPeriodTypeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkingPeriodTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBaseCardingRangeRowChangeEvent : global::System.EventArgs {
            private tblBaseCardingRangeRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseCardingRangeRowChangeEvent(tblBaseCardingRangeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseCardingRangeRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBaseWorkingPeriodCalculationParametersRowChangeEvent : global::System.EventArgs {
            private tblBaseWorkingPeriodCalculationParametersRow eventRow;
            private global::System.Data.DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodCalculationParametersRowChangeEvent(tblBaseWorkingPeriodCalculationParametersRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodCalculationParametersRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        private class DataTable1DataTable {
            public DataTable1DataTable() {
            }
        }
        
        public delegate void tblBaseShiftsRowChangeEventHandler(object sender, tblBaseShiftsRowChangeEvent e);
        
        
        /// <summary>
        ///Represents the method that will handle the tblBaseWorkingPeriodRowChanging, tblBaseWorkingPeriodRowChanged, tblBaseWorkingPeriodRowDeleting, and tblBaseWorkingPeriodRowDeleted events.
        ///</summary>
        public delegate void tblBaseWorkingPeriodRowChangeEventHandler(object sender, tblBaseWorkingPeriodRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the tblWorkingPeriodConvertTimeRangeRowChanging, tblWorkingPeriodConvertTimeRangeRowChanged, tblWorkingPeriodConvertTimeRangeRowDeleting, and tblWorkingPeriodConvertTimeRangeRowDeleted events.
        ///</summary>
        public delegate void tblWorkingPeriodConvertTimeRangeRowChangeEventHandler(object sender, tblWorkingPeriodConvertTimeRangeRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the tblWorkingPeriodTypeRowChanging, tblWorkingPeriodTypeRowChanged, tblWorkingPeriodTypeRowDeleting, and tblWorkingPeriodTypeRowDeleted events.
        ///</summary>
        public delegate void tblWorkingPeriodTypeRowChangeEventHandler(object sender, tblWorkingPeriodTypeRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the tblBaseCardingRangeRowChanging, tblBaseCardingRangeRowChanged, tblBaseCardingRangeRowDeleting, and tblBaseCardingRangeRowDeleted events.
        ///</summary>
        public delegate void tblBaseCardingRangeRowChangeEventHandler(object sender, tblBaseCardingRangeRowChangeEvent e);
        
        /// <summary>
        ///Represents the method that will handle the tblBaseWorkingPeriodCalculationParametersRowChanging, tblBaseWorkingPeriodCalculationParametersRowChanged, tblBaseWorkingPeriodCalculationParametersRowDeleting, and tblBaseWorkingPeriodCalculationParametersRowDeleted events.
        ///</summary>
        public delegate void tblBaseWorkingPeriodCalculationParametersRowChangeEventHandler(object sender, tblBaseWorkingPeriodCalculationParametersRowChangeEvent e);
    }
}

#pragma warning restore 1591
