using System;
using System.ComponentModel;
using System.Data;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Diagnostics;

namespace InOutControl.Base.DataLayer {

	public partial class DSBaseTrafficModification : DataSet {
        public partial class tblInOutDataTable : DataTable, System.Collections.IEnumerable {
			[DebuggerNonUserCodeAttribute()]
			internal tblInOutDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) 
                    this.CaseSensitive = table.CaseSensitive;
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                    this.Locale = table.Locale;
                if ((table.Namespace != table.DataSet.Namespace))
                    this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
			[DebuggerNonUserCodeAttribute()]
			protected tblInOutDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
                this.InitVars();
            }
			[DebuggerNonUserCodeAttribute()]
			public DataColumn OrderIDColumn 
			{
                get { return this.columnOrderID; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn InOutCardColumn 
			{
                get { return this.columnInOutCard; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn InOutDateColumn 
			{
                get { return this.columnInOutDate; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn InOutTimeColumn 
			{
                get { return this.columnInOutTime; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn InOutTypeColumn 
			{
                get { return this.columnInOutType; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn DeviceNumberColumn 
			{
                get { return this.columnDeviceNumber; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn InOutHasExtraPropertyColumn 
			{
                get { return this.columnInOutHasExtraProperty; }
            }

			[Browsable(false)]
			[DebuggerNonUserCodeAttribute()]
			public int Count {
                get {
                    return this.Rows.Count;
                }
            }

			[DebuggerNonUserCodeAttribute()]
			public tblInOutRow this[int index] {
                get {
                    return ((tblInOutRow)(this.Rows[index]));
                }
            }

            public event tblInOutRowChangeEventHandler tblInOutRowChanging {
                add { this.nl += value; }
                remove { this.nl -= value; }
            }

            public event tblInOutRowChangeEventHandler tblInOutRowChanged {
                add { this.nm += value; }
                remove { this.nm -= value; }
            }

            public event tblInOutRowChangeEventHandler tblInOutRowDeleting {
                add { this.nn += value; }
                remove { this.nn -= value; }
            }

            public event tblInOutRowChangeEventHandler tblInOutRowDeleted {
                add { this.no += value; }
                remove { this.no -= value; }
            }

			[DebuggerNonUserCodeAttribute()]
			public void AddtblInOutRow(tblInOutRow row) {
                this.Rows.Add(row);
            }

			[DebuggerNonUserCodeAttribute()]
			public tblInOutRow AddtblInOutRow(string InOutCard, System.DateTime InOutDate, string InOutTime, byte InOutType, int DeviceNumber, bool InOutHasExtraProperty) {
                tblInOutRow rowtblInOutRow = ((tblInOutRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        InOutCard,
                        InOutDate,
                        InOutTime,
                        InOutType,
                        DeviceNumber,
                        InOutHasExtraProperty};
                rowtblInOutRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblInOutRow);
                return rowtblInOutRow;
            }

			[DebuggerNonUserCodeAttribute()]
			public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

			[DebuggerNonUserCodeAttribute()]
			public override DataTable Clone() {
                tblInOutDataTable cln = ((tblInOutDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

			[DebuggerNonUserCodeAttribute()]
			protected override DataTable CreateInstance() {
                return new tblInOutDataTable();
            }

			[DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnInOutCard = base.Columns["InOutCard"];
                this.columnInOutDate = base.Columns["InOutDate"];
                this.columnInOutTime = base.Columns["InOutTime"];
                this.columnInOutType = base.Columns["InOutType"];
                this.columnDeviceNumber = base.Columns["DeviceNumber"];
                this.columnInOutHasExtraProperty = base.Columns["InOutHasExtraProperty"];
            }

			[DebuggerNonUserCodeAttribute()]
			private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnInOutDate = new DataColumn("InOutDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutDate);
                this.columnInOutTime = new DataColumn("InOutTime", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutTime);
                this.columnInOutType = new DataColumn("InOutType", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutType);
                this.columnDeviceNumber = new DataColumn("DeviceNumber", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceNumber);
                this.columnInOutHasExtraProperty = new DataColumn("InOutHasExtraProperty", typeof(bool), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutHasExtraProperty);
                this.columnOrderID.AutoIncrement = true;
                this.columnOrderID.AutoIncrementSeed = 1;
                this.columnOrderID.AllowDBNull = false;
                this.columnOrderID.ReadOnly = true;
                this.columnInOutCard.AllowDBNull = false;
                this.columnInOutCard.MaxLength = 10;
                this.columnInOutDate.AllowDBNull = false;
                this.columnInOutTime.MaxLength = 5;
                this.columnInOutType.AllowDBNull = false;
                this.columnDeviceNumber.AllowDBNull = false;
                this.columnInOutHasExtraProperty.DefaultValue = false;
            }

			[DebuggerNonUserCodeAttribute()]
			public tblInOutRow NewtblInOutRow() {
                return ((tblInOutRow)(this.NewRow()));
            }

			[DebuggerNonUserCodeAttribute()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblInOutRow(builder);
            }

			[DebuggerNonUserCodeAttribute()]
			protected override System.Type GetRowType() {
                return typeof(tblInOutRow);
            }

			[DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.nm != null)) {
                    this.nm(this, new tblInOutRowChangeEvent(((tblInOutRow)(e.Row)), e.Action));
                }
            }

			[DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.nl != null)) {
                    this.nl(this, new tblInOutRowChangeEvent(((tblInOutRow)(e.Row)), e.Action));
                }
            }

			[DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.no != null)) {
                    this.no(this, new tblInOutRowChangeEvent(((tblInOutRow)(e.Row)), e.Action));
                }
            }

			[DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.nn != null)) {
                    this.nn(this, new tblInOutRowChangeEvent(((tblInOutRow)(e.Row)), e.Action));
                }
            }

			[DebuggerNonUserCodeAttribute()]
			public void RemovetblInOutRow(tblInOutRow row) {
                this.Rows.Remove(row);
            }

			[DebuggerNonUserCodeAttribute()]
			public static XmlSchemaComplexType GetTypedTableSchema(XmlSchemaSet xs) {
                XmlSchemaComplexType type = new XmlSchemaComplexType();
                XmlSchemaSequence sequence = new XmlSchemaSequence();
                DSBaseTrafficModification ds = new DSBaseTrafficModification();
                XmlSchemaAny any1 = new XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                any1.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                XmlSchemaAny any2 = new XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                XmlSchemaAttribute attribute1 = new XmlSchemaAttribute();
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                XmlSchemaAttribute attribute2 = new XmlSchemaAttribute();
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblInOutDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                XmlSchema dsSchema = ds.GetSchemaSerializable();
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    System.IO.MemoryStream s1 = new System.IO.MemoryStream();
                    System.IO.MemoryStream s2 = new System.IO.MemoryStream();
                    try {
                        XmlSchema schema = null;
                        dsSchema.Write(s1);
                        for (System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((XmlSchema)(schemas.Current));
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
        
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        [XmlSchemaProviderAttribute("GetTypedTableSchema")]
        public partial class tblInOutChangeDataTable : DataTable, System.Collections.IEnumerable {
            private DataColumn columnOrderID;
            private DataColumn columnInOutCard;
            private DataColumn columnInOutDate;
            private DataColumn columnInOutTime;
            private DataColumn columnInOutType;
            private DataColumn columnDeviceNumber;
            private DataColumn columnChangedState;
            private DataColumn columnChangedByUserCode;
            private DataColumn columnChangeDate;
            private DataColumn columnDescription;
			[DebuggerNonUserCodeAttribute()]
			public tblInOutChangeDataTable() {
                this.TableName = "tblInOutChange";
                this.BeginInit();
                this.InitClass();
                this.EndInit();
            }

			[DebuggerNonUserCodeAttribute()]
			internal tblInOutChangeDataTable(DataTable table) {
                this.TableName = table.TableName;
                if ((table.CaseSensitive != table.DataSet.CaseSensitive)) 
                    this.CaseSensitive = table.CaseSensitive;
                if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
                    this.Locale = table.Locale;
                if ((table.Namespace != table.DataSet.Namespace))
                    this.Namespace = table.Namespace;
                this.Prefix = table.Prefix;
                this.MinimumCapacity = table.MinimumCapacity;
            }
			[DebuggerNonUserCodeAttribute()]
			protected tblInOutChangeDataTable(SerializationInfo info, StreamingContext context) : 
					base(info, context) {
                this.InitVars();
            }
			[DebuggerNonUserCodeAttribute()]
			public DataColumn OrderIDColumn 
			{
                get { return this.columnOrderID; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn InOutCardColumn 
			{
                get { return this.columnInOutCard; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn InOutDateColumn 
			{
                get { return this.columnInOutDate; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn InOutTimeColumn 
			{
                get { return this.columnInOutTime; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn InOutTypeColumn 
			{
                get { return this.columnInOutType; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn DeviceNumberColumn 
			{
                get { return this.columnDeviceNumber; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn ChangedStateColumn 
			{
                get { return this.columnChangedState; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn ChangedByUserCodeColumn 
			{
                get { return this.columnChangedByUserCode; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn ChangeDateColumn 
			{
                get { return this.columnChangeDate; }
            }

			[DebuggerNonUserCodeAttribute()]
			public DataColumn DescriptionColumn 
			{
                get { return this.columnDescription; }
            }

			[Browsable(false)]
			[DebuggerNonUserCodeAttribute()]
			public int Count {
                get {
                    return this.Rows.Count;
                }
            }

			[DebuggerNonUserCodeAttribute()]
			public tblInOutChangeRow this[int index] {
                get {
                    return ((tblInOutChangeRow)(this.Rows[index]));
                }
            }

            public event tblInOutChangeRowChangeEventHandler tblInOutChangeRowChanging;

            public event tblInOutChangeRowChangeEventHandler tblInOutChangeRowChanged;

            public event tblInOutChangeRowChangeEventHandler tblInOutChangeRowDeleting;

            public event tblInOutChangeRowChangeEventHandler tblInOutChangeRowDeleted;

			[DebuggerNonUserCodeAttribute()]
			public void AddtblInOutChangeRow(tblInOutChangeRow row) {
                this.Rows.Add(row);
            }

			[DebuggerNonUserCodeAttribute()]
			public tblInOutChangeRow AddtblInOutChangeRow(tblInOutRow parenttblInOutRowBytblInOut_tblInOutChange, string InOutCard, System.DateTime InOutDate, string InOutTime, byte InOutType, int DeviceNumber, byte ChangedState, int ChangedByUserCode, System.DateTime ChangeDate, string Description) {
                tblInOutChangeRow rowtblInOutChangeRow = ((tblInOutChangeRow)(this.NewRow()));
                object[] columnValuesArray = new object[] {
                        null,
                        InOutCard,
                        InOutDate,
                        InOutTime,
                        InOutType,
                        DeviceNumber,
                        ChangedState,
                        ChangedByUserCode,
                        ChangeDate,
                        Description};
                if ((parenttblInOutRowBytblInOut_tblInOutChange != null)) {
                    columnValuesArray[0] = parenttblInOutRowBytblInOut_tblInOutChange[0];
                }
                rowtblInOutChangeRow.ItemArray = columnValuesArray;
                this.Rows.Add(rowtblInOutChangeRow);
                return rowtblInOutChangeRow;
            }

			[DebuggerNonUserCodeAttribute()]
			public virtual System.Collections.IEnumerator GetEnumerator() {
                return this.Rows.GetEnumerator();
            }

			[DebuggerNonUserCodeAttribute()]
			public override DataTable Clone() {
                tblInOutChangeDataTable cln = ((tblInOutChangeDataTable)(base.Clone()));
                cln.InitVars();
                return cln;
            }

			[DebuggerNonUserCodeAttribute()]
			protected override DataTable CreateInstance() {
                return new tblInOutChangeDataTable();
            }

			[DebuggerNonUserCodeAttribute()]
			internal void InitVars() {
                this.columnOrderID = base.Columns["OrderID"];
                this.columnInOutCard = base.Columns["InOutCard"];
                this.columnInOutDate = base.Columns["InOutDate"];
                this.columnInOutTime = base.Columns["InOutTime"];
                this.columnInOutType = base.Columns["InOutType"];
                this.columnDeviceNumber = base.Columns["DeviceNumber"];
                this.columnChangedState = base.Columns["ChangedState"];
                this.columnChangedByUserCode = base.Columns["ChangedByUserCode"];
                this.columnChangeDate = base.Columns["ChangeDate"];
                this.columnDescription = base.Columns["Description"];
            }

			[DebuggerNonUserCodeAttribute()]
			private void InitClass() {
                this.columnOrderID = new DataColumn("OrderID", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnOrderID);
                this.columnInOutCard = new DataColumn("InOutCard", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutCard);
                this.columnInOutDate = new DataColumn("InOutDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutDate);
                this.columnInOutTime = new DataColumn("InOutTime", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutTime);
                this.columnInOutType = new DataColumn("InOutType", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnInOutType);
                this.columnDeviceNumber = new DataColumn("DeviceNumber", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDeviceNumber);
                this.columnChangedState = new DataColumn("ChangedState", typeof(byte), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangedState);
                this.columnChangedByUserCode = new DataColumn("ChangedByUserCode", typeof(int), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangedByUserCode);
                this.columnChangeDate = new DataColumn("ChangeDate", typeof(System.DateTime), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnChangeDate);
                this.columnDescription = new DataColumn("Description", typeof(string), null, System.Data.MappingType.Element);
                base.Columns.Add(this.columnDescription);
                this.columnOrderID.AllowDBNull = false;
                this.columnInOutCard.AllowDBNull = false;
                this.columnInOutCard.MaxLength = 10;
                this.columnInOutDate.AllowDBNull = false;
                this.columnInOutTime.MaxLength = 5;
                this.columnInOutType.AllowDBNull = false;
                this.columnDeviceNumber.AllowDBNull = false;
                this.columnChangedState.AllowDBNull = false;
                this.columnChangedByUserCode.AllowDBNull = false;
                this.columnChangeDate.AllowDBNull = false;
                this.columnDescription.DefaultValue = "";
                this.columnDescription.MaxLength = 50;
            }

			[DebuggerNonUserCodeAttribute()]
			public tblInOutChangeRow NewtblInOutChangeRow() {
                return ((tblInOutChangeRow)(this.NewRow()));
            }

			[DebuggerNonUserCodeAttribute()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder) {
                return new tblInOutChangeRow(builder);
            }

			[DebuggerNonUserCodeAttribute()]
			protected override System.Type GetRowType() {
                return typeof(tblInOutChangeRow);
            }

			[DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanged(DataRowChangeEventArgs e) {
                base.OnRowChanged(e);
                if ((this.tblInOutChangeRowChanged != null)) {
                    this.tblInOutChangeRowChanged(this, new tblInOutChangeRowChangeEvent(((tblInOutChangeRow)(e.Row)), e.Action));
                }
            }

			[DebuggerNonUserCodeAttribute()]
			protected override void OnRowChanging(DataRowChangeEventArgs e) {
                base.OnRowChanging(e);
                if ((this.tblInOutChangeRowChanging != null)) {
                    this.tblInOutChangeRowChanging(this, new tblInOutChangeRowChangeEvent(((tblInOutChangeRow)(e.Row)), e.Action));
                }
            }

			[DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e) {
                base.OnRowDeleted(e);
                if ((this.tblInOutChangeRowDeleted != null)) {
                    this.tblInOutChangeRowDeleted(this, new tblInOutChangeRowChangeEvent(((tblInOutChangeRow)(e.Row)), e.Action));
                }
            }

			[DebuggerNonUserCodeAttribute()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e) {
                base.OnRowDeleting(e);
                if ((this.tblInOutChangeRowDeleting != null)) {
                    this.tblInOutChangeRowDeleting(this, new tblInOutChangeRowChangeEvent(((tblInOutChangeRow)(e.Row)), e.Action));
                }
            }

			[DebuggerNonUserCodeAttribute()]
			public void RemovetblInOutChangeRow(tblInOutChangeRow row) {
                this.Rows.Remove(row);
            }
        }
    }
}

#pragma warning restore 1591
