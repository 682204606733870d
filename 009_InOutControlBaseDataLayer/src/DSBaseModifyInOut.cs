/*
 * Defines a DataSet subclass with two nested typed tables that wrap the standard DataTable
 * machinery with typed columns, row factories and change events.
 * tblPersonelCalculatedItemsTableDataTable holds nineteen string columns and exposes each through
 * a property backed by a field. Those fields are filled either by InitClass, which creates and
 * adds the columns, or by InitVars, which finds existing columns by name after deserialization or
 * cloning. tblInOutTypeDataTable pairs a string Name with a byte Value and follows the same
 * pattern. Both tables build their own row types through NewRowFromBuilder, and they re-raise the
 * base row events as typed events once the base handlers have run.
 */
using System;
using System.IO;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Diagnostics;

namespace InOutControl.Base.DataLayer
{
	#region Base Modify InOut DataSet class
	/// <summary>
	///Represents a strongly typed in-memory cache of data.
	///</summary>
	public partial class DSBaseModifyInOut : DataSet
	{
		[XmlSchemaProvider("GetTypedTableSchema")]
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
		public partial class tblPersonelCalculatedItemsTableDataTable : DataTable, global::System.Collections.IEnumerable
		{
	#region DataColumn
			/// <summary>
			/// Each column field is assigned in InitClass for a new table, or in InitVars when the
			/// columns already exist. The matching ...Column property returns it, and it stays null
			/// if InitVars finds no column with the expected name.
			/// </summary>
			private global::System.Data.DataColumn columnInOutCard;

			private global::System.Data.DataColumn columnDate;

			private global::System.Data.DataColumn columnDay;

			private global::System.Data.DataColumn columnWorkingPeriod;

			private global::System.Data.DataColumn columnWorkGroup;

			private global::System.Data.DataColumn columnState;

			private global::System.Data.DataColumn columnPrecense;

			private global::System.Data.DataColumn columnTotal_Lack;

			private global::System.Data.DataColumn columnTotal_OverTime;

			private global::System.Data.DataColumn columnEarly_Lack;

			private global::System.Data.DataColumn columnFinal_Lack;

			private global::System.Data.DataColumn columnEarly_OverTime;

			private global::System.Data.DataColumn columnFinal_OverTime;

			private global::System.Data.DataColumn columnAuthorized_Early_OverTime;

			private global::System.Data.DataColumn columnAuthorized_Final_OverTime;

			private global::System.Data.DataColumn columnAuthorized_Total_OverTime;

			private global::System.Data.DataColumn columnHourly_Leave;

			private global::System.Data.DataColumn columnHourly_Duty_In_Shift;

			private global::System.Data.DataColumn columnHourly_Duty_Out_Of_Shift;
	#endregion //DataColumn

			/// <summary>
			/// The table name is set before InitClass, so the columns are added to a named table.
			/// BeginInit and EndInit bracket the column creation in the table's initialization
			/// mode.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public tblPersonelCalculatedItemsTableDataTable()
			{
				this.TableName = "tblPersonelCalculatedItemsTable";
				this.BeginInit();
				this.InitClass();
				this.EndInit();
			}

			/// <summary>
			/// Copies the name, prefix and minimum capacity from another table. Case sensitivity,
			/// locale and namespace are copied only where the source table differs from its own
			/// DataSet, so values it merely inherits stay inherited here. The source table must
			/// belong to a DataSet, because table.DataSet is dereferenced in each of the three
			/// comparisons.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal tblPersonelCalculatedItemsTableDataTable(global::System.Data.DataTable table)
			{
				this.TableName = table.TableName;
				if ((table.CaseSensitive != table.DataSet.CaseSensitive))
				{
					this.CaseSensitive = table.CaseSensitive;
				}
				// Locales are compared by their string names, so two CultureInfo objects for the
				// same culture count as equal and the locale is not copied.
				if ((table.Locale.ToString() != table.DataSet.Locale.ToString()))
				{
					this.Locale = table.Locale;
				}
				if ((table.Namespace != table.DataSet.Namespace))
				{
					this.Namespace = table.Namespace;
				}
				this.Prefix = table.Prefix;
				this.MinimumCapacity = table.MinimumCapacity;
			}

