#pragma warning disable 1591

namespace GuardAndPatrolManagement {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the tables and views of dbGuardAndPatrol that frmMain and
    ///frmReport read (filled by the adapters in DS.TableAdapters.Designer.cs), and the tables they build in memory
    ///(tblPatrols, tableProcessDevice, tableCheckpoint, tablePatrolman).
    ///</summary>
    public partial class DS : global::System.Data.DataSet {
        
        public DS() {
            this.DataSetName = "DS";
        }
        
        /// <summary>
        ///What the tables of DS share: the row indexer and the helpers InitClass builds its columns with. Rows are
        ///enumerable as DataRow (foreach (DataRow r in table)).
        ///</summary>
        public abstract class DSDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            protected DSDataTable(string tableName) {
                this.TableName = tableName;
                this.InitClass();
            }
            
            public global::System.Data.DataRow this[int index] {
                get {
                    return this.Rows[index];
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            protected abstract void InitClass();
            
            protected global::System.Data.DataColumn AddColumn(string columnName, global::System.Type type) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, type, null, global::System.Data.MappingType.Element);
                base.Columns.Add(column);
                return column;
            }
            
            protected void AddColumns(global::System.Type type, params string[] columnNames) {
                foreach (string columnName in columnNames) {
                    this.AddColumn(columnName, type);
                }
            }
            
            /// <summary>A column the database fills from an IDENTITY: new rows get -1, -2, ... until saved.</summary>
            protected global::System.Data.DataColumn AddIdentity(string columnName) {
                global::System.Data.DataColumn column = this.AddColumn(columnName, typeof(int));
                column.AutoIncrement = true;
                column.AutoIncrementSeed = -1;
                column.AutoIncrementStep = -1;
                return column;
            }
            
            protected void SetPrimaryKey(params string[] columnNames) {
                global::System.Data.DataColumn[] key = new global::System.Data.DataColumn[columnNames.Length];
                for (int i = 0; i < columnNames.Length; i++) {
                    key[i] = base.Columns[columnNames[i]];
                }
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", key, true));
            }
        }
        
