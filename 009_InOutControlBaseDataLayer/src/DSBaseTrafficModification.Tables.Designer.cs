namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    public partial class DSBaseTrafficModification : global::System.Data.DataSet {
        private tblInOutDataTable tabletblInOut;
        private tblInOutChangeDataTable tabletblInOutChange;
        private tblWorkGroupDataDataTable tabletblWorkGroupData;
        private tblCalculatedItemsDataTable tabletblCalculatedItems;
        private tblRawInOutDataTable tabletblRawInOut;
        private tblDefinedLeavesDataTable tabletblDefinedLeaves;
        private tblDefinedDutiesDataTable tabletblDefinedDuties;
        private tblHourlyLeaveDataTable tabletblHourlyLeave;
        private tblHourlyLeaveChangesDataTable tabletblHourlyLeaveChanges;
        private tblHourlyDutyChangesDataTable tabletblHourlyDutyChanges;
        private tblHourlyDutyDataTable tabletblHourlyDuty;
        private tblShiftDataDataTable tabletblShiftData;
        private tblPersonnelsDataTable tabletblPersonnels;
        private tblInOutTypeDataTable tabletblInOutType;
        private tblSelectedPersonnelsForGeneralizationDataTable tabletblSelectedPersonnelsForGeneralization;
        
        private DataRelation relationtblInOut_tblInOutChange;
        
        private DataRelation relationtblRawInOut_tblInOutChange;
        
        private DataRelation relationtblHourlyLeave_tblHourlyLeaveChanges;
        
        private DataRelation relationtblHourlyDuty_tblHourlyDutyChanges;
        
        public DSBaseTrafficModification() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
            this.InitExpressions();
        }
        
        public tblInOutDataTable tblInOut {
            get {
                return this.tabletblInOut;
            }
        }
        
        public tblInOutChangeDataTable tblInOutChange {
            get {
                return this.tabletblInOutChange;
            }
        }
        
        public tblWorkGroupDataDataTable tblWorkGroupData {
            get {
                return this.tabletblWorkGroupData;
            }
        }
        
        public tblCalculatedItemsDataTable tblCalculatedItems {
            get {
                return this.tabletblCalculatedItems;
            }
        }
        
        public tblRawInOutDataTable tblRawInOut {
            get {
                return this.tabletblRawInOut;
            }
        }
        
        public tblDefinedLeavesDataTable tblDefinedLeaves {
            get {
                return this.tabletblDefinedLeaves;
            }
        }
        
        public tblDefinedDutiesDataTable tblDefinedDuties {
            get {
                return this.tabletblDefinedDuties;
            }
        }
        
        public tblHourlyLeaveDataTable tblHourlyLeave {
            get {
                return this.tabletblHourlyLeave;
            }
        }
        
        public tblHourlyLeaveChangesDataTable tblHourlyLeaveChanges {
            get {
                return this.tabletblHourlyLeaveChanges;
            }
        }
        
        public tblHourlyDutyChangesDataTable tblHourlyDutyChanges {
            get {
                return this.tabletblHourlyDutyChanges;
            }
        }
        
        public tblHourlyDutyDataTable tblHourlyDuty {
            get {
                return this.tabletblHourlyDuty;
            }
        }
        
        public tblShiftDataDataTable tblShiftData {
            get {
                return this.tabletblShiftData;
            }
        }
        
        public tblPersonnelsDataTable tblPersonnels {
            get {
                return this.tabletblPersonnels;
            }
        }
        
        public tblInOutTypeDataTable tblInOutType {
            get {
                return this.tabletblInOutType;
            }
        }
        
        public tblSelectedPersonnelsForGeneralizationDataTable tblSelectedPersonnelsForGeneralization {
            get {
                return this.tabletblSelectedPersonnelsForGeneralization;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DSBaseTrafficModification";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSBaseTrafficModification.xsd";
            this.EnforceConstraints = true;
            this.tabletblInOut = new tblInOutDataTable();
            base.Tables.Add(this.tabletblInOut);
            this.tabletblInOutChange = new tblInOutChangeDataTable();
            base.Tables.Add(this.tabletblInOutChange);
            this.tabletblWorkGroupData = new tblWorkGroupDataDataTable();
            base.Tables.Add(this.tabletblWorkGroupData);
            this.tabletblCalculatedItems = new tblCalculatedItemsDataTable(false);
            base.Tables.Add(this.tabletblCalculatedItems);
            this.tabletblRawInOut = new tblRawInOutDataTable();
            base.Tables.Add(this.tabletblRawInOut);
            this.tabletblDefinedLeaves = new tblDefinedLeavesDataTable();
            base.Tables.Add(this.tabletblDefinedLeaves);
            this.tabletblDefinedDuties = new tblDefinedDutiesDataTable();
            base.Tables.Add(this.tabletblDefinedDuties);
            this.tabletblHourlyLeave = new tblHourlyLeaveDataTable();
            base.Tables.Add(this.tabletblHourlyLeave);
            this.tabletblHourlyLeaveChanges = new tblHourlyLeaveChangesDataTable();
            base.Tables.Add(this.tabletblHourlyLeaveChanges);
            this.tabletblHourlyDutyChanges = new tblHourlyDutyChangesDataTable();
            base.Tables.Add(this.tabletblHourlyDutyChanges);
            this.tabletblHourlyDuty = new tblHourlyDutyDataTable();
            base.Tables.Add(this.tabletblHourlyDuty);
            this.tabletblShiftData = new tblShiftDataDataTable();
            base.Tables.Add(this.tabletblShiftData);
            this.tabletblPersonnels = new tblPersonnelsDataTable();
            base.Tables.Add(this.tabletblPersonnels);
            this.tabletblInOutType = new tblInOutTypeDataTable();
            base.Tables.Add(this.tabletblInOutType);
            this.tabletblSelectedPersonnelsForGeneralization = new tblSelectedPersonnelsForGeneralizationDataTable();
            base.Tables.Add(this.tabletblSelectedPersonnelsForGeneralization);
            this.relationtblInOut_tblInOutChange = new DataRelation("tblInOut_tblInOutChange", new DataColumn[] {
                        this.tabletblInOut.OrderIDColumn}, new DataColumn[] {
                        this.tabletblInOutChange.OrderIDColumn}, false);
            this.Relations.Add(this.relationtblInOut_tblInOutChange);
            this.relationtblRawInOut_tblInOutChange = new DataRelation("tblRawInOut_tblInOutChange", new DataColumn[] {
                        this.tabletblRawInOut.OrderIDColumn}, new DataColumn[] {
                        this.tabletblInOutChange.OrderIDColumn}, false);
            this.Relations.Add(this.relationtblRawInOut_tblInOutChange);
            this.relationtblHourlyLeave_tblHourlyLeaveChanges = new DataRelation("tblHourlyLeave_tblHourlyLeaveChanges", new DataColumn[] {
                        this.tabletblHourlyLeave.OrderIDColumn}, new DataColumn[] {
                        this.tabletblHourlyLeaveChanges.OrderIDColumn}, false);
            this.Relations.Add(this.relationtblHourlyLeave_tblHourlyLeaveChanges);
            this.relationtblHourlyDuty_tblHourlyDutyChanges = new DataRelation("tblHourlyDuty_tblHourlyDutyChanges", new DataColumn[] {
                        this.tabletblHourlyDuty.OrderIDColumn}, new DataColumn[] {
                        this.tabletblHourlyDutyChanges.OrderIDColumn}, false);
            this.Relations.Add(this.relationtblHourlyDuty_tblHourlyDutyChanges);
        }
        
        private void InitExpressions() {
            this.tblCalculatedItems.NightWorkColumn.Expression = "[NightWork In Shift] + [NightWork Out Of Shift]";
        }
        
        
        public partial class tblCalculatedItemsDataTable {
            private DataColumn columnDate;
            private DataColumn columnPersonnelCode;
            private DataColumn columnPrecense;
            private DataColumn columnEarly_Lack;
            private DataColumn columnMiddle_Lack;
            private DataColumn columnFinal_Lack;
            private DataColumn columnTotal_Lack;
            private DataColumn columnEarly_OverTime;
            private DataColumn columnMiddle_OverTime;
            private DataColumn columnFinal_OverTime;
            private DataColumn columnTotal_OverTime;
            private DataColumn columnAuthorized_Early_OverTime;
            private DataColumn columnAuthorized_Middle_OverTime;
            private DataColumn columnAuthorized_Final_OverTime;
            private DataColumn columnAuthorized_Total_OverTime;
            private DataColumn columnHourly_Duty_In_Shift;
            private DataColumn columnHourly_Duty_Out_Of_Shift;
            private DataColumn columnHourly_Leave;
            private DataColumn columnNightWork_In_Shift;
            private DataColumn columnNightWork_Out_Of_Shift;
            private DataColumn columnState;
            private DataColumn columnWorkingPeriod;
            private DataColumn columnCard_Number;
            private DataColumn columnWorkGroup;
            private DataColumn columnTraffick_Count;
            private DataColumn columnIn;
            private DataColumn columnOut;
            private DataColumn columnHourly_Duty;
            private DataColumn columnDay;
            private DataColumn columnName;
            private DataColumn columnPersonnel_Number;
            private DataColumn columnShift_Length;
            private DataColumn columnEarning;
            private DataColumn columnDaily_Leave_Name;
            private DataColumn columnDaily_Duty_Name;
            private DataColumn columnTraffic_1;
            private DataColumn columnTraffic_2;
            private DataColumn columnTraffic_3;
            private DataColumn columnTraffic_4;
            private DataColumn columnDaily_Leave_Count;
            private DataColumn columnDaily_Mission_Count;
            private DataColumn columnWorkingPeriod_Lengths_in_Day;
            private DataColumn columnWorkingPeriod_Changed;
            private DataColumn columnTraffic_1_DeviceNumber;
            private DataColumn columnTraffic_2__DeviceNumber;
            private DataColumn columnTraffic_3__DeviceNumber;
            private DataColumn columnTraffic_4__DeviceNumber;
            private DataColumn columnVacation_Calculation_Mode;
            private DataColumn columnWork_On_Vacation;
            private DataColumn columnNightWork;
            private DataColumn columnOvertime_On_Vacation;
            private DataColumn columnType_Of_Offday;
            private DataColumn columnWork_On_Offday;
            private DataColumn columnOvertime_On_Offday;
            
            public event tblCalculatedItemsRowChangeEventHandler tblCalculatedItemsRowChanging;
            
            public event tblCalculatedItemsRowChangeEventHandler tblCalculatedItemsRowChanged;
            
            public event tblCalculatedItemsRowChangeEventHandler tblCalculatedItemsRowDeleting;
            
            public event tblCalculatedItemsRowChangeEventHandler tblCalculatedItemsRowDeleted;
            
            public tblCalculatedItemsDataTable() {
                this.TableName = "tblCalculatedItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public tblCalculatedItemsDataTable(bool initExpressions) {
                this.TableName = "tblCalculatedItems";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }
            
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn PrecenseColumn {
                get {
                    return this.columnPrecense;
                }
            }
            
            public DataColumn Early_LackColumn {
                get {
                    return this.columnEarly_Lack;
                }
            }
            
            public DataColumn Middle_LackColumn {
                get {
                    return this.columnMiddle_Lack;
                }
            }
            
            public DataColumn Final_LackColumn {
                get {
                    return this.columnFinal_Lack;
                }
            }
            
            public DataColumn Total_LackColumn {
                get {
                    return this.columnTotal_Lack;
                }
            }
            
            public DataColumn Early_OverTimeColumn {
                get {
                    return this.columnEarly_OverTime;
                }
            }
            
            public DataColumn Middle_OverTimeColumn {
                get {
                    return this.columnMiddle_OverTime;
                }
            }
            
            public DataColumn Final_OverTimeColumn {
                get {
                    return this.columnFinal_OverTime;
                }
            }
            
            public DataColumn Total_OverTimeColumn {
                get {
                    return this.columnTotal_OverTime;
                }
            }
            
            public DataColumn Authorized_Early_OverTimeColumn {
                get {
                    return this.columnAuthorized_Early_OverTime;
                }
            }
            
            public DataColumn Authorized_Middle_OverTimeColumn {
                get {
                    return this.columnAuthorized_Middle_OverTime;
                }
            }
            
            public DataColumn Authorized_Final_OverTimeColumn {
                get {
                    return this.columnAuthorized_Final_OverTime;
                }
            }
            
            public DataColumn Authorized_Total_OverTimeColumn {
                get {
                    return this.columnAuthorized_Total_OverTime;
                }
            }
            
            public DataColumn Hourly_Duty_In_ShiftColumn {
                get {
                    return this.columnHourly_Duty_In_Shift;
                }
            }
            
            public DataColumn Hourly_Duty_Out_Of_ShiftColumn {
                get {
                    return this.columnHourly_Duty_Out_Of_Shift;
                }
            }
            
            public DataColumn Hourly_LeaveColumn {
                get {
                    return this.columnHourly_Leave;
                }
            }
            
            public DataColumn NightWork_In_ShiftColumn {
                get {
                    return this.columnNightWork_In_Shift;
                }
            }
            
            public DataColumn NightWork_Out_Of_ShiftColumn {
                get {
                    return this.columnNightWork_Out_Of_Shift;
                }
            }
            
            public DataColumn StateColumn {
                get {
                    return this.columnState;
                }
            }
            
            public DataColumn WorkingPeriodColumn {
                get {
                    return this.columnWorkingPeriod;
                }
            }
            
            public DataColumn Card_NumberColumn {
                get {
                    return this.columnCard_Number;
                }
            }
            
            public DataColumn WorkGroupColumn {
                get {
                    return this.columnWorkGroup;
                }
            }
            
            public DataColumn Traffick_CountColumn {
                get {
                    return this.columnTraffick_Count;
                }
            }
            
            public DataColumn InColumn {
                get {
                    return this.columnIn;
                }
            }
            
            public DataColumn OutColumn {
                get {
                    return this.columnOut;
                }
            }
            
            public DataColumn Hourly_DutyColumn {
                get {
                    return this.columnHourly_Duty;
                }
            }
            
            public DataColumn DayColumn {
                get {
                    return this.columnDay;
                }
            }
            
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public DataColumn Personnel_NumberColumn {
                get {
                    return this.columnPersonnel_Number;
                }
            }
            
            public DataColumn Shift_LengthColumn {
                get {
                    return this.columnShift_Length;
                }
            }
            
            public DataColumn EarningColumn {
                get {
                    return this.columnEarning;
                }
            }
            
            public DataColumn Daily_Leave_NameColumn {
                get {
                    return this.columnDaily_Leave_Name;
                }
            }
            
            public DataColumn Daily_Duty_NameColumn {
                get {
                    return this.columnDaily_Duty_Name;
                }
            }
            
            public DataColumn Traffic_1Column {
                get {
                    return this.columnTraffic_1;
                }
            }
            
            public DataColumn Traffic_2Column {
                get {
                    return this.columnTraffic_2;
                }
            }
            
            public DataColumn Traffic_3Column {
                get {
                    return this.columnTraffic_3;
                }
            }
            
            public DataColumn Traffic_4Column {
                get {
                    return this.columnTraffic_4;
                }
            }
            
            public DataColumn Daily_Leave_CountColumn {
                get {
                    return this.columnDaily_Leave_Count;
                }
            }
            
            public DataColumn Daily_Mission_CountColumn {
                get {
                    return this.columnDaily_Mission_Count;
                }
            }
            
            public DataColumn WorkingPeriod_Lengths_in_DayColumn {
                get {
                    return this.columnWorkingPeriod_Lengths_in_Day;
                }
            }
            
            public DataColumn WorkingPeriod_ChangedColumn {
                get {
                    return this.columnWorkingPeriod_Changed;
                }
            }
            
            public DataColumn Traffic_1_DeviceNumberColumn {
                get {
                    return this.columnTraffic_1_DeviceNumber;
                }
            }
            
            public DataColumn Traffic_2__DeviceNumberColumn {
                get {
                    return this.columnTraffic_2__DeviceNumber;
                }
            }
            
            public DataColumn Traffic_3__DeviceNumberColumn {
                get {
                    return this.columnTraffic_3__DeviceNumber;
                }
            }
            
            public DataColumn Traffic_4__DeviceNumberColumn {
                get {
                    return this.columnTraffic_4__DeviceNumber;
                }
            }
            
            public DataColumn Vacation_Calculation_ModeColumn {
                get {
                    return this.columnVacation_Calculation_Mode;
                }
            }
            
            public DataColumn Work_On_VacationColumn {
                get {
                    return this.columnWork_On_Vacation;
                }
            }
            
            public DataColumn NightWorkColumn {
                get {
                    return this.columnNightWork;
                }
            }
            
            public DataColumn Overtime_On_VacationColumn {
                get {
                    return this.columnOvertime_On_Vacation;
                }
            }
            
            public DataColumn Type_Of_OffdayColumn {
                get {
                    return this.columnType_Of_Offday;
                }
            }
            
            public DataColumn Work_On_OffdayColumn {
                get {
                    return this.columnWork_On_Offday;
                }
            }
            
            public DataColumn Overtime_On_OffdayColumn {
                get {
                    return this.columnOvertime_On_Offday;
                }
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblRawInOutDataTable : DataTable {
            private DataColumn columnOrderID;
            private DataColumn columnInOutCard;
            private DataColumn columnInOutDate;
            private DataColumn columnInOutTime;
            private DataColumn columnInOutType;
            private DataColumn columnDeviceNumber;
            private DataColumn columnChangedState;
            
            public tblRawInOutDataTable() {
                this.TableName = "tblRawInOut";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            public DataColumn InOutCardColumn {
                get {
                    return this.columnInOutCard;
                }
            }
            
            public DataColumn InOutDateColumn {
                get {
                    return this.columnInOutDate;
                }
            }
            
            public DataColumn InOutTimeColumn {
                get {
                    return this.columnInOutTime;
                }
            }
            
            public DataColumn InOutTypeColumn {
                get {
                    return this.columnInOutType;
                }
            }
            
            public DataColumn DeviceNumberColumn {
                get {
                    return this.columnDeviceNumber;
                }
            }
            
            public DataColumn ChangedStateColumn {
                get {
                    return this.columnChangedState;
                }
            }
            
            private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnInOutDate = new DataColumn("InOutDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInOutDate);
                this.columnInOutTime = new DataColumn("InOutTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTime);
                this.columnInOutType = new DataColumn("InOutType", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutType);
                this.columnDeviceNumber = new DataColumn("DeviceNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceNumber);
                this.columnChangedState = new DataColumn("ChangedState", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnChangedState);
                this.columnOrderID.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnInOutDate.AllowDBNull = false;
                this.columnInOutType.AllowDBNull = false;
                this.columnDeviceNumber.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblRawInOutRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblRawInOutRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblDefinedLeavesDataTable : DataTable {
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnLeaveCode;
            private DataColumn columnDescription;
            private DataColumn columnEffectEarning;
            private DataColumn columnEnabled;
            private DataColumn columnInOutTypeInTimer;
            private DataColumn columnLastChange;
            
            public tblDefinedLeavesDataTable() {
                this.TableName = "tblDefinedLeaves";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public DataColumn EffectEarningColumn {
                get {
                    return this.columnEffectEarning;
                }
            }
            
            public DataColumn EnabledColumn {
                get {
                    return this.columnEnabled;
                }
            }
            
            public DataColumn InOutTypeInTimerColumn {
                get {
                    return this.columnInOutTypeInTimer;
                }
            }
            
            public DataColumn LastChangeColumn {
                get {
                    return this.columnLastChange;
                }
            }
            
            private void InitClass() {
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnEffectEarning = new DataColumn("EffectEarning", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEffectEarning);
                this.columnEnabled = new DataColumn("Enabled", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnInOutTypeInTimer = new DataColumn("InOutTypeInTimer", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTypeInTimer);
                this.columnLastChange = new DataColumn("LastChange", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnLastChange);
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnEffectEarning.AllowDBNull = false;
                this.columnEnabled.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDefinedLeavesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblDefinedLeavesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblDefinedDutiesDataTable : DataTable {
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnDescription;
            private DataColumn columnInOutTypeInTimer;
            private DataColumn columnDutyCode;
            private DataColumn columnLastChanged;
            
            public tblDefinedDutiesDataTable() {
                this.TableName = "tblDefinedDuties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public DataColumn InOutTypeInTimerColumn {
                get {
                    return this.columnInOutTypeInTimer;
                }
            }
            
            public DataColumn DutyCodeColumn {
                get {
                    return this.columnDutyCode;
                }
            }
            
            public DataColumn LastChangedColumn {
                get {
                    return this.columnLastChanged;
                }
            }
            
            private void InitClass() {
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnInOutTypeInTimer = new DataColumn("InOutTypeInTimer", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTypeInTimer);
                this.columnDutyCode = new DataColumn("DutyCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDutyCode);
                this.columnLastChanged = new DataColumn("LastChanged", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnLastChanged);
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnDutyCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDefinedDutiesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblDefinedDutiesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblHourlyLeaveDataTable : DataTable {
            private DataColumn columnOrderID;
            private DataColumn columnPersonnelCode;
            private DataColumn columnLeaveDate;
            private DataColumn columnFromTime;
            private DataColumn columnToTime;
            private DataColumn columnLeaveCode;
            private DataColumn columnExportDate;
            private DataColumn columnExportByUserCode;
            
            public tblHourlyLeaveDataTable() {
                this.TableName = "tblHourlyLeave";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn LeaveDateColumn {
                get {
                    return this.columnLeaveDate;
                }
            }
            
            public DataColumn FromTimeColumn {
                get {
                    return this.columnFromTime;
                }
            }
            
            public DataColumn ToTimeColumn {
                get {
                    return this.columnToTime;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn ExportDateColumn {
                get {
                    return this.columnExportDate;
                }
            }
            
            public DataColumn ExportByUserCodeColumn {
                get {
                    return this.columnExportByUserCode;
                }
            }
            
            private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnLeaveDate = new DataColumn("LeaveDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveDate);
                this.columnFromTime = new DataColumn("FromTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFromTime);
                this.columnToTime = new DataColumn("ToTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnToTime);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnExportDate = new DataColumn("ExportDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnExportDate);
                this.columnExportByUserCode = new DataColumn("ExportByUserCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnExportByUserCode);
                this.columnOrderID.AllowDBNull = false;
                this.columnPersonnelCode.AllowDBNull = false;
                this.columnLeaveDate.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnExportDate.AllowDBNull = false;
                this.columnExportByUserCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblHourlyLeaveRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblHourlyLeaveRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblHourlyLeaveChangesDataTable : DataTable {
            private DataColumn columnOrderID;
            private DataColumn columnPersonnelCode;
            private DataColumn columnLeaveDate;
            private DataColumn columnFromTime;
            private DataColumn columnToTime;
            private DataColumn columnLeaveCode;
            private DataColumn columnExportDate;
            private DataColumn columnExportByUserCode;
            private DataColumn columnChangeDate;
            private DataColumn columnChangedState;
            private DataColumn columnChangedByUserCode;
            private DataColumn columnDescription;
            
            public tblHourlyLeaveChangesDataTable() {
                this.TableName = "tblHourlyLeaveChanges";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn LeaveDateColumn {
                get {
                    return this.columnLeaveDate;
                }
            }
            
            public DataColumn FromTimeColumn {
                get {
                    return this.columnFromTime;
                }
            }
            
            public DataColumn ToTimeColumn {
                get {
                    return this.columnToTime;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn ExportDateColumn {
                get {
                    return this.columnExportDate;
                }
            }
            
            public DataColumn ExportByUserCodeColumn {
                get {
                    return this.columnExportByUserCode;
                }
            }
            
            public DataColumn ChangeDateColumn {
                get {
                    return this.columnChangeDate;
                }
            }
            
            public DataColumn ChangedStateColumn {
                get {
                    return this.columnChangedState;
                }
            }
            
            public DataColumn ChangedByUserCodeColumn {
                get {
                    return this.columnChangedByUserCode;
                }
            }
            
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnLeaveDate = new DataColumn("LeaveDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveDate);
                this.columnFromTime = new DataColumn("FromTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFromTime);
                this.columnToTime = new DataColumn("ToTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnToTime);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnExportDate = new DataColumn("ExportDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnExportDate);
                this.columnExportByUserCode = new DataColumn("ExportByUserCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnExportByUserCode);
                this.columnChangeDate = new DataColumn("ChangeDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnChangedState = new DataColumn("ChangedState", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnChangedState);
                this.columnChangedByUserCode = new DataColumn("ChangedByUserCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnChangedByUserCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnOrderID.AllowDBNull = false;
                this.columnPersonnelCode.AllowDBNull = false;
                this.columnLeaveDate.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnExportDate.AllowDBNull = false;
                this.columnExportByUserCode.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
                this.columnChangedState.AllowDBNull = false;
                this.columnChangedByUserCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblHourlyLeaveChangesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblHourlyLeaveChangesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblHourlyDutyChangesDataTable : DataTable {
            private DataColumn columnOrderID;
            private DataColumn columnPersonnelCode;
            private DataColumn columnLeaveDate;
            private DataColumn columnFromTime;
            private DataColumn columnToTime;
            private DataColumn columnLeaveCode;
            private DataColumn columnExportDate;
            private DataColumn columnExportByUserCode;
            private DataColumn columnChangeDate;
            private DataColumn columnChangedState;
            private DataColumn columnChangedByUserCode;
            private DataColumn columnDescription;
            
            public tblHourlyDutyChangesDataTable() {
                this.TableName = "tblHourlyDutyChanges";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn LeaveDateColumn {
                get {
                    return this.columnLeaveDate;
                }
            }
            
            public DataColumn FromTimeColumn {
                get {
                    return this.columnFromTime;
                }
            }
            
            public DataColumn ToTimeColumn {
                get {
                    return this.columnToTime;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn ExportDateColumn {
                get {
                    return this.columnExportDate;
                }
            }
            
            public DataColumn ExportByUserCodeColumn {
                get {
                    return this.columnExportByUserCode;
                }
            }
            
            public DataColumn ChangeDateColumn {
                get {
                    return this.columnChangeDate;
                }
            }
            
            public DataColumn ChangedStateColumn {
                get {
                    return this.columnChangedState;
                }
            }
            
            public DataColumn ChangedByUserCodeColumn {
                get {
                    return this.columnChangedByUserCode;
                }
            }
            
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnLeaveDate = new DataColumn("LeaveDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveDate);
                this.columnFromTime = new DataColumn("FromTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFromTime);
                this.columnToTime = new DataColumn("ToTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnToTime);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnExportDate = new DataColumn("ExportDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnExportDate);
                this.columnExportByUserCode = new DataColumn("ExportByUserCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnExportByUserCode);
                this.columnChangeDate = new DataColumn("ChangeDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnChangedState = new DataColumn("ChangedState", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnChangedState);
                this.columnChangedByUserCode = new DataColumn("ChangedByUserCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnChangedByUserCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnOrderID.AllowDBNull = false;
                this.columnPersonnelCode.AllowDBNull = false;
                this.columnLeaveDate.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnExportDate.AllowDBNull = false;
                this.columnExportByUserCode.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
                this.columnChangedState.AllowDBNull = false;
                this.columnChangedByUserCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblHourlyDutyChangesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblHourlyDutyChangesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblHourlyDutyDataTable : DataTable {
            private DataColumn columnOrderID;
            private DataColumn columnPersonnelCode;
            private DataColumn columnLeaveDate;
            private DataColumn columnFromTime;
            private DataColumn columnToTime;
            private DataColumn columnLeaveCode;
            private DataColumn columnExportDate;
            private DataColumn columnExportByUserCode;
            
            public tblHourlyDutyDataTable() {
                this.TableName = "tblHourlyDuty";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn LeaveDateColumn {
                get {
                    return this.columnLeaveDate;
                }
            }
            
            public DataColumn FromTimeColumn {
                get {
                    return this.columnFromTime;
                }
            }
            
            public DataColumn ToTimeColumn {
                get {
                    return this.columnToTime;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn ExportDateColumn {
                get {
                    return this.columnExportDate;
                }
            }
            
            public DataColumn ExportByUserCodeColumn {
                get {
                    return this.columnExportByUserCode;
                }
            }
            
            private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnLeaveDate = new DataColumn("LeaveDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveDate);
                this.columnFromTime = new DataColumn("FromTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFromTime);
                this.columnToTime = new DataColumn("ToTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnToTime);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnExportDate = new DataColumn("ExportDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnExportDate);
                this.columnExportByUserCode = new DataColumn("ExportByUserCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnExportByUserCode);
                this.columnOrderID.AllowDBNull = false;
                this.columnPersonnelCode.AllowDBNull = false;
                this.columnLeaveDate.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnExportDate.AllowDBNull = false;
                this.columnExportByUserCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblHourlyDutyRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblHourlyDutyRow);
            }
        }
        
        public partial class tblShiftDataDataTable {
            private DataColumn columnName;
            private DataColumn columnCardingStartTime;
            private DataColumn columnCardingDuration;
            private DataColumn columnShift1Start;
            private DataColumn columnShift1End;
            private DataColumn columnShift2Start;
            private DataColumn columnShift2End;
            private DataColumn columnLunchStartTime;
            private DataColumn columnLunchEndtime;
            private DataColumn columnFloatingTime;
            private DataColumn columnAutomaticShiftCompletionTime;
            private DataColumn columnDayTypeCode;
            private DataColumn columnIgnorableLackOfWork;
            private DataColumn columnMaximumLackOfWork;
            private DataColumn columnMinimumEarlyOverTime;
            private DataColumn columnMaximumEarlyOverTime;
            private DataColumn columnMinimumFinalOverTime;
            private DataColumn columnMaximumFinalOverTime;
            private DataColumn columnMinimumMiddleOverTime;
            private DataColumn columnMaximumMiddleOverTime;
            private DataColumn columnMinimumOverTimeOnVacation;
            private DataColumn columnMaximumOverTimeOnVacation;
            private DataColumn columnMinimumOverTimeOnThursday;
            private DataColumn columnMaximumOverTimeOnThursday;
            private DataColumn columnMinimumOverTimeOnFriday;
            private DataColumn columnMaximumOverTimeOnFriday;
            private DataColumn columnDailyLeaveAmountInHour;
            private DataColumn columnNightWorkStartTime;
            private DataColumn columnNightWorkEndTime;
            private DataColumn columnAlwaysApplyFloat;
            
            public event tblShiftDataRowChangeEventHandler tblShiftDataRowChanging;
            
            public event tblShiftDataRowChangeEventHandler tblShiftDataRowChanged;
            
            public event tblShiftDataRowChangeEventHandler tblShiftDataRowDeleting;
            
            public event tblShiftDataRowChangeEventHandler tblShiftDataRowDeleted;
            
            public tblShiftDataDataTable() {
                this.TableName = "tblShiftData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public DataColumn CardingStartTimeColumn {
                get {
                    return this.columnCardingStartTime;
                }
            }
            
            public DataColumn CardingDurationColumn {
                get {
                    return this.columnCardingDuration;
                }
            }
            
            public DataColumn Shift1StartColumn {
                get {
                    return this.columnShift1Start;
                }
            }
            
            public DataColumn Shift1EndColumn {
                get {
                    return this.columnShift1End;
                }
            }
            
            public DataColumn Shift2StartColumn {
                get {
                    return this.columnShift2Start;
                }
            }
            
            public DataColumn Shift2EndColumn {
                get {
                    return this.columnShift2End;
                }
            }
            
            public DataColumn LunchStartTimeColumn {
                get {
                    return this.columnLunchStartTime;
                }
            }
            
            public DataColumn LunchEndtimeColumn {
                get {
                    return this.columnLunchEndtime;
                }
            }
            
            public DataColumn FloatingTimeColumn {
                get {
                    return this.columnFloatingTime;
                }
            }
            
            public DataColumn AutomaticShiftCompletionTimeColumn {
                get {
                    return this.columnAutomaticShiftCompletionTime;
                }
            }
            
            public DataColumn DayTypeCodeColumn {
                get {
                    return this.columnDayTypeCode;
                }
            }
            
            public DataColumn IgnorableLackOfWorkColumn {
                get {
                    return this.columnIgnorableLackOfWork;
                }
            }
            
            public DataColumn MaximumLackOfWorkColumn {
                get {
                    return this.columnMaximumLackOfWork;
                }
            }
            
            public DataColumn MinimumEarlyOverTimeColumn {
                get {
                    return this.columnMinimumEarlyOverTime;
                }
            }
            
            public DataColumn MaximumEarlyOverTimeColumn {
                get {
                    return this.columnMaximumEarlyOverTime;
                }
            }
            
            public DataColumn MinimumFinalOverTimeColumn {
                get {
                    return this.columnMinimumFinalOverTime;
                }
            }
            
            public DataColumn MaximumFinalOverTimeColumn {
                get {
                    return this.columnMaximumFinalOverTime;
                }
            }
            
            public DataColumn MinimumMiddleOverTimeColumn {
                get {
                    return this.columnMinimumMiddleOverTime;
                }
            }
            
            public DataColumn MaximumMiddleOverTimeColumn {
                get {
                    return this.columnMaximumMiddleOverTime;
                }
            }
            
            public DataColumn MinimumOverTimeOnVacationColumn {
                get {
                    return this.columnMinimumOverTimeOnVacation;
                }
            }
            
            public DataColumn MaximumOverTimeOnVacationColumn {
                get {
                    return this.columnMaximumOverTimeOnVacation;
                }
            }
            
            public DataColumn MinimumOverTimeOnThursdayColumn {
                get {
                    return this.columnMinimumOverTimeOnThursday;
                }
            }
            
            public DataColumn MaximumOverTimeOnThursdayColumn {
                get {
                    return this.columnMaximumOverTimeOnThursday;
                }
            }
            
            public DataColumn MinimumOverTimeOnFridayColumn {
                get {
                    return this.columnMinimumOverTimeOnFriday;
                }
            }
            
            public DataColumn MaximumOverTimeOnFridayColumn {
                get {
                    return this.columnMaximumOverTimeOnFriday;
                }
            }
            
            public DataColumn DailyLeaveAmountInHourColumn {
                get {
                    return this.columnDailyLeaveAmountInHour;
                }
            }
            
            public DataColumn NightWorkStartTimeColumn {
                get {
                    return this.columnNightWorkStartTime;
                }
            }
            
            public DataColumn NightWorkEndTimeColumn {
                get {
                    return this.columnNightWorkEndTime;
                }
            }
            
            public DataColumn AlwaysApplyFloatColumn {
                get {
                    return this.columnAlwaysApplyFloat;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonnelsDataTable : DataTable {
            private DataColumn columnPersonnelCode;
            private DataColumn columnName;
            private DataColumn columnFamily;
            private DataColumn columnCardNumber;
            private DataColumn columnPersonnelNumber;
            private DataColumn columnEmploymentDate;
            private DataColumn columnPhoto;
            private DataColumn columnWorkingPlace;
            
            public tblPersonnelsDataTable() {
                this.TableName = "tblPersonnels";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public DataColumn FamilyColumn {
                get {
                    return this.columnFamily;
                }
            }
            
            public DataColumn CardNumberColumn {
                get {
                    return this.columnCardNumber;
                }
            }
            
            public DataColumn PersonnelNumberColumn {
                get {
                    return this.columnPersonnelNumber;
                }
            }
            
            public DataColumn EmploymentDateColumn {
                get {
                    return this.columnEmploymentDate;
                }
            }
            
            public DataColumn PhotoColumn {
                get {
                    return this.columnPhoto;
                }
            }
            
            public DataColumn WorkingPlaceColumn {
                get {
                    return this.columnWorkingPlace;
                }
            }
            
            private void InitClass() {
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFamily = new DataColumn("Family", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFamily);
                this.columnCardNumber = new DataColumn("CardNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCardNumber);
                this.columnPersonnelNumber = new DataColumn("PersonnelNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelNumber);
                this.columnEmploymentDate = new DataColumn("EmploymentDate", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentDate);
                this.columnPhoto = new DataColumn("Photo", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnPhoto);
                this.columnWorkingPlace = new DataColumn("WorkingPlace", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlace);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonnelsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonnelsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblInOutTypeDataTable : DataTable {
            private DataColumn columnName;
            private DataColumn columnValue;
            
            public tblInOutTypeDataTable() {
                this.TableName = "tblInOutType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public DataColumn ValueColumn {
                get {
                    return this.columnValue;
                }
            }
            
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValue = new DataColumn("Value", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnValue);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblInOutTypeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblInOutTypeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblSelectedPersonnelsForGeneralizationDataTable : DataTable {
            private DataColumn columnName;
            private DataColumn columnFamily;
            private DataColumn columnPersonnelCode;
            private DataColumn columnCardNumber;
            private DataColumn columnSelected;
            
            public tblSelectedPersonnelsForGeneralizationDataTable() {
                this.TableName = "tblSelectedPersonnelsForGeneralization";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public DataColumn FamilyColumn {
                get {
                    return this.columnFamily;
                }
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn CardNumberColumn {
                get {
                    return this.columnCardNumber;
                }
            }
            
            public DataColumn SelectedColumn {
                get {
                    return this.columnSelected;
                }
            }
            
            private void InitClass() {
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFamily = new DataColumn("Family", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFamily);
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnCardNumber = new DataColumn("CardNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCardNumber);
                this.columnSelected = new DataColumn("Selected", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnSelected);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSelectedPersonnelsForGeneralizationRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblSelectedPersonnelsForGeneralizationRow);
            }
        }
        
        public partial class tblCalculatedItemsRow {
            private tblCalculatedItemsDataTable tabletblCalculatedItems;
            
            internal tblCalculatedItemsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCalculatedItems = ((tblCalculatedItemsDataTable)(this.Table));
            }
        }
        
        public delegate void tblInOutRowChangeEventHandler(object sender, tblInOutRowChangeEvent e);
        
        public delegate void tblInOutChangeRowChangeEventHandler(object sender, tblInOutChangeRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblWorkGroupDataRowChangeEvent : global::System.EventArgs {
            private tblWorkGroupDataRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupDataRowChangeEvent(tblWorkGroupDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void tblWorkGroupDataRowChangeEventHandler(object sender, tblWorkGroupDataRowChangeEvent e);
        
        public delegate void tblCalculatedItemsRowChangeEventHandler(object sender, tblCalculatedItemsRowChangeEvent e);
        
        public delegate void tblRawInOutRowChangeEventHandler(object sender, tblRawInOutRowChangeEvent e);
        
        public delegate void tblDefinedLeavesRowChangeEventHandler(object sender, tblDefinedLeavesRowChangeEvent e);
        
        public delegate void tblDefinedDutiesRowChangeEventHandler(object sender, tblDefinedDutiesRowChangeEvent e);
        
        public delegate void tblHourlyLeaveRowChangeEventHandler(object sender, tblHourlyLeaveRowChangeEvent e);
        
        public delegate void tblHourlyLeaveChangesRowChangeEventHandler(object sender, tblHourlyLeaveChangesRowChangeEvent e);
        
        public delegate void tblHourlyDutyChangesRowChangeEventHandler(object sender, tblHourlyDutyChangesRowChangeEvent e);
        
        public delegate void tblHourlyDutyRowChangeEventHandler(object sender, tblHourlyDutyRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblShiftDataRowChangeEvent : global::System.EventArgs {
            private tblShiftDataRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblShiftDataRowChangeEvent(tblShiftDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblShiftDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void tblShiftDataRowChangeEventHandler(object sender, tblShiftDataRowChangeEvent e);
    }
}
