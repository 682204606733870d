namespace InOutControl.Base.DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSBaseTrafficModification")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DSBaseTrafficModification : global::System.Data.DataSet {
        
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class tblShiftDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCardingStartTime = new global::System.Data.DataColumn("CardingStartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardingStartTime);
                this.columnCardingDuration = new global::System.Data.DataColumn("CardingDuration", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardingDuration);
                this.columnShift1Start = new global::System.Data.DataColumn("Shift1Start", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShift1Start);
                this.columnShift1End = new global::System.Data.DataColumn("Shift1End", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShift1End);
                this.columnShift2Start = new global::System.Data.DataColumn("Shift2Start", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShift2Start);
                this.columnShift2End = new global::System.Data.DataColumn("Shift2End", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShift2End);
                this.columnLunchStartTime = new global::System.Data.DataColumn("LunchStartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLunchStartTime);
                this.columnLunchEndtime = new global::System.Data.DataColumn("LunchEndtime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLunchEndtime);
                this.columnFloatingTime = new global::System.Data.DataColumn("FloatingTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFloatingTime);
                this.columnAutomaticShiftCompletionTime = new global::System.Data.DataColumn("AutomaticShiftCompletionTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAutomaticShiftCompletionTime);
                this.columnDayTypeCode = new global::System.Data.DataColumn("DayTypeCode", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDayTypeCode);
                this.columnIgnorableLackOfWork = new global::System.Data.DataColumn("IgnorableLackOfWork", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnIgnorableLackOfWork);
                this.columnMaximumLackOfWork = new global::System.Data.DataColumn("MaximumLackOfWork", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumLackOfWork);
                this.columnMinimumEarlyOverTime = new global::System.Data.DataColumn("MinimumEarlyOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumEarlyOverTime);
                this.columnMaximumEarlyOverTime = new global::System.Data.DataColumn("MaximumEarlyOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumEarlyOverTime);
                this.columnMinimumFinalOverTime = new global::System.Data.DataColumn("MinimumFinalOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumFinalOverTime);
                this.columnMaximumFinalOverTime = new global::System.Data.DataColumn("MaximumFinalOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumFinalOverTime);
                this.columnMinimumMiddleOverTime = new global::System.Data.DataColumn("MinimumMiddleOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumMiddleOverTime);
                this.columnMaximumMiddleOverTime = new global::System.Data.DataColumn("MaximumMiddleOverTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumMiddleOverTime);
                this.columnMinimumOverTimeOnVacation = new global::System.Data.DataColumn("MinimumOverTimeOnVacation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumOverTimeOnVacation);
                this.columnMaximumOverTimeOnVacation = new global::System.Data.DataColumn("MaximumOverTimeOnVacation", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumOverTimeOnVacation);
                this.columnMinimumOverTimeOnThursday = new global::System.Data.DataColumn("MinimumOverTimeOnThursday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumOverTimeOnThursday);
                this.columnMaximumOverTimeOnThursday = new global::System.Data.DataColumn("MaximumOverTimeOnThursday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumOverTimeOnThursday);
                this.columnMinimumOverTimeOnFriday = new global::System.Data.DataColumn("MinimumOverTimeOnFriday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMinimumOverTimeOnFriday);
                this.columnMaximumOverTimeOnFriday = new global::System.Data.DataColumn("MaximumOverTimeOnFriday", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnMaximumOverTimeOnFriday);
                this.columnDailyLeaveAmountInHour = new global::System.Data.DataColumn("DailyLeaveAmountInHour", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDailyLeaveAmountInHour);
                this.columnNightWorkStartTime = new global::System.Data.DataColumn("NightWorkStartTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkStartTime);
                this.columnNightWorkEndTime = new global::System.Data.DataColumn("NightWorkEndTime", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkEndTime);
                this.columnAlwaysApplyFloat = new global::System.Data.DataColumn("AlwaysApplyFloat", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnAlwaysApplyFloat);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblShiftDataRow NewtblShiftDataRow() {
                return ((tblShiftDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblShiftDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblShiftDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblShiftDataRowChanged != null)) {
                    this.tblShiftDataRowChanged(this, new tblShiftDataRowChangeEvent(((tblShiftDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblShiftDataRowChanging != null)) {
                    this.tblShiftDataRowChanging(this, new tblShiftDataRowChangeEvent(((tblShiftDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblShiftDataRowDeleted != null)) {
                    this.tblShiftDataRowDeleted(this, new tblShiftDataRowChangeEvent(((tblShiftDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblShiftDataRowDeleting != null)) {
                    this.tblShiftDataRowDeleting(this, new tblShiftDataRowChangeEvent(((tblShiftDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblShiftDataRow(tblShiftDataRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSBaseTrafficModification ds = new DSBaseTrafficModification();
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblShiftDataDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            s2.SetLength(0);
                            schema.Write(s2);
                            if ((s1.Length == s2.Length)) {
                                s1.Position = 0;
                                s2.Position = 0;
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    ;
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

        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        [global::System.Serializable()]
        public partial class tblWorkGroupDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            private global::System.Data.DataColumn columnName;
            
            private global::System.Data.DataColumn columnWorkGroupStartDate;
            
            private global::System.Data.DataColumn columnWorkGroupPeriod;
            
            private global::System.Data.DataColumn columnCalendarName;
            
            private global::System.Data.DataColumn columnCOEFEarlyLackOfWork;
            
            private global::System.Data.DataColumn columnCOEFMiddleLackOfWork;
            
            private global::System.Data.DataColumn columnCOEFFinalLackOfWork;
            
            private global::System.Data.DataColumn columnCOEFEarlyOverTime;
            
            private global::System.Data.DataColumn columnCOEFFinalOverTime;
            
            private global::System.Data.DataColumn columnCOEFMiddleOverTime;
            
            private global::System.Data.DataColumn columnCOEFOverTimeOnVacation;
            
            private global::System.Data.DataColumn columnCOEFOverTimeOnThursday;
            
            private global::System.Data.DataColumn columnCOEFOverTimeOnFriday;
            
            private global::System.Data.DataColumn columnCOEFOfFreeDayOverTime;
            
            private global::System.Data.DataColumn columnVacationBetweenTowAbsence;
            
            private global::System.Data.DataColumn columnVacationBetweenTwoLeave;
            
            private global::System.Data.DataColumn columnLunchTimeAsPresence;
            
            private global::System.Data.DataColumn columnWorkOnVacationCalculationMode;
            
            private global::System.Data.DataColumn columnMinimumWorkOnVacation;
            
            private global::System.Data.DataColumn columnMaximumWorkOnVacation;
            
            private global::System.Data.DataColumn columnCalculateFreeDaysAsVacation;
            
            private global::System.Data.DataColumn columnNightWorkOutOfShiftCalculationMode;
            
            private global::System.Data.DataColumn columnMinimumVacationOverTime;
            
            private global::System.Data.DataColumn columnMaximumVacationOverTime;
            
            private global::System.Data.DataColumn columnCoefOfWorkOnVacation;
            
            private global::System.Data.DataColumn columnOverTimeOnVacationCalculationMode;
            
            private global::System.Data.DataColumn columnLEaveCalculationMode;
            
            private global::System.Data.DataColumn columnPresenceInLeaveCalculationMode;
            
            private global::System.Data.DataColumn columnDailyLeaveEquivalentInHourCalculationMode;
            
            private global::System.Data.DataColumn columnDailyLeaveToHourConvertionValue;
            
            private global::System.Data.DataColumn columnHourlyLeaveToDayConvertionValue;
            
            private global::System.Data.DataColumn columnMissionInShiftCalculationMode;
            
            private global::System.Data.DataColumn columnMissionOutOfShiftCalculationMode;
            
            private global::System.Data.DataColumn columnPresenceInMissionCalculationMode;
            
            private global::System.Data.DataColumn columnNightWorkInShiftCalculationMode;
            
            private global::System.Data.DataColumn columnWorkOnOffdayCalculationMode;
            
            private global::System.Data.DataColumn columnOffdayOvertimeCalculationMode;
            
            private global::System.Data.DataColumn columnMinimumWorkOnOffday;
            
            private global::System.Data.DataColumn columnMaximumWorkOnOffday;
            
            private global::System.Data.DataColumn columnMinimumOffdayOverTime;
            
            private global::System.Data.DataColumn columnMaximumOffdayOverTime;
            
            private global::System.Data.DataColumn columnCoefOfWorkOnOffday;
            
            private global::System.Data.DataColumn columnOffdayType;
            
            private global::System.Data.DataColumn columnUseTrafficConversion;
            
            private global::System.Data.DataColumn columnCoefOfOveralOver;
            
            private global::System.Data.DataColumn columnCoefOfOveralLack;
            
            private global::System.Data.DataColumn columnHourlyLeaveCalculationMode;
            
            private global::System.Data.DataColumn columnHourlyLeaveInPresenceCalculationMode;
            
            private global::System.Data.DataColumn columnHourlyCardingDutyCalculationMode;
            
            private global::System.Data.DataColumn columnHourlyCardingNightworkCalculationMode;
            
            private global::System.Data.DataColumn columnHourlyCardingWorkAmountCalculationMode;
            
            private global::System.Data.DataColumn columnHourlyCardingWorkAmount;
            
            private global::System.Data.DataColumn columnDontMentionErrorInTrafficksForHolidays;
            
            private global::System.Data.DataColumn columnDecreaseAmountForIncompleteCarding;
            
            private global::System.Data.DataColumn columnWorkOnFridayCalculationMode;
            
            private global::System.Data.DataColumn columnWorkOnThursdayCalculationMode;
            
            private global::System.Data.DataColumn columnMaximumWorkOnFriDay;
            
            private global::System.Data.DataColumn columnMinimumWorkOnFriDay;
            
            private global::System.Data.DataColumn columnMaximumWorkOnThursDay;
            
            private global::System.Data.DataColumn columnMinimumWorkOnThursDay;
            
            private global::System.Data.DataColumn columnMaximumFriDayOverTime;
            
            private global::System.Data.DataColumn columnMinimumFriDayOverTime;
            
            private global::System.Data.DataColumn columnMaximumThursDayOverTime;
            
            private global::System.Data.DataColumn columnMinimumThursDayOverTime;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupDataDataTable() {
                this.TableName = "tblWorkGroupData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWorkGroupDataDataTable(global::System.Data.DataTable table) {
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
            protected tblWorkGroupDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkGroupStartDateColumn {
                get {
                    return this.columnWorkGroupStartDate;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkGroupPeriodColumn {
                get {
                    return this.columnWorkGroupPeriod;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CalendarNameColumn {
                get {
                    return this.columnCalendarName;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFEarlyLackOfWorkColumn {
                get {
                    return this.columnCOEFEarlyLackOfWork;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFMiddleLackOfWorkColumn {
                get {
                    return this.columnCOEFMiddleLackOfWork;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFFinalLackOfWorkColumn {
                get {
                    return this.columnCOEFFinalLackOfWork;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFEarlyOverTimeColumn {
                get {
                    return this.columnCOEFEarlyOverTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFFinalOverTimeColumn {
                get {
                    return this.columnCOEFFinalOverTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFMiddleOverTimeColumn {
                get {
                    return this.columnCOEFMiddleOverTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFOverTimeOnVacationColumn {
                get {
                    return this.columnCOEFOverTimeOnVacation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFOverTimeOnThursdayColumn {
                get {
                    return this.columnCOEFOverTimeOnThursday;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFOverTimeOnFridayColumn {
                get {
                    return this.columnCOEFOverTimeOnFriday;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn COEFOfFreeDayOverTimeColumn {
                get {
                    return this.columnCOEFOfFreeDayOverTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VacationBetweenTowAbsenceColumn {
                get {
                    return this.columnVacationBetweenTowAbsence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn VacationBetweenTwoLeaveColumn {
                get {
                    return this.columnVacationBetweenTwoLeave;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LunchTimeAsPresenceColumn {
                get {
                    return this.columnLunchTimeAsPresence;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkOnVacationCalculationModeColumn {
                get {
                    return this.columnWorkOnVacationCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumWorkOnVacationColumn {
                get {
                    return this.columnMinimumWorkOnVacation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumWorkOnVacationColumn {
                get {
                    return this.columnMaximumWorkOnVacation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CalculateFreeDaysAsVacationColumn {
                get {
                    return this.columnCalculateFreeDaysAsVacation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NightWorkOutOfShiftCalculationModeColumn {
                get {
                    return this.columnNightWorkOutOfShiftCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumVacationOverTimeColumn {
                get {
                    return this.columnMinimumVacationOverTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumVacationOverTimeColumn {
                get {
                    return this.columnMaximumVacationOverTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoefOfWorkOnVacationColumn {
                get {
                    return this.columnCoefOfWorkOnVacation;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OverTimeOnVacationCalculationModeColumn {
                get {
                    return this.columnOverTimeOnVacationCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn LEaveCalculationModeColumn {
                get {
                    return this.columnLEaveCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PresenceInLeaveCalculationModeColumn {
                get {
                    return this.columnPresenceInLeaveCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DailyLeaveEquivalentInHourCalculationModeColumn {
                get {
                    return this.columnDailyLeaveEquivalentInHourCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DailyLeaveToHourConvertionValueColumn {
                get {
                    return this.columnDailyLeaveToHourConvertionValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourlyLeaveToDayConvertionValueColumn {
                get {
                    return this.columnHourlyLeaveToDayConvertionValue;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MissionInShiftCalculationModeColumn {
                get {
                    return this.columnMissionInShiftCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MissionOutOfShiftCalculationModeColumn {
                get {
                    return this.columnMissionOutOfShiftCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PresenceInMissionCalculationModeColumn {
                get {
                    return this.columnPresenceInMissionCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn NightWorkInShiftCalculationModeColumn {
                get {
                    return this.columnNightWorkInShiftCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkOnOffdayCalculationModeColumn {
                get {
                    return this.columnWorkOnOffdayCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OffdayOvertimeCalculationModeColumn {
                get {
                    return this.columnOffdayOvertimeCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumWorkOnOffdayColumn {
                get {
                    return this.columnMinimumWorkOnOffday;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumWorkOnOffdayColumn {
                get {
                    return this.columnMaximumWorkOnOffday;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumOffdayOverTimeColumn {
                get {
                    return this.columnMinimumOffdayOverTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumOffdayOverTimeColumn {
                get {
                    return this.columnMaximumOffdayOverTime;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoefOfWorkOnOffdayColumn {
                get {
                    return this.columnCoefOfWorkOnOffday;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn OffdayTypeColumn {
                get {
                    return this.columnOffdayType;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn UseTrafficConversionColumn {
                get {
                    return this.columnUseTrafficConversion;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoefOfOveralOverColumn {
                get {
                    return this.columnCoefOfOveralOver;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn CoefOfOveralLackColumn {
                get {
                    return this.columnCoefOfOveralLack;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourlyLeaveCalculationModeColumn {
                get {
                    return this.columnHourlyLeaveCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourlyLeaveInPresenceCalculationModeColumn {
                get {
                    return this.columnHourlyLeaveInPresenceCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourlyCardingDutyCalculationModeColumn {
                get {
                    return this.columnHourlyCardingDutyCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourlyCardingNightworkCalculationModeColumn {
                get {
                    return this.columnHourlyCardingNightworkCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourlyCardingWorkAmountCalculationModeColumn {
                get {
                    return this.columnHourlyCardingWorkAmountCalculationMode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn HourlyCardingWorkAmountColumn {
                get {
                    return this.columnHourlyCardingWorkAmount;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DontMentionErrorInTrafficksForHolidaysColumn {
                get {
                    return this.columnDontMentionErrorInTrafficksForHolidays;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn DecreaseAmountForIncompleteCardingColumn {
                get {
                    return this.columnDecreaseAmountForIncompleteCarding;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkOnFridayCalculationModeColumn {
                get {
                    return this.columnWorkOnFridayCalculationMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkOnThursdayCalculationModeColumn {
                get {
                    return this.columnWorkOnThursdayCalculationMode;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumWorkOnFriDayColumn {
                get {
                    return this.columnMaximumWorkOnFriDay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumWorkOnFriDayColumn {
                get {
                    return this.columnMinimumWorkOnFriDay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumWorkOnThursDayColumn {
                get {
                    return this.columnMaximumWorkOnThursDay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MinimumWorkOnThursDayColumn {
                get {
                    return this.columnMinimumWorkOnThursDay;
                }
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn MaximumFriDayOverTimeColumn {
                get {
                    return this.columnMaximumFriDayOverTime;
                }
            }
        }
    }
}
