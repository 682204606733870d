namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    public partial class DSWorkGroupControl : global::System.Data.DataSet {
        private tblBaseWorkGroupDataTable tabletblBaseWorkGroup;
        private tblShiftTypesDataTable tabletblShiftTypes;
        private tblBaseWorkGroupCalculationParametersDataTable tabletblBaseWorkGroupCalculationParameters;
        private tblBaseWorkingPeriodDataTable tabletblBaseWorkingPeriod;
        private tblBaseWorkingPeriodGroupJunktionDataTable tabletblBaseWorkingPeriodGroupJunktion;
        private tblBaseCardingRangeDataTable tabletblBaseCardingRange;
        private tblAdjustmentDataTable tabletblAdjustment;
        
        private DataRelation relationtblBaseWorkGroup_tblShiftTypes;
        
        private DataRelation relationtblBaseWorkGroup_tblBaseWorkGroupCalculationParameters;
        
        private DataRelation relationtblBaseWorkingPeriodGroupJunktion_tblBaseWorkingPeriod;
        
        private DataRelation relationtblBaseWorkingPeriod_tblBaseCardingRange;
        
        private DataRelation relationtblBaseWorkGroup_tblBaseWorkingPeriodGroupJunktion;
        
        private DataRelation relationtblBaseWorkGroup_tblAdjustment;
        
        public DSWorkGroupControl() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public tblBaseWorkGroupDataTable tblBaseWorkGroup {
            get {
                return this.tabletblBaseWorkGroup;
            }
        }
        
        public tblShiftTypesDataTable tblShiftTypes {
            get {
                return this.tabletblShiftTypes;
            }
        }
        
        public tblBaseWorkGroupCalculationParametersDataTable tblBaseWorkGroupCalculationParameters {
            get {
                return this.tabletblBaseWorkGroupCalculationParameters;
            }
        }
        
        public tblBaseWorkingPeriodDataTable tblBaseWorkingPeriod {
            get {
                return this.tabletblBaseWorkingPeriod;
            }
        }
        
        public tblBaseWorkingPeriodGroupJunktionDataTable tblBaseWorkingPeriodGroupJunktion {
            get {
                return this.tabletblBaseWorkingPeriodGroupJunktion;
            }
        }
        
        public tblBaseCardingRangeDataTable tblBaseCardingRange {
            get {
                return this.tabletblBaseCardingRange;
            }
        }
        
        public tblAdjustmentDataTable tblAdjustment {
            get {
                return this.tabletblAdjustment;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DSWorkGroupControl";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSWorkGroupControl.xsd";
            this.EnforceConstraints = true;
            this.tabletblBaseWorkGroup = new tblBaseWorkGroupDataTable();
            base.Tables.Add(this.tabletblBaseWorkGroup);
            this.tabletblShiftTypes = new tblShiftTypesDataTable();
            base.Tables.Add(this.tabletblShiftTypes);
            this.tabletblBaseWorkGroupCalculationParameters = new tblBaseWorkGroupCalculationParametersDataTable();
            base.Tables.Add(this.tabletblBaseWorkGroupCalculationParameters);
            this.tabletblBaseWorkingPeriod = new tblBaseWorkingPeriodDataTable();
            base.Tables.Add(this.tabletblBaseWorkingPeriod);
            this.tabletblBaseWorkingPeriodGroupJunktion = new tblBaseWorkingPeriodGroupJunktionDataTable();
            base.Tables.Add(this.tabletblBaseWorkingPeriodGroupJunktion);
            this.tabletblBaseCardingRange = new tblBaseCardingRangeDataTable();
            base.Tables.Add(this.tabletblBaseCardingRange);
            this.tabletblAdjustment = new tblAdjustmentDataTable();
            base.Tables.Add(this.tabletblAdjustment);
            this.relationtblBaseWorkGroup_tblShiftTypes = new DataRelation("tblBaseWorkGroup_tblShiftTypes", new DataColumn[] {
                        this.tabletblBaseWorkGroup.ShiftTypeCodeColumn}, new DataColumn[] {
                        this.tabletblShiftTypes.ShiftTypeCodeColumn}, false);
            this.Relations.Add(this.relationtblBaseWorkGroup_tblShiftTypes);
            this.relationtblBaseWorkGroup_tblBaseWorkGroupCalculationParameters = new DataRelation("tblBaseWorkGroup_tblBaseWorkGroupCalculationParameters", new DataColumn[] {
                        this.tabletblBaseWorkGroup.WorkGroupCodeColumn}, new DataColumn[] {
                        this.tabletblBaseWorkGroupCalculationParameters.WorkGroupCodeColumn}, false);
            this.Relations.Add(this.relationtblBaseWorkGroup_tblBaseWorkGroupCalculationParameters);
            this.relationtblBaseWorkingPeriodGroupJunktion_tblBaseWorkingPeriod = new DataRelation("tblBaseWorkingPeriodGroupJunktion_tblBaseWorkingPeriod", new DataColumn[] {
                        this.tabletblBaseWorkingPeriodGroupJunktion.WorkingPeriodCodeColumn}, new DataColumn[] {
                        this.tabletblBaseWorkingPeriod.WorkingPeriodCodeColumn}, false);
            this.Relations.Add(this.relationtblBaseWorkingPeriodGroupJunktion_tblBaseWorkingPeriod);
            this.relationtblBaseWorkingPeriod_tblBaseCardingRange = new DataRelation("tblBaseWorkingPeriod_tblBaseCardingRange", new DataColumn[] {
                        this.tabletblBaseWorkingPeriod.WorkingPeriodCodeColumn}, new DataColumn[] {
                        this.tabletblBaseCardingRange.WorkingPeriodCodeColumn}, false);
            this.Relations.Add(this.relationtblBaseWorkingPeriod_tblBaseCardingRange);
            this.relationtblBaseWorkGroup_tblBaseWorkingPeriodGroupJunktion = new DataRelation("tblBaseWorkGroup_tblBaseWorkingPeriodGroupJunktion", new DataColumn[] {
                        this.tabletblBaseWorkGroup.WorkGroupCodeColumn}, new DataColumn[] {
                        this.tabletblBaseWorkingPeriodGroupJunktion.WorkGroupCodeColumn}, false);
            this.Relations.Add(this.relationtblBaseWorkGroup_tblBaseWorkingPeriodGroupJunktion);
            this.relationtblBaseWorkGroup_tblAdjustment = new DataRelation("tblBaseWorkGroup_tblAdjustment", new DataColumn[] {
                        this.tabletblBaseWorkGroup.WorkGroupCodeColumn}, new DataColumn[] {
                        this.tabletblAdjustment.WorkGroupCodeColumn}, false);
            this.Relations.Add(this.relationtblBaseWorkGroup_tblAdjustment);
        }
        
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseWorkGroupDataTable : DataTable {
            private DataColumn columnWorkGroupCode;
            private DataColumn columnShiftTypeCode;
            
            public tblBaseWorkGroupDataTable() {
                this.TableName = "tblBaseWorkGroup";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn ShiftTypeCodeColumn {
                get {
                    return this.columnShiftTypeCode;
                }
            }
            
            private void InitClass() {
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnShiftTypeCode = new DataColumn("ShiftTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnShiftTypeCode);
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnShiftTypeCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseWorkGroupRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseWorkGroupRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblShiftTypesDataTable : DataTable {
            private DataColumn columnShiftTypeCode;
            
            public tblShiftTypesDataTable() {
                this.TableName = "tblShiftTypes";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn ShiftTypeCodeColumn {
                get {
                    return this.columnShiftTypeCode;
                }
            }
            
            private void InitClass() {
                this.columnShiftTypeCode = new DataColumn("ShiftTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnShiftTypeCode);
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblShiftTypesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblShiftTypesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseWorkGroupCalculationParametersDataTable : DataTable {
            private DataColumn columnWorkGroupCode;
            private DataColumn columnLunchTimeAsPresence;
            private DataColumn columnCOEFEarlyLackOfWork;
            private DataColumn columnCOEFFinalLackOfWork;
            private DataColumn columnCOEFEarlyOverTime;
            private DataColumn columnCOEFFinalOverTime;
            private DataColumn columnCOEFOverTimeOnVacation;
            private DataColumn columnCOEFOverTimeOnThursday;
            private DataColumn columnCOEFOverTimeOnFriday;
            private DataColumn columnVacationBetweenTwoAbsence;
            private DataColumn columnCOEFMiddleLackOfWork;
            private DataColumn columnCOEFMiddleOverTime;
            private DataColumn columnCOEFOfFreeDayOverTime;
            private DataColumn columnCOEFOfOverTimeByForce;
            private DataColumn columnCOEFOfNightWork;
            private DataColumn columnParameterListCode;
            private DataColumn columnVacationBetweenTwoLeave;
            
            public tblBaseWorkGroupCalculationParametersDataTable() {
                this.TableName = "tblBaseWorkGroupCalculationParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn LunchTimeAsPresenceColumn {
                get {
                    return this.columnLunchTimeAsPresence;
                }
            }
            
            public DataColumn COEFEarlyLackOfWorkColumn {
                get {
                    return this.columnCOEFEarlyLackOfWork;
                }
            }
            
            public DataColumn COEFFinalLackOfWorkColumn {
                get {
                    return this.columnCOEFFinalLackOfWork;
                }
            }
            
            public DataColumn COEFEarlyOverTimeColumn {
                get {
                    return this.columnCOEFEarlyOverTime;
                }
            }
            
            public DataColumn COEFFinalOverTimeColumn {
                get {
                    return this.columnCOEFFinalOverTime;
                }
            }
            
            public DataColumn COEFOverTimeOnVacationColumn {
                get {
                    return this.columnCOEFOverTimeOnVacation;
                }
            }
            
            public DataColumn COEFOverTimeOnThursdayColumn {
                get {
                    return this.columnCOEFOverTimeOnThursday;
                }
            }
            
            public DataColumn COEFOverTimeOnFridayColumn {
                get {
                    return this.columnCOEFOverTimeOnFriday;
                }
            }
            
            public DataColumn VacationBetweenTwoAbsenceColumn {
                get {
                    return this.columnVacationBetweenTwoAbsence;
                }
            }
            
            public DataColumn COEFMiddleLackOfWorkColumn {
                get {
                    return this.columnCOEFMiddleLackOfWork;
                }
            }
            
            public DataColumn COEFMiddleOverTimeColumn {
                get {
                    return this.columnCOEFMiddleOverTime;
                }
            }
            
            public DataColumn COEFOfFreeDayOverTimeColumn {
                get {
                    return this.columnCOEFOfFreeDayOverTime;
                }
            }
            
            public DataColumn COEFOfOverTimeByForceColumn {
                get {
                    return this.columnCOEFOfOverTimeByForce;
                }
            }
            
            public DataColumn COEFOfNightWorkColumn {
                get {
                    return this.columnCOEFOfNightWork;
                }
            }
            
            public DataColumn ParameterListCodeColumn {
                get {
                    return this.columnParameterListCode;
                }
            }
            
            public DataColumn VacationBetweenTwoLeaveColumn {
                get {
                    return this.columnVacationBetweenTwoLeave;
                }
            }
            
            private void InitClass() {
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnLunchTimeAsPresence = new DataColumn("LunchTimeAsPresence", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnLunchTimeAsPresence);
                this.columnCOEFEarlyLackOfWork = new DataColumn("COEFEarlyLackOfWork", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFEarlyLackOfWork);
                this.columnCOEFFinalLackOfWork = new DataColumn("COEFFinalLackOfWork", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFFinalLackOfWork);
                this.columnCOEFEarlyOverTime = new DataColumn("COEFEarlyOverTime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFEarlyOverTime);
                this.columnCOEFFinalOverTime = new DataColumn("COEFFinalOverTime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFFinalOverTime);
                this.columnCOEFOverTimeOnVacation = new DataColumn("COEFOverTimeOnVacation", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnVacation);
                this.columnCOEFOverTimeOnThursday = new DataColumn("COEFOverTimeOnThursday", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnThursday);
                this.columnCOEFOverTimeOnFriday = new DataColumn("COEFOverTimeOnFriday", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOverTimeOnFriday);
                this.columnVacationBetweenTwoAbsence = new DataColumn("VacationBetweenTwoAbsence", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnVacationBetweenTwoAbsence);
                this.columnCOEFMiddleLackOfWork = new DataColumn("COEFMiddleLackOfWork", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFMiddleLackOfWork);
                this.columnCOEFMiddleOverTime = new DataColumn("COEFMiddleOverTime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFMiddleOverTime);
                this.columnCOEFOfFreeDayOverTime = new DataColumn("COEFOfFreeDayOverTime", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOfFreeDayOverTime);
                this.columnCOEFOfOverTimeByForce = new DataColumn("COEFOfOverTimeByForce", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOfOverTimeByForce);
                this.columnCOEFOfNightWork = new DataColumn("COEFOfNightWork", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnCOEFOfNightWork);
                this.columnParameterListCode = new DataColumn("ParameterListCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnParameterListCode);
                this.columnVacationBetweenTwoLeave = new DataColumn("VacationBetweenTwoLeave", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnVacationBetweenTwoLeave);
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnLunchTimeAsPresence.AllowDBNull = false;
                this.columnCOEFEarlyLackOfWork.AllowDBNull = false;
                this.columnCOEFFinalLackOfWork.AllowDBNull = false;
                this.columnCOEFEarlyOverTime.AllowDBNull = false;
                this.columnCOEFFinalOverTime.AllowDBNull = false;
                this.columnCOEFOverTimeOnVacation.AllowDBNull = false;
                this.columnCOEFOverTimeOnThursday.AllowDBNull = false;
                this.columnCOEFOverTimeOnFriday.AllowDBNull = false;
                this.columnVacationBetweenTwoAbsence.AllowDBNull = false;
                this.columnCOEFMiddleLackOfWork.AllowDBNull = false;
                this.columnCOEFMiddleOverTime.AllowDBNull = false;
                this.columnCOEFOfFreeDayOverTime.AllowDBNull = false;
                this.columnCOEFOfOverTimeByForce.AllowDBNull = false;
                this.columnCOEFOfNightWork.AllowDBNull = false;
                this.columnParameterListCode.AllowDBNull = false;
                this.columnVacationBetweenTwoLeave.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseWorkGroupCalculationParametersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseWorkGroupCalculationParametersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseWorkingPeriodDataTable : DataTable {
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnWorkingPeriodName;
            private DataColumn columnWorkingPeriodDescription;
            private DataColumn columnDayTypeCode;
            private DataColumn columnWorkingPeriodTypeCode;
            private DataColumn columnLunchStartTime;
            private DataColumn columnLunchEndtime;
            private DataColumn columnFloatingTime;
            
            public tblBaseWorkingPeriodDataTable() {
                this.TableName = "tblBaseWorkingPeriod";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            public DataColumn WorkingPeriodNameColumn {
                get {
                    return this.columnWorkingPeriodName;
                }
            }
            
            public DataColumn WorkingPeriodDescriptionColumn {
                get {
                    return this.columnWorkingPeriodDescription;
                }
            }
            
            public DataColumn DayTypeCodeColumn {
                get {
                    return this.columnDayTypeCode;
                }
            }
            
            public DataColumn WorkingPeriodTypeCodeColumn {
                get {
                    return this.columnWorkingPeriodTypeCode;
                }
            }
            
            public DataColumn LunchStartTimeColumn {
                get {
                    return this.columnLunchStartTime;
                }
            }
            
            public DataColumn LunchEndtimeColumn {
                get {
                    return this.columnLunchEndtime;
                }
            }
            
            public DataColumn FloatingTimeColumn {
                get {
                    return this.columnFloatingTime;
                }
            }
            
            private void InitClass() {
                this.columnWorkingPeriodCode = new DataColumn("WorkingPeriodCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnWorkingPeriodName = new DataColumn("WorkingPeriodName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodName);
                this.columnWorkingPeriodDescription = new DataColumn("WorkingPeriodDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodDescription);
                this.columnDayTypeCode = new DataColumn("DayTypeCode", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnDayTypeCode);
                this.columnWorkingPeriodTypeCode = new DataColumn("WorkingPeriodTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodTypeCode);
                this.columnLunchStartTime = new DataColumn("LunchStartTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLunchStartTime);
                this.columnLunchEndtime = new DataColumn("LunchEndtime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnLunchEndtime);
                this.columnFloatingTime = new DataColumn("FloatingTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFloatingTime);
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnWorkingPeriodName.AllowDBNull = false;
                this.columnDayTypeCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseWorkingPeriodRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseWorkingPeriodRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseWorkingPeriodGroupJunktionDataTable : DataTable {
            private DataColumn columnWorkGroupCode;
            private DataColumn columnDayNumber;
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnWorkGroupChangeNumber;
            private DataColumn columnWorkingPeriodChangeNumber;
            
            public tblBaseWorkingPeriodGroupJunktionDataTable() {
                this.TableName = "tblBaseWorkingPeriodGroupJunktion";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn DayNumberColumn {
                get {
                    return this.columnDayNumber;
                }
            }
            
            public DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            public DataColumn WorkGroupChangeNumberColumn {
                get {
                    return this.columnWorkGroupChangeNumber;
                }
            }
            
            public DataColumn WorkingPeriodChangeNumberColumn {
                get {
                    return this.columnWorkingPeriodChangeNumber;
                }
            }
            
            private void InitClass() {
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnDayNumber = new DataColumn("DayNumber", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnDayNumber);
                this.columnWorkingPeriodCode = new DataColumn("WorkingPeriodCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnWorkGroupChangeNumber = new DataColumn("WorkGroupChangeNumber", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupChangeNumber);
                this.columnWorkingPeriodChangeNumber = new DataColumn("WorkingPeriodChangeNumber", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodChangeNumber);
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnDayNumber.AllowDBNull = false;
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnWorkGroupChangeNumber.AllowDBNull = false;
                this.columnWorkingPeriodChangeNumber.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseWorkingPeriodGroupJunktionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseWorkingPeriodGroupJunktionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseCardingRangeDataTable : DataTable {
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnCardingRangeDescription;
            private DataColumn columnCardingRangeStartTime;
            private DataColumn columnCardingRangeDuration;
            
            public tblBaseCardingRangeDataTable() {
                this.TableName = "tblBaseCardingRange";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            public DataColumn CardingRangeDescriptionColumn {
                get {
                    return this.columnCardingRangeDescription;
                }
            }
            
            public DataColumn CardingRangeStartTimeColumn {
                get {
                    return this.columnCardingRangeStartTime;
                }
            }
            
            public DataColumn CardingRangeDurationColumn {
                get {
                    return this.columnCardingRangeDuration;
                }
            }
            
            private void InitClass() {
                this.columnWorkingPeriodCode = new DataColumn("WorkingPeriodCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnCardingRangeDescription = new DataColumn("CardingRangeDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCardingRangeDescription);
                this.columnCardingRangeStartTime = new DataColumn("CardingRangeStartTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCardingRangeStartTime);
                this.columnCardingRangeDuration = new DataColumn("CardingRangeDuration", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCardingRangeDuration);
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnCardingRangeStartTime.AllowDBNull = false;
                this.columnCardingRangeDuration.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseCardingRangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseCardingRangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblAdjustmentDataTable : DataTable {
            private DataColumn columnAdjustmentIndex;
            private DataColumn columnAdjustmentDescription;
            private DataColumn columnFirstCalculationItemCode;
            private DataColumn columnSecondCalculationItemCode;
            private DataColumn columnAdjustmentDuration;
            private DataColumn columnAdjustmentStartDate;
            private DataColumn columnAdjustmentEndDate;
            private DataColumn columnOperation;
            private DataColumn columnFirstMinimum;
            private DataColumn columnFirstMaximum;
            private DataColumn columnSecondMinimum;
            private DataColumn columnSecondMaximum;
            private DataColumn columnWorkGroupCode;
            
            public tblAdjustmentDataTable() {
                this.TableName = "tblAdjustment";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn AdjustmentIndexColumn {
                get {
                    return this.columnAdjustmentIndex;
                }
            }
            
            public DataColumn AdjustmentDescriptionColumn {
                get {
                    return this.columnAdjustmentDescription;
                }
            }
            
            public DataColumn FirstCalculationItemCodeColumn {
                get {
                    return this.columnFirstCalculationItemCode;
                }
            }
            
            public DataColumn SecondCalculationItemCodeColumn {
                get {
                    return this.columnSecondCalculationItemCode;
                }
            }
            
            public DataColumn AdjustmentDurationColumn {
                get {
                    return this.columnAdjustmentDuration;
                }
            }
            
            public DataColumn AdjustmentStartDateColumn {
                get {
                    return this.columnAdjustmentStartDate;
                }
            }
            
            public DataColumn AdjustmentEndDateColumn {
                get {
                    return this.columnAdjustmentEndDate;
                }
            }
            
            public DataColumn OperationColumn {
                get {
                    return this.columnOperation;
                }
            }
            
            public DataColumn FirstMinimumColumn {
                get {
                    return this.columnFirstMinimum;
                }
            }
            
            public DataColumn FirstMaximumColumn {
                get {
                    return this.columnFirstMaximum;
                }
            }
            
            public DataColumn SecondMinimumColumn {
                get {
                    return this.columnSecondMinimum;
                }
            }
            
            public DataColumn SecondMaximumColumn {
                get {
                    return this.columnSecondMaximum;
                }
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            private void InitClass() {
                this.columnAdjustmentIndex = new DataColumn("AdjustmentIndex", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnAdjustmentIndex);
                this.columnAdjustmentDescription = new DataColumn("AdjustmentDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnAdjustmentDescription);
                this.columnFirstCalculationItemCode = new DataColumn("FirstCalculationItemCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnFirstCalculationItemCode);
                this.columnSecondCalculationItemCode = new DataColumn("SecondCalculationItemCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnSecondCalculationItemCode);
                this.columnAdjustmentDuration = new DataColumn("AdjustmentDuration", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnAdjustmentDuration);
                this.columnAdjustmentStartDate = new DataColumn("AdjustmentStartDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnAdjustmentStartDate);
                this.columnAdjustmentEndDate = new DataColumn("AdjustmentEndDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnAdjustmentEndDate);
                this.columnOperation = new DataColumn("Operation", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnOperation);
                this.columnFirstMinimum = new DataColumn("FirstMinimum", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnFirstMinimum);
                this.columnFirstMaximum = new DataColumn("FirstMaximum", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnFirstMaximum);
                this.columnSecondMinimum = new DataColumn("SecondMinimum", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnSecondMinimum);
                this.columnSecondMaximum = new DataColumn("SecondMaximum", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnSecondMaximum);
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnAdjustmentIndex.AllowDBNull = false;
                this.columnAdjustmentDescription.AllowDBNull = false;
                this.columnFirstCalculationItemCode.AllowDBNull = false;
                this.columnSecondCalculationItemCode.AllowDBNull = false;
                this.columnAdjustmentDuration.AllowDBNull = false;
                this.columnOperation.AllowDBNull = false;
                this.columnWorkGroupCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblAdjustmentRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblAdjustmentRow);
            }
        }
        
        public partial class tblBaseWorkGroupRow {
            private tblBaseWorkGroupDataTable tabletblBaseWorkGroup;
            
            internal tblBaseWorkGroupRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBaseWorkGroup = ((tblBaseWorkGroupDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblShiftTypesRow : DataRow {
            private tblShiftTypesDataTable tabletblShiftTypes;
            
            internal tblShiftTypesRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblShiftTypes = ((tblShiftTypesDataTable)(this.Table));
            }
        }
    }
}
