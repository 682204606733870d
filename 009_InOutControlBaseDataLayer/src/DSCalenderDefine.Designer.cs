#pragma warning disable 1591

namespace InOutControl.Base.DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data: the calendars, their holidays and the holiday types that
    ///the calendar controls edit (tables tblCalendar, tblHoliDays, tblHolidayType).
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class DSCalenderDefine : global::System.Data.DataSet {
        
        private tblCalendarDataTable tabletblCalendar;
        
        private tblHoliDaysDataTable tabletblHoliDays;
        
        private tblHolidayTypeDataTable tabletblHolidayType;
        
        public DSCalenderDefine() {
            this.DataSetName = "DSCalenderDefine";
            this.tabletblCalendar = new tblCalendarDataTable();
            base.Tables.Add(this.tabletblCalendar);
            this.tabletblHoliDays = new tblHoliDaysDataTable();
            base.Tables.Add(this.tabletblHoliDays);
            this.tabletblHolidayType = new tblHolidayTypeDataTable();
            base.Tables.Add(this.tabletblHolidayType);
        }
        
        [global::System.ComponentModel.Browsable(false)]
        public tblCalendarDataTable tblCalendar {
            get {
                return this.tabletblCalendar;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        public tblHoliDaysDataTable tblHoliDays {
            get {
                return this.tabletblHoliDays;
            }
        }
        
        [global::System.ComponentModel.Browsable(false)]
        public tblHolidayTypeDataTable tblHolidayType {
            get {
                return this.tabletblHolidayType;
            }
        }
        
        /// <summary>
        ///What the three tables share: their rows' type (DataTable.Select then returns arrays of it), the typed
        ///row indexer and enumeration.
        ///</summary>
        public abstract class DSCalenderDefineDataTable<TRow> : global::System.Data.DataTable, global::System.Collections.IEnumerable
            where TRow : global::System.Data.DataRow {
            
            protected DSCalenderDefineDataTable(string tableName) {
                this.TableName = tableName;
            }
            
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            public TRow this[int index] {
                get {
                    return ((TRow)(this.Rows[index]));
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(TRow);
            }
            
            protected global::System.Data.DataColumn AddColumn(string columnName, global::System.Type type, bool allowDBNull) {
                global::System.Data.DataColumn column = new global::System.Data.DataColumn(columnName, type, null, global::System.Data.MappingType.Element);
                column.AllowDBNull = allowDBNull;
                base.Columns.Add(column);
                return column;
            }
            
            /// <summary>A column the database fills from an IDENTITY: new rows get -1, -2, ... until saved.</summary>
            protected global::System.Data.DataColumn AddIdentity(string columnName) {
                global::System.Data.DataColumn column = this.AddColumn(columnName, typeof(int), false);
                column.AutoIncrement = true;
                column.AutoIncrementSeed = -1;
                column.AutoIncrementStep = -1;
                return column;
            }
            
            protected void SetPrimaryKey(params global::System.Data.DataColumn[] columns) {
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", columns, true));
            }
            
            /// <summary>A text column's value, "" for NULL.</summary>
            internal static string TextOf(global::System.Data.DataRow row, global::System.Data.DataColumn column) {
                return row.IsNull(column) ? string.Empty : ((string)(row[column]));
            }
        }
        
        public partial class tblCalendarDataTable : DSCalenderDefineDataTable<tblCalendarRow> {
            
            private global::System.Data.DataColumn columnCalendarCode;
            
            private global::System.Data.DataColumn columnCalendarName;
            
            private global::System.Data.DataColumn columnDescription;
            
            public tblCalendarDataTable() : 
                    base("tblCalendar") {
                this.columnCalendarCode = this.AddIdentity("CalendarCode");
                this.columnCalendarName = this.AddColumn("CalendarName", typeof(string), false);
                this.columnDescription = this.AddColumn("Description", typeof(string), true);
                this.SetPrimaryKey(this.columnCalendarCode);
            }
            
            public global::System.Data.DataColumn CalendarCodeColumn {
                get {
                    return this.columnCalendarCode;
                }
            }
            
            public global::System.Data.DataColumn CalendarNameColumn {
                get {
                    return this.columnCalendarName;
                }
            }
            
            public global::System.Data.DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public void AddtblCalendarRow(tblCalendarRow row) {
                this.Rows.Add(row);
            }
            
            public tblCalendarRow NewtblCalendarRow() {
                return ((tblCalendarRow)(this.NewRow()));
            }
            
            public tblCalendarRow FindByCalendarCode(int CalendarCode) {
                return ((tblCalendarRow)(this.Rows.Find(new object[] {
                            CalendarCode})));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblCalendarRow(builder);
            }
        }
        
        public partial class tblHoliDaysDataTable : DSCalenderDefineDataTable<tblHoliDaysRow> {
            
            private global::System.Data.DataColumn columnCalendarCode;
            
            private global::System.Data.DataColumn columnHoliDayDate;
            
            private global::System.Data.DataColumn columnHoliDayTypeCode;
            
            public tblHoliDaysDataTable() : 
                    base("tblHoliDays") {
                this.columnCalendarCode = this.AddColumn("CalendarCode", typeof(int), false);
                this.columnHoliDayDate = this.AddColumn("HoliDayDate", typeof(global::System.DateTime), false);
                this.columnHoliDayTypeCode = this.AddColumn("HoliDayTypeCode", typeof(byte), false);
                this.SetPrimaryKey(this.columnCalendarCode, this.columnHoliDayDate);
            }
            
            public global::System.Data.DataColumn CalendarCodeColumn {
                get {
                    return this.columnCalendarCode;
                }
            }
            
            public global::System.Data.DataColumn HoliDayDateColumn {
                get {
                    return this.columnHoliDayDate;
                }
            }
            
            public global::System.Data.DataColumn HoliDayTypeCodeColumn {
                get {
                    return this.columnHoliDayTypeCode;
                }
            }
            
            public void AddtblHoliDaysRow(tblHoliDaysRow row) {
                this.Rows.Add(row);
            }
            
            public tblHoliDaysRow NewtblHoliDaysRow() {
                return ((tblHoliDaysRow)(this.NewRow()));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblHoliDaysRow(builder);
            }
        }
        
        /// <summary>
        ///HoliDayTypeCode is a tinyint IDENTITY in the database; the column counts new rows down from -1, so it is an
        ///Int32 column (DataColumn counts in no smaller type).
        ///</summary>
        public partial class tblHolidayTypeDataTable : DSCalenderDefineDataTable<tblHolidayTypeRow> {
            
            private global::System.Data.DataColumn columnHoliDayTypeCode;
            
            private global::System.Data.DataColumn columnHoliDayName;
            
            private global::System.Data.DataColumn columnHoliDayColor;
            
            public tblHolidayTypeDataTable() : 
                    base("tblHolidayType") {
                this.columnHoliDayTypeCode = this.AddIdentity("HoliDayTypeCode");
                this.columnHoliDayName = this.AddColumn("HoliDayName", typeof(string), false);
                this.columnHoliDayColor = this.AddColumn("HoliDayColor", typeof(string), true);
                this.SetPrimaryKey(this.columnHoliDayTypeCode);
            }
            
            public global::System.Data.DataColumn HoliDayTypeCodeColumn {
                get {
                    return this.columnHoliDayTypeCode;
                }
            }
            
            public global::System.Data.DataColumn HoliDayNameColumn {
                get {
                    return this.columnHoliDayName;
                }
            }
            
            public global::System.Data.DataColumn HoliDayColorColumn {
                get {
                    return this.columnHoliDayColor;
                }
            }
            
            public void AddtblHolidayTypeRow(tblHolidayTypeRow row) {
                this.Rows.Add(row);
            }
            
            public tblHolidayTypeRow NewtblHolidayTypeRow() {
                return ((tblHolidayTypeRow)(this.NewRow()));
            }
            
            public tblHolidayTypeRow FindByHoliDayTypeCode(int HoliDayTypeCode) {
                return ((tblHolidayTypeRow)(this.Rows.Find(new object[] {
                            HoliDayTypeCode})));
            }
            
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblHolidayTypeRow(builder);
            }
        }
        
        public partial class tblCalendarRow : global::System.Data.DataRow {
            
            private tblCalendarDataTable tabletblCalendar;
            
            internal tblCalendarRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblCalendar = ((tblCalendarDataTable)(this.Table));
            }
            
            public int CalendarCode {
                get {
                    return ((int)(this[this.tabletblCalendar.CalendarCodeColumn]));
                }
                set {
                    this[this.tabletblCalendar.CalendarCodeColumn] = value;
                }
            }
            
            public string CalendarName {
                get {
                    return tblCalendarDataTable.TextOf(this, this.tabletblCalendar.CalendarNameColumn);
                }
                set {
                    this[this.tabletblCalendar.CalendarNameColumn] = value;
                }
            }
            
            public string Description {
                get {
                    return tblCalendarDataTable.TextOf(this, this.tabletblCalendar.DescriptionColumn);
                }
                set {
                    this[this.tabletblCalendar.DescriptionColumn] = value;
                }
            }
        }
        
        public partial class tblHoliDaysRow : global::System.Data.DataRow {
            
            private tblHoliDaysDataTable tabletblHoliDays;
            
            internal tblHoliDaysRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblHoliDays = ((tblHoliDaysDataTable)(this.Table));
            }
            
            public int CalendarCode {
                get {
                    return ((int)(this[this.tabletblHoliDays.CalendarCodeColumn]));
                }
                set {
                    this[this.tabletblHoliDays.CalendarCodeColumn] = value;
                }
            }
            
            public global::System.DateTime HoliDayDate {
                get {
                    return ((global::System.DateTime)(this[this.tabletblHoliDays.HoliDayDateColumn]));
                }
                set {
                    this[this.tabletblHoliDays.HoliDayDateColumn] = value;
                }
            }
            
            public byte HoliDayTypeCode {
                get {
                    return ((byte)(this[this.tabletblHoliDays.HoliDayTypeCodeColumn]));
                }
                set {
                    this[this.tabletblHoliDays.HoliDayTypeCodeColumn] = value;
                }
            }
        }
        
        public partial class tblHolidayTypeRow : global::System.Data.DataRow {
            
            private tblHolidayTypeDataTable tabletblHolidayType;
            
            internal tblHolidayTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblHolidayType = ((tblHolidayTypeDataTable)(this.Table));
            }
            
            public int HoliDayTypeCode {
                get {
                    return ((int)(this[this.tabletblHolidayType.HoliDayTypeCodeColumn]));
                }
                set {
                    this[this.tabletblHolidayType.HoliDayTypeCodeColumn] = value;
                }
            }
            
            public string HoliDayName {
                get {
                    return tblHolidayTypeDataTable.TextOf(this, this.tabletblHolidayType.HoliDayNameColumn);
                }
                set {
                    this[this.tabletblHolidayType.HoliDayNameColumn] = value;
                }
            }
            
            public string HoliDayColor {
                get {
                    return tblHolidayTypeDataTable.TextOf(this, this.tabletblHolidayType.HoliDayColorColumn);
                }
                set {
                    this[this.tabletblHolidayType.HoliDayColorColumn] = value;
                }
            }
        }
    }
}

