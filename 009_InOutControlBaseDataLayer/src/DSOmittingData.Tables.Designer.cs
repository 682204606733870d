namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    public partial class DSOmittingData : global::System.Data.DataSet {
        private tblQueryDataTable tabletblQuery;
        private tblWorkGroupsDataTable tabletblWorkGroups;
        private tblPersonalDataDataTable tabletblPersonalData;
        private tblDeletedPersonnelsDataTable tabletblDeletedPersonnels;
        private tblWorkingPlaceDataTable tabletblWorkingPlace;
        private tblEmploymentTypeDataTable tabletblEmploymentType;
        private tblLeavesDataTable tabletblLeaves;
        private tblDutiesDataTable tabletblDuties;
        
        private DataRelation relationtblWorkGroups_tblPersonalData;
        
        private DataRelation relationtblWorkGroups_tblDeletedPersonnels;
        
        private DataRelation relationtblWorkingPlace_tblPersonalData;
        
        private DataRelation relationtblEmploymentType_tblPersonalData;
        
        private DataRelation relationtblWorkingPlace_tblDeletedPersonnels;
        
        private DataRelation relationtblEmploymentType_tblDeletedPersonnels;
        
        public DSOmittingData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public tblQueryDataTable tblQuery {
            get {
                return this.tabletblQuery;
            }
        }
        
        public tblWorkGroupsDataTable tblWorkGroups {
            get {
                return this.tabletblWorkGroups;
            }
        }
        
        public tblPersonalDataDataTable tblPersonalData {
            get {
                return this.tabletblPersonalData;
            }
        }
        
        public tblDeletedPersonnelsDataTable tblDeletedPersonnels {
            get {
                return this.tabletblDeletedPersonnels;
            }
        }
        
        public tblWorkingPlaceDataTable tblWorkingPlace {
            get {
                return this.tabletblWorkingPlace;
            }
        }
        
        public tblEmploymentTypeDataTable tblEmploymentType {
            get {
                return this.tabletblEmploymentType;
            }
        }
        
        public tblLeavesDataTable tblLeaves {
            get {
                return this.tabletblLeaves;
            }
        }
        
        public tblDutiesDataTable tblDuties {
            get {
                return this.tabletblDuties;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DSOmittingData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSOmittingData.xsd";
            this.EnforceConstraints = true;
            this.tabletblQuery = new tblQueryDataTable();
            base.Tables.Add(this.tabletblQuery);
            this.tabletblWorkGroups = new tblWorkGroupsDataTable();
            base.Tables.Add(this.tabletblWorkGroups);
            this.tabletblPersonalData = new tblPersonalDataDataTable();
            base.Tables.Add(this.tabletblPersonalData);
            this.tabletblDeletedPersonnels = new tblDeletedPersonnelsDataTable();
            base.Tables.Add(this.tabletblDeletedPersonnels);
            this.tabletblWorkingPlace = new tblWorkingPlaceDataTable();
            base.Tables.Add(this.tabletblWorkingPlace);
            this.tabletblEmploymentType = new tblEmploymentTypeDataTable();
            base.Tables.Add(this.tabletblEmploymentType);
            this.tabletblLeaves = new tblLeavesDataTable();
            base.Tables.Add(this.tabletblLeaves);
            this.tabletblDuties = new tblDutiesDataTable();
            base.Tables.Add(this.tabletblDuties);
            this.relationtblWorkGroups_tblPersonalData = new DataRelation("tblWorkGroups_tblPersonalData", new DataColumn[] {
                        this.tabletblWorkGroups.WorkGroupCodeColumn}, new DataColumn[] {
                        this.tabletblPersonalData.WorkGroupCodeColumn}, false);
            this.Relations.Add(this.relationtblWorkGroups_tblPersonalData);
            this.relationtblWorkGroups_tblDeletedPersonnels = new DataRelation("tblWorkGroups_tblDeletedPersonnels", new DataColumn[] {
                        this.tabletblWorkGroups.WorkGroupCodeColumn}, new DataColumn[] {
                        this.tabletblDeletedPersonnels.WorkGroupCodeColumn}, false);
            this.Relations.Add(this.relationtblWorkGroups_tblDeletedPersonnels);
            this.relationtblWorkingPlace_tblPersonalData = new DataRelation("tblWorkingPlace_tblPersonalData", new DataColumn[] {
                        this.tabletblWorkingPlace.WorkingPlaceCodeColumn}, new DataColumn[] {
                        this.tabletblPersonalData.WorkingPlaceCodeColumn}, false);
            this.Relations.Add(this.relationtblWorkingPlace_tblPersonalData);
            this.relationtblEmploymentType_tblPersonalData = new DataRelation("tblEmploymentType_tblPersonalData", new DataColumn[] {
                        this.tabletblEmploymentType.EmploymentTypeCodeColumn}, new DataColumn[] {
                        this.tabletblPersonalData.EmploymentTypeCodeColumn}, false);
            this.Relations.Add(this.relationtblEmploymentType_tblPersonalData);
            this.relationtblWorkingPlace_tblDeletedPersonnels = new DataRelation("tblWorkingPlace_tblDeletedPersonnels", new DataColumn[] {
                        this.tabletblWorkingPlace.WorkingPlaceCodeColumn}, new DataColumn[] {
                        this.tabletblDeletedPersonnels.WorkingPlaceCodeColumn}, false);
            this.Relations.Add(this.relationtblWorkingPlace_tblDeletedPersonnels);
            this.relationtblEmploymentType_tblDeletedPersonnels = new DataRelation("tblEmploymentType_tblDeletedPersonnels", new DataColumn[] {
                        this.tabletblEmploymentType.EmploymentTypeCodeColumn}, new DataColumn[] {
                        this.tabletblDeletedPersonnels.EmploymentTypeCodeColumn}, false);
            this.Relations.Add(this.relationtblEmploymentType_tblDeletedPersonnels);
        }
        
        
        public partial class tblQueryDataTable {
            public tblQueryDataTable() {
                this.TableName = "tblQuery";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkGroupsDataTable : DataTable {
            private DataColumn columnWorkGroupCode;
            private DataColumn columnWorkGroupName;
            
            public tblWorkGroupsDataTable() {
                this.TableName = "tblWorkGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            
            private void InitClass() {
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnWorkGroupName = new DataColumn("WorkGroupName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupName);
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnWorkGroupName.AllowDBNull = false;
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
            private DataColumn columnPersonalNumber;
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnEmploymentTypeCode;
            private DataColumn columnWorkGroupName;
            private DataColumn columnWorkingPlaceName;
            private DataColumn columnEmploymentTypeName;
            private DataColumn columnWorkGroupCode;
            private DataColumn columnChecked;
            
            public tblPersonalDataDataTable() {
                this.TableName = "tblPersonalData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            
            public DataColumn PersonalNumberColumn {
                get {
                    return this.columnPersonalNumber;
                }
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn EmploymentTypeCodeColumn {
                get {
                    return this.columnEmploymentTypeCode;
                }
            }
            
            public DataColumn WorkGroupNameColumn {
                get {
                    return this.columnWorkGroupName;
                }
            }
            
            public DataColumn WorkingPlaceNameColumn {
                get {
                    return this.columnWorkingPlaceName;
                }
            }
            
            public DataColumn EmploymentTypeNameColumn {
                get {
                    return this.columnEmploymentTypeName;
                }
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn CheckedColumn {
                get {
                    return this.columnChecked;
                }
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
                this.columnPersonalNumber = new DataColumn("PersonalNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalNumber);
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnEmploymentTypeCode = new DataColumn("EmploymentTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeCode);
                this.columnWorkGroupName = new DataColumn("WorkGroupName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupName);
                this.columnWorkingPlaceName = new DataColumn("WorkingPlaceName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceName);
                this.columnEmploymentTypeName = new DataColumn("EmploymentTypeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeName);
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnChecked = new DataColumn("Checked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnChecked);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnFamily.AllowDBNull = false;
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnEmploymentTypeCode.AllowDBNull = false;
                this.columnWorkGroupCode.AllowDBNull = false;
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
        public partial class tblDeletedPersonnelsDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnInOutCard;
            private DataColumn columnName;
            private DataColumn columnFamily;
            private DataColumn columnPersonalNumber;
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnEmploymentTypeCode;
            private DataColumn columnWorkGroupCode;
            private DataColumn columnChecked;
            private DataColumn columnWorkGroupName;
            private DataColumn columnWorkingPlaceName;
            
            public tblDeletedPersonnelsDataTable() {
                this.TableName = "tblDeletedPersonnels";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            
            public DataColumn PersonalNumberColumn {
                get {
                    return this.columnPersonalNumber;
                }
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn EmploymentTypeCodeColumn {
                get {
                    return this.columnEmploymentTypeCode;
                }
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn CheckedColumn {
                get {
                    return this.columnChecked;
                }
            }
            
            public DataColumn WorkGroupNameColumn {
                get {
                    return this.columnWorkGroupName;
                }
            }
            
            public DataColumn WorkingPlaceNameColumn {
                get {
                    return this.columnWorkingPlaceName;
                }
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
                this.columnPersonalNumber = new DataColumn("PersonalNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalNumber);
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnEmploymentTypeCode = new DataColumn("EmploymentTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeCode);
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnChecked = new DataColumn("Checked", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnChecked);
                this.columnWorkGroupName = new DataColumn("WorkGroupName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupName);
                this.columnWorkingPlaceName = new DataColumn("WorkingPlaceName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceName);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnFamily.AllowDBNull = false;
                this.columnPersonalNumber.AllowDBNull = false;
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnEmploymentTypeCode.AllowDBNull = false;
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnChecked.AllowDBNull = false;
                this.columnWorkGroupName.AllowDBNull = false;
                this.columnWorkingPlaceName.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDeletedPersonnelsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblDeletedPersonnelsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkingPlaceDataTable : DataTable {
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnWorkingPlaceName;
            private DataColumn columnWorkingPlaceDescription;
            
            public tblWorkingPlaceDataTable() {
                this.TableName = "tblWorkingPlace";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            
            private void InitClass() {
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnWorkingPlaceName = new DataColumn("WorkingPlaceName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceName);
                this.columnWorkingPlaceDescription = new DataColumn("WorkingPlaceDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceDescription);
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnWorkingPlaceName.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkingPlaceRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkingPlaceRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblEmploymentTypeDataTable : DataTable {
            private DataColumn columnEmploymentTypeCode;
            private DataColumn columnEmploymentTypeName;
            private DataColumn columnEmploymentTypeDescription;
            
            public tblEmploymentTypeDataTable() {
                this.TableName = "tblEmploymentType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
                return new tblEmploymentTypeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblEmploymentTypeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblLeavesDataTable : DataTable {
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnLeaveCode;
            private DataColumn columnDescription;
            private DataColumn columnEffectEarning;
            private DataColumn columnInOutTypeInTimer;
            
            public tblLeavesDataTable() {
                this.TableName = "tblLeaves";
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
            
            public DataColumn InOutTypeInTimerColumn {
                get {
                    return this.columnInOutTypeInTimer;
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
                this.columnInOutTypeInTimer = new DataColumn("InOutTypeInTimer", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTypeInTimer);
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnEffectEarning.AllowDBNull = false;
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
            
            private void InitClass() {
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnDutyCode = new DataColumn("DutyCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDutyCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnInOutTypeInTimer = new DataColumn("InOutTypeInTimer", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTypeInTimer);
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnDutyCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDutiesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblDutiesRow);
            }
        }
    }
}
