namespace InOutControl.Base.DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSBaseCalculationEngine : global::System.Data.DataSet
        {
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblBaseEngineSelectWorkingPeriodChangeDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnPersonalCode;
            
            private global::System.Data.DataColumn columnChangeDate;
            
            private global::System.Data.DataColumn columnWorkingPeriodCode;
            
            private global::System.Data.DataColumn columnWorkingPeriodLenght;
            
            private global::System.Data.DataColumn columnWorkingPeriodDayNumber;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkingPeriodChangeDataDataTable() {
                this.TableName = "tblBaseEngineSelectWorkingPeriodChangeData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBaseEngineSelectWorkingPeriodChangeDataDataTable(global::System.Data.DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) {
                    this.CaseSensitive = table.CaseSensitive;
                }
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
            protected tblBaseEngineSelectWorkingPeriodChangeDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn ChangeDateColumn {
                get {
                    return this.columnChangeDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkingPeriodLenghtColumn {
                get {
                    return this.columnWorkingPeriodLenght;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkingPeriodDayNumberColumn {
                get {
                    return this.columnWorkingPeriodDayNumber;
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
            public tblBaseEngineSelectWorkingPeriodChangeDataRow this[int index] {
                get {
                    return ((tblBaseEngineSelectWorkingPeriodChangeDataRow)(this.Rows[index]));
                }
            }
            
            public event tblBaseEngineSelectWorkingPeriodChangeDataRowChangeEventHandler tblBaseEngineSelectWorkingPeriodChangeDataRowChanging;
            
            public event tblBaseEngineSelectWorkingPeriodChangeDataRowChangeEventHandler tblBaseEngineSelectWorkingPeriodChangeDataRowChanged;
            
            public event tblBaseEngineSelectWorkingPeriodChangeDataRowChangeEventHandler tblBaseEngineSelectWorkingPeriodChangeDataRowDeleting;
            
            public event tblBaseEngineSelectWorkingPeriodChangeDataRowChangeEventHandler tblBaseEngineSelectWorkingPeriodChangeDataRowDeleted;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void AddtblBaseEngineSelectWorkingPeriodChangeDataRow(tblBaseEngineSelectWorkingPeriodChangeDataRow row) {
                this.Rows.Add(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkingPeriodChangeDataRow AddtblBaseEngineSelectWorkingPeriodChangeDataRow(int PersonalCode, System.DateTime ChangeDate, int WorkingPeriodCode, byte WorkingPeriodLenght, byte WorkingPeriodDayNumber) {
                tblBaseEngineSelectWorkingPeriodChangeDataRow rowtblBaseEngineSelectWorkingPeriodChangeDataRow = ((tblBaseEngineSelectWorkingPeriodChangeDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        PersonalCode,
                        ChangeDate,
                        WorkingPeriodCode,
                        WorkingPeriodLenght,
                        WorkingPeriodDayNumber};
                rowtblBaseEngineSelectWorkingPeriodChangeDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBaseEngineSelectWorkingPeriodChangeDataRow);
                return rowtblBaseEngineSelectWorkingPeriodChangeDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkingPeriodChangeDataRow FindByPersonalCodeChangeDateWorkingPeriodDayNumber(int PersonalCode, System.DateTime ChangeDate, byte WorkingPeriodDayNumber) {
                return ((tblBaseEngineSelectWorkingPeriodChangeDataRow)(this.Rows.Find(new object[] {
                            PersonalCode,
                            ChangeDate,
                            WorkingPeriodDayNumber})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblBaseEngineSelectWorkingPeriodChangeDataDataTable cln = ((tblBaseEngineSelectWorkingPeriodChangeDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblBaseEngineSelectWorkingPeriodChangeDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnPersonalCode = base.Columns["PersonalCode"];
                this.columnChangeDate = base.Columns["ChangeDate"];
                this.columnWorkingPeriodCode = base.Columns["WorkingPeriodCode"];
                this.columnWorkingPeriodLenght = base.Columns["WorkingPeriodLenght"];
                this.columnWorkingPeriodDayNumber = base.Columns["WorkingPeriodDayNumber"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnPersonalCode = new global::System.Data.DataColumn("PersonalCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnChangeDate = new global::System.Data.DataColumn("ChangeDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnWorkingPeriodCode = new global::System.Data.DataColumn("WorkingPeriodCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnWorkingPeriodLenght = new global::System.Data.DataColumn("WorkingPeriodLenght", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodLenght);
                this.columnWorkingPeriodDayNumber = new global::System.Data.DataColumn("WorkingPeriodDayNumber", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodDayNumber);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnPersonalCode,
                                this.columnChangeDate,
                                this.columnWorkingPeriodDayNumber}, true));
                this.columnPersonalCode.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnWorkingPeriodLenght.AllowDBNull = false;
                this.columnWorkingPeriodDayNumber.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkingPeriodChangeDataRow NewtblBaseEngineSelectWorkingPeriodChangeDataRow() {
                return ((tblBaseEngineSelectWorkingPeriodChangeDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblBaseEngineSelectWorkingPeriodChangeDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectWorkingPeriodChangeDataRow);
            }
        }
        
        public partial class tblBaseEngineSelectWorkingPeriodEssentialDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnLunchStartTime = new global::System.Data.DataColumn("LunchStartTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLunchStartTime);
                this.columnLunchEndtime = new global::System.Data.DataColumn("LunchEndtime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLunchEndtime);
                this.columnShiftCount = new global::System.Data.DataColumn("ShiftCount", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftCount);
                this.columnNightWorkStartTime = new global::System.Data.DataColumn("NightWorkStartTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkStartTime);
                this.columnNightWorkEndTime = new global::System.Data.DataColumn("NightWorkEndTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkEndTime);
                this.columnAutomaticShiftCompletionTime = new global::System.Data.DataColumn("AutomaticShiftCompletionTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutomaticShiftCompletionTime);
                this.columnDayTypeCode = new global::System.Data.DataColumn("DayTypeCode", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayTypeCode);
                this.columnWorkingPeriodHasExtraProperty = new global::System.Data.DataColumn("WorkingPeriodHasExtraProperty", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodHasExtraProperty);
                this.columnWorkingPeriodName = new global::System.Data.DataColumn("WorkingPeriodName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodName);
                this.columnWorkingPeriodDescription = new global::System.Data.DataColumn("WorkingPeriodDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodDescription);
                this.columnCardingRangeStartTime = new global::System.Data.DataColumn("CardingRangeStartTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardingRangeStartTime);
                this.columnCardingRangeDuration = new global::System.Data.DataColumn("CardingRangeDuration", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardingRangeDuration);
                this.columnUseDuration = new global::System.Data.DataColumn("UseDuration", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnUseDuration);
                this.columnFloatingTime = new global::System.Data.DataColumn("FloatingTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloatingTime);
                this.columnWorkingPeriodCode = new global::System.Data.DataColumn("WorkingPeriodCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnIgnorableLackOfWork = new global::System.Data.DataColumn("IgnorableLackOfWork", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIgnorableLackOfWork);
                this.columnMaximumLackOfWork = new global::System.Data.DataColumn("MaximumLackOfWork", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumLackOfWork);
                this.columnMinimumEarlyOverTime = new global::System.Data.DataColumn("MinimumEarlyOverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumEarlyOverTime);
                this.columnMaximumEarlyOverTime = new global::System.Data.DataColumn("MaximumEarlyOverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumEarlyOverTime);
                this.columnMinimumFinalOverTime = new global::System.Data.DataColumn("MinimumFinalOverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumFinalOverTime);
                this.columnMaximumFinalOverTime = new global::System.Data.DataColumn("MaximumFinalOverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumFinalOverTime);
                this.columnMinimumMiddleOverTime = new global::System.Data.DataColumn("MinimumMiddleOverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumMiddleOverTime);
                this.columnMaximumMiddleOverTime = new global::System.Data.DataColumn("MaximumMiddleOverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumMiddleOverTime);
                this.columnMaximumTotalOverTime = new global::System.Data.DataColumn("MaximumTotalOverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumTotalOverTime);
                this.columnMinimumTotalOverTime = new global::System.Data.DataColumn("MinimumTotalOverTime", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumTotalOverTime);
                this.columnMinimumOverTimeOnVacation = new global::System.Data.DataColumn("MinimumOverTimeOnVacation", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumOverTimeOnVacation);
                this.columnMaximumOverTimeOnVacation = new global::System.Data.DataColumn("MaximumOverTimeOnVacation", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumOverTimeOnVacation);
                this.columnMinimumOverTimeOnThursday = new global::System.Data.DataColumn("MinimumOverTimeOnThursday", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumOverTimeOnThursday);
                this.columnMaximumOverTimeOnThursday = new global::System.Data.DataColumn("MaximumOverTimeOnThursday", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumOverTimeOnThursday);
                this.columnMinimumOverTimeOnFriday = new global::System.Data.DataColumn("MinimumOverTimeOnFriday", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumOverTimeOnFriday);
                this.columnMaximumOverTimeOnFriday = new global::System.Data.DataColumn("MaximumOverTimeOnFriday", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumOverTimeOnFriday);
                this.columnSeperateOverTimeFrom = new global::System.Data.DataColumn("SeperateOverTimeFrom", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeperateOverTimeFrom);
                this.columnSeperateOverTimeTo = new global::System.Data.DataColumn("SeperateOverTimeTo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSeperateOverTimeTo);
                this.columnDecreaseAmountOnInOutWithoutPermission = new global::System.Data.DataColumn("DecreaseAmountOnInOutWithoutPermission", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecreaseAmountOnInOutWithoutPermission);
                this.columnDecreaseOnInOutFrom = new global::System.Data.DataColumn("DecreaseOnInOutFrom", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecreaseOnInOutFrom);
                this.columnDecreaseOnInOutTo = new global::System.Data.DataColumn("DecreaseOnInOutTo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecreaseOnInOutTo);
                this.columnOverTimeAmountByForce = new global::System.Data.DataColumn("OverTimeAmountByForce", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverTimeAmountByForce);
                this.columnOverTimeByForceFrom = new global::System.Data.DataColumn("OverTimeByForceFrom", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverTimeByForceFrom);
                this.columnOverTimeByForceTo = new global::System.Data.DataColumn("OverTimeByForceTo", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverTimeByForceTo);
                this.columnDailyLeaveAmountInHour = new global::System.Data.DataColumn("DailyLeaveAmountInHour", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDailyLeaveAmountInHour);
                this.columnParameterListCode = new global::System.Data.DataColumn("ParameterListCode", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterListCode);
                this.columnAlwaysApplyFloat = new global::System.Data.DataColumn("AlwaysApplyFloat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlwaysApplyFloat);
                this.columnConstantValueToAddToPresence = new global::System.Data.DataColumn("ConstantValueToAddToPresence", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnConstantValueToAddToPresence);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnWorkingPeriodCode}, true));
                this.columnLunchStartTime.AllowDBNull = false;
                this.columnLunchEndtime.AllowDBNull = false;
                this.columnNightWorkStartTime.AllowDBNull = false;
                this.columnNightWorkEndTime.AllowDBNull = false;
                this.columnAutomaticShiftCompletionTime.AllowDBNull = false;
                this.columnDayTypeCode.AllowDBNull = false;
                this.columnWorkingPeriodName.AllowDBNull = false;
                this.columnWorkingPeriodName.MaxLength = 50;
                this.columnWorkingPeriodDescription.MaxLength = 100;
                this.columnCardingRangeStartTime.AllowDBNull = false;
                this.columnCardingRangeDuration.AllowDBNull = false;
                this.columnFloatingTime.AllowDBNull = false;
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnWorkingPeriodCode.Unique = true;
                this.columnIgnorableLackOfWork.AllowDBNull = false;
                this.columnMaximumLackOfWork.AllowDBNull = false;
                this.columnMinimumEarlyOverTime.AllowDBNull = false;
                this.columnMaximumEarlyOverTime.AllowDBNull = false;
                this.columnMinimumFinalOverTime.AllowDBNull = false;
                this.columnMaximumFinalOverTime.AllowDBNull = false;
                this.columnMinimumMiddleOverTime.AllowDBNull = false;
                this.columnMaximumMiddleOverTime.AllowDBNull = false;
                this.columnMaximumTotalOverTime.AllowDBNull = false;
                this.columnMinimumTotalOverTime.AllowDBNull = false;
                this.columnMinimumOverTimeOnVacation.AllowDBNull = false;
                this.columnMaximumOverTimeOnVacation.AllowDBNull = false;
                this.columnMinimumOverTimeOnThursday.AllowDBNull = false;
                this.columnMaximumOverTimeOnThursday.AllowDBNull = false;
                this.columnMinimumOverTimeOnFriday.AllowDBNull = false;
                this.columnMaximumOverTimeOnFriday.AllowDBNull = false;
                this.columnSeperateOverTimeFrom.AllowDBNull = false;
                this.columnSeperateOverTimeTo.AllowDBNull = false;
                this.columnDecreaseAmountOnInOutWithoutPermission.AllowDBNull = false;
                this.columnDecreaseOnInOutFrom.AllowDBNull = false;
                this.columnDecreaseOnInOutTo.AllowDBNull = false;
                this.columnOverTimeAmountByForce.AllowDBNull = false;
                this.columnOverTimeByForceFrom.AllowDBNull = false;
                this.columnOverTimeByForceTo.AllowDBNull = false;
                this.columnDailyLeaveAmountInHour.AllowDBNull = false;
                this.columnParameterListCode.AllowDBNull = false;
                this.columnAlwaysApplyFloat.AllowDBNull = false;
                this.columnAlwaysApplyFloat.DefaultValue = ((object)(global::System.Convert.ChangeType("False", typeof(bool))));
                this.columnConstantValueToAddToPresence.AllowDBNull = false;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkingPeriodEssentialDataRow NewtblBaseEngineSelectWorkingPeriodEssentialDataRow() {
                return ((tblBaseEngineSelectWorkingPeriodEssentialDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblBaseEngineSelectWorkingPeriodEssentialDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectWorkingPeriodEssentialDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblBaseEngineSelectWorkingPeriodEssentialDataRowChanged != null)) {
                    this.tblBaseEngineSelectWorkingPeriodEssentialDataRowChanged(this, new tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEvent(((tblBaseEngineSelectWorkingPeriodEssentialDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblBaseEngineSelectWorkingPeriodEssentialDataRowChanging != null)) {
                    this.tblBaseEngineSelectWorkingPeriodEssentialDataRowChanging(this, new tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEvent(((tblBaseEngineSelectWorkingPeriodEssentialDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblBaseEngineSelectWorkingPeriodEssentialDataRowDeleted != null)) {
                    this.tblBaseEngineSelectWorkingPeriodEssentialDataRowDeleted(this, new tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEvent(((tblBaseEngineSelectWorkingPeriodEssentialDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblBaseEngineSelectWorkingPeriodEssentialDataRowDeleting != null)) {
                    this.tblBaseEngineSelectWorkingPeriodEssentialDataRowDeleting(this, new tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEvent(((tblBaseEngineSelectWorkingPeriodEssentialDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblBaseEngineSelectWorkingPeriodEssentialDataRow(tblBaseEngineSelectWorkingPeriodEssentialDataRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSBaseCalculationEngine ds = new DSBaseCalculationEngine();
                global::System.Xml.Schema.XmlSchemaAny anySchema = new global::System.Xml.Schema.XmlSchemaAny();
                anySchema.Namespace = "http://www.w3.org/2001/XMLSchema";
                anySchema.MinOccurs = new decimal(0);
                anySchema.MaxOccurs = decimal.MaxValue;
                anySchema.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anySchema);
                global::System.Xml.Schema.XmlSchemaAny anyDiffgram = new global::System.Xml.Schema.XmlSchemaAny();
                anyDiffgram.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                anyDiffgram.MinOccurs = new decimal(1);
                anyDiffgram.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(anyDiffgram);
                global::System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                namespaceAttribute.Name = "namespace";
                namespaceAttribute.FixedValue = ds.Namespace;
                type.Attributes.Add(namespaceAttribute);
                global::System.Xml.Schema.XmlSchemaAttribute tableTypeAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
                tableTypeAttribute.Name = "tableTypeName";
                tableTypeAttribute.FixedValue = "tblBaseEngineSelectWorkingPeriodEssentialDataDataTable";
                type.Attributes.Add(tableTypeAttribute);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator();
                        while (schemas.MoveNext()) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                while (((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte()))) {
                                }
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                xs.Add(dsSchema);
                return type;
            }
        }
    }
}

#pragma warning restore 1591
