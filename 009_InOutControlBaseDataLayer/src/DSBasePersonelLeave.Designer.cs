#pragma warning disable 1591

namespace InOutControl.Base.DataLayer {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    [global::System.Serializable()]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [global::System.Xml.Serialization.XmlSchemaProviderAttribute("GetTypedDataSetSchema")]
    [global::System.Xml.Serialization.XmlRootAttribute("DSBasePersonelLeave")]
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.DataSet")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public partial class DSBasePersonelLeave : global::System.Data.DataSet {
        private tblBaseWorkingPlaceDataTable tabletblBaseWorkingPlace;
        private tblDutiesDataTable tabletblDuties;
        private tblLeavesDataTable tabletblLeaves;
        private tblWorkGroupsDataTable tabletblWorkGroups;
        private tblPersonalDataDataTable tabletblPersonalData;
        private tblDailyLeaveDataTable tabletblDailyLeave;
        private tblHourlyLeaveDataTable tabletblHourlyLeave;
        private tblBaseEmploymentTypeDataTable tabletblBaseEmploymentType;
        private tblDailyLeaveChangeDataTable tabletblDailyLeaveChange;
        private tblHourlyLeaveChangeDataTable tabletblHourlyLeaveChange;
        private tblWorkGroupChangeDataTable tabletblWorkGroupChange;
        private tblWorkGroupWorkingPeriodJunktionDataTable tabletblWorkGroupWorkingPeriodJunktion;
        private tblWorkGroupCalculationParametersDataTable tabletblWorkGroupCalculationParameters;
        private tblPersonnelLeavesInfoDataTable tabletblPersonnelLeavesInfo;
        private tblPersonelSearchDataTable tabletblPersonelSearch;
        
        private global::System.Data.DataRelation relationtblBasePersonels_pr_BaseSelectWorkingPlace;
        
        private global::System.Data.DataRelation relationtblBasePersonels_tblDuties;
        
        private global::System.Data.DataRelation relationtblPersonalData_tblWorkGroups;

        private global::System.Data.DataRelation relationtblBasePersonels_tblLeaves;

        private global::System.Data.DataRelation relationtblDuties_tblDailyLeave;
        
        private global::System.Data.DataRelation relationtblLeaves_tblDailyLeave;
        
        private global::System.Data.DataRelation relationtblBasePersonels_tblDailyLeave;
        
        private global::System.Data.DataRelation relationtblDuties_tblHourlyLeave;
        
        private global::System.Data.DataRelation relationtblBasePersonels_tblHourlyLeave;
        
        private global::System.Data.DataRelation relationtblLeaves_tblHourlyLeave;

        private global::System.Data.DataRelation relationtblBasePersonels_tblBaseEmploymentType;
        
        private global::System.Data.DataRelation relationtblLeaves_tblPersonnelLeaves;

