#pragma warning disable 1591

namespace InOutControl.Base.DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSBaseTrafficModification : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblShiftDataRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumMiddleOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MinimumMiddleOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumMiddleOverTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MinimumMiddleOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumMiddleOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MaximumMiddleOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumMiddleOverTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MaximumMiddleOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumOverTimeOnVacation {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MinimumOverTimeOnVacationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumOverTimeOnVacation\' in table \'tblShiftData\' is DBNull" +
                            ".", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MinimumOverTimeOnVacationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumOverTimeOnVacation {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MaximumOverTimeOnVacationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumOverTimeOnVacation\' in table \'tblShiftData\' is DBNull" +
                            ".", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MaximumOverTimeOnVacationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumOverTimeOnThursday {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MinimumOverTimeOnThursdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumOverTimeOnThursday\' in table \'tblShiftData\' is DBNul" +
                            "l.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MinimumOverTimeOnThursdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumOverTimeOnThursday {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MaximumOverTimeOnThursdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumOverTimeOnThursday\' in table \'tblShiftData\' is DBNu" +
                            "ll.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MaximumOverTimeOnThursdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumOverTimeOnFriday {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MinimumOverTimeOnFridayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumOverTimeOnFriday\' in table \'tblShiftData\' is DBNull" +
                            ".", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MinimumOverTimeOnFridayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumOverTimeOnFriday {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MaximumOverTimeOnFridayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumOverTimeOnFriday\' in table \'tblShiftData\' is DBNull" +
                            ".", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MaximumOverTimeOnFridayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DailyLeaveAmountInHour {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.DailyLeaveAmountInHourColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DailyLeaveAmountInHour\' in table \'tblShiftData\' is DBNul" +
                            "l.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.DailyLeaveAmountInHourColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NightWorkStartTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.NightWorkStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NightWorkStartTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.NightWorkStartTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NightWorkEndTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.NightWorkEndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NightWorkEndTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.NightWorkEndTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool AlwaysApplyFloat {
                get {
                    try {
                        return ((bool)(this[this.tabletblShiftData.AlwaysApplyFloatColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AlwaysApplyFloat\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.AlwaysApplyFloatColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblShiftData.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabletblShiftData.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardingStartTimeNull() {
                return this.IsNull(this.tabletblShiftData.CardingStartTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardingStartTimeNull() {
                this[this.tabletblShiftData.CardingStartTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardingDurationNull() {
                return this.IsNull(this.tabletblShiftData.CardingDurationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardingDurationNull() {
                this[this.tabletblShiftData.CardingDurationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShift1StartNull() {
                return this.IsNull(this.tabletblShiftData.Shift1StartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShift1StartNull() {
                this[this.tabletblShiftData.Shift1StartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShift1EndNull() {
                return this.IsNull(this.tabletblShiftData.Shift1EndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShift1EndNull() {
                this[this.tabletblShiftData.Shift1EndColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShift2StartNull() {
                return this.IsNull(this.tabletblShiftData.Shift2StartColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShift2StartNull() {
                this[this.tabletblShiftData.Shift2StartColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShift2EndNull() {
                return this.IsNull(this.tabletblShiftData.Shift2EndColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShift2EndNull() {
                this[this.tabletblShiftData.Shift2EndColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLunchStartTimeNull() {
                return this.IsNull(this.tabletblShiftData.LunchStartTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLunchStartTimeNull() {
                this[this.tabletblShiftData.LunchStartTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLunchEndtimeNull() {
                return this.IsNull(this.tabletblShiftData.LunchEndtimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLunchEndtimeNull() {
                this[this.tabletblShiftData.LunchEndtimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFloatingTimeNull() {
                return this.IsNull(this.tabletblShiftData.FloatingTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFloatingTimeNull() {
                this[this.tabletblShiftData.FloatingTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutomaticShiftCompletionTimeNull() {
                return this.IsNull(this.tabletblShiftData.AutomaticShiftCompletionTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutomaticShiftCompletionTimeNull() {
                this[this.tabletblShiftData.AutomaticShiftCompletionTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDayTypeCodeNull() {
                return this.IsNull(this.tabletblShiftData.DayTypeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDayTypeCodeNull() {
                this[this.tabletblShiftData.DayTypeCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsIgnorableLackOfWorkNull() {
                return this.IsNull(this.tabletblShiftData.IgnorableLackOfWorkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetIgnorableLackOfWorkNull() {
                this[this.tabletblShiftData.IgnorableLackOfWorkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumLackOfWorkNull() {
                return this.IsNull(this.tabletblShiftData.MaximumLackOfWorkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumLackOfWorkNull() {
                this[this.tabletblShiftData.MaximumLackOfWorkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumEarlyOverTimeNull() {
                return this.IsNull(this.tabletblShiftData.MinimumEarlyOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumEarlyOverTimeNull() {
                this[this.tabletblShiftData.MinimumEarlyOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumEarlyOverTimeNull() {
                return this.IsNull(this.tabletblShiftData.MaximumEarlyOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumEarlyOverTimeNull() {
                this[this.tabletblShiftData.MaximumEarlyOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumFinalOverTimeNull() {
                return this.IsNull(this.tabletblShiftData.MinimumFinalOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumFinalOverTimeNull() {
                this[this.tabletblShiftData.MinimumFinalOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumFinalOverTimeNull() {
                return this.IsNull(this.tabletblShiftData.MaximumFinalOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumFinalOverTimeNull() {
                this[this.tabletblShiftData.MaximumFinalOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumMiddleOverTimeNull() {
                return this.IsNull(this.tabletblShiftData.MinimumMiddleOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumMiddleOverTimeNull() {
                this[this.tabletblShiftData.MinimumMiddleOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumMiddleOverTimeNull() {
                return this.IsNull(this.tabletblShiftData.MaximumMiddleOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumMiddleOverTimeNull() {
                this[this.tabletblShiftData.MaximumMiddleOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumOverTimeOnVacationNull() {
                return this.IsNull(this.tabletblShiftData.MinimumOverTimeOnVacationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumOverTimeOnVacationNull() {
                this[this.tabletblShiftData.MinimumOverTimeOnVacationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumOverTimeOnVacationNull() {
                return this.IsNull(this.tabletblShiftData.MaximumOverTimeOnVacationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumOverTimeOnVacationNull() {
                this[this.tabletblShiftData.MaximumOverTimeOnVacationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumOverTimeOnThursdayNull() {
                return this.IsNull(this.tabletblShiftData.MinimumOverTimeOnThursdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumOverTimeOnThursdayNull() {
                this[this.tabletblShiftData.MinimumOverTimeOnThursdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumOverTimeOnThursdayNull() {
                return this.IsNull(this.tabletblShiftData.MaximumOverTimeOnThursdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumOverTimeOnThursdayNull() {
                this[this.tabletblShiftData.MaximumOverTimeOnThursdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumOverTimeOnFridayNull() {
                return this.IsNull(this.tabletblShiftData.MinimumOverTimeOnFridayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumOverTimeOnFridayNull() {
                this[this.tabletblShiftData.MinimumOverTimeOnFridayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumOverTimeOnFridayNull() {
                return this.IsNull(this.tabletblShiftData.MaximumOverTimeOnFridayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumOverTimeOnFridayNull() {
                this[this.tabletblShiftData.MaximumOverTimeOnFridayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDailyLeaveAmountInHourNull() {
                return this.IsNull(this.tabletblShiftData.DailyLeaveAmountInHourColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDailyLeaveAmountInHourNull() {
                this[this.tabletblShiftData.DailyLeaveAmountInHourColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNightWorkStartTimeNull() {
                return this.IsNull(this.tabletblShiftData.NightWorkStartTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNightWorkStartTimeNull() {
                this[this.tabletblShiftData.NightWorkStartTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNightWorkEndTimeNull() {
                return this.IsNull(this.tabletblShiftData.NightWorkEndTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNightWorkEndTimeNull() {
                this[this.tabletblShiftData.NightWorkEndTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAlwaysApplyFloatNull() {
                return this.IsNull(this.tabletblShiftData.AlwaysApplyFloatColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAlwaysApplyFloatNull() {
                this[this.tabletblShiftData.AlwaysApplyFloatColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblWorkGroupDataRow : global::System.Data.DataRow {
            private tblWorkGroupDataDataTable tabletblWorkGroupData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWorkGroupDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWorkGroupData = ((tblWorkGroupDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkGroupStartDate {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.WorkGroupStartDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkGroupStartDate\' in table \'tblWorkGroupData\' is DBNull." +
                            "", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.WorkGroupStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkGroupPeriod {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.WorkGroupPeriodColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkGroupPeriod\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.WorkGroupPeriodColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CalendarName {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.CalendarNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalendarName\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.CalendarNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFEarlyLackOfWork {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFEarlyLackOfWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFEarlyLackOfWork\' in table \'tblWorkGroupData\' is DBNu" +
                            "ll.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFEarlyLackOfWorkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFMiddleLackOfWork {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFMiddleLackOfWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFMiddleLackOfWork\' in table \'tblWorkGroupData\' is DB" +
                            "Null.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFMiddleLackOfWorkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFFinalLackOfWork {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFFinalLackOfWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFFinalLackOfWork\' in table \'tblWorkGroupData\' is DBN" +
                            "ull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFFinalLackOfWorkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFEarlyOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFEarlyOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFEarlyOverTime\' in table \'tblWorkGroupData\' is DBNu" +
                            "ll.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFEarlyOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFFinalOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFFinalOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFFinalOverTime\' in table \'tblWorkGroupData\' is DBNu" +
                            "ll.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFFinalOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFMiddleOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFMiddleOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFMiddleOverTime\' in table \'tblWorkGroupData\' is DB" +
                            "Null.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFMiddleOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFOverTimeOnVacation {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFOverTimeOnVacationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFOverTimeOnVacation\' in table \'tblWorkGroupData\' i" +
                            "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFOverTimeOnVacationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFOverTimeOnThursday {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFOverTimeOnThursdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFOverTimeOnThursday\' in table \'tblWorkGroupData\' i" +
                            "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFOverTimeOnThursdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFOverTimeOnFriday {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFOverTimeOnFridayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFOverTimeOnFriday\' in table \'tblWorkGroupData\' is" +
                            " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFOverTimeOnFridayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string COEFOfFreeDayOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.COEFOfFreeDayOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'COEFOfFreeDayOverTime\' in table \'tblWorkGroupData\' is" +
                            " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.COEFOfFreeDayOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool VacationBetweenTowAbsence {
                get {
                    try {
                        return ((bool)(this[this.tabletblWorkGroupData.VacationBetweenTowAbsenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VacationBetweenTowAbsence\' in table \'tblWorkGroupData" +
                            "\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.VacationBetweenTowAbsenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte VacationBetweenTwoLeave {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.VacationBetweenTwoLeaveColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'VacationBetweenTwoLeave\' in table \'tblWorkGroupData\'" +
                            " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.VacationBetweenTwoLeaveColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool LunchTimeAsPresence {
                get {
                    try {
                        return ((bool)(this[this.tabletblWorkGroupData.LunchTimeAsPresenceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LunchTimeAsPresence\' in table \'tblWorkGroupData\' is" +
                            " DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.LunchTimeAsPresenceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte WorkOnVacationCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.WorkOnVacationCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkOnVacationCalculationMode\' in table \'tblWorkGroup" +
                            "Data\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.WorkOnVacationCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumWorkOnVacation {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.MinimumWorkOnVacationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumWorkOnVacation\' in table \'tblWorkGroupData\' i" +
                            "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MinimumWorkOnVacationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumWorkOnVacation {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.MaximumWorkOnVacationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumWorkOnVacation\' in table \'tblWorkGroupData\' i" +
                            "s DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MaximumWorkOnVacationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool CalculateFreeDaysAsVacation {
                get {
                    try {
                        return ((bool)(this[this.tabletblWorkGroupData.CalculateFreeDaysAsVacationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CalculateFreeDaysAsVacation\' in table \'tblWorkGroupDa" +
                            "ta\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.CalculateFreeDaysAsVacationColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
