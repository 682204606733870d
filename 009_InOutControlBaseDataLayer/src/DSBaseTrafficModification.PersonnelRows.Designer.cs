#pragma warning disable 1591

namespace InOutControl.Base.DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSBaseTrafficModification : global::System.Data.DataSet {

        public partial class tblHourlyDutyChangesRow : global::System.Data.DataRow {

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblHourlyDutyChanges.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblHourlyDutyChanges\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblHourlyDutyChanges.DescriptionColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public InOutControl.Base.DataLayer.DSBaseTrafficModification.tblHourlyDutyRow tblHourlyDutyRow {
                get {
                    return ((InOutControl.Base.DataLayer.DSBaseTrafficModification.tblHourlyDutyRow)(this.GetParentRow(this.Table.ParentRelations["tblHourlyDuty_tblHourlyDutyChanges"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblHourlyDuty_tblHourlyDutyChanges"]);
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromTimeNull() {
                return this.IsNull(this.tabletblHourlyDutyChanges.FromTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromTimeNull() {
                this[this.tabletblHourlyDutyChanges.FromTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToTimeNull() {
                return this.IsNull(this.tabletblHourlyDutyChanges.ToTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToTimeNull() {
                this[this.tabletblHourlyDutyChanges.ToTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblHourlyDutyChanges.DescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblHourlyDutyChanges.DescriptionColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblHourlyDutyRow : global::System.Data.DataRow {
            private tblHourlyDutyDataTable tabletblHourlyDuty;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblHourlyDutyRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblHourlyDuty = ((tblHourlyDutyDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int OrderID {
                get {
                    return ((int)(this[this.tabletblHourlyDuty.OrderIDColumn]));
                }
                set {
                    this[this.tabletblHourlyDuty.OrderIDColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonnelCode {
                get {
                    return ((int)(this[this.tabletblHourlyDuty.PersonnelCodeColumn]));
                }
                set {
                    this[this.tabletblHourlyDuty.PersonnelCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime LeaveDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblHourlyDuty.LeaveDateColumn]));
                }
                set {
                    this[this.tabletblHourlyDuty.LeaveDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FromTime {
                get {
                    try {
                        return ((string)(this[this.tabletblHourlyDuty.FromTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FromTime\' in table \'tblHourlyDuty\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblHourlyDuty.FromTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ToTime {
                get {
                    try {
                        return ((string)(this[this.tabletblHourlyDuty.ToTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ToTime\' in table \'tblHourlyDuty\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblHourlyDuty.ToTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeaveCode {
                get {
                    return ((int)(this[this.tabletblHourlyDuty.LeaveCodeColumn]));
                }
                set {
                    this[this.tabletblHourlyDuty.LeaveCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public System.DateTime ExportDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblHourlyDuty.ExportDateColumn]));
                }
                set {
                    this[this.tabletblHourlyDuty.ExportDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public short ExportByUserCode {
                get {
                    return ((short)(this[this.tabletblHourlyDuty.ExportByUserCodeColumn]));
                }
                set {
                    this[this.tabletblHourlyDuty.ExportByUserCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFromTimeNull() {
                return this.IsNull(this.tabletblHourlyDuty.FromTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFromTimeNull() {
                this[this.tabletblHourlyDuty.FromTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsToTimeNull() {
                return this.IsNull(this.tabletblHourlyDuty.ToTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetToTimeNull() {
                this[this.tabletblHourlyDuty.ToTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblHourlyDutyChangesRow[] GettblHourlyDutyChangesRows() {
                if ((this.Table.ChildRelations["tblHourlyDuty_tblHourlyDutyChanges"] == null)) {
                    return new tblHourlyDutyChangesRow[0];
                }
                else {
                    return ((tblHourlyDutyChangesRow[])(base.GetChildRows(this.Table.ChildRelations["tblHourlyDuty_tblHourlyDutyChanges"])));
                }
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblPersonnelsRow : global::System.Data.DataRow {
            private tblPersonnelsDataTable tabletblPersonnels;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPersonnelsRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPersonnels = ((tblPersonnelsDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonnelCode {
                get {
                    try {
                        return ((int)(this[this.tabletblPersonnels.PersonnelCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonnelCode\' in table \'tblPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonnels.PersonnelCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonnels.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonnels.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Family {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonnels.FamilyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Family\' in table \'tblPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonnels.FamilyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNumber {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonnels.CardNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardNumber\' in table \'tblPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonnels.CardNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PersonnelNumber {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonnels.PersonnelNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonnelNumber\' in table \'tblPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonnels.PersonnelNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmploymentDate {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonnels.EmploymentDateColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmploymentDate\' in table \'tblPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonnels.EmploymentDateColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte[] Photo {
                get {
                    try {
                        return ((byte[])(this[this.tabletblPersonnels.PhotoColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Photo\' in table \'tblPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonnels.PhotoColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkingPlace {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonnels.WorkingPlaceColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingPlace\' in table \'tblPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonnels.WorkingPlaceColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonnelCodeNull() {
                return this.IsNull(this.tabletblPersonnels.PersonnelCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonnelCodeNull() {
                this[this.tabletblPersonnels.PersonnelCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblPersonnels.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabletblPersonnels.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFamilyNull() {
                return this.IsNull(this.tabletblPersonnels.FamilyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFamilyNull() {
                this[this.tabletblPersonnels.FamilyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNumberNull() {
                return this.IsNull(this.tabletblPersonnels.CardNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNumberNull() {
                this[this.tabletblPersonnels.CardNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonnelNumberNull() {
                return this.IsNull(this.tabletblPersonnels.PersonnelNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonnelNumberNull() {
                this[this.tabletblPersonnels.PersonnelNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmploymentDateNull() {
                return this.IsNull(this.tabletblPersonnels.EmploymentDateColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmploymentDateNull() {
                this[this.tabletblPersonnels.EmploymentDateColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPhotoNull() {
                return this.IsNull(this.tabletblPersonnels.PhotoColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPhotoNull() {
                this[this.tabletblPersonnels.PhotoColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkingPlaceNull() {
                return this.IsNull(this.tabletblPersonnels.WorkingPlaceColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkingPlaceNull() {
                this[this.tabletblPersonnels.WorkingPlaceColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblInOutTypeRow : global::System.Data.DataRow {
            private tblInOutTypeDataTable tabletblInOutType;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblInOutTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblInOutType = ((tblInOutTypeDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblInOutType.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblInOutType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblInOutType.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte Value {
                get {
                    try {
                        return ((byte)(this[this.tabletblInOutType.ValueColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Value\' in table \'tblInOutType\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblInOutType.ValueColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblInOutType.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabletblInOutType.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsValueNull() {
                return this.IsNull(this.tabletblInOutType.ValueColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetValueNull() {
                this[this.tabletblInOutType.ValueColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblSelectedPersonnelsForGeneralizationRow : global::System.Data.DataRow {
            private tblSelectedPersonnelsForGeneralizationDataTable tabletblSelectedPersonnelsForGeneralization;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblSelectedPersonnelsForGeneralizationRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSelectedPersonnelsForGeneralization = ((tblSelectedPersonnelsForGeneralizationDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblSelectedPersonnelsForGeneralization.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblSelectedPersonnelsForGeneralization\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSelectedPersonnelsForGeneralization.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Family {
                get {
                    try {
                        return ((string)(this[this.tabletblSelectedPersonnelsForGeneralization.FamilyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Family\' in table \'tblSelectedPersonnelsForGeneralization\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSelectedPersonnelsForGeneralization.FamilyColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonnelCode {
                get {
                    try {
                        return ((int)(this[this.tabletblSelectedPersonnelsForGeneralization.PersonnelCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonnelCode\' in table \'tblSelectedPersonnelsForGeneralization\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSelectedPersonnelsForGeneralization.PersonnelCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardNumber {
                get {
                    try {
                        return ((string)(this[this.tabletblSelectedPersonnelsForGeneralization.CardNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardNumber\' in table \'tblSelectedPersonnelsForGeneralization\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSelectedPersonnelsForGeneralization.CardNumberColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Selected {
                get {
                    try {
                        return ((bool)(this[this.tabletblSelectedPersonnelsForGeneralization.SelectedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Selected\' in table \'tblSelectedPersonnelsForGeneralization\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblSelectedPersonnelsForGeneralization.SelectedColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNameNull() {
                return this.IsNull(this.tabletblSelectedPersonnelsForGeneralization.NameColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNameNull() {
                this[this.tabletblSelectedPersonnelsForGeneralization.NameColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFamilyNull() {
                return this.IsNull(this.tabletblSelectedPersonnelsForGeneralization.FamilyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFamilyNull() {
                this[this.tabletblSelectedPersonnelsForGeneralization.FamilyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonnelCodeNull() {
                return this.IsNull(this.tabletblSelectedPersonnelsForGeneralization.PersonnelCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonnelCodeNull() {
                this[this.tabletblSelectedPersonnelsForGeneralization.PersonnelCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardNumberNull() {
                return this.IsNull(this.tabletblSelectedPersonnelsForGeneralization.CardNumberColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardNumberNull() {
                this[this.tabletblSelectedPersonnelsForGeneralization.CardNumberColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsSelectedNull() {
                return this.IsNull(this.tabletblSelectedPersonnelsForGeneralization.SelectedColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetSelectedNull() {
                this[this.tabletblSelectedPersonnelsForGeneralization.SelectedColumn] = global::System.Convert.DBNull;
            }
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblShiftDataRow : global::System.Data.DataRow {
            private tblShiftDataDataTable tabletblShiftData;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblShiftDataRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShiftData = ((tblShiftDataDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.NameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Name\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardingStartTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.CardingStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardingStartTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.CardingStartTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardingDuration {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.CardingDurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardingDuration\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.CardingDurationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shift1Start {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.Shift1StartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shift1Start\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.Shift1StartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shift1End {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.Shift1EndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shift1End\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.Shift1EndColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shift2Start {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.Shift2StartColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shift2Start\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.Shift2StartColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Shift2End {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.Shift2EndColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Shift2End\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.Shift2EndColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LunchStartTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.LunchStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LunchStartTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.LunchStartTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LunchEndtime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.LunchEndtimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LunchEndtime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.LunchEndtimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FloatingTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.FloatingTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FloatingTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.FloatingTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AutomaticShiftCompletionTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.AutomaticShiftCompletionTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutomaticShiftCompletionTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.AutomaticShiftCompletionTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string DayTypeCode {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.DayTypeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'DayTypeCode\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.DayTypeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IgnorableLackOfWork {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.IgnorableLackOfWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'IgnorableLackOfWork\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.IgnorableLackOfWorkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumLackOfWork {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MaximumLackOfWorkColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumLackOfWork\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MaximumLackOfWorkColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumEarlyOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MinimumEarlyOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumEarlyOverTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MinimumEarlyOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumEarlyOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MaximumEarlyOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumEarlyOverTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MaximumEarlyOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumFinalOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MinimumFinalOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MinimumFinalOverTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MinimumFinalOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumFinalOverTime {
                get {
                    try {
                        return ((string)(this[this.tabletblShiftData.MaximumFinalOverTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'MaximumFinalOverTime\' in table \'tblShiftData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblShiftData.MaximumFinalOverTimeColumn] = value;
                }
            }
        }
    }
}

#pragma warning restore 1591
