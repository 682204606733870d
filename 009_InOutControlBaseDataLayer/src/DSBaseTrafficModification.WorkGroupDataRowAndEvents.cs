/*
 * Null-test and null-write helpers for the work-group settings row, plus event-argument classes
 * that pair a row from one of ten tables with the DataRowAction that describes what happened to
 * it. Each Is...Null method asks DataRow.IsNull about one column of the row's table. Its matching
 * Set...Null method writes Convert.DBNull into that same column through the row indexer, so
 * whatever one of the pair writes is what the other reads back. Every column object is read from
 * the tabletblWorkGroupData field, which must refer to the table before any method here runs;
 * otherwise the member access throws NullReferenceException. The event classes only keep what
 * their constructor receives and expose it through read-only properties.
 */
namespace InOutControl.Base.DataLayer {
    public partial class DSBaseTrafficModification : global::System.Data.DataSet {
        
        #region tblWorkGroupDataRow

        public partial class tblWorkGroupDataRow : global::System.Data.DataRow {
            
            /// <summary>
            /// Returns true when VacationBetweenTwoLeave holds DBNull in the row's default version.
            /// During a BeginEdit that version is the proposed value, so the answer reflects
            /// uncommitted edits. Test with this method rather than comparing this[column] to null:
            /// a stored null comes back as the DBNull object, never as a C# null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsVacationBetweenTwoLeaveNull() {
                return this.IsNull(this.tabletblWorkGroupData.VacationBetweenTwoLeaveColumn);
            }

            /// <summary>
            /// Writes Convert.DBNull, which is the same object as DBNull.Value, through the row
            /// indexer. The write raises the table's ColumnChanging and ColumnChanged events like
            /// any other assignment, and a row that was Unchanged with a non-null value here
            /// becomes Modified. If the column's AllowDBNull is false, the write is rejected with
            /// NoNullAllowedException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetVacationBetweenTwoLeaveNull() {
                this[this.tabletblWorkGroupData.VacationBetweenTwoLeaveColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// The DebuggerNonUserCode attribute makes the debugger treat this method as non-user
            /// code, so stepping passes over it when Just My Code is on. The result is true only
            /// for DBNull in LunchTimeAsPresence; a stored false or zero is a value, not a null.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLunchTimeAsPresenceNull() {
                return this.IsNull(this.tabletblWorkGroupData.LunchTimeAsPresenceColumn);
            }

            /// <summary>
            /// Example: on a row whose LunchTimeAsPresence holds a value, calling this method and
            /// then IsLunchTimeAsPresenceNull returns true. Any later non-null assignment to the
            /// column makes the test return false again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLunchTimeAsPresenceNull() {
                this[this.tabletblWorkGroupData.LunchTimeAsPresenceColumn] = global::System.Convert.DBNull;
            }

