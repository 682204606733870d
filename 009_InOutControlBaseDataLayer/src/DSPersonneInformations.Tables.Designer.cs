namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    public partial class DSPersonneInformations : global::System.Data.DataSet {
        private tblPersonnelsPreviewDataTable tabletblPersonnelsPreview;
        private tblSelectedPersonnelsForGeneralizationDataTable tabletblSelectedPersonnelsForGeneralization;
        private tblWorkGroupsDataTable tabletblWorkGroups;
        private tblWorkingPlaceDataTable tabletblWorkingPlace;
        
        public DSPersonneInformations() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public tblPersonnelsPreviewDataTable tblPersonnelsPreview {
            get {
                return this.tabletblPersonnelsPreview;
            }
        }
        
        public tblSelectedPersonnelsForGeneralizationDataTable tblSelectedPersonnelsForGeneralization {
            get {
                return this.tabletblSelectedPersonnelsForGeneralization;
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
            this.DataSetName = "DSPersonneInformations";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSPersonneInformations.xsd";
            this.EnforceConstraints = true;
            this.tabletblPersonnelsPreview = new tblPersonnelsPreviewDataTable();
            base.Tables.Add(this.tabletblPersonnelsPreview);
            this.tabletblSelectedPersonnelsForGeneralization = new tblSelectedPersonnelsForGeneralizationDataTable();
            base.Tables.Add(this.tabletblSelectedPersonnelsForGeneralization);
            this.tabletblWorkGroups = new tblWorkGroupsDataTable();
            base.Tables.Add(this.tabletblWorkGroups);
            this.tabletblWorkingPlace = new tblWorkingPlaceDataTable();
            base.Tables.Add(this.tabletblWorkingPlace);
        }
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonnelsPreviewDataTable : DataTable {
            public tblPersonnelsPreviewDataTable() {
                this.TableName = "tblPersonnelsPreview";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblPersonnelsPreviewRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblPersonnelsPreviewRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblSelectedPersonnelsForGeneralizationDataTable : DataTable {
            public tblSelectedPersonnelsForGeneralizationDataTable() {
                this.TableName = "tblSelectedPersonnelsForGeneralization";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblSelectedPersonnelsForGeneralizationRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblSelectedPersonnelsForGeneralizationRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkGroupsDataTable : DataTable {
            public tblWorkGroupsDataTable() {
                this.TableName = "tblWorkGroups";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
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
            public tblWorkingPlaceDataTable() {
                this.TableName = "tblWorkingPlace";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkingPlaceRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkingPlaceRow);
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblPersonnelsPreviewRow : DataRow {
            private tblPersonnelsPreviewDataTable tabletblPersonnelsPreview;
            
            internal tblPersonnelsPreviewRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblPersonnelsPreview = ((tblPersonnelsPreviewDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblSelectedPersonnelsForGeneralizationRow : DataRow {
            private tblSelectedPersonnelsForGeneralizationDataTable tabletblSelectedPersonnelsForGeneralization;
            
            internal tblSelectedPersonnelsForGeneralizationRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblSelectedPersonnelsForGeneralization = ((tblSelectedPersonnelsForGeneralizationDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblWorkGroupsRow : DataRow {
            private tblWorkGroupsDataTable tabletblWorkGroups;
            
            internal tblWorkGroupsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWorkGroups = ((tblWorkGroupsDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblWorkingPlaceRow : DataRow {
            private tblWorkingPlaceDataTable tabletblWorkingPlace;
            
            internal tblWorkingPlaceRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWorkingPlace = ((tblWorkingPlaceDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblPersonnelsPreviewRowChangeEvent : global::System.EventArgs {
            private tblPersonnelsPreviewRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonnelsPreviewRowChangeEvent(tblPersonnelsPreviewRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonnelsPreviewRow Row {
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
        public class tblSelectedPersonnelsForGeneralizationRowChangeEvent : global::System.EventArgs {
            private tblSelectedPersonnelsForGeneralizationRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSelectedPersonnelsForGeneralizationRowChangeEvent(tblSelectedPersonnelsForGeneralizationRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblSelectedPersonnelsForGeneralizationRow Row {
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
