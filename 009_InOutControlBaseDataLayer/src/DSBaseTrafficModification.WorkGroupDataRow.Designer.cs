namespace InOutControl.Base.DataLayer {
    public partial class DSBaseTrafficModification : global::System.Data.DataSet {
        
        public partial class tblWorkGroupDataRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte NightWorkOutOfShiftCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.NightWorkOutOfShiftCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NightWorkOutOfShiftCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.NightWorkOutOfShiftCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumVacationOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.MinimumVacationOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumVacationOverTime\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MinimumVacationOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumVacationOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.MaximumVacationOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumVacationOverTime\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MaximumVacationOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoefOfWorkOnVacation {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.CoefOfWorkOnVacationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoefOfWorkOnVacation\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.CoefOfWorkOnVacationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte OverTimeOnVacationCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.OverTimeOnVacationCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OverTimeOnVacationCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.OverTimeOnVacationCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte LEaveCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.LEaveCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LEaveCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.LEaveCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte PresenceInLeaveCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.PresenceInLeaveCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PresenceInLeaveCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.PresenceInLeaveCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DailyLeaveEquivalentInHourCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.DailyLeaveEquivalentInHourCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DailyLeaveEquivalentInHourCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.DailyLeaveEquivalentInHourCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DailyLeaveToHourConvertionValue {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.DailyLeaveToHourConvertionValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DailyLeaveToHourConvertionValue\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.DailyLeaveToHourConvertionValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string HourlyLeaveToDayConvertionValue {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.HourlyLeaveToDayConvertionValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourlyLeaveToDayConvertionValue\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.HourlyLeaveToDayConvertionValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MissionInShiftCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.MissionInShiftCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MissionInShiftCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MissionInShiftCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte MissionOutOfShiftCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.MissionOutOfShiftCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MissionOutOfShiftCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MissionOutOfShiftCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte PresenceInMissionCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.PresenceInMissionCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PresenceInMissionCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.PresenceInMissionCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte NightWorkInShiftCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.NightWorkInShiftCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NightWorkInShiftCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.NightWorkInShiftCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte WorkOnOffdayCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.WorkOnOffdayCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkOnOffdayCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.WorkOnOffdayCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte OffdayOvertimeCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.OffdayOvertimeCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OffdayOvertimeCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.OffdayOvertimeCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumWorkOnOffday {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.MinimumWorkOnOffdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumWorkOnOffday\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MinimumWorkOnOffdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumWorkOnOffday {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.MaximumWorkOnOffdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumWorkOnOffday\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MaximumWorkOnOffdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumOffdayOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.MinimumOffdayOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumOffdayOverTime\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MinimumOffdayOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumOffdayOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.MaximumOffdayOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumOffdayOverTime\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MaximumOffdayOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoefOfWorkOnOffday {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.CoefOfWorkOnOffdayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoefOfWorkOnOffday\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.CoefOfWorkOnOffdayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte OffdayType {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.OffdayTypeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'OffdayType\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.OffdayTypeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool UseTrafficConversion {
                get {
                    try {
                        return ((bool)(this[this.tabletblWorkGroupData.UseTrafficConversionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'UseTrafficConversion\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.UseTrafficConversionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoefOfOveralOver {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.CoefOfOveralOverColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoefOfOveralOver\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.CoefOfOveralOverColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CoefOfOveralLack {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkGroupData.CoefOfOveralLackColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CoefOfOveralLack\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.CoefOfOveralLackColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte HourlyLeaveCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.HourlyLeaveCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourlyLeaveCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.HourlyLeaveCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte HourlyLeaveInPresenceCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.HourlyLeaveInPresenceCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourlyLeaveInPresenceCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.HourlyLeaveInPresenceCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte HourlyCardingDutyCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.HourlyCardingDutyCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourlyCardingDutyCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.HourlyCardingDutyCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte HourlyCardingNightworkCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.HourlyCardingNightworkCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourlyCardingNightworkCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.HourlyCardingNightworkCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte HourlyCardingWorkAmountCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.HourlyCardingWorkAmountCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourlyCardingWorkAmountCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.HourlyCardingWorkAmountCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int HourlyCardingWorkAmount {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.HourlyCardingWorkAmountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'HourlyCardingWorkAmount\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.HourlyCardingWorkAmountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool DontMentionErrorInTrafficksForHolidays {
                get {
                    try {
                        return ((bool)(this[this.tabletblWorkGroupData.DontMentionErrorInTrafficksForHolidaysColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DontMentionErrorInTrafficksForHolidays\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.DontMentionErrorInTrafficksForHolidaysColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DecreaseAmountForIncompleteCarding {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.DecreaseAmountForIncompleteCardingColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DecreaseAmountForIncompleteCarding\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.DecreaseAmountForIncompleteCardingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte WorkOnFridayCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.WorkOnFridayCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkOnFridayCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.WorkOnFridayCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte WorkOnThursdayCalculationMode {
                get {
                    try {
                        return ((byte)(this[this.tabletblWorkGroupData.WorkOnThursdayCalculationModeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkOnThursdayCalculationMode\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.WorkOnThursdayCalculationModeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaximumWorkOnFriDay {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.MaximumWorkOnFriDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumWorkOnFriDay\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MaximumWorkOnFriDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinimumWorkOnFriDay {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.MinimumWorkOnFriDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumWorkOnFriDay\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MinimumWorkOnFriDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaximumWorkOnThursDay {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.MaximumWorkOnThursDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumWorkOnThursDay\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MaximumWorkOnThursDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinimumWorkOnThursDay {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.MinimumWorkOnThursDayColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumWorkOnThursDay\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MinimumWorkOnThursDayColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaximumFriDayOverTime {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.MaximumFriDayOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumFriDayOverTime\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MaximumFriDayOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinimumFriDayOverTime {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.MinimumFriDayOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumFriDayOverTime\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MinimumFriDayOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MaximumThursDayOverTime {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.MaximumThursDayOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumThursDayOverTime\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MaximumThursDayOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int MinimumThursDayOverTime {
                get {
                    try {
                        return ((int)(this[this.tabletblWorkGroupData.MinimumThursDayOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumThursDayOverTime\' in table \'tblWorkGroupData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkGroupData.MinimumThursDayOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblWorkGroupData.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabletblWorkGroupData.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkGroupStartDateNull() {
                return this.IsNull(this.tabletblWorkGroupData.WorkGroupStartDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkGroupStartDateNull() {
                this[this.tabletblWorkGroupData.WorkGroupStartDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkGroupPeriodNull() {
                return this.IsNull(this.tabletblWorkGroupData.WorkGroupPeriodColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkGroupPeriodNull() {
                this[this.tabletblWorkGroupData.WorkGroupPeriodColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalendarNameNull() {
                return this.IsNull(this.tabletblWorkGroupData.CalendarNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalendarNameNull() {
                this[this.tabletblWorkGroupData.CalendarNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFEarlyLackOfWorkNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFEarlyLackOfWorkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFEarlyLackOfWorkNull() {
                this[this.tabletblWorkGroupData.COEFEarlyLackOfWorkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFMiddleLackOfWorkNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFMiddleLackOfWorkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFMiddleLackOfWorkNull() {
                this[this.tabletblWorkGroupData.COEFMiddleLackOfWorkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFFinalLackOfWorkNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFFinalLackOfWorkColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFFinalLackOfWorkNull() {
                this[this.tabletblWorkGroupData.COEFFinalLackOfWorkColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFEarlyOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFEarlyOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFEarlyOverTimeNull() {
                this[this.tabletblWorkGroupData.COEFEarlyOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFFinalOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFFinalOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFFinalOverTimeNull() {
                this[this.tabletblWorkGroupData.COEFFinalOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFMiddleOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFMiddleOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFMiddleOverTimeNull() {
                this[this.tabletblWorkGroupData.COEFMiddleOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFOverTimeOnVacationNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFOverTimeOnVacationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFOverTimeOnVacationNull() {
                this[this.tabletblWorkGroupData.COEFOverTimeOnVacationColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFOverTimeOnThursdayNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFOverTimeOnThursdayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFOverTimeOnThursdayNull() {
                this[this.tabletblWorkGroupData.COEFOverTimeOnThursdayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFOverTimeOnFridayNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFOverTimeOnFridayColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFOverTimeOnFridayNull() {
                this[this.tabletblWorkGroupData.COEFOverTimeOnFridayColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCOEFOfFreeDayOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.COEFOfFreeDayOverTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCOEFOfFreeDayOverTimeNull() {
                this[this.tabletblWorkGroupData.COEFOfFreeDayOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacationBetweenTowAbsenceNull() {
                return this.IsNull(this.tabletblWorkGroupData.VacationBetweenTowAbsenceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacationBetweenTowAbsenceNull() {
                this[this.tabletblWorkGroupData.VacationBetweenTowAbsenceColumn] = global::System.Convert.DBNull;
            }
        }
    }
}
