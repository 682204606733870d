namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    public partial class DSBaseModifyInOut : global::System.Data.DataSet {
        private tblWorkGroupWorkingPeriodJunktionDataTable tabletblWorkGroupWorkingPeriodJunktion;
        private tblWorkingPeriodDataTable tabletblWorkingPeriod;
        private tblPersonnelWorkingPeriodChangeDataTable tabletblPersonnelWorkingPeriodChange;
        private tblSearchPersonelDataDataTable tabletblSearchPersonelData;
        private tblInOutCardChangeDataTable tabletblInOutCardChange;
        private tblInOutChangeDataTable tabletblInOutChange;
        private tblPersonelCalculatedItemsDataTable tabletblPersonelCalculatedItems;
        private tblPersonnelDaysDataTable tabletblPersonnelDays;
        private tblInOutTypeDataTable tabletblInOutType;
        private tblPersonelCalculatedItemsTableDataTable tabletblPersonelCalculatedItemsTable;
        private tblCalculationItemDataTable tabletblCalculationItem;
        private tblEmploymentTypeDataTable tabletblEmploymentType;
        private tblInOutDataTable tabletblInOut;
        private tblPersonelDataDataTable tabletblPersonelData;
        private tblWorkGroupsDataTable tabletblWorkGroups;
        private tblWorkingPlaceDataTable tabletblWorkingPlace;
        
        private DataRelation relationtblWorkGroupWorkingPeriodJunktion_tblWorkingPeriod;
        
        private DataRelation relationtblSearchPersonelData_tblPersonnelWorkingPeriodChange;
        
        private DataRelation relationtblPersonelData_tblWorkingPlace;
        
        public DSBaseModifyInOut() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public tblWorkGroupWorkingPeriodJunktionDataTable tblWorkGroupWorkingPeriodJunktion {
            get {
                return this.tabletblWorkGroupWorkingPeriodJunktion;
            }
        }
        
        public tblWorkingPeriodDataTable tblWorkingPeriod {
            get {
                return this.tabletblWorkingPeriod;
            }
        }
        
        public tblPersonnelWorkingPeriodChangeDataTable tblPersonnelWorkingPeriodChange {
            get {
                return this.tabletblPersonnelWorkingPeriodChange;
            }
        }
        
        public tblSearchPersonelDataDataTable tblSearchPersonelData {
            get {
                return this.tabletblSearchPersonelData;
            }
        }
        
        public tblInOutCardChangeDataTable tblInOutCardChange {
            get {
                return this.tabletblInOutCardChange;
            }
        }
        
        public tblInOutChangeDataTable tblInOutChange {
            get {
                return this.tabletblInOutChange;
            }
        }
        
        public tblPersonelCalculatedItemsDataTable tblPersonelCalculatedItems {
            get {
                return this.tabletblPersonelCalculatedItems;
            }
        }
        
        public tblPersonnelDaysDataTable tblPersonnelDays {
            get {
                return this.tabletblPersonnelDays;
            }
        }
        
        public tblInOutTypeDataTable tblInOutType {
            get {
                return this.tabletblInOutType;
            }
        }
        
        public tblPersonelCalculatedItemsTableDataTable tblPersonelCalculatedItemsTable {
            get {
                return this.tabletblPersonelCalculatedItemsTable;
            }
        }
        
        public tblCalculationItemDataTable tblCalculationItem {
            get {
                return this.tabletblCalculationItem;
            }
        }
        
        public tblEmploymentTypeDataTable tblEmploymentType {
            get {
                return this.tabletblEmploymentType;
            }
        }
        
        public tblInOutDataTable tblInOut {
            get {
                return this.tabletblInOut;
            }
        }
        
        public tblPersonelDataDataTable tblPersonelData {
            get {
                return this.tabletblPersonelData;
            }
        }
        
        public tblWorkGroupsDataTable tblWorkGroups {
            get {
                return this.tabletblWorkGroups;
            }
        }
        
        public tblWorkingPlaceDataTable tblWorkingPlace {
            get {
                return this.tabletblWorkingPlace;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DSBaseModifyInOut";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSBaseModifyInOut.xsd";
            this.EnforceConstraints = true;
            this.tabletblWorkGroupWorkingPeriodJunktion = new tblWorkGroupWorkingPeriodJunktionDataTable();
            base.Tables.Add(this.tabletblWorkGroupWorkingPeriodJunktion);
            this.tabletblWorkingPeriod = new tblWorkingPeriodDataTable();
            base.Tables.Add(this.tabletblWorkingPeriod);
            this.tabletblPersonnelWorkingPeriodChange = new tblPersonnelWorkingPeriodChangeDataTable();
            base.Tables.Add(this.tabletblPersonnelWorkingPeriodChange);
            this.tabletblSearchPersonelData = new tblSearchPersonelDataDataTable();
            base.Tables.Add(this.tabletblSearchPersonelData);
            this.tabletblInOutCardChange = new tblInOutCardChangeDataTable();
            base.Tables.Add(this.tabletblInOutCardChange);
            this.tabletblInOutChange = new tblInOutChangeDataTable();
            base.Tables.Add(this.tabletblInOutChange);
            this.tabletblPersonelCalculatedItems = new tblPersonelCalculatedItemsDataTable();
            base.Tables.Add(this.tabletblPersonelCalculatedItems);
            this.tabletblPersonnelDays = new tblPersonnelDaysDataTable();
            base.Tables.Add(this.tabletblPersonnelDays);
            this.tabletblInOutType = new tblInOutTypeDataTable();
            base.Tables.Add(this.tabletblInOutType);
            this.tabletblPersonelCalculatedItemsTable = new tblPersonelCalculatedItemsTableDataTable();
            base.Tables.Add(this.tabletblPersonelCalculatedItemsTable);
            this.tabletblCalculationItem = new tblCalculationItemDataTable();
            base.Tables.Add(this.tabletblCalculationItem);
            this.tabletblEmploymentType = new tblEmploymentTypeDataTable();
            base.Tables.Add(this.tabletblEmploymentType);
            this.tabletblInOut = new tblInOutDataTable();
            base.Tables.Add(this.tabletblInOut);
            this.tabletblPersonelData = new tblPersonelDataDataTable();
            base.Tables.Add(this.tabletblPersonelData);
            this.tabletblWorkGroups = new tblWorkGroupsDataTable();
            base.Tables.Add(this.tabletblWorkGroups);
            this.tabletblWorkingPlace = new tblWorkingPlaceDataTable();
            base.Tables.Add(this.tabletblWorkingPlace);
            this.relationtblWorkGroupWorkingPeriodJunktion_tblWorkingPeriod = new DataRelation("tblWorkGroupWorkingPeriodJunktion_tblWorkingPeriod", new DataColumn[] {
                        this.tabletblWorkGroupWorkingPeriodJunktion.WorkingPeriodCodeColumn}, new DataColumn[] {
                        this.tabletblWorkingPeriod.WorkingPeriodCodeColumn}, false);
            this.Relations.Add(this.relationtblWorkGroupWorkingPeriodJunktion_tblWorkingPeriod);
            this.relationtblSearchPersonelData_tblPersonnelWorkingPeriodChange = new DataRelation("tblSearchPersonelData_tblPersonnelWorkingPeriodChange", new DataColumn[] {
                        this.tabletblSearchPersonelData.PersonalCodeColumn}, new DataColumn[] {
                        this.tabletblPersonnelWorkingPeriodChange.PersonalCodeColumn}, false);
            this.Relations.Add(this.relationtblSearchPersonelData_tblPersonnelWorkingPeriodChange);
            this.relationtblPersonelData_tblWorkingPlace = new DataRelation("tblPersonelData_tblWorkingPlace", new DataColumn[] {
                        this.tabletblPersonelData.WorkingPlaceCodeColumn}, new DataColumn[] {
                        this.tabletblWorkingPlace.WorkingPlaceCodeColumn}, false);
            this.Relations.Add(this.relationtblPersonelData_tblWorkingPlace);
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
        public partial class tblWorkingPeriodDataTable : DataTable {
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnWorkingPeriodName;
            private DataColumn columnWorkingPeriodDescription;
            private DataColumn columnLunchStartTime;
            private DataColumn columnLunchEndtime;
            private DataColumn columnDayTypeCode;
            private DataColumn columnWorkingPeriodTypeCode;
            private DataColumn columnFloatingTime;
            
            public tblWorkingPeriodDataTable() {
                this.TableName = "tblWorkingPeriod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            public DataColumn WorkingPeriodNameColumn {
                get {
                    return this.columnWorkingPeriodName;
                }
            }
            
            public DataColumn WorkingPeriodDescriptionColumn {
                get {
                    return this.columnWorkingPeriodDescription;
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
            
            public DataColumn DayTypeCodeColumn {
                get {
                    return this.columnDayTypeCode;
                }
            }
            
            public DataColumn WorkingPeriodTypeCodeColumn {
                get {
                    return this.columnWorkingPeriodTypeCode;
                }
            }
            
            public DataColumn FloatingTimeColumn {
                get {
                    return this.columnFloatingTime;
                }
            }
            
            private void InitClass() {
                this.columnWorkingPeriodCode = new DataColumn("WorkingPeriodCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnWorkingPeriodName = new DataColumn("WorkingPeriodName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodName);
                this.columnWorkingPeriodDescription = new DataColumn("WorkingPeriodDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodDescription);
                this.columnLunchStartTime = new DataColumn("LunchStartTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLunchStartTime);
                this.columnLunchEndtime = new DataColumn("LunchEndtime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLunchEndtime);
                this.columnDayTypeCode = new DataColumn("DayTypeCode", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnDayTypeCode);
                this.columnWorkingPeriodTypeCode = new DataColumn("WorkingPeriodTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodTypeCode);
                this.columnFloatingTime = new DataColumn("FloatingTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFloatingTime);
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnWorkingPeriodName.AllowDBNull = false;
                this.columnDayTypeCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkingPeriodRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkingPeriodRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonnelWorkingPeriodChangeDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnChangeDate;
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnWorkingPeriodLenght;
            private DataColumn columnWorkingPeriodDayNumber;
            
            public tblPersonnelWorkingPeriodChangeDataTable() {
                this.TableName = "tblPersonnelWorkingPeriodChange";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            public DataColumn ChangeDateColumn {
                get {
                    return this.columnChangeDate;
                }
            }
            
            public DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            public DataColumn WorkingPeriodLenghtColumn {
                get {
                    return this.columnWorkingPeriodLenght;
                }
            }
            
            public DataColumn WorkingPeriodDayNumberColumn {
                get {
                    return this.columnWorkingPeriodDayNumber;
                }
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnChangeDate = new DataColumn("ChangeDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnWorkingPeriodCode = new DataColumn("WorkingPeriodCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnWorkingPeriodLenght = new DataColumn("WorkingPeriodLenght", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodLenght);
                this.columnWorkingPeriodDayNumber = new DataColumn("WorkingPeriodDayNumber", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodDayNumber);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnWorkingPeriodLenght.AllowDBNull = false;
                this.columnWorkingPeriodDayNumber.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonnelWorkingPeriodChangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonnelWorkingPeriodChangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblSearchPersonelDataDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnInOutCard;
            private DataColumn columnName;
            private DataColumn columnFamily;
            private DataColumn columnInOutCardChanged;
            private DataColumn columnWorkingPeriodChanged;
            private DataColumn columnWorkGroupCode;
            private DataColumn columnEmploymentDate;
            private DataColumn columnEndOfEmployment;
            
            public tblSearchPersonelDataDataTable() {
                this.TableName = "tblSearchPersonelData";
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
            
            public DataColumn InOutCardChangedColumn {
                get {
                    return this.columnInOutCardChanged;
                }
            }
            
            public DataColumn WorkingPeriodChangedColumn {
                get {
                    return this.columnWorkingPeriodChanged;
                }
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn EmploymentDateColumn {
                get {
                    return this.columnEmploymentDate;
                }
            }
            
            public DataColumn EndOfEmploymentColumn {
                get {
                    return this.columnEndOfEmployment;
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
                this.columnInOutCardChanged = new DataColumn("InOutCardChanged", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCardChanged);
                this.columnWorkingPeriodChanged = new DataColumn("WorkingPeriodChanged", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodChanged);
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnEmploymentDate = new DataColumn("EmploymentDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentDate);
                this.columnEndOfEmployment = new DataColumn("EndOfEmployment", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEndOfEmployment);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnFamily.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSearchPersonelDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblSearchPersonelDataRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblInOutCardChangeDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnInOutCard;
            private DataColumn columnInOutStartDate;
            private DataColumn columnInOutEndDate;
            private DataColumn columnChangeByUserCode;
            private DataColumn columnChangeDate;
            
            public tblInOutCardChangeDataTable() {
                this.TableName = "tblInOutCardChange";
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
            
            public DataColumn InOutStartDateColumn {
                get {
                    return this.columnInOutStartDate;
                }
            }
            
            public DataColumn InOutEndDateColumn {
                get {
                    return this.columnInOutEndDate;
                }
            }
            
            public DataColumn ChangeByUserCodeColumn {
                get {
                    return this.columnChangeByUserCode;
                }
            }
            
            public DataColumn ChangeDateColumn {
                get {
                    return this.columnChangeDate;
                }
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnInOutStartDate = new DataColumn("InOutStartDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInOutStartDate);
                this.columnInOutEndDate = new DataColumn("InOutEndDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInOutEndDate);
                this.columnChangeByUserCode = new DataColumn("ChangeByUserCode", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnChangeByUserCode);
                this.columnChangeDate = new DataColumn("ChangeDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnInOutStartDate.AllowDBNull = false;
                this.columnInOutEndDate.AllowDBNull = false;
                this.columnChangeByUserCode.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblInOutCardChangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblInOutCardChangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblInOutChangeDataTable : DataTable {
            private DataColumn columnOrderID;
            private DataColumn columnInOutCard;
            private DataColumn columnInOutDate;
            private DataColumn columnInOutTime;
            private DataColumn columnInOutType;
            private DataColumn columnChangedState;
            private DataColumn columnDeviceNumber;
            private DataColumn columnChangedByUserCode;
            private DataColumn columnChangeDate;
            private DataColumn columnDescription;
            
            public tblInOutChangeDataTable() {
                this.TableName = "tblInOutChange";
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
            
            public DataColumn ChangedStateColumn {
                get {
                    return this.columnChangedState;
                }
            }
            
            public DataColumn DeviceNumberColumn {
                get {
                    return this.columnDeviceNumber;
                }
            }
            
            public DataColumn ChangedByUserCodeColumn {
                get {
                    return this.columnChangedByUserCode;
                }
            }
            
            public DataColumn ChangeDateColumn {
                get {
                    return this.columnChangeDate;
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
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnInOutDate = new DataColumn("InOutDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInOutDate);
                this.columnInOutTime = new DataColumn("InOutTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTime);
                this.columnInOutType = new DataColumn("InOutType", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutType);
                this.columnChangedState = new DataColumn("ChangedState", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnChangedState);
                this.columnDeviceNumber = new DataColumn("DeviceNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceNumber);
                this.columnChangedByUserCode = new DataColumn("ChangedByUserCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnChangedByUserCode);
                this.columnChangeDate = new DataColumn("ChangeDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnOrderID.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnInOutDate.AllowDBNull = false;
                this.columnInOutType.AllowDBNull = false;
                this.columnChangedState.AllowDBNull = false;
                this.columnDeviceNumber.AllowDBNull = false;
                this.columnChangedByUserCode.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblInOutChangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblInOutChangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonelCalculatedItemsDataTable : DataTable {
            private DataColumn columnPersonnelCode;
            private DataColumn columnCalculationDate;
            private DataColumn columnCalculatedItemCode;
            private DataColumn columnCalculatedValue;
            
            public tblPersonelCalculatedItemsDataTable() {
                this.TableName = "tblPersonelCalculatedItems";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn CalculationDateColumn {
                get {
                    return this.columnCalculationDate;
                }
            }
            
            public DataColumn CalculatedItemCodeColumn {
                get {
                    return this.columnCalculatedItemCode;
                }
            }
            
            public DataColumn CalculatedValueColumn {
                get {
                    return this.columnCalculatedValue;
                }
            }
            
            private void InitClass() {
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnCalculationDate = new DataColumn("CalculationDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnCalculationDate);
                this.columnCalculatedItemCode = new DataColumn("CalculatedItemCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnCalculatedItemCode);
                this.columnCalculatedValue = new DataColumn("CalculatedValue", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnCalculatedValue);
                this.columnPersonnelCode.AllowDBNull = false;
                this.columnCalculationDate.AllowDBNull = false;
                this.columnCalculatedItemCode.AllowDBNull = false;
                this.columnCalculatedValue.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonelCalculatedItemsRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonelCalculatedItemsRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonnelDaysDataTable : DataTable {
            private DataColumn columnInOutCard;
            private DataColumn columnDateString;
            private DataColumn columnWorkGroup;
            private DataColumn columnWorkingPeriod;
            private DataColumn columnPersonnelCode;
            private DataColumn columnDayType;
            private DataColumn columnWorkGroupName;
            private DataColumn columnWorkingPeriodName;
            private DataColumn columnDate;
            
            public tblPersonnelDaysDataTable() {
                this.TableName = "tblPersonnelDays";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn InOutCardColumn {
                get {
                    return this.columnInOutCard;
                }
            }
            
            public DataColumn DateStringColumn {
                get {
                    return this.columnDateString;
                }
            }
            
            public DataColumn WorkGroupColumn {
                get {
                    return this.columnWorkGroup;
                }
            }
            
            public DataColumn WorkingPeriodColumn {
                get {
                    return this.columnWorkingPeriod;
                }
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn DayTypeColumn {
                get {
                    return this.columnDayType;
                }
            }
            
            public DataColumn WorkGroupNameColumn {
                get {
                    return this.columnWorkGroupName;
                }
            }
            
            public DataColumn WorkingPeriodNameColumn {
                get {
                    return this.columnWorkingPeriodName;
                }
            }
            
            public DataColumn DateColumn {
                get {
                    return this.columnDate;
                }
            }
            
            private void InitClass() {
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnDateString = new DataColumn("DateString", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDateString);
                this.columnWorkGroup = new DataColumn("WorkGroup", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroup);
                this.columnWorkingPeriod = new DataColumn("WorkingPeriod", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriod);
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnDayType = new DataColumn("DayType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDayType);
                this.columnWorkGroupName = new DataColumn("WorkGroupName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupName);
                this.columnWorkingPeriodName = new DataColumn("WorkingPeriodName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodName);
                this.columnDate = new DataColumn("Date", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnDate);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonnelDaysRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonnelDaysRow);
            }
        }
        
        public partial class tblInOutTypeDataTable {
            private DataColumn columnName;
            private DataColumn columnValue;
            
            private tblInOutTypeRowChangeEventHandler zl;
            
            private tblInOutTypeRowChangeEventHandler zm;
            
            private tblInOutTypeRowChangeEventHandler zn;
            
            private tblInOutTypeRowChangeEventHandler zo;
            
            public event tblInOutTypeRowChangeEventHandler tblInOutTypeRowChanging {
                add {
                    this.zl += value;
                }
                remove {
                    this.zl -= value;
                }
            }
            
            public event tblInOutTypeRowChangeEventHandler tblInOutTypeRowChanged {
                add {
                    this.zm += value;
                }
                remove {
                    this.zm -= value;
                }
            }
            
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
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblCalculationItemDataTable : DataTable {
            private DataColumn columnCalculationItemCode;
            private DataColumn columnItemType;
            private DataColumn columnDescription;
            private DataColumn columnCultureName;
            private DataColumn columnName;
            
            public tblCalculationItemDataTable() {
                this.TableName = "tblCalculationItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn CalculationItemCodeColumn {
                get {
                    return this.columnCalculationItemCode;
                }
            }
            
            public DataColumn ItemTypeColumn {
                get {
                    return this.columnItemType;
                }
            }
            
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public DataColumn CultureNameColumn {
                get {
                    return this.columnCultureName;
                }
            }
            
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            private void InitClass() {
                this.columnCalculationItemCode = new DataColumn("CalculationItemCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnCalculationItemCode);
                this.columnItemType = new DataColumn("ItemType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnItemType);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCultureName = new DataColumn("CultureName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCultureName);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCalculationItemCode.AllowDBNull = false;
                this.columnItemType.AllowDBNull = false;
                this.columnCultureName.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCalculationItemRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblCalculationItemRow);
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
        public partial class tblInOutDataTable : DataTable {
            private DataColumn columnOrderID;
            private DataColumn columnInOutCard;
            private DataColumn columnInOutDate;
            private DataColumn columnInOutTime;
            private DataColumn columnInOutType;
            private DataColumn columnDeviceNumber;
            private DataColumn columnInOutHasExtraProperty;
            
            public tblInOutDataTable() {
                this.TableName = "tblInOut";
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
            
            public DataColumn InOutHasExtraPropertyColumn {
                get {
                    return this.columnInOutHasExtraProperty;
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
                this.columnInOutHasExtraProperty = new DataColumn("InOutHasExtraProperty", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnInOutHasExtraProperty);
                this.columnOrderID.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnInOutDate.AllowDBNull = false;
                this.columnInOutType.AllowDBNull = false;
                this.columnDeviceNumber.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblInOutRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblInOutRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonelDataDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnInOutCard;
            private DataColumn columnName;
            private DataColumn columnFamily;
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnEmploymentTypeCode;
            private DataColumn columnEmploymentDate;
            private DataColumn columnWorkGroupCode;
            private DataColumn columnPersonalNumber;
            private DataColumn columnCardingTypeCode;
            private DataColumn columnEndOfEmployment;
            
            public tblPersonelDataDataTable() {
                this.TableName = "tblPersonelData";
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
            
            public DataColumn EmploymentDateColumn {
                get {
                    return this.columnEmploymentDate;
                }
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn PersonalNumberColumn {
                get {
                    return this.columnPersonalNumber;
                }
            }
            
            public DataColumn CardingTypeCodeColumn {
                get {
                    return this.columnCardingTypeCode;
                }
            }
            
            public DataColumn EndOfEmploymentColumn {
                get {
                    return this.columnEndOfEmployment;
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
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnEmploymentTypeCode = new DataColumn("EmploymentTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeCode);
                this.columnEmploymentDate = new DataColumn("EmploymentDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentDate);
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnPersonalNumber = new DataColumn("PersonalNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalNumber);
                this.columnCardingTypeCode = new DataColumn("CardingTypeCode", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnCardingTypeCode);
                this.columnEndOfEmployment = new DataColumn("EndOfEmployment", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEndOfEmployment);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnFamily.AllowDBNull = false;
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnEmploymentTypeCode.AllowDBNull = false;
                this.columnEmploymentDate.AllowDBNull = false;
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnCardingTypeCode.AllowDBNull = false;
                this.columnEndOfEmployment.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonelDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonelDataRow);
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
        public partial class tblWorkingPlaceDataTable : DataTable {
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnWorkingPlaceName;
            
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
            
            private void InitClass() {
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnWorkingPlaceName = new DataColumn("WorkingPlaceName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceName);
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
        ///Row event argument class
        ///</summary>
        public class tblWorkGroupWorkingPeriodJunktionRowChangeEvent : global::System.EventArgs {
            private tblWorkGroupWorkingPeriodJunktionRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupWorkingPeriodJunktionRowChangeEvent(tblWorkGroupWorkingPeriodJunktionRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupWorkingPeriodJunktionRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblWorkingPeriodRowChangeEvent : global::System.EventArgs {
            private tblWorkingPeriodRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkingPeriodRowChangeEvent(tblWorkingPeriodRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkingPeriodRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblPersonnelWorkingPeriodChangeRowChangeEvent : global::System.EventArgs {
            private tblPersonnelWorkingPeriodChangeRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonnelWorkingPeriodChangeRowChangeEvent(tblPersonnelWorkingPeriodChangeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonnelWorkingPeriodChangeRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblSearchPersonelDataRowChangeEvent : global::System.EventArgs {
            private tblSearchPersonelDataRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSearchPersonelDataRowChangeEvent(tblSearchPersonelDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSearchPersonelDataRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblInOutCardChangeRowChangeEvent : global::System.EventArgs {
            private tblInOutCardChangeRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutCardChangeRowChangeEvent(tblInOutCardChangeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutCardChangeRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblInOutChangeRowChangeEvent : global::System.EventArgs {
            private tblInOutChangeRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutChangeRowChangeEvent(tblInOutChangeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutChangeRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblPersonelCalculatedItemsRowChangeEvent : global::System.EventArgs {
            private tblPersonelCalculatedItemsRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonelCalculatedItemsRowChangeEvent(tblPersonelCalculatedItemsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonelCalculatedItemsRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblPersonnelDaysRowChangeEvent : global::System.EventArgs {
            private tblPersonnelDaysRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonnelDaysRowChangeEvent(tblPersonnelDaysRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonnelDaysRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblCalculationItemRowChangeEvent : global::System.EventArgs {
            private tblCalculationItemRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCalculationItemRowChangeEvent(tblCalculationItemRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCalculationItemRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblEmploymentTypeRowChangeEvent : global::System.EventArgs {
            private tblEmploymentTypeRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblEmploymentTypeRowChangeEvent(tblEmploymentTypeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblEmploymentTypeRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblInOutRowChangeEvent : global::System.EventArgs {
            private tblInOutRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutRowChangeEvent(tblInOutRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblPersonelDataRowChangeEvent : global::System.EventArgs {
            private tblPersonelDataRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonelDataRowChangeEvent(tblPersonelDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonelDataRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblWorkGroupsRowChangeEvent : global::System.EventArgs {
            private tblWorkGroupsRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupsRowChangeEvent(tblWorkGroupsRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupsRow Row {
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
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblWorkingPlaceRowChangeEvent : global::System.EventArgs {
            private tblWorkingPlaceRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkingPlaceRowChangeEvent(tblWorkingPlaceRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkingPlaceRow Row {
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
    }
}
