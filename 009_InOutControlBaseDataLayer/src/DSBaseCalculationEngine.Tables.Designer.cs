namespace InOutControl.Base.DataLayer {
    using System.Data;
    
    
    public partial class DSBaseCalculationEngine : global::System.Data.DataSet {
        private tblBaseEngineSelectWorkingPeriodChangeDataDataTable tabletblBaseEngineSelectWorkingPeriodChangeData;
        private tblBaseEngineSelectWorkingPeriodEssentialDataDataTable tabletblBaseEngineSelectWorkingPeriodEssentialData;
        private tblCalculatedDutiesDataTable tabletblCalculatedDuties;
        private tblBaseEngineSelectPersonelEssentioalDataDataTable tabletblBaseEngineSelectPersonelEssentioalData;
        private tblBaseEngineSelectWorkGroupEssentialDataDataTable tabletblBaseEngineSelectWorkGroupEssentialData;
        private tblBaseEngineSelectWorkGroupChangeDataDataTable tabletblBaseEngineSelectWorkGroupChangeData;
        private tblBaseEngineSelectWorkingPeriodGroupJunktionDataTable tabletblBaseEngineSelectWorkingPeriodGroupJunktion;
        private tblBaseEngineSelectInOutCardChangeDataDataTable tabletblBaseEngineSelectInOutCardChangeData;
        private tblBaseEngineSelectShiftDataDataTable tabletblBaseEngineSelectShiftData;
        private tblBaseEngineSelectInOutInRangeDataTable tabletblBaseEngineSelectInOutInRange;
        private tblBaseEngineSelectWorkingPeriodConvertTimeRangeDataTable tabletblBaseEngineSelectWorkingPeriodConvertTimeRange;
        private tblCalculationResultDataTable tabletblCalculationResult;
        private tblCalculationItemDataTable tabletblCalculationItem;
        private tblDefinedLeavesDataTable tabletblDefinedLeaves;
        private tblLeaveCeilingDataTable tabletblLeaveCeiling;
        private tblDutiesDataTable tabletblDuties;
        private tblWorkGroupExtraCalculationParametersDataTable tabletblWorkGroupExtraCalculationParameters;
        private tblWorkingPeriodExtraCaculationParametersDataTable tabletblWorkingPeriodExtraCaculationParameters;
        
        public DSBaseCalculationEngine() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        public tblBaseEngineSelectWorkingPeriodChangeDataDataTable tblBaseEngineSelectWorkingPeriodChangeData {
            get {
                return this.tabletblBaseEngineSelectWorkingPeriodChangeData;
            }
        }
        
        public tblBaseEngineSelectWorkingPeriodEssentialDataDataTable tblBaseEngineSelectWorkingPeriodEssentialData {
            get {
                return this.tabletblBaseEngineSelectWorkingPeriodEssentialData;
            }
        }
        
        public tblCalculatedDutiesDataTable tblCalculatedDuties {
            get {
                return this.tabletblCalculatedDuties;
            }
        }
        
        public tblBaseEngineSelectPersonelEssentioalDataDataTable tblBaseEngineSelectPersonelEssentioalData {
            get {
                return this.tabletblBaseEngineSelectPersonelEssentioalData;
            }
        }
        
        public tblBaseEngineSelectWorkGroupEssentialDataDataTable tblBaseEngineSelectWorkGroupEssentialData {
            get {
                return this.tabletblBaseEngineSelectWorkGroupEssentialData;
            }
        }
        
        public tblBaseEngineSelectWorkGroupChangeDataDataTable tblBaseEngineSelectWorkGroupChangeData {
            get {
                return this.tabletblBaseEngineSelectWorkGroupChangeData;
            }
        }
        
        public tblBaseEngineSelectWorkingPeriodGroupJunktionDataTable tblBaseEngineSelectWorkingPeriodGroupJunktion {
            get {
                return this.tabletblBaseEngineSelectWorkingPeriodGroupJunktion;
            }
        }
        
        public tblBaseEngineSelectInOutCardChangeDataDataTable tblBaseEngineSelectInOutCardChangeData {
            get {
                return this.tabletblBaseEngineSelectInOutCardChangeData;
            }
        }
        
        public tblBaseEngineSelectShiftDataDataTable tblBaseEngineSelectShiftData {
            get {
                return this.tabletblBaseEngineSelectShiftData;
            }
        }
        
        public tblBaseEngineSelectInOutInRangeDataTable tblBaseEngineSelectInOutInRange {
            get {
                return this.tabletblBaseEngineSelectInOutInRange;
            }
        }
        
        public tblBaseEngineSelectWorkingPeriodConvertTimeRangeDataTable tblBaseEngineSelectWorkingPeriodConvertTimeRange {
            get {
                return this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange;
            }
        }
        
        public tblCalculationResultDataTable tblCalculationResult {
            get {
                return this.tabletblCalculationResult;
            }
        }
        
        public tblCalculationItemDataTable tblCalculationItem {
            get {
                return this.tabletblCalculationItem;
            }
        }
        
        public tblDefinedLeavesDataTable tblDefinedLeaves {
            get {
                return this.tabletblDefinedLeaves;
            }
        }
        
        public tblLeaveCeilingDataTable tblLeaveCeiling {
            get {
                return this.tabletblLeaveCeiling;
            }
        }
        
        public tblDutiesDataTable tblDuties {
            get {
                return this.tabletblDuties;
            }
        }
        
        public tblWorkGroupExtraCalculationParametersDataTable tblWorkGroupExtraCalculationParameters {
            get {
                return this.tabletblWorkGroupExtraCalculationParameters;
            }
        }
        
        public tblWorkingPeriodExtraCaculationParametersDataTable tblWorkingPeriodExtraCaculationParameters {
            get {
                return this.tabletblWorkingPeriodExtraCaculationParameters;
            }
        }
        
        private void InitClass() {
            this.DataSetName = "DSBaseCalculationEngine";
            this.Prefix = "";
            this.Namespace = "http://tempuri.org/DSBaseCalculationEngine.xsd";
            this.EnforceConstraints = true;
            this.tabletblBaseEngineSelectWorkingPeriodChangeData = new tblBaseEngineSelectWorkingPeriodChangeDataDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectWorkingPeriodChangeData);
            this.tabletblBaseEngineSelectWorkingPeriodEssentialData = new tblBaseEngineSelectWorkingPeriodEssentialDataDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectWorkingPeriodEssentialData);
            this.tabletblCalculatedDuties = new tblCalculatedDutiesDataTable();
            base.Tables.Add(this.tabletblCalculatedDuties);
            this.tabletblBaseEngineSelectPersonelEssentioalData = new tblBaseEngineSelectPersonelEssentioalDataDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectPersonelEssentioalData);
            this.tabletblBaseEngineSelectWorkGroupEssentialData = new tblBaseEngineSelectWorkGroupEssentialDataDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectWorkGroupEssentialData);
            this.tabletblBaseEngineSelectWorkGroupChangeData = new tblBaseEngineSelectWorkGroupChangeDataDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectWorkGroupChangeData);
            this.tabletblBaseEngineSelectWorkingPeriodGroupJunktion = new tblBaseEngineSelectWorkingPeriodGroupJunktionDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectWorkingPeriodGroupJunktion);
            this.tabletblBaseEngineSelectInOutCardChangeData = new tblBaseEngineSelectInOutCardChangeDataDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectInOutCardChangeData);
            this.tabletblBaseEngineSelectShiftData = new tblBaseEngineSelectShiftDataDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectShiftData);
            this.tabletblBaseEngineSelectInOutInRange = new tblBaseEngineSelectInOutInRangeDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectInOutInRange);
            this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange = new tblBaseEngineSelectWorkingPeriodConvertTimeRangeDataTable();
            base.Tables.Add(this.tabletblBaseEngineSelectWorkingPeriodConvertTimeRange);
            this.tabletblCalculationResult = new tblCalculationResultDataTable();
            base.Tables.Add(this.tabletblCalculationResult);
            this.tabletblCalculationItem = new tblCalculationItemDataTable();
            base.Tables.Add(this.tabletblCalculationItem);
            this.tabletblDefinedLeaves = new tblDefinedLeavesDataTable();
            base.Tables.Add(this.tabletblDefinedLeaves);
            this.tabletblLeaveCeiling = new tblLeaveCeilingDataTable();
            base.Tables.Add(this.tabletblLeaveCeiling);
            this.tabletblDuties = new tblDutiesDataTable();
            base.Tables.Add(this.tabletblDuties);
            this.tabletblWorkGroupExtraCalculationParameters = new tblWorkGroupExtraCalculationParametersDataTable();
            base.Tables.Add(this.tabletblWorkGroupExtraCalculationParameters);
            this.tabletblWorkingPeriodExtraCaculationParameters = new tblWorkingPeriodExtraCaculationParametersDataTable();
            base.Tables.Add(this.tabletblWorkingPeriodExtraCaculationParameters);
        }
        
        
        public partial class tblBaseEngineSelectWorkingPeriodEssentialDataDataTable {
            private DataColumn columnLunchStartTime;
            private DataColumn columnLunchEndtime;
            private DataColumn columnShiftCount;
            private DataColumn columnNightWorkStartTime;
            private DataColumn columnNightWorkEndTime;
            private DataColumn columnAutomaticShiftCompletionTime;
            private DataColumn columnDayTypeCode;
            private DataColumn columnWorkingPeriodHasExtraProperty;
            private DataColumn columnWorkingPeriodName;
            private DataColumn columnWorkingPeriodDescription;
            private DataColumn columnCardingRangeStartTime;
            private DataColumn columnCardingRangeDuration;
            private DataColumn columnUseDuration;
            private DataColumn columnFloatingTime;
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
            private DataColumn columnSeperateOverTimeFrom;
            private DataColumn columnSeperateOverTimeTo;
            private DataColumn columnDecreaseAmountOnInOutWithoutPermission;
            private DataColumn columnDecreaseOnInOutFrom;
            private DataColumn columnDecreaseOnInOutTo;
            private DataColumn columnOverTimeAmountByForce;
            private DataColumn columnOverTimeByForceFrom;
            private DataColumn columnOverTimeByForceTo;
            private DataColumn columnDailyLeaveAmountInHour;
            private DataColumn columnParameterListCode;
            private DataColumn columnAlwaysApplyFloat;
            private DataColumn columnConstantValueToAddToPresence;
            
            public event tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEventHandler tblBaseEngineSelectWorkingPeriodEssentialDataRowChanging;
            
            public event tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEventHandler tblBaseEngineSelectWorkingPeriodEssentialDataRowChanged;
            
            public event tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEventHandler tblBaseEngineSelectWorkingPeriodEssentialDataRowDeleting;
            
            public event tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEventHandler tblBaseEngineSelectWorkingPeriodEssentialDataRowDeleted;
            
            public tblBaseEngineSelectWorkingPeriodEssentialDataDataTable() {
                this.TableName = "tblBaseEngineSelectWorkingPeriodEssentialData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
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
            
            public DataColumn ShiftCountColumn {
                get {
                    return this.columnShiftCount;
                }
            }
            
            public DataColumn NightWorkStartTimeColumn {
                get {
                    return this.columnNightWorkStartTime;
                }
            }
            
            public DataColumn NightWorkEndTimeColumn {
                get {
                    return this.columnNightWorkEndTime;
                }
            }
            
            public DataColumn AutomaticShiftCompletionTimeColumn {
                get {
                    return this.columnAutomaticShiftCompletionTime;
                }
            }
            
            public DataColumn DayTypeCodeColumn {
                get {
                    return this.columnDayTypeCode;
                }
            }
            
            public DataColumn WorkingPeriodHasExtraPropertyColumn {
                get {
                    return this.columnWorkingPeriodHasExtraProperty;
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
            
            public DataColumn UseDurationColumn {
                get {
                    return this.columnUseDuration;
                }
            }
            
            public DataColumn FloatingTimeColumn {
                get {
                    return this.columnFloatingTime;
                }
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
            
            public DataColumn SeperateOverTimeFromColumn {
                get {
                    return this.columnSeperateOverTimeFrom;
                }
            }
            
            public DataColumn SeperateOverTimeToColumn {
                get {
                    return this.columnSeperateOverTimeTo;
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
            
            public DataColumn ParameterListCodeColumn {
                get {
                    return this.columnParameterListCode;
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
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
        }
        
        public partial class tblCalculatedDutiesDataTable {
            public tblCalculatedDutiesDataTable() {
                this.TableName = "tblCalculatedDuties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            private void InitClass() {
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseEngineSelectPersonelEssentioalDataDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnInOutCard;
            private DataColumn columnName;
            private DataColumn columnFamily;
            private DataColumn columnCardingTypeCode;
            private DataColumn columnEmploymentTypeCode;
            private DataColumn columnEmploymentDate;
            private DataColumn columnEndOfEmployment;
            private DataColumn columnWorkGroupCode;
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnEarlyOverTimePermission;
            private DataColumn columnFinalOverTimePermission;
            private DataColumn columnMiddleOverTimePermission;
            private DataColumn columnWorkingOnVacationPermission;
            private DataColumn columnNightWorkPermission;
            private DataColumn columnFridayWorkPermission;
            private DataColumn columnThursdayWorkPermission;
            private DataColumn columnParameterListCode;
            private DataColumn columnPersonalNumber;
            
            public tblBaseEngineSelectPersonelEssentioalDataDataTable() {
                this.TableName = "tblBaseEngineSelectPersonelEssentioalData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            public DataColumn InOutCardColumn {
                get {
                    return this.columnInOutCard;
                }
            }
            
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public DataColumn FamilyColumn {
                get {
                    return this.columnFamily;
                }
            }
            
            public DataColumn CardingTypeCodeColumn {
                get {
                    return this.columnCardingTypeCode;
                }
            }
            
            public DataColumn EmploymentTypeCodeColumn {
                get {
                    return this.columnEmploymentTypeCode;
                }
            }
            
            public DataColumn EmploymentDateColumn {
                get {
                    return this.columnEmploymentDate;
                }
            }
            
            public DataColumn EndOfEmploymentColumn {
                get {
                    return this.columnEndOfEmployment;
                }
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn EarlyOverTimePermissionColumn {
                get {
                    return this.columnEarlyOverTimePermission;
                }
            }
            
            public DataColumn FinalOverTimePermissionColumn {
                get {
                    return this.columnFinalOverTimePermission;
                }
            }
            
            public DataColumn MiddleOverTimePermissionColumn {
                get {
                    return this.columnMiddleOverTimePermission;
                }
            }
            
            public DataColumn WorkingOnVacationPermissionColumn {
                get {
                    return this.columnWorkingOnVacationPermission;
                }
            }
            
            public DataColumn NightWorkPermissionColumn {
                get {
                    return this.columnNightWorkPermission;
                }
            }
            
            public DataColumn FridayWorkPermissionColumn {
                get {
                    return this.columnFridayWorkPermission;
                }
            }
            
            public DataColumn ThursdayWorkPermissionColumn {
                get {
                    return this.columnThursdayWorkPermission;
                }
            }
            
            public DataColumn ParameterListCodeColumn {
                get {
                    return this.columnParameterListCode;
                }
            }
            
            public DataColumn PersonalNumberColumn {
                get {
                    return this.columnPersonalNumber;
                }
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnFamily = new DataColumn("Family", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnFamily);
                this.columnCardingTypeCode = new DataColumn("CardingTypeCode", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnCardingTypeCode);
                this.columnEmploymentTypeCode = new DataColumn("EmploymentTypeCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentTypeCode);
                this.columnEmploymentDate = new DataColumn("EmploymentDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEmploymentDate);
                this.columnEndOfEmployment = new DataColumn("EndOfEmployment", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnEndOfEmployment);
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnEarlyOverTimePermission = new DataColumn("EarlyOverTimePermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEarlyOverTimePermission);
                this.columnFinalOverTimePermission = new DataColumn("FinalOverTimePermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnFinalOverTimePermission);
                this.columnMiddleOverTimePermission = new DataColumn("MiddleOverTimePermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnMiddleOverTimePermission);
                this.columnWorkingOnVacationPermission = new DataColumn("WorkingOnVacationPermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingOnVacationPermission);
                this.columnNightWorkPermission = new DataColumn("NightWorkPermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnNightWorkPermission);
                this.columnFridayWorkPermission = new DataColumn("FridayWorkPermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnFridayWorkPermission);
                this.columnThursdayWorkPermission = new DataColumn("ThursdayWorkPermission", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnThursdayWorkPermission);
                this.columnParameterListCode = new DataColumn("ParameterListCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnParameterListCode);
                this.columnPersonalNumber = new DataColumn("PersonalNumber", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalNumber);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnFamily.AllowDBNull = false;
                this.columnCardingTypeCode.AllowDBNull = false;
                this.columnEmploymentTypeCode.AllowDBNull = false;
                this.columnEmploymentDate.AllowDBNull = false;
                this.columnEndOfEmployment.AllowDBNull = false;
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnEarlyOverTimePermission.AllowDBNull = false;
                this.columnFinalOverTimePermission.AllowDBNull = false;
                this.columnMiddleOverTimePermission.AllowDBNull = false;
                this.columnWorkingOnVacationPermission.AllowDBNull = false;
                this.columnNightWorkPermission.AllowDBNull = false;
                this.columnFridayWorkPermission.AllowDBNull = false;
                this.columnThursdayWorkPermission.AllowDBNull = false;
                this.columnParameterListCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseEngineSelectPersonelEssentioalDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectPersonelEssentioalDataRow);
            }
        }
        
        public partial class tblBaseEngineSelectWorkGroupEssentialDataDataTable {
            private DataColumn columnWorkGroupStartDate;
            private DataColumn columnWorkGroupPeriod;
            private DataColumn columnCalendarCode;
            private DataColumn columnWorkGroupHasExtraProperty;
            private DataColumn columnWorkGroupName;
            private DataColumn columnWorkGroupDescription;
            private DataColumn columnWorkGroupCode;
            private DataColumn columnWorkOnVacationCalc;
            private DataColumn columnPresenceCalc;
            private DataColumn columnWorkOnThursDayCalc;
            private DataColumn columnWorkOnFridayCalc;
            private DataColumn columnOutJobOutOfWorkingPeriod;
            private DataColumn columnCardingInOutJob;
            private DataColumn columnNightWorkInShift;
            private DataColumn columnNightWorkOutOfWorkingPeriod;
            private DataColumn columnSingleCarding;
            private DataColumn columnOverTimeWorkOnVacationCalc;
            private DataColumn columnWorkingInOffTime;
            private DataColumn columnFreeCardingOutJob;
            private DataColumn columnFreeCardingOffTime;
            private DataColumn columnVacationBetweenTowAbsence;
            private DataColumn columnVacationBetweenTwoLeave;
            private DataColumn columnDecreaseOffTimeCeiling;
            private DataColumn columnLunchTimeAsPresence;
            private DataColumn columnCOEFEarlyLackOfWork;
            private DataColumn columnCOEFMiddleLackOfWork;
            private DataColumn columnCOEFFinalLackOfWork;
            private DataColumn columnCOEFEarlyOverTime;
            private DataColumn columnCOEFFinalOverTime;
            private DataColumn columnCOEFMiddleOverTime;
            private DataColumn columnCOEFOverTimeOnVacation;
            private DataColumn columnCOEFOverTimeOnThursday;
            private DataColumn columnCOEFOverTimeOnFriday;
            private DataColumn columnCOEFOfSeperateOverTime;
            private DataColumn columnCOEFOfWorkingPeriod;
            private DataColumn columnCalculateFreeDayAsVaction;
            private DataColumn columnCOEFOfFreeDayOverTime;
            private DataColumn columnCOEFOfOverTimeByForce;
            private DataColumn columnCOEFOfNightWork;
            private DataColumn columnParameterListCode;
            private DataColumn columnCalendarName;
            private DataColumn columnShiftTypeCode;
            private DataColumn columnWorkingPeriodPercent;
            private DataColumn columnWorkingPeriodTypeName;
            
            public event tblBaseEngineSelectWorkGroupEssentialDataRowChangeEventHandler tblBaseEngineSelectWorkGroupEssentialDataRowChanging;
            
            public event tblBaseEngineSelectWorkGroupEssentialDataRowChangeEventHandler tblBaseEngineSelectWorkGroupEssentialDataRowChanged;
            
            public event tblBaseEngineSelectWorkGroupEssentialDataRowChangeEventHandler tblBaseEngineSelectWorkGroupEssentialDataRowDeleting;
            
            public event tblBaseEngineSelectWorkGroupEssentialDataRowChangeEventHandler tblBaseEngineSelectWorkGroupEssentialDataRowDeleted;
            
            public tblBaseEngineSelectWorkGroupEssentialDataDataTable() {
                this.TableName = "tblBaseEngineSelectWorkGroupEssentialData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkGroupStartDateColumn {
                get {
                    return this.columnWorkGroupStartDate;
                }
            }
            
            public DataColumn WorkGroupPeriodColumn {
                get {
                    return this.columnWorkGroupPeriod;
                }
            }
            
            public DataColumn CalendarCodeColumn {
                get {
                    return this.columnCalendarCode;
                }
            }
            
            public DataColumn WorkGroupHasExtraPropertyColumn {
                get {
                    return this.columnWorkGroupHasExtraProperty;
                }
            }
            
            public DataColumn WorkGroupNameColumn {
                get {
                    return this.columnWorkGroupName;
                }
            }
            
            public DataColumn WorkGroupDescriptionColumn {
                get {
                    return this.columnWorkGroupDescription;
                }
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            public DataColumn WorkOnVacationCalcColumn {
                get {
                    return this.columnWorkOnVacationCalc;
                }
            }
            
            public DataColumn PresenceCalcColumn {
                get {
                    return this.columnPresenceCalc;
                }
            }
            
            public DataColumn WorkOnThursDayCalcColumn {
                get {
                    return this.columnWorkOnThursDayCalc;
                }
            }
            
            public DataColumn WorkOnFridayCalcColumn {
                get {
                    return this.columnWorkOnFridayCalc;
                }
            }
            
            public DataColumn OutJobOutOfWorkingPeriodColumn {
                get {
                    return this.columnOutJobOutOfWorkingPeriod;
                }
            }
            
            public DataColumn CardingInOutJobColumn {
                get {
                    return this.columnCardingInOutJob;
                }
            }
            
            public DataColumn NightWorkInShiftColumn {
                get {
                    return this.columnNightWorkInShift;
                }
            }
            
            public DataColumn NightWorkOutOfWorkingPeriodColumn {
                get {
                    return this.columnNightWorkOutOfWorkingPeriod;
                }
            }
            
            public DataColumn SingleCardingColumn {
                get {
                    return this.columnSingleCarding;
                }
            }
            
            public DataColumn OverTimeWorkOnVacationCalcColumn {
                get {
                    return this.columnOverTimeWorkOnVacationCalc;
                }
            }
            
            public DataColumn WorkingInOffTimeColumn {
                get {
                    return this.columnWorkingInOffTime;
                }
            }
            
            public DataColumn FreeCardingOutJobColumn {
                get {
                    return this.columnFreeCardingOutJob;
                }
            }
            
            public DataColumn FreeCardingOffTimeColumn {
                get {
                    return this.columnFreeCardingOffTime;
                }
            }
            
            public DataColumn VacationBetweenTowAbsenceColumn {
                get {
                    return this.columnVacationBetweenTowAbsence;
                }
            }
            
            public DataColumn VacationBetweenTwoLeaveColumn {
                get {
                    return this.columnVacationBetweenTwoLeave;
                }
            }
            
            public DataColumn DecreaseOffTimeCeilingColumn {
                get {
                    return this.columnDecreaseOffTimeCeiling;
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
            
            public DataColumn COEFMiddleLackOfWorkColumn {
                get {
                    return this.columnCOEFMiddleLackOfWork;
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
            
            public DataColumn COEFMiddleOverTimeColumn {
                get {
                    return this.columnCOEFMiddleOverTime;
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
            
            public DataColumn COEFOfSeperateOverTimeColumn {
                get {
                    return this.columnCOEFOfSeperateOverTime;
                }
            }
            
            public DataColumn COEFOfWorkingPeriodColumn {
                get {
                    return this.columnCOEFOfWorkingPeriod;
                }
            }
            
            public DataColumn CalculateFreeDayAsVactionColumn {
                get {
                    return this.columnCalculateFreeDayAsVaction;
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
            
            public DataColumn CalendarNameColumn {
                get {
                    return this.columnCalendarName;
                }
            }
            
            public DataColumn ShiftTypeCodeColumn {
                get {
                    return this.columnShiftTypeCode;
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
        }
        
        public partial class tblBaseEngineSelectWorkGroupChangeDataDataTable {
            public DataColumn GroupChangeStartDateColumn {
                get {
                    return this.columnGroupChangeStartDate;
                }
            }
            
            public DataColumn GroupChangeEndDateColumn {
                get {
                    return this.columnGroupChangeEndDate;
                }
            }
            
            public virtual global::System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }
            
            internal void InitVars() {
                this.columnWorkGroupCode = base.Columns["WorkGroupCode"];
                this.columnPersonnelCode = base.Columns["PersonnelCode"];
                this.columnGroupChangeStartDate = base.Columns["GroupChangeStartDate"];
                this.columnGroupChangeEndDate = base.Columns["GroupChangeEndDate"];
            }
            
            private void InitClass() {
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnGroupChangeStartDate = new DataColumn("GroupChangeStartDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnGroupChangeStartDate);
                this.columnGroupChangeEndDate = new DataColumn("GroupChangeEndDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnGroupChangeEndDate);
                this.columnWorkGroupCode.AllowDBNull = false;
                this.columnPersonnelCode.AllowDBNull = false;
                this.columnGroupChangeStartDate.AllowDBNull = false;
                this.columnGroupChangeEndDate.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseEngineSelectWorkGroupChangeDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectWorkGroupChangeDataRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseEngineSelectWorkingPeriodGroupJunktionDataTable : DataTable {
            private DataColumn columnWorkGroupCode;
            private DataColumn columnDayNumber;
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnWorkGroupChangeNumber;
            private DataColumn columnWorkingPeriodChangeNumber;
            
            public tblBaseEngineSelectWorkingPeriodGroupJunktionDataTable() {
                this.TableName = "tblBaseEngineSelectWorkingPeriodGroupJunktion";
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
                return new tblBaseEngineSelectWorkingPeriodGroupJunktionRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectWorkingPeriodGroupJunktionRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseEngineSelectInOutCardChangeDataDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnInOutCard;
            private DataColumn columnInOutStartDate;
            private DataColumn columnInOutEndDate;
            private DataColumn columnChangeByUserCode;
            private DataColumn columnChangeDate;
            
            public tblBaseEngineSelectInOutCardChangeDataDataTable() {
                this.TableName = "tblBaseEngineSelectInOutCardChangeData";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            public DataColumn InOutCardColumn {
                get {
                    return this.columnInOutCard;
                }
            }
            
            public DataColumn InOutStartDateColumn {
                get {
                    return this.columnInOutStartDate;
                }
            }
            
            public DataColumn InOutEndDateColumn {
                get {
                    return this.columnInOutEndDate;
                }
            }
            
            public DataColumn ChangeByUserCodeColumn {
                get {
                    return this.columnChangeByUserCode;
                }
            }
            
            public DataColumn ChangeDateColumn {
                get {
                    return this.columnChangeDate;
                }
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnInOutStartDate = new DataColumn("InOutStartDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInOutStartDate);
                this.columnInOutEndDate = new DataColumn("InOutEndDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInOutEndDate);
                this.columnChangeByUserCode = new DataColumn("ChangeByUserCode", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnChangeByUserCode);
                this.columnChangeDate = new DataColumn("ChangeDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnInOutStartDate.AllowDBNull = false;
                this.columnInOutEndDate.AllowDBNull = false;
                this.columnChangeByUserCode.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseEngineSelectInOutCardChangeDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectInOutCardChangeDataRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseEngineSelectShiftDataDataTable : DataTable {
            private DataColumn columnShiftCode;
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnShiftName;
            private DataColumn columnShiftDescription;
            private DataColumn columnShiftStartTime;
            private DataColumn columnShiftEndTime;
            private DataColumn columnShiftHasExtraProperty;
            
            public tblBaseEngineSelectShiftDataDataTable() {
                this.TableName = "tblBaseEngineSelectShiftData";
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
            
            public DataColumn ShiftHasExtraPropertyColumn {
                get {
                    return this.columnShiftHasExtraProperty;
                }
            }
            
            private void InitClass() {
                this.columnShiftCode = new DataColumn("ShiftCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnShiftCode);
                this.columnWorkingPeriodCode = new DataColumn("WorkingPeriodCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPeriodCode);
                this.columnShiftName = new DataColumn("ShiftName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnShiftName);
                this.columnShiftDescription = new DataColumn("ShiftDescription", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnShiftDescription);
                this.columnShiftStartTime = new DataColumn("ShiftStartTime", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnShiftStartTime);
                this.columnShiftEndTime = new DataColumn("ShiftEndTime", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnShiftEndTime);
                this.columnShiftHasExtraProperty = new DataColumn("ShiftHasExtraProperty", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnShiftHasExtraProperty);
                this.columnShiftCode.AllowDBNull = false;
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnShiftStartTime.AllowDBNull = false;
                this.columnShiftEndTime.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseEngineSelectShiftDataRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectShiftDataRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseEngineSelectInOutInRangeDataTable : DataTable {
            private DataColumn columnOrderID;
            private DataColumn columnInOutCard;
            private DataColumn columnInOutDate;
            private DataColumn columnInOutTime;
            private DataColumn columnInOutType;
            private DataColumn columnInOutHasExtraProperty;
            private DataColumn columnDeviceNumber;
            
            public tblBaseEngineSelectInOutInRangeDataTable() {
                this.TableName = "tblBaseEngineSelectInOutInRange";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn OrderIDColumn {
                get {
                    return this.columnOrderID;
                }
            }
            
            public DataColumn InOutCardColumn {
                get {
                    return this.columnInOutCard;
                }
            }
            
            public DataColumn InOutDateColumn {
                get {
                    return this.columnInOutDate;
                }
            }
            
            public DataColumn InOutTimeColumn {
                get {
                    return this.columnInOutTime;
                }
            }
            
            public DataColumn InOutTypeColumn {
                get {
                    return this.columnInOutType;
                }
            }
            
            public DataColumn InOutHasExtraPropertyColumn {
                get {
                    return this.columnInOutHasExtraProperty;
                }
            }
            
            public DataColumn DeviceNumberColumn {
                get {
                    return this.columnDeviceNumber;
                }
            }
            
            private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnInOutDate = new DataColumn("InOutDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnInOutDate);
                this.columnInOutTime = new DataColumn("InOutTime", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTime);
                this.columnInOutType = new DataColumn("InOutType", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutType);
                this.columnInOutHasExtraProperty = new DataColumn("InOutHasExtraProperty", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnInOutHasExtraProperty);
                this.columnDeviceNumber = new DataColumn("DeviceNumber", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDeviceNumber);
                this.columnOrderID.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnInOutDate.AllowDBNull = false;
                this.columnInOutTime.AllowDBNull = false;
                this.columnInOutType.AllowDBNull = false;
                this.columnDeviceNumber.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseEngineSelectInOutInRangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectInOutInRangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblBaseEngineSelectWorkingPeriodConvertTimeRangeDataTable : DataTable {
            private DataColumn columnConvertTimeCode;
            private DataColumn columnWorkingPeriodCode;
            private DataColumn columnConvertInFrom;
            private DataColumn columnConvertInTo;
            private DataColumn columnConvertedIn;
            
            public tblBaseEngineSelectWorkingPeriodConvertTimeRangeDataTable() {
                this.TableName = "tblBaseEngineSelectWorkingPeriodConvertTimeRange";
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
                this.columnConvertInFrom = new DataColumn("ConvertInFrom", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnConvertInFrom);
                this.columnConvertInTo = new DataColumn("ConvertInTo", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnConvertInTo);
                this.columnConvertedIn = new DataColumn("ConvertedIn", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnConvertedIn);
                this.columnConvertTimeCode.AllowDBNull = false;
                this.columnWorkingPeriodCode.AllowDBNull = false;
                this.columnConvertInFrom.AllowDBNull = false;
                this.columnConvertInTo.AllowDBNull = false;
                this.columnConvertedIn.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblBaseEngineSelectWorkingPeriodConvertTimeRangeRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblBaseEngineSelectWorkingPeriodConvertTimeRangeRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblCalculationResultDataTable : DataTable {
            private DataColumn columnPersonnelCode;
            private DataColumn columnCalculationDate;
            private DataColumn columnCalculatedItemCode;
            private DataColumn columnCalculatedValue;
            
            public tblCalculationResultDataTable() {
                this.TableName = "tblCalculationResult";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PersonnelCodeColumn {
                get {
                    return this.columnPersonnelCode;
                }
            }
            
            public DataColumn CalculationDateColumn {
                get {
                    return this.columnCalculationDate;
                }
            }
            
            public DataColumn CalculatedItemCodeColumn {
                get {
                    return this.columnCalculatedItemCode;
                }
            }
            
            public DataColumn CalculatedValueColumn {
                get {
                    return this.columnCalculatedValue;
                }
            }
            
            private void InitClass() {
                this.columnPersonnelCode = new DataColumn("PersonnelCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonnelCode);
                this.columnCalculationDate = new DataColumn("CalculationDate", typeof(global::System.DateTime), null, MappingType.Element);
                base.Columns.Add(this.columnCalculationDate);
                this.columnCalculatedItemCode = new DataColumn("CalculatedItemCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnCalculatedItemCode);
                this.columnCalculatedValue = new DataColumn("CalculatedValue", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnCalculatedValue);
                this.columnPersonnelCode.AllowDBNull = false;
                this.columnCalculationDate.AllowDBNull = false;
                this.columnCalculatedItemCode.AllowDBNull = false;
                this.columnCalculatedValue.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCalculationResultRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblCalculationResultRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblCalculationItemDataTable : DataTable {
            private DataColumn columnCalculationItemCode;
            private DataColumn columnItemType;
            private DataColumn columnDescription;
            private DataColumn columnCultureName;
            private DataColumn columnName;
            
            public tblCalculationItemDataTable() {
                this.TableName = "tblCalculationItem";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn CalculationItemCodeColumn {
                get {
                    return this.columnCalculationItemCode;
                }
            }
            
            public DataColumn ItemTypeColumn {
                get {
                    return this.columnItemType;
                }
            }
            
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public DataColumn CultureNameColumn {
                get {
                    return this.columnCultureName;
                }
            }
            
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            private void InitClass() {
                this.columnCalculationItemCode = new DataColumn("CalculationItemCode", typeof(short), null, MappingType.Element);
                base.Columns.Add(this.columnCalculationItemCode);
                this.columnItemType = new DataColumn("ItemType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnItemType);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnCultureName = new DataColumn("CultureName", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnCultureName);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnCalculationItemCode.AllowDBNull = false;
                this.columnItemType.AllowDBNull = false;
                this.columnCultureName.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblCalculationItemRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblCalculationItemRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblDefinedLeavesDataTable : DataTable {
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnLeaveCode;
            private DataColumn columnDescription;
            private DataColumn columnEffectEarning;
            private DataColumn columnEnabled;
            private DataColumn columnInOutTypeInTimer;
            private DataColumn columnLastChange;
            private DataColumn columnCalculateBetweenVacation;
            
            public tblDefinedLeavesDataTable() {
                this.TableName = "tblDefinedLeaves";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public DataColumn EffectEarningColumn {
                get {
                    return this.columnEffectEarning;
                }
            }
            
            public DataColumn EnabledColumn {
                get {
                    return this.columnEnabled;
                }
            }
            
            public DataColumn InOutTypeInTimerColumn {
                get {
                    return this.columnInOutTypeInTimer;
                }
            }
            
            public DataColumn LastChangeColumn {
                get {
                    return this.columnLastChange;
                }
            }
            
            public DataColumn CalculateBetweenVacationColumn {
                get {
                    return this.columnCalculateBetweenVacation;
                }
            }
            
            private void InitClass() {
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnEffectEarning = new DataColumn("EffectEarning", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEffectEarning);
                this.columnEnabled = new DataColumn("Enabled", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnEnabled);
                this.columnInOutTypeInTimer = new DataColumn("InOutTypeInTimer", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTypeInTimer);
                this.columnLastChange = new DataColumn("LastChange", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnLastChange);
                this.columnCalculateBetweenVacation = new DataColumn("CalculateBetweenVacation", typeof(bool), null, MappingType.Element);
                base.Columns.Add(this.columnCalculateBetweenVacation);
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnEffectEarning.AllowDBNull = false;
                this.columnEnabled.AllowDBNull = false;
                this.columnCalculateBetweenVacation.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDefinedLeavesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblDefinedLeavesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblLeaveCeilingDataTable : DataTable {
            private DataColumn columnPersonalCode;
            private DataColumn columnLeaveCode;
            private DataColumn columnCurrentLeaveCeil;
            private DataColumn columnRemainedTransmitted;
            
            public tblLeaveCeilingDataTable() {
                this.TableName = "tblLeaveCeiling";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn PersonalCodeColumn {
                get {
                    return this.columnPersonalCode;
                }
            }
            
            public DataColumn LeaveCodeColumn {
                get {
                    return this.columnLeaveCode;
                }
            }
            
            public DataColumn CurrentLeaveCeilColumn {
                get {
                    return this.columnCurrentLeaveCeil;
                }
            }
            
            public DataColumn RemainedTransmittedColumn {
                get {
                    return this.columnRemainedTransmitted;
                }
            }
            
            private void InitClass() {
                this.columnPersonalCode = new DataColumn("PersonalCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnPersonalCode);
                this.columnLeaveCode = new DataColumn("LeaveCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnLeaveCode);
                this.columnCurrentLeaveCeil = new DataColumn("CurrentLeaveCeil", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnCurrentLeaveCeil);
                this.columnRemainedTransmitted = new DataColumn("RemainedTransmitted", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnRemainedTransmitted);
                this.columnPersonalCode.AllowDBNull = false;
                this.columnLeaveCode.AllowDBNull = false;
                this.columnCurrentLeaveCeil.AllowDBNull = false;
                this.columnRemainedTransmitted.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblLeaveCeilingRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblLeaveCeilingRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblDutiesDataTable : DataTable {
            private DataColumn columnWorkingPlaceCode;
            private DataColumn columnDutyCode;
            private DataColumn columnDescription;
            private DataColumn columnInOutTypeInTimer;
            private DataColumn columnLastChanged;
            
            public tblDutiesDataTable() {
                this.TableName = "tblDuties";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn WorkingPlaceCodeColumn {
                get {
                    return this.columnWorkingPlaceCode;
                }
            }
            
            public DataColumn DutyCodeColumn {
                get {
                    return this.columnDutyCode;
                }
            }
            
            public DataColumn DescriptionColumn {
                get {
                    return this.columnDescription;
                }
            }
            
            public DataColumn InOutTypeInTimerColumn {
                get {
                    return this.columnInOutTypeInTimer;
                }
            }
            
            public DataColumn LastChangedColumn {
                get {
                    return this.columnLastChanged;
                }
            }
            
            private void InitClass() {
                this.columnWorkingPlaceCode = new DataColumn("WorkingPlaceCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkingPlaceCode);
                this.columnDutyCode = new DataColumn("DutyCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnDutyCode);
                this.columnDescription = new DataColumn("Description", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnInOutTypeInTimer = new DataColumn("InOutTypeInTimer", typeof(byte), null, MappingType.Element);
                base.Columns.Add(this.columnInOutTypeInTimer);
                this.columnLastChanged = new DataColumn("LastChanged", typeof(byte[]), null, MappingType.Element);
                base.Columns.Add(this.columnLastChanged);
                this.columnWorkingPlaceCode.AllowDBNull = false;
                this.columnDutyCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblDutiesRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblDutiesRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkGroupExtraCalculationParametersDataTable : DataTable {
            private DataColumn columnParameterCode;
            private DataColumn columnName;
            private DataColumn columnValueDataType;
            private DataColumn columnParameterValue;
            private DataColumn columnWorkGroupCode;
            
            public tblWorkGroupExtraCalculationParametersDataTable() {
                this.TableName = "tblWorkGroupExtraCalculationParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            public DataColumn ParameterCodeColumn {
                get {
                    return this.columnParameterCode;
                }
            }
            
            public DataColumn NameColumn {
                get {
                    return this.columnName;
                }
            }
            
            public DataColumn ValueDataTypeColumn {
                get {
                    return this.columnValueDataType;
                }
            }
            
            public DataColumn ParameterValueColumn {
                get {
                    return this.columnParameterValue;
                }
            }
            
            public DataColumn WorkGroupCodeColumn {
                get {
                    return this.columnWorkGroupCode;
                }
            }
            
            private void InitClass() {
                this.columnParameterCode = new DataColumn("ParameterCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnParameterCode);
                this.columnName = new DataColumn("Name", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnName);
                this.columnValueDataType = new DataColumn("ValueDataType", typeof(string), null, MappingType.Element);
                base.Columns.Add(this.columnValueDataType);
                this.columnParameterValue = new DataColumn("ParameterValue", typeof(object), null, MappingType.Element);
                base.Columns.Add(this.columnParameterValue);
                this.columnWorkGroupCode = new DataColumn("WorkGroupCode", typeof(int), null, MappingType.Element);
                base.Columns.Add(this.columnWorkGroupCode);
                this.columnParameterCode.AllowDBNull = false;
                this.columnName.AllowDBNull = false;
                this.columnValueDataType.AllowDBNull = false;
                this.columnParameterValue.AllowDBNull = false;
                this.columnWorkGroupCode.AllowDBNull = false;
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkGroupExtraCalculationParametersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkGroupExtraCalculationParametersRow);
            }
        }
        
        /// <summary>
        ///Represents the strongly named DataTable class.
        ///</summary>
        public partial class tblWorkingPeriodExtraCaculationParametersDataTable : DataTable {
            public tblWorkingPeriodExtraCaculationParametersDataTable() {
                this.TableName = "tblWorkingPeriodExtraCaculationParameters";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }
            
            private void InitClass() {
            }
            
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblWorkingPeriodExtraCaculationParametersRow(builder);
            }
            
            protected override global::System.Type GetRowType() {
                return typeof(tblWorkingPeriodExtraCaculationParametersRow);
            }
        }
        
        public partial class tblWorkingPeriodExtraCaculationParametersRow {
            internal tblWorkingPeriodExtraCaculationParametersRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWorkingPeriodExtraCaculationParameters = ((tblWorkingPeriodExtraCaculationParametersDataTable)(this.Table));
            }
        }
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblBaseEngineSelectWorkingPeriodChangeDataRowChangeEvent : global::System.EventArgs {
            private tblBaseEngineSelectWorkingPeriodChangeDataRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkingPeriodChangeDataRowChangeEvent(tblBaseEngineSelectWorkingPeriodChangeDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkingPeriodChangeDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void tblBaseEngineSelectWorkingPeriodChangeDataRowChangeEventHandler(object sender, tblBaseEngineSelectWorkingPeriodChangeDataRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEvent : global::System.EventArgs {
            private tblBaseEngineSelectWorkingPeriodEssentialDataRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEvent(tblBaseEngineSelectWorkingPeriodEssentialDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkingPeriodEssentialDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEventHandler(object sender, tblBaseEngineSelectWorkingPeriodEssentialDataRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblBaseEngineSelectWorkGroupEssentialDataRowChangeEvent : global::System.EventArgs {
            private tblBaseEngineSelectWorkGroupEssentialDataRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkGroupEssentialDataRowChangeEvent(tblBaseEngineSelectWorkGroupEssentialDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkGroupEssentialDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void tblBaseEngineSelectWorkGroupEssentialDataRowChangeEventHandler(object sender, tblBaseEngineSelectWorkGroupEssentialDataRowChangeEvent e);
        
        /// <summary>
        ///Row event argument class
        ///</summary>
        public class tblBaseEngineSelectWorkGroupChangeDataRowChangeEvent : global::System.EventArgs {
            private tblBaseEngineSelectWorkGroupChangeDataRow eventRow;
            private DataRowAction eventAction;
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkGroupChangeDataRowChangeEvent(tblBaseEngineSelectWorkGroupChangeDataRow row, DataRowAction action) {
                this.eventRow = row;
                this.eventAction = action;
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblBaseEngineSelectWorkGroupChangeDataRow Row {
                get {
                    return this.eventRow;
                }
            }
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public DataRowAction Action {
                get {
                    return this.eventAction;
                }
            }
        }
        
        public delegate void tblBaseEngineSelectWorkGroupChangeDataRowChangeEventHandler(object sender, tblBaseEngineSelectWorkGroupChangeDataRowChangeEvent e);
    }
}
