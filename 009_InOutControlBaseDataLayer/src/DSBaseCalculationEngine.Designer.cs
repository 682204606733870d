namespace InOutControl.Base.DataLayer {
    
    
    public partial class DSBaseCalculationEngine : global::System.Data.DataSet {
        public partial class tblBaseEngineSelectWorkGroupEssentialDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkGroupEssentialDataRow AddtblBaseEngineSelectWorkGroupEssentialDataRow(System.DateTime WorkGroupStartDate, byte WorkGroupPeriod, int CalendarCode, bool WorkGroupHasExtraProperty, string WorkGroupName, string WorkGroupDescription, int WorkGroupCode, byte WorkOnVacationCalc, byte PresenceCalc, byte WorkOnThursDayCalc, byte WorkOnFridayCalc, byte OutJobOutOfWorkingPeriod, byte CardingInOutJob, byte NightWorkInShift, byte NightWorkOutOfWorkingPeriod, byte SingleCarding, byte OverTimeWorkOnVacationCalc, byte WorkingInOffTime, byte FreeCardingOutJob, byte FreeCardingOffTime, bool VacationBetweenTowAbsence, byte VacationBetweenTwoLeave, bool DecreaseOffTimeCeiling, bool LunchTimeAsPresence, double COEFEarlyLackOfWork, double COEFMiddleLackOfWork, double COEFFinalLackOfWork, double COEFEarlyOverTime, double COEFFinalOverTime, double COEFMiddleOverTime, double COEFOverTimeOnVacation, double COEFOverTimeOnThursday, double COEFOverTimeOnFriday, double COEFOfSeperateOverTime, double COEFOfWorkingPeriod, bool CalculateFreeDayAsVaction, double COEFOfFreeDayOverTime, double COEFOfOverTimeByForce, double COEFOfNightWork, short ParameterListCode, string CalendarName, int ShiftTypeCode, double WorkingPeriodPercent, string WorkingPeriodTypeName) {
                tblBaseEngineSelectWorkGroupEssentialDataRow rowtblBaseEngineSelectWorkGroupEssentialDataRow = ((tblBaseEngineSelectWorkGroupEssentialDataRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        WorkGroupStartDate,
                        WorkGroupPeriod,
                        CalendarCode,
                        WorkGroupHasExtraProperty,
                        WorkGroupName,
                        WorkGroupDescription,
                        WorkGroupCode,
                        WorkOnVacationCalc,
                        PresenceCalc,
                        WorkOnThursDayCalc,
                        WorkOnFridayCalc,
                        OutJobOutOfWorkingPeriod,
                        CardingInOutJob,
                        NightWorkInShift,
                        NightWorkOutOfWorkingPeriod,
                        SingleCarding,
                        OverTimeWorkOnVacationCalc,
                        WorkingInOffTime,
                        FreeCardingOutJob,
                        FreeCardingOffTime,
                        VacationBetweenTowAbsence,
                        VacationBetweenTwoLeave,
                        DecreaseOffTimeCeiling,
                        LunchTimeAsPresence,
                        COEFEarlyLackOfWork,
                        COEFMiddleLackOfWork,
                        COEFFinalLackOfWork,
                        COEFEarlyOverTime,
                        COEFFinalOverTime,
                        COEFMiddleOverTime,
                        COEFOverTimeOnVacation,
                        COEFOverTimeOnThursday,
                        COEFOverTimeOnFriday,
                        COEFOfSeperateOverTime,
                        COEFOfWorkingPeriod,
                        CalculateFreeDayAsVaction,
                        COEFOfFreeDayOverTime,
                        COEFOfOverTimeByForce,
                        COEFOfNightWork,
                        ParameterListCode,
                        CalendarName,
                        ShiftTypeCode,
                        WorkingPeriodPercent,
                        WorkingPeriodTypeName};
                rowtblBaseEngineSelectWorkGroupEssentialDataRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblBaseEngineSelectWorkGroupEssentialDataRow);
                return rowtblBaseEngineSelectWorkGroupEssentialDataRow;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkGroupEssentialDataRow FindByWorkGroupCode(int WorkGroupCode) {
                return ((tblBaseEngineSelectWorkGroupEssentialDataRow)(this.Rows.Find(new object[] {
                            WorkGroupCode})));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public override global::System.Data.DataTable Clone() {
                tblBaseEngineSelectWorkGroupEssentialDataDataTable cln = ((tblBaseEngineSelectWorkGroupEssentialDataDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataTable CreateInstance() {
                return new tblBaseEngineSelectWorkGroupEssentialDataDataTable();
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal void InitVars() {
                this.columnWorkGroupStartDate = base.Columns["WorkGroupStartDate"];
                this.columnWorkGroupPeriod = base.Columns["WorkGroupPeriod"];
                this.columnCalendarCode = base.Columns["CalendarCode"];
                this.columnWorkGroupHasExtraProperty = base.Columns["WorkGroupHasExtraProperty"];
                this.columnWorkGroupName = base.Columns["WorkGroupName"];
                this.columnWorkGroupDescription = base.Columns["WorkGroupDescription"];
                this.columnWorkGroupCode = base.Columns["WorkGroupCode"];
                this.columnWorkOnVacationCalc = base.Columns["WorkOnVacationCalc"];
                this.columnPresenceCalc = base.Columns["PresenceCalc"];
                this.columnWorkOnThursDayCalc = base.Columns["WorkOnThursDayCalc"];
                this.columnWorkOnFridayCalc = base.Columns["WorkOnFridayCalc"];
                this.columnOutJobOutOfWorkingPeriod = base.Columns["OutJobOutOfWorkingPeriod"];
                this.columnCardingInOutJob = base.Columns["CardingInOutJob"];
                this.columnNightWorkInShift = base.Columns["NightWorkInShift"];
                this.columnNightWorkOutOfWorkingPeriod = base.Columns["NightWorkOutOfWorkingPeriod"];
                this.columnSingleCarding = base.Columns["SingleCarding"];
                this.columnOverTimeWorkOnVacationCalc = base.Columns["OverTimeWorkOnVacationCalc"];
                this.columnWorkingInOffTime = base.Columns["WorkingInOffTime"];
                this.columnFreeCardingOutJob = base.Columns["FreeCardingOutJob"];
                this.columnFreeCardingOffTime = base.Columns["FreeCardingOffTime"];
                this.columnVacationBetweenTowAbsence = base.Columns["VacationBetweenTowAbsence"];
                this.columnVacationBetweenTwoLeave = base.Columns["VacationBetweenTwoLeave"];
                this.columnDecreaseOffTimeCeiling = base.Columns["DecreaseOffTimeCeiling"];
                this.columnLunchTimeAsPresence = base.Columns["LunchTimeAsPresence"];
                this.columnCOEFEarlyLackOfWork = base.Columns["COEFEarlyLackOfWork"];
                this.columnCOEFMiddleLackOfWork = base.Columns["COEFMiddleLackOfWork"];
                this.columnCOEFFinalLackOfWork = base.Columns["COEFFinalLackOfWork"];
                this.columnCOEFEarlyOverTime = base.Columns["COEFEarlyOverTime"];
                this.columnCOEFFinalOverTime = base.Columns["COEFFinalOverTime"];
                this.columnCOEFMiddleOverTime = base.Columns["COEFMiddleOverTime"];
                this.columnCOEFOverTimeOnVacation = base.Columns["COEFOverTimeOnVacation"];
                this.columnCOEFOverTimeOnThursday = base.Columns["COEFOverTimeOnThursday"];
                this.columnCOEFOverTimeOnFriday = base.Columns["COEFOverTimeOnFriday"];
                this.columnCOEFOfSeperateOverTime = base.Columns["COEFOfSeperateOverTime"];
                this.columnCOEFOfWorkingPeriod = base.Columns["COEFOfWorkingPeriod"];
                this.columnCalculateFreeDayAsVaction = base.Columns["CalculateFreeDayAsVaction"];
                this.columnCOEFOfFreeDayOverTime = base.Columns["COEFOfFreeDayOverTime"];
                this.columnCOEFOfOverTimeByForce = base.Columns["COEFOfOverTimeByForce"];
                this.columnCOEFOfNightWork = base.Columns["COEFOfNightWork"];
                this.columnParameterListCode = base.Columns["ParameterListCode"];
                this.columnCalendarName = base.Columns["CalendarName"];
                this.columnShiftTypeCode = base.Columns["ShiftTypeCode"];
                this.columnWorkingPeriodPercent = base.Columns["WorkingPeriodPercent"];
                this.columnWorkingPeriodTypeName = base.Columns["WorkingPeriodTypeName"];
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            private void InitClass() {
                this.columnWorkGroupStartDate = new global::System.Data.DataColumn("WorkGroupStartDate", typeof(global::System.DateTime), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkGroupStartDate);
                this.columnWorkGroupPeriod = new global::System.Data.DataColumn("WorkGroupPeriod", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkGroupPeriod);
                this.columnCalendarCode = new global::System.Data.DataColumn("CalendarCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalendarCode);
                this.columnWorkGroupHasExtraProperty = new global::System.Data.DataColumn("WorkGroupHasExtraProperty", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkGroupHasExtraProperty);
                this.columnWorkGroupName = new global::System.Data.DataColumn("WorkGroupName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkGroupName);
                this.columnWorkGroupDescription = new global::System.Data.DataColumn("WorkGroupDescription", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkGroupDescription);
                this.columnWorkGroupCode = new global::System.Data.DataColumn("WorkGroupCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnWorkOnVacationCalc = new global::System.Data.DataColumn("WorkOnVacationCalc", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkOnVacationCalc);
                this.columnPresenceCalc = new global::System.Data.DataColumn("PresenceCalc", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnPresenceCalc);
                this.columnWorkOnThursDayCalc = new global::System.Data.DataColumn("WorkOnThursDayCalc", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkOnThursDayCalc);
                this.columnWorkOnFridayCalc = new global::System.Data.DataColumn("WorkOnFridayCalc", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkOnFridayCalc);
                this.columnOutJobOutOfWorkingPeriod = new global::System.Data.DataColumn("OutJobOutOfWorkingPeriod", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOutJobOutOfWorkingPeriod);
                this.columnCardingInOutJob = new global::System.Data.DataColumn("CardingInOutJob", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCardingInOutJob);
                this.columnNightWorkInShift = new global::System.Data.DataColumn("NightWorkInShift", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkInShift);
                this.columnNightWorkOutOfWorkingPeriod = new global::System.Data.DataColumn("NightWorkOutOfWorkingPeriod", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnNightWorkOutOfWorkingPeriod);
                this.columnSingleCarding = new global::System.Data.DataColumn("SingleCarding", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnSingleCarding);
                this.columnOverTimeWorkOnVacationCalc = new global::System.Data.DataColumn("OverTimeWorkOnVacationCalc", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnOverTimeWorkOnVacationCalc);
                this.columnWorkingInOffTime = new global::System.Data.DataColumn("WorkingInOffTime", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingInOffTime);
                this.columnFreeCardingOutJob = new global::System.Data.DataColumn("FreeCardingOutJob", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeCardingOutJob);
                this.columnFreeCardingOffTime = new global::System.Data.DataColumn("FreeCardingOffTime", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnFreeCardingOffTime);
                this.columnVacationBetweenTowAbsence = new global::System.Data.DataColumn("VacationBetweenTowAbsence", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVacationBetweenTowAbsence);
                this.columnVacationBetweenTwoLeave = new global::System.Data.DataColumn("VacationBetweenTwoLeave", typeof(byte), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnVacationBetweenTwoLeave);
                this.columnDecreaseOffTimeCeiling = new global::System.Data.DataColumn("DecreaseOffTimeCeiling", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnDecreaseOffTimeCeiling);
                this.columnLunchTimeAsPresence = new global::System.Data.DataColumn("LunchTimeAsPresence", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnLunchTimeAsPresence);
                this.columnCOEFEarlyLackOfWork = new global::System.Data.DataColumn("COEFEarlyLackOfWork", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFEarlyLackOfWork);
                this.columnCOEFMiddleLackOfWork = new global::System.Data.DataColumn("COEFMiddleLackOfWork", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFMiddleLackOfWork);
                this.columnCOEFFinalLackOfWork = new global::System.Data.DataColumn("COEFFinalLackOfWork", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFFinalLackOfWork);
                this.columnCOEFEarlyOverTime = new global::System.Data.DataColumn("COEFEarlyOverTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFEarlyOverTime);
                this.columnCOEFFinalOverTime = new global::System.Data.DataColumn("COEFFinalOverTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFFinalOverTime);
                this.columnCOEFMiddleOverTime = new global::System.Data.DataColumn("COEFMiddleOverTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFMiddleOverTime);
                this.columnCOEFOverTimeOnVacation = new global::System.Data.DataColumn("COEFOverTimeOnVacation", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnVacation);
                this.columnCOEFOverTimeOnThursday = new global::System.Data.DataColumn("COEFOverTimeOnThursday", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnThursday);
                this.columnCOEFOverTimeOnFriday = new global::System.Data.DataColumn("COEFOverTimeOnFriday", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnFriday);
                this.columnCOEFOfSeperateOverTime = new global::System.Data.DataColumn("COEFOfSeperateOverTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOfSeperateOverTime);
                this.columnCOEFOfWorkingPeriod = new global::System.Data.DataColumn("COEFOfWorkingPeriod", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOfWorkingPeriod);
                this.columnCalculateFreeDayAsVaction = new global::System.Data.DataColumn("CalculateFreeDayAsVaction", typeof(bool), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalculateFreeDayAsVaction);
                this.columnCOEFOfFreeDayOverTime = new global::System.Data.DataColumn("COEFOfFreeDayOverTime", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOfFreeDayOverTime);
                this.columnCOEFOfOverTimeByForce = new global::System.Data.DataColumn("COEFOfOverTimeByForce", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOfOverTimeByForce);
                this.columnCOEFOfNightWork = new global::System.Data.DataColumn("COEFOfNightWork", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCOEFOfNightWork);
                this.columnParameterListCode = new global::System.Data.DataColumn("ParameterListCode", typeof(short), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnParameterListCode);
                this.columnCalendarName = new global::System.Data.DataColumn("CalendarName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnCalendarName);
                this.columnShiftTypeCode = new global::System.Data.DataColumn("ShiftTypeCode", typeof(int), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnShiftTypeCode);
                this.columnWorkingPeriodPercent = new global::System.Data.DataColumn("WorkingPeriodPercent", typeof(double), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodPercent);
                this.columnWorkingPeriodTypeName = new global::System.Data.DataColumn("WorkingPeriodTypeName", typeof(string), null, global::System.Data.MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodTypeName);
                this.Constraints.Add(new global::System.Data.UniqueConstraint("Constraint1", new global::System.Data.DataColumn[] {
                                this.columnWorkGroupCode}, true));
                this.columnWorkGroupStartDate.AllowDBNull = false;
                this.columnWorkGroupPeriod.AllowDBNull = false;
                this.columnCalendarCode.AllowDBNull = false;
                this.columnWorkGroupName.AllowDBNull = false;
                this.columnWorkGroupName.MaxLength = 50;
                this.columnWorkGroupDescription.MaxLength = 100;
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnWorkGroupCode.Unique = true;
                this.columnWorkOnVacationCalc.AllowDBNull = false;
                this.columnPresenceCalc.AllowDBNull = false;
                this.columnWorkOnThursDayCalc.AllowDBNull = false;
                this.columnWorkOnFridayCalc.AllowDBNull = false;
                this.columnOutJobOutOfWorkingPeriod.AllowDBNull = false;
                this.columnCardingInOutJob.AllowDBNull = false;
                this.columnNightWorkInShift.AllowDBNull = false;
                this.columnNightWorkOutOfWorkingPeriod.AllowDBNull = false;
                this.columnSingleCarding.AllowDBNull = false;
                this.columnOverTimeWorkOnVacationCalc.AllowDBNull = false;
                this.columnWorkingInOffTime.AllowDBNull = false;
                this.columnFreeCardingOutJob.AllowDBNull = false;
                this.columnFreeCardingOffTime.AllowDBNull = false;
                this.columnVacationBetweenTowAbsence.AllowDBNull = false;
                this.columnVacationBetweenTwoLeave.AllowDBNull = false;
                this.columnVacationBetweenTwoLeave.DefaultValue = ((byte)(0));
                this.columnDecreaseOffTimeCeiling.AllowDBNull = false;
                this.columnLunchTimeAsPresence.AllowDBNull = false;
                this.columnCOEFEarlyLackOfWork.AllowDBNull = false;
                this.columnCOEFMiddleLackOfWork.AllowDBNull = false;
                this.columnCOEFFinalLackOfWork.AllowDBNull = false;
                this.columnCOEFEarlyOverTime.AllowDBNull = false;
                this.columnCOEFFinalOverTime.AllowDBNull = false;
                this.columnCOEFMiddleOverTime.AllowDBNull = false;
                this.columnCOEFOverTimeOnVacation.AllowDBNull = false;
                this.columnCOEFOverTimeOnThursday.AllowDBNull = false;
                this.columnCOEFOverTimeOnFriday.AllowDBNull = false;
                this.columnCOEFOfSeperateOverTime.AllowDBNull = false;
                this.columnCOEFOfWorkingPeriod.AllowDBNull = false;
                this.columnCalculateFreeDayAsVaction.AllowDBNull = false;
                this.columnCOEFOfFreeDayOverTime.AllowDBNull = false;
                this.columnCOEFOfOverTimeByForce.AllowDBNull = false;
                this.columnCOEFOfNightWork.AllowDBNull = false;
                this.columnParameterListCode.AllowDBNull = false;
                this.columnCalendarName.MaxLength = 15;
                this.columnShiftTypeCode.AllowDBNull = false;
                this.columnWorkingPeriodTypeName.MaxLength = 50;
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkGroupEssentialDataRow NewtblBaseEngineSelectWorkGroupEssentialDataRow() {
                return ((tblBaseEngineSelectWorkGroupEssentialDataRow)(this.NewRow()));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder) {
                return new tblBaseEngineSelectWorkGroupEssentialDataRow(builder);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectWorkGroupEssentialDataRow);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblBaseEngineSelectWorkGroupEssentialDataRowChanged != null)) {
                    this.tblBaseEngineSelectWorkGroupEssentialDataRowChanged(this, new tblBaseEngineSelectWorkGroupEssentialDataRowChangeEvent(((tblBaseEngineSelectWorkGroupEssentialDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblBaseEngineSelectWorkGroupEssentialDataRowChanging != null)) {
                    this.tblBaseEngineSelectWorkGroupEssentialDataRowChanging(this, new tblBaseEngineSelectWorkGroupEssentialDataRowChangeEvent(((tblBaseEngineSelectWorkGroupEssentialDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblBaseEngineSelectWorkGroupEssentialDataRowDeleted != null)) {
                    this.tblBaseEngineSelectWorkGroupEssentialDataRowDeleted(this, new tblBaseEngineSelectWorkGroupEssentialDataRowChangeEvent(((tblBaseEngineSelectWorkGroupEssentialDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblBaseEngineSelectWorkGroupEssentialDataRowDeleting != null)) {
                    this.tblBaseEngineSelectWorkGroupEssentialDataRowDeleting(this, new tblBaseEngineSelectWorkGroupEssentialDataRowChangeEvent(((tblBaseEngineSelectWorkGroupEssentialDataRow)(e.Row)), e.Action));
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void RemovetblBaseEngineSelectWorkGroupEssentialDataRow(tblBaseEngineSelectWorkGroupEssentialDataRow row) {
                this.Rows.Remove(row);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                DSBaseCalculationEngine ds = new DSBaseCalculationEngine();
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
                attribute2.FixedValue = "tblBaseEngineSelectWorkGroupEssentialDataDataTable";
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
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [global::System.Serializable()]
        [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblBaseEngineSelectWorkGroupChangeDataDataTable : global::System.Data.DataTable, global::System.Collections.IEnumerable {

            private global::System.Data.DataColumn columnWorkGroupCode;

            private global::System.Data.DataColumn columnPersonnelCode;

            private global::System.Data.DataColumn columnGroupChangeStartDate;

            private global::System.Data.DataColumn columnGroupChangeEndDate;

            private tblBaseEngineSelectWorkGroupChangeDataRowChangeEventHandler tblBaseEngineSelectWorkGroupChangeDataRowChanging;

            private tblBaseEngineSelectWorkGroupChangeDataRowChangeEventHandler tblBaseEngineSelectWorkGroupChangeDataRowChanged;

            private tblBaseEngineSelectWorkGroupChangeDataRowChangeEventHandler tblBaseEngineSelectWorkGroupChangeDataRowDeleting;

            private tblBaseEngineSelectWorkGroupChangeDataRowChangeEventHandler tblBaseEngineSelectWorkGroupChangeDataRowDeleted;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkGroupChangeDataDataTable() {
                this.TableName = "tblBaseEngineSelectWorkGroupChangeData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblBaseEngineSelectWorkGroupChangeDataDataTable(global::System.Data.DataTable table) {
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
            protected tblBaseEngineSelectWorkGroupChangeDataDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                    base(info, context) {
                this.InitVars();
            }

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public global::System.Data.DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
        }
    }
}

#pragma warning restore 1591