			/// <summary>
			/// Used when the table is deserialized. The base constructor restores the columns from
			/// info, and InitVars then binds the column fields to them by name, because InitClass
			/// does not run on this path.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected tblPersonelCalculatedItemsTableDataTable(global::System.Runtime.Serialization.SerializationInfo info, global::System.Runtime.Serialization.StreamingContext context) : 
					base(info, context)
			{
				this.InitVars();
			}

	#region DataColumn
			/// <summary>
			/// Each ...Column property hands out the DataColumn bound in InitClass or InitVars, so
			/// callers can index rows by column object instead of repeating the column's name
			/// string.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn InOutCardColumn
			{
				get
				{
					return this.columnInOutCard;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn DateColumn
			{
				get
				{
					return this.columnDate;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn DayColumn
			{
				get
				{
					return this.columnDay;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn WorkingPeriodColumn
			{
				get
				{
					return this.columnWorkingPeriod;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn WorkGroupColumn
			{
				get
				{
					return this.columnWorkGroup;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn StateColumn
			{
				get
				{
					return this.columnState;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn PrecenseColumn
			{
				get
				{
					return this.columnPrecense;
				}
			}

			/// <summary>
			/// The property name uses an underscore, while the column itself is named "Total Lack"
			/// with a space; the same split applies to every multi-word column below.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Total_LackColumn
			{
				get
				{
					return this.columnTotal_Lack;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Total_OverTimeColumn
			{
				get
				{
					return this.columnTotal_OverTime;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Early_LackColumn
			{
				get
				{
					return this.columnEarly_Lack;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Final_LackColumn
			{
				get
				{
					return this.columnFinal_Lack;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Early_OverTimeColumn
			{
				get
				{
					return this.columnEarly_OverTime;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Final_OverTimeColumn
			{
				get
				{
					return this.columnFinal_OverTime;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Authorized_Early_OverTimeColumn
			{
				get
				{
					return this.columnAuthorized_Early_OverTime;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Authorized_Final_OverTimeColumn
			{
				get
				{
					return this.columnAuthorized_Final_OverTime;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Authorized_Total_OverTimeColumn
			{
				get
				{
					return this.columnAuthorized_Total_OverTime;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Hourly_LeaveColumn
			{
				get
				{
					return this.columnHourly_Leave;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Hourly_Duty_In_ShiftColumn
			{
				get
				{
					return this.columnHourly_Duty_In_Shift;
				}
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			public global::System.Data.DataColumn Hourly_Duty_Out_Of_ShiftColumn
			{
				get
				{
					return this.columnHourly_Duty_Out_Of_Shift;
				}
			}
	#endregion //DataColumn

	#region RowIndexer
			/// <summary>
			/// Counts every entry in Rows, including rows marked Deleted that have not yet been
			/// accepted or rolled back.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			[global::System.ComponentModel.Browsable(false)]
			public int Count
			{
				get
				{
					return this.Rows.Count;
				}
			}

			/// <summary>
			/// The cast holds because NewRowFromBuilder makes every row of this table a
			/// tblPersonelCalculatedItemsTableRow. An index outside 0 to Count-1 throws from Rows.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public tblPersonelCalculatedItemsTableRow this[int index]
			{
				get
				{
					return ((tblPersonelCalculatedItemsTableRow)(this.Rows[index]));
				}
			}
	#endregion //RowIndexer

			/// <summary>
			/// Typed counterparts of the DataTable row events, raised by the On... overrides below
			/// after the base event has fired. Each one passes the row already cast to the typed
			/// row class together with the action.
			/// </summary>
			public event tblPersonelCalculatedItemsTableRowChangeEventHandler tblPersonelCalculatedItemsTableRowChanging;

			public event tblPersonelCalculatedItemsTableRowChangeEventHandler tblPersonelCalculatedItemsTableRowChanged;

			public event tblPersonelCalculatedItemsTableRowChangeEventHandler tblPersonelCalculatedItemsTableRowDeleting;

			public event tblPersonelCalculatedItemsTableRowChangeEventHandler tblPersonelCalculatedItemsTableRowDeleted;

			/// <summary>
			/// Adds a row built elsewhere, for example one from
			/// NewtblPersonelCalculatedItemsTableRow. Rows.Add throws if the row already belongs to
			/// this or another table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void AddtblPersonelCalculatedItemsTableRow(tblPersonelCalculatedItemsTableRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Creates a row and fills all nineteen columns in one step. The arguments go into an
			/// array whose positions must match the column order set by InitClass, so InOutCard
			/// lands in column 0, Date in column 1 and Hourly_Duty_Out_Of_Shift in column 18.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public tblPersonelCalculatedItemsTableRow AddtblPersonelCalculatedItemsTableRow(string InOutCard, string Date, string Day, string WorkingPeriod, string WorkGroup, string State, string Precense, string Total_Lack, string Total_OverTime, string Early_Lack, string Final_Lack, string Early_OverTime, string Final_OverTime, string Authorized_Early_OverTime, string Authorized_Final_OverTime, string Authorized_Total_OverTime, string Hourly_Leave, string Hourly_Duty_In_Shift, string Hourly_Duty_Out_Of_Shift)
			{
				tblPersonelCalculatedItemsTableRow rowtblPersonelCalculatedItemsTableRow = ((tblPersonelCalculatedItemsTableRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
						InOutCard,
						Date,
						Day,
						WorkingPeriod,
						WorkGroup,
						State,
						Precense,
						Total_Lack,
						Total_OverTime,
						Early_Lack,
						Final_Lack,
						Early_OverTime,
						Final_OverTime,
						Authorized_Early_OverTime,
						Authorized_Final_OverTime,
						Authorized_Total_OverTime,
						Hourly_Leave,
						Hourly_Duty_In_Shift,
						Hourly_Duty_Out_Of_Shift};
				// Assigning ItemArray sets the columns by position in one call; an array longer
				// than the column count throws.
				rowtblPersonelCalculatedItemsTableRow.ItemArray = columnValuesArray;
				// The row becomes part of the table only with this Add, which raises the
				// RowChanging and RowChanged events relayed below.
				this.Rows.Add(rowtblPersonelCalculatedItemsTableRow);
				return rowtblPersonelCalculatedItemsTableRow;
			}

			/// <summary>
			/// Enumerates the raw Rows collection, so a foreach over the table yields DataRow
			/// objects that the caller casts to the typed row.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public virtual global::System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// base.Clone copies the schema into a new table obtained through CreateInstance.
			/// InitVars then repoints the column fields at the clone's own columns by name; without
			/// that call, the clone's ...Column properties would not return its own columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public override DataTable Clone()
			{
				tblPersonelCalculatedItemsTableDataTable cln = ((tblPersonelCalculatedItemsTableDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Lets base DataTable operations such as Clone build an instance of this typed class
			/// instead of a plain DataTable.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataTable CreateInstance()
			{
				return new tblPersonelCalculatedItemsTableDataTable();
			}

			/// <summary>
			/// Looks up each column by the exact name created in InitClass, including spaces in
			/// names like "Authorized Early OverTime". The string indexer yields null for an
			/// unknown name, so renaming a column in one method but not the other leaves that
			/// property null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal void InitVars()
			{
				this.columnInOutCard = base.Columns["InOutCard"];
				this.columnDate = base.Columns["Date"];
				this.columnDay = base.Columns["Day"];
				this.columnWorkingPeriod = base.Columns["WorkingPeriod"];
				this.columnWorkGroup = base.Columns["WorkGroup"];
				this.columnState = base.Columns["State"];
				this.columnPrecense = base.Columns["Precense"];
				this.columnTotal_Lack = base.Columns["Total Lack"];
				this.columnTotal_OverTime = base.Columns["Total OverTime"];
				this.columnEarly_Lack = base.Columns["Early Lack"];
				this.columnFinal_Lack = base.Columns["Final Lack"];
				this.columnEarly_OverTime = base.Columns["Early OverTime"];
				this.columnFinal_OverTime = base.Columns["Final OverTime"];
				this.columnAuthorized_Early_OverTime = base.Columns["Authorized Early OverTime"];
				this.columnAuthorized_Final_OverTime = base.Columns["Authorized Final OverTime"];
				this.columnAuthorized_Total_OverTime = base.Columns["Authorized Total OverTime"];
				this.columnHourly_Leave = base.Columns["Hourly Leave"];
				this.columnHourly_Duty_In_Shift = base.Columns["Hourly Duty In Shift"];
				this.columnHourly_Duty_Out_Of_Shift = base.Columns["Hourly Duty Out Of Shift"];
			}

			/// <summary>
			/// Creates all nineteen columns as string-typed elements and adds them in a fixed
			/// order, and that order defines the positions used by the ItemArray in
			/// AddtblPersonelCalculatedItemsTableRow. MappingType.Element makes each column
			/// serialize as a child element in XML.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			private void InitClass()
			{
				this.columnInOutCard = new global::System.Data.DataColumn("InOutCard", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnInOutCard);
				this.columnDate = new global::System.Data.DataColumn("Date", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDate);
				this.columnDay = new global::System.Data.DataColumn("Day", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnDay);
				this.columnWorkingPeriod = new global::System.Data.DataColumn("WorkingPeriod", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnWorkingPeriod);
				this.columnWorkGroup = new global::System.Data.DataColumn("WorkGroup", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnWorkGroup);
				this.columnState = new global::System.Data.DataColumn("State", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnState);
				this.columnPrecense = new global::System.Data.DataColumn("Precense", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnPrecense);
				this.columnTotal_Lack = new global::System.Data.DataColumn("Total Lack", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotal_Lack);
				this.columnTotal_OverTime = new global::System.Data.DataColumn("Total OverTime", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnTotal_OverTime);
				this.columnEarly_Lack = new global::System.Data.DataColumn("Early Lack", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnEarly_Lack);
				this.columnFinal_Lack = new global::System.Data.DataColumn("Final Lack", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFinal_Lack);
				this.columnEarly_OverTime = new global::System.Data.DataColumn("Early OverTime", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnEarly_OverTime);
				this.columnFinal_OverTime = new global::System.Data.DataColumn("Final OverTime", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnFinal_OverTime);
				this.columnAuthorized_Early_OverTime = new global::System.Data.DataColumn("Authorized Early OverTime", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAuthorized_Early_OverTime);
				this.columnAuthorized_Final_OverTime = new global::System.Data.DataColumn("Authorized Final OverTime", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAuthorized_Final_OverTime);
				this.columnAuthorized_Total_OverTime = new global::System.Data.DataColumn("Authorized Total OverTime", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnAuthorized_Total_OverTime);
				this.columnHourly_Leave = new global::System.Data.DataColumn("Hourly Leave", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnHourly_Leave);
				this.columnHourly_Duty_In_Shift = new global::System.Data.DataColumn("Hourly Duty In Shift", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnHourly_Duty_In_Shift);
				this.columnHourly_Duty_Out_Of_Shift = new global::System.Data.DataColumn("Hourly Duty Out Of Shift", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnHourly_Duty_Out_Of_Shift);
			}

			/// <summary>
			/// Returns a detached row that carries this table's schema; it does not appear in Rows
			/// until one of the Add methods is called with it.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public tblPersonelCalculatedItemsTableRow NewtblPersonelCalculatedItemsTableRow()
			{
				return ((tblPersonelCalculatedItemsTableRow)(this.NewRow()));
			}

			/// <summary>
			/// NewRow calls this to construct each row, which keeps the typed casts in the indexer
			/// and event relays from failing.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Data.DataRow NewRowFromBuilder(global::System.Data.DataRowBuilder builder)
			{
				return new tblPersonelCalculatedItemsTableRow(builder);
			}

			/// <summary>
			/// Tells the base DataTable which row class this table produces, consistent with
			/// NewRowFromBuilder.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Type GetRowType()
			{
				return typeof(tblPersonelCalculatedItemsTableRow);
			}

			/// <summary>
			/// The base handler runs first, so untyped RowChanged subscribers are notified before
			/// the typed event; the typed event is skipped when it has no subscribers.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanged(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.tblPersonelCalculatedItemsTableRowChanged != null))
				{
					this.tblPersonelCalculatedItemsTableRowChanged(this, new tblPersonelCalculatedItemsTableRowChangeEvent(((tblPersonelCalculatedItemsTableRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// RowChanging fires before the proposed change is committed, and the typed event
			/// receives the same row and action as the base event.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanging(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.tblPersonelCalculatedItemsTableRowChanging != null))
				{
					this.tblPersonelCalculatedItemsTableRowChanging(this, new tblPersonelCalculatedItemsTableRowChangeEvent(((tblPersonelCalculatedItemsTableRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// RowDeleted fires after the row is marked Deleted, so handlers receive a row whose
			/// current column values can no longer be read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleted(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.tblPersonelCalculatedItemsTableRowDeleted != null))
				{
					this.tblPersonelCalculatedItemsTableRowDeleted(this, new tblPersonelCalculatedItemsTableRowChangeEvent(((tblPersonelCalculatedItemsTableRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// RowDeleting fires while the row still holds its current values, so handlers here can
			/// still read them.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleting(global::System.Data.DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.tblPersonelCalculatedItemsTableRowDeleting != null))
				{
					this.tblPersonelCalculatedItemsTableRowDeleting(this, new tblPersonelCalculatedItemsTableRowChangeEvent(((tblPersonelCalculatedItemsTableRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Rows.Remove takes the row out of the collection at once rather than marking it
			/// Deleted, so no pending delete remains for a later update to send to a database.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void RemovetblPersonelCalculatedItemsTableRow(tblPersonelCalculatedItemsTableRow row)
			{
				this.Rows.Remove(row);
			}
		}

		public partial class tblInOutTypeDataTable : DataTable, global::System.Collections.IEnumerable
		{
			/// <summary>
			/// The add and remove accessors are marked Synchronized, so each subscription change
			/// locks on this table instance. Handlers added here are invoked from OnRowDeleting,
			/// which checks zn for null before calling it.
			/// </summary>
			public event tblInOutTypeRowChangeEventHandler tblInOutTypeRowDeleting
			{
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					zn += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					zn -= value;
				}
			}

			/// <summary>
			/// Follows the same synchronized pattern for the Deleted event; handlers added here run
			/// from OnRowDeleted through zo.
			/// </summary>
			public event tblInOutTypeRowChangeEventHandler tblInOutTypeRowDeleted
			{
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				add
				{
					zo += value;
				}
				[global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
				remove
				{
					zo -= value;
				}
			}

			/// <summary>
			/// Adds an existing tblInOutTypeRow; Rows.Add throws if the row is already attached to
			/// a table.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void AddtblInOutTypeRow(tblInOutTypeRow row)
			{
				this.Rows.Add(row);
			}

			/// <summary>
			/// Builds a row from a name and a byte value, placing them at positions 0 and 1 to
			/// match the column order in InitClass. For example, AddtblInOutTypeRow("Entry", 1)
			/// yields a row whose Name is "Entry" and whose Value is 1.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public tblInOutTypeRow AddtblInOutTypeRow(string Name, byte Value)
			{
				tblInOutTypeRow rowtblInOutTypeRow = ((tblInOutTypeRow)(this.NewRow()));
				object[] columnValuesArray = new object[] {
														  Name,
														  Value};
				rowtblInOutTypeRow.ItemArray = columnValuesArray;
				this.Rows.Add(rowtblInOutTypeRow);
				return rowtblInOutTypeRow;
			}

			/// <summary>
			/// Enumerates Rows directly, so the items are DataRow objects that can be cast to
			/// tblInOutTypeRow.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public virtual global::System.Collections.IEnumerator GetEnumerator()
			{
				return this.Rows.GetEnumerator();
			}

			/// <summary>
			/// After base.Clone builds the copy through CreateInstance, InitVars binds the copy's
			/// column fields to its own columns.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public override DataTable Clone()
			{
				tblInOutTypeDataTable cln = ((tblInOutTypeDataTable)(base.Clone()));
				cln.InitVars();
				return cln;
			}

			/// <summary>
			/// Ensures that base operations such as Clone produce a tblInOutTypeDataTable.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override DataTable CreateInstance()
			{
				return new tblInOutTypeDataTable();
			}

			/// <summary>
			/// Rebinds the two column fields by name, and must use the same names, "Name" and
			/// "Value", that InitClass creates.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			internal void InitVars()
			{
				this.columnName = base.Columns["Name"];
				this.columnValue = base.Columns["Value"];
			}

			/// <summary>
			/// Name comes first and Value second, which fixes the positions used by
			/// AddtblInOutTypeRow. Value is a byte column, so it holds only values from 0 to 255.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			private void InitClass()
			{
				this.columnName = new global::System.Data.DataColumn("Name", typeof(string), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnName);
				this.columnValue = new global::System.Data.DataColumn("Value", typeof(byte), null, global::System.Data.MappingType.Element);
				base.Columns.Add(this.columnValue);
			}

			/// <summary>
			/// Returns a detached typed row that is not in Rows until it is added.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public tblInOutTypeRow NewtblInOutTypeRow()
			{
				return ((tblInOutTypeRow)(this.NewRow()));
			}

			/// <summary>
			/// Every row built by NewRow comes from here, which keeps the tblInOutTypeRow casts in
			/// the event relays valid.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override DataRow NewRowFromBuilder(DataRowBuilder builder)
			{
				return new tblInOutTypeRow(builder);
			}

			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override global::System.Type GetRowType()
			{
				return typeof(tblInOutTypeRow);
			}

			/// <summary>
			/// Relays RowChanged through zm after the base event has run; nothing extra is raised
			/// when zm is null.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanged(DataRowChangeEventArgs e)
			{
				base.OnRowChanged(e);
				if ((this.zm != null))
				{
					this.zm(this, new tblInOutTypeRowChangeEvent(((tblInOutTypeRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Relays RowChanging through zl before the change is committed, after the base handler
			/// has run.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowChanging(DataRowChangeEventArgs e)
			{
				base.OnRowChanging(e);
				if ((this.zl != null))
				{
					this.zl(this, new tblInOutTypeRowChangeEvent(((tblInOutTypeRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Relays RowDeleted through zo once the row is in the Deleted state.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleted(DataRowChangeEventArgs e)
			{
				base.OnRowDeleted(e);
				if ((this.zo != null))
				{
					this.zo(this, new tblInOutTypeRowChangeEvent(((tblInOutTypeRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Relays RowDeleting through zn while the row's values can still be read.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			protected override void OnRowDeleting(DataRowChangeEventArgs e)
			{
				base.OnRowDeleting(e);
				if ((this.zn != null))
				{
					this.zn(this, new tblInOutTypeRowChangeEvent(((tblInOutTypeRow)(e.Row)), e.Action));
				}
			}

			/// <summary>
			/// Removes the row outright instead of marking it Deleted.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public void RemovetblInOutTypeRow(tblInOutTypeRow row)
			{
				this.Rows.Remove(row);
			}

			/// <summary>
			/// Describes the table to XmlSerializer as a complex type: a sequence that allows any
			/// number of XML Schema elements followed by a required diffgram element, plus fixed
			/// namespace and tableTypeName attributes. As a side effect, it adds the dataset's own
			/// schema to xs unless the byte scan below finds a matching schema under the same
			/// target namespace.
			/// </summary>
			[global::System.Diagnostics.DebuggerNonUserCode()]
			public static global::System.Xml.Schema.XmlSchemaComplexType GetTypedTableSchema(global::System.Xml.Schema.XmlSchemaSet xs)
			{
				global::System.Xml.Schema.XmlSchemaComplexType tableType = new global::System.Xml.Schema.XmlSchemaComplexType();
				global::System.Xml.Schema.XmlSchemaSequence sequence = new global::System.Xml.Schema.XmlSchemaSequence();
				// A new dataset instance supplies the namespace for the fixed attribute and the
				// schema to register in xs.
				DSBaseModifyInOut dataSet = new DSBaseModifyInOut();

				global::System.Xml.Schema.XmlSchemaAny schemaAny = new global::System.Xml.Schema.XmlSchemaAny();
				// MinOccurs 0 with MaxOccurs decimal.MaxValue lets the inline schema be absent or
				// repeated. Lax processing validates those elements only where a matching schema
				// is known.
				schemaAny.Namespace = "http://www.w3.org/2001/XMLSchema";
				schemaAny.MinOccurs = new decimal(0);
				schemaAny.MaxOccurs = decimal.MaxValue;
				schemaAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(schemaAny);

				global::System.Xml.Schema.XmlSchemaAny diffgramAny = new global::System.Xml.Schema.XmlSchemaAny();
				// The diffgram element is required at least once (MinOccurs 1), and Lax processing
				// applies to it as well.
				diffgramAny.Namespace = "urn:schemas-microsoft-com:xml-diffgram-v1";
				diffgramAny.MinOccurs = new decimal(1);
				diffgramAny.ProcessContents = global::System.Xml.Schema.XmlSchemaContentProcessing.Lax;
				sequence.Items.Add(diffgramAny);

				global::System.Xml.Schema.XmlSchemaAttribute namespaceAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
				namespaceAttribute.Name = "namespace";
				namespaceAttribute.FixedValue = dataSet.Namespace;
				tableType.Attributes.Add(namespaceAttribute);

				global::System.Xml.Schema.XmlSchemaAttribute tableTypeNameAttribute = new global::System.Xml.Schema.XmlSchemaAttribute();
				tableTypeNameAttribute.Name = "tableTypeName";
				// The fixed value names the typed table class that this schema type describes.
				tableTypeNameAttribute.FixedValue = "tblInOutTypeDataTable";
				tableType.Attributes.Add(tableTypeNameAttribute);

				tableType.Particle = sequence;

				global::System.Xml.Schema.XmlSchema dataSetSchema = dataSet.GetSchemaSerializable();
				// A duplicate check is needed only when xs already holds schemas for this target
				// namespace; otherwise the schema is added directly below.
				if (xs.Contains(dataSetSchema.TargetNamespace))
				{
					global::System.IO.MemoryStream ownStream = new global::System.IO.MemoryStream();
					global::System.IO.MemoryStream otherStream = new global::System.IO.MemoryStream();
					try
					{
						// The dataset schema is written once. Each existing schema is written into
						// a reused stream that SetLength(0) empties before every write.
						dataSetSchema.Write(ownStream);
						foreach (global::System.Xml.Schema.XmlSchema existingSchema in xs.Schemas(dataSetSchema.TargetNamespace))
						{
							otherStream.SetLength(0);
							existingSchema.Write(otherStream);
							// Equal lengths act as a cheap first filter, and the bytes are
							// compared only after this check passes.
							if (ownStream.Length == otherStream.Length)
							{
								ownStream.Position = 0;
								otherStream.Position = 0;
								// Reads both streams in step until ownStream reaches its end or a
								// byte pair differs; the loop body is empty because the condition
								// does the reading.
								while ((ownStream.Position != ownStream.Length) && (ownStream.ReadByte() == otherStream.ReadByte()))
								{
								}
								// When the scan has consumed all of ownStream, the schema is
								// treated as already present, and tableType is returned without
								// adding anything to xs.
								if (ownStream.Position == ownStream.Length)
								{
									return tableType;
								}
							}
						}
					}
					finally
					{
						// Both memory streams are closed on every exit, including the early return
						// from inside the loop.
						ownStream.Close();
						otherStream.Close();
					}
				}
				// Reached when no existing schema passed the comparison, or when xs held none for
				// this namespace.
				xs.Add(dataSetSchema);
				return tableType;
			}
		}
	}
	#endregion
}
#pragma warning restore 1591
