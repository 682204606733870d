namespace InOutControl.Base.DataLayer {
    
    
    public partial class DSBasePersonelsInformations : global::System.Data.DataSet {
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblPersonalExtraInfoRow : global::System.Data.DataRow {
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string BirthPlace {
                get {
                    if (this.IsBirthPlaceNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.BirthPlaceColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.BirthPlaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime BirthDate {
                get {
                    try {
                        return ((global::System.DateTime)(this[this.tabletblPersonalExtraInfo.BirthDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'BirthDate\' in table \'tblPersonalExtraInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.BirthDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string IDExport {
                get {
                    if (this.IsIDExportNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.IDExportColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.IDExportColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public byte SexCode {
                get {
                    try {
                        return ((byte)(this[this.tabletblPersonalExtraInfo.SexCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SexCode\' in table \'tblPersonalExtraInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.SexCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string GraduatePlace {
                get {
                    if (this.IsGraduatePlaceNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.GraduatePlaceColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.GraduatePlaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool Married {
                get {
                    try {
                        return ((bool)(this[this.tabletblPersonalExtraInfo.MarriedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Married\' in table \'tblPersonalExtraInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.MarriedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public byte ChildsCount {
                get {
                    try {
                        return ((byte)(this[this.tabletblPersonalExtraInfo.ChildsCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ChildsCount\' in table \'tblPersonalExtraInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.ChildsCountColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string CostCode {
                get {
                    if (this.IsCostCodeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.CostCodeColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.CostCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Service {
                get {
                    if (this.IsServiceNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.ServiceColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.ServiceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Heading {
                get {
                    if (this.IsHeadingNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.HeadingColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.HeadingColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public byte[] PersonalPhoto {
                get {
                    try {
                        return ((byte[])(this[this.tabletblPersonalExtraInfo.PersonalPhotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonalPhoto\' in table \'tblPersonalExtraInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.PersonalPhotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Address {
                get {
                    if (this.IsAddressNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.AddressColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.AddressColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string PhoneNumber {
                get {
                    if (this.IsPhoneNumberNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.PhoneNumberColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.PhoneNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string Grade {
                get {
                    if (this.IsGradeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.GradeColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.GradeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string StudyField {
                get {
                    if (this.IsStudyFieldNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.StudyFieldColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.StudyFieldColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string NationalID {
                get {
                    if (this.IsNationalIDNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.NationalIDColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.NationalIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string PostalCode {
                get {
                    if (this.IsPostalCodeNull()) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblPersonalExtraInfo.PostalCodeColumn]));
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.PostalCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool PersonelHasExtraProperty {
                get {
                    try {
                        return ((bool)(this[this.tabletblPersonalExtraInfo.PersonelHasExtraPropertyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonelHasExtraProperty\' in table \'tblPersonalExtraInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.PersonelHasExtraPropertyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string SexCodeDesc {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonalExtraInfo.SexCodeDescColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'SexCodeDesc\' in table \'tblPersonalExtraInfo\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalExtraInfo.SexCodeDescColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblPersonalDataRow tblPersonalDataRow {
                get {
                    return ((tblPersonalDataRow)(this.GetParentRow(this.Table.ParentRelations["tblPersonalData_tblPersonalExtraInfo"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblPersonalData_tblPersonalExtraInfo"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPersonalNumberNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.PersonalNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPersonalNumberNull() {
                this[this.tabletblPersonalExtraInfo.PersonalNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPersonalDepartmentCodeNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.PersonalDepartmentCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPersonalDepartmentCodeNull() {
                this[this.tabletblPersonalExtraInfo.PersonalDepartmentCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsFatherNameNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.FatherNameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetFatherNameNull() {
                this[this.tabletblPersonalExtraInfo.FatherNameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIDNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.IDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIDNull() {
                this[this.tabletblPersonalExtraInfo.IDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBirthPlaceNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.BirthPlaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBirthPlaceNull() {
                this[this.tabletblPersonalExtraInfo.BirthPlaceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsBirthDateNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.BirthDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetBirthDateNull() {
                this[this.tabletblPersonalExtraInfo.BirthDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsIDExportNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.IDExportColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetIDExportNull() {
                this[this.tabletblPersonalExtraInfo.IDExportColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSexCodeNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.SexCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSexCodeNull() {
                this[this.tabletblPersonalExtraInfo.SexCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGraduatePlaceNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.GraduatePlaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGraduatePlaceNull() {
                this[this.tabletblPersonalExtraInfo.GraduatePlaceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsMarriedNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.MarriedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetMarriedNull() {
                this[this.tabletblPersonalExtraInfo.MarriedColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsChildsCountNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.ChildsCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetChildsCountNull() {
                this[this.tabletblPersonalExtraInfo.ChildsCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsCostCodeNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.CostCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetCostCodeNull() {
                this[this.tabletblPersonalExtraInfo.CostCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsServiceNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.ServiceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetServiceNull() {
                this[this.tabletblPersonalExtraInfo.ServiceColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsHeadingNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.HeadingColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetHeadingNull() {
                this[this.tabletblPersonalExtraInfo.HeadingColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPersonalPhotoNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.PersonalPhotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPersonalPhotoNull() {
                this[this.tabletblPersonalExtraInfo.PersonalPhotoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsAddressNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.AddressColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetAddressNull() {
                this[this.tabletblPersonalExtraInfo.AddressColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPhoneNumberNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.PhoneNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPhoneNumberNull() {
                this[this.tabletblPersonalExtraInfo.PhoneNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsGradeNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.GradeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetGradeNull() {
                this[this.tabletblPersonalExtraInfo.GradeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsStudyFieldNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.StudyFieldColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetStudyFieldNull() {
                this[this.tabletblPersonalExtraInfo.StudyFieldColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsNationalIDNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.NationalIDColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetNationalIDNull() {
                this[this.tabletblPersonalExtraInfo.NationalIDColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPostalCodeNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.PostalCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPostalCodeNull() {
                this[this.tabletblPersonalExtraInfo.PostalCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsPersonelHasExtraPropertyNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.PersonelHasExtraPropertyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetPersonelHasExtraPropertyNull() {
                this[this.tabletblPersonalExtraInfo.PersonelHasExtraPropertyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsSexCodeDescNull() {
                return this.IsNull(this.tabletblPersonalExtraInfo.SexCodeDescColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetSexCodeDescNull() {
                this[this.tabletblPersonalExtraInfo.SexCodeDescColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblSexRow[] GettblSexRows() {
                if ((this.Table.ChildRelations["tblPersonalExtraInfo_tblSex"] == null)) {
                    return new tblSexRow[0];
                }
                else {
                    return ((tblSexRow[])(base.GetChildRows(this.Table.ChildRelations["tblPersonalExtraInfo_tblSex"])));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblMarriagestateRow[] GettblMarriagestateRows() {
                if ((this.Table.ChildRelations["tblPersonalExtraInfo_tblMarriagestate"] == null)) {
                    return new tblMarriagestateRow[0];
                }
                else {
                    return ((tblMarriagestateRow[])(base.GetChildRows(this.Table.ChildRelations["tblPersonalExtraInfo_tblMarriagestate"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWorkGroupsRow : global::System.Data.DataRow {
            
            private tblWorkGroupsDataTable tabletblWorkGroups;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblWorkGroupsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWorkGroups = ((tblWorkGroupsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int WorkGroupCode {
                get {
                    return ((int)(this[this.tabletblWorkGroups.WorkGroupCodeColumn]));
                }
                set {
                    this[this.tabletblWorkGroups.WorkGroupCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string WorkGroupName {
                get {
                    return ((string)(this[this.tabletblWorkGroups.WorkGroupNameColumn]));
                }
                set {
                    this[this.tabletblWorkGroups.WorkGroupNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblPersonalDataRow tblPersonalDataRow {
                get {
                    return ((tblPersonalDataRow)(this.GetParentRow(this.Table.ParentRelations["tblPersonalData_tblWorkGroups"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblPersonalData_tblWorkGroups"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblPersonalCalculationParametersRow : global::System.Data.DataRow {
            
            private tblPersonalCalculationParametersDataTable tabletblPersonalCalculationParameters;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblPersonalCalculationParametersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPersonalCalculationParameters = ((tblPersonalCalculationParametersDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int PersonalCode {
                get {
                    return ((int)(this[this.tabletblPersonalCalculationParameters.PersonalCodeColumn]));
                }
                set {
                    this[this.tabletblPersonalCalculationParameters.PersonalCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool EarlyOverTimePermission {
                get {
                    return ((bool)(this[this.tabletblPersonalCalculationParameters.EarlyOverTimePermissionColumn]));
                }
                set {
                    this[this.tabletblPersonalCalculationParameters.EarlyOverTimePermissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool FinalOverTimePermission {
                get {
                    return ((bool)(this[this.tabletblPersonalCalculationParameters.FinalOverTimePermissionColumn]));
                }
                set {
                    this[this.tabletblPersonalCalculationParameters.FinalOverTimePermissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool MiddleOverTimePermission {
                get {
                    return ((bool)(this[this.tabletblPersonalCalculationParameters.MiddleOverTimePermissionColumn]));
                }
                set {
                    this[this.tabletblPersonalCalculationParameters.MiddleOverTimePermissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool WorkingOnVacationPermission {
                get {
                    return ((bool)(this[this.tabletblPersonalCalculationParameters.WorkingOnVacationPermissionColumn]));
                }
                set {
                    this[this.tabletblPersonalCalculationParameters.WorkingOnVacationPermissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool NightWorkPermission {
                get {
                    return ((bool)(this[this.tabletblPersonalCalculationParameters.NightWorkPermissionColumn]));
                }
                set {
                    this[this.tabletblPersonalCalculationParameters.NightWorkPermissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool FridayWorkPermission {
                get {
                    return ((bool)(this[this.tabletblPersonalCalculationParameters.FridayWorkPermissionColumn]));
                }
                set {
                    this[this.tabletblPersonalCalculationParameters.FridayWorkPermissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool ThursdayWorkPermission {
                get {
                    return ((bool)(this[this.tabletblPersonalCalculationParameters.ThursdayWorkPermissionColumn]));
                }
                set {
                    this[this.tabletblPersonalCalculationParameters.ThursdayWorkPermissionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public short ParameterListCode {
                get {
                    return ((short)(this[this.tabletblPersonalCalculationParameters.ParameterListCodeColumn]));
                }
                set {
                    this[this.tabletblPersonalCalculationParameters.ParameterListCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblPersonalDataRow tblPersonalDataRow {
                get {
                    return ((tblPersonalDataRow)(this.GetParentRow(this.Table.ParentRelations["tblPersonalData_tblPersonalCalculationParameters"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblPersonalData_tblPersonalCalculationParameters"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWorkingPlaceRow : global::System.Data.DataRow {
            
            private tblWorkingPlaceDataTable tabletblWorkingPlace;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblWorkingPlaceRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWorkingPlace = ((tblWorkingPlaceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int WorkingPlaceCode {
                get {
                    return ((int)(this[this.tabletblWorkingPlace.WorkingPlaceCodeColumn]));
                }
                set {
                    this[this.tabletblWorkingPlace.WorkingPlaceCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string WorkingPlaceName {
                get {
                    return ((string)(this[this.tabletblWorkingPlace.WorkingPlaceNameColumn]));
                }
                set {
                    this[this.tabletblWorkingPlace.WorkingPlaceNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string WorkingPlaceDescription {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkingPlace.WorkingPlaceDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingPlaceDescription\' in table \'tblWorkingPlace\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkingPlace.WorkingPlaceDescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblPersonalDataRow tblPersonalDataRow {
                get {
                    return ((tblPersonalDataRow)(this.GetParentRow(this.Table.ParentRelations["tblPersonalData_tblWorkingPlace"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblPersonalData_tblWorkingPlace"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public bool IsWorkingPlaceDescriptionNull() {
                return this.IsNull(this.tabletblWorkingPlace.WorkingPlaceDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public void SetWorkingPlaceDescriptionNull() {
                this[this.tabletblWorkingPlace.WorkingPlaceDescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblInOutCardChangeRow : global::System.Data.DataRow {
            
            private tblInOutCardChangeDataTable tabletblInOutCardChange;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblInOutCardChangeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblInOutCardChange = ((tblInOutCardChangeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int PersonalCode {
                get {
                    return ((int)(this[this.tabletblInOutCardChange.PersonalCodeColumn]));
                }
                set {
                    this[this.tabletblInOutCardChange.PersonalCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string InOutCard {
                get {
                    return ((string)(this[this.tabletblInOutCardChange.InOutCardColumn]));
                }
                set {
                    this[this.tabletblInOutCardChange.InOutCardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime InOutStartDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblInOutCardChange.InOutStartDateColumn]));
                }
                set {
                    this[this.tabletblInOutCardChange.InOutStartDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public System.DateTime InOutEndDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblInOutCardChange.InOutEndDateColumn]));
                }
                set {
                    this[this.tabletblInOutCardChange.InOutEndDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public tblPersonalDataRow tblPersonalDataRow {
                get {
                    return ((tblPersonalDataRow)(this.GetParentRow(this.Table.ParentRelations["tblPersonalData_tblInOutCardChange"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblPersonalData_tblInOutCardChange"]);
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblEmploymentTypeRow : global::System.Data.DataRow {
            
            private tblEmploymentTypeDataTable tabletblEmploymentType;
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            internal tblEmploymentTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblEmploymentType = ((tblEmploymentTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public int EmploymentTypeCode {
                get {
                    return ((int)(this[this.tabletblEmploymentType.EmploymentTypeCodeColumn]));
                }
                set {
                    this[this.tabletblEmploymentType.EmploymentTypeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string EmploymentTypeName {
                get {
                    return ((string)(this[this.tabletblEmploymentType.EmploymentTypeNameColumn]));
                }
                set {
                    this[this.tabletblEmploymentType.EmploymentTypeNameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCode()]
            public string EmploymentTypeDescription {
                get {
                    try {
                        return ((string)(this[this.tabletblEmploymentType.EmploymentTypeDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmploymentTypeDescription\' in table \'tblEmploymentType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblEmploymentType.EmploymentTypeDescriptionColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
