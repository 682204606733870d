#pragma warning disable 1591

namespace GuardAndPatrolManagement.DSTableAdapters {
    
    
    /// <summary>
    ///What the table adapters of DS share: the connection (by default the dbGuardAndPatrolConnectionString setting;
    ///callers set Connection.ConnectionString before use), ClearBeforeFill, and running a query of the adapter with
    ///its parameters on that connection string (commands through DatabaseManager.SqlHelper).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class DSTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private bool _clearBeforeFill = true;
        
        private readonly string _selectCommandText;
        
        /// <param name="selectCommandText">the query Fill runs, or null when the adapter has no table.</param>
        protected DSTableAdapter(string selectCommandText) {
            this._selectCommandText = selectCommandText;
        }
        
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                    this._connection.ConnectionString = global::GuardAndPatrolManagement.Properties.Settings.Default.dbGuardAndPatrolConnectionString;
                }
                return this._connection;
            }
            set {
                this._connection = value;
            }
        }
        
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }
        
        /// <summary>Fills the table with the adapter's main query; returns the number of rows read.</summary>
        protected int FillTable(global::System.Data.DataTable dataTable) {
            return this.FillTable(dataTable, this._selectCommandText);
        }
        
        protected int FillTable(global::System.Data.DataTable dataTable, string commandText, params global::System.Data.SqlClient.SqlParameter[] parameters) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(commandText, this.Connection);
            command.Parameters.AddRange(parameters);
            using (global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter(command)) {
                if ((this.ClearBeforeFill == true)) {
                    dataTable.Clear();
                }
                return adapter.Fill(dataTable);
            }
        }
        
        protected int ExecuteNonQuery(string commandText, params global::System.Data.SqlClient.SqlParameter[] parameters) {
            return global::DatabaseManager.SqlHelper.ExecuteNonQuery(this.Connection.ConnectionString, global::System.Data.CommandType.Text, commandText, parameters);
        }
        
        /// <summary>The first column of the first row; null when there is no row or the value is NULL.</summary>
        protected object ExecuteScalar(string commandText, params global::System.Data.SqlClient.SqlParameter[] parameters) {
            object returnValue = global::DatabaseManager.SqlHelper.ExecuteScalar(this.Connection.ConnectionString, global::System.Data.CommandType.Text, commandText, parameters);
            return ((returnValue == global::System.DBNull.Value) ? null : returnValue);
        }
        
        /// <summary>A parameter of the given type; null is sent as NULL.</summary>
        protected static global::System.Data.SqlClient.SqlParameter Parameter(string name, global::System.Data.SqlDbType type, object value) {
            global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter(name, type);
            parameter.Value = ((value == null) ? global::System.DBNull.Value : value);
            return parameter;
        }
        
        protected static global::System.Data.SqlClient.SqlParameter Text(string name, string value) {
            return Parameter(name, global::System.Data.SqlDbType.NVarChar, value);
        }
        
        protected static global::System.Data.SqlClient.SqlParameter Int(string name, object value) {
            return Parameter(name, global::System.Data.SqlDbType.Int, value);
        }
        
        protected static global::System.Data.SqlClient.SqlParameter DateValue(string name, global::System.DateTime value) {
            return Parameter(name, global::System.Data.SqlDbType.DateTime, value);
        }
    }
    
    public partial class tblEventsTableAdapter : DSTableAdapter {
        
        public tblEventsTableAdapter() : 
                base("SELECT [EventCode], [EventName], [Importance] FROM [dbo].[tblEvents]") {
        }
        
        public virtual int Fill(DS.tblEventsDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert1(string EventCode, string EventName, string Importance) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblEvents] ([EventCode], [EventName], [Importance]) VALUES (@EventCode, @EventName, @Importance)", Text("@EventCode", EventCode), Text("@EventName", EventName), Text("@Importance", Importance));
        }
        
        public virtual int Update1(string EventName, string Importance, string Original_EventCode) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tblEvents] SET [EventName] = @EventName, [Importance] = @Importance WHERE ([EventCode] = @Original_EventCode)", Text("@EventName", EventName), Text("@Importance", Importance), Text("@Original_EventCode", Original_EventCode));
        }
        
        public virtual int Delete1(string Original_EventCode) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblEvents] WHERE ([EventCode] = @Original_EventCode)", Text("@Original_EventCode", Original_EventCode));
        }
    }
    
    public partial class tblCheckpointsTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [CheckpointTag], [CheckpointName], [PositionX], [PositionY] FROM [dbo].[tblCheckpoints]";
        
        public tblCheckpointsTableAdapter() : 
                base(SelectCommandText) {
        }
        
        public virtual int Fill(DS.tblCheckpointsDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual DS.tblCheckpointsDataTable FindBycheckPointTag(string CheckpointTag) {
            DS.tblCheckpointsDataTable dataTable = new DS.tblCheckpointsDataTable();
            this.FillTable(dataTable, SelectCommandText + " WHERE ([CheckpointTag] = @CheckpointTag)", Text("@CheckpointTag", CheckpointTag));
            return dataTable;
        }
        
        public virtual int Insert(string CheckpointTag, string CheckpointName) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblCheckpoints] ([CheckpointTag], [CheckpointName]) VALUES (@CheckpointTag, @CheckpointName)", Text("@CheckpointTag", CheckpointTag), Text("@CheckpointName", CheckpointName));
        }
        
        /// <summary>Renames the checkpoint with this tag.</summary>
        public virtual int Update(string CheckpointTag, string CheckpointName) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tblCheckpoints] SET [CheckpointName] = @CheckpointName WHERE ([CheckpointTag] = @CheckpointTag)", Text("@CheckpointName", CheckpointName), Text("@CheckpointTag", CheckpointTag));
        }
        
        public virtual int Delete(string Original_CheckpointTag) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblCheckpoints] WHERE ([CheckpointTag] = @Original_CheckpointTag)", Text("@Original_CheckpointTag", Original_CheckpointTag));
        }
    }
    
    public partial class tblDeviceTableAdapter : DSTableAdapter {
        
        public tblDeviceTableAdapter() : 
                base("SELECT [DeviceCode], [DeviceName] FROM [dbo].[tblDevice]") {
        }
        
        public virtual int Fill(DS.tblDeviceDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert(string DeviceCode, string DeviceName) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblDevice] ([DeviceCode], [DeviceName]) VALUES (@DeviceCode, @DeviceName)", Text("@DeviceCode", DeviceCode), Text("@DeviceName", DeviceName));
        }
        
        public virtual int Update1(string DeviceName, string Original_DeviceCode) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tblDevice] SET [DeviceName] = @DeviceName WHERE ([DeviceCode] = @Original_DeviceCode)", Text("@DeviceName", DeviceName), Text("@Original_DeviceCode", Original_DeviceCode));
        }
        
        public virtual int DeletebyCode(string Original_DeviceCode) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblDevice] WHERE ([DeviceCode] = @Original_DeviceCode)", Text("@Original_DeviceCode", Original_DeviceCode));
        }
    }
    
    public partial class tblGroupsTableAdapter : DSTableAdapter {
        
        public tblGroupsTableAdapter() : 
                base("SELECT [DeviceCode], [GroupName] FROM [dbo].[tblGroups]") {
        }
        
        public virtual int Fill(DS.tblGroupsDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert(string DeviceCode, string GroupName) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblGroups] ([DeviceCode], [GroupName]) VALUES (@DeviceCode, @GroupName)", Text("@DeviceCode", DeviceCode), Text("@GroupName", GroupName));
        }
        
        public virtual int Update(string GroupName, string Original_DeviceCode) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tblGroups] SET [GroupName] = @GroupName WHERE ([DeviceCode] = @Original_DeviceCode)", Text("@GroupName", GroupName), Text("@Original_DeviceCode", Original_DeviceCode));
        }
        
        public virtual int Delete(string Original_DeviceCode) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblGroups] WHERE ([DeviceCode] = @Original_DeviceCode)", Text("@Original_DeviceCode", Original_DeviceCode));
        }
    }
    
    public partial class tblJunctionsTableAdapter : DSTableAdapter {
        
        public tblJunctionsTableAdapter() : 
                base("SELECT [DeviceCode], [CheckpointTag] FROM [dbo].[tblJunctions]") {
        }
        
        public virtual int Fill(DS.tblJunctionsDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert(string DeviceCode, string CheckpointTag) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblJunctions] ([DeviceCode], [CheckpointTag]) VALUES (@DeviceCode, @CheckpointTag)", Text("@DeviceCode", DeviceCode), Text("@CheckpointTag", CheckpointTag));
        }
        
        /// <summary>Deletes every checkpoint of the group.</summary>
        public virtual int Delete(string DeviceCode) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblJunctions] WHERE ([DeviceCode] = @DeviceCode)", Text("@DeviceCode", DeviceCode));
        }
    }
    
    public partial class tblPatrolMansTableAdapter : DSTableAdapter {
        
        public tblPatrolMansTableAdapter() : 
                base("SELECT [DeviceCode], [ID], [FirstName], [LastName], [Picture], [PersonnelCode], [WorkGroupCode], [GroupName] FROM [dbo].[tblPatrolMans]") {
        }
        
        public virtual int Fill(DS.tblPatrolMansDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert(string DeviceCode, string ID, string FirstName, string LastName, byte[] Picture, int? PersonnelCode, int? WorkGroupCode, string GroupName) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblPatrolMans] ([DeviceCode], [ID], [FirstName], [LastName], [Picture], [PersonnelCode], [WorkGroupCode], [GroupName]) VALUES (@DeviceCode, @ID, @FirstName, @LastName, @Picture, @PersonnelCode, @WorkGroupCode, @GroupName)", Text("@DeviceCode", DeviceCode), Text("@ID", ID), Text("@FirstName", FirstName), Text("@LastName", LastName), Parameter("@Picture", global::System.Data.SqlDbType.VarBinary, Picture), Int("@PersonnelCode", PersonnelCode), Int("@WorkGroupCode", WorkGroupCode), Text("@GroupName", GroupName));
        }
        
        /// <summary>Writes the patrolman's fields (all but the picture) over the row with the original key.</summary>
        public virtual int Update(string DeviceCode, string ID, string FirstName, string LastName, int? PersonnelCode, int? WorkGroupCode, string GroupName, string Original_DeviceCode, string Original_ID) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tblPatrolMans] SET [DeviceCode] = @DeviceCode, [ID] = @ID, [FirstName] = @FirstName, [LastName] = @LastName, [PersonnelCode] = @PersonnelCode, [WorkGroupCode] = @WorkGroupCode, [GroupName] = @GroupName WHERE ([DeviceCode] = @Original_DeviceCode) AND ([ID] = @Original_ID)", Text("@DeviceCode", DeviceCode), Text("@ID", ID), Text("@FirstName", FirstName), Text("@LastName", LastName), Int("@PersonnelCode", PersonnelCode), Int("@WorkGroupCode", WorkGroupCode), Text("@GroupName", GroupName), Text("@Original_DeviceCode", Original_DeviceCode), Text("@Original_ID", Original_ID));
        }
        
        public virtual int Delete(string Original_DeviceCode, string Original_ID) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblPatrolMans] WHERE ([DeviceCode] = @Original_DeviceCode) AND ([ID] = @Original_ID)", Text("@Original_DeviceCode", Original_DeviceCode), Text("@Original_ID", Original_ID));
        }
    }
    
    /// <summary>The patrolman's picture, written on its own.</summary>
    public partial class tblPatrolMansPicTableAdapter : DSTableAdapter {
        
        public tblPatrolMansPicTableAdapter() : 
                base(null) {
        }
        
        public virtual int Update(byte[] Picture, string DeviceCode, string ID) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tblPatrolMans] SET [Picture] = @Picture WHERE ([DeviceCode] = @DeviceCode) AND ([ID] = @ID)", Parameter("@Picture", global::System.Data.SqlDbType.VarBinary, Picture), Text("@DeviceCode", DeviceCode), Text("@ID", ID));
        }
    }
    
    /// <summary>Created by frmMain's designer; no query of it is called.</summary>
    public partial class tblCheckpointsTagsTableAdapter : DSTableAdapter {
        
        public tblCheckpointsTagsTableAdapter() : 
                base(null) {
        }
    }
    
    /// <summary>Created by frmMain's designer; no query of it is called.</summary>
    public partial class tblPatrolmansTagsTableAdapter : DSTableAdapter {
        
        public tblPatrolmansTagsTableAdapter() : 
                base(null) {
        }
    }
    
    public partial class tblDeviceDataTableAdapter : DSTableAdapter {
        
        public tblDeviceDataTableAdapter() : 
                base("SELECT [DeviceCode], [TagCode], [Time], [PatrolManId], [Event], [Date] FROM [dbo].[tblDeviceData] ORDER BY [Date], [Time]") {
        }
        
        public virtual int Fill(DS.tblDeviceDataDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert1(string DeviceCode, string TagCode, string Time, string PatrolManId, string Event, global::System.DateTime Date) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblDeviceData] ([DeviceCode], [TagCode], [Time], [PatrolManId], [Event], [Date]) VALUES (@DeviceCode, @TagCode, @Time, @PatrolManId, @Event, @Date)", Text("@DeviceCode", DeviceCode), Text("@TagCode", TagCode), Text("@Time", Time), Text("@PatrolManId", PatrolManId), Text("@Event", Event), DateValue("@Date", Date));
        }
        
        public virtual int DeleteAll() {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblDeviceData]");
        }
        
        /// <summary>The patrolman of the reader's latest record.</summary>
        public virtual object GetLastPatrolManIByDeviceCode(string DeviceCode) {
            return this.ExecuteScalar("SELECT TOP 1 [PatrolManId] FROM [dbo].[tblDeviceData] WHERE ([DeviceCode] = @DeviceCode) ORDER BY [Date] DESC, [Time] DESC", Text("@DeviceCode", DeviceCode));
        }
        
        private const string VisitCondition = " WHERE ([DeviceCode] = @Original_DeviceCode) AND ([TagCode] = @Original_TagCode) AND ([PatrolManId] = @Original_PatrolManId) AND ([Date] = @Original_Date) AND ([Time] = @Original_Time)";
        
        private static global::System.Data.SqlClient.SqlParameter[] Visit(string DeviceCode, string TagCode, string PatrolManId, global::System.DateTime Date, string Time) {
            return new global::System.Data.SqlClient.SqlParameter[] { Text("@Original_DeviceCode", DeviceCode), Text("@Original_TagCode", TagCode), Text("@Original_PatrolManId", PatrolManId), DateValue("@Original_Date", Date), Text("@Original_Time", Time) };
        }
        
        /// <summary>Deletes the records of the visit with these values.</summary>
        public virtual int DeleteVisit(string Original_DeviceCode, string Original_TagCode, string Original_PatrolManId, global::System.DateTime Original_Date, string Original_Time) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblDeviceData]" + VisitCondition, Visit(Original_DeviceCode, Original_TagCode, Original_PatrolManId, Original_Date, Original_Time));
        }
        
        /// <summary>Writes a visit's corrected checkpoint, guard, date and time over the record of its original values.</summary>
        public virtual int UpdateVisit(string TagCode, string PatrolManId, global::System.DateTime Date, string Time, string Original_DeviceCode, string Original_TagCode, string Original_PatrolManId, global::System.DateTime Original_Date, string Original_Time) {
            global::System.Collections.Generic.List<global::System.Data.SqlClient.SqlParameter> parameters = new global::System.Collections.Generic.List<global::System.Data.SqlClient.SqlParameter>(Visit(Original_DeviceCode, Original_TagCode, Original_PatrolManId, Original_Date, Original_Time));
            parameters.AddRange(new global::System.Data.SqlClient.SqlParameter[] { Text("@TagCode", TagCode), Text("@PatrolManId", PatrolManId), DateValue("@Date", Date), Text("@Time", Time) });
            return this.ExecuteNonQuery("UPDATE [dbo].[tblDeviceData] SET [TagCode] = @TagCode, [PatrolManId] = @PatrolManId, [Date] = @Date, [Time] = @Time" + VisitCondition, parameters.ToArray());
        }
    }
    
    public partial class tblWorkingGroupTableAdapter : DSTableAdapter {
        
        public tblWorkingGroupTableAdapter() : 
                base("SELECT [WorkGroupCode], [WorkGroupName], [WorkGroupDescription], [WorkGroupStartDate], [WorkGroupPeriod], [CalendarCode], [WorkGroupHasExtraProperty] FROM [dbo].[tblWorkingGroup]") {
        }
        
        public virtual int Fill(DS.tblWorkingGroupDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert(string WorkGroupName, string WorkGroupDescription, global::System.DateTime WorkGroupStartDate, byte WorkGroupPeriod, int? CalendarCode, bool WorkGroupHasExtraProperty) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblWorkingGroup] ([WorkGroupName], [WorkGroupDescription], [WorkGroupStartDate], [WorkGroupPeriod], [CalendarCode], [WorkGroupHasExtraProperty]) VALUES (@WorkGroupName, @WorkGroupDescription, @WorkGroupStartDate, @WorkGroupPeriod, @CalendarCode, @WorkGroupHasExtraProperty)", Text("@WorkGroupName", WorkGroupName), Text("@WorkGroupDescription", WorkGroupDescription), DateValue("@WorkGroupStartDate", WorkGroupStartDate), Parameter("@WorkGroupPeriod", global::System.Data.SqlDbType.TinyInt, WorkGroupPeriod), Int("@CalendarCode", CalendarCode), Parameter("@WorkGroupHasExtraProperty", global::System.Data.SqlDbType.Bit, WorkGroupHasExtraProperty));
        }
        
        public virtual int Update(string WorkGroupName, string WorkGroupDescription, global::System.DateTime WorkGroupStartDate, int WorkGroupPeriod, int? CalendarCode, int Original_WorkGroupCode) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tblWorkingGroup] SET [WorkGroupName] = @WorkGroupName, [WorkGroupDescription] = @WorkGroupDescription, [WorkGroupStartDate] = @WorkGroupStartDate, [WorkGroupPeriod] = @WorkGroupPeriod, [CalendarCode] = @CalendarCode WHERE ([WorkGroupCode] = @Original_WorkGroupCode)", Text("@WorkGroupName", WorkGroupName), Text("@WorkGroupDescription", WorkGroupDescription), DateValue("@WorkGroupStartDate", WorkGroupStartDate), Int("@WorkGroupPeriod", WorkGroupPeriod), Int("@CalendarCode", CalendarCode), Int("@Original_WorkGroupCode", Original_WorkGroupCode));
        }
        
        /// <summary>The code of the work group with this name, start date and period.</summary>
        public virtual object SelectCode(string WorkGroupName, global::System.DateTime WorkGroupStartDate, int WorkGroupPeriod) {
            return this.ExecuteScalar("SELECT MAX([WorkGroupCode]) FROM [dbo].[tblWorkingGroup] WHERE ([WorkGroupName] = @WorkGroupName) AND ([WorkGroupStartDate] = @WorkGroupStartDate) AND ([WorkGroupPeriod] = @WorkGroupPeriod)", Text("@WorkGroupName", WorkGroupName), DateValue("@WorkGroupStartDate", WorkGroupStartDate), Int("@WorkGroupPeriod", WorkGroupPeriod));
        }
        
        public virtual int Delete(int Original_WorkGroupCode) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblWorkingGroup] WHERE ([WorkGroupCode] = @Original_WorkGroupCode)", Int("@Original_WorkGroupCode", Original_WorkGroupCode));
        }
    }
    
    public partial class tblWorkingGroupJunctionTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [WorkGroupCode], [DayNumber], [RouteID] FROM [dbo].[tblWorkingGroupJunction]";
        
        public tblWorkingGroupJunctionTableAdapter() : 
                base(SelectCommandText) {
        }
        
        public virtual int Fill(DS.tblWorkingGroupJunctionDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        /// <summary>The route of the given day (0 = the first) of the work group's rotation.</summary>
        public virtual DS.tblWorkingGroupJunctionDataTable GetrouteId(int WorkGroupCode, int DayNumber) {
            DS.tblWorkingGroupJunctionDataTable dataTable = new DS.tblWorkingGroupJunctionDataTable();
            this.FillTable(dataTable, SelectCommandText + " WHERE ([WorkGroupCode] = @WorkGroupCode) AND ([DayNumber] = @DayNumber)", Int("@WorkGroupCode", WorkGroupCode), Int("@DayNumber", DayNumber));
            return dataTable;
        }
        
        public virtual int Insert(int WorkGroupCode, byte DayNumber, int RouteID) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblWorkingGroupJunction] ([WorkGroupCode], [DayNumber], [RouteID]) VALUES (@WorkGroupCode, @DayNumber, @RouteID)", Int("@WorkGroupCode", WorkGroupCode), Parameter("@DayNumber", global::System.Data.SqlDbType.TinyInt, DayNumber), Int("@RouteID", RouteID));
        }
        
        /// <summary>Deletes the whole rotation of the work group.</summary>
        public virtual int Delete(int WorkGroupCode) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblWorkingGroupJunction] WHERE ([WorkGroupCode] = @WorkGroupCode)", Int("@WorkGroupCode", WorkGroupCode));
        }
    }
    
    /// <summary>The route of each date of a work group's year.</summary>
    public partial class tbl_WorkGroupDateRouteTableAdapter : DSTableAdapter {
        
        public tbl_WorkGroupDateRouteTableAdapter() : 
                base(null) {
        }
        
        public virtual int Insert(int WorkGroupCode, int RouteID, global::System.DateTime RouteDate) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tbl_WorkGroupDateRoute] ([WorkGroupCode], [RouteID], [RouteDate]) VALUES (@WorkGroupCode, @RouteID, @RouteDate)", Int("@WorkGroupCode", WorkGroupCode), Int("@RouteID", RouteID), DateValue("@RouteDate", RouteDate));
        }
        
        public virtual int UpdateRoute(int RouteID, int WorkGroupCode, global::System.DateTime RouteDate) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tbl_WorkGroupDateRoute] SET [RouteID] = @RouteID WHERE ([WorkGroupCode] = @WorkGroupCode) AND ([RouteDate] = @RouteDate)", Int("@RouteID", RouteID), Int("@WorkGroupCode", WorkGroupCode), DateValue("@RouteDate", RouteDate));
        }
        
        public virtual int DeleteByWorkGroup(int WorkGroupCode) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tbl_WorkGroupDateRoute] WHERE ([WorkGroupCode] = @WorkGroupCode)", Int("@WorkGroupCode", WorkGroupCode));
        }
    }
    
    public partial class tblRouteTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [RouteID], [RouteName], [StartTime] FROM [dbo].[tblRoute]";
        
        public tblRouteTableAdapter() : 
                base(SelectCommandText) {
        }
        
        public virtual int Fill(DS.tblRouteDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual DS.tblRouteDataTable SelectAll() {
            DS.tblRouteDataTable dataTable = new DS.tblRouteDataTable();
            this.FillTable(dataTable, SelectCommandText + " ORDER BY [RouteName]");
            return dataTable;
        }
        
        public virtual DS.tblRouteDataTable GetByID(int RouteID) {
            DS.tblRouteDataTable dataTable = new DS.tblRouteDataTable();
            this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID)", Int("@RouteID", RouteID));
            return dataTable;
        }
        
        /// <summary>The RouteID of the route with this name.</summary>
        public virtual object SelectRouteName(string RouteName) {
            return this.ExecuteScalar("SELECT MIN([RouteID]) FROM [dbo].[tblRoute] WHERE ([RouteName] = @RouteName)", Text("@RouteName", RouteName));
        }
        
        public virtual int Insert(string RouteName) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblRoute] ([RouteName]) VALUES (@RouteName)", Text("@RouteName", RouteName));
        }
        
        public virtual int Update(string RouteName, int Original_RouteID) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tblRoute] SET [RouteName] = @RouteName WHERE ([RouteID] = @Original_RouteID)", Text("@RouteName", RouteName), Int("@Original_RouteID", Original_RouteID));
        }
        
        public virtual int DeleteByID(int RouteID) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblRoute] WHERE ([RouteID] = @RouteID)", Int("@RouteID", RouteID));
        }
    }
    
    /// <summary>The checkpoints of the routes; the interval and order values come as the grid's text.</summary>
    public partial class tblRouteCheckpointTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [RouteID], [CheckpointTag], [MinInterval], [MaxInterval], [Order] FROM [dbo].[tblRouteCheckpoint]";
        
        public tblRouteCheckpointTableAdapter() : 
                base(SelectCommandText) {
        }
        
        public virtual int Fill(DS.tblRouteCheckpointDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        /// <summary>The route's checkpoints in their order.</summary>
        public virtual DS.tblRouteCheckpointDataTable GetByRouteID(int RouteID) {
            DS.tblRouteCheckpointDataTable dataTable = new DS.tblRouteCheckpointDataTable();
            this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID) ORDER BY [Order]", Int("@RouteID", RouteID));
            return dataTable;
        }
        
        public virtual int? SelectMaxOrder(int RouteID) {
            object returnValue = this.ExecuteScalar("SELECT MAX([Order]) FROM [dbo].[tblRouteCheckpoint] WHERE ([RouteID] = @RouteID)", Int("@RouteID", RouteID));
            return ((returnValue == null) ? new int?() : new int?(global::System.Convert.ToInt32(returnValue)));
        }
        
        public virtual int Insert(int RouteID, string CheckpointTag, string MinInterval, string MaxInterval, string Order) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblRouteCheckpoint] ([RouteID], [CheckpointTag], [MinInterval], [MaxInterval], [Order]) VALUES (@RouteID, @CheckpointTag, @MinInterval, @MaxInterval, @Order)", Int("@RouteID", RouteID), Text("@CheckpointTag", CheckpointTag), Int("@MinInterval", MinInterval), Int("@MaxInterval", MaxInterval), Int("@Order", Order));
        }
        
        public virtual int UpdateMinMaxOrder(string MinInterval, string MaxInterval, string Order, int Original_RouteID, string Original_CheckpointTag) {
            return this.ExecuteNonQuery("UPDATE [dbo].[tblRouteCheckpoint] SET [MinInterval] = @MinInterval, [MaxInterval] = @MaxInterval, [Order] = @Order WHERE ([RouteID] = @Original_RouteID) AND ([CheckpointTag] = @Original_CheckpointTag)", Int("@MinInterval", MinInterval), Int("@MaxInterval", MaxInterval), Int("@Order", Order), Int("@Original_RouteID", Original_RouteID), Text("@Original_CheckpointTag", Original_CheckpointTag));
        }
        
        public virtual int DeleteByRouteAndCheckpoint(int RouteID, string CheckpointTag) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblRouteCheckpoint] WHERE ([RouteID] = @RouteID) AND ([CheckpointTag] = @CheckpointTag)", Int("@RouteID", RouteID), Text("@CheckpointTag", CheckpointTag));
        }
    }
    
    public partial class tblCalendarTableAdapter : DSTableAdapter {
        
        public tblCalendarTableAdapter() : 
                base("SELECT [CalendarCode], [CalendarName], [Description] FROM [dbo].[tblCalendar]") {
        }
        
        public virtual int Fill(DS.tblCalendarDataTable dataTable) {
            return this.FillTable(dataTable);
        }
    }
    
    public partial class tblRouteDateTableAdapter : DSTableAdapter {
        
        public tblRouteDateTableAdapter() : 
                base("SELECT [RouteID], [StartDate], [EndDate] FROM [dbo].[tblRouteDate]") {
        }
        
        public virtual int Fill(DS.tblRouteDateDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert(int RouteID, global::System.DateTime StartDate, global::System.DateTime EndDate) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblRouteDate] ([RouteID], [StartDate], [EndDate]) VALUES (@RouteID, @StartDate, @EndDate)", Int("@RouteID", RouteID), DateValue("@StartDate", StartDate), DateValue("@EndDate", EndDate));
        }
        
        public virtual int Delete1(int RouteID, global::System.DateTime StartDate, global::System.DateTime EndDate) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblRouteDate] WHERE ([RouteID] = @RouteID) AND ([StartDate] = @StartDate) AND ([EndDate] = @EndDate)", Int("@RouteID", RouteID), DateValue("@StartDate", StartDate), DateValue("@EndDate", EndDate));
        }
    }
    
    public partial class tblRouteTimeTableAdapter : DSTableAdapter {
        
        public tblRouteTimeTableAdapter() : 
                base("SELECT [RouteID], [StartTime] FROM [dbo].[tblRouteTime]") {
        }
        
        public virtual int Fill(DS.tblRouteTimeDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert(int RouteID, string StartTime) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblRouteTime] ([RouteID], [StartTime]) VALUES (@RouteID, @StartTime)", Int("@RouteID", RouteID), Text("@StartTime", StartTime));
        }
        
        public virtual int Delete1(int RouteID, string StartTime) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblRouteTime] WHERE ([RouteID] = @RouteID) AND ([StartTime] = @StartTime)", Int("@RouteID", RouteID), Text("@StartTime", StartTime));
        }
    }
    
    public partial class tblRouteInorderTableAdapter : DSTableAdapter {
        
        public tblRouteInorderTableAdapter() : 
                base("SELECT [RouteID], [StartTime], [EndTime] FROM [dbo].[tblRouteInorder]") {
        }
        
        public virtual int Fill(DS.tblRouteInorderDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int Insert(int RouteID, string StartTime, string EndTime) {
            return this.ExecuteNonQuery("INSERT INTO [dbo].[tblRouteInorder] ([RouteID], [StartTime], [EndTime]) VALUES (@RouteID, @StartTime, @EndTime)", Int("@RouteID", RouteID), Text("@StartTime", StartTime), Text("@EndTime", EndTime));
        }
        
        public virtual int Delete1(int RouteID, string StartTime, string EndTime) {
            return this.ExecuteNonQuery("DELETE FROM [dbo].[tblRouteInorder] WHERE ([RouteID] = @RouteID) AND ([StartTime] = @StartTime) AND ([EndTime] = @EndTime)", Int("@RouteID", RouteID), Text("@StartTime", StartTime), Text("@EndTime", EndTime));
        }
    }
    
    public partial class vw_DataRecievedTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [DeviceCode], [TagCode], [CheckpointTag], [CheckpointName], [Date], [Time], [PatrolManId], [PersonnelName], [Event], [EventName] FROM [dbo].[vw_DataRecieved]";
        
        public vw_DataRecievedTableAdapter() : 
                base(SelectCommandText + " ORDER BY [Date], [Time]") {
        }
        
        public virtual int Fill(DS.vw_DataRecievedDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        /// <summary>The records dated from FromDate to ToDate, both included.</summary>
        public virtual int FillBy(DS.vw_DataRecievedDataTable dataTable, global::System.DateTime FromDate, global::System.DateTime ToDate) {
            return this.FillTable(dataTable, SelectCommandText + " WHERE ([Date] >= @FromDate) AND ([Date] <= @ToDate) ORDER BY [Date], [Time]", DateValue("@FromDate", FromDate), DateValue("@ToDate", ToDate));
        }
    }
    
    public partial class vw_RouteCheckPointTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [RouteID], [RouteName], [CheckpointTag], [CheckpointName], [MinInterval], [MaxInterval], [Order] FROM [dbo].[vw_RouteCheckPoint]";
        
        public vw_RouteCheckPointTableAdapter() : 
                base(SelectCommandText + " ORDER BY [RouteID], [Order]") {
        }
        
        public virtual int Fill(DS.vw_RouteCheckPointDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual DS.vw_RouteCheckPointDataTable GetByRouteID(int RouteID) {
            DS.vw_RouteCheckPointDataTable dataTable = new DS.vw_RouteCheckPointDataTable();
            this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID) ORDER BY [Order]", Int("@RouteID", RouteID));
            return dataTable;
        }
        
        public virtual int FillByRouteCheckpoint(DS.vw_RouteCheckPointDataTable dataTable, int RouteID, string CheckpointTag) {
            return this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID) AND ([CheckpointTag] = @CheckpointTag)", Int("@RouteID", RouteID), Text("@CheckpointTag", CheckpointTag));
        }
    }
    
    public partial class vw_RouteDateTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [RouteID], [RouteName], [StartDate], [EndDate] FROM [dbo].[vw_RouteDate]";
        
        public vw_RouteDateTableAdapter() : 
                base(SelectCommandText + " ORDER BY [StartDate]") {
        }
        
        public virtual int Fill(DS.vw_RouteDateDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int FillByRoute(DS.vw_RouteDateDataTable dataTable, int RouteID) {
            return this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID) ORDER BY [StartDate]", Int("@RouteID", RouteID));
        }
    }
    
    public partial class vw_RouteDateCheckpointsTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [RouteID], [StartDate], [EndDate], [CheckpointTag], [CheckpointName], [Order] FROM [dbo].[vw_RouteDateCheckpoints]";
        
        public vw_RouteDateCheckpointsTableAdapter() : 
                base(SelectCommandText) {
        }
        
        public virtual int Fill(DS.vw_RouteDateCheckpointsDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        /// <summary>The checkpoints of the route's plan from StartDate to EndDate, in their order.</summary>
        public virtual int FillBy(DS.vw_RouteDateCheckpointsDataTable dataTable, int RouteID, global::System.DateTime StartDate, global::System.DateTime EndDate) {
            return this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID) AND ([StartDate] = @StartDate) AND ([EndDate] = @EndDate) ORDER BY [Order]", Int("@RouteID", RouteID), DateValue("@StartDate", StartDate), DateValue("@EndDate", EndDate));
        }
    }
    
    public partial class vw_RouteTimeTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [RouteID], [RouteName], [StartTime] FROM [dbo].[vw_RouteTime]";
        
        public vw_RouteTimeTableAdapter() : 
                base(SelectCommandText + " ORDER BY [RouteName], [StartTime]") {
        }
        
        public virtual int Fill(DS.vw_RouteTimeDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int FillByRoute(DS.vw_RouteTimeDataTable dataTable, int RouteID) {
            return this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID) ORDER BY [StartTime]", Int("@RouteID", RouteID));
        }
    }
    
    public partial class vw_RouteTimeChechpointsTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [RouteID], [StartTime], [CheckpointTag], [CheckpointName], [MinInterval], [MaxInterval], [Order] FROM [dbo].[vw_RouteTimeChechpoints]";
        
        public vw_RouteTimeChechpointsTableAdapter() : 
                base(SelectCommandText) {
        }
        
        public virtual int Fill(DS.vw_RouteTimeChechpointsDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        /// <summary>The checkpoints of the route's plan that starts at StartTime, in their order.</summary>
        public virtual int FillByRoute(DS.vw_RouteTimeChechpointsDataTable dataTable, int RouteID, string StartTime) {
            return this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID) AND ([StartTime] = @StartTime) ORDER BY [Order]", Int("@RouteID", RouteID), Text("@StartTime", StartTime));
        }
    }
    
    public partial class vw_RouteInOrderTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [RouteID], [RouteName], [StartTime], [EndTime] FROM [dbo].[vw_RouteInOrder]";
        
        public vw_RouteInOrderTableAdapter() : 
                base(SelectCommandText + " ORDER BY [RouteName], [StartTime]") {
        }
        
        public virtual int Fill(DS.vw_RouteInOrderDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        public virtual int FillByRoute(DS.vw_RouteInOrderDataTable dataTable, int RouteID) {
            return this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID) ORDER BY [StartTime]", Int("@RouteID", RouteID));
        }
    }
    
    public partial class vw_RouteInOrderCheckPointTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [RouteID], [StartTime], [EndTime], [CheckpointTag], [CheckpointName], [Order] FROM [dbo].[vw_RouteInOrderCheckPoint]";
        
        public vw_RouteInOrderCheckPointTableAdapter() : 
                base(SelectCommandText) {
        }
        
        public virtual int Fill(DS.vw_RouteInOrderCheckPointDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        /// <summary>The checkpoints of the route's plan from StartTime to EndTime, in their order.</summary>
        public virtual int FillByRoute(DS.vw_RouteInOrderCheckPointDataTable dataTable, int RouteID, string StartTime, string EndTime) {
            return this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteID] = @RouteID) AND ([StartTime] = @StartTime) AND ([EndTime] = @EndTime) ORDER BY [Order]", Int("@RouteID", RouteID), Text("@StartTime", StartTime), Text("@EndTime", EndTime));
        }
    }
    
    public partial class vw_WorkingGroupJunctionTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [WorkGroupCode], [WorkGroupName], [WorkGroupStartDate], [DayNumber], [RouteID], [RouteName] FROM [dbo].[vw_WorkingGroupJunction]";
        
        public vw_WorkingGroupJunctionTableAdapter() : 
                base(SelectCommandText) {
        }
        
        public virtual int Fill(DS.vw_WorkingGroupJunctionDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        /// <summary>The days of the work group's rotation, in order.</summary>
        public virtual DS.vw_WorkingGroupJunctionDataTable GetByWorkGroupCode(int WorkGroupCode) {
            DS.vw_WorkingGroupJunctionDataTable dataTable = new DS.vw_WorkingGroupJunctionDataTable();
            this.FillTable(dataTable, SelectCommandText + " WHERE ([WorkGroupCode] = @WorkGroupCode) ORDER BY [DayNumber]", Int("@WorkGroupCode", WorkGroupCode));
            return dataTable;
        }
    }
    
    public partial class vw_PatrolMansAndWorkGroupTableAdapter : DSTableAdapter {
        
        public vw_PatrolMansAndWorkGroupTableAdapter() : 
                base("SELECT [ID], [PersonnelName], [WorkGroupCode], [WorkGroupName] FROM [dbo].[vw_PatrolMansAndWorkGroup] ORDER BY [PersonnelName]") {
        }
        
        public virtual int Fill(DS.vw_PatrolMansAndWorkGroupDataTable dataTable) {
            return this.FillTable(dataTable);
        }
    }
    
    public partial class vw_PatrolMansAndRouteTableAdapter : DSTableAdapter {
        
        private const string SelectCommandText = "SELECT [ID], [PersonnelName], [WorkGroupCode], [WorkGroupName], [WorkGroupStartDate], [RouteDate], [RouteID], [RouteName], [StartTime] FROM [dbo].[vw_PatrolMansAndRoute]";
        
        public vw_PatrolMansAndRouteTableAdapter() : 
                base(SelectCommandText) {
        }
        
        public virtual int Fill(DS.vw_PatrolMansAndRouteDataTable dataTable) {
            return this.FillTable(dataTable);
        }
        
        /// <summary>Every patrolman's routes on the days from FromDate to ToDate.</summary>
        public virtual DS.vw_PatrolMansAndRouteDataTable GetByDate(global::System.DateTime FromDate, global::System.DateTime ToDate) {
            DS.vw_PatrolMansAndRouteDataTable dataTable = new DS.vw_PatrolMansAndRouteDataTable();
            this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteDate] >= @FromDate) AND ([RouteDate] <= @ToDate) ORDER BY [RouteDate], [PersonnelName]", DateValue("@FromDate", FromDate), DateValue("@ToDate", ToDate));
            return dataTable;
        }
        
        /// <summary>The patrolman's routes on the days from FromDate to ToDate.</summary>
        public virtual DS.vw_PatrolMansAndRouteDataTable GetByPersonnel(global::System.DateTime FromDate, global::System.DateTime ToDate, string ID) {
            DS.vw_PatrolMansAndRouteDataTable dataTable = new DS.vw_PatrolMansAndRouteDataTable();
            this.FillTable(dataTable, SelectCommandText + " WHERE ([RouteDate] >= @FromDate) AND ([RouteDate] <= @ToDate) AND ([ID] = @ID) ORDER BY [RouteDate]", DateValue("@FromDate", FromDate), DateValue("@ToDate", ToDate), Text("@ID", ID));
            return dataTable;
        }
    }
}
