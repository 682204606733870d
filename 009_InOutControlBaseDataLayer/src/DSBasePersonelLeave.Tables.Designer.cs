namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    public partial class DSBasePersonelLeave : global::System.Data.DataSet {
        
        private void InitClass() {
            this.DataSetName = "DSBasePersonelLeave";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSBasePersonelLeave.xsd";
            this.EnforceConstraints = true;
            this.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            this.tabletblBaseWorkingPlace = new tblBaseWorkingPlaceDataTable();
            base.Tables.Add(this.tabletblBaseWorkingPlace);
            this.tabletblDuties = new tblDutiesDataTable();
            base.Tables.Add(this.tabletblDuties);
            this.tabletblLeaves = new tblLeavesDataTable();
            base.Tables.Add(this.tabletblLeaves);
            this.tabletblWorkGroups = new tblWorkGroupsDataTable();
            base.Tables.Add(this.tabletblWorkGroups);
            this.tabletblPersonalData = new tblPersonalDataDataTable();
            base.Tables.Add(this.tabletblPersonalData);
            this.tabletblDailyLeave = new tblDailyLeaveDataTable();
            base.Tables.Add(this.tabletblDailyLeave);
            this.tabletblHourlyLeave = new tblHourlyLeaveDataTable();
            base.Tables.Add(this.tabletblHourlyLeave);
            this.tabletblBaseEmploymentType = new tblBaseEmploymentTypeDataTable();
            base.Tables.Add(this.tabletblBaseEmploymentType);
            this.tabletblDailyLeaveChange = new tblDailyLeaveChangeDataTable();
            base.Tables.Add(this.tabletblDailyLeaveChange);
            this.tabletblHourlyLeaveChange = new tblHourlyLeaveChangeDataTable();
            base.Tables.Add(this.tabletblHourlyLeaveChange);
            this.tabletblWorkGroupChange = new tblWorkGroupChangeDataTable();
            base.Tables.Add(this.tabletblWorkGroupChange);
            this.tabletblWorkGroupWorkingPeriodJunktion = new tblWorkGroupWorkingPeriodJunktionDataTable();
            base.Tables.Add(this.tabletblWorkGroupWorkingPeriodJunktion);
            this.tabletblWorkGroupCalculationParameters = new tblWorkGroupCalculationParametersDataTable();
            base.Tables.Add(this.tabletblWorkGroupCalculationParameters);
            this.tabletblPersonnelLeavesInfo = new tblPersonnelLeavesInfoDataTable();
            base.Tables.Add(this.tabletblPersonnelLeavesInfo);
            this.tabletblPersonelSearch = new tblPersonelSearchDataTable();
            base.Tables.Add(this.tabletblPersonelSearch);
            this.relationtblBasePersonels_tblLeaves = new DataRelation("tblBasePersonels_tblLeaves", new DataColumn[] {
                        this.tabletblPersonelSearch.WorkingPlaceCodeColumn}, new DataColumn[] {
                        this.tabletblLeaves.WorkingPlaceCodeColumn}, false);
            this.Relations.Add(this.relationtblBasePersonels_tblLeaves);
            this.relationtblLeaves_tblDailyLeave = new DataRelation("tblLeaves_tblDailyLeave", new DataColumn[] {
                        this.tabletblLeaves.LeaveCodeColumn}, new DataColumn[] {
                        this.tabletblDailyLeave.LeaveCodeColumn}, false);
            this.Relations.Add(this.relationtblLeaves_tblDailyLeave);
            this.relationtblLeaves_tblHourlyLeave = new DataRelation("tblLeaves_tblHourlyLeave", new DataColumn[] {
                        this.tabletblLeaves.LeaveCodeColumn}, new DataColumn[] {
                        this.tabletblHourlyLeave.LeaveCodeColumn}, false);
            this.Relations.Add(this.relationtblLeaves_tblHourlyLeave);
            this.relationtblLeaves_tblPersonnelLeaves = new DataRelation("tblLeaves_tblPersonnelLeaves", new DataColumn[] {
                        this.tabletblLeaves.LeaveCodeColumn}, new DataColumn[] {
                        this.tabletblPersonnelLeavesInfo.LeaveCodeColumn}, false);
            this.Relations.Add(this.relationtblLeaves_tblPersonnelLeaves);
            this.relationtblDuties_tblDailyLeave = new DataRelation("tblDuties_tblDailyLeave", new DataColumn[] {
                        this.tabletblDuties.DutyCodeColumn}, new DataColumn[] {
                        this.tabletblDailyLeave.LeaveCodeColumn}, false);
            this.Relations.Add(this.relationtblDuties_tblDailyLeave);
            this.relationtblBasePersonels_tblDailyLeave = new DataRelation("tblBasePersonels_tblDailyLeave", new DataColumn[] {
                        this.tabletblPersonelSearch.PersonalCodeColumn}, new DataColumn[] {
                        this.tabletblDailyLeave.PersonalCodeColumn}, false);
            this.Relations.Add(this.relationtblBasePersonels_tblDailyLeave);
            this.relationtblDuties_tblHourlyLeave = new DataRelation("tblDuties_tblHourlyLeave", new DataColumn[] {
                        this.tabletblDuties.DutyCodeColumn}, new DataColumn[] {
                        this.tabletblHourlyLeave.LeaveCodeColumn}, false);
            this.Relations.Add(this.relationtblDuties_tblHourlyLeave);
            this.relationtblBasePersonels_tblHourlyLeave = new DataRelation("tblBasePersonels_tblHourlyLeave", new DataColumn[] {
                        this.tabletblPersonelSearch.PersonalCodeColumn}, new DataColumn[] {
                        this.tabletblHourlyLeave.PersonalCodeColumn}, false);
            this.Relations.Add(this.relationtblBasePersonels_tblHourlyLeave);
            this.relationtblPersonalData_tblWorkGroups = new DataRelation("tblPersonalData_tblWorkGroups", new DataColumn[] {
                        this.tabletblPersonalData.WorkGroupCodeColumn}, new DataColumn[] {
                        this.tabletblWorkGroups.WorkGroupCodeColumn}, false);
            this.Relations.Add(this.relationtblPersonalData_tblWorkGroups);
            this.relationtblBasePersonels_tblBaseEmploymentType = new DataRelation("tblBasePersonels_tblBaseEmploymentType", new DataColumn[] {
                        this.tabletblPersonelSearch.EmploymentTypeCodeColumn}, new DataColumn[] {
                        this.tabletblBaseEmploymentType.EmploymentTypeCodeColumn}, false);
            this.Relations.Add(this.relationtblBasePersonels_tblBaseEmploymentType);
            this.relationtblBasePersonels_pr_BaseSelectWorkingPlace = new DataRelation("tblBasePersonels_pr_BaseSelectWorkingPlace", new DataColumn[] {
                        this.tabletblPersonelSearch.WorkingPlaceCodeColumn}, new DataColumn[] {
                        this.tabletblBaseWorkingPlace.WorkingPlaceCodeColumn}, false);
            this.Relations.Add(this.relationtblBasePersonels_pr_BaseSelectWorkingPlace);
            this.relationtblBasePersonels_tblDuties = new DataRelation("tblBasePersonels_tblDuties", new DataColumn[] {
                        this.tabletblPersonelSearch.WorkingPlaceCodeColumn}, new DataColumn[] {
                        this.tabletblDuties.WorkingPlaceCodeColumn}, false);
            this.Relations.Add(this.relationtblBasePersonels_tblDuties);
        }
        
        private void InitExpressions() {
        }
        
        private void SchemaChanged(object sender, global::System.ComponentModel.CollectionChangeEventArgs e) {
            if ((e.Action == global::System.ComponentModel.CollectionChangeAction.Remove)) {
                this.InitVars();
            }
        }
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseWorkingPlaceDataTable : DataTable {
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnWorkingPlaceName;
            private DataColumn columnWorkingPlaceDescription;
            
            public tblBaseWorkingPlaceDataTable() {
                this.TableName = "tblBaseWorkingPlace";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblBaseWorkingPlaceDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn WorkingPlaceNameColumn {
                get {
                    return this.columnWorkingPlaceName;
                }
            }
            
            public DataColumn WorkingPlaceDescriptionColumn {
                get {
                    return this.columnWorkingPlaceDescription;
                }
            }
            
            internal void InitVars() {
                this.columnWorkingPlaceCode = base.Columns["WorkingPlaceCode"];
                this.columnWorkingPlaceName = base.Columns["WorkingPlaceName"];
                this.columnWorkingPlaceDescription = base.Columns["WorkingPlaceDescription"];
            }
            
            private void InitClass() {
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnWorkingPlaceName = new DataColumn("WorkingPlaceName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceName);
                this.columnWorkingPlaceDescription = new DataColumn("WorkingPlaceDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceDescription);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblDutiesDataTable : DataTable {
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnDutyCode;
            private DataColumn columnDescription;
            private DataColumn columnInOutTypeInTimer;
            
            public tblDutiesDataTable() {
                this.TableName = "tblDuties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblDutiesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn DutyCodeColumn {
                get {
                    return this.columnDutyCode;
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
            
            internal void InitVars() {
                this.columnWorkingPlaceCode = base.Columns["WorkingPlaceCode"];
                this.columnDutyCode = base.Columns["DutyCode"];
                this.columnDescription = base.Columns["Description"];
                this.columnInOutTypeInTimer = base.Columns["InOutTypeInTimer"];
            }
            
            private void InitClass() {
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnDutyCode = new DataColumn("DutyCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDutyCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnInOutTypeInTimer = new DataColumn("InOutTypeInTimer", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTypeInTimer);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDutiesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblDutiesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblLeavesDataTable : DataTable {
            private DataColumn columnLeaveCode;
            private DataColumn columnDescription;
            private DataColumn columnEffectEarning;
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnEnabled;
            private DataColumn columnCalculateBetweenVacation;
            
            public tblLeavesDataTable() {
                this.TableName = "tblLeaves";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblLeavesDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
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
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn EnabledColumn {
                get {
                    return this.columnEnabled;
                }
            }
            
            public DataColumn CalculateBetweenVacationColumn {
                get {
                    return this.columnCalculateBetweenVacation;
                }
            }
            
            internal void InitVars() {
                this.columnLeaveCode = base.Columns["LeaveCode"];
                this.columnDescription = base.Columns["Description"];
                this.columnEffectEarning = base.Columns["EffectEarning"];
                this.columnWorkingPlaceCode = base.Columns["WorkingPlaceCode"];
                this.columnEnabled = base.Columns["Enabled"];
                this.columnCalculateBetweenVacation = base.Columns["CalculateBetweenVacation"];
            }
            
            private void InitClass() {
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnEffectEarning = new DataColumn("EffectEarning", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEffectEarning);
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnEnabled = new DataColumn("Enabled", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnCalculateBetweenVacation = new DataColumn("CalculateBetweenVacation", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCalculateBetweenVacation);
                this.columnLeaveCode.AllowDBNull = false;
                this.columnEffectEarning.AllowDBNull = false;
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnEnabled.AllowDBNull = false;
                this.columnCalculateBetweenVacation.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLeavesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblLeavesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkGroupsDataTable : DataTable {
            private DataColumn columnWorkGroupCode;
            private DataColumn columnWorkGroupName;
            private DataColumn columnWorkGroupDescription;
            private DataColumn columnWorkGroupStartDate;
            private DataColumn columnWorkGroupPeriod;
            private DataColumn columnCalendarCode;
            
            public tblWorkGroupsDataTable() {
                this.TableName = "tblWorkGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblWorkGroupsDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn WorkGroupNameColumn {
                get {
                    return this.columnWorkGroupName;
                }
            }
            
            public DataColumn WorkGroupDescriptionColumn {
                get {
                    return this.columnWorkGroupDescription;
                }
            }
            
            public DataColumn WorkGroupStartDateColumn {
                get {
                    return this.columnWorkGroupStartDate;
                }
            }
            
            public DataColumn WorkGroupPeriodColumn {
                get {
                    return this.columnWorkGroupPeriod;
                }
            }
            
            public DataColumn CalendarCodeColumn {
                get {
                    return this.columnCalendarCode;
                }
            }
            
            internal void InitVars() {
                this.columnWorkGroupCode = base.Columns["WorkGroupCode"];
                this.columnWorkGroupName = base.Columns["WorkGroupName"];
                this.columnWorkGroupDescription = base.Columns["WorkGroupDescription"];
                this.columnWorkGroupStartDate = base.Columns["WorkGroupStartDate"];
                this.columnWorkGroupPeriod = base.Columns["WorkGroupPeriod"];
                this.columnCalendarCode = base.Columns["CalendarCode"];
            }
            
            private void InitClass() {
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnWorkGroupName = new DataColumn("WorkGroupName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupName);
                this.columnWorkGroupDescription = new DataColumn("WorkGroupDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupDescription);
                this.columnWorkGroupStartDate = new DataColumn("WorkGroupStartDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupStartDate);
                this.columnWorkGroupPeriod = new DataColumn("WorkGroupPeriod", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupPeriod);
                this.columnCalendarCode = new DataColumn("CalendarCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCalendarCode);
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnWorkGroupName.AllowDBNull = false;
                this.columnWorkGroupStartDate.AllowDBNull = false;
                this.columnWorkGroupPeriod.AllowDBNull = false;
                this.columnCalendarCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkGroupsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkGroupsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonalDataDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnInOutCard;
            private DataColumn columnName;
            private DataColumn columnFamily;
            private DataColumn columnWorkGroupCode;
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnCardingTypeCode;
            private DataColumn columnEmploymentTypeCode;
            private DataColumn columnEmploymentDate;
            private DataColumn columnPersonalNumber;
            
            public tblPersonalDataDataTable() {
                this.TableName = "tblPersonalData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblPersonalDataDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            public DataColumn InOutCardColumn {
                get {
                    return this.columnInOutCard;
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
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn CardingTypeCodeColumn {
                get {
                    return this.columnCardingTypeCode;
                }
            }
            
            public DataColumn EmploymentTypeCodeColumn {
                get {
                    return this.columnEmploymentTypeCode;
                }
            }
            
            public DataColumn EmploymentDateColumn {
                get {
                    return this.columnEmploymentDate;
                }
            }
            
            public DataColumn PersonalNumberColumn {
                get {
                    return this.columnPersonalNumber;
                }
            }
            
            internal void InitVars() {
                this.columnPersonalCode = base.Columns["PersonalCode"];
                this.columnInOutCard = base.Columns["InOutCard"];
                this.columnName = base.Columns["Name"];
                this.columnFamily = base.Columns["Family"];
                this.columnWorkGroupCode = base.Columns["WorkGroupCode"];
                this.columnWorkingPlaceCode = base.Columns["WorkingPlaceCode"];
                this.columnCardingTypeCode = base.Columns["CardingTypeCode"];
                this.columnEmploymentTypeCode = base.Columns["EmploymentTypeCode"];
                this.columnEmploymentDate = base.Columns["EmploymentDate"];
                this.columnPersonalNumber = base.Columns["PersonalNumber"];
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFamily = new DataColumn("Family", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFamily);
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnCardingTypeCode = new DataColumn("CardingTypeCode", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnCardingTypeCode);
                this.columnEmploymentTypeCode = new DataColumn("EmploymentTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeCode);
                this.columnEmploymentDate = new DataColumn("EmploymentDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentDate);
                this.columnPersonalNumber = new DataColumn("PersonalNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalNumber);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnFamily.AllowDBNull = false;
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnCardingTypeCode.AllowDBNull = false;
                this.columnEmploymentTypeCode.AllowDBNull = false;
                this.columnEmploymentDate.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonalDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonalDataRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblDailyLeaveDataTable : DataTable {
            private DataColumn columnOrderID;
            private DataColumn columnPersonalCode;
            private DataColumn columnLeaveStartDate;
            private DataColumn columnLeaveEndDate;
            private DataColumn columnLeaveType;
            private DataColumn columnLeaveCode;
            private DataColumn columnExportByUserCode;
            private DataColumn columnExportDate;
            private DataColumn columnLeaveCodeName;
            private DataColumn columnLeaveTypeName;
            
            public tblDailyLeaveDataTable() {
                this.TableName = "tblDailyLeave";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblDailyLeaveDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            public DataColumn LeaveStartDateColumn {
                get {
                    return this.columnLeaveStartDate;
                }
            }
            
            public DataColumn LeaveEndDateColumn {
                get {
                    return this.columnLeaveEndDate;
                }
            }
            
            public DataColumn LeaveTypeColumn {
                get {
                    return this.columnLeaveType;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn ExportByUserCodeColumn {
                get {
                    return this.columnExportByUserCode;
                }
            }
            
            public DataColumn ExportDateColumn {
                get {
                    return this.columnExportDate;
                }
            }
            
            public DataColumn LeaveCodeNameColumn {
                get {
                    return this.columnLeaveCodeName;
                }
            }
            
            public DataColumn LeaveTypeNameColumn {
                get {
                    return this.columnLeaveTypeName;
                }
            }
            
            internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnPersonalCode = base.Columns["PersonalCode"];
                this.columnLeaveStartDate = base.Columns["LeaveStartDate"];
                this.columnLeaveEndDate = base.Columns["LeaveEndDate"];
                this.columnLeaveType = base.Columns["LeaveType"];
                this.columnLeaveCode = base.Columns["LeaveCode"];
                this.columnExportByUserCode = base.Columns["ExportByUserCode"];
                this.columnExportDate = base.Columns["ExportDate"];
                this.columnLeaveCodeName = base.Columns["LeaveCodeName"];
                this.columnLeaveTypeName = base.Columns["LeaveTypeName"];
            }
            
            private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnLeaveStartDate = new DataColumn("LeaveStartDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveStartDate);
                this.columnLeaveEndDate = new DataColumn("LeaveEndDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveEndDate);
                this.columnLeaveType = new DataColumn("LeaveType", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveType);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnExportByUserCode = new DataColumn("ExportByUserCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnExportByUserCode);
                this.columnExportDate = new DataColumn("ExportDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnExportDate);
                this.columnLeaveCodeName = new DataColumn("LeaveCodeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCodeName);
                this.columnLeaveTypeName = new DataColumn("LeaveTypeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveTypeName);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnLeaveStartDate.AllowDBNull = false;
                this.columnLeaveEndDate.AllowDBNull = false;
                this.columnLeaveType.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnExportByUserCode.AllowDBNull = false;
                this.columnExportDate.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDailyLeaveRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblDailyLeaveRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblHourlyLeaveDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnLeaveDate;
            private DataColumn columnFromTime;
            private DataColumn columnToTime;
            private DataColumn columnLeaveType;
            private DataColumn columnLeaveCode;
            private DataColumn columnExportDate;
            private DataColumn columnLeaveCodeName;
            private DataColumn columnExportByUserCode;
            private DataColumn columnLeaveTypeName;
            private DataColumn columnOrderID;
            
            public tblHourlyLeaveDataTable() {
                this.TableName = "tblHourlyLeave";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblHourlyLeaveDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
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
            
            public DataColumn LeaveTypeColumn {
                get {
                    return this.columnLeaveType;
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
            
            public DataColumn LeaveCodeNameColumn {
                get {
                    return this.columnLeaveCodeName;
                }
            }
            
            public DataColumn ExportByUserCodeColumn {
                get {
                    return this.columnExportByUserCode;
                }
            }
            
            public DataColumn LeaveTypeNameColumn {
                get {
                    return this.columnLeaveTypeName;
                }
            }
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            internal void InitVars() {
                this.columnPersonalCode = base.Columns["PersonalCode"];
                this.columnLeaveDate = base.Columns["LeaveDate"];
                this.columnFromTime = base.Columns["FromTime"];
                this.columnToTime = base.Columns["ToTime"];
                this.columnLeaveType = base.Columns["LeaveType"];
                this.columnLeaveCode = base.Columns["LeaveCode"];
                this.columnExportDate = base.Columns["ExportDate"];
                this.columnLeaveCodeName = base.Columns["LeaveCodeName"];
                this.columnExportByUserCode = base.Columns["ExportByUserCode"];
                this.columnLeaveTypeName = base.Columns["LeaveTypeName"];
                this.columnOrderID = base.Columns["OrderID"];
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnLeaveDate = new DataColumn("LeaveDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveDate);
                this.columnFromTime = new DataColumn("FromTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFromTime);
                this.columnToTime = new DataColumn("ToTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnToTime);
                this.columnLeaveType = new DataColumn("LeaveType", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveType);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnExportDate = new DataColumn("ExportDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnExportDate);
                this.columnLeaveCodeName = new DataColumn("LeaveCodeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCodeName);
                this.columnExportByUserCode = new DataColumn("ExportByUserCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnExportByUserCode);
                this.columnLeaveTypeName = new DataColumn("LeaveTypeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveTypeName);
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnLeaveDate.AllowDBNull = false;
                this.columnToTime.AllowDBNull = false;
                this.columnLeaveType.AllowDBNull = false;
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
        public partial class tblBaseEmploymentTypeDataTable : DataTable {
            private DataColumn columnEmploymentTypeCode;
            private DataColumn columnEmploymentTypeName;
            private DataColumn columnEmploymentTypeDescription;
            
            public tblBaseEmploymentTypeDataTable() {
                this.TableName = "tblBaseEmploymentType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblBaseEmploymentTypeDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn EmploymentTypeCodeColumn {
                get {
                    return this.columnEmploymentTypeCode;
                }
            }
            
            public DataColumn EmploymentTypeNameColumn {
                get {
                    return this.columnEmploymentTypeName;
                }
            }
            
            public DataColumn EmploymentTypeDescriptionColumn {
                get {
                    return this.columnEmploymentTypeDescription;
                }
            }
            
            internal void InitVars() {
                this.columnEmploymentTypeCode = base.Columns["EmploymentTypeCode"];
                this.columnEmploymentTypeName = base.Columns["EmploymentTypeName"];
                this.columnEmploymentTypeDescription = base.Columns["EmploymentTypeDescription"];
            }
            
            private void InitClass() {
                this.columnEmploymentTypeCode = new DataColumn("EmploymentTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeCode);
                this.columnEmploymentTypeName = new DataColumn("EmploymentTypeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeName);
                this.columnEmploymentTypeDescription = new DataColumn("EmploymentTypeDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeDescription);
                this.columnEmploymentTypeCode.AllowDBNull = false;
                this.columnEmploymentTypeName.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseEmploymentTypeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEmploymentTypeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblDailyLeaveChangeDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnLeaveStartDate;
            private DataColumn columnLeaveEndDate;
            private DataColumn columnLeaveType;
            private DataColumn columnLeaveCode;
            private DataColumn columnExportByUserCode;
            private DataColumn columnExportDate;
            private DataColumn columnChangeDate;
            private DataColumn columnChangedState;
            private DataColumn columnChangedByUserCode;
            private DataColumn columnDescription;
            private DataColumn columnOrderID;
            
            public tblDailyLeaveChangeDataTable() {
                this.TableName = "tblDailyLeaveChange";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblDailyLeaveChangeDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            public DataColumn LeaveStartDateColumn {
                get {
                    return this.columnLeaveStartDate;
                }
            }
            
            public DataColumn LeaveEndDateColumn {
                get {
                    return this.columnLeaveEndDate;
                }
            }
            
            public DataColumn LeaveTypeColumn {
                get {
                    return this.columnLeaveType;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn ExportByUserCodeColumn {
                get {
                    return this.columnExportByUserCode;
                }
            }
            
            public DataColumn ExportDateColumn {
                get {
                    return this.columnExportDate;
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
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            internal void InitVars() {
                this.columnPersonalCode = base.Columns["PersonalCode"];
                this.columnLeaveStartDate = base.Columns["LeaveStartDate"];
                this.columnLeaveEndDate = base.Columns["LeaveEndDate"];
                this.columnLeaveType = base.Columns["LeaveType"];
                this.columnLeaveCode = base.Columns["LeaveCode"];
                this.columnExportByUserCode = base.Columns["ExportByUserCode"];
                this.columnExportDate = base.Columns["ExportDate"];
                this.columnChangeDate = base.Columns["ChangeDate"];
                this.columnChangedState = base.Columns["ChangedState"];
                this.columnChangedByUserCode = base.Columns["ChangedByUserCode"];
                this.columnDescription = base.Columns["Description"];
                this.columnOrderID = base.Columns["OrderID"];
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnLeaveStartDate = new DataColumn("LeaveStartDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveStartDate);
                this.columnLeaveEndDate = new DataColumn("LeaveEndDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveEndDate);
                this.columnLeaveType = new DataColumn("LeaveType", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveType);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnExportByUserCode = new DataColumn("ExportByUserCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnExportByUserCode);
                this.columnExportDate = new DataColumn("ExportDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnExportDate);
                this.columnChangeDate = new DataColumn("ChangeDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnChangedState = new DataColumn("ChangedState", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnChangedState);
                this.columnChangedByUserCode = new DataColumn("ChangedByUserCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnChangedByUserCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnLeaveStartDate.AllowDBNull = false;
                this.columnLeaveEndDate.AllowDBNull = false;
                this.columnLeaveType.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnExportByUserCode.AllowDBNull = false;
                this.columnExportDate.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
                this.columnChangedState.AllowDBNull = false;
                this.columnChangedByUserCode.AllowDBNull = false;
                this.columnOrderID.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDailyLeaveChangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblDailyLeaveChangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblHourlyLeaveChangeDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnLeaveDate;
            private DataColumn columnFromTime;
            private DataColumn columnToTime;
            private DataColumn columnLeaveType;
            private DataColumn columnLeaveCode;
            private DataColumn columnExportDate;
            private DataColumn columnExportByUserCode;
            private DataColumn columnChangeDate;
            private DataColumn columnChangedState;
            private DataColumn columnChangedByUserCode;
            private DataColumn columnDescription;
            private DataColumn columnOrderID;
            
            public tblHourlyLeaveChangeDataTable() {
                this.TableName = "tblHourlyLeaveChange";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblHourlyLeaveChangeDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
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
            
            public DataColumn LeaveTypeColumn {
                get {
                    return this.columnLeaveType;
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
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            internal void InitVars() {
                this.columnPersonalCode = base.Columns["PersonalCode"];
                this.columnLeaveDate = base.Columns["LeaveDate"];
                this.columnFromTime = base.Columns["FromTime"];
                this.columnToTime = base.Columns["ToTime"];
                this.columnLeaveType = base.Columns["LeaveType"];
                this.columnLeaveCode = base.Columns["LeaveCode"];
                this.columnExportDate = base.Columns["ExportDate"];
                this.columnExportByUserCode = base.Columns["ExportByUserCode"];
                this.columnChangeDate = base.Columns["ChangeDate"];
                this.columnChangedState = base.Columns["ChangedState"];
                this.columnChangedByUserCode = base.Columns["ChangedByUserCode"];
                this.columnDescription = base.Columns["Description"];
                this.columnOrderID = base.Columns["OrderID"];
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnLeaveDate = new DataColumn("LeaveDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveDate);
                this.columnFromTime = new DataColumn("FromTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFromTime);
                this.columnToTime = new DataColumn("ToTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnToTime);
                this.columnLeaveType = new DataColumn("LeaveType", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveType);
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
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnLeaveDate.AllowDBNull = false;
                this.columnLeaveType.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnExportDate.AllowDBNull = false;
                this.columnExportByUserCode.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
                this.columnChangedState.AllowDBNull = false;
                this.columnChangedByUserCode.AllowDBNull = false;
                this.columnOrderID.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblHourlyLeaveChangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblHourlyLeaveChangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkGroupChangeDataTable : DataTable {
            private DataColumn columnWorkGroupCode;
            private DataColumn columnPersonnelCode;
            private DataColumn columnGroupChangeStartDate;
            private DataColumn columnGroupChangeEndDate;
            private DataColumn columnChangeDate;
            private DataColumn columnLastChange;
            private DataColumn columnChangeByUserCode;
            
            public tblWorkGroupChangeDataTable() {
                this.TableName = "tblWorkGroupChange";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblWorkGroupChangeDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn GroupChangeStartDateColumn {
                get {
                    return this.columnGroupChangeStartDate;
                }
            }
            
            public DataColumn GroupChangeEndDateColumn {
                get {
                    return this.columnGroupChangeEndDate;
                }
            }
            
            public DataColumn ChangeDateColumn {
                get {
                    return this.columnChangeDate;
                }
            }
            
            public DataColumn LastChangeColumn {
                get {
                    return this.columnLastChange;
                }
            }
            
            public DataColumn ChangeByUserCodeColumn {
                get {
                    return this.columnChangeByUserCode;
                }
            }
            
            internal void InitVars() {
                this.columnWorkGroupCode = base.Columns["WorkGroupCode"];
                this.columnPersonnelCode = base.Columns["PersonnelCode"];
                this.columnGroupChangeStartDate = base.Columns["GroupChangeStartDate"];
                this.columnGroupChangeEndDate = base.Columns["GroupChangeEndDate"];
                this.columnChangeDate = base.Columns["ChangeDate"];
                this.columnLastChange = base.Columns["LastChange"];
                this.columnChangeByUserCode = base.Columns["ChangeByUserCode"];
            }
            
            private void InitClass() {
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnGroupChangeStartDate = new DataColumn("GroupChangeStartDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnGroupChangeStartDate);
                this.columnGroupChangeEndDate = new DataColumn("GroupChangeEndDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnGroupChangeEndDate);
                this.columnChangeDate = new DataColumn("ChangeDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnLastChange = new DataColumn("LastChange", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnLastChange);
                this.columnChangeByUserCode = new DataColumn("ChangeByUserCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnChangeByUserCode);
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnPersonnelCode.AllowDBNull = false;
                this.columnGroupChangeStartDate.AllowDBNull = false;
                this.columnGroupChangeEndDate.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkGroupChangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkGroupChangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkGroupWorkingPeriodJunktionDataTable : DataTable {
            private DataColumn columnWorkGroupCode;
            private DataColumn columnDayNumber;
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnWorkGroupChangeNumber;
            private DataColumn columnWorkingPeriodChangeNumber;
            
            public tblWorkGroupWorkingPeriodJunktionDataTable() {
                this.TableName = "tblWorkGroupWorkingPeriodJunktion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblWorkGroupWorkingPeriodJunktionDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn DayNumberColumn {
                get {
                    return this.columnDayNumber;
                }
            }
            
            public DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            public DataColumn WorkGroupChangeNumberColumn {
                get {
                    return this.columnWorkGroupChangeNumber;
                }
            }
            
            public DataColumn WorkingPeriodChangeNumberColumn {
                get {
                    return this.columnWorkingPeriodChangeNumber;
                }
            }
            
            internal void InitVars() {
                this.columnWorkGroupCode = base.Columns["WorkGroupCode"];
                this.columnDayNumber = base.Columns["DayNumber"];
                this.columnWorkingPeriodCode = base.Columns["WorkingPeriodCode"];
                this.columnWorkGroupChangeNumber = base.Columns["WorkGroupChangeNumber"];
                this.columnWorkingPeriodChangeNumber = base.Columns["WorkingPeriodChangeNumber"];
            }
            
            private void InitClass() {
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnDayNumber = new DataColumn("DayNumber", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnDayNumber);
                this.columnWorkingPeriodCode = new DataColumn("WorkingPeriodCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnWorkGroupChangeNumber = new DataColumn("WorkGroupChangeNumber", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupChangeNumber);
                this.columnWorkingPeriodChangeNumber = new DataColumn("WorkingPeriodChangeNumber", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodChangeNumber);
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnDayNumber.AllowDBNull = false;
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnWorkGroupChangeNumber.AllowDBNull = false;
                this.columnWorkingPeriodChangeNumber.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkGroupWorkingPeriodJunktionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkGroupWorkingPeriodJunktionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkGroupCalculationParametersDataTable : DataTable {
            private DataColumn columnWorkGroupCode;
            private DataColumn columnVacationBetweenTowAbsence;
            private DataColumn columnLunchTimeAsPresence;
            private DataColumn columnCOEFEarlyLackOfWork;
            private DataColumn columnCOEFFinalLackOfWork;
            private DataColumn columnCOEFEarlyOverTime;
            private DataColumn columnCOEFFinalOverTime;
            private DataColumn columnCOEFOverTimeOnVacation;
            private DataColumn columnCOEFOverTimeOnThursday;
            private DataColumn columnCOEFOverTimeOnFriday;
            private DataColumn columnVacationBetweenTwoLeave;
            private DataColumn columnCOEFMiddleLackOfWork;
            private DataColumn columnCOEFMiddleOverTime;
            private DataColumn columnCOEFOfFreeDayOverTime;
            private DataColumn columnCOEFOfOverTimeByForce;
            private DataColumn columnCOEFOfNightWork;
            
            public tblWorkGroupCalculationParametersDataTable() {
                this.TableName = "tblWorkGroupCalculationParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblWorkGroupCalculationParametersDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn VacationBetweenTowAbsenceColumn {
                get {
                    return this.columnVacationBetweenTowAbsence;
                }
            }
            
            public DataColumn LunchTimeAsPresenceColumn {
                get {
                    return this.columnLunchTimeAsPresence;
                }
            }
            
            public DataColumn COEFEarlyLackOfWorkColumn {
                get {
                    return this.columnCOEFEarlyLackOfWork;
                }
            }
            
            public DataColumn COEFFinalLackOfWorkColumn {
                get {
                    return this.columnCOEFFinalLackOfWork;
                }
            }
            
            public DataColumn COEFEarlyOverTimeColumn {
                get {
                    return this.columnCOEFEarlyOverTime;
                }
            }
            
            public DataColumn COEFFinalOverTimeColumn {
                get {
                    return this.columnCOEFFinalOverTime;
                }
            }
            
            public DataColumn COEFOverTimeOnVacationColumn {
                get {
                    return this.columnCOEFOverTimeOnVacation;
                }
            }
            
            public DataColumn COEFOverTimeOnThursdayColumn {
                get {
                    return this.columnCOEFOverTimeOnThursday;
                }
            }
            
            public DataColumn COEFOverTimeOnFridayColumn {
                get {
                    return this.columnCOEFOverTimeOnFriday;
                }
            }
            
            public DataColumn VacationBetweenTwoLeaveColumn {
                get {
                    return this.columnVacationBetweenTwoLeave;
                }
            }
            
            public DataColumn COEFMiddleLackOfWorkColumn {
                get {
                    return this.columnCOEFMiddleLackOfWork;
                }
            }
            
            public DataColumn COEFMiddleOverTimeColumn {
                get {
                    return this.columnCOEFMiddleOverTime;
                }
            }
            
            public DataColumn COEFOfFreeDayOverTimeColumn {
                get {
                    return this.columnCOEFOfFreeDayOverTime;
                }
            }
            
            public DataColumn COEFOfOverTimeByForceColumn {
                get {
                    return this.columnCOEFOfOverTimeByForce;
                }
            }
            
            public DataColumn COEFOfNightWorkColumn {
                get {
                    return this.columnCOEFOfNightWork;
                }
            }
            
            internal void InitVars() {
                this.columnWorkGroupCode = base.Columns["WorkGroupCode"];
                this.columnVacationBetweenTowAbsence = base.Columns["VacationBetweenTowAbsence"];
                this.columnLunchTimeAsPresence = base.Columns["LunchTimeAsPresence"];
                this.columnCOEFEarlyLackOfWork = base.Columns["COEFEarlyLackOfWork"];
                this.columnCOEFFinalLackOfWork = base.Columns["COEFFinalLackOfWork"];
                this.columnCOEFEarlyOverTime = base.Columns["COEFEarlyOverTime"];
                this.columnCOEFFinalOverTime = base.Columns["COEFFinalOverTime"];
                this.columnCOEFOverTimeOnVacation = base.Columns["COEFOverTimeOnVacation"];
                this.columnCOEFOverTimeOnThursday = base.Columns["COEFOverTimeOnThursday"];
                this.columnCOEFOverTimeOnFriday = base.Columns["COEFOverTimeOnFriday"];
                this.columnVacationBetweenTwoLeave = base.Columns["VacationBetweenTwoLeave"];
                this.columnCOEFMiddleLackOfWork = base.Columns["COEFMiddleLackOfWork"];
                this.columnCOEFMiddleOverTime = base.Columns["COEFMiddleOverTime"];
                this.columnCOEFOfFreeDayOverTime = base.Columns["COEFOfFreeDayOverTime"];
                this.columnCOEFOfOverTimeByForce = base.Columns["COEFOfOverTimeByForce"];
                this.columnCOEFOfNightWork = base.Columns["COEFOfNightWork"];
            }
            
            private void InitClass() {
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnVacationBetweenTowAbsence = new DataColumn("VacationBetweenTowAbsence", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnVacationBetweenTowAbsence);
                this.columnLunchTimeAsPresence = new DataColumn("LunchTimeAsPresence", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnLunchTimeAsPresence);
                this.columnCOEFEarlyLackOfWork = new DataColumn("COEFEarlyLackOfWork", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFEarlyLackOfWork);
                this.columnCOEFFinalLackOfWork = new DataColumn("COEFFinalLackOfWork", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFFinalLackOfWork);
                this.columnCOEFEarlyOverTime = new DataColumn("COEFEarlyOverTime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFEarlyOverTime);
                this.columnCOEFFinalOverTime = new DataColumn("COEFFinalOverTime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFFinalOverTime);
                this.columnCOEFOverTimeOnVacation = new DataColumn("COEFOverTimeOnVacation", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnVacation);
                this.columnCOEFOverTimeOnThursday = new DataColumn("COEFOverTimeOnThursday", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnThursday);
                this.columnCOEFOverTimeOnFriday = new DataColumn("COEFOverTimeOnFriday", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnFriday);
                this.columnVacationBetweenTwoLeave = new DataColumn("VacationBetweenTwoLeave", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnVacationBetweenTwoLeave);
                this.columnCOEFMiddleLackOfWork = new DataColumn("COEFMiddleLackOfWork", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFMiddleLackOfWork);
                this.columnCOEFMiddleOverTime = new DataColumn("COEFMiddleOverTime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFMiddleOverTime);
                this.columnCOEFOfFreeDayOverTime = new DataColumn("COEFOfFreeDayOverTime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOfFreeDayOverTime);
                this.columnCOEFOfOverTimeByForce = new DataColumn("COEFOfOverTimeByForce", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOfOverTimeByForce);
                this.columnCOEFOfNightWork = new DataColumn("COEFOfNightWork", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOfNightWork);
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnVacationBetweenTowAbsence.AllowDBNull = false;
                this.columnLunchTimeAsPresence.AllowDBNull = false;
                this.columnCOEFEarlyLackOfWork.AllowDBNull = false;
                this.columnCOEFFinalLackOfWork.AllowDBNull = false;
                this.columnCOEFEarlyOverTime.AllowDBNull = false;
                this.columnCOEFFinalOverTime.AllowDBNull = false;
                this.columnCOEFOverTimeOnVacation.AllowDBNull = false;
                this.columnCOEFOverTimeOnThursday.AllowDBNull = false;
                this.columnCOEFOverTimeOnFriday.AllowDBNull = false;
                this.columnVacationBetweenTwoLeave.AllowDBNull = false;
                this.columnCOEFMiddleLackOfWork.AllowDBNull = false;
                this.columnCOEFMiddleOverTime.AllowDBNull = false;
                this.columnCOEFOfFreeDayOverTime.AllowDBNull = false;
                this.columnCOEFOfOverTimeByForce.AllowDBNull = false;
                this.columnCOEFOfNightWork.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkGroupCalculationParametersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkGroupCalculationParametersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonnelLeavesInfoDataTable : DataTable {
            private DataColumn columnPersonnelCode;
            private DataColumn columnLeaveCode;
            private DataColumn columnMonthlyUseCeil;
            private DataColumn columnYearlyUseCeil;
            private DataColumn columnLetLeaveMoreThanMonthCeil;
            private DataColumn columnUsed;
            private DataColumn columnHasRemain;
            private DataColumn columnIsTransmittable;
            private DataColumn columnIsRedempable;
            private DataColumn columnTransmittedYearCeil;
            private DataColumn columnMonthlyTransmissionCeil;
            private DataColumn columnYearlyTransmissionCeil;
            
            public tblPersonnelLeavesInfoDataTable() {
                this.TableName = "tblPersonnelLeavesInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblPersonnelLeavesInfoDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn MonthlyUseCeilColumn {
                get {
                    return this.columnMonthlyUseCeil;
                }
            }
            
            public DataColumn YearlyUseCeilColumn {
                get {
                    return this.columnYearlyUseCeil;
                }
            }
            
            public DataColumn LetLeaveMoreThanMonthCeilColumn {
                get {
                    return this.columnLetLeaveMoreThanMonthCeil;
                }
            }
            
            public DataColumn UsedColumn {
                get {
                    return this.columnUsed;
                }
            }
            
            public DataColumn HasRemainColumn {
                get {
                    return this.columnHasRemain;
                }
            }
            
            public DataColumn IsTransmittableColumn {
                get {
                    return this.columnIsTransmittable;
                }
            }
            
            public DataColumn IsRedempableColumn {
                get {
                    return this.columnIsRedempable;
                }
            }
            
            public DataColumn TransmittedYearCeilColumn {
                get {
                    return this.columnTransmittedYearCeil;
                }
            }
            
            public DataColumn MonthlyTransmissionCeilColumn {
                get {
                    return this.columnMonthlyTransmissionCeil;
                }
            }
            
            public DataColumn YearlyTransmissionCeilColumn {
                get {
                    return this.columnYearlyTransmissionCeil;
                }
            }
            
            internal void InitVars() {
                this.columnPersonnelCode = base.Columns["PersonnelCode"];
                this.columnLeaveCode = base.Columns["LeaveCode"];
                this.columnMonthlyUseCeil = base.Columns["MonthlyUseCeil"];
                this.columnYearlyUseCeil = base.Columns["YearlyUseCeil"];
                this.columnLetLeaveMoreThanMonthCeil = base.Columns["LetLeaveMoreThanMonthCeil"];
                this.columnUsed = base.Columns["Used"];
                this.columnHasRemain = base.Columns["HasRemain"];
                this.columnIsTransmittable = base.Columns["IsTransmittable"];
                this.columnIsRedempable = base.Columns["IsRedempable"];
                this.columnTransmittedYearCeil = base.Columns["TransmittedYearCeil"];
                this.columnMonthlyTransmissionCeil = base.Columns["MonthlyTransmissionCeil"];
                this.columnYearlyTransmissionCeil = base.Columns["YearlyTransmissionCeil"];
            }
            
            private void InitClass() {
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnMonthlyUseCeil = new DataColumn("MonthlyUseCeil", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMonthlyUseCeil);
                this.columnYearlyUseCeil = new DataColumn("YearlyUseCeil", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnYearlyUseCeil);
                this.columnLetLeaveMoreThanMonthCeil = new DataColumn("LetLeaveMoreThanMonthCeil", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnLetLeaveMoreThanMonthCeil);
                this.columnUsed = new DataColumn("Used", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnUsed);
                this.columnHasRemain = new DataColumn("HasRemain", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnHasRemain);
                this.columnIsTransmittable = new DataColumn("IsTransmittable", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsTransmittable);
                this.columnIsRedempable = new DataColumn("IsRedempable", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnIsRedempable);
                this.columnTransmittedYearCeil = new DataColumn("TransmittedYearCeil", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnTransmittedYearCeil);
                this.columnMonthlyTransmissionCeil = new DataColumn("MonthlyTransmissionCeil", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnMonthlyTransmissionCeil);
                this.columnYearlyTransmissionCeil = new DataColumn("YearlyTransmissionCeil", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnYearlyTransmissionCeil);
                this.columnPersonnelCode.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnMonthlyUseCeil.AllowDBNull = false;
                this.columnYearlyUseCeil.AllowDBNull = false;
                this.columnLetLeaveMoreThanMonthCeil.AllowDBNull = false;
                this.columnUsed.AllowDBNull = false;
                this.columnHasRemain.AllowDBNull = false;
                this.columnIsTransmittable.AllowDBNull = false;
                this.columnIsRedempable.AllowDBNull = false;
                this.columnTransmittedYearCeil.AllowDBNull = false;
                this.columnMonthlyTransmissionCeil.AllowDBNull = false;
                this.columnYearlyTransmissionCeil.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonnelLeavesInfoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonnelLeavesInfoRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonelSearchDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnName;
            private DataColumn columnFamily;
            private DataColumn columnEmploymentTypeCode;
            private DataColumn columnWorkingPlaceCode;
            
            public tblPersonelSearchDataTable() {
                this.TableName = "tblPersonelSearch";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            internal tblPersonelSearchDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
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
            
            public DataColumn EmploymentTypeCodeColumn {
                get {
                    return this.columnEmploymentTypeCode;
                }
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            internal void InitVars() {
                this.columnPersonalCode = base.Columns["PersonalCode"];
                this.columnName = base.Columns["Name"];
                this.columnFamily = base.Columns["Family"];
                this.columnEmploymentTypeCode = base.Columns["EmploymentTypeCode"];
                this.columnWorkingPlaceCode = base.Columns["WorkingPlaceCode"];
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFamily = new DataColumn("Family", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFamily);
                this.columnEmploymentTypeCode = new DataColumn("EmploymentTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeCode);
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnFamily.AllowDBNull = false;
                this.columnEmploymentTypeCode.AllowDBNull = false;
                this.columnWorkingPlaceCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonelSearchRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonelSearchRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblDutiesRow : DataRow {
            private tblDutiesDataTable tabletblDuties;
            
            internal tblDutiesRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblDuties = ((tblDutiesDataTable)(this.Table));
            }
        }
        
        public partial class tblLeavesRow {
            private tblLeavesDataTable tabletblLeaves;
            
        }
    }
}
