namespace InOutControl.Base.DataLayer {
    using System;
    using System.Data;
    
    
    public partial class DSBaseModifyInOut : DataSet {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblInOutTypeRowChangeEvent : EventArgs {
            
            private tblInOutTypeRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutTypeRowChangeEvent(tblInOutTypeRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutTypeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblPersonelCalculatedItemsTableRowChangeEvent : EventArgs {
            
            private tblPersonelCalculatedItemsTableRow eventRow;
            
            private DataRowAction eventAction;
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonelCalculatedItemsTableRowChangeEvent(tblPersonelCalculatedItemsTableRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonelCalculatedItemsTableRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            [System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void tblCalculationItemRowChangeEventHandler(object sender, tblCalculationItemRowChangeEvent e);
        
        public delegate void tblEmploymentTypeRowChangeEventHandler(object sender, tblEmploymentTypeRowChangeEvent e);
        
        public delegate void tblInOutCardChangeRowChangeEventHandler(object sender, tblInOutCardChangeRowChangeEvent e);
        
        public delegate void tblInOutChangeRowChangeEventHandler(object sender, tblInOutChangeRowChangeEvent e);
        
        public delegate void tblInOutRowChangeEventHandler(object sender, tblInOutRowChangeEvent e);
        
        public delegate void tblInOutTypeRowChangeEventHandler(object sender, tblInOutTypeRowChangeEvent e);
        
        public delegate void tblPersonelCalculatedItemsRowChangeEventHandler(object sender, tblPersonelCalculatedItemsRowChangeEvent e);
        
        public delegate void tblPersonelCalculatedItemsTableRowChangeEventHandler(object sender, tblPersonelCalculatedItemsTableRowChangeEvent e);
        
        public delegate void tblPersonelDataRowChangeEventHandler(object sender, tblPersonelDataRowChangeEvent e);
        
        public delegate void tblPersonnelDaysRowChangeEventHandler(object sender, tblPersonnelDaysRowChangeEvent e);
        
        public delegate void tblPersonnelWorkingPeriodChangeRowChangeEventHandler(object sender, tblPersonnelWorkingPeriodChangeRowChangeEvent e);
        
        public delegate void tblSearchPersonelDataRowChangeEventHandler(object sender, tblSearchPersonelDataRowChangeEvent e);
        
        public delegate void tblWorkGroupWorkingPeriodJunktionRowChangeEventHandler(object sender, tblWorkGroupWorkingPeriodJunktionRowChangeEvent e);
        
        public delegate void tblWorkGroupsRowChangeEventHandler(object sender, tblWorkGroupsRowChangeEvent e);
        
        public delegate void tblWorkingPeriodRowChangeEventHandler(object sender, tblWorkingPeriodRowChangeEvent e);
        
        public delegate void tblWorkingPlaceRowChangeEventHandler(object sender, tblWorkingPlaceRowChangeEvent e);
    }
}