        public partial class tblEventsDataTable : DSDataTable {
            public tblEventsDataTable() : base("tblEvents") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "EventCode", "EventName", "Importance");
                this.SetPrimaryKey("EventCode");
            }
        }
        
        public partial class tblCheckpointsDataTable : DSDataTable {
            public tblCheckpointsDataTable() : base("tblCheckpoints") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "CheckpointTag", "CheckpointName");
                this.AddColumns(typeof(int), "PositionX", "PositionY");
                this.SetPrimaryKey("CheckpointTag");
            }
        }
        
        public partial class tblDeviceDataTable : DSDataTable {
            public tblDeviceDataTable() : base("tblDevice") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "DeviceCode", "DeviceName");
                this.SetPrimaryKey("DeviceCode");
            }
        }
        
        public partial class tblGroupsDataTable : DSDataTable {
            public tblGroupsDataTable() : base("tblGroups") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "DeviceCode", "GroupName");
                this.SetPrimaryKey("DeviceCode");
            }
        }
        
        public partial class tblJunctionsDataTable : DSDataTable {
            public tblJunctionsDataTable() : base("tblJunctions") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "DeviceCode", "CheckpointTag");
                this.SetPrimaryKey("DeviceCode", "CheckpointTag");
            }
        }
        
        public partial class tblPatrolMansDataTable : DSDataTable {
            public tblPatrolMansDataTable() : base("tblPatrolMans") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "DeviceCode", "ID", "FirstName", "LastName");
                this.AddColumn("Picture", typeof(byte[]));
                this.AddColumns(typeof(int), "PersonnelCode", "WorkGroupCode");
                this.AddColumn("GroupName", typeof(string));
                this.SetPrimaryKey("DeviceCode", "ID");
            }
        }
        
        /// <summary>The patrolmen a reader's dump lists, before they are saved (memory only).</summary>
        public partial class tblPatrolsDataTable : DSDataTable {
            public tblPatrolsDataTable() : base("tblPatrols") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "ID", "FirstName", "LastName", "DeviceCode");
                this.AddColumn("Picture", typeof(byte[]));
                this.AddColumn("GroupName", typeof(string));
            }
        }
        
        /// <summary>Columns in the order DeviceDataAdapter.Insert1 takes them; the readers' dumps fill it by index.</summary>
        public partial class tblDeviceDataDataTable : DSDataTable {
            public tblDeviceDataDataTable() : base("tblDeviceData") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "DeviceCode", "TagCode", "Time", "PatrolManId", "Event");
                this.AddColumn("Date", typeof(global::System.DateTime));
            }
        }
        
        public partial class tblWorkingGroupDataTable : DSDataTable {
            public tblWorkingGroupDataTable() : base("tblWorkingGroup") { }
            protected override void InitClass() {
                this.AddIdentity("WorkGroupCode");
                this.AddColumns(typeof(string), "WorkGroupName", "WorkGroupDescription");
                this.AddColumn("WorkGroupStartDate", typeof(global::System.DateTime));
                this.AddColumn("WorkGroupPeriod", typeof(byte));
                this.AddColumn("CalendarCode", typeof(int));
                this.AddColumn("WorkGroupHasExtraProperty", typeof(bool));
                this.SetPrimaryKey("WorkGroupCode");
            }
        }
        
        public partial class tblWorkingGroupJunctionDataTable : DSDataTable {
            public tblWorkingGroupJunctionDataTable() : base("tblWorkingGroupJunction") { }
            protected override void InitClass() {
                this.AddColumn("WorkGroupCode", typeof(int));
                this.AddColumn("DayNumber", typeof(byte));
                this.AddColumn("RouteID", typeof(int));
                this.SetPrimaryKey("WorkGroupCode", "DayNumber");
            }
        }
        
        public partial class tblRouteDataTable : DSDataTable {
            public tblRouteDataTable() : base("tblRoute") { }
            protected override void InitClass() {
                this.AddIdentity("RouteID");
                this.AddColumns(typeof(string), "RouteName", "StartTime");
                this.SetPrimaryKey("RouteID");
            }
        }
        
        public partial class tblRouteCheckpointDataTable : DSDataTable {
            public tblRouteCheckpointDataTable() : base("tblRouteCheckpoint") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumn("CheckpointTag", typeof(string));
                this.AddColumns(typeof(int), "MinInterval", "MaxInterval", "Order");
                this.SetPrimaryKey("RouteID", "CheckpointTag");
            }
        }
        
        public partial class tblCalendarDataTable : DSDataTable {
            public tblCalendarDataTable() : base("tblCalendar") { }
            protected override void InitClass() {
                this.AddIdentity("CalendarCode");
                this.AddColumns(typeof(string), "CalendarName", "Description");
                this.SetPrimaryKey("CalendarCode");
            }
        }
        
        public partial class tblRouteDateDataTable : DSDataTable {
            public tblRouteDateDataTable() : base("tblRouteDate") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumns(typeof(global::System.DateTime), "StartDate", "EndDate");
            }
        }
        
        public partial class tblRouteTimeDataTable : DSDataTable {
            public tblRouteTimeDataTable() : base("tblRouteTime") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumn("StartTime", typeof(string));
            }
        }
        
        public partial class tblRouteInorderDataTable : DSDataTable {
            public tblRouteInorderDataTable() : base("tblRouteInorder") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumns(typeof(string), "StartTime", "EndTime");
            }
        }
        
        public partial class vw_DataRecievedDataTable : DSDataTable {
            public vw_DataRecievedDataTable() : base("vw_DataRecieved") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "DeviceCode", "TagCode", "CheckpointTag", "CheckpointName");
                this.AddColumn("Date", typeof(global::System.DateTime));
                this.AddColumns(typeof(string), "Time", "PatrolManId", "PersonnelName", "Event", "EventName");
            }
        }
        
        public partial class vw_RouteCheckPointDataTable : DSDataTable {
            public vw_RouteCheckPointDataTable() : base("vw_RouteCheckPoint") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumns(typeof(string), "RouteName", "CheckpointTag", "CheckpointName");
                this.AddColumns(typeof(int), "MinInterval", "MaxInterval", "Order");
            }
        }
        
        public partial class vw_RouteDateDataTable : DSDataTable {
            public vw_RouteDateDataTable() : base("vw_RouteDate") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumn("RouteName", typeof(string));
                this.AddColumns(typeof(global::System.DateTime), "StartDate", "EndDate");
            }
        }
        
        public partial class vw_RouteDateCheckpointsDataTable : DSDataTable {
            public vw_RouteDateCheckpointsDataTable() : base("vw_RouteDateCheckpoints") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumns(typeof(global::System.DateTime), "StartDate", "EndDate");
                this.AddColumns(typeof(string), "CheckpointTag", "CheckpointName");
                this.AddColumn("Order", typeof(int));
            }
        }
        
        public partial class vw_RouteTimeDataTable : DSDataTable {
            public vw_RouteTimeDataTable() : base("vw_RouteTime") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumns(typeof(string), "RouteName", "StartTime");
            }
        }
        
        public partial class vw_RouteTimeChechpointsDataTable : DSDataTable {
            public vw_RouteTimeChechpointsDataTable() : base("vw_RouteTimeChechpoints") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumns(typeof(string), "StartTime", "CheckpointTag", "CheckpointName");
                this.AddColumns(typeof(int), "MinInterval", "MaxInterval", "Order");
            }
        }
        
        public partial class vw_RouteInOrderDataTable : DSDataTable {
            public vw_RouteInOrderDataTable() : base("vw_RouteInOrder") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumns(typeof(string), "RouteName", "StartTime", "EndTime");
            }
        }
        
        public partial class vw_RouteInOrderCheckPointDataTable : DSDataTable {
            public vw_RouteInOrderCheckPointDataTable() : base("vw_RouteInOrderCheckPoint") { }
            protected override void InitClass() {
                this.AddColumn("RouteID", typeof(int));
                this.AddColumns(typeof(string), "StartTime", "EndTime", "CheckpointTag", "CheckpointName");
                this.AddColumn("Order", typeof(int));
            }
        }
        
        public partial class vw_WorkingGroupJunctionDataTable : DSDataTable {
            public vw_WorkingGroupJunctionDataTable() : base("vw_WorkingGroupJunction") { }
            protected override void InitClass() {
                this.AddColumn("WorkGroupCode", typeof(int));
                this.AddColumn("WorkGroupName", typeof(string));
                this.AddColumn("WorkGroupStartDate", typeof(global::System.DateTime));
                this.AddColumn("DayNumber", typeof(byte));
                this.AddColumn("RouteID", typeof(int));
                this.AddColumn("RouteName", typeof(string));
            }
        }
        
        public partial class vw_PatrolMansAndWorkGroupDataTable : DSDataTable {
            public vw_PatrolMansAndWorkGroupDataTable() : base("vw_PatrolMansAndWorkGroup") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "ID", "PersonnelName");
                this.AddColumn("WorkGroupCode", typeof(int));
                this.AddColumn("WorkGroupName", typeof(string));
            }
        }
        
        public partial class vw_PatrolMansAndRouteDataTable : DSDataTable {
            public vw_PatrolMansAndRouteDataTable() : base("vw_PatrolMansAndRoute") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "ID", "PersonnelName");
                this.AddColumn("WorkGroupCode", typeof(int));
                this.AddColumn("WorkGroupName", typeof(string));
                this.AddColumns(typeof(global::System.DateTime), "WorkGroupStartDate", "RouteDate");
                this.AddColumn("RouteID", typeof(int));
                this.AddColumns(typeof(string), "RouteName", "StartTime");
            }
        }
        
        /// <summary>frmReport's list of recorded visits, events and shift starts (memory only).</summary>
        public partial class tableProcessDeviceDataTable : DSDataTable {
            public tableProcessDeviceDataTable() : base("tableProcessDevice") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "GuardCode", "GuardID", "CheckpointTag");
                this.AddColumn("msgID", typeof(short));
                this.AddColumns(typeof(string), "msgDate", "msgTime", "Hour", "Minute", "Location", "StartShift", "GuardStation");
            }
        }
        
        public partial class tableCheckpointDataTable : DSDataTable {
            public tableCheckpointDataTable() : base("tableCheckpoint") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "CheckpointTag", "CheckpointName");
            }
        }
        
        public partial class tablePatrolmanDataTable : DSDataTable {
            public tablePatrolmanDataTable() : base("tablePatrolman") { }
            protected override void InitClass() {
                this.AddColumns(typeof(string), "ID", "FirstName", "LastName");
            }
        }
    }
}
