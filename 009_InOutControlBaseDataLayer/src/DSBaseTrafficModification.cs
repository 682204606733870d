/*
 * Holds the dataset's work-group table: 64 columns of string, bool, byte and int values, one row
 * per work group. InitClass creates the columns in a fixed order and caches each DataColumn in a
 * field. The column properties, indexer and Add methods read and fill rows through those cached
 * fields. InitVars re-reads the fields by column name after Clone, so a copy never points at the
 * source table's columns. Rows are built by NewRowFromBuilder, which is why the indexer and
 * factory methods can cast to tblWorkGroupDataRow. The missing-XML-comment warning 1591 is
 * disabled for the file and restored after it.
 */
#pragma warning disable 1591

namespace InOutControl.Base.DataLayer {
    
    
    public partial class DSBaseTrafficModification : global::System.Data.DataSet {
        public partial class tblWorkGroupDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            /// <summary>
            /// Returns the cached column so callers can read rows or build expressions by
            /// DataColumn instead of by name string. The field is null until InitClass or InitVars
            /// has assigned it. DebuggerNonUserCode makes the debugger step over this accessor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumFriDayOverTimeColumn {
                get {
                    return this.columnMinimumFriDayOverTime;
                }
            }
            
            /// <summary>
            /// Like the other column accessors, this only reads the field set in InitClass. On a
            /// cloned table InitVars reassigns the field, so it returns the clone's column and not
            /// the source table's.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumThursDayOverTimeColumn {
                get {
                    return this.columnMaximumThursDayOverTime;
                }
            }
            
            /// <summary>
            /// Returns the int column that InitClass adds last. It is ordinal 63 in the zero-based
            /// column order that the long AddtblWorkGroupDataRow overload depends on.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumThursDayOverTimeColumn {
                get {
                    return this.columnMinimumThursDayOverTime;
                }
            }
            
            /// <summary>
            /// Counts every entry in Rows, including rows marked Deleted that have not been
            /// accepted yet. It can therefore exceed the number of rows that show as current.
            /// Browsable(false) hides the property from design-time property grids.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            [global::System.ComponentModel.Browsable(false)]
            public int Count {
                get {
                    return this.Rows.Count;
                }
            }
            
            /// <summary>
            /// Casts the row at a zero-based position to the typed row, and an index outside 0 to
            /// Count - 1 throws from the Rows collection. The cast works for rows this table
            /// creates because NewRowFromBuilder returns tblWorkGroupDataRow. Like Count, it can
            /// return a row in the Deleted state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupDataRow this[int index] {
                get {
                    return ((tblWorkGroupDataRow)(this.Rows[index]));
                }
            }
            
            /// <summary>
            /// Subscriptions to these four events belong to one table instance. A table produced by
            /// Clone starts with none, because base.Clone builds a fresh instance through
            /// CreateInstance and does not copy handlers.
            /// </summary>
            public event tblWorkGroupDataRowChangeEventHandler tblWorkGroupDataRowChanging;

            public event tblWorkGroupDataRowChangeEventHandler tblWorkGroupDataRowChanged;

            public event tblWorkGroupDataRowChangeEventHandler tblWorkGroupDataRowDeleting;

            public event tblWorkGroupDataRowChangeEventHandler tblWorkGroupDataRowDeleted;
            
            /// <summary>
            /// Appends a row the caller has already built, normally one from NewtblWorkGroupDataRow
            /// that has been filled in. Rows.Add checks the table's constraints and throws if the
            /// row already belongs to a table, so each row instance can be added only once.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblWorkGroupDataRow(tblWorkGroupDataRow row) {
                this.Rows.Add(row);
            }
            
            /// <summary>
            /// Creates and appends a row in one call from 64 positional arguments, one per column.
            /// The values go in through ItemArray, so argument order must match the column order in
            /// InitClass, whatever the parameter names are. Adding, removing or reordering a column
            /// in InitClass without changing this method shifts every later value into the wrong
            /// column. Vacation and off-day minimums, maximums and coefficients are passed as
            /// strings, while the Thursday and Friday limits are ints.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupDataRow AddtblWorkGroupDataRow(string Name, string WorkGroupStartDate, string WorkGroupPeriod, string CalendarName, string COEFEarlyLackOfWork, string COEFMiddleLackOfWork, string COEFFinalLackOfWork, string COEFEarlyOverTime, string COEFFinalOverTime, string COEFMiddleOverTime, string COEFOverTimeOnVacation, string COEFOverTimeOnThursday, string COEFOverTimeOnFriday, string COEFOfFreeDayOverTime, bool VacationBetweenTowAbsence, byte VacationBetweenTwoLeave, bool LunchTimeAsPresence, byte WorkOnVacationCalculationMode, string MinimumWorkOnVacation, string MaximumWorkOnVacation, bool CalculateFreeDaysAsVacation, byte NightWorkOutOfShiftCalculationMode, string MinimumVacationOverTime, string MaximumVacationOverTime, string CoefOfWorkOnVacation, byte OverTimeOnVacationCalculationMode, byte LEaveCalculationMode, byte PresenceInLeaveCalculationMode, byte DailyLeaveEquivalentInHourCalculationMode, string DailyLeaveToHourConvertionValue, string HourlyLeaveToDayConvertionValue, byte MissionInShiftCalculationMode, byte MissionOutOfShiftCalculationMode, byte PresenceInMissionCalculationMode, byte NightWorkInShiftCalculationMode, byte WorkOnOffdayCalculationMode, byte OffdayOvertimeCalculationMode, string MinimumWorkOnOffday, string MaximumWorkOnOffday, string MinimumOffdayOverTime, string MaximumOffdayOverTime, string CoefOfWorkOnOffday, byte OffdayType, bool UseTrafficConversion, string CoefOfOveralOver, string CoefOfOveralLack, byte HourlyLeaveCalculationMode, byte HourlyLeaveInPresenceCalculationMode, byte HourlyCardingDutyCalculationMode, byte HourlyCardingNightworkCalculationMode, byte HourlyCardingWorkAmountCalculationMode, int HourlyCardingWorkAmount, bool DontMentionErrorInTrafficksForHolidays, int DecreaseAmountForIncompleteCarding, byte WorkOnFridayCalculationMode, byte WorkOnThursdayCalculationMode, int MaximumWorkOnFriDay, int MinimumWorkOnFriDay, int MaximumWorkOnThursDay, int MinimumWorkOnThursDay, int MaximumFriDayOverTime, int MinimumFriDayOverTime, int MaximumThursDayOverTime, int MinimumThursDayOverTime) {
                // NewRow goes through NewRowFromBuilder, so this cast succeeds. The new row is
                // detached and already holds the VacationBetweenTwoLeave default of 0 until
                // ItemArray overwrites it.
                tblWorkGroupDataRow rowtblWorkGroupDataRow = ((tblWorkGroupDataRow)(this.NewRow()));
                // Position in this array is the only link between a value and its column. Index 0
                // lands in Name, index 15 in VacationBetweenTwoLeave and index 63 in
                // MinimumThursDayOverTime, matching the order of the Columns.Add calls in
                // InitClass. If two entries of different types are swapped, the value conversion
                // can throw. If two strings are swapped, both are stored in the wrong columns with
                // no error.
                object[] columnValuesArray = new object[] {
                        Name,
                        WorkGroupStartDate,
                        WorkGroupPeriod,
                        CalendarName,
                        COEFEarlyLackOfWork,
                        COEFMiddleLackOfWork,
                        COEFFinalLackOfWork,
                        COEFEarlyOverTime,
                        COEFFinalOverTime,
                        COEFMiddleOverTime,
                        COEFOverTimeOnVacation,
                        COEFOverTimeOnThursday,
                        COEFOverTimeOnFriday,
                        COEFOfFreeDayOverTime,
                        VacationBetweenTowAbsence,
                        VacationBetweenTwoLeave,
                        LunchTimeAsPresence,
                        WorkOnVacationCalculationMode,
                        MinimumWorkOnVacation,
                        MaximumWorkOnVacation,
                        CalculateFreeDaysAsVacation,
                        NightWorkOutOfShiftCalculationMode,
                        MinimumVacationOverTime,
                        MaximumVacationOverTime,
                        CoefOfWorkOnVacation,
                        OverTimeOnVacationCalculationMode,
                        LEaveCalculationMode,
                        PresenceInLeaveCalculationMode,
                        DailyLeaveEquivalentInHourCalculationMode,
                        DailyLeaveToHourConvertionValue,
                        HourlyLeaveToDayConvertionValue,
                        MissionInShiftCalculationMode,
                        MissionOutOfShiftCalculationMode,
                        PresenceInMissionCalculationMode,
                        NightWorkInShiftCalculationMode,
                        WorkOnOffdayCalculationMode,
                        OffdayOvertimeCalculationMode,
                        MinimumWorkOnOffday,
                        MaximumWorkOnOffday,
                        MinimumOffdayOverTime,
                        MaximumOffdayOverTime,
                        CoefOfWorkOnOffday,
                        OffdayType,
                        UseTrafficConversion,
                        CoefOfOveralOver,
                        CoefOfOveralLack,
                        HourlyLeaveCalculationMode,
                        HourlyLeaveInPresenceCalculationMode,
                        HourlyCardingDutyCalculationMode,
                        HourlyCardingNightworkCalculationMode,
                        HourlyCardingWorkAmountCalculationMode,
                        HourlyCardingWorkAmount,
                        DontMentionErrorInTrafficksForHolidays,
                        DecreaseAmountForIncompleteCarding,
                        WorkOnFridayCalculationMode,
                        WorkOnThursdayCalculationMode,
                        MaximumWorkOnFriDay,
                        MinimumWorkOnFriDay,
                        MaximumWorkOnThursDay,
                        MinimumWorkOnThursDay,
                        MaximumFriDayOverTime,
                        MinimumFriDayOverTime,
                        MaximumThursDayOverTime,
                        MinimumThursDayOverTime};
                // Assigning ItemArray converts each value to its column's type while the row is
                // still detached, so conversion errors are raised here. Constraint checks come
                // later, at Rows.Add. An array longer than the column count throws.
                rowtblWorkGroupDataRow.ItemArray = columnValuesArray;
                // After this call the row is visible through Count, the indexer and GetEnumerator,
                // and its RowState is Added for change tracking.
                this.Rows.Add(rowtblWorkGroupDataRow);
                // Returns the same instance that is now stored in Rows, so later edits through the
                // returned reference change the table's row directly.
                return rowtblWorkGroupDataRow;
            }
            
            /// <summary>
            /// Implements non-generic IEnumerable by handing out the Rows enumerator. A foreach
            /// over the table therefore yields each row typed as object, which callers cast to
            /// tblWorkGroupDataRow. Being virtual, a derived table can override it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                // base.Clone creates the new table through CreateInstance and copies the column
                // schema, including default values, but no rows. The result is cast back to this
                // class so its field cache can be rebound.
                tblWorkGroupDataDataTable cln = ((tblWorkGroupDataDataTable)(base.Clone()));
                // InitVars looks up each column by name in the clone's own collection. After that,
                // the clone's column properties, such as MinimumThursDayOverTimeColumn, return its
                // own columns and not the source table's.
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                // The DataTable base calls this when it needs a new empty table of the same kind,
                // as Clone does. Returning the typed class keeps the cast in Clone valid.
                return new tblWorkGroupDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                // Lookups are by name, not by position, so this list does not need to follow the
                // column order of InitClass. Only the spelling has to match.
                this.columnName = base.Columns["Name"];
                this.columnWorkGroupStartDate = base.Columns["WorkGroupStartDate"];
                this.columnWorkGroupPeriod = base.Columns["WorkGroupPeriod"];
                this.columnCalendarName = base.Columns["CalendarName"];
                this.columnCOEFEarlyLackOfWork = base.Columns["COEFEarlyLackOfWork"];
                this.columnCOEFMiddleLackOfWork = base.Columns["COEFMiddleLackOfWork"];
                this.columnCOEFFinalLackOfWork = base.Columns["COEFFinalLackOfWork"];
                this.columnCOEFEarlyOverTime = base.Columns["COEFEarlyOverTime"];
                this.columnCOEFFinalOverTime = base.Columns["COEFFinalOverTime"];
                this.columnCOEFMiddleOverTime = base.Columns["COEFMiddleOverTime"];
                this.columnCOEFOverTimeOnVacation = base.Columns["COEFOverTimeOnVacation"];
                this.columnCOEFOverTimeOnThursday = base.Columns["COEFOverTimeOnThursday"];
                this.columnCOEFOverTimeOnFriday = base.Columns["COEFOverTimeOnFriday"];
                this.columnCOEFOfFreeDayOverTime = base.Columns["COEFOfFreeDayOverTime"];
                this.columnVacationBetweenTowAbsence = base.Columns["VacationBetweenTowAbsence"];
                this.columnVacationBetweenTwoLeave = base.Columns["VacationBetweenTwoLeave"];
                this.columnLunchTimeAsPresence = base.Columns["LunchTimeAsPresence"];
                this.columnWorkOnVacationCalculationMode = base.Columns["WorkOnVacationCalculationMode"];
                this.columnMinimumWorkOnVacation = base.Columns["MinimumWorkOnVacation"];
                this.columnMaximumWorkOnVacation = base.Columns["MaximumWorkOnVacation"];
                this.columnCalculateFreeDaysAsVacation = base.Columns["CalculateFreeDaysAsVacation"];
                this.columnNightWorkOutOfShiftCalculationMode = base.Columns["NightWorkOutOfShiftCalculationMode"];
                this.columnMinimumVacationOverTime = base.Columns["MinimumVacationOverTime"];
                this.columnMaximumVacationOverTime = base.Columns["MaximumVacationOverTime"];
                this.columnCoefOfWorkOnVacation = base.Columns["CoefOfWorkOnVacation"];
                this.columnOverTimeOnVacationCalculationMode = base.Columns["OverTimeOnVacationCalculationMode"];
                this.columnLEaveCalculationMode = base.Columns["LEaveCalculationMode"];
                this.columnPresenceInLeaveCalculationMode = base.Columns["PresenceInLeaveCalculationMode"];
                this.columnDailyLeaveEquivalentInHourCalculationMode = base.Columns["DailyLeaveEquivalentInHourCalculationMode"];
                this.columnDailyLeaveToHourConvertionValue = base.Columns["DailyLeaveToHourConvertionValue"];
                this.columnHourlyLeaveToDayConvertionValue = base.Columns["HourlyLeaveToDayConvertionValue"];
                this.columnMissionInShiftCalculationMode = base.Columns["MissionInShiftCalculationMode"];
                this.columnMissionOutOfShiftCalculationMode = base.Columns["MissionOutOfShiftCalculationMode"];
                this.columnPresenceInMissionCalculationMode = base.Columns["PresenceInMissionCalculationMode"];
                this.columnNightWorkInShiftCalculationMode = base.Columns["NightWorkInShiftCalculationMode"];
                this.columnWorkOnOffdayCalculationMode = base.Columns["WorkOnOffdayCalculationMode"];
                this.columnOffdayOvertimeCalculationMode = base.Columns["OffdayOvertimeCalculationMode"];
                this.columnMinimumWorkOnOffday = base.Columns["MinimumWorkOnOffday"];
                this.columnMaximumWorkOnOffday = base.Columns["MaximumWorkOnOffday"];
                this.columnMinimumOffdayOverTime = base.Columns["MinimumOffdayOverTime"];
                this.columnMaximumOffdayOverTime = base.Columns["MaximumOffdayOverTime"];
                this.columnCoefOfWorkOnOffday = base.Columns["CoefOfWorkOnOffday"];
                this.columnOffdayType = base.Columns["OffdayType"];
                this.columnUseTrafficConversion = base.Columns["UseTrafficConversion"];
                this.columnCoefOfOveralOver = base.Columns["CoefOfOveralOver"];
                this.columnCoefOfOveralLack = base.Columns["CoefOfOveralLack"];
                this.columnHourlyLeaveCalculationMode = base.Columns["HourlyLeaveCalculationMode"];
                this.columnHourlyLeaveInPresenceCalculationMode = base.Columns["HourlyLeaveInPresenceCalculationMode"];
                this.columnHourlyCardingDutyCalculationMode = base.Columns["HourlyCardingDutyCalculationMode"];
                this.columnHourlyCardingNightworkCalculationMode = base.Columns["HourlyCardingNightworkCalculationMode"];
                this.columnHourlyCardingWorkAmountCalculationMode = base.Columns["HourlyCardingWorkAmountCalculationMode"];
                this.columnHourlyCardingWorkAmount = base.Columns["HourlyCardingWorkAmount"];
                this.columnDontMentionErrorInTrafficksForHolidays = base.Columns["DontMentionErrorInTrafficksForHolidays"];
                this.columnDecreaseAmountForIncompleteCarding = base.Columns["DecreaseAmountForIncompleteCarding"];
                this.columnWorkOnFridayCalculationMode = base.Columns["WorkOnFridayCalculationMode"];
                this.columnWorkOnThursdayCalculationMode = base.Columns["WorkOnThursdayCalculationMode"];
                this.columnMaximumWorkOnFriDay = base.Columns["MaximumWorkOnFriDay"];
                this.columnMinimumWorkOnFriDay = base.Columns["MinimumWorkOnFriDay"];
                this.columnMaximumWorkOnThursDay = base.Columns["MaximumWorkOnThursDay"];
                this.columnMinimumWorkOnThursDay = base.Columns["MinimumWorkOnThursDay"];
                this.columnMaximumFriDayOverTime = base.Columns["MaximumFriDayOverTime"];
                this.columnMinimumFriDayOverTime = base.Columns["MinimumFriDayOverTime"];
                this.columnMaximumThursDayOverTime = base.Columns["MaximumThursDayOverTime"];
                this.columnMinimumThursDayOverTime = base.Columns["MinimumThursDayOverTime"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                // Name is added first, so it is ordinal 0 and takes the first argument of the long
                // AddtblWorkGroupDataRow overload.
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                // WorkGroupStartDate and WorkGroupPeriod are string columns rather than DateTime
                // or numeric ones. Storing a value in them does no date parsing or range check.
                this.columnWorkGroupStartDate = new global::System.Data.DataColumn("WorkGroupStartDate", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkGroupStartDate);
                this.columnWorkGroupPeriod = new global::System.Data.DataColumn("WorkGroupPeriod", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkGroupPeriod);
                this.columnCalendarName = new global::System.Data.DataColumn("CalendarName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalendarName);
                // The coefficient columns are typed string, so any factor is stored as text and
                // the table does no numeric validation. Code that reads these columns has to parse
                // the values itself.
                this.columnCOEFEarlyLackOfWork = new global::System.Data.DataColumn("COEFEarlyLackOfWork", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFEarlyLackOfWork);
                this.columnCOEFMiddleLackOfWork = new global::System.Data.DataColumn("COEFMiddleLackOfWork", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFMiddleLackOfWork);
                this.columnCOEFFinalLackOfWork = new global::System.Data.DataColumn("COEFFinalLackOfWork", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFFinalLackOfWork);
                this.columnCOEFEarlyOverTime = new global::System.Data.DataColumn("COEFEarlyOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFEarlyOverTime);
                // COEFFinalOverTime is added before COEFMiddleOverTime, and the long Add overload
                // passes its values in that same order. If either list is reordered, the two must
                // be changed together.
                this.columnCOEFFinalOverTime = new global::System.Data.DataColumn("COEFFinalOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFFinalOverTime);
                this.columnCOEFMiddleOverTime = new global::System.Data.DataColumn("COEFMiddleOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFMiddleOverTime);
                this.columnCOEFOverTimeOnVacation = new global::System.Data.DataColumn("COEFOverTimeOnVacation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnVacation);
                this.columnCOEFOverTimeOnThursday = new global::System.Data.DataColumn("COEFOverTimeOnThursday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnThursday);
                this.columnCOEFOverTimeOnFriday = new global::System.Data.DataColumn("COEFOverTimeOnFriday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnFriday);
                this.columnCOEFOfFreeDayOverTime = new global::System.Data.DataColumn("COEFOfFreeDayOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOfFreeDayOverTime);
                // VacationBetweenTowAbsence is a bool, while VacationBetweenTwoLeave on the next
                // pair of lines is a byte. Their values in the Add argument list are therefore not
                // interchangeable, even though the names are alike.
                this.columnVacationBetweenTowAbsence = new global::System.Data.DataColumn("VacationBetweenTowAbsence", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVacationBetweenTowAbsence);
                // This is the only column that gets a DefaultValue, set at the end of this method
                // after all the columns exist.
                this.columnVacationBetweenTwoLeave = new global::System.Data.DataColumn("VacationBetweenTwoLeave", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVacationBetweenTwoLeave);
                this.columnLunchTimeAsPresence = new global::System.Data.DataColumn("LunchTimeAsPresence", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLunchTimeAsPresence);
                // The calculation-mode columns are bytes, so they can only store values from 0
                // through 255. A larger int assigned to one fails conversion.
                this.columnWorkOnVacationCalculationMode = new global::System.Data.DataColumn("WorkOnVacationCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkOnVacationCalculationMode);
                // The minimum and maximum limits for vacation work are strings, unlike the int
                // limits for Thursday and Friday further down.
                this.columnMinimumWorkOnVacation = new global::System.Data.DataColumn("MinimumWorkOnVacation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumWorkOnVacation);
                this.columnMaximumWorkOnVacation = new global::System.Data.DataColumn("MaximumWorkOnVacation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumWorkOnVacation);
                this.columnCalculateFreeDaysAsVacation = new global::System.Data.DataColumn("CalculateFreeDaysAsVacation", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalculateFreeDaysAsVacation);
                this.columnNightWorkOutOfShiftCalculationMode = new global::System.Data.DataColumn("NightWorkOutOfShiftCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkOutOfShiftCalculationMode);
                this.columnMinimumVacationOverTime = new global::System.Data.DataColumn("MinimumVacationOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumVacationOverTime);
                this.columnMaximumVacationOverTime = new global::System.Data.DataColumn("MaximumVacationOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumVacationOverTime);
                this.columnCoefOfWorkOnVacation = new global::System.Data.DataColumn("CoefOfWorkOnVacation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoefOfWorkOnVacation);
                this.columnOverTimeOnVacationCalculationMode = new global::System.Data.DataColumn("OverTimeOnVacationCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverTimeOnVacationCalculationMode);
                this.columnLEaveCalculationMode = new global::System.Data.DataColumn("LEaveCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLEaveCalculationMode);
                this.columnPresenceInLeaveCalculationMode = new global::System.Data.DataColumn("PresenceInLeaveCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresenceInLeaveCalculationMode);
                this.columnDailyLeaveEquivalentInHourCalculationMode = new global::System.Data.DataColumn("DailyLeaveEquivalentInHourCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDailyLeaveEquivalentInHourCalculationMode);
                // The two conversion values are stored as strings. The table does not link them to
                // each other or check them against anything.
                this.columnDailyLeaveToHourConvertionValue = new global::System.Data.DataColumn("DailyLeaveToHourConvertionValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDailyLeaveToHourConvertionValue);
                this.columnHourlyLeaveToDayConvertionValue = new global::System.Data.DataColumn("HourlyLeaveToDayConvertionValue", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourlyLeaveToDayConvertionValue);
                this.columnMissionInShiftCalculationMode = new global::System.Data.DataColumn("MissionInShiftCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMissionInShiftCalculationMode);
                this.columnMissionOutOfShiftCalculationMode = new global::System.Data.DataColumn("MissionOutOfShiftCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMissionOutOfShiftCalculationMode);
                this.columnPresenceInMissionCalculationMode = new global::System.Data.DataColumn("PresenceInMissionCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresenceInMissionCalculationMode);
                this.columnNightWorkInShiftCalculationMode = new global::System.Data.DataColumn("NightWorkInShiftCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkInShiftCalculationMode);
                this.columnWorkOnOffdayCalculationMode = new global::System.Data.DataColumn("WorkOnOffdayCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkOnOffdayCalculationMode);
                this.columnOffdayOvertimeCalculationMode = new global::System.Data.DataColumn("OffdayOvertimeCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffdayOvertimeCalculationMode);
                this.columnMinimumWorkOnOffday = new global::System.Data.DataColumn("MinimumWorkOnOffday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumWorkOnOffday);
                this.columnMaximumWorkOnOffday = new global::System.Data.DataColumn("MaximumWorkOnOffday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumWorkOnOffday);
                this.columnMinimumOffdayOverTime = new global::System.Data.DataColumn("MinimumOffdayOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumOffdayOverTime);
                this.columnMaximumOffdayOverTime = new global::System.Data.DataColumn("MaximumOffdayOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumOffdayOverTime);
                this.columnCoefOfWorkOnOffday = new global::System.Data.DataColumn("CoefOfWorkOnOffday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoefOfWorkOnOffday);
                // OffdayType is a byte like the mode columns, so it has the same 0 to 255 range.
                this.columnOffdayType = new global::System.Data.DataColumn("OffdayType", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOffdayType);
                // UseTrafficConversion is one of five bool columns. The other four are
                // VacationBetweenTowAbsence, LunchTimeAsPresence, CalculateFreeDaysAsVacation and
                // DontMentionErrorInTrafficksForHolidays.
                this.columnUseTrafficConversion = new global::System.Data.DataColumn("UseTrafficConversion", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseTrafficConversion);
                this.columnCoefOfOveralOver = new global::System.Data.DataColumn("CoefOfOveralOver", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoefOfOveralOver);
                this.columnCoefOfOveralLack = new global::System.Data.DataColumn("CoefOfOveralLack", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCoefOfOveralLack);
                this.columnHourlyLeaveCalculationMode = new global::System.Data.DataColumn("HourlyLeaveCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourlyLeaveCalculationMode);
                this.columnHourlyLeaveInPresenceCalculationMode = new global::System.Data.DataColumn("HourlyLeaveInPresenceCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourlyLeaveInPresenceCalculationMode);
                this.columnHourlyCardingDutyCalculationMode = new global::System.Data.DataColumn("HourlyCardingDutyCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourlyCardingDutyCalculationMode);
                this.columnHourlyCardingNightworkCalculationMode = new global::System.Data.DataColumn("HourlyCardingNightworkCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourlyCardingNightworkCalculationMode);
                this.columnHourlyCardingWorkAmountCalculationMode = new global::System.Data.DataColumn("HourlyCardingWorkAmountCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourlyCardingWorkAmountCalculationMode);
                // HourlyCardingWorkAmount and DecreaseAmountForIncompleteCarding are full Int32
                // columns. They are the only int columns before the Thursday and Friday group.
                this.columnHourlyCardingWorkAmount = new global::System.Data.DataColumn("HourlyCardingWorkAmount", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnHourlyCardingWorkAmount);
                this.columnDontMentionErrorInTrafficksForHolidays = new global::System.Data.DataColumn("DontMentionErrorInTrafficksForHolidays", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDontMentionErrorInTrafficksForHolidays);
                this.columnDecreaseAmountForIncompleteCarding = new global::System.Data.DataColumn("DecreaseAmountForIncompleteCarding", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecreaseAmountForIncompleteCarding);
                // From here to the end of the method, the Thursday and Friday settings follow as
                // two byte mode columns and then eight int limit columns. The long Add overload
                // takes them in exactly this order.
                this.columnWorkOnFridayCalculationMode = new global::System.Data.DataColumn("WorkOnFridayCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkOnFridayCalculationMode);
                this.columnWorkOnThursdayCalculationMode = new global::System.Data.DataColumn("WorkOnThursdayCalculationMode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkOnThursdayCalculationMode);
                // Each limit is added Maximum first and Minimum second. Writing the arguments as
                // minimum then maximum would silently swap the stored limits.
                this.columnMaximumWorkOnFriDay = new global::System.Data.DataColumn("MaximumWorkOnFriDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumWorkOnFriDay);
                this.columnMinimumWorkOnFriDay = new global::System.Data.DataColumn("MinimumWorkOnFriDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumWorkOnFriDay);
                this.columnMaximumWorkOnThursDay = new global::System.Data.DataColumn("MaximumWorkOnThursDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumWorkOnThursDay);
                this.columnMinimumWorkOnThursDay = new global::System.Data.DataColumn("MinimumWorkOnThursDay", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumWorkOnThursDay);
                this.columnMaximumFriDayOverTime = new global::System.Data.DataColumn("MaximumFriDayOverTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumFriDayOverTime);
                this.columnMinimumFriDayOverTime = new global::System.Data.DataColumn("MinimumFriDayOverTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumFriDayOverTime);
                this.columnMaximumThursDayOverTime = new global::System.Data.DataColumn("MaximumThursDayOverTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumThursDayOverTime);
                // This is the last column added, so it is ordinal 63. Any column appended after it
                // must also be appended at the end of the values array in the long Add overload.
                this.columnMinimumThursDayOverTime = new global::System.Data.DataColumn("MinimumThursDayOverTime", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumThursDayOverTime);
                // Only VacationBetweenTwoLeave has a default, so a fresh row from NewRow or
                // NewtblWorkGroupDataRow holds 0 in that column. Every other column holds DBNull
                // until it is assigned. The cast keeps the default a byte to match the column
                // type.
                this.columnVacationBetweenTwoLeave.DefaultValue = ((byte)(0));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupDataRow NewtblWorkGroupDataRow() {
                return ((tblWorkGroupDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblWorkGroupDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkGroupDataRow);
            }
        }
    }
}

#pragma warning restore 1591