        private global::System.Data.SchemaSerializationMode _schemaSerializationMode = global::System.Data.SchemaSerializationMode.IncludeSchema;

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public DSBasePersonelLeave() {
            this.BeginInit();
            this.InitClass();
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler1;
            this.Relations.CollectionChanged += schemaChangedHandler1;
            this.EndInit();
            this.InitExpressions();
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected DSBasePersonelLeave(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
                base(info, context, false) {
            if ((this.IsBinarySerialized(info, context) == true)) {
                this.InitVars(false);
                global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler1 = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
                this.Tables.CollectionChanged += schemaChangedHandler1;
                this.Relations.CollectionChanged += schemaChangedHandler1;
                if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.ExcludeSchema)) {
                    this.InitExpressions();
                }
                return;
            }
            string strSchema = ((string)(info.GetValue("XmlSchema", typeof(string))));
            if ((this.DetermineSchemaSerializationMode(info, context) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                if ((ds.Tables["tblBaseWorkingPlace"] != null)) {
                    base.Tables.Add(new tblBaseWorkingPlaceDataTable(ds.Tables["tblBaseWorkingPlace"]));
                }
                if ((ds.Tables["tblDuties"] != null)) {
                    base.Tables.Add(new tblDutiesDataTable(ds.Tables["tblDuties"]));
                }
                if ((ds.Tables["tblLeaves"] != null)) {
                    base.Tables.Add(new tblLeavesDataTable(ds.Tables["tblLeaves"]));
                }
                if ((ds.Tables["tblWorkGroups"] != null)) {
                    base.Tables.Add(new tblWorkGroupsDataTable(ds.Tables["tblWorkGroups"]));
                }
                if ((ds.Tables["tblPersonalData"] != null)) {
                    base.Tables.Add(new tblPersonalDataDataTable(ds.Tables["tblPersonalData"]));
                }
                if ((ds.Tables["tblDailyLeave"] != null)) {
                    base.Tables.Add(new tblDailyLeaveDataTable(ds.Tables["tblDailyLeave"]));
                }
                if ((ds.Tables["tblHourlyLeave"] != null)) {
                    base.Tables.Add(new tblHourlyLeaveDataTable(ds.Tables["tblHourlyLeave"]));
                }
                if ((ds.Tables["tblBaseEmploymentType"] != null)) {
                    base.Tables.Add(new tblBaseEmploymentTypeDataTable(ds.Tables["tblBaseEmploymentType"]));
                }
                if ((ds.Tables["tblDailyLeaveChange"] != null)) {
                    base.Tables.Add(new tblDailyLeaveChangeDataTable(ds.Tables["tblDailyLeaveChange"]));
                }
                if ((ds.Tables["tblHourlyLeaveChange"] != null)) {
                    base.Tables.Add(new tblHourlyLeaveChangeDataTable(ds.Tables["tblHourlyLeaveChange"]));
                }
                if ((ds.Tables["tblWorkGroupChange"] != null)) {
                    base.Tables.Add(new tblWorkGroupChangeDataTable(ds.Tables["tblWorkGroupChange"]));
                }
                if ((ds.Tables["tblWorkGroupWorkingPeriodJunktion"] != null)) {
                    base.Tables.Add(new tblWorkGroupWorkingPeriodJunktionDataTable(ds.Tables["tblWorkGroupWorkingPeriodJunktion"]));
                }
                if ((ds.Tables["tblWorkGroupCalculationParameters"] != null)) {
                    base.Tables.Add(new tblWorkGroupCalculationParametersDataTable(ds.Tables["tblWorkGroupCalculationParameters"]));
                }
                if ((ds.Tables["tblPersonnelLeavesInfo"] != null)) {
                    base.Tables.Add(new tblPersonnelLeavesInfoDataTable(ds.Tables["tblPersonnelLeavesInfo"]));
                }
                if ((ds.Tables["tblPersonelSearch"] != null)) {
                    base.Tables.Add(new tblPersonelSearchDataTable(ds.Tables["tblPersonelSearch"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXmlSchema(new global::System.Xml.XmlTextReader(new global::System.IO.StringReader(strSchema)));
                this.InitExpressions();
            }
            this.GetSerializationData(info, context);
            global::System.ComponentModel.CollectionChangeEventHandler schemaChangedHandler = new global::System.ComponentModel.CollectionChangeEventHandler(this.SchemaChanged);
            this.Tables.CollectionChanged += schemaChangedHandler;
            this.Relations.CollectionChanged += schemaChangedHandler;
       }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblBaseWorkingPlaceDataTable tblBaseWorkingPlace {
            get {
                return this.tabletblBaseWorkingPlace;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblDutiesDataTable tblDuties {
            get {
                return this.tabletblDuties;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblLeavesDataTable tblLeaves {
            get {
                return this.tabletblLeaves;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblWorkGroupsDataTable tblWorkGroups {
            get {
                return this.tabletblWorkGroups;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblPersonalDataDataTable tblPersonalData {
            get {
                return this.tabletblPersonalData;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblDailyLeaveDataTable tblDailyLeave {
            get {
                return this.tabletblDailyLeave;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblHourlyLeaveDataTable tblHourlyLeave {
            get {
                return this.tabletblHourlyLeave;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblBaseEmploymentTypeDataTable tblBaseEmploymentType {
            get {
                return this.tabletblBaseEmploymentType;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblDailyLeaveChangeDataTable tblDailyLeaveChange {
            get {
                return this.tabletblDailyLeaveChange;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblHourlyLeaveChangeDataTable tblHourlyLeaveChange {
            get {
                return this.tabletblHourlyLeaveChange;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblWorkGroupChangeDataTable tblWorkGroupChange {
            get {
                return this.tabletblWorkGroupChange;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblWorkGroupWorkingPeriodJunktionDataTable tblWorkGroupWorkingPeriodJunktion {
            get {
                return this.tabletblWorkGroupWorkingPeriodJunktion;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblWorkGroupCalculationParametersDataTable tblWorkGroupCalculationParameters {
            get {
                return this.tabletblWorkGroupCalculationParameters;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblPersonnelLeavesInfoDataTable tblPersonnelLeavesInfo {
            get {
                return this.tabletblPersonnelLeavesInfo;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(false), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Content)]
        public tblPersonelSearchDataTable tblPersonelSearch {
            get {
                return this.tabletblPersonelSearch;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.Browsable(true), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public override global::System.Data.SchemaSerializationMode SchemaSerializationMode {
            get {
                return this._schemaSerializationMode;
            }
            set {
                this._schemaSerializationMode = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataTableCollection Tables {
            get {
                return base.Tables;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute(), global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public new global::System.Data.DataRelationCollection Relations {
            get {
                return base.Relations;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void InitializeDerivedDataSet() {
            this.BeginInit();
            this.InitClass();
            this.EndInit();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override global::System.Data.DataSet Clone() {
            DSBasePersonelLeave cln = ((DSBasePersonelLeave)(base.Clone()));
            cln.InitVars();
            cln.InitExpressions();
            cln.SchemaSerializationMode = this.SchemaSerializationMode;
            return cln;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeTables() {
            return false;
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override bool ShouldSerializeRelations() {
            return false;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void ReadXmlSerializable(global::System.Xml.XmlReader reader) {
            if ((this.DetermineSchemaSerializationMode(reader) == global::System.Data.SchemaSerializationMode.IncludeSchema)) {
                this.Reset();
                global::System.Data.DataSet ds = new global::System.Data.DataSet();
                ds.ReadXml(reader);
                if ((ds.Tables["tblBaseWorkingPlace"] != null)) {
                    base.Tables.Add(new tblBaseWorkingPlaceDataTable(ds.Tables["tblBaseWorkingPlace"]));
                }
                if ((ds.Tables["tblDuties"] != null)) {
                    base.Tables.Add(new tblDutiesDataTable(ds.Tables["tblDuties"]));
                }
                if ((ds.Tables["tblLeaves"] != null)) {
                    base.Tables.Add(new tblLeavesDataTable(ds.Tables["tblLeaves"]));
                }
                if ((ds.Tables["tblWorkGroups"] != null)) {
                    base.Tables.Add(new tblWorkGroupsDataTable(ds.Tables["tblWorkGroups"]));
                }
                if ((ds.Tables["tblPersonalData"] != null)) {
                    base.Tables.Add(new tblPersonalDataDataTable(ds.Tables["tblPersonalData"]));
                }
                if ((ds.Tables["tblDailyLeave"] != null)) {
                    base.Tables.Add(new tblDailyLeaveDataTable(ds.Tables["tblDailyLeave"]));
                }
                if ((ds.Tables["tblHourlyLeave"] != null)) {
                    base.Tables.Add(new tblHourlyLeaveDataTable(ds.Tables["tblHourlyLeave"]));
                }
                if ((ds.Tables["tblBaseEmploymentType"] != null)) {
                    base.Tables.Add(new tblBaseEmploymentTypeDataTable(ds.Tables["tblBaseEmploymentType"]));
                }
                if ((ds.Tables["tblDailyLeaveChange"] != null)) {
                    base.Tables.Add(new tblDailyLeaveChangeDataTable(ds.Tables["tblDailyLeaveChange"]));
                }
                if ((ds.Tables["tblHourlyLeaveChange"] != null)) {
                    base.Tables.Add(new tblHourlyLeaveChangeDataTable(ds.Tables["tblHourlyLeaveChange"]));
                }
                if ((ds.Tables["tblWorkGroupChange"] != null)) {
                    base.Tables.Add(new tblWorkGroupChangeDataTable(ds.Tables["tblWorkGroupChange"]));
                }
                if ((ds.Tables["tblWorkGroupWorkingPeriodJunktion"] != null)) {
                    base.Tables.Add(new tblWorkGroupWorkingPeriodJunktionDataTable(ds.Tables["tblWorkGroupWorkingPeriodJunktion"]));
                }
                if ((ds.Tables["tblWorkGroupCalculationParameters"] != null)) {
                    base.Tables.Add(new tblWorkGroupCalculationParametersDataTable(ds.Tables["tblWorkGroupCalculationParameters"]));
                }
                if ((ds.Tables["tblPersonnelLeavesInfo"] != null)) {
                    base.Tables.Add(new tblPersonnelLeavesInfoDataTable(ds.Tables["tblPersonnelLeavesInfo"]));
                }
                if ((ds.Tables["tblPersonelSearch"] != null)) {
                    base.Tables.Add(new tblPersonelSearchDataTable(ds.Tables["tblPersonelSearch"]));
                }
                this.DataSetName = ds.DataSetName;
                this.Prefix = ds.Prefix;
                this.Namespace = ds.Namespace;
                this.Locale = ds.Locale;
                this.CaseSensitive = ds.CaseSensitive;
                this.EnforceConstraints = ds.EnforceConstraints;
                this.Merge(ds, false, global::System.Data.MissingSchemaAction.Add);
                this.InitVars();
            }
            else {
                this.ReadXml(reader);
                this.InitVars();
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override global::System.Xml.Schema.XmlSchema GetSchemaSerializable() {
            global::System.IO.MemoryStream stream = new global::System.IO.MemoryStream();
            this.WriteXmlSchema(new global::System.Xml.XmlTextWriter(stream, null));
            stream.Position = 0;
            return global::System.Xml.Schema.XmlSchema.Read(new global::System.Xml.XmlTextReader(stream), null);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars() {
            this.InitVars(true);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        internal void InitVars(bool initTable) {
            this.tabletblBaseWorkingPlace = ((tblBaseWorkingPlaceDataTable)(base.Tables["tblBaseWorkingPlace"]));
            if ((initTable == true)) {
                if ((this.tabletblBaseWorkingPlace != null)) {
                    this.tabletblBaseWorkingPlace.InitVars();
                }
            }
            this.tabletblDuties = ((tblDutiesDataTable)(base.Tables["tblDuties"]));
            if ((initTable == true)) {
                if ((this.tabletblDuties != null)) {
                    this.tabletblDuties.InitVars();
                }
            }
            this.tabletblLeaves = ((tblLeavesDataTable)(base.Tables["tblLeaves"]));
            if ((initTable == true)) {
                if ((this.tabletblLeaves != null)) {
                    this.tabletblLeaves.InitVars();
                }
            }
            this.tabletblWorkGroups = ((tblWorkGroupsDataTable)(base.Tables["tblWorkGroups"]));
            if ((initTable == true)) {
                if ((this.tabletblWorkGroups != null)) {
                    this.tabletblWorkGroups.InitVars();
                }
            }
            this.tabletblPersonalData = ((tblPersonalDataDataTable)(base.Tables["tblPersonalData"]));
            if ((initTable == true)) {
                if ((this.tabletblPersonalData != null)) {
                    this.tabletblPersonalData.InitVars();
                }
            }
            this.tabletblDailyLeave = ((tblDailyLeaveDataTable)(base.Tables["tblDailyLeave"]));
            if ((initTable == true)) {
                if ((this.tabletblDailyLeave != null)) {
                    this.tabletblDailyLeave.InitVars();
                }
            }
            this.tabletblHourlyLeave = ((tblHourlyLeaveDataTable)(base.Tables["tblHourlyLeave"]));
            if ((initTable == true)) {
                if ((this.tabletblHourlyLeave != null)) {
                    this.tabletblHourlyLeave.InitVars();
                }
            }
            this.tabletblBaseEmploymentType = ((tblBaseEmploymentTypeDataTable)(base.Tables["tblBaseEmploymentType"]));
            if ((initTable == true)) {
                if ((this.tabletblBaseEmploymentType != null)) {
                    this.tabletblBaseEmploymentType.InitVars();
                }
            }
            this.tabletblDailyLeaveChange = ((tblDailyLeaveChangeDataTable)(base.Tables["tblDailyLeaveChange"]));
            if ((initTable == true)) {
                if ((this.tabletblDailyLeaveChange != null)) {
                    this.tabletblDailyLeaveChange.InitVars();
                }
            }
            this.tabletblHourlyLeaveChange = ((tblHourlyLeaveChangeDataTable)(base.Tables["tblHourlyLeaveChange"]));
            if ((initTable == true)) {
                if ((this.tabletblHourlyLeaveChange != null)) {
                    this.tabletblHourlyLeaveChange.InitVars();
                }
            }
            this.tabletblWorkGroupChange = ((tblWorkGroupChangeDataTable)(base.Tables["tblWorkGroupChange"]));
            if ((initTable == true)) {
                if ((this.tabletblWorkGroupChange != null)) {
                    this.tabletblWorkGroupChange.InitVars();
                }
            }
            this.tabletblWorkGroupWorkingPeriodJunktion = ((tblWorkGroupWorkingPeriodJunktionDataTable)(base.Tables["tblWorkGroupWorkingPeriodJunktion"]));
            if ((initTable == true)) {
                if ((this.tabletblWorkGroupWorkingPeriodJunktion != null)) {
                    this.tabletblWorkGroupWorkingPeriodJunktion.InitVars();
                }
            }
            this.tabletblWorkGroupCalculationParameters = ((tblWorkGroupCalculationParametersDataTable)(base.Tables["tblWorkGroupCalculationParameters"]));
            if ((initTable == true)) {
                if ((this.tabletblWorkGroupCalculationParameters != null)) {
                    this.tabletblWorkGroupCalculationParameters.InitVars();
                }
            }
            this.tabletblPersonnelLeavesInfo = ((tblPersonnelLeavesInfoDataTable)(base.Tables["tblPersonnelLeavesInfo"]));
            if ((initTable == true)) {
                if ((this.tabletblPersonnelLeavesInfo != null)) {
                    this.tabletblPersonnelLeavesInfo.InitVars();
                }
            }
            this.tabletblPersonelSearch = ((tblPersonelSearchDataTable)(base.Tables["tblPersonelSearch"]));
            if ((initTable == true)) {
                if ((this.tabletblPersonelSearch != null)) {
                    this.tabletblPersonelSearch.InitVars();
                }
            }
            this.relationtblBasePersonels_pr_BaseSelectWorkingPlace = this.Relations["tblBasePersonels_pr_BaseSelectWorkingPlace"];
            this.relationtblBasePersonels_tblDuties = this.Relations["tblBasePersonels_tblDuties"];
            this.relationtblPersonalData_tblWorkGroups = this.Relations["tblPersonalData_tblWorkGroups"];
            this.relationtblBasePersonels_tblLeaves = this.Relations["tblBasePersonels_tblLeaves"];
            this.relationtblDuties_tblDailyLeave = this.Relations["tblDuties_tblDailyLeave"];
            this.relationtblLeaves_tblDailyLeave = this.Relations["tblLeaves_tblDailyLeave"];
            this.relationtblBasePersonels_tblDailyLeave = this.Relations["tblBasePersonels_tblDailyLeave"];
            this.relationtblDuties_tblHourlyLeave = this.Relations["tblDuties_tblHourlyLeave"];
            this.relationtblBasePersonels_tblHourlyLeave = this.Relations["tblBasePersonels_tblHourlyLeave"];
            this.relationtblLeaves_tblHourlyLeave = this.Relations["tblLeaves_tblHourlyLeave"];
            this.relationtblBasePersonels_tblBaseEmploymentType = this.Relations["tblBasePersonels_tblBaseEmploymentType"];
            this.relationtblLeaves_tblPersonnelLeaves = this.Relations["tblLeaves_tblPersonnelLeaves"];
        }

    }
}

#pragma warning restore 1591
