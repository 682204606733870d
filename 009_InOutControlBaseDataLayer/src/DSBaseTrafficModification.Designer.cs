namespace InOutControl.Base.DataLayer {
    using System;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSBaseTrafficModification : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblCalculatedItemsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCalculatedItemsRow AddtblCalculatedItemsRow(System.DateTime Date, int PersonnelCode, short Precense, short Early_Lack, short Middle_Lack, short Final_Lack, short Total_Lack, short Early_OverTime, short Middle_OverTime, short Final_OverTime, short Total_OverTime, short Authorized_Early_OverTime, short Authorized_Middle_OverTime, short Authorized_Final_OverTime, short Authorized_Total_OverTime, short Hourly_Duty_In_Shift, short Hourly_Duty_Out_Of_Shift, short Hourly_Leave, short NightWork_In_Shift, short NightWork_Out_Of_Shift, string State, string WorkingPeriod, string Card_Number, string WorkGroup, byte Traffick_Count, short In, short Out, short Hourly_Duty, string Day, string Name, string Personnel_Number, short Shift_Length, short Earning, string Daily_Leave_Name, string Daily_Duty_Name, short Traffic_1, short Traffic_2, short Traffic_3, short Traffic_4, short Daily_Leave_Count, short Daily_Mission_Count, byte WorkingPeriod_Lengths_in_Day, byte WorkingPeriod_Changed, int Traffic_1_DeviceNumber, int Traffic_2__DeviceNumber, int Traffic_3__DeviceNumber, int Traffic_4__DeviceNumber, byte Vacation_Calculation_Mode, int Work_On_Vacation, int NightWork, int Overtime_On_Vacation, byte Type_Of_Offday, int Work_On_Offday, int Overtime_On_Offday) {
                tblCalculatedItemsRow rowtblCalculatedItemsRow = ((tblCalculatedItemsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Date,
                        PersonnelCode,
                        Precense,
                        Early_Lack,
                        Middle_Lack,
                        Final_Lack,
                        Total_Lack,
                        Early_OverTime,
                        Middle_OverTime,
                        Final_OverTime,
                        Total_OverTime,
                        Authorized_Early_OverTime,
                        Authorized_Middle_OverTime,
                        Authorized_Final_OverTime,
                        Authorized_Total_OverTime,
                        Hourly_Duty_In_Shift,
                        Hourly_Duty_Out_Of_Shift,
                        Hourly_Leave,
                        NightWork_In_Shift,
                        NightWork_Out_Of_Shift,
                        State,
                        WorkingPeriod,
                        Card_Number,
                        WorkGroup,
                        Traffick_Count,
                        In,
                        Out,
                        Hourly_Duty,
                        Day,
                        Name,
                        Personnel_Number,
                        Shift_Length,
                        Earning,
                        Daily_Leave_Name,
                        Daily_Duty_Name,
                        Traffic_1,
                        Traffic_2,
                        Traffic_3,
                        Traffic_4,
                        Daily_Leave_Count,
                        Daily_Mission_Count,
                        WorkingPeriod_Lengths_in_Day,
                        WorkingPeriod_Changed,
                        Traffic_1_DeviceNumber,
                        Traffic_2__DeviceNumber,
                        Traffic_3__DeviceNumber,
                        Traffic_4__DeviceNumber,
                        Vacation_Calculation_Mode,
                        Work_On_Vacation,
                        NightWork,
                        Overtime_On_Vacation,
                        Type_Of_Offday,
                        Work_On_Offday,
                        Overtime_On_Offday};
                rowtblCalculatedItemsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCalculatedItemsRow);
                return rowtblCalculatedItemsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCalculatedItemsRow AddtblCalculatedItemsRow(System.DateTime Date, int PersonnelCode, short Precense, short Early_Lack, short Middle_Lack, short Final_Lack, short Total_Lack, short Early_OverTime, short Middle_OverTime, short Final_OverTime, short Total_OverTime, short Authorized_Early_OverTime, short Authorized_Middle_OverTime, short Authorized_Final_OverTime, short Authorized_Total_OverTime, short Hourly_Duty_In_Shift, short Hourly_Duty_Out_Of_Shift, short Hourly_Leave, short NightWork_In_Shift, short NightWork_Out_Of_Shift, string State, string WorkingPeriod, string Card_Number, string WorkGroup, byte Traffick_Count, short In, short Out, short Hourly_Duty, string Day, string Name, string Personnel_Number, short Shift_Length, short Earning, string Daily_Leave_Name, string Daily_Duty_Name, short Traffic_1, short Traffic_2, short Traffic_3, short Traffic_4, short Daily_Leave_Count, short Daily_Mission_Count, byte WorkingPeriod_Lengths_in_Day, byte WorkingPeriod_Changed, int Traffic_1_DeviceNumber, int Traffic_2__DeviceNumber, int Traffic_3__DeviceNumber, int Traffic_4__DeviceNumber, byte Vacation_Calculation_Mode, int Work_On_Vacation, int Overtime_On_Vacation, byte Type_Of_Offday, int Work_On_Offday, int Overtime_On_Offday) {
                tblCalculatedItemsRow rowtblCalculatedItemsRow = ((tblCalculatedItemsRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        Date,
                        PersonnelCode,
                        Precense,
                        Early_Lack,
                        Middle_Lack,
                        Final_Lack,
                        Total_Lack,
                        Early_OverTime,
                        Middle_OverTime,
                        Final_OverTime,
                        Total_OverTime,
                        Authorized_Early_OverTime,
                        Authorized_Middle_OverTime,
                        Authorized_Final_OverTime,
                        Authorized_Total_OverTime,
                        Hourly_Duty_In_Shift,
                        Hourly_Duty_Out_Of_Shift,
                        Hourly_Leave,
                        NightWork_In_Shift,
                        NightWork_Out_Of_Shift,
                        State,
                        WorkingPeriod,
                        Card_Number,
                        WorkGroup,
                        Traffick_Count,
                        In,
                        Out,
                        Hourly_Duty,
                        Day,
                        Name,
                        Personnel_Number,
                        Shift_Length,
                        Earning,
                        Daily_Leave_Name,
                        Daily_Duty_Name,
                        Traffic_1,
                        Traffic_2,
                        Traffic_3,
                        Traffic_4,
                        Daily_Leave_Count,
                        Daily_Mission_Count,
                        WorkingPeriod_Lengths_in_Day,
                        WorkingPeriod_Changed,
                        Traffic_1_DeviceNumber,
                        Traffic_2__DeviceNumber,
                        Traffic_3__DeviceNumber,
                        Traffic_4__DeviceNumber,
                        Vacation_Calculation_Mode,
                        Work_On_Vacation,
                        null,
                        Overtime_On_Vacation,
                        Type_Of_Offday,
                        Work_On_Offday,
                        Overtime_On_Offday};
                rowtblCalculatedItemsRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblCalculatedItemsRow);
                return rowtblCalculatedItemsRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblCalculatedItemsDataTable cln = ((tblCalculatedItemsDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblCalculatedItemsDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnDate = base.Columns["Date"];
                this.columnPersonnelCode = base.Columns["PersonnelCode"];
                this.columnPrecense = base.Columns["Precense"];
                this.columnEarly_Lack = base.Columns["Early Lack"];
                this.columnMiddle_Lack = base.Columns["Middle Lack"];
                this.columnFinal_Lack = base.Columns["Final Lack"];
                this.columnTotal_Lack = base.Columns["Total Lack"];
                this.columnEarly_OverTime = base.Columns["Early OverTime"];
                this.columnMiddle_OverTime = base.Columns["Middle OverTime"];
                this.columnFinal_OverTime = base.Columns["Final OverTime"];
                this.columnTotal_OverTime = base.Columns["Total OverTime"];
                this.columnAuthorized_Early_OverTime = base.Columns["Authorized Early OverTime"];
                this.columnAuthorized_Middle_OverTime = base.Columns["Authorized Middle OverTime"];
                this.columnAuthorized_Final_OverTime = base.Columns["Authorized Final OverTime"];
                this.columnAuthorized_Total_OverTime = base.Columns["Authorized Total OverTime"];
                this.columnHourly_Duty_In_Shift = base.Columns["Hourly Duty In Shift"];
                this.columnHourly_Duty_Out_Of_Shift = base.Columns["Hourly Duty Out Of Shift"];
                this.columnHourly_Leave = base.Columns["Hourly Leave"];
                this.columnNightWork_In_Shift = base.Columns["NightWork In Shift"];
                this.columnNightWork_Out_Of_Shift = base.Columns["NightWork Out Of Shift"];
                this.columnState = base.Columns["State"];
                this.columnWorkingPeriod = base.Columns["WorkingPeriod"];
                this.columnCard_Number = base.Columns["Card Number"];
                this.columnWorkGroup = base.Columns["WorkGroup"];
                this.columnTraffick_Count = base.Columns["Traffick Count"];
                this.columnIn = base.Columns["In"];
                this.columnOut = base.Columns["Out"];
                this.columnHourly_Duty = base.Columns["Hourly Duty"];
                this.columnDay = base.Columns["Day"];
                this.columnName = base.Columns["Name"];
                this.columnPersonnel_Number = base.Columns["Personnel Number"];
                this.columnShift_Length = base.Columns["Shift Length"];
                this.columnEarning = base.Columns["Earning"];
                this.columnDaily_Leave_Name = base.Columns["Daily Leave Name"];
                this.columnDaily_Duty_Name = base.Columns["Daily Duty Name"];
                this.columnTraffic_1 = base.Columns["Traffic 1"];
                this.columnTraffic_2 = base.Columns["Traffic 2"];
                this.columnTraffic_3 = base.Columns["Traffic 3"];
                this.columnTraffic_4 = base.Columns["Traffic 4"];
                this.columnDaily_Leave_Count = base.Columns["Daily Leave Count"];
                this.columnDaily_Mission_Count = base.Columns["Daily Mission Count"];
                this.columnWorkingPeriod_Lengths_in_Day = base.Columns["WorkingPeriod Lengths in Day"];
                this.columnWorkingPeriod_Changed = base.Columns["WorkingPeriod Changed"];
                this.columnTraffic_1_DeviceNumber = base.Columns["Traffic 1 DeviceNumber"];
                this.columnTraffic_2__DeviceNumber = base.Columns["Traffic 2  DeviceNumber"];
                this.columnTraffic_3__DeviceNumber = base.Columns["Traffic 3  DeviceNumber"];
                this.columnTraffic_4__DeviceNumber = base.Columns["Traffic 4  DeviceNumber"];
                this.columnVacation_Calculation_Mode = base.Columns["Vacation Calculation Mode"];
                this.columnWork_On_Vacation = base.Columns["Work On Vacation"];
                this.columnNightWork = base.Columns["NightWork"];
                this.columnOvertime_On_Vacation = base.Columns["Overtime On Vacation"];
                this.columnType_Of_Offday = base.Columns["Type Of Offday"];
                this.columnWork_On_Offday = base.Columns["Work On Offday"];
                this.columnOvertime_On_Offday = base.Columns["Overtime On Offday"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnDate = new global::System.Data.DataColumn("Date", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDate);
                this.columnPersonnelCode = new global::System.Data.DataColumn("PersonnelCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnPrecense = new global::System.Data.DataColumn("Precense", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPrecense);
                this.columnEarly_Lack = new global::System.Data.DataColumn("Early Lack", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarly_Lack);
                this.columnMiddle_Lack = new global::System.Data.DataColumn("Middle Lack", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiddle_Lack);
                this.columnFinal_Lack = new global::System.Data.DataColumn("Final Lack", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinal_Lack);
                this.columnTotal_Lack = new global::System.Data.DataColumn("Total Lack", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_Lack);
                this.columnEarly_OverTime = new global::System.Data.DataColumn("Early OverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarly_OverTime);
                this.columnMiddle_OverTime = new global::System.Data.DataColumn("Middle OverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMiddle_OverTime);
                this.columnFinal_OverTime = new global::System.Data.DataColumn("Final OverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFinal_OverTime);
                this.columnTotal_OverTime = new global::System.Data.DataColumn("Total OverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTotal_OverTime);
                this.columnAuthorized_Early_OverTime = new global::System.Data.DataColumn("Authorized Early OverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorized_Early_OverTime);
                this.columnAuthorized_Middle_OverTime = new global::System.Data.DataColumn("Authorized Middle OverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorized_Middle_OverTime);
                this.columnAuthorized_Final_OverTime = new global::System.Data.DataColumn("Authorized Final OverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorized_Final_OverTime);
                this.columnAuthorized_Total_OverTime = new global::System.Data.DataColumn("Authorized Total OverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAuthorized_Total_OverTime);
                this.columnHourly_Duty_In_Shift = new global::System.Data.DataColumn("Hourly Duty In Shift", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourly_Duty_In_Shift);
                this.columnHourly_Duty_Out_Of_Shift = new global::System.Data.DataColumn("Hourly Duty Out Of Shift", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourly_Duty_Out_Of_Shift);
                this.columnHourly_Leave = new global::System.Data.DataColumn("Hourly Leave", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourly_Leave);
                this.columnNightWork_In_Shift = new global::System.Data.DataColumn("NightWork In Shift", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWork_In_Shift);
                this.columnNightWork_Out_Of_Shift = new global::System.Data.DataColumn("NightWork Out Of Shift", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWork_Out_Of_Shift);
                this.columnState = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnState);
                this.columnWorkingPeriod = new global::System.Data.DataColumn("WorkingPeriod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriod);
                this.columnCard_Number = new global::System.Data.DataColumn("Card Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCard_Number);
                this.columnWorkGroup = new global::System.Data.DataColumn("WorkGroup", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkGroup);
                this.columnTraffick_Count = new global::System.Data.DataColumn("Traffick Count", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraffick_Count);
                this.columnIn = new global::System.Data.DataColumn("In", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIn);
                this.columnOut = new global::System.Data.DataColumn("Out", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOut);
                this.columnHourly_Duty = new global::System.Data.DataColumn("Hourly Duty", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourly_Duty);
                this.columnDay = new global::System.Data.DataColumn("Day", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDay);
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnPersonnel_Number = new global::System.Data.DataColumn("Personnel Number", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonnel_Number);
                this.columnShift_Length = new global::System.Data.DataColumn("Shift Length", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShift_Length);
                this.columnEarning = new global::System.Data.DataColumn("Earning", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnEarning);
                this.columnDaily_Leave_Name = new global::System.Data.DataColumn("Daily Leave Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaily_Leave_Name);
                this.columnDaily_Duty_Name = new global::System.Data.DataColumn("Daily Duty Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaily_Duty_Name);
                this.columnTraffic_1 = new global::System.Data.DataColumn("Traffic 1", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraffic_1);
                this.columnTraffic_2 = new global::System.Data.DataColumn("Traffic 2", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraffic_2);
                this.columnTraffic_3 = new global::System.Data.DataColumn("Traffic 3", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraffic_3);
                this.columnTraffic_4 = new global::System.Data.DataColumn("Traffic 4", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraffic_4);
                this.columnDaily_Leave_Count = new global::System.Data.DataColumn("Daily Leave Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaily_Leave_Count);
                this.columnDaily_Mission_Count = new global::System.Data.DataColumn("Daily Mission Count", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDaily_Mission_Count);
                this.columnWorkingPeriod_Lengths_in_Day = new global::System.Data.DataColumn("WorkingPeriod Lengths in Day", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriod_Lengths_in_Day);
                this.columnWorkingPeriod_Changed = new global::System.Data.DataColumn("WorkingPeriod Changed", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriod_Changed);
                this.columnTraffic_1_DeviceNumber = new global::System.Data.DataColumn("Traffic 1 DeviceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraffic_1_DeviceNumber);
                this.columnTraffic_2__DeviceNumber = new global::System.Data.DataColumn("Traffic 2  DeviceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraffic_2__DeviceNumber);
                this.columnTraffic_3__DeviceNumber = new global::System.Data.DataColumn("Traffic 3  DeviceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraffic_3__DeviceNumber);
                this.columnTraffic_4__DeviceNumber = new global::System.Data.DataColumn("Traffic 4  DeviceNumber", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnTraffic_4__DeviceNumber);
                this.columnVacation_Calculation_Mode = new global::System.Data.DataColumn("Vacation Calculation Mode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVacation_Calculation_Mode);
                this.columnWork_On_Vacation = new global::System.Data.DataColumn("Work On Vacation", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWork_On_Vacation);
                this.columnNightWork = new global::System.Data.DataColumn("NightWork", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWork);
                this.columnOvertime_On_Vacation = new global::System.Data.DataColumn("Overtime On Vacation", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOvertime_On_Vacation);
                this.columnType_Of_Offday = new global::System.Data.DataColumn("Type Of Offday", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnType_Of_Offday);
                this.columnWork_On_Offday = new global::System.Data.DataColumn("Work On Offday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWork_On_Offday);
                this.columnOvertime_On_Offday = new global::System.Data.DataColumn("Overtime On Offday", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOvertime_On_Offday);
                this.columnDate.ReadOnly = true;
                this.columnState.MaxLength = 50;
                this.columnWorkingPeriod.MaxLength = 50;
                this.columnCard_Number.MaxLength = 50;
                this.columnWorkGroup.MaxLength = 50;
                this.columnDay.MaxLength = 50;
                this.columnName.MaxLength = 50;
                this.columnPersonnel_Number.MaxLength = 50;
                this.columnDaily_Leave_Name.MaxLength = 50;
                this.columnDaily_Duty_Name.MaxLength = 50;
                this.columnNightWork.ReadOnly = true;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCalculatedItemsRow NewtblCalculatedItemsRow() {
                return ((tblCalculatedItemsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblCalculatedItemsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblCalculatedItemsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                this.NightWorkColumn.Expression = "[NightWork In Shift] + [NightWork Out Of Shift]";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblCalculatedItemsRowChanged != null)) {
                    this.tblCalculatedItemsRowChanged(this, new tblCalculatedItemsRowChangeEvent(((tblCalculatedItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblCalculatedItemsRowChanging != null)) {
                    this.tblCalculatedItemsRowChanging(this, new tblCalculatedItemsRowChangeEvent(((tblCalculatedItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblCalculatedItemsRowDeleted != null)) {
                    this.tblCalculatedItemsRowDeleted(this, new tblCalculatedItemsRowChangeEvent(((tblCalculatedItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblCalculatedItemsRowDeleting != null)) {
                    this.tblCalculatedItemsRowDeleting(this, new tblCalculatedItemsRowChangeEvent(((tblCalculatedItemsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblCalculatedItemsRow(tblCalculatedItemsRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSBaseTrafficModification ds = new DSBaseTrafficModification();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblCalculatedItemsDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblInOutDataTable : global::System.Data.DataTable, System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnOrderID;
            
            private global::System.Data.DataColumn columnInOutCard;
            
            private global::System.Data.DataColumn columnInOutDate;
            
            private global::System.Data.DataColumn columnInOutTime;
            
            private global::System.Data.DataColumn columnInOutType;
            
            private global::System.Data.DataColumn columnDeviceNumber;
            
            private global::System.Data.DataColumn columnInOutHasExtraProperty;
            
            private tblInOutRowChangeEventHandler nl;
            
            private tblInOutRowChangeEventHandler nm;
            
            private tblInOutRowChangeEventHandler nn;
            
            private tblInOutRowChangeEventHandler no;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutDataTable() {
                this.TableName = "tblInOut";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
        }
    }
}
