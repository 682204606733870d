/*
 * Gives typed, property-based access to the columns of five tables in the DSBaseWorkingPeriodShift
 * dataset: working periods, time conversion ranges, working period types, carding ranges and
 * per-period calculation parameters. Each row class keeps a reference to its owning typed table
 * and reads or writes a cell by passing that table's column object to the DataRow indexer.
 * Nullable columns come in two styles. Most getters turn the cast failure on DBNull into a
 * StrongTypingException and come with IsXNull/SetXNull methods. The calculation-parameter getters
 * return null instead of throwing. A working period row also reaches its shift rows through a
 * named child relation.
 */
namespace InOutControl.Base.DataLayer {
    public partial class DSBaseWorkingPeriodShift : global::System.Data.DataSet {
        public partial class tblBaseWorkingPeriodRow : global::System.Data.DataRow {

            /// <summary>
            /// Unlike most properties here, this one has no try/catch. If the column holds DBNull,
            /// the cast in the getter throws a plain InvalidCastException rather than a
            /// StrongTypingException, so the name is expected to be present on every row that is
            /// read.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkingPeriodName {
                get {
                    // The lookup goes through the typed table's column object rather than a column
                    // name string, so no search by name happens on each access. The string cast
                    // fails only when the cell holds DBNull.
                    return ((string)(this[this.tabletblBaseWorkingPeriod.WorkingPeriodNameColumn]));
                }
                set {
                    // The value goes into the row through the DataRow indexer, so the usual
                    // column-changing and column-changed events of the table fire for this
                    // assignment as for any other.
                    this[this.tabletblBaseWorkingPeriod.WorkingPeriodNameColumn] = value;
                }
            }

