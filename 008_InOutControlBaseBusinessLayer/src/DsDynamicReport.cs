namespace InOutControl.Base.BusinessLayer {
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the shift types a report lists
    ///(tblShiftTypeData) and the per-person rows of the shift-type report (ShiftType) that
    ///CShiftType.FillShiftTypeTable writes when it is handed this DataSet as ReportDataDataSet.
    ///</summary>
    public partial class DsDynamicReport : global::System.Data.DataSet {
        private tblShiftTypeDataDataTable tabletblShiftTypeData;
        private ShiftTypeDataTable tableShiftType;
        
        public DsDynamicReport() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public tblShiftTypeDataDataTable tblShiftTypeData {
            get {
                return this.tabletblShiftTypeData;
            }
        }
        
        public ShiftTypeDataTable ShiftType {
            get {
                return this.tableShiftType;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DsDynamicReport";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DsDynamicReport.xsd";
            this.EnforceConstraints = true;
            this.tabletblShiftTypeData = new tblShiftTypeDataDataTable();
            base.Tables.Add(this.tabletblShiftTypeData);
            this.tableShiftType = new ShiftTypeDataTable();
            base.Tables.Add(this.tableShiftType);
        }
        
        private static void AddColumns(DataTable table, System.Type type, params string[] names) {
            foreach (string name in names) {
                table.Columns.Add(new DataColumn(name, type, null, MappingType.Element));
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class: one row a working-period (shift) type.
        ///</summary>
        public partial class tblShiftTypeDataDataTable : DataTable {
            
            public tblShiftTypeDataDataTable() {
                this.TableName = "tblShiftTypeData";
                this.BeginInit();
                AddColumns(this, typeof(int), "WorkingPeriodTypeCode");
                AddColumns(this, typeof(string), "WorkingPeriodTypeName");
                this.EndInit();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class: one row a person's period totals.
        ///</summary>
        public partial class ShiftTypeDataTable : DataTable {
            
            public ShiftTypeDataTable() {
                this.TableName = "ShiftType";
                this.BeginInit();
                AddColumns(this, typeof(int), "PersonnelCode", "LackOfWork", "OverTime", "Presence", "Earning", "WorkOnVacation",
                    "NightWork", "Absence", "WorkOnFriday", "WorkOnThursday", "WorkOnOffday",
                    "ShiftType1Count", "ShiftType2Count", "ShiftType3Count", "ShiftType4Count");
                AddColumns(this, typeof(string), "PersonnelNumber", "CardNumber", "Name",
                    "ShiftType1Name", "ShiftType2Name", "ShiftType3Name", "ShiftType4Name");
                this.EndInit();
            }
        }
    }
}
