/*
 * Wraps rows of a typed DataSet in classes with one property per column, and describes one of its
 * tables in XML Schema. Each row class casts its owning table to the typed table class once, in
 * its constructor, and reads and writes cells through that table's column properties, unboxing
 * each object to a CLR type. Columns that may hold DBNull turn the cast failure into
 * StrongTypingException, and each has an IsXNull and a SetXNull method. Parent and child rows are
 * reached through DataRelations looked up by name on the table. GetTypedTableSchema returns a
 * fixed complex type and adds the dataset schema to the caller's set unless its byte comparison
 * finds that schema already there.
 */
using System;
using System.Data;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.Data.SqlClient;
using System.ComponentModel;
namespace InOutControl.Base.DataLayer {
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DSOmittingData : DataSet {
        
        public partial class tblQueryDataTable : DataTable, global::System.Collections.IEnumerable {
            /// <summary>
            /// Builds the XML schema type that describes a tblQueryDataTable serialized on its own,
            /// and puts the dataset schema into the caller's set. The returned type has the same
            /// shape on every call; only the change to xs varies. That change is skipped when a
            /// schema already stored under the same target namespace passes the byte comparison
            /// below.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs) {
                // The complex type collects two attributes and one sequence particle; the sequence
                // is attached after both attributes are added.
                global::System.Xml.Schema.XmlSchemaComplexType type = new global::System.Xml.Schema.XmlSchemaComplexType();
                global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
                // A new dataset instance is made only to read its Namespace and its serializable
                // schema; no rows are loaded into it.
                DSOmittingData ds = new DSOmittingData();
                // First wildcard: zero to unbounded elements from the XML Schema namespace, so an
                // inline schema may be present or left out.
                global::System.Xml.Schema.XmlSchemaAny any1 = new global::System.Xml.Schema.XmlSchemaAny();
                any1.Namespace = "http://www.w3.org/2001/XMLSchema";
                any1.MinOccurs = new decimal(0);
                any1.MaxOccurs = decimal.MaxValue;
                // Lax processing validates wildcard content where a matching declaration is known
                // and accepts it without checks otherwise.
                any1.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any1);
                // Second wildcard: elements from the diffgram namespace, which follow the optional
                // schema elements in the sequence.
                global::System.Xml.Schema.XmlSchemaAny any2 = new global::System.Xml.Schema.XmlSchemaAny();
                any2.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
                // MinOccurs 1, with MaxOccurs left at the particle default of 1, requires exactly
                // one diffgram element.
                any2.MinOccurs = new decimal(1);
                any2.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
                sequence.Items.Add(any2);
                global::System.Xml.Schema.XmlSchemaAttribute attribute1 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // The fixed value ties the namespace attribute to the Namespace of the dataset
                // instance created above.
                attribute1.Name = "namespace";
                attribute1.FixedValue = ds.Namespace;
                type.Attributes.Add(attribute1);
                global::System.Xml.Schema.XmlSchemaAttribute attribute2 = new global::System.Xml.Schema.XmlSchemaAttribute();
                // Fixed to the table class name, so a reader can tell which typed table the
                // element describes.
                attribute2.Name = "tableTypeName";
                attribute2.FixedValue = "tblQueryDataTable";
                type.Attributes.Add(attribute2);
                type.Particle = sequence;
                // The dataset schema is fetched here; whether it gets added to xs is decided by
                // the namespace check and the byte comparison that follow.
                global::System.Xml.Schema.XmlSchema dsSchema = ds.GetSchemaSerializable();
                // A comparison is only needed when xs already holds schemas under the same target
                // namespace; otherwise control falls through to the Add below.
                if (xs.Contains(dsSchema.TargetNamespace)) {
                    // s1 holds the dataset schema's serialized bytes and is written once; s2 is
                    // reused as a buffer for each candidate taken from xs.
                    global::System.IO.MemoryStream s1 = new global::System.IO.MemoryStream();
                    global::System.IO.MemoryStream s2 = new global::System.IO.MemoryStream();
                    try {
                        global::System.Xml.Schema.XmlSchema schema = null;
                        dsSchema.Write(s1);
                        // Walks every schema that xs stores under the target namespace,
                        // serializing each into s2 and comparing it with s1.
                        for (global::System.Collections.IEnumerator schemas = xs.Schemas(dsSchema.TargetNamespace).GetEnumerator(); schemas.MoveNext(); ) {
                            schema = ((global::System.Xml.Schema.XmlSchema)(schemas.Current));
                            // Truncating to zero drops the previous candidate's bytes and moves
                            // the position back to 0, so each Write starts a fresh image. Without
                            // it, bytes left over from a longer earlier candidate would spoil the
                            // length check.
                            s2.SetLength(0);
                            schema.Write(s2);
                            // Candidates whose serialized length differs are skipped without
                            // reading; equal lengths lead to a byte-by-byte walk.
                            if ((s1.Length == s2.Length)) {
                                // Both streams were just written, so their positions sit at the
                                // end; they must be rewound before ReadByte can return data.
                                s1.Position = 0;
                                s2.Position = 0;
                                // Advances both streams one byte at a time while the bytes agree.
                                // For two 3-byte images A B C and A B C, three reads succeed and
                                // s1.Position ends at 3, equal to its Length.
                                for (; ((s1.Position != s1.Length) 
                                            && (s1.ReadByte() == s2.ReadByte())); ) {
                                    // The empty statement is the whole loop body; the reading
                                    // happens in the ReadByte calls of the condition.
                                    ;
                                }
                                // s1 reaching its end counts as a match. The schema is then
                                // treated as already present, so the type is returned and dsSchema
                                // is not added, which keeps a second copy out of xs.
                                if ((s1.Position == s1.Length)) {
                                    return type;
                                }
                            }
                        }
                    }
                    finally {
                        // The finally block runs on every exit, the early return inside the loop
                        // included, so both streams are closed either way. Both were assigned
                        // before the try, so the null checks are always true here.
                        if ((s1 != null)) {
                            s1.Close();
                        }
                        if ((s2 != null)) {
                            s2.Close();
                        }
                    }
                }
                // Reached when xs had no schema under the namespace or no candidate matched;
                // XmlSchemaSet.Add then registers dsSchema before the type is returned.
                xs.Add(dsSchema);
                return type;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWorkGroupsRow : DataRow {
            
            /// <summary>
            /// The owning table, cast once in the constructor; every column property reads its
            /// DataColumn from this field instead of looking the column up by name.
            /// </summary>
            private tblWorkGroupsDataTable tabletblWorkGroups;
            
            /// <summary>
            /// The constructor is internal and takes a DataRowBuilder, so rows are not created
            /// directly by outside callers. The cast throws InvalidCastException if the row's Table
            /// is not a tblWorkGroupsDataTable.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWorkGroupsRow(DataRowBuilder rb) : 
                    base(rb) {
                this.tabletblWorkGroups = ((tblWorkGroupsDataTable)(this.Table));
            }
            
            /// <summary>
            /// The getter unboxes the stored object to int with no DBNull handling, so a DBNull
            /// cell raises InvalidCastException rather than StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkGroupCode {
                get {
                    return ((int)(this[this.tabletblWorkGroups.WorkGroupCodeColumn]));
                }
                // The assignment goes through the DataRow indexer, which converts the value to the
                // column's DataType and checks column rules such as AllowDBNull, so this setter
                // can throw for values the column rejects.
                set {
                    this[this.tabletblWorkGroups.WorkGroupCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkGroupName {
                get {
                    // The same unchecked cast as WorkGroupCode: reading a DBNull name throws
                    // InvalidCastException.
                    return ((string)(this[this.tabletblWorkGroups.WorkGroupNameColumn]));
                }
                set {
                    this[this.tabletblWorkGroups.WorkGroupNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Child rows in tblPersonalData are found through the relation named
            /// tblWorkGroups_tblPersonalData on this row's table.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonalDataRow[] GettblPersonalDataRows() {
                // When the table has no relation by that name, the indexer returns null and the
                // method returns an empty array instead of throwing.
                if ((this.Table.ChildRelations["tblWorkGroups_tblPersonalData"] == null)) {
                    return new tblPersonalDataRow[0];
                }
                else {
                    // GetChildRows matches this row's key values against the child table. The
                    // array cast succeeds only when the returned array's element type is
                    // tblPersonalDataRow, and throws InvalidCastException otherwise.
                    return ((tblPersonalDataRow[])(base.GetChildRows(this.Table.ChildRelations["tblWorkGroups_tblPersonalData"])));
                }
            }
            
            /// <summary>
            /// The same lookup against tblDeletedPersonnels through
            /// tblWorkGroups_tblDeletedPersonnels. If the relation name changes on the dataset
            /// side, this quietly returns an empty array.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDeletedPersonnelsRow[] GettblDeletedPersonnelsRows() {
                if ((this.Table.ChildRelations["tblWorkGroups_tblDeletedPersonnels"] == null)) {
                    return new tblDeletedPersonnelsRow[0];
                }
                else {
                    return ((tblDeletedPersonnelsRow[])(base.GetChildRows(this.Table.ChildRelations["tblWorkGroups_tblDeletedPersonnels"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblWorkingPlaceRow : DataRow {
            
            /// <summary>
            /// The typed owning table for tblWorkingPlace columns, set once in the constructor.
            /// </summary>
            private tblWorkingPlaceDataTable tabletblWorkingPlace;

            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblWorkingPlaceRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException when the row belongs to a table of any
                // other type.
                this.tabletblWorkingPlace = ((tblWorkingPlaceDataTable)(this.Table));
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPlaceCode {
                get {
                    // Plain unboxing: a DBNull cell makes this getter throw InvalidCastException.
                    return ((int)(this[this.tabletblWorkingPlace.WorkingPlaceCodeColumn]));
                }
                set {
                    this[this.tabletblWorkingPlace.WorkingPlaceCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkingPlaceName {
                get {
                    return ((string)(this[this.tabletblWorkingPlace.WorkingPlaceNameColumn]));
                }
                set {
                    this[this.tabletblWorkingPlace.WorkingPlaceNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable column. For a row whose description is DBNull, (string)DBNull.Value throws
            /// InvalidCastException, which is caught and rethrown as StrongTypingException naming
            /// the column and table. Callers can test IsWorkingPlaceDescriptionNull first to avoid
            /// the exception.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkingPlaceDescription {
                get {
                    try {
                        return ((string)(this[this.tabletblWorkingPlace.WorkingPlaceDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        // The original InvalidCastException is passed as the inner exception, so
                        // the failing cast is still visible to whoever catches this.
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingPlaceDescription\' in table \'tblWorkingPlace\' is DBNu" +
                                "ll.", e);
                    }
                }
                set {
                    // SetWorkingPlaceDescriptionNull, not this setter, is the way provided to
                    // store DBNull in this column.
                    this[this.tabletblWorkingPlace.WorkingPlaceDescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Returns true when the current value is DBNull; when it returns false, the property
            /// getter does not hit the DBNull case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkingPlaceDescriptionNull() {
                return this.IsNull(this.tabletblWorkingPlace.WorkingPlaceDescriptionColumn);
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkingPlaceDescriptionNull() {
                // Convert.DBNull is DBNull.Value, so afterwards IsWorkingPlaceDescriptionNull
                // returns true and the getter throws StrongTypingException.
                this[this.tabletblWorkingPlace.WorkingPlaceDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Returns the personnel rows related to this working place through
            /// tblWorkingPlace_tblPersonalData, or an empty array when the table has no relation by
            /// that name.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonalDataRow[] GettblPersonalDataRows() {
                if ((this.Table.ChildRelations["tblWorkingPlace_tblPersonalData"] == null)) {
                    return new tblPersonalDataRow[0];
                }
                else {
                    return ((tblPersonalDataRow[])(base.GetChildRows(this.Table.ChildRelations["tblWorkingPlace_tblPersonalData"])));
                }
            }
            
            /// <summary>
            /// The same pattern over tblDeletedPersonnels. The result is built from the child
            /// table's rows at the moment of the call, so it is not kept in step with later
            /// changes.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDeletedPersonnelsRow[] GettblDeletedPersonnelsRows() {
                if ((this.Table.ChildRelations["tblWorkingPlace_tblDeletedPersonnels"] == null)) {
                    return new tblDeletedPersonnelsRow[0];
                }
                else {
                    return ((tblDeletedPersonnelsRow[])(base.GetChildRows(this.Table.ChildRelations["tblWorkingPlace_tblDeletedPersonnels"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblEmploymentTypeRow : DataRow {
            
            /// <summary>
            /// The typed owning table for tblEmploymentType, set in the constructor and used by
            /// every property below.
            /// </summary>
            private tblEmploymentTypeDataTable tabletblEmploymentType;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblEmploymentTypeRow(DataRowBuilder rb) : 
                    base(rb) {
                // Throws InvalidCastException if the DataRowBuilder produced a row for a table of
                // a different class.
                this.tabletblEmploymentType = ((tblEmploymentTypeDataTable)(this.Table));
            }
            
            /// <summary>
            /// Read without DBNull handling; a DBNull code surfaces as InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmploymentTypeCode {
                get {
                    return ((int)(this[this.tabletblEmploymentType.EmploymentTypeCodeColumn]));
                }
                set {
                    this[this.tabletblEmploymentType.EmploymentTypeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// A string column read by direct cast, with no StrongTypingException wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmploymentTypeName {
                get {
                    return ((string)(this[this.tabletblEmploymentType.EmploymentTypeNameColumn]));
                }
                set {
                    this[this.tabletblEmploymentType.EmploymentTypeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable description. The catch converts the DBNull cast failure into
            /// StrongTypingException; the message literal is split across two lines but forms one
            /// string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmploymentTypeDescription {
                get {
                    try {
                        return ((string)(this[this.tabletblEmploymentType.EmploymentTypeDescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmploymentTypeDescription\' in table \'tblEmploymentType\' " +
                                "is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblEmploymentType.EmploymentTypeDescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// Checks the description cell for DBNull without touching the typed getter.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmploymentTypeDescriptionNull() {
                return this.IsNull(this.tabletblEmploymentType.EmploymentTypeDescriptionColumn);
            }

            /// <summary>
            /// Stores DBNull.Value through the indexer; after this call the Description getter
            /// throws until a string is assigned again.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmploymentTypeDescriptionNull() {
                this[this.tabletblEmploymentType.EmploymentTypeDescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Personnel rows for this employment type, via tblEmploymentType_tblPersonalData; an
            /// empty array when that relation is absent.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblPersonalDataRow[] GettblPersonalDataRows() {
                if ((this.Table.ChildRelations["tblEmploymentType_tblPersonalData"] == null)) {
                    return new tblPersonalDataRow[0];
                }
                else {
                    return ((tblPersonalDataRow[])(base.GetChildRows(this.Table.ChildRelations["tblEmploymentType_tblPersonalData"])));
                }
            }
            
            /// <summary>
            /// Deleted-personnel rows for this employment type, via
            /// tblEmploymentType_tblDeletedPersonnels, with the same empty-array fallback.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblDeletedPersonnelsRow[] GettblDeletedPersonnelsRows() {
                if ((this.Table.ChildRelations["tblEmploymentType_tblDeletedPersonnels"] == null)) {
                    return new tblDeletedPersonnelsRow[0];
                }
                else {
                    return ((tblDeletedPersonnelsRow[])(base.GetChildRows(this.Table.ChildRelations["tblEmploymentType_tblDeletedPersonnels"])));
                }
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblPersonalDataRow : DataRow {
            
            /// <summary>
            /// The typed owning table, cached so that each accessor below can reach its column
            /// without a name lookup.
            /// </summary>
            private tblPersonalDataDataTable tabletblPersonalData;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblPersonalDataRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails with InvalidCastException unless the row's table is a
                // tblPersonalDataDataTable.
                this.tabletblPersonalData = ((tblPersonalDataDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxed to int without DBNull handling.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonalCode {
                get {
                    return ((int)(this[this.tabletblPersonalData.PersonalCodeColumn]));
                }
                set {
                    this[this.tabletblPersonalData.PersonalCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Read by direct cast, so a DBNull card value throws InvalidCastException instead of
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InOutCard {
                get {
                    return ((string)(this[this.tabletblPersonalData.InOutCardColumn]));
                }
                set {
                    this[this.tabletblPersonalData.InOutCardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tabletblPersonalData.NameColumn]));
                }
                set {
                    this[this.tabletblPersonalData.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Family {
                get {
                    return ((string)(this[this.tabletblPersonalData.FamilyColumn]));
                }
                set {
                    this[this.tabletblPersonalData.FamilyColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable column; IsPersonalNumberNull and SetPersonalNumberNull further down are its
            /// paired test and reset.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PersonalNumber {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonalData.PersonalNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonalNumber\' in table \'tblPersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalData.PersonalNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// This setter changes only the stored code; the tblWorkingPlaceRow property below
            /// resolves the parent through the named relation, not through this property.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPlaceCode {
                get {
                    return ((int)(this[this.tabletblPersonalData.WorkingPlaceCodeColumn]));
                }
                set {
                    this[this.tabletblPersonalData.WorkingPlaceCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmploymentTypeCode {
                get {
                    return ((int)(this[this.tabletblPersonalData.EmploymentTypeCodeColumn]));
                }
                set {
                    this[this.tabletblPersonalData.EmploymentTypeCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// A nullable name kept on this row beside WorkGroupCode; setting one of them does not
            /// update the other in this class.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkGroupName {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonalData.WorkGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkGroupName\' in table \'tblPersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalData.WorkGroupNameColumn] = value;
                }
            }
            
            /// <summary>
            /// On DBNull the getter throws StrongTypingException; check IsWorkingPlaceNameNull
            /// before reading.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkingPlaceName {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonalData.WorkingPlaceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingPlaceName\' in table \'tblPersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalData.WorkingPlaceNameColumn] = value;
                }
            }
            
            /// <summary>
            /// Follows the same DBNull pattern as WorkingPlaceName, paired with
            /// IsEmploymentTypeNameNull and SetEmploymentTypeNameNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string EmploymentTypeName {
                get {
                    try {
                        return ((string)(this[this.tabletblPersonalData.EmploymentTypeNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'EmploymentTypeName\' in table \'tblPersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalData.EmploymentTypeNameColumn] = value;
                }
            }
            
            /// <summary>
            /// An int read without a DBNull check, unlike WorkGroupName above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkGroupCode {
                get {
                    return ((int)(this[this.tabletblPersonalData.WorkGroupCodeColumn]));
                }
                set {
                    this[this.tabletblPersonalData.WorkGroupCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing DBNull to bool throws InvalidCastException, which is converted to
            /// StrongTypingException; a nullable flag therefore has three states, true, false and
            /// DBNull, and only IsCheckedNull shows the third.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Checked {
                get {
                    try {
                        return ((bool)(this[this.tabletblPersonalData.CheckedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Checked\' in table \'tblPersonalData\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblPersonalData.CheckedColumn] = value;
                }
            }
            
            /// <summary>
            /// GetParentRow returns the tblWorkingPlace row related through
            /// tblWorkingPlace_tblPersonalData, or null when no parent matches; the cast requires
            /// that row to be a tblWorkingPlaceRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkingPlaceRow tblWorkingPlaceRow {
                get {
                    return ((tblWorkingPlaceRow)(this.GetParentRow(this.Table.ParentRelations["tblWorkingPlace_tblPersonalData"])));
                }
                // SetParentRow copies the parent's key values into this row's child-side columns
                // of the relation, so those columns change as a side effect.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblWorkingPlace_tblPersonalData"]);
                }
            }
            
            /// <summary>
            /// Parent employment type through tblEmploymentType_tblPersonalData; null when no
            /// parent row matches.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblEmploymentTypeRow tblEmploymentTypeRow {
                get {
                    return ((tblEmploymentTypeRow)(this.GetParentRow(this.Table.ParentRelations["tblEmploymentType_tblPersonalData"])));
                }
                // Assigning a parent rewrites this row's linking columns to the parent's key
                // values.
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblEmploymentType_tblPersonalData"]);
                }
            }
            
            /// <summary>
            /// Parent work group through tblWorkGroups_tblPersonalData, following the same get and
            /// set pattern as the two accessors above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public tblWorkGroupsRow tblWorkGroupsRow {
                get {
                    return ((tblWorkGroupsRow)(this.GetParentRow(this.Table.ParentRelations["tblWorkGroups_tblPersonalData"])));
                }
                set {
                    this.SetParentRow(value, this.Table.ParentRelations["tblWorkGroups_tblPersonalData"]);
                }
            }
            
            /// <summary>
            /// Reports whether PersonalNumber holds DBNull; when it returns false, the getter does
            /// not hit the DBNull case.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsPersonalNumberNull() {
                return this.IsNull(this.tabletblPersonalData.PersonalNumberColumn);
            }
            
            /// <summary>
            /// Writes DBNull.Value; the PersonalNumber getter throws StrongTypingException until a
            /// value is set.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetPersonalNumberNull() {
                this[this.tabletblPersonalData.PersonalNumberColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// True for a DBNull work group name, which is the one case the WorkGroupName getter
            /// converts into StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkGroupNameNull() {
                return this.IsNull(this.tabletblPersonalData.WorkGroupNameColumn);
            }
            
            /// <summary>
            /// Clears the work group name to DBNull without touching WorkGroupCode.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkGroupNameNull() {
                this[this.tabletblPersonalData.WorkGroupNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the working-place name cell for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsWorkingPlaceNameNull() {
                return this.IsNull(this.tabletblPersonalData.WorkingPlaceNameColumn);
            }
            
            /// <summary>
            /// Stores DBNull in the working-place name; the related code column keeps its value.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetWorkingPlaceNameNull() {
                this[this.tabletblPersonalData.WorkingPlaceNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests the employment type name cell for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsEmploymentTypeNameNull() {
                return this.IsNull(this.tabletblPersonalData.EmploymentTypeNameColumn);
            }
            
            /// <summary>
            /// Sets the employment type name to DBNull through the indexer.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetEmploymentTypeNameNull() {
                this[this.tabletblPersonalData.EmploymentTypeNameColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Distinguishes the DBNull state of Checked from true and false.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsCheckedNull() {
                return this.IsNull(this.tabletblPersonalData.CheckedColumn);
            }
            
            /// <summary>
            /// After this call, Checked reads throw until true or false is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetCheckedNull() {
                this[this.tabletblPersonalData.CheckedColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblLeavesRow : DataRow {
            
            /// <summary>
            /// The typed owning table for tblLeaves, assigned in the constructor.
            /// </summary>
            private tblLeavesDataTable tabletblLeaves;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblLeavesRow(DataRowBuilder rb) : 
                    base(rb) {
                // InvalidCastException is thrown here if the row is not in a tblLeavesDataTable.
                this.tabletblLeaves = ((tblLeavesDataTable)(this.Table));
            }
            
            /// <summary>
            /// An int read without a DBNull check.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPlaceCode {
                get {
                    return ((int)(this[this.tabletblLeaves.WorkingPlaceCodeColumn]));
                }
                set {
                    this[this.tabletblLeaves.WorkingPlaceCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Also an unchecked int read; a DBNull cell throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int LeaveCode {
                get {
                    return ((int)(this[this.tabletblLeaves.LeaveCodeColumn]));
                }
                set {
                    this[this.tabletblLeaves.LeaveCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable description with the StrongTypingException wrapper, paired with
            /// IsDescriptionNull and SetDescriptionNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblLeaves.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblLeaves\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeaves.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// A bool read with no catch, so a DBNull cell surfaces as InvalidCastException, unlike
            /// Checked on the personnel rows.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool EffectEarning {
                get {
                    return ((bool)(this[this.tabletblLeaves.EffectEarningColumn]));
                }
                set {
                    this[this.tabletblLeaves.EffectEarningColumn] = value;
                }
            }
            
            /// <summary>
            /// Unboxing needs the stored object to be a boxed byte. Any InvalidCastException, the
            /// DBNull case included, is rethrown as StrongTypingException with the DBNull message.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte InOutTypeInTimer {
                get {
                    try {
                        return ((byte)(this[this.tabletblLeaves.InOutTypeInTimerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InOutTypeInTimer\' in table \'tblLeaves\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblLeaves.InOutTypeInTimerColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests the leave description for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblLeaves.DescriptionColumn);
            }
            
            /// <summary>
            /// Resets the leave description to DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblLeaves.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests InOutTypeInTimer for DBNull before the byte getter is used.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInOutTypeInTimerNull() {
                return this.IsNull(this.tabletblLeaves.InOutTypeInTimerColumn);
            }
            
            /// <summary>
            /// Stores DBNull, so the next InOutTypeInTimer read throws StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInOutTypeInTimerNull() {
                this[this.tabletblLeaves.InOutTypeInTimerColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public class tblDutiesRow : DataRow {
            
            /// <summary>
            /// The typed owning table for tblDuties, assigned once in the constructor.
            /// </summary>
            private tblDutiesDataTable tabletblDuties;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDutiesRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast fails unless the row belongs to a tblDutiesDataTable.
                this.tabletblDuties = ((tblDutiesDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unchecked int read; DBNull throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPlaceCode {
                get {
                    return ((int)(this[this.tabletblDuties.WorkingPlaceCodeColumn]));
                }
                set {
                    this[this.tabletblDuties.WorkingPlaceCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// The same unchecked int pattern for the duty code.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int DutyCode {
                get {
                    return ((int)(this[this.tabletblDuties.DutyCodeColumn]));
                }
                set {
                    this[this.tabletblDuties.DutyCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable description; DBNull is reported as StrongTypingException naming tblDuties.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Description {
                get {
                    try {
                        return ((string)(this[this.tabletblDuties.DescriptionColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Description\' in table \'tblDuties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDuties.DescriptionColumn] = value;
                }
            }
            
            /// <summary>
            /// The same byte unboxing as in tblLeavesRow: any cast failure becomes
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public byte InOutTypeInTimer {
                get {
                    try {
                        return ((byte)(this[this.tabletblDuties.InOutTypeInTimerColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'InOutTypeInTimer\' in table \'tblDuties\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDuties.InOutTypeInTimerColumn] = value;
                }
            }
            
            /// <summary>
            /// Tests the duty description for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsDescriptionNull() {
                return this.IsNull(this.tabletblDuties.DescriptionColumn);
            }
            
            /// <summary>
            /// Writes DBNull.Value to the duty description.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetDescriptionNull() {
                this[this.tabletblDuties.DescriptionColumn] = global::System.Convert.DBNull;
            }
            
            /// <summary>
            /// Tests InOutTypeInTimer for DBNull.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool IsInOutTypeInTimerNull() {
                return this.IsNull(this.tabletblDuties.InOutTypeInTimerColumn);
            }
            
            /// <summary>
            /// Stores DBNull in InOutTypeInTimer; the byte getter throws until a value is assigned.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public void SetInOutTypeInTimerNull() {
                this[this.tabletblDuties.InOutTypeInTimerColumn] = global::System.Convert.DBNull;
            }
        }
        
        /// <summary>
        ///Represents strongly named DataRow class.
        ///</summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
        public partial class tblDeletedPersonnelsRow : DataRow {
            
            /// <summary>
            /// The typed owning table for tblDeletedPersonnels, cached at construction.
            /// </summary>
            private tblDeletedPersonnelsDataTable tabletblDeletedPersonnels;
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            internal tblDeletedPersonnelsRow(DataRowBuilder rb) : 
                    base(rb) {
                // The cast throws InvalidCastException unless the table is a
                // tblDeletedPersonnelsDataTable.
                this.tabletblDeletedPersonnels = ((tblDeletedPersonnelsDataTable)(this.Table));
            }
            
            /// <summary>
            /// Unboxed directly to int; a DBNull cell throws InvalidCastException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int PersonalCode {
                get {
                    return ((int)(this[this.tabletblDeletedPersonnels.PersonalCodeColumn]));
                }
                set {
                    this[this.tabletblDeletedPersonnels.PersonalCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// The card, name and family strings below are read by direct cast with no
            /// StrongTypingException wrapper.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string InOutCard {
                get {
                    return ((string)(this[this.tabletblDeletedPersonnels.InOutCardColumn]));
                }
                set {
                    this[this.tabletblDeletedPersonnels.InOutCardColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Name {
                get {
                    return ((string)(this[this.tabletblDeletedPersonnels.NameColumn]));
                }
                set {
                    this[this.tabletblDeletedPersonnels.NameColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string Family {
                get {
                    return ((string)(this[this.tabletblDeletedPersonnels.FamilyColumn]));
                }
                set {
                    this[this.tabletblDeletedPersonnels.FamilyColumn] = value;
                }
            }
            
            /// <summary>
            /// Nullable personal number; DBNull is reported as StrongTypingException naming
            /// tblDeletedPersonnels.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string PersonalNumber {
                get {
                    try {
                        return ((string)(this[this.tabletblDeletedPersonnels.PersonalNumberColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'PersonalNumber\' in table \'tblDeletedPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDeletedPersonnels.PersonalNumberColumn] = value;
                }
            }
            
            /// <summary>
            /// The three code columns that follow are unchecked int reads, like the matching
            /// columns on tblPersonalDataRow.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkingPlaceCode {
                get {
                    return ((int)(this[this.tabletblDeletedPersonnels.WorkingPlaceCodeColumn]));
                }
                set {
                    this[this.tabletblDeletedPersonnels.WorkingPlaceCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int EmploymentTypeCode {
                get {
                    return ((int)(this[this.tabletblDeletedPersonnels.EmploymentTypeCodeColumn]));
                }
                set {
                    this[this.tabletblDeletedPersonnels.EmploymentTypeCodeColumn] = value;
                }
            }
            
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public int WorkGroupCode {
                get {
                    return ((int)(this[this.tabletblDeletedPersonnels.WorkGroupCodeColumn]));
                }
                set {
                    this[this.tabletblDeletedPersonnels.WorkGroupCodeColumn] = value;
                }
            }
            
            /// <summary>
            /// A nullable flag: unboxing DBNull to bool is caught and rethrown as
            /// StrongTypingException.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public bool Checked {
                get {
                    try {
                        return ((bool)(this[this.tabletblDeletedPersonnels.CheckedColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'Checked\' in table \'tblDeletedPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDeletedPersonnels.CheckedColumn] = value;
                }
            }
            
            /// <summary>
            /// The work group name is read with the StrongTypingException wrapper, independent of
            /// WorkGroupCode above.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkGroupName {
                get {
                    try {
                        return ((string)(this[this.tabletblDeletedPersonnels.WorkGroupNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkGroupName\' in table \'tblDeletedPersonnels\' is DBNull.", e);
                    }
                }
                set {
                    this[this.tabletblDeletedPersonnels.WorkGroupNameColumn] = value;
                }
            }
            
            /// <summary>
            /// The working-place name uses the same DBNull handling; the message literal is split
            /// with + but forms one string.
            /// </summary>
            [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
            public string WorkingPlaceName {
                get {
                    try {
                        return ((string)(this[this.tabletblDeletedPersonnels.WorkingPlaceNameColumn]));
                    }
                    catch (global::System.InvalidCastException e) {
                        throw new global::System.Data.StrongTypingException("The value for column \'WorkingPlaceName\' in table \'tblDeletedPersonnels\' is DBNu" +
                                "ll.", e);
                    }
                }
                // The value goes through the DataRow indexer, which converts and validates it
                // against the column before storing.
                set {
                    this[this.tabletblDeletedPersonnels.WorkingPlaceNameColumn] = value;
                }
            }
        }
    }
}
