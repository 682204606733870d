/*
 * Defines a typed DataSet holding a working-period table and a shifts table, each with typed
 * columns, typed rows and typed row-change events. The working-period table builds its fifteen
 * columns and primary key in InitClass, and caches each column in a field that InitVars re-reads
 * by name whenever the columns already exist. When asked, it derives its own ShiftStartTime and
 * ShiftEndTime as the earliest start and latest end over the child shift rows. For this, the
 * relation tblBaseWorkingPeriod_tblBaseShifts has to be present for the expressions to resolve.
 * The shifts table defines its own six columns and supplies an XML schema type that registers the
 * DataSet schema in a schema set at most once per identical copy.
 */
namespace InOutControl.Base.DataLayer {
    using System;
    
    
    public partial class DSBaseWorkingPeriodShift : global::System.Data.DataSet {
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblBaseWorkingPeriodDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Cached column references, filled either by InitClass when the table is built from
            /// scratch or by InitVars when the columns already exist (clone, deserialization). The
            /// ...Column properties below return these fields, so they are null until one of those
            /// two methods has run.
            /// </summary>
            private global::System.Data.DataColumn columnWorkingPeriodCode;  
            private global::System.Data.DataColumn columnWorkingPeriodName;  
            private global::System.Data.DataColumn columnWorkingPeriodDescription;  
            private global::System.Data.DataColumn columnLunchEndtime;  
            private global::System.Data.DataColumn columnLunchStartTime;  
            private global::System.Data.DataColumn columnShiftCount;  
            private global::System.Data.DataColumn columnNightWorkStartTime;  
            private global::System.Data.DataColumn columnNightWorkEndTime;  
            private global::System.Data.DataColumn columnFloatingTime;  
            private global::System.Data.DataColumn columnAutomaticShiftCompletionTime;  
            private global::System.Data.DataColumn columnDayTypeCode;  
            private global::System.Data.DataColumn columnWorkingPeriodTypeCode;  
            private global::System.Data.DataColumn columnWorkingPeriodHasExtraProperty;
            /// <summary>
            /// ShiftStartTime and ShiftEndTime are made read-only in InitClass; their intended
            /// values come from the aggregate expressions attached in InitExpressions rather than
            /// from callers.
            /// </summary>
            private global::System.Data.DataColumn columnShiftStartTime;
            private global::System.Data.DataColumn columnShiftEndTime;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodDataTable() {
                // BeginInit and EndInit bracket InitClass so the column, constraint and default
                // setup is applied as one initialization step; no expressions are attached on this
                // path.
                this.TableName = "tblBaseWorkingPeriod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodDataTable(bool initExpressions) {
                // Same setup as the parameterless constructor, but with initExpressions true the
                // Min/Max aggregates are also attached before EndInit. Those expressions refer to
                // a child relation that this table does not hold by itself.
                this.TableName = "tblBaseWorkingPeriod";
                this.BeginInit();
                this.InitClass();
                if ((initExpressions == true)) {
                    this.InitExpressions();
                }
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBaseWorkingPeriodDataTable(global::System.Data.DataTable table) {
                // Copies only table-level settings from an existing table, not its columns or
                // rows, and does not call InitClass, so the column fields stay null until InitVars
                // runs. table.DataSet is dereferenced in each comparison, so the source table must
                // belong to a DataSet.
                this.TableName = table.TableName;
                // Case sensitivity, locale and namespace are copied only when the source table
                // overrides its DataSet's value; otherwise they are left for this table to inherit
                // from whatever DataSet it joins.
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
                // Locales are compared through ToString, that is by culture name, rather than by
                // object identity.
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString())) {
                    this.Locale = table.Locale;
                }
                if ((table.Namespace != table.DataSet.Namespace)) {
                    this.Namespace = table.Namespace;
                }
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected tblBaseWorkingPeriodDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                // The base constructor has already restored the columns from the serialized data,
                // so only the cached column fields need to be looked up by name; InitClass is not
                // run because the columns exist.
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkingPeriodNameColumn {
                get {
                    return this.columnWorkingPeriodName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkingPeriodDescriptionColumn {
                get {
                    return this.columnWorkingPeriodDescription;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LunchEndtimeColumn {
                get {
                    return this.columnLunchEndtime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LunchStartTimeColumn {
                get {
                    return this.columnLunchStartTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShiftCountColumn {
                get {
                    return this.columnShiftCount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NightWorkStartTimeColumn {
                get {
                    return this.columnNightWorkStartTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NightWorkEndTimeColumn {
                get {
                    return this.columnNightWorkEndTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn FloatingTimeColumn {
                get {
                    return this.columnFloatingTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn AutomaticShiftCompletionTimeColumn {
                get {
                    return this.columnAutomaticShiftCompletionTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DayTypeCodeColumn {
                get {
                    return this.columnDayTypeCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkingPeriodTypeCodeColumn {
                get {
                    return this.columnWorkingPeriodTypeCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkingPeriodHasExtraPropertyColumn {
                get {
                    return this.columnWorkingPeriodHasExtraProperty;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShiftStartTimeColumn {
                get {
                    return this.columnShiftStartTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ShiftEndTimeColumn {
                get {
                    return this.columnShiftEndTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodRow this[int index] {
                // The cast succeeds because NewRowFromBuilder makes every row of this table a
                // tblBaseWorkingPeriodRow; an index outside the row collection makes Rows[index]
                // throw.
                get {
                    return ((tblBaseWorkingPeriodRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Typed counterparts of the base row events, raised from the On... overrides further
            /// down after the base notification has run.
            /// </summary>
            public event tblBaseWorkingPeriodRowChangeEventHandler tblBaseWorkingPeriodRowChanging;
            
            public event tblBaseWorkingPeriodRowChangeEventHandler tblBaseWorkingPeriodRowChanged;
            
            public event tblBaseWorkingPeriodRowChangeEventHandler tblBaseWorkingPeriodRowDeleting;
            
            public event tblBaseWorkingPeriodRowChangeEventHandler tblBaseWorkingPeriodRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblBaseWorkingPeriodRow(tblBaseWorkingPeriodRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodRow AddtblBaseWorkingPeriodRow(string WorkingPeriodName, string WorkingPeriodDescription, string LunchEndtime, string LunchStartTime, byte ShiftCount, string NightWorkStartTime, string NightWorkEndTime, string FloatingTime, string AutomaticShiftCompletionTime, byte DayTypeCode, int WorkingPeriodTypeCode, bool WorkingPeriodHasExtraProperty, string ShiftStartTime, string ShiftEndTime) {
                // Values are placed positionally, so the array order must match the column order
                // created in InitClass: slot 0 is WorkingPeriodCode, slot 5 is ShiftCount, and
                // slot 11 is WorkingPeriodTypeCode.
                tblBaseWorkingPeriodRow rowtblBaseWorkingPeriodRow = ((tblBaseWorkingPeriodRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        WorkingPeriodName,
                        WorkingPeriodDescription,
                        LunchEndtime,
                        LunchStartTime,
                        ShiftCount,
                        NightWorkStartTime,
                        NightWorkEndTime,
                        FloatingTime,
                        AutomaticShiftCompletionTime,
                        DayTypeCode,
                        WorkingPeriodTypeCode,
                        WorkingPeriodHasExtraProperty,
                        ShiftStartTime,
                        ShiftEndTime};
                rowtblBaseWorkingPeriodRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBaseWorkingPeriodRow);
                return rowtblBaseWorkingPeriodRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodRow AddtblBaseWorkingPeriodRow(string WorkingPeriodName, string WorkingPeriodDescription, string LunchEndtime, string LunchStartTime, byte ShiftCount, string NightWorkStartTime, string NightWorkEndTime, string FloatingTime, string AutomaticShiftCompletionTime, byte DayTypeCode, int WorkingPeriodTypeCode, bool WorkingPeriodHasExtraProperty) {
                // Same as the overload above, but without the shift times: the last two slots are
                // null, so ShiftStartTime and ShiftEndTime keep their default or derived values.
                tblBaseWorkingPeriodRow rowtblBaseWorkingPeriodRow = ((tblBaseWorkingPeriodRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        WorkingPeriodName,
                        WorkingPeriodDescription,
                        LunchEndtime,
                        LunchStartTime,
                        ShiftCount,
                        NightWorkStartTime,
                        NightWorkEndTime,
                        FloatingTime,
                        AutomaticShiftCompletionTime,
                        DayTypeCode,
                        WorkingPeriodTypeCode,
                        WorkingPeriodHasExtraProperty,
                        null,
                        null};
                rowtblBaseWorkingPeriodRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBaseWorkingPeriodRow);
                return rowtblBaseWorkingPeriodRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodRow FindByWorkingPeriodCode(int WorkingPeriodCode) {
                // Uses the primary key set by the unique constraint in InitClass; it returns null
                // when no row has that code, so callers must check for null before use.
                return ((tblBaseWorkingPeriodRow)(this.Rows.Find(new object[] {
                            WorkingPeriodCode})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                // Enumerates the raw row collection, including rows marked Deleted, and yields
                // untyped objects that callers cast to tblBaseWorkingPeriodRow.
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // The base clone copies the schema into a fresh instance from CreateInstance;
                // InitVars then points the clone's cached fields at the clone's own columns rather
                // than at this table's columns.
                tblBaseWorkingPeriodDataTable cln = ((tblBaseWorkingPeriodDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // Called by the base class whenever it needs a new table of this type, for example
                // when cloning, so copies keep the typed row class.
                return new tblBaseWorkingPeriodDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Each lookup is by column name; a name missing from Columns leaves that field
                // null instead of throwing, so a renamed column surfaces later as a null
                // reference.
                this.columnWorkingPeriodCode = base.Columns["WorkingPeriodCode"];
                this.columnWorkingPeriodName = base.Columns["WorkingPeriodName"];
                this.columnWorkingPeriodDescription = base.Columns["WorkingPeriodDescription"];
                this.columnLunchEndtime = base.Columns["LunchEndtime"];
                this.columnLunchStartTime = base.Columns["LunchStartTime"];
                this.columnShiftCount = base.Columns["ShiftCount"];
                this.columnNightWorkStartTime = base.Columns["NightWorkStartTime"];
                this.columnNightWorkEndTime = base.Columns["NightWorkEndTime"];
                this.columnFloatingTime = base.Columns["FloatingTime"];
                this.columnAutomaticShiftCompletionTime = base.Columns["AutomaticShiftCompletionTime"];
                this.columnDayTypeCode = base.Columns["DayTypeCode"];
                this.columnWorkingPeriodTypeCode = base.Columns["WorkingPeriodTypeCode"];
                this.columnWorkingPeriodHasExtraProperty = base.Columns["WorkingPeriodHasExtraProperty"];
                this.columnShiftStartTime = base.Columns["ShiftStartTime"];
                this.columnShiftEndTime = base.Columns["ShiftEndTime"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // The order of Columns.Add fixes each column's ordinal, and the positional
                // ItemArray arrays in the AddtblBaseWorkingPeriodRow overloads depend on this
                // order.
                this.columnWorkingPeriodCode = new global::System.Data.DataColumn("WorkingPeriodCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnWorkingPeriodName = new global::System.Data.DataColumn("WorkingPeriodName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodName);
                this.columnWorkingPeriodDescription = new global::System.Data.DataColumn("WorkingPeriodDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodDescription);
                this.columnLunchEndtime = new global::System.Data.DataColumn("LunchEndtime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLunchEndtime);
                this.columnLunchStartTime = new global::System.Data.DataColumn("LunchStartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLunchStartTime);
                this.columnShiftCount = new global::System.Data.DataColumn("ShiftCount", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftCount);
                this.columnNightWorkStartTime = new global::System.Data.DataColumn("NightWorkStartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkStartTime);
                this.columnNightWorkEndTime = new global::System.Data.DataColumn("NightWorkEndTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkEndTime);
                this.columnFloatingTime = new global::System.Data.DataColumn("FloatingTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloatingTime);
                this.columnAutomaticShiftCompletionTime = new global::System.Data.DataColumn("AutomaticShiftCompletionTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutomaticShiftCompletionTime);
                this.columnDayTypeCode = new global::System.Data.DataColumn("DayTypeCode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayTypeCode);
                this.columnWorkingPeriodTypeCode = new global::System.Data.DataColumn("WorkingPeriodTypeCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodTypeCode);
                this.columnWorkingPeriodHasExtraProperty = new global::System.Data.DataColumn("WorkingPeriodHasExtraProperty", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodHasExtraProperty);
                this.columnShiftStartTime = new global::System.Data.DataColumn("ShiftStartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftStartTime);
                this.columnShiftEndTime = new global::System.Data.DataColumn("ShiftEndTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftEndTime);
                // The true argument makes WorkingPeriodCode the primary key, which
                // FindByWorkingPeriodCode relies on.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnWorkingPeriodCode}, true));
                // AutoIncrement keeps the default seed 0 and step 1, so the first row added to an
                // empty table gets code 0, the next gets 1, and so on. ReadOnly stops the key from
                // being changed after a row is added.
                this.columnWorkingPeriodCode.AutoIncrement = true;
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnWorkingPeriodCode.ReadOnly = true;
                this.columnWorkingPeriodCode.Unique = true;
                this.columnWorkingPeriodName.AllowDBNull = false;
                // String limits are enforced on assignment: a name longer than 50 characters, or a
                // description longer than 100, is rejected with an exception.
                this.columnWorkingPeriodName.MaxLength = 50;
                this.columnWorkingPeriodDescription.MaxLength = 100;
                // The time-like text columns allow at most five characters; a value such as
                // "12:30" fits exactly, while a sixth character is rejected.
                this.columnLunchEndtime.MaxLength = 5;
                this.columnLunchStartTime.MaxLength = 5;
                // New rows start with ShiftCount 2, DayTypeCode 0 and
                // WorkingPeriodHasExtraProperty false; DayTypeCode also forbids nulls, so its
                // default is what keeps rows without an explicit value valid.
                this.columnShiftCount.DefaultValue = ((byte)(2));
                this.columnNightWorkStartTime.MaxLength = 5;
                this.columnNightWorkEndTime.MaxLength = 5;
                this.columnFloatingTime.MaxLength = 5;
                this.columnAutomaticShiftCompletionTime.MaxLength = 5;
                this.columnDayTypeCode.AllowDBNull = false;
                this.columnDayTypeCode.DefaultValue = ((byte)(0));
                this.columnWorkingPeriodHasExtraProperty.DefaultValue = ((bool)(false));
                // Both shift-time columns are read-only; their values are meant to come from the
                // expressions in InitExpressions.
                this.columnShiftStartTime.ReadOnly = true;
                this.columnShiftStartTime.MaxLength = 5;
                this.columnShiftEndTime.ReadOnly = true;
                this.columnShiftEndTime.MaxLength = 5;
            }
     
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseWorkingPeriodRow NewtblBaseWorkingPeriodRow() {
                // Returns a detached row filled with the column defaults; it becomes part of the
                // table only after AddtblBaseWorkingPeriodRow(row).
                return ((tblBaseWorkingPeriodRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The base class calls this for every new row, which is what makes the typed casts
                // elsewhere in this table succeed.
                return new tblBaseWorkingPeriodRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base class which row type this table produces, so it matches the type
                // built in NewRowFromBuilder.
                return typeof(tblBaseWorkingPeriodRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitExpressions() {
                // Min and Max here compare strings, so they only order times correctly when every
                // value has the same zero-padded width. For example, "09:00" sorts before "17:30",
                // but "9:00" would sort after it. A parent row with no child shifts gets DBNull.
                this.ShiftStartTimeColumn.Expression = "Min(child(tblBaseWorkingPeriod_tblBaseShifts).ShiftStartTime)";
                this.ShiftEndTimeColumn.Expression = "Max(child(tblBaseWorkingPeriod_tblBaseShifts).ShiftEndTime)";
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // The base notification runs first, then the typed event receives the same row,
                // cast to the typed row class, and the same DataRowAction.
                base.OnRowChanged(e);
                if ((this.tblBaseWorkingPeriodRowChanged != null)) {
                    this.tblBaseWorkingPeriodRowChanged(this, new tblBaseWorkingPeriodRowChangeEvent(((tblBaseWorkingPeriodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                // An exception thrown by a Changing handler propagates out of the edit that raised
                // it, so that change does not complete.
                base.OnRowChanging(e);
                if ((this.tblBaseWorkingPeriodRowChanging != null)) {
                    this.tblBaseWorkingPeriodRowChanging(this, new tblBaseWorkingPeriodRowChangeEvent(((tblBaseWorkingPeriodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                // By the time this runs the row is in the Deleted state, so handlers can read its
                // original values but not its current ones.
                base.OnRowDeleted(e);
                if ((this.tblBaseWorkingPeriodRowDeleted != null)) {
                    this.tblBaseWorkingPeriodRowDeleted(this, new tblBaseWorkingPeriodRowChangeEvent(((tblBaseWorkingPeriodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                // Runs before the row is marked Deleted, so handlers can still read the row's
                // current values here.
                base.OnRowDeleting(e);
                if ((this.tblBaseWorkingPeriodRowDeleting != null)) {
                    this.tblBaseWorkingPeriodRowDeleting(this, new tblBaseWorkingPeriodRowChangeEvent(((tblBaseWorkingPeriodRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblBaseWorkingPeriodRow(tblBaseWorkingPeriodRow row) {
                // Rows.Remove detaches the row entirely instead of marking it Deleted, so no
                // deletion is left pending for a later update; use the row's Delete method when
                // the removal must be persisted.
                this.Rows.Remove(row);
            }
        }
        
        public partial class tblBaseShiftsDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // As in the working-period table, the order of Columns.Add fixes each column's
                // ordinal; WorkingPeriodCode holds the code of the parent working-period row.
                this.columnShiftCode = new global::System.Data.DataColumn("ShiftCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftCode);
                this.columnWorkingPeriodCode = new global::System.Data.DataColumn("WorkingPeriodCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnShiftName = new global::System.Data.DataColumn("ShiftName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftName);
                this.columnShiftDescription = new global::System.Data.DataColumn("ShiftDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftDescription);
                this.columnShiftStartTime = new global::System.Data.DataColumn("ShiftStartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftStartTime);
                this.columnShiftEndTime = new global::System.Data.DataColumn("ShiftEndTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftEndTime);
                // The true argument makes ShiftCode the primary key of the shifts table.
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnShiftCode}, true));
                this.columnShiftCode.AutoIncrement = true;
                // Unlike the working-period key, this one starts at seed 1, so the first shift
                // added to an empty table gets code 1. It is also not read-only, so an existing
                // row's code can still be assigned.
                this.columnShiftCode.AutoIncrementSeed = 1;
                this.columnShiftCode.AllowDBNull = false;
                this.columnShiftCode.Unique = true;
                // Every shift must carry a parent working-period code, because nulls are rejected
                // here.
                this.columnWorkingPeriodCode.AllowDBNull = false;
                // Name and description are limited to 15 characters each, and both time columns to
                // five characters, the same width as the parent table's time columns that the
                // Min/Max expressions aggregate.
                this.columnShiftName.MaxLength = 15;
                this.columnShiftDescription.MaxLength = 15;
                this.columnShiftStartTime.MaxLength = 5;
                this.columnShiftEndTime.MaxLength = 5;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseShiftsRow NewtblBaseShiftsRow() {
                // Returns a detached row filled with the column defaults; it is not part of the
                // table until it is added.
                return ((tblBaseShiftsRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                // The base class calls this for every new row, so each row of this table is a
                // tblBaseShiftsRow.
                return new tblBaseShiftsRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                // Tells the base class which row type this table produces, matching the type built
                // in NewRowFromBuilder.
                return typeof(tblBaseShiftsRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                // Same pattern as the working-period table: the base notification runs first, then
                // a typed event argument wraps the cast row and its action.
                base.OnRowChanged(e);
                if ((this.li != null)) {
                    this.li(this, new tblBaseShiftsRowChangeEvent(((tblBaseShiftsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.lh != null)) {
                    this.lh(this, new tblBaseShiftsRowChangeEvent(((tblBaseShiftsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.lk != null)) {
                    this.lk(this, new tblBaseShiftsRowChangeEvent(((tblBaseShiftsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.lj != null)) {
                    this.lj(this, new tblBaseShiftsRowChangeEvent(((tblBaseShiftsRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblBaseShiftsRow(tblBaseShiftsRow row) {
                // Detaches the row instead of marking it Deleted, so no deletion is recorded for a
                // later update.
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // Builds the XML schema type for this table: a sequence of any number of XML
                // Schema elements followed by one diffgram element, plus fixed attributes naming
                // the DataSet namespace and this table type. It also makes sure the DataSet's
                // schema is present in xs.
                global::System.Xml.Schema.XmlSchemaComplexType tableType = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence itemSequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new DataSet instance is created only to read its Namespace and its
                // serializable schema.
                DSBaseWorkingPeriodShift dataSet = new DSBaseWorkingPeriodShift();
                global::System.Xml.Schema.XmlSchemaAny schemaAny = new global::System.Xml.Schema.XmlSchemaAny();
                schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
                schemaAny.MinOccurs = new decimal(0);
                // decimal.MaxValue is the value used for an unbounded MaxOccurs, so any number of
                // schema elements may appear in the sequence.
                schemaAny.MaxOccurs = decimal.MaxValue;
                schemaAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                itemSequence.Items.Add(schemaAny);
                global::System.Xml.Schema.XmlSchemaAny diffgramAny = new global::System.Xml.Schema.XmlSchemaAny();
                diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // The diffgram element is required exactly once, because MinOccurs is 1 and
                // MaxOccurs keeps its default of 1.
                diffgramAny.MinOccurs = new decimal(1);
                diffgramAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                itemSequence.Items.Add(diffgramAny);
                global::System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = dataSet.Namespace;
                tableType.Attributes.Add(namespaceAttribute);
                global::System.Xml.Schema.XmlSchemaAttribute tableTypeAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "tblBaseShiftsDataTable";
                tableType.Attributes.Add(tableTypeAttribute);
                tableType.Particle = itemSequence;
                global::System.Xml.Schema.XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
                // When xs already holds schemas for the same target namespace, each one is
                // compared byte for byte with this DataSet's schema. If an identical schema is
                // found, the table type is returned without adding a duplicate.
                if (xs.Contains(dataSetSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream dataSetStream = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream existingStream = new global::System.IO.MemoryStream();
                    try {
                        dataSetSchema.Write(dataSetStream);
                        global::System.Collections.IEnumerator existingSchemas = xs.Schemas(dataSetSchema.TargetNamespace).GetEnumerator();
                        while (existingSchemas.MoveNext()) {
                            global::System.Xml.Schema.XmlSchema existingSchema = ((global::System.Xml.Schema.XmlSchema)(existingSchemas.Current));
                            // The buffer is emptied before each existing schema is written into
                            // it, so one stream can be reused for every candidate.
                            existingStream.SetLength(0);
                            existingSchema.Write(existingStream);
                            // Streams of different lengths cannot match, so the byte loop only
                            // runs when the lengths agree.
                            if ((dataSetStream.Length == existingStream.Length)) {
                                dataSetStream.Position = 0;
                                existingStream.Position = 0;
                                // The loop stops at the first differing byte or at the end of the
                                // stream. For two identical 10-byte schemas, Position reaches 10
                                // and the check below returns; a mismatch at byte 4 leaves
                                // Position at 5 and moves on to the next candidate.
                                while (((dataSetStream.Position != dataSetStream.Length) 
                                            && (dataSetStream.ReadByte() == existingStream.ReadByte()))) {
                                }
                                if ((dataSetStream.Position == dataSetStream.Length)) {
                                    return tableType;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block closes both streams on every path, including the early
                        // return when a match is found.
                        if ((dataSetStream != null)) {
                            dataSetStream.Close();
                        }
                        if ((existingStream != null)) {
                            existingStream.Close();
                        }
                    }
                }
                // Reached when the namespace was absent or no identical schema was found; in the
                // second case xs ends up holding more than one schema for the same target
                // namespace.
                xs.Add(dataSetSchema);
                return tableType;
            }
        }
    }
}
