namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    public partial class DSBaseWorkingPeriodShift : global::System.Data.DataSet {
        private tblBaseWorkingPeriodDataTable tabletblBaseWorkingPeriod;
        private tblBaseShiftsDataTable tabletblBaseShifts;
        private tblWorkingPeriodConvertTimeRangeDataTable tabletblWorkingPeriodConvertTimeRange;
        private tblWorkingPeriodTypeDataTable tabletblWorkingPeriodType;
        private tblBaseCardingRangeDataTable tabletblBaseCardingRange;
        private tblBaseWorkingPeriodCalculationParametersDataTable tabletblBaseWorkingPeriodCalculationParameters;
        
        private DataRelation relationtblBaseWorkingPeriod_tblBaseShifts;
        
        public DSBaseWorkingPeriodShift() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
            this.InitExpressions();
        }
        
        public tblBaseWorkingPeriodDataTable tblBaseWorkingPeriod {
            get {
                return this.tabletblBaseWorkingPeriod;
            }
        }
        
        public tblBaseShiftsDataTable tblBaseShifts {
            get {
                return this.tabletblBaseShifts;
            }
        }
        
        public tblWorkingPeriodConvertTimeRangeDataTable tblWorkingPeriodConvertTimeRange {
            get {
                return this.tabletblWorkingPeriodConvertTimeRange;
            }
        }
        
        public tblWorkingPeriodTypeDataTable tblWorkingPeriodType {
            get {
                return this.tabletblWorkingPeriodType;
            }
        }
        
        public tblBaseCardingRangeDataTable tblBaseCardingRange {
            get {
                return this.tabletblBaseCardingRange;
            }
        }
        
        public tblBaseWorkingPeriodCalculationParametersDataTable tblBaseWorkingPeriodCalculationParameters {
            get {
                return this.tabletblBaseWorkingPeriodCalculationParameters;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DSBaseWorkingPeriodShift";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSBaseWorkingPeriodShift.xsd";
            this.EnforceConstraints = true;
            this.tabletblBaseWorkingPeriod = new tblBaseWorkingPeriodDataTable(false);
            base.Tables.Add(this.tabletblBaseWorkingPeriod);
            this.tabletblBaseShifts = new tblBaseShiftsDataTable();
            base.Tables.Add(this.tabletblBaseShifts);
            this.tabletblWorkingPeriodConvertTimeRange = new tblWorkingPeriodConvertTimeRangeDataTable();
            base.Tables.Add(this.tabletblWorkingPeriodConvertTimeRange);
            this.tabletblWorkingPeriodType = new tblWorkingPeriodTypeDataTable();
            base.Tables.Add(this.tabletblWorkingPeriodType);
            this.tabletblBaseCardingRange = new tblBaseCardingRangeDataTable();
            base.Tables.Add(this.tabletblBaseCardingRange);
            this.tabletblBaseWorkingPeriodCalculationParameters = new tblBaseWorkingPeriodCalculationParametersDataTable();
            base.Tables.Add(this.tabletblBaseWorkingPeriodCalculationParameters);
            this.relationtblBaseWorkingPeriod_tblBaseShifts = new DataRelation("tblBaseWorkingPeriod_tblBaseShifts", new DataColumn[] {
                        this.tabletblBaseWorkingPeriod.WorkingPeriodCodeColumn}, new DataColumn[] {
                        this.tabletblBaseShifts.WorkingPeriodCodeColumn}, false);
            this.Relations.Add(this.relationtblBaseWorkingPeriod_tblBaseShifts);
        }
        
        private void InitExpressions() {
            this.tblBaseWorkingPeriod.ShiftStartTimeColumn.Expression = "Min(child(tblBaseWorkingPeriod_tblBaseShifts).ShiftStartTime)";
            this.tblBaseWorkingPeriod.ShiftEndTimeColumn.Expression = "Max(child(tblBaseWorkingPeriod_tblBaseShifts).ShiftEndTime)";
        }
        
        
        public partial class tblBaseShiftsDataTable {
            private DataColumn columnShiftCode;
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnShiftName;
            private DataColumn columnShiftDescription;
            private DataColumn columnShiftStartTime;
            private DataColumn columnShiftEndTime;
            
            private tblBaseShiftsRowChangeEventHandler lh;
            
            private tblBaseShiftsRowChangeEventHandler li;
            
            private tblBaseShiftsRowChangeEventHandler lj;
            
            private tblBaseShiftsRowChangeEventHandler lk;
            
            public event tblBaseShiftsRowChangeEventHandler tblBaseShiftsRowChanging {
                add {
                    this.lh += value;
                }
                remove {
                    this.lh -= value;
                }
            }
            
            public event tblBaseShiftsRowChangeEventHandler tblBaseShiftsRowChanged {
                add {
                    this.li += value;
                }
                remove {
                    this.li -= value;
                }
            }
            
            public event tblBaseShiftsRowChangeEventHandler tblBaseShiftsRowDeleting {
                add {
                    this.lj += value;
                }
                remove {
                    this.lj -= value;
                }
            }
            
            public event tblBaseShiftsRowChangeEventHandler tblBaseShiftsRowDeleted {
                add {
                    this.lk += value;
                }
                remove {
                    this.lk -= value;
                }
            }
            
            public tblBaseShiftsDataTable() {
                this.TableName = "tblBaseShifts";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn ShiftCodeColumn {
                get {
                    return this.columnShiftCode;
                }
            }
            
            public DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            public DataColumn ShiftNameColumn {
                get {
                    return this.columnShiftName;
                }
            }
            
            public DataColumn ShiftDescriptionColumn {
                get {
                    return this.columnShiftDescription;
                }
            }
            
            public DataColumn ShiftStartTimeColumn {
                get {
                    return this.columnShiftStartTime;
                }
            }
            
            public DataColumn ShiftEndTimeColumn {
                get {
                    return this.columnShiftEndTime;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkingPeriodConvertTimeRangeDataTable : DataTable {
            private DataColumn columnConvertTimeCode;
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnConvertInFrom;
            private DataColumn columnConvertInTo;
            private DataColumn columnConvertedIn;
            
            public tblWorkingPeriodConvertTimeRangeDataTable() {
                this.TableName = "tblWorkingPeriodConvertTimeRange";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn ConvertTimeCodeColumn {
                get {
                    return this.columnConvertTimeCode;
                }
            }
            
            public DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            public DataColumn ConvertInFromColumn {
                get {
                    return this.columnConvertInFrom;
                }
            }
            
            public DataColumn ConvertInToColumn {
                get {
                    return this.columnConvertInTo;
                }
            }
            
            public DataColumn ConvertedInColumn {
                get {
                    return this.columnConvertedIn;
                }
            }
            
            private void InitClass() {
                this.columnConvertTimeCode = new DataColumn("ConvertTimeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnConvertTimeCode);
                this.columnWorkingPeriodCode = new DataColumn("WorkingPeriodCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnConvertInFrom = new DataColumn("ConvertInFrom", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnConvertInFrom);
                this.columnConvertInTo = new DataColumn("ConvertInTo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnConvertInTo);
                this.columnConvertedIn = new DataColumn("ConvertedIn", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnConvertedIn);
                this.columnConvertTimeCode.AllowDBNull = false;
                this.columnWorkingPeriodCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkingPeriodConvertTimeRangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkingPeriodConvertTimeRangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkingPeriodTypeDataTable : DataTable {
            private DataColumn columnWorkingPeriodTypeCode;
            private DataColumn columnWorkingPeriodPercent;
            private DataColumn columnWorkingPeriodTypeName;
            
            public tblWorkingPeriodTypeDataTable() {
                this.TableName = "tblWorkingPeriodType";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkingPeriodTypeCodeColumn {
                get {
                    return this.columnWorkingPeriodTypeCode;
                }
            }
            
            public DataColumn WorkingPeriodPercentColumn {
                get {
                    return this.columnWorkingPeriodPercent;
                }
            }
            
            public DataColumn WorkingPeriodTypeNameColumn {
                get {
                    return this.columnWorkingPeriodTypeName;
                }
            }
            
            private void InitClass() {
                this.columnWorkingPeriodTypeCode = new DataColumn("WorkingPeriodTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodTypeCode);
                this.columnWorkingPeriodPercent = new DataColumn("WorkingPeriodPercent", typeof(double), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodPercent);
                this.columnWorkingPeriodTypeName = new DataColumn("WorkingPeriodTypeName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodTypeName);
                this.columnWorkingPeriodTypeCode.AllowDBNull = false;
                this.columnWorkingPeriodPercent.AllowDBNull = false;
                this.columnWorkingPeriodTypeName.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkingPeriodTypeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkingPeriodTypeRow);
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
        public partial class tblBaseWorkingPeriodCalculationParametersDataTable : DataTable {
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnIgnorableLackOfWork;
            private DataColumn columnMaximumLackOfWork;
            private DataColumn columnMinimumEarlyOverTime;
            private DataColumn columnMaximumEarlyOverTime;
            private DataColumn columnMinimumFinalOverTime;
            private DataColumn columnMaximumFinalOverTime;
            private DataColumn columnMinimumMiddleOverTime;
            private DataColumn columnMaximumMiddleOverTime;
            private DataColumn columnMaximumTotalOverTime;
            private DataColumn columnMinimumTotalOverTime;
            private DataColumn columnMinimumOverTimeOnVacation;
            private DataColumn columnMaximumOverTimeOnVacation;
            private DataColumn columnMinimumOverTimeOnThursday;
            private DataColumn columnMaximumOverTimeOnThursday;
            private DataColumn columnMinimumOverTimeOnFriday;
            private DataColumn columnMaximumOverTimeOnFriday;
            private DataColumn columnDecreaseAmountOnInOutWithoutPermission;
            private DataColumn columnDecreaseOnInOutFrom;
            private DataColumn columnDecreaseOnInOutTo;
            private DataColumn columnOverTimeAmountByForce;
            private DataColumn columnOverTimeByForceFrom;
            private DataColumn columnOverTimeByForceTo;
            private DataColumn columnDailyLeaveAmountInHour;
            private DataColumn columnAlwaysApplyFloat;
            private DataColumn columnConstantValueToAddToPresence;
            
            public tblBaseWorkingPeriodCalculationParametersDataTable() {
                this.TableName = "tblBaseWorkingPeriodCalculationParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkingPeriodCodeColumn {
                get {
                    return this.columnWorkingPeriodCode;
                }
            }
            
            public DataColumn IgnorableLackOfWorkColumn {
                get {
                    return this.columnIgnorableLackOfWork;
                }
            }
            
            public DataColumn MaximumLackOfWorkColumn {
                get {
                    return this.columnMaximumLackOfWork;
                }
            }
            
            public DataColumn MinimumEarlyOverTimeColumn {
                get {
                    return this.columnMinimumEarlyOverTime;
                }
            }
            
            public DataColumn MaximumEarlyOverTimeColumn {
                get {
                    return this.columnMaximumEarlyOverTime;
                }
            }
            
            public DataColumn MinimumFinalOverTimeColumn {
                get {
                    return this.columnMinimumFinalOverTime;
                }
            }
            
            public DataColumn MaximumFinalOverTimeColumn {
                get {
                    return this.columnMaximumFinalOverTime;
                }
            }
            
            public DataColumn MinimumMiddleOverTimeColumn {
                get {
                    return this.columnMinimumMiddleOverTime;
                }
            }
            
            public DataColumn MaximumMiddleOverTimeColumn {
                get {
                    return this.columnMaximumMiddleOverTime;
                }
            }
            
            public DataColumn MaximumTotalOverTimeColumn {
                get {
                    return this.columnMaximumTotalOverTime;
                }
            }
            
            public DataColumn MinimumTotalOverTimeColumn {
                get {
                    return this.columnMinimumTotalOverTime;
                }
            }
            
            public DataColumn MinimumOverTimeOnVacationColumn {
                get {
                    return this.columnMinimumOverTimeOnVacation;
                }
            }
            
            public DataColumn MaximumOverTimeOnVacationColumn {
                get {
                    return this.columnMaximumOverTimeOnVacation;
                }
            }
            
            public DataColumn MinimumOverTimeOnThursdayColumn {
                get {
                    return this.columnMinimumOverTimeOnThursday;
                }
            }
            
            public DataColumn MaximumOverTimeOnThursdayColumn {
                get {
                    return this.columnMaximumOverTimeOnThursday;
                }
            }
            
            public DataColumn MinimumOverTimeOnFridayColumn {
                get {
                    return this.columnMinimumOverTimeOnFriday;
                }
            }
            
            public DataColumn MaximumOverTimeOnFridayColumn {
                get {
                    return this.columnMaximumOverTimeOnFriday;
                }
            }
            
            public DataColumn DecreaseAmountOnInOutWithoutPermissionColumn {
                get {
                    return this.columnDecreaseAmountOnInOutWithoutPermission;
                }
            }
            
            public DataColumn DecreaseOnInOutFromColumn {
                get {
                    return this.columnDecreaseOnInOutFrom;
                }
            }
            
            public DataColumn DecreaseOnInOutToColumn {
                get {
                    return this.columnDecreaseOnInOutTo;
                }
            }
            
            public DataColumn OverTimeAmountByForceColumn {
                get {
                    return this.columnOverTimeAmountByForce;
                }
            }
            
            public DataColumn OverTimeByForceFromColumn {
                get {
                    return this.columnOverTimeByForceFrom;
                }
            }
            
            public DataColumn OverTimeByForceToColumn {
                get {
                    return this.columnOverTimeByForceTo;
                }
            }
            
            public DataColumn DailyLeaveAmountInHourColumn {
                get {
                    return this.columnDailyLeaveAmountInHour;
                }
            }
            
            public DataColumn AlwaysApplyFloatColumn {
                get {
                    return this.columnAlwaysApplyFloat;
                }
            }
            
            public DataColumn ConstantValueToAddToPresenceColumn {
                get {
                    return this.columnConstantValueToAddToPresence;
                }
            }
            
            private void InitClass() {
                this.columnWorkingPeriodCode = new DataColumn("WorkingPeriodCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnIgnorableLackOfWork = new DataColumn("IgnorableLackOfWork", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnIgnorableLackOfWork);
                this.columnMaximumLackOfWork = new DataColumn("MaximumLackOfWork", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMaximumLackOfWork);
                this.columnMinimumEarlyOverTime = new DataColumn("MinimumEarlyOverTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMinimumEarlyOverTime);
                this.columnMaximumEarlyOverTime = new DataColumn("MaximumEarlyOverTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMaximumEarlyOverTime);
                this.columnMinimumFinalOverTime = new DataColumn("MinimumFinalOverTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMinimumFinalOverTime);
                this.columnMaximumFinalOverTime = new DataColumn("MaximumFinalOverTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMaximumFinalOverTime);
                this.columnMinimumMiddleOverTime = new DataColumn("MinimumMiddleOverTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMinimumMiddleOverTime);
                this.columnMaximumMiddleOverTime = new DataColumn("MaximumMiddleOverTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMaximumMiddleOverTime);
                this.columnMaximumTotalOverTime = new DataColumn("MaximumTotalOverTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMaximumTotalOverTime);
                this.columnMinimumTotalOverTime = new DataColumn("MinimumTotalOverTime", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMinimumTotalOverTime);
                this.columnMinimumOverTimeOnVacation = new DataColumn("MinimumOverTimeOnVacation", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMinimumOverTimeOnVacation);
                this.columnMaximumOverTimeOnVacation = new DataColumn("MaximumOverTimeOnVacation", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMaximumOverTimeOnVacation);
                this.columnMinimumOverTimeOnThursday = new DataColumn("MinimumOverTimeOnThursday", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMinimumOverTimeOnThursday);
                this.columnMaximumOverTimeOnThursday = new DataColumn("MaximumOverTimeOnThursday", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMaximumOverTimeOnThursday);
                this.columnMinimumOverTimeOnFriday = new DataColumn("MinimumOverTimeOnFriday", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMinimumOverTimeOnFriday);
                this.columnMaximumOverTimeOnFriday = new DataColumn("MaximumOverTimeOnFriday", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnMaximumOverTimeOnFriday);
                this.columnDecreaseAmountOnInOutWithoutPermission = new DataColumn("DecreaseAmountOnInOutWithoutPermission", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDecreaseAmountOnInOutWithoutPermission);
                this.columnDecreaseOnInOutFrom = new DataColumn("DecreaseOnInOutFrom", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDecreaseOnInOutFrom);
                this.columnDecreaseOnInOutTo = new DataColumn("DecreaseOnInOutTo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDecreaseOnInOutTo);
                this.columnOverTimeAmountByForce = new DataColumn("OverTimeAmountByForce", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOverTimeAmountByForce);
                this.columnOverTimeByForceFrom = new DataColumn("OverTimeByForceFrom", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOverTimeByForceFrom);
                this.columnOverTimeByForceTo = new DataColumn("OverTimeByForceTo", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnOverTimeByForceTo);
                this.columnDailyLeaveAmountInHour = new DataColumn("DailyLeaveAmountInHour", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDailyLeaveAmountInHour);
                this.columnAlwaysApplyFloat = new DataColumn("AlwaysApplyFloat", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnAlwaysApplyFloat);
                this.columnConstantValueToAddToPresence = new DataColumn("ConstantValueToAddToPresence", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnConstantValueToAddToPresence);
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnAlwaysApplyFloat.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseWorkingPeriodCalculationParametersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseWorkingPeriodCalculationParametersRow);
            }
        }
        
        public partial class tblBaseWorkingPeriodRow {
            private tblBaseWorkingPeriodDataTable tabletblBaseWorkingPeriod;
            
            internal tblBaseWorkingPeriodRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBaseWorkingPeriod = ((tblBaseWorkingPeriodDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        public partial class tblBaseShiftsRow : DataRow {
            private tblBaseShiftsDataTable tabletblBaseShifts;
            
            internal tblBaseShiftsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblBaseShifts = ((tblBaseShiftsDataTable)(this.Table));
            }
        }
    }
}
