namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSCyleriaPersonnelData : global::System.Data.DataSet {
        private tblPersonalDataDataTable tabletblPersonalData;
        
        public DSCyleriaPersonnelData() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public tblPersonalDataDataTable tblPersonalData {
            get {
                return this.tabletblPersonalData;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DSCyleriaPersonnelData";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSCyleriaPersonnelData.xsd";
            this.EnforceConstraints = true;
            this.tabletblPersonalData = new tblPersonalDataDataTable();
            base.Tables.Add(this.tabletblPersonalData);
        }
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblPersonalDataDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnInOutCard;
            private DataColumn columnName;
            private DataColumn columnFamily;
            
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
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFamily = new DataColumn("Family", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFamily);
            }
        }
    }
}