            /// <summary>
            /// Reads WorkOnVacationCalculationMode through IsNull. On a row in the Deleted state
            /// this throws DeletedRowInaccessibleException, because a deleted row has no current
            /// record to inspect.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkOnVacationCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.WorkOnVacationCalculationModeColumn);
            }
            
            /// <summary>
            /// On a Deleted row the indexer throws DeletedRowInaccessibleException instead of
            /// writing. On a Detached row the write succeeds but raises no table events, since the
            /// row does not yet belong to the table's row collection.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkOnVacationCalculationModeNull() {
                this[this.tabletblWorkGroupData.WorkOnVacationCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MinimumWorkOnVacation is DBNull. The check goes by the column object, not
            /// by name, so it keeps working if the column is renamed but depends on the table field
            /// pointing at the row's own table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumWorkOnVacationNull() {
                return this.IsNull(this.tabletblWorkGroupData.MinimumWorkOnVacationColumn);
            }
            
            /// <summary>
            /// Clears MinimumWorkOnVacation. Clearing only this bound leaves MaximumWorkOnVacation
            /// untouched, because each Set method writes exactly one column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumWorkOnVacationNull() {
                this[this.tabletblWorkGroupData.MinimumWorkOnVacationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MaximumWorkOnVacation is DBNull in the default version; on a row in the
            /// middle of BeginEdit this is the proposed value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumWorkOnVacationNull() {
                return this.IsNull(this.tabletblWorkGroupData.MaximumWorkOnVacationColumn);
            }
            
            /// <summary>
            /// Clears MaximumWorkOnVacation; a listener on ColumnChanging sees DBNull as the
            /// proposed value and can still change or reject it before it lands.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumWorkOnVacationNull() {
                this[this.tabletblWorkGroupData.MaximumWorkOnVacationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests CalculateFreeDaysAsVacation for DBNull. A row that was never assigned this
            /// column holds the column's DefaultValue, which is DBNull unless the table sets
            /// another default, so a fresh row may already test true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCalculateFreeDaysAsVacationNull() {
                return this.IsNull(this.tabletblWorkGroupData.CalculateFreeDaysAsVacationColumn);
            }
            
            /// <summary>
            /// Puts DBNull into CalculateFreeDaysAsVacation. Inside BeginEdit the write stays in
            /// the proposed version until EndEdit, and CancelEdit restores the earlier value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCalculateFreeDaysAsVacationNull() {
                this[this.tabletblWorkGroupData.CalculateFreeDaysAsVacationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when NightWorkOutOfShiftCalculationMode holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNightWorkOutOfShiftCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.NightWorkOutOfShiftCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears NightWorkOutOfShiftCalculationMode through the indexer, so validation and
            /// change events on the table run exactly as they would for a non-null assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNightWorkOutOfShiftCalculationModeNull() {
                this[this.tabletblWorkGroupData.NightWorkOutOfShiftCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MinimumVacationOverTime is DBNull; a value of zero is stored as a real
            /// value and returns false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumVacationOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MinimumVacationOverTimeColumn);
            }
            
            /// <summary>
            /// Clears MinimumVacationOverTime in the current (or proposed, during an edit) version
            /// only; the original version kept for AcceptChanges and RejectChanges is not touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumVacationOverTimeNull() {
                this[this.tabletblWorkGroupData.MinimumVacationOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MaximumVacationOverTime is DBNull in the default version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumVacationOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MaximumVacationOverTimeColumn);
            }
            
            /// <summary>
            /// Clears MaximumVacationOverTime. RejectChanges on the row afterwards brings back the
            /// value held at the last AcceptChanges.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumVacationOverTimeNull() {
                this[this.tabletblWorkGroupData.MaximumVacationOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when CoefOfWorkOnVacation is DBNull. A coefficient of 0 and a missing
            /// coefficient are therefore told apart only by this test.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCoefOfWorkOnVacationNull() {
                return this.IsNull(this.tabletblWorkGroupData.CoefOfWorkOnVacationColumn);
            }
            
            /// <summary>
            /// Clears CoefOfWorkOnVacation; if the row is later passed to a data adapter update,
            /// DBNull is what goes out as the parameter value for this column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCoefOfWorkOnVacationNull() {
                this[this.tabletblWorkGroupData.CoefOfWorkOnVacationColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when OverTimeOnVacationCalculationMode holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOverTimeOnVacationCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.OverTimeOnVacationCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears OverTimeOnVacationCalculationMode through the indexer; a row already Added
            /// stays Added, while an Unchanged row becomes Modified.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOverTimeOnVacationCalculationModeNull() {
                this[this.tabletblWorkGroupData.OverTimeOnVacationCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the column named LEaveCalculationModeColumn on the table, with the
            /// capitalisation the table member uses; the method name keeps the same spelling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsLEaveCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.LEaveCalculationModeColumn);
            }
            
            /// <summary>
            /// Writes DBNull into the LEaveCalculationMode column; the column reference is the same
            /// one the matching Is method reads, so the two stay consistent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetLEaveCalculationModeNull() {
                this[this.tabletblWorkGroupData.LEaveCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when PresenceInLeaveCalculationMode is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPresenceInLeaveCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.PresenceInLeaveCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears PresenceInLeaveCalculationMode; if a ColumnChanging handler throws, the
            /// exception propagates out of this method and the row keeps its previous value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPresenceInLeaveCalculationModeNull() {
                this[this.tabletblWorkGroupData.PresenceInLeaveCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when DailyLeaveEquivalentInHourCalculationMode is DBNull in the default
            /// version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDailyLeaveEquivalentInHourCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.DailyLeaveEquivalentInHourCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears DailyLeaveEquivalentInHourCalculationMode; DailyLeaveToHourConvertionValue is
            /// a separate column and is left as it is.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDailyLeaveEquivalentInHourCalculationModeNull() {
                this[this.tabletblWorkGroupData.DailyLeaveEquivalentInHourCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when DailyLeaveToHourConvertionValue is DBNull, as opposed to a stored number
            /// such as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDailyLeaveToHourConvertionValueNull() {
                return this.IsNull(this.tabletblWorkGroupData.DailyLeaveToHourConvertionValueColumn);
            }
            
            /// <summary>
            /// Clears DailyLeaveToHourConvertionValue; the indexer does not convert DBNull, so it
            /// is stored as is whatever the column's data type.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDailyLeaveToHourConvertionValueNull() {
                this[this.tabletblWorkGroupData.DailyLeaveToHourConvertionValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when HourlyLeaveToDayConvertionValue holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourlyLeaveToDayConvertionValueNull() {
                return this.IsNull(this.tabletblWorkGroupData.HourlyLeaveToDayConvertionValueColumn);
            }
            
            /// <summary>
            /// Clears HourlyLeaveToDayConvertionValue. Because the daily and hourly conversion
            /// values are distinct columns, clearing one while the other keeps a value is allowed
            /// here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourlyLeaveToDayConvertionValueNull() {
                this[this.tabletblWorkGroupData.HourlyLeaveToDayConvertionValueColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MissionInShiftCalculationMode is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMissionInShiftCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MissionInShiftCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears MissionInShiftCalculationMode; the matching out-of-shift column is handled by
            /// its own pair of methods.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMissionInShiftCalculationModeNull() {
                this[this.tabletblWorkGroupData.MissionInShiftCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MissionOutOfShiftCalculationMode is DBNull in the default version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMissionOutOfShiftCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MissionOutOfShiftCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears MissionOutOfShiftCalculationMode through the indexer, so the row's
            /// RowChanging and RowChanged events follow as the write completes outside an explicit
            /// edit.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMissionOutOfShiftCalculationModeNull() {
                this[this.tabletblWorkGroupData.MissionOutOfShiftCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when PresenceInMissionCalculationMode holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPresenceInMissionCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.PresenceInMissionCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears PresenceInMissionCalculationMode; a Deleted row throws instead of being
            /// changed.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPresenceInMissionCalculationModeNull() {
                this[this.tabletblWorkGroupData.PresenceInMissionCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when NightWorkInShiftCalculationMode is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsNightWorkInShiftCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.NightWorkInShiftCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears NightWorkInShiftCalculationMode, independently of
            /// NightWorkOutOfShiftCalculationMode, which has its own pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetNightWorkInShiftCalculationModeNull() {
                this[this.tabletblWorkGroupData.NightWorkInShiftCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when WorkOnOffdayCalculationMode holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkOnOffdayCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.WorkOnOffdayCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears WorkOnOffdayCalculationMode; after this IsWorkOnOffdayCalculationModeNull
            /// returns true until a non-null value is written.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkOnOffdayCalculationModeNull() {
                this[this.tabletblWorkGroupData.WorkOnOffdayCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when OffdayOvertimeCalculationMode is DBNull in the default version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOffdayOvertimeCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.OffdayOvertimeCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears OffdayOvertimeCalculationMode through the indexer, raising the same column
            /// events as any assignment.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOffdayOvertimeCalculationModeNull() {
                this[this.tabletblWorkGroupData.OffdayOvertimeCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MinimumWorkOnOffday is DBNull; a stored zero counts as a value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumWorkOnOffdayNull() {
                return this.IsNull(this.tabletblWorkGroupData.MinimumWorkOnOffdayColumn);
            }
            
            /// <summary>
            /// Clears MinimumWorkOnOffday only; the paired maximum is unaffected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumWorkOnOffdayNull() {
                this[this.tabletblWorkGroupData.MinimumWorkOnOffdayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MaximumWorkOnOffday is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumWorkOnOffdayNull() {
                return this.IsNull(this.tabletblWorkGroupData.MaximumWorkOnOffdayColumn);
            }
            
            /// <summary>
            /// Clears MaximumWorkOnOffday; NoNullAllowedException is thrown instead if the column
            /// disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumWorkOnOffdayNull() {
                this[this.tabletblWorkGroupData.MaximumWorkOnOffdayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MinimumOffdayOverTime is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumOffdayOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MinimumOffdayOverTimeColumn);
            }
            
            /// <summary>
            /// Clears MinimumOffdayOverTime; the original version is kept until AcceptChanges, so
            /// RejectChanges can undo this.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumOffdayOverTimeNull() {
                this[this.tabletblWorkGroupData.MinimumOffdayOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MaximumOffdayOverTime holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumOffdayOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MaximumOffdayOverTimeColumn);
            }
            
            /// <summary>
            /// Clears MaximumOffdayOverTime in the row's current or proposed version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumOffdayOverTimeNull() {
                this[this.tabletblWorkGroupData.MaximumOffdayOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when CoefOfWorkOnOffday is DBNull; separate from CoefOfWorkOnVacation, which
            /// has its own column.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCoefOfWorkOnOffdayNull() {
                return this.IsNull(this.tabletblWorkGroupData.CoefOfWorkOnOffdayColumn);
            }
            
            /// <summary>
            /// Clears CoefOfWorkOnOffday through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCoefOfWorkOnOffdayNull() {
                this[this.tabletblWorkGroupData.CoefOfWorkOnOffdayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when OffdayType is DBNull, whatever kind of value the column otherwise holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsOffdayTypeNull() {
                return this.IsNull(this.tabletblWorkGroupData.OffdayTypeColumn);
            }
            
            /// <summary>
            /// Clears OffdayType. Example: on an Unchanged row holding a value here, the row
            /// becomes Modified and IsOffdayTypeNull then returns true.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetOffdayTypeNull() {
                this[this.tabletblWorkGroupData.OffdayTypeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when UseTrafficConversion is DBNull; a stored false is a value and returns
            /// false here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsUseTrafficConversionNull() {
                return this.IsNull(this.tabletblWorkGroupData.UseTrafficConversionColumn);
            }
            
            /// <summary>
            /// Clears UseTrafficConversion, so the column reads as neither true nor false until a
            /// value is written again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetUseTrafficConversionNull() {
                this[this.tabletblWorkGroupData.UseTrafficConversionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when CoefOfOveralOver is DBNull; the name is used as the table spells it.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCoefOfOveralOverNull() {
                return this.IsNull(this.tabletblWorkGroupData.CoefOfOveralOverColumn);
            }
            
            /// <summary>
            /// Clears CoefOfOveralOver; the lack coefficient in CoefOfOveralLack is unchanged.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCoefOfOveralOverNull() {
                this[this.tabletblWorkGroupData.CoefOfOveralOverColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when CoefOfOveralLack holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCoefOfOveralLackNull() {
                return this.IsNull(this.tabletblWorkGroupData.CoefOfOveralLackColumn);
            }
            
            /// <summary>
            /// Clears CoefOfOveralLack through the indexer, with the usual column events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCoefOfOveralLackNull() {
                this[this.tabletblWorkGroupData.CoefOfOveralLackColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when HourlyLeaveCalculationMode is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourlyLeaveCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.HourlyLeaveCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears HourlyLeaveCalculationMode; HourlyLeaveInPresenceCalculationMode is a
            /// different column and keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourlyLeaveCalculationModeNull() {
                this[this.tabletblWorkGroupData.HourlyLeaveCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when HourlyLeaveInPresenceCalculationMode is DBNull in the default version.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourlyLeaveInPresenceCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.HourlyLeaveInPresenceCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears HourlyLeaveInPresenceCalculationMode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourlyLeaveInPresenceCalculationModeNull() {
                this[this.tabletblWorkGroupData.HourlyLeaveInPresenceCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when HourlyCardingDutyCalculationMode holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourlyCardingDutyCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.HourlyCardingDutyCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears HourlyCardingDutyCalculationMode; a Detached row accepts the write without
            /// raising table events.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourlyCardingDutyCalculationModeNull() {
                this[this.tabletblWorkGroupData.HourlyCardingDutyCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when HourlyCardingNightworkCalculationMode is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourlyCardingNightworkCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.HourlyCardingNightworkCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears HourlyCardingNightworkCalculationMode through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourlyCardingNightworkCalculationModeNull() {
                this[this.tabletblWorkGroupData.HourlyCardingNightworkCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when HourlyCardingWorkAmountCalculationMode is DBNull; the amount itself is
            /// tested separately by IsHourlyCardingWorkAmountNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourlyCardingWorkAmountCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.HourlyCardingWorkAmountCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears only the calculation mode; HourlyCardingWorkAmount keeps any value it holds.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourlyCardingWorkAmountCalculationModeNull() {
                this[this.tabletblWorkGroupData.HourlyCardingWorkAmountCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when HourlyCardingWorkAmount holds DBNull rather than a number such as 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsHourlyCardingWorkAmountNull() {
                return this.IsNull(this.tabletblWorkGroupData.HourlyCardingWorkAmountColumn);
            }
            
            /// <summary>
            /// Clears HourlyCardingWorkAmount; its calculation mode column is not touched.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetHourlyCardingWorkAmountNull() {
                this[this.tabletblWorkGroupData.HourlyCardingWorkAmountColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when DontMentionErrorInTrafficksForHolidays is DBNull; the spelling follows the
            /// table's column member.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDontMentionErrorInTrafficksForHolidaysNull() {
                return this.IsNull(this.tabletblWorkGroupData.DontMentionErrorInTrafficksForHolidaysColumn);
            }
            
            /// <summary>
            /// Clears DontMentionErrorInTrafficksForHolidays, leaving the flag neither set nor
            /// unset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDontMentionErrorInTrafficksForHolidaysNull() {
                this[this.tabletblWorkGroupData.DontMentionErrorInTrafficksForHolidaysColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when DecreaseAmountForIncompleteCarding is DBNull, distinct from a stored
            /// amount of 0.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDecreaseAmountForIncompleteCardingNull() {
                return this.IsNull(this.tabletblWorkGroupData.DecreaseAmountForIncompleteCardingColumn);
            }
            
            /// <summary>
            /// Clears DecreaseAmountForIncompleteCarding through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDecreaseAmountForIncompleteCardingNull() {
                this[this.tabletblWorkGroupData.DecreaseAmountForIncompleteCardingColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when WorkOnFridayCalculationMode is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkOnFridayCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.WorkOnFridayCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears WorkOnFridayCalculationMode; the Thursday mode has its own column and pair.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkOnFridayCalculationModeNull() {
                this[this.tabletblWorkGroupData.WorkOnFridayCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when WorkOnThursdayCalculationMode holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkOnThursdayCalculationModeNull() {
                return this.IsNull(this.tabletblWorkGroupData.WorkOnThursdayCalculationModeColumn);
            }
            
            /// <summary>
            /// Clears WorkOnThursdayCalculationMode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkOnThursdayCalculationModeNull() {
                this[this.tabletblWorkGroupData.WorkOnThursdayCalculationModeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MaximumWorkOnFriDay is DBNull; note the capital D in the column member
            /// name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumWorkOnFriDayNull() {
                return this.IsNull(this.tabletblWorkGroupData.MaximumWorkOnFriDayColumn);
            }
            
            /// <summary>
            /// Clears MaximumWorkOnFriDay; MinimumWorkOnFriDay is unaffected.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumWorkOnFriDayNull() {
                this[this.tabletblWorkGroupData.MaximumWorkOnFriDayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MinimumWorkOnFriDay is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumWorkOnFriDayNull() {
                return this.IsNull(this.tabletblWorkGroupData.MinimumWorkOnFriDayColumn);
            }
            
            /// <summary>
            /// Clears MinimumWorkOnFriDay through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumWorkOnFriDayNull() {
                this[this.tabletblWorkGroupData.MinimumWorkOnFriDayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MaximumWorkOnThursDay holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumWorkOnThursDayNull() {
                return this.IsNull(this.tabletblWorkGroupData.MaximumWorkOnThursDayColumn);
            }
            
            /// <summary>
            /// Clears MaximumWorkOnThursDay only.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumWorkOnThursDayNull() {
                this[this.tabletblWorkGroupData.MaximumWorkOnThursDayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MinimumWorkOnThursDay is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumWorkOnThursDayNull() {
                return this.IsNull(this.tabletblWorkGroupData.MinimumWorkOnThursDayColumn);
            }
            
            /// <summary>
            /// Clears MinimumWorkOnThursDay; NoNullAllowedException is thrown instead if the column
            /// disallows nulls.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumWorkOnThursDayNull() {
                this[this.tabletblWorkGroupData.MinimumWorkOnThursDayColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MaximumFriDayOverTime is DBNull; this overtime bound is a different column
            /// from MaximumWorkOnFriDay.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumFriDayOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MaximumFriDayOverTimeColumn);
            }
            
            /// <summary>
            /// Clears MaximumFriDayOverTime.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumFriDayOverTimeNull() {
                this[this.tabletblWorkGroupData.MaximumFriDayOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MinimumFriDayOverTime holds DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumFriDayOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MinimumFriDayOverTimeColumn);
            }
            
            /// <summary>
            /// Clears MinimumFriDayOverTime through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumFriDayOverTimeNull() {
                this[this.tabletblWorkGroupData.MinimumFriDayOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MaximumThursDayOverTime is DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMaximumThursDayOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MaximumThursDayOverTimeColumn);
            }
            
            /// <summary>
            /// Clears MaximumThursDayOverTime; the Thursday work bounds are separate columns and
            /// keep their values.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMaximumThursDayOverTimeNull() {
                this[this.tabletblWorkGroupData.MaximumThursDayOverTimeColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True when MinimumThursDayOverTime is DBNull in the default version; as with every
            /// test here, a Deleted row throws instead.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsMinimumThursDayOverTimeNull() {
                return this.IsNull(this.tabletblWorkGroupData.MinimumThursDayOverTimeColumn);
            }
            
            /// <summary>
            /// Clears MinimumThursDayOverTime, the last column covered by these helpers; each
            /// column above has exactly one Is and one Set method.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetMinimumThursDayOverTimeNull() {
                this[this.tabletblWorkGroupData.MinimumThursDayOverTimeColumn] = global::System.Convert.DBNull;
            }
        }
        #endregion
        
        #region tblCalculatedItemsRowChangeEvent
        /// <summary>
        /// Event data holding a tblCalculatedItemsRow together with the DataRowAction applied to
        /// it. Both values are fixed when the object is built, because the fields are private and
        /// the properties have only getters, so every handler sees the same pair.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblCalculatedItemsRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Stored exactly as passed; a null row is accepted and later returned by Row as null.
            /// </summary>
            private tblCalculatedItemsRow eventRow;
            
            /// <summary>
            /// DataRowAction is an enum, so any integer cast to it is stored without range
            /// checking.
            /// </summary>
            private global::System.Data.DataRowAction eventAction;
            
            /// <summary>
            /// Copies the two arguments into the fields; nothing is validated or raised here.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCalculatedItemsRowChangeEvent(tblCalculatedItemsRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the row given to the constructor.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblCalculatedItemsRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the action given to the constructor, for example Add, Change, Delete, Commit
            /// or Rollback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        
        #region tblInOutRowChangeEvent
        /// <summary>
        /// Event data pairing a tblInOutRow with its DataRowAction; immutable after construction in
        /// the same way as the other event classes here.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblInOutRowChangeEvent : global::System.EventArgs {
            
            /// <summary>
            /// Row reference as passed to the constructor; may be null.
            /// </summary>
            private tblInOutRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutRowChangeEvent(tblInOutRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Gives handlers the affected tblInOutRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Gives handlers the DataRowAction that was passed in.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        
        #region tblInOutChangeRowChangeEvent
        /// <summary>
        /// Event data pairing a tblInOutChangeRow with its DataRowAction; both are set once by the
        /// constructor.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblInOutChangeRowChangeEvent : global::System.EventArgs {
            
            private tblInOutChangeRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutChangeRowChangeEvent(tblInOutChangeRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored tblInOutChangeRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblInOutChangeRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        
        #region tblRawInOutRowChangeEvent
        /// <summary>
        /// Event data pairing a tblRawInOutRow with its DataRowAction, read-only after
        /// construction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblRawInOutRowChangeEvent : global::System.EventArgs {
            
            private tblRawInOutRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRawInOutRowChangeEvent(tblRawInOutRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored tblRawInOutRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblRawInOutRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        
        #region tblDefinedLeavesRowChangeEvent
        /// <summary>
        /// Event data pairing a tblDefinedLeavesRow with its DataRowAction, fixed at construction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblDefinedLeavesRowChangeEvent : global::System.EventArgs {
            
            private tblDefinedLeavesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDefinedLeavesRowChangeEvent(tblDefinedLeavesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored tblDefinedLeavesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDefinedLeavesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        
        #region tblDefinedDutiesRowChangeEvent
        /// <summary>
        /// Event data pairing a tblDefinedDutiesRow with its DataRowAction, fixed at construction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblDefinedDutiesRowChangeEvent : global::System.EventArgs {
            
            private tblDefinedDutiesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDefinedDutiesRowChangeEvent(tblDefinedDutiesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored tblDefinedDutiesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDefinedDutiesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        
        #region tblHourlyLeaveRowChangeEvent
        /// <summary>
        /// Event data pairing a tblHourlyLeaveRow with its DataRowAction; both are kept in private
        /// fields with no setters.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblHourlyLeaveRowChangeEvent : global::System.EventArgs {
            
            private tblHourlyLeaveRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblHourlyLeaveRowChangeEvent(tblHourlyLeaveRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored tblHourlyLeaveRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblHourlyLeaveRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        
        #region tblHourlyLeaveChangesRowChangeEvent
        /// <summary>
        /// Event data pairing a tblHourlyLeaveChangesRow with its DataRowAction, fixed at
        /// construction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblHourlyLeaveChangesRowChangeEvent : global::System.EventArgs {
            
            private tblHourlyLeaveChangesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblHourlyLeaveChangesRowChangeEvent(tblHourlyLeaveChangesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored tblHourlyLeaveChangesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblHourlyLeaveChangesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        
        #region tblHourlyDutyChangesRowChangeEvent
        /// <summary>
        /// Event data pairing a tblHourlyDutyChangesRow with its DataRowAction, fixed at
        /// construction.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblHourlyDutyChangesRowChangeEvent : global::System.EventArgs {
            
            private tblHourlyDutyChangesRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblHourlyDutyChangesRowChangeEvent(tblHourlyDutyChangesRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored tblHourlyDutyChangesRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblHourlyDutyChangesRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        #endregion
        
        #region tblHourlyDutyRowChangeEvent
        /// <summary>
        /// Event data pairing a tblHourlyDutyRow with its DataRowAction; like the classes above it
        /// only carries the pair and has no behaviour of its own.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblHourlyDutyRowChangeEvent : global::System.EventArgs {
            
            private tblHourlyDutyRow eventRow;
            
            private global::System.Data.DataRowAction eventAction;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblHourlyDutyRowChangeEvent(tblHourlyDutyRow row, global::System.Data.DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            
            /// <summary>
            /// Returns the stored tblHourlyDutyRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblHourlyDutyRow Row {
                get {
                    return this.eventRow;
                }
            }
            
            /// <summary>
            /// Returns the stored DataRowAction.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }


		#endregion
	}
}
