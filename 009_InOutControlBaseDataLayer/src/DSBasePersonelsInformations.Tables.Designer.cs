namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    public partial class DSBasePersonelsInformations : global::System.Data.DataSet {
        private tblPersonalExtraInfoDataTable tabletblPersonalExtraInfo;
        private tblPersonalDataDataTable tabletblPersonalData;
        private tblSexDataTable tabletblSex;
        private tblMarriagestateDataTable tabletblMarriagestate;
        private tblWorkGroupsDataTable tabletblWorkGroups;
        private tblPersonalCalculationParametersDataTable tabletblPersonalCalculationParameters;
        private tblWorkingPlaceDataTable tabletblWorkingPlace;
        private tblInOutCardChangeDataTable tabletblInOutCardChange;
        private tblEmploymentTypeDataTable tabletblEmploymentType;
        private tblPersonnelLeavesDataTable tabletblPersonnelLeaves;
        
        private DataRelation relationtblPersonalData_tblPersonalExtraInfo;
        
        private DataRelation relationtblPersonalExtraInfo_tblSex;
        
        private DataRelation relationtblPersonalExtraInfo_tblMarriagestate;
        
        private DataRelation relationtblPersonalData_tblWorkGroups;
        
        private DataRelation relationtblPersonalData_tblPersonalCalculationParameters;
        
        private DataRelation relationtblPersonalData_tblWorkingPlace;
        
        private DataRelation relationtblPersonalData_tblInOutCardChange;
        
        public DSBasePersonelsInformations() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public tblPersonalExtraInfoDataTable tblPersonalExtraInfo {
            get {
                return this.tabletblPersonalExtraInfo;
            }
        }
        
        public tblPersonalDataDataTable tblPersonalData {
            get {
                return this.tabletblPersonalData;
            }
        }
        
        public tblSexDataTable tblSex {
            get {
                return this.tabletblSex;
            }
        }
        
        public tblMarriagestateDataTable tblMarriagestate {
            get {
                return this.tabletblMarriagestate;
            }
        }
        
        public tblWorkGroupsDataTable tblWorkGroups {
            get {
                return this.tabletblWorkGroups;
            }
        }
        
        public tblPersonalCalculationParametersDataTable tblPersonalCalculationParameters {
            get {
                return this.tabletblPersonalCalculationParameters;
            }
        }
        
        public tblWorkingPlaceDataTable tblWorkingPlace {
            get {
                return this.tabletblWorkingPlace;
            }
        }
        
        public tblInOutCardChangeDataTable tblInOutCardChange {
            get {
                return this.tabletblInOutCardChange;
            }
        }
        
        public tblEmploymentTypeDataTable tblEmploymentType {
            get {
                return this.tabletblEmploymentType;
            }
        }
        
        public tblPersonnelLeavesDataTable tblPersonnelLeaves {
            get {
                return this.tabletblPersonnelLeaves;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DSBasePersonelsInformations";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSBasePersonelsInformations.xsd";
            this.EnforceConstraints = true;
            this.tabletblPersonalExtraInfo = new tblPersonalExtraInfoDataTable();
            base.Tables.Add(this.tabletblPersonalExtraInfo);
            this.tabletblPersonalData = new tblPersonalDataDataTable();
            base.Tables.Add(this.tabletblPersonalData);
            this.tabletblSex = new tblSexDataTable();
            base.Tables.Add(this.tabletblSex);
            this.tabletblMarriagestate = new tblMarriagestateDataTable();
            base.Tables.Add(this.tabletblMarriagestate);
            this.tabletblWorkGroups = new tblWorkGroupsDataTable();
            base.Tables.Add(this.tabletblWorkGroups);
            this.tabletblPersonalCalculationParameters = new tblPersonalCalculationParametersDataTable();
            base.Tables.Add(this.tabletblPersonalCalculationParameters);
            this.tabletblWorkingPlace = new tblWorkingPlaceDataTable();
            base.Tables.Add(this.tabletblWorkingPlace);
            this.tabletblInOutCardChange = new tblInOutCardChangeDataTable();
            base.Tables.Add(this.tabletblInOutCardChange);
            this.tabletblEmploymentType = new tblEmploymentTypeDataTable();
            base.Tables.Add(this.tabletblEmploymentType);
            this.tabletblPersonnelLeaves = new tblPersonnelLeavesDataTable();
            base.Tables.Add(this.tabletblPersonnelLeaves);
            this.relationtblPersonalData_tblPersonalExtraInfo = new DataRelation("tblPersonalData_tblPersonalExtraInfo", new DataColumn[] {
                        this.tabletblPersonalData.PersonalCodeColumn}, new DataColumn[] {
                        this.tabletblPersonalExtraInfo.PersonalCodeColumn}, false);
            this.Relations.Add(this.relationtblPersonalData_tblPersonalExtraInfo);
            this.relationtblPersonalExtraInfo_tblSex = new DataRelation("tblPersonalExtraInfo_tblSex", new DataColumn[] {
                        this.tabletblPersonalExtraInfo.SexCodeColumn}, new DataColumn[] {
                        this.tabletblSex.SexCodeColumn}, false);
            this.Relations.Add(this.relationtblPersonalExtraInfo_tblSex);
            this.relationtblPersonalExtraInfo_tblMarriagestate = new DataRelation("tblPersonalExtraInfo_tblMarriagestate", new DataColumn[] {
                        this.tabletblPersonalExtraInfo.MarriedColumn}, new DataColumn[] {
                        this.tabletblMarriagestate.MarriedColumn}, false);
            this.Relations.Add(this.relationtblPersonalExtraInfo_tblMarriagestate);
            this.relationtblPersonalData_tblWorkGroups = new DataRelation("tblPersonalData_tblWorkGroups", new DataColumn[] {
                        this.tabletblPersonalData.WorkGroupCodeColumn}, new DataColumn[] {
                        this.tabletblWorkGroups.WorkGroupCodeColumn}, false);
            this.Relations.Add(this.relationtblPersonalData_tblWorkGroups);
            this.relationtblPersonalData_tblPersonalCalculationParameters = new DataRelation("tblPersonalData_tblPersonalCalculationParameters", new DataColumn[] {
                        this.tabletblPersonalData.PersonalCodeColumn}, new DataColumn[] {
                        this.tabletblPersonalCalculationParameters.PersonalCodeColumn}, false);
            this.Relations.Add(this.relationtblPersonalData_tblPersonalCalculationParameters);
            this.relationtblPersonalData_tblWorkingPlace = new DataRelation("tblPersonalData_tblWorkingPlace", new DataColumn[] {
                        this.tabletblPersonalData.WorkingPlaceCodeColumn}, new DataColumn[] {
                        this.tabletblWorkingPlace.WorkingPlaceCodeColumn}, false);
            this.Relations.Add(this.relationtblPersonalData_tblWorkingPlace);
            this.relationtblPersonalData_tblInOutCardChange = new DataRelation("tblPersonalData_tblInOutCardChange", new DataColumn[] {
                        this.tabletblPersonalData.PersonalCodeColumn}, new DataColumn[] {
                        this.tabletblInOutCardChange.PersonalCodeColumn}, false);
            this.Relations.Add(this.relationtblPersonalData_tblInOutCardChange);
        }
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonalExtraInfoDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnBirthPlace;
            private DataColumn columnBirthDate;
            private DataColumn columnIDExport;
            private DataColumn columnSexCode;
            private DataColumn columnGraduatePlace;
            private DataColumn columnMarried;
            private DataColumn columnChildsCount;
            private DataColumn columnCostCode;
            private DataColumn columnService;
            private DataColumn columnHeading;
            private DataColumn columnPersonalPhoto;
            private DataColumn columnAddress;
            private DataColumn columnPhoneNumber;
            private DataColumn columnGrade;
            private DataColumn columnStudyField;
            private DataColumn columnNationalID;
            private DataColumn columnPostalCode;
            private DataColumn columnPersonelHasExtraProperty;
            private DataColumn columnSexCodeDesc;
            private DataColumn columnPersonalNumber;
            private DataColumn columnPersonalDepartmentCode;
            private DataColumn columnFatherName;
            private DataColumn columnID;
            
            public tblPersonalExtraInfoDataTable() {
                this.TableName = "tblPersonalExtraInfo";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            public DataColumn BirthPlaceColumn {
                get {
                    return this.columnBirthPlace;
                }
            }
            
            public DataColumn BirthDateColumn {
                get {
                    return this.columnBirthDate;
                }
            }
            
            public DataColumn IDExportColumn {
                get {
                    return this.columnIDExport;
                }
            }
            
            public DataColumn SexCodeColumn {
                get {
                    return this.columnSexCode;
                }
            }
            
            public DataColumn GraduatePlaceColumn {
                get {
                    return this.columnGraduatePlace;
                }
            }
            
            public DataColumn MarriedColumn {
                get {
                    return this.columnMarried;
                }
            }
            
            public DataColumn ChildsCountColumn {
                get {
                    return this.columnChildsCount;
                }
            }
            
            public DataColumn CostCodeColumn {
                get {
                    return this.columnCostCode;
                }
            }
            
            public DataColumn ServiceColumn {
                get {
                    return this.columnService;
                }
            }
            
            public DataColumn HeadingColumn {
                get {
                    return this.columnHeading;
                }
            }
            
            public DataColumn PersonalPhotoColumn {
                get {
                    return this.columnPersonalPhoto;
                }
            }
            
            public DataColumn AddressColumn {
                get {
                    return this.columnAddress;
                }
            }
            
            public DataColumn PhoneNumberColumn {
                get {
                    return this.columnPhoneNumber;
                }
            }
            
            public DataColumn GradeColumn {
                get {
                    return this.columnGrade;
                }
            }
            
            public DataColumn StudyFieldColumn {
                get {
                    return this.columnStudyField;
                }
            }
            
            public DataColumn NationalIDColumn {
                get {
                    return this.columnNationalID;
                }
            }
            
            public DataColumn PostalCodeColumn {
                get {
                    return this.columnPostalCode;
                }
            }
            
            public DataColumn PersonelHasExtraPropertyColumn {
                get {
                    return this.columnPersonelHasExtraProperty;
                }
            }
            
            public DataColumn SexCodeDescColumn {
                get {
                    return this.columnSexCodeDesc;
                }
            }
            
            public DataColumn PersonalNumberColumn {
                get {
                    return this.columnPersonalNumber;
                }
            }
            
            public DataColumn PersonalDepartmentCodeColumn {
                get {
                    return this.columnPersonalDepartmentCode;
                }
            }
            
            public DataColumn FatherNameColumn {
                get {
                    return this.columnFatherName;
                }
            }
            
            public DataColumn IDColumn {
                get {
                    return this.columnID;
                }
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnBirthPlace = new DataColumn("BirthPlace", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnBirthPlace);
                this.columnBirthDate = new DataColumn("BirthDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnBirthDate);
                this.columnIDExport = new DataColumn("IDExport", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnIDExport);
                this.columnSexCode = new DataColumn("SexCode", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnSexCode);
                this.columnGraduatePlace = new DataColumn("GraduatePlace", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGraduatePlace);
                this.columnMarried = new DataColumn("Married", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnMarried);
                this.columnChildsCount = new DataColumn("ChildsCount", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnChildsCount);
                this.columnCostCode = new DataColumn("CostCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCostCode);
                this.columnService = new DataColumn("Service", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnService);
                this.columnHeading = new DataColumn("Heading", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnHeading);
                this.columnPersonalPhoto = new DataColumn("PersonalPhoto", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalPhoto);
                this.columnAddress = new DataColumn("Address", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAddress);
                this.columnPhoneNumber = new DataColumn("PhoneNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPhoneNumber);
                this.columnGrade = new DataColumn("Grade", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnGrade);
                this.columnStudyField = new DataColumn("StudyField", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnStudyField);
                this.columnNationalID = new DataColumn("NationalID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnNationalID);
                this.columnPostalCode = new DataColumn("PostalCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPostalCode);
                this.columnPersonelHasExtraProperty = new DataColumn("PersonelHasExtraProperty", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnPersonelHasExtraProperty);
                this.columnSexCodeDesc = new DataColumn("SexCodeDesc", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnSexCodeDesc);
                this.columnPersonalNumber = new DataColumn("PersonalNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalNumber);
                this.columnPersonalDepartmentCode = new DataColumn("PersonalDepartmentCode", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalDepartmentCode);
                this.columnFatherName = new DataColumn("FatherName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFatherName);
                this.columnID = new DataColumn("ID", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnID);
                this.columnPersonalCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonalExtraInfoRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonalExtraInfoRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonalDataDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnWorkGroupCode;
            private DataColumn columnWorkingPlaceCode;
            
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
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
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
        public partial class tblSexDataTable : DataTable {
            private DataColumn columnSexCode;
            
            public tblSexDataTable() {
                this.TableName = "tblSex";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn SexCodeColumn {
                get {
                    return this.columnSexCode;
                }
            }
            
            private void InitClass() {
                this.columnSexCode = new DataColumn("SexCode", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnSexCode);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSexRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblSexRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblMarriagestateDataTable : DataTable {
            private DataColumn columnMarried;
            
            public tblMarriagestateDataTable() {
                this.TableName = "tblMarriagestate";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn MarriedColumn {
                get {
                    return this.columnMarried;
                }
            }
            
            private void InitClass() {
                this.columnMarried = new DataColumn("Married", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnMarried);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblMarriagestateRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblMarriagestateRow);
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
        public partial class tblPersonalCalculationParametersDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnEarlyOverTimePermission;
            private DataColumn columnFinalOverTimePermission;
            private DataColumn columnMiddleOverTimePermission;
            private DataColumn columnWorkingOnVacationPermission;
            private DataColumn columnNightWorkPermission;
            private DataColumn columnFridayWorkPermission;
            private DataColumn columnThursdayWorkPermission;
            private DataColumn columnParameterListCode;
            
            public tblPersonalCalculationParametersDataTable() {
                this.TableName = "tblPersonalCalculationParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            public DataColumn EarlyOverTimePermissionColumn {
                get {
                    return this.columnEarlyOverTimePermission;
                }
            }
            
            public DataColumn FinalOverTimePermissionColumn {
                get {
                    return this.columnFinalOverTimePermission;
                }
            }
            
            public DataColumn MiddleOverTimePermissionColumn {
                get {
                    return this.columnMiddleOverTimePermission;
                }
            }
            
            public DataColumn WorkingOnVacationPermissionColumn {
                get {
                    return this.columnWorkingOnVacationPermission;
                }
            }
            
            public DataColumn NightWorkPermissionColumn {
                get {
                    return this.columnNightWorkPermission;
                }
            }
            
            public DataColumn FridayWorkPermissionColumn {
                get {
                    return this.columnFridayWorkPermission;
                }
            }
            
            public DataColumn ThursdayWorkPermissionColumn {
                get {
                    return this.columnThursdayWorkPermission;
                }
            }
            
            public DataColumn ParameterListCodeColumn {
                get {
                    return this.columnParameterListCode;
                }
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnEarlyOverTimePermission = new DataColumn("EarlyOverTimePermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEarlyOverTimePermission);
                this.columnFinalOverTimePermission = new DataColumn("FinalOverTimePermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnFinalOverTimePermission);
                this.columnMiddleOverTimePermission = new DataColumn("MiddleOverTimePermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnMiddleOverTimePermission);
                this.columnWorkingOnVacationPermission = new DataColumn("WorkingOnVacationPermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingOnVacationPermission);
                this.columnNightWorkPermission = new DataColumn("NightWorkPermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnNightWorkPermission);
                this.columnFridayWorkPermission = new DataColumn("FridayWorkPermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnFridayWorkPermission);
                this.columnThursdayWorkPermission = new DataColumn("ThursdayWorkPermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnThursdayWorkPermission);
                this.columnParameterListCode = new DataColumn("ParameterListCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnParameterListCode);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnEarlyOverTimePermission.AllowDBNull = false;
                this.columnFinalOverTimePermission.AllowDBNull = false;
                this.columnMiddleOverTimePermission.AllowDBNull = false;
                this.columnWorkingOnVacationPermission.AllowDBNull = false;
                this.columnNightWorkPermission.AllowDBNull = false;
                this.columnFridayWorkPermission.AllowDBNull = false;
                this.columnThursdayWorkPermission.AllowDBNull = false;
                this.columnParameterListCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonalCalculationParametersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonalCalculationParametersRow);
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
        public partial class tblInOutCardChangeDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnInOutCard;
            private DataColumn columnInOutStartDate;
            private DataColumn columnInOutEndDate;
            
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
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnInOutStartDate = new DataColumn("InOutStartDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInOutStartDate);
                this.columnInOutEndDate = new DataColumn("InOutEndDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInOutEndDate);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnInOutStartDate.AllowDBNull = false;
                this.columnInOutEndDate.AllowDBNull = false;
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
                this.columnEmploymentTypeDescription.AllowDBNull = false;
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
        public partial class tblPersonnelLeavesDataTable : DataTable {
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
            
            public tblPersonnelLeavesDataTable() {
                this.TableName = "tblPersonnelLeaves";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            }
        }
        
        public partial class tblPersonalExtraInfoRow {
            private tblPersonalExtraInfoDataTable tabletblPersonalExtraInfo;
            
            internal tblPersonalExtraInfoRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPersonalExtraInfo = ((tblPersonalExtraInfoDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblPersonalDataRow : DataRow {
            private tblPersonalDataDataTable tabletblPersonalData;
            
            internal tblPersonalDataRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPersonalData = ((tblPersonalDataDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblSexRow : DataRow {
            private tblSexDataTable tabletblSex;
            
            internal tblSexRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSex = ((tblSexDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblMarriagestateRow : DataRow {
            private tblMarriagestateDataTable tabletblMarriagestate;
            
            internal tblMarriagestateRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblMarriagestate = ((tblMarriagestateDataTable)(this.Table));
            }
        }
    }
}