namespace InOutControl.Base.DataLayer.DSCalenderDefineTableAdapters {
    
    using System.Data;
    using System.Data.SqlClient;
    
    
    /// <summary>
    ///What the calendar's adapters share: the connection (by default the data layer's TimerInOutConnectionString
    ///setting, which CostumSettings.ConnectionString sets; a caller may set Connection itself) and ClearBeforeFill.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    public abstract class DSCalenderDefineTableAdapter : global::System.ComponentModel.Component {
        
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        private bool _clearBeforeFill = true;
        
        public global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this._connection = new global::System.Data.SqlClient.SqlConnection();
                    this._connection.ConnectionString = global::InOutControl.Base.DataLayer.Properties.Settings.Default.TimerInOutConnectionString;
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
        
        protected global::System.Data.SqlClient.SqlCommand CreateCommand(string commandText, params global::System.Data.SqlClient.SqlParameter[] parameters) {
            global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(commandText, this.Connection);
            command.Parameters.AddRange(parameters);
            return command;
        }
        
        /// <summary>A parameter that takes its value from a column of the row being saved.</summary>
        protected static global::System.Data.SqlClient.SqlParameter Column(string sourceColumn, global::System.Data.SqlDbType type, bool original) {
            global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter((original ? "@Original_" : "@") + sourceColumn, type);
            parameter.SourceColumn = sourceColumn;
            parameter.SourceVersion = (original ? global::System.Data.DataRowVersion.Original : global::System.Data.DataRowVersion.Current);
            return parameter;
        }
        