            /// <summary>
            /// This is a nullable column. Callers should test IsWorkingPeriodDescriptionNull()
            /// before reading, because a DBNull value makes the getter throw instead of returning
            /// null or an empty string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkingPeriodDescription {
                get {
                    try {
                        // A stored string passes the cast unchanged. DBNull cannot be cast to
                        // string, which is the only way this line raises InvalidCastException for
                        // a string column.
                        return ((string)(this[this.tabletblBaseWorkingPeriod.WorkingPeriodDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The catch wraps the cast failure so the caller receives a
                        // StrongTypingException that names the column and table, with the original
                        // InvalidCastException kept as the inner exception. For example, after
                        // SetWorkingPeriodDescriptionNull(), reading WorkingPeriodDescription ends
                        // here.
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingPeriodDescription\' in table \'tblBaseWorkingPeriod\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.WorkingPeriodDescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Lunch bounds are held as strings. Nothing at this level parses them, checks their
            /// format, or checks that LunchStartTime comes before LunchEndtime, so a row can carry
            /// any text in either column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LunchEndtime {
                get {
                    try {
                        // This uses the same guard pattern as WorkingPeriodDescription. The read
                        // throws StrongTypingException when the end of lunch is unset, so
                        // IsLunchEndtimeNull() is the check to make first.
                        return ((string)(this[this.tabletblBaseWorkingPeriod.LunchEndtimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LunchEndtime\' in table \'tblBaseWorkingPeriod\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning a string here replaces any DBNull previously stored, so
                    // IsLunchEndtimeNull() reports false afterwards.
                    this[this.tabletblBaseWorkingPeriod.LunchEndtimeColumn] = value;
                }
            }

            /// <summary>
            /// The start of lunch is independent of the end. Either can be DBNull on its own, so a
            /// row may have one bound set and not the other.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string LunchStartTime {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseWorkingPeriod.LunchStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'LunchStartTime\' in table \'tblBaseWorkingPeriod\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.LunchStartTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// The unboxing cast needs the stored object to be exactly a byte, so the value range
            /// is 0 to 255. A missing count surfaces as StrongTypingException, and since byte
            /// cannot be null, IsShiftCountNull() is the only way to see that no count is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte ShiftCount {
                get {
                    try {
                        // Unboxing to byte fails for any other boxed type as well as for DBNull,
                        // and every such failure lands in the catch below.
                        return ((byte)(this[this.tabletblBaseWorkingPeriod.ShiftCountColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftCount\' in table \'tblBaseWorkingPeriod\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.ShiftCountColumn] = value;
                }
            }
            
            /// <summary>
            /// Night work start and end are two separate nullable string columns. Each has its own
            /// null test and null setter, so both must be checked when a caller needs the full
            /// range.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NightWorkStartTime {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseWorkingPeriod.NightWorkStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The message text is built by string concatenation that ends in an empty
                        // string. The resulting text is the same as for the other columns.
                        throw new global::System.Data.StrongTypingException("The value for column \'NightWorkStartTime\' in table \'tblBaseWorkingPeriod\' is DBNull." +
                                "", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.NightWorkStartTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// This has the same DBNull behaviour as NightWorkStartTime. Reading an unset end
            /// throws StrongTypingException rather than returning null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string NightWorkEndTime {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseWorkingPeriod.NightWorkEndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'NightWorkEndTime\' in table \'tblBaseWorkingPeriod\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.NightWorkEndTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// The value is stored and returned as raw text with no parsing. Test
            /// IsFloatingTimeNull() before reading to avoid the StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string FloatingTime {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseWorkingPeriod.FloatingTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'FloatingTime\' in table \'tblBaseWorkingPeriod\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.FloatingTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// The value is held as a string like the other time columns. It can be cleared with
            /// SetAutomaticShiftCompletionTimeNull(), after which this getter throws until a new
            /// value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string AutomaticShiftCompletionTime {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseWorkingPeriod.AutomaticShiftCompletionTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'AutomaticShiftCompletionTime\' in table \'tblBaseWorkingPeriod\'" +
                                " is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.AutomaticShiftCompletionTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// This column is non-nullable like WorkingPeriodName: there is no catch, so DBNull
            /// surfaces as a raw InvalidCastException. The stored object must be a byte for the
            /// unboxing cast to succeed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte DayTypeCode {
                get {
                    return ((byte)(this[this.tabletblBaseWorkingPeriod.DayTypeCodeColumn]));
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.DayTypeCodeColumn] = value;
                }
            }

            /// <summary>
            /// The property type is int, not int?, so "no type set" cannot be shown by the value
            /// itself. IsWorkingPeriodTypeCodeNull() and SetWorkingPeriodTypeCodeNull() are the
            /// only ways to test and express that state.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPeriodTypeCode {
                get {
                    try {
                        // Unboxing requires a stored int exactly. A DBNull cell fails here and is
                        // rewrapped as StrongTypingException below.
                        return ((int)(this[this.tabletblBaseWorkingPeriod.WorkingPeriodTypeCodeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingPeriodTypeCode\' in table \'tblBaseWorkingPeriod\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.WorkingPeriodTypeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// The storage has three states (true, false, DBNull) but the property has two. Check
            /// IsWorkingPeriodHasExtraPropertyNull() before treating a missing flag as false,
            /// because the getter throws rather than defaulting.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool WorkingPeriodHasExtraProperty {
                get {
                    try {
                        return ((bool)(this[this.tabletblBaseWorkingPeriod.WorkingPeriodHasExtraPropertyColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingPeriodHasExtraProperty\' in table \'tblBaseWorkingPeriod" +
                                "\' is DBNull.", e);
                    }
                }
                set {
                    // Assigning true or false clears any earlier DBNull in this cell.
                    this[this.tabletblBaseWorkingPeriod.WorkingPeriodHasExtraPropertyColumn] = value;
                }
            }
            
            /// <summary>
            /// Shift start and end are stored as strings. Nothing here compares them, so an end
            /// earlier than the start is stored as given.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShiftStartTime {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseWorkingPeriod.ShiftStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftStartTime\' in table \'tblBaseWorkingPeriod\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.ShiftStartTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// This follows the same nullable pattern as ShiftStartTime. Read the value only after
            /// IsShiftEndTimeNull() reports false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ShiftEndTime {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseWorkingPeriod.ShiftEndTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ShiftEndTime\' in table \'tblBaseWorkingPeriod\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriod.ShiftEndTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// DataRow.IsNull with a column object returns true when the cell holds DBNull. This is
            /// the guard for the throwing WorkingPeriodDescription getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkingPeriodDescriptionNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriod.WorkingPeriodDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkingPeriodDescriptionNull() {
                // This stores Convert.DBNull, which is DBNull.Value, instead of a C# null. From
                // then on IsWorkingPeriodDescriptionNull() returns true and the getter throws
                // until a string is assigned again.
                this[this.tabletblBaseWorkingPeriod.WorkingPeriodDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLunchEndtimeNull() {
                // This returns true for an unset lunch end. Pair it with LunchEndtime so that
                // reads of an unset value don't throw.
                return this.IsNull(this.tabletblBaseWorkingPeriod.LunchEndtimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLunchEndtimeNull() {
                // This clears the lunch end through the row indexer, so change events fire just as
                // they do for a normal assignment.
                this[this.tabletblBaseWorkingPeriod.LunchEndtimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLunchStartTimeNull() {
                // This checks the lunch start independently of the lunch end. A true result here
                // says nothing about LunchEndtime.
                return this.IsNull(this.tabletblBaseWorkingPeriod.LunchStartTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLunchStartTimeNull() {
                this[this.tabletblBaseWorkingPeriod.LunchStartTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiftCountNull() {
                // For a byte column this is the only way to distinguish "no count" from a count of
                // 0. A stored 0 gives false here and ShiftCount returns 0.
                return this.IsNull(this.tabletblBaseWorkingPeriod.ShiftCountColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiftCountNull() {
                // This puts the count column back into its DBNull state. ShiftCount then throws
                // StrongTypingException when read.
                this[this.tabletblBaseWorkingPeriod.ShiftCountColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNightWorkStartTimeNull() {
                // Each night-work bound has its own test. A caller wanting the full night range
                // must check both this method and IsNightWorkEndTimeNull().
                return this.IsNull(this.tabletblBaseWorkingPeriod.NightWorkStartTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNightWorkStartTimeNull() {
                // This clears only the start bound and leaves NightWorkEndTime as it was.
                this[this.tabletblBaseWorkingPeriod.NightWorkStartTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNightWorkEndTimeNull() {
                return this.IsNull(this.tabletblBaseWorkingPeriod.NightWorkEndTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNightWorkEndTimeNull() {
                // This clears only the end bound. The start keeps its value, if it has one.
                this[this.tabletblBaseWorkingPeriod.NightWorkEndTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsFloatingTimeNull() {
                // This returns true when no floating time is stored. The FloatingTime getter would
                // throw in that case.
                return this.IsNull(this.tabletblBaseWorkingPeriod.FloatingTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetFloatingTimeNull() {
                // After this call, FloatingTime throws until a new string is assigned.
                this[this.tabletblBaseWorkingPeriod.FloatingTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsAutomaticShiftCompletionTimeNull() {
                // This is the guard for the AutomaticShiftCompletionTime getter, which throws
                // StrongTypingException on DBNull.
                return this.IsNull(this.tabletblBaseWorkingPeriod.AutomaticShiftCompletionTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetAutomaticShiftCompletionTimeNull() {
                // This writes DBNull to the completion-time cell. A later read of
                // AutomaticShiftCompletionTime goes to its catch block.
                this[this.tabletblBaseWorkingPeriod.AutomaticShiftCompletionTimeColumn] = global::System.Convert.DBNull;
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkingPeriodTypeCodeNull() {
                // This is the only test for an unset type code, since the int property cannot
                // carry null and a stored 0 is a real value.
                return this.IsNull(this.tabletblBaseWorkingPeriod.WorkingPeriodTypeCodeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkingPeriodTypeCodeNull() {
                // This clears the type code to DBNull. WorkingPeriodTypeCode then throws until an
                // int is assigned.
                this[this.tabletblBaseWorkingPeriod.WorkingPeriodTypeCodeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkingPeriodHasExtraPropertyNull() {
                // This distinguishes an unset flag from false. The getter cannot make that
                // distinction and throws instead.
                return this.IsNull(this.tabletblBaseWorkingPeriod.WorkingPeriodHasExtraPropertyColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkingPeriodHasExtraPropertyNull() {
                // This returns the flag to its third, unset state. Neither true nor false is kept.
                this[this.tabletblBaseWorkingPeriod.WorkingPeriodHasExtraPropertyColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiftStartTimeNull() {
                // This is the guard for the ShiftStartTime getter. True means the cell holds
                // DBNull.
                return this.IsNull(this.tabletblBaseWorkingPeriod.ShiftStartTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiftStartTimeNull() {
                // This clears the shift start without touching ShiftEndTime.
                this[this.tabletblBaseWorkingPeriod.ShiftStartTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsShiftEndTimeNull() {
                // This is the guard for the ShiftEndTime getter. It is independent of
                // IsShiftStartTimeNull().
                return this.IsNull(this.tabletblBaseWorkingPeriod.ShiftEndTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetShiftEndTimeNull() {
                // This clears the shift end. A read of ShiftEndTime afterwards throws
                // StrongTypingException.
                this[this.tabletblBaseWorkingPeriod.ShiftEndTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseShiftsRow[] GettblBaseShiftsRows() {
                // DataRelationCollection's string indexer returns null for an unknown relation
                // name. This branch then yields an empty array instead of passing null to
                // GetChildRows, so callers always get an array and never null.
                if ((this.Table.ChildRelations["tblBaseWorkingPeriod_tblBaseShifts"] == null)) {
                    return new tblBaseShiftsRow[0];
                }
                else {
                    // GetChildRows returns the rows of the child table whose key values match this
                    // row's parent key in that relation, or an empty array when none match. The
                    // array cast relies on the child table producing its row arrays as
                    // tblBaseShiftsRow[].
                    return ((tblBaseShiftsRow[])(base.GetChildRows(this.Table.ChildRelations["tblBaseWorkingPeriod_tblBaseShifts"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWorkingPeriodConvertTimeRangeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is a typed handle on the owning table. It is set once in the constructor and
            /// used by every property below to reach its column object without a cast on each
            /// access.
            /// </summary>
            private tblWorkingPeriodConvertTimeRangeDataTable tabletblWorkingPeriodConvertTimeRange;
            
            /// <summary>
            /// The constructor is internal, so code outside this assembly cannot create rows
            /// directly. A DataRowBuilder, which only the DataTable machinery supplies, is
            /// required.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWorkingPeriodConvertTimeRangeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // this.Table is available only after base(rb) has run, which the language
                // guarantees happens first. The cast throws if the builder belongs to a table of
                // another type.
                this.tabletblWorkingPeriodConvertTimeRange = ((tblWorkingPeriodConvertTimeRangeDataTable)(this.Table));
            }
            
            /// <summary>
            /// This is a non-nullable int with no catch. DBNull here gives a raw
            /// InvalidCastException rather than a StrongTypingException, and no null helpers exist
            /// for this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int ConvertTimeCode {
                get {
                    return ((int)(this[this.tabletblWorkingPeriodConvertTimeRange.ConvertTimeCodeColumn]));
                }
                set {
                    this[this.tabletblWorkingPeriodConvertTimeRange.ConvertTimeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// This holds the working period code as a plain int. The row class does not look up
            /// the matching working period row; it only reads and writes the number.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPeriodCode {
                get {
                    return ((int)(this[this.tabletblWorkingPeriodConvertTimeRange.WorkingPeriodCodeColumn]));
                }
                set {
                    this[this.tabletblWorkingPeriodConvertTimeRange.WorkingPeriodCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// ConvertInFrom, ConvertInTo and ConvertedIn are nullable strings. Read each only
            /// after its IsXNull check, because a DBNull cell makes the getter throw.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConvertInFrom {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkingPeriodConvertTimeRange.ConvertInFromColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // This wraps the failed cast so the caller sees which column and table
                        // were unset, with the InvalidCastException kept as the inner exception.
                        throw new global::System.Data.StrongTypingException("The value for column \'ConvertInFrom\' in table \'tblWorkingPeriodConvertTimeRange\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkingPeriodConvertTimeRange.ConvertInFromColumn] = value;
                }
            }
            
            /// <summary>
            /// This bound is independent of ConvertInFrom. Nothing here checks that From comes
            /// before To or that either is set when the other is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConvertInTo {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkingPeriodConvertTimeRange.ConvertInToColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConvertInTo\' in table \'tblWorkingPeriodConvertTimeRange\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkingPeriodConvertTimeRange.ConvertInToColumn] = value;
                }
            }
            
            /// <summary>
            /// This is stored as text like the two bounds. Setting it does not validate it against
            /// ConvertInFrom or ConvertInTo.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string ConvertedIn {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkingPeriodConvertTimeRange.ConvertedInColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'ConvertedIn\' in table \'tblWorkingPeriodConvertTimeRange\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblWorkingPeriodConvertTimeRange.ConvertedInColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConvertInFromNull() {
                // This returns true when the lower bound cell holds DBNull. It is the guard for
                // the ConvertInFrom getter.
                return this.IsNull(this.tabletblWorkingPeriodConvertTimeRange.ConvertInFromColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConvertInFromNull() {
                // This stores DBNull.Value through the indexer. ConvertInFrom then throws until a
                // string is assigned.
                this[this.tabletblWorkingPeriodConvertTimeRange.ConvertInFromColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConvertInToNull() {
                // This tests the upper bound separately from the lower one.
                return this.IsNull(this.tabletblWorkingPeriodConvertTimeRange.ConvertInToColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConvertInToNull() {
                // This clears only ConvertInTo and leaves the other two string columns unchanged.
                this[this.tabletblWorkingPeriodConvertTimeRange.ConvertInToColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsConvertedInNull() {
                // This is the guard for ConvertedIn. True means the getter would throw
                // StrongTypingException.
                return this.IsNull(this.tabletblWorkingPeriodConvertTimeRange.ConvertedInColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetConvertedInNull() {
                // After this call IsConvertedInNull() returns true until a value is assigned
                // again.
                this[this.tabletblWorkingPeriodConvertTimeRange.ConvertedInColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWorkingPeriodTypeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is the typed table reference used by the three column properties of this row.
            /// It is fixed at construction.
            /// </summary>
            private tblWorkingPeriodTypeDataTable tabletblWorkingPeriodType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWorkingPeriodTypeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // The cast of this.Table fails if the row was built for any table other than
                // tblWorkingPeriodTypeDataTable.
                this.tabletblWorkingPeriodType = ((tblWorkingPeriodTypeDataTable)(this.Table));
            }
            
            /// <summary>
            /// All three columns of this row are read with direct casts, and the class offers no
            /// IsXNull or SetXNull methods. Every value must therefore be present before it is
            /// read, or a raw InvalidCastException results.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPeriodTypeCode {
                get {
                    return ((int)(this[this.tabletblWorkingPeriodType.WorkingPeriodTypeCodeColumn]));
                }
                set {
                    this[this.tabletblWorkingPeriodType.WorkingPeriodTypeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing needs a stored double exactly. No range check is made, so any double,
            /// including a negative value or one above 100, is stored and returned unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public double WorkingPeriodPercent {
                get {
                    return ((double)(this[this.tabletblWorkingPeriodType.WorkingPeriodPercentColumn]));
                }
                set {
                    this[this.tabletblWorkingPeriodType.WorkingPeriodPercentColumn] = value;
                }
            }
            
            /// <summary>
            /// This is a non-nullable string. A DBNull cell makes the cast throw
            /// InvalidCastException directly.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkingPeriodTypeName {
                get {
                    return ((string)(this[this.tabletblWorkingPeriodType.WorkingPeriodTypeNameColumn]));
                }
                set {
                    this[this.tabletblWorkingPeriodType.WorkingPeriodTypeNameColumn] = value;
                }
            }
        }

        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblBaseCardingRangeRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is the typed table reference used by every property of the carding range row.
            /// It is set in the constructor.
            /// </summary>
            private tblBaseCardingRangeDataTable tabletblBaseCardingRange;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBaseCardingRangeRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This cast runs after the base constructor has attached the row to its table. It
                // throws if that table is not a tblBaseCardingRangeDataTable.
                this.tabletblBaseCardingRange = ((tblBaseCardingRangeDataTable)(this.Table));
            }
            
            /// <summary>
            /// This is a required int with no guard. Reading it while the cell holds DBNull throws
            /// InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPeriodCode {
                get {
                    return ((int)(this[this.tabletblBaseCardingRange.WorkingPeriodCodeColumn]));
                }
                set {
                    this[this.tabletblBaseCardingRange.WorkingPeriodCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// The three carding columns are nullable strings that follow the throwing pattern, so
            /// each read should follow a check with the matching IsXNull method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardingRangeDescription {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseCardingRange.CardingRangeDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardingRangeDescription\' in table \'tblBaseCardingRange\' is " +
                                "DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseCardingRange.CardingRangeDescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// The start time is stored as text. No parsing or format check happens here, so the
            /// value is kept exactly as assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardingRangeStartTime {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseCardingRange.CardingRangeStartTimeColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardingRangeStartTime\' in table \'tblBaseCardingRange\' is DB" +
                                "Null.", e);
                    }
                }
                set {
                    this[this.tabletblBaseCardingRange.CardingRangeStartTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// The duration is held as a string, not as a numeric or TimeSpan type. Callers are
            /// left to interpret it, and it is not related to CardingRangeStartTime in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string CardingRangeDuration {
                get {
                    try {
                        return ((string)(this[this.tabletblBaseCardingRange.CardingRangeDurationColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'CardingRangeDuration\' in table \'tblBaseCardingRange\' is D" +
                                "BNull.", e);
                    }
                }
                set {
                    this[this.tabletblBaseCardingRange.CardingRangeDurationColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardingRangeDescriptionNull() {
                // This returns true when no description is stored for this carding range.
                return this.IsNull(this.tabletblBaseCardingRange.CardingRangeDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardingRangeDescriptionNull() {
                // This clears the description to DBNull. The getter then throws
                // StrongTypingException on read.
                this[this.tabletblBaseCardingRange.CardingRangeDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardingRangeStartTimeNull() {
                return this.IsNull(this.tabletblBaseCardingRange.CardingRangeStartTimeColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardingRangeStartTimeNull() {
                // This clears only the start time. The duration keeps its current value.
                this[this.tabletblBaseCardingRange.CardingRangeStartTimeColumn] = global::System.Convert.DBNull;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCardingRangeDurationNull() {
                return this.IsNull(this.tabletblBaseCardingRange.CardingRangeDurationColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCardingRangeDurationNull() {
                // This clears the duration. CardingRangeDuration then throws until a new string is
                // set.
                this[this.tabletblBaseCardingRange.CardingRangeDurationColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblBaseWorkingPeriodCalculationParametersRow : global::System.Data.DataRow {
            
            /// <summary>
            /// This is a typed handle on the calculation-parameters table, set once in the
            /// constructor below.
            /// </summary>
            private tblBaseWorkingPeriodCalculationParametersDataTable tabletblBaseWorkingPeriodCalculationParameters;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBaseWorkingPeriodCalculationParametersRow(global::System.Data.DataRowBuilder rb) : 
                    base(rb) {
                // This throws if the row's table is not a
                // tblBaseWorkingPeriodCalculationParametersDataTable.
                this.tabletblBaseWorkingPeriodCalculationParameters = ((tblBaseWorkingPeriodCalculationParametersDataTable)(this.Table));
            }
            
            /// <summary>
            /// This is a required int with a direct cast. It is the one column in this class read
            /// without a null check, so DBNull here throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPeriodCode {
                get {
                    return ((int)(this[this.tabletblBaseWorkingPeriodCalculationParameters.WorkingPeriodCodeColumn]));
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.WorkingPeriodCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unlike the other row classes, these getters test for DBNull first and return null,
            /// so reading an unset parameter never throws. A null result means the column holds
            /// DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string IgnorableLackOfWork {
                get {
                    // IsIgnorableLackOfWorkNull() is consulted before the cast, so the cast below
                    // only ever sees a non-DBNull value.
                    if ((this.IsIgnorableLackOfWorkNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.IgnorableLackOfWorkColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.IgnorableLackOfWorkColumn] = value;
                }
            }
            
            /// <summary>
            /// The maximum lack of work is stored separately from the ignorable amount. Nothing
            /// here compares the two values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumLackOfWork {
                get {
                    if ((this.IsMaximumLackOfWorkNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumLackOfWorkColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumLackOfWorkColumn] = value;
                }
            }
            
            /// <summary>
            /// Minimum and maximum early overtime sit in separate string columns. Nothing here
            /// compares them, so a row may hold a minimum larger than its maximum.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumEarlyOverTime {
                get {
                    if ((this.IsMinimumEarlyOverTimeNull() == true)) {
                        return null;
                    }
                    else {
                        // This is reached only when the cell is not DBNull, so the string cast
                        // here sees a real value.
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumEarlyOverTimeColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumEarlyOverTimeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumEarlyOverTime {
                get {
                    if ((this.IsMaximumEarlyOverTimeNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumEarlyOverTimeColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumEarlyOverTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Final overtime follows the same min/max pattern as early overtime. Each bound can be
            /// null independently.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumFinalOverTime {
                get {
                    if ((this.IsMinimumFinalOverTimeNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumFinalOverTimeColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumFinalOverTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// This returns null for an unset maximum. Callers must handle null rather than catch
            /// an exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumFinalOverTime {
                get {
                    if ((this.IsMaximumFinalOverTimeNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumFinalOverTimeColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumFinalOverTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Middle overtime bounds are stored as text with no parsing. Both are nullable, and a
            /// missing bound reads as null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumMiddleOverTime {
                get {
                    if ((this.IsMinimumMiddleOverTimeNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumMiddleOverTimeColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumMiddleOverTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// This returns null when unset and otherwise returns the stored string unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumMiddleOverTime {
                get {
                    if ((this.IsMaximumMiddleOverTimeNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumMiddleOverTimeColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumMiddleOverTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// Total overtime also has its own pair of columns. Nothing here checks it against the
            /// early, middle or final limits.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumTotalOverTime {
                get {
                    if ((this.IsMaximumTotalOverTimeNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumTotalOverTimeColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumTotalOverTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// The minimum of the total overtime pair comes after its maximum in this class.
            /// Property order has no effect on behaviour.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumTotalOverTime {
                get {
                    if ((this.IsMinimumTotalOverTimeNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumTotalOverTimeColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumTotalOverTimeColumn] = value;
                }
            }
            
            /// <summary>
            /// The overtime limits for vacation are a separate min/max pair. Each getter returns
            /// null when its column is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumOverTimeOnVacation {
                get {
                    if ((this.IsMinimumOverTimeOnVacationNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnVacationColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnVacationColumn] = value;
                }
            }
            
            /// <summary>
            /// This is null when unset. No relation to the regular overtime limits is enforced
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumOverTimeOnVacation {
                get {
                    if ((this.IsMaximumOverTimeOnVacationNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnVacationColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnVacationColumn] = value;
                }
            }
            
            /// <summary>
            /// The Thursday overtime limits form their own min/max pair, read with the same
            /// null-returning pattern.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MinimumOverTimeOnThursday {
                get {
                    if ((this.IsMinimumOverTimeOnThursdayNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnThursdayColumn]));
                    }
                }
                set {
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MinimumOverTimeOnThursdayColumn] = value;
                }
            }
            
            /// <summary>
            /// This is the last Thursday bound. Like every string getter in this class, it returns
            /// null instead of throwing for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string MaximumOverTimeOnThursday {
                get {
                    if ((this.IsMaximumOverTimeOnThursdayNull() == true)) {
                        return null;
                    }
                    else {
                        return ((string)(this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnThursdayColumn]));
                    }
                }
                set {
                    // This is a direct assignment through the row indexer. Column change events
                    // fire, and the next read returns the new text.
                    this[this.tabletblBaseWorkingPeriodCalculationParameters.MaximumOverTimeOnThursdayColumn] = value;
                }
            }
        }
    }
}