        /// <summary>A data adapter that fills with selectCommandText and saves a table's changes with the other three.</summary>
        protected global::System.Data.SqlClient.SqlDataAdapter CreateAdapter(string selectCommandText, global::System.Data.SqlClient.SqlCommand insertCommand, global::System.Data.SqlClient.SqlCommand updateCommand, global::System.Data.SqlClient.SqlCommand deleteCommand) {
            global::System.Data.SqlClient.SqlDataAdapter adapter = new global::System.Data.SqlClient.SqlDataAdapter(this.CreateCommand(selectCommandText));
            adapter.InsertCommand = insertCommand;
            adapter.UpdateCommand = updateCommand;
            adapter.DeleteCommand = deleteCommand;
            return adapter;
        }
        
        protected int Fill(global::System.Data.SqlClient.SqlDataAdapter adapter, global::System.Data.DataTable dataTable) {
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            return adapter.Fill(dataTable);
        }
    }
    
    public partial class tblCalendarTableAdapter : DSCalenderDefineTableAdapter {
        
        /// <summary>The insert reads the new row back, so the row takes the CalendarCode the database gave it.</summary>
        private global::System.Data.SqlClient.SqlDataAdapter CreateAdapter() {
            return this.CreateAdapter("SELECT [CalendarCode], [CalendarName], [Description] FROM [dbo].[tblCalendar]",
                this.CreateCommand("INSERT INTO [dbo].[tblCalendar] ([CalendarName], [Description]) VALUES (@CalendarName, @Description);\r\n" +
                    "SELECT [CalendarCode], [CalendarName], [Description] FROM [dbo].[tblCalendar] WHERE ([CalendarCode] = SCOPE_IDENTITY())",
                    Column("CalendarName", SqlDbType.NVarChar, false), Column("Description", SqlDbType.NVarChar, false)),
                this.CreateCommand("UPDATE [dbo].[tblCalendar] SET [CalendarName] = @CalendarName, [Description] = @Description WHERE ([CalendarCode] = @Original_CalendarCode)",
                    Column("CalendarName", SqlDbType.NVarChar, false), Column("Description", SqlDbType.NVarChar, false), Column("CalendarCode", SqlDbType.Int, true)),
                this.CreateCommand("DELETE FROM [dbo].[tblCalendar] WHERE ([CalendarCode] = @Original_CalendarCode)",
                    Column("CalendarCode", SqlDbType.Int, true)));
        }
        
        public virtual int Fill(DSCalenderDefine.tblCalendarDataTable dataTable) {
            return this.Fill(this.CreateAdapter(), dataTable);
        }
        
        public virtual int Update(DSCalenderDefine.tblCalendarDataTable dataTable) {
            return this.CreateAdapter().Update(dataTable);
        }
    }
    
    public partial class tblHoliDaysTableAdapter : DSCalenderDefineTableAdapter {
        
        private global::System.Data.SqlClient.SqlDataAdapter CreateAdapter() {
            return this.CreateAdapter("SELECT [CalendarCode], [HoliDayDate], [HoliDayTypeCode] FROM [dbo].[tblHoliDays]",
                this.CreateCommand("INSERT INTO [dbo].[tblHoliDays] ([CalendarCode], [HoliDayDate], [HoliDayTypeCode]) VALUES (@CalendarCode, @HoliDayDate, @HoliDayTypeCode)",
                    Column("CalendarCode", SqlDbType.Int, false), Column("HoliDayDate", SqlDbType.DateTime, false), Column("HoliDayTypeCode", SqlDbType.TinyInt, false)),
                this.CreateCommand("UPDATE [dbo].[tblHoliDays] SET [CalendarCode] = @CalendarCode, [HoliDayDate] = @HoliDayDate, [HoliDayTypeCode] = @HoliDayTypeCode WHERE ([CalendarCode] = @Original_CalendarCode) AND ([HoliDayDate] = @Original_HoliDayDate)",
                    Column("CalendarCode", SqlDbType.Int, false), Column("HoliDayDate", SqlDbType.DateTime, false), Column("HoliDayTypeCode", SqlDbType.TinyInt, false),
                    Column("CalendarCode", SqlDbType.Int, true), Column("HoliDayDate", SqlDbType.DateTime, true)),
                this.CreateCommand("DELETE FROM [dbo].[tblHoliDays] WHERE ([CalendarCode] = @Original_CalendarCode) AND ([HoliDayDate] = @Original_HoliDayDate)",
                    Column("CalendarCode", SqlDbType.Int, true), Column("HoliDayDate", SqlDbType.DateTime, true)));
        }
        
        public virtual int Fill(DSCalenderDefine.tblHoliDaysDataTable dataTable) {
            return this.Fill(this.CreateAdapter(), dataTable);
        }
        
        public virtual int Update(DSCalenderDefine.tblHoliDaysDataTable dataTable) {
            return this.CreateAdapter().Update(dataTable);
        }
    }
    
    public partial class tblHolidayTypeTableAdapter : DSCalenderDefineTableAdapter {
        
        /// <summary>The insert reads the new row back, so the row takes the HoliDayTypeCode the database gave it.</summary>
        private global::System.Data.SqlClient.SqlDataAdapter CreateAdapter() {
            return this.CreateAdapter("SELECT [HoliDayTypeCode], [HoliDayName], [HoliDayColor] FROM [dbo].[tblHolidayType]",
                this.CreateCommand("INSERT INTO [dbo].[tblHolidayType] ([HoliDayName], [HoliDayColor]) VALUES (@HoliDayName, @HoliDayColor);\r\n" +
                    "SELECT [HoliDayTypeCode], [HoliDayName], [HoliDayColor] FROM [dbo].[tblHolidayType] WHERE ([HoliDayTypeCode] = SCOPE_IDENTITY())",
                    Column("HoliDayName", SqlDbType.NVarChar, false), Column("HoliDayColor", SqlDbType.NVarChar, false)),
                this.CreateCommand("UPDATE [dbo].[tblHolidayType] SET [HoliDayName] = @HoliDayName, [HoliDayColor] = @HoliDayColor WHERE ([HoliDayTypeCode] = @Original_HoliDayTypeCode)",
                    Column("HoliDayName", SqlDbType.NVarChar, false), Column("HoliDayColor", SqlDbType.NVarChar, false), Column("HoliDayTypeCode", SqlDbType.TinyInt, true)),
                this.CreateCommand("DELETE FROM [dbo].[tblHolidayType] WHERE ([HoliDayTypeCode] = @Original_HoliDayTypeCode)",
                    Column("HoliDayTypeCode", SqlDbType.TinyInt, true)));
        }
        
        public virtual int Fill(DSCalenderDefine.tblHolidayTypeDataTable dataTable) {
            return this.Fill(this.CreateAdapter(), dataTable);
        }
        
        public virtual int Update(DSCalenderDefine.tblHolidayTypeDataTable dataTable) {
            return this.CreateAdapter().Update(dataTable);
        }
    }
    
    /// <summary>The calendar's single-value queries; each returns null when nothing matches.</summary>
    public partial class QueriesTableAdapter : DSCalenderDefineTableAdapter {
        
        /// <summary>The name of a work group that uses the calendar.</summary>
        public virtual object SelectWorkGroupUseCalendar(int CalendarCode) {
            global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter("@CalendarCode", SqlDbType.Int);
            parameter.Value = CalendarCode;
            return this.ExecuteScalar("SELECT TOP 1 [WorkGroupName] FROM [dbo].[tblWorkingGroup] WHERE ([CalendarCode] = @CalendarCode)", parameter);
        }
        
        /// <summary>The code of a calendar that has a holiday of the type.</summary>
        public virtual object SelectCalendarCodeUsesHoliday(byte? HoliDayTypeCode) {
            global::System.Data.SqlClient.SqlParameter parameter = new global::System.Data.SqlClient.SqlParameter("@HoliDayTypeCode", SqlDbType.TinyInt);
            parameter.Value = (HoliDayTypeCode.HasValue ? ((object)(HoliDayTypeCode.Value)) : global::System.DBNull.Value);
            return this.ExecuteScalar("SELECT TOP 1 [CalendarCode] FROM [dbo].[tblHoliDays] WHERE ([HoliDayTypeCode] = @HoliDayTypeCode)", parameter);
        }
        
        private object ExecuteScalar(string commandText, global::System.Data.SqlClient.SqlParameter parameter) {
            object returnValue = global::DatabaseManager.SqlHelper.ExecuteScalar(this.Connection.ConnectionString, CommandType.Text, commandText, parameter);
            return ((returnValue == global::System.DBNull.Value) ? null : returnValue);
        }
    }
}
