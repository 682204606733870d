/*
 * Loads rows of code, card, name and family from tblPersonalData into a typed table, using one of
 * three fixed queries chosen per call. The SqlDataAdapter, the connection and the command array
 * are each created on first use. The connection defaults to a string from application settings,
 * and the internal Connection property can replace it; the setter pushes the new connection into
 * every command. Each Fill method points the shared adapter's SelectCommand at its query, clears
 * the target table when ClearBeforeFill is set, and returns the number of rows added. GetData
 * instead returns a new table filled by the first query.
 */
using System;
using System.Linq;
using System.Data;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics;
namespace InOutControl.Base.DataLayer.DSCyleriaPersonnelDataTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [DataObject(true)]
    [global::System.ComponentModel.DesignerAttribute("Microsoft.VSDesigner.DataSource.Design.TableAdapterDesigner, Microsoft.VSDesigne" +
        "r, Version=8.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "2.0.0.0")]
    public class tblPersonalDataTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Built on the first read of Adapter. It holds the column mapping and whichever select
        /// command the last fill assigned.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Null until the first read or assignment. A read while it is still null builds the
        /// connection from settings.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Index 0 holds the unfiltered query over non-deleted rows, and 1 and 2 hold the narrower
        /// variants. The array is built on first read of CommandCollection.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// Set to true by the constructor. When false, Fill appends new rows to the rows already
        /// present, merging them by primary key if the table has one.
        /// </summary>
        private bool _clearBeforeFill;

        [DebuggerNonUserCode()]
        public tblPersonalDataTableAdapter() {
            this.ClearBeforeFill = true;
        }

        [DebuggerNonUserCode()]
        private global::System.Data.SqlClient.SqlDataAdapter Adapter {
            get {
                if ((this._adapter == null)) {
                    this.InitAdapter();
                }
                return this._adapter;
            }
        }

        [DebuggerNonUserCode()]
        internal global::System.Data.SqlClient.SqlConnection Connection {
            get {
                if ((this._connection == null)) {
                    this.InitConnection();
                }
                return this._connection;
            }
            // Stores the connection first, then copies it into the adapter's insert, delete and
            // update commands and into each select command. InitAdapter leaves the insert, delete
            // and update commands null, so those three checks are skipped. Reading
            // CommandCollection here may build the commands, and because _connection is already
            // set they receive the new connection instead of the settings-based one.
            set {
                this._connection = value;
                if ((this.Adapter.InsertCommand != null)) {
                    this.Adapter.InsertCommand.Connection = value;
                }
                if ((this.Adapter.DeleteCommand != null)) {
                    this.Adapter.DeleteCommand.Connection = value;
                }
                if ((this.Adapter.UpdateCommand != null)) {
                    this.Adapter.UpdateCommand.Connection = value;
                }
                for (int i = 0; (i < this.CommandCollection.Length); i = (i + 1)) {
                    if ((this.CommandCollection[i] != null)) {
                        ((global::System.Data.SqlClient.SqlCommand)(this.CommandCollection[i])).Connection = value;
                    }
                }
            }
        }

        [DebuggerNonUserCode()]
        protected global::System.Data.SqlClient.SqlCommand[] CommandCollection {
            get {
                if ((this._commandCollection == null)) {
                    this.InitCommandCollection();
                }
                return this._commandCollection;
            }
        }

        [DebuggerNonUserCode()]
        public bool ClearBeforeFill {
            get {
                return this._clearBeforeFill;
            }
            set {
                this._clearBeforeFill = value;
            }
        }

        [DebuggerNonUserCode()]
        private void InitAdapter() {
            this._adapter = new global::System.Data.SqlClient.SqlDataAdapter();
            global::System.Data.Common.DataTableMapping tableMapping = new global::System.Data.Common.DataTableMapping();
            // A DataAdapter names the first result set "Table", so this mapping sends the query's
            // columns into tblPersonalData. Each column maps to the column of the same name.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "tblPersonalData";
            tableMapping.ColumnMappings.Add("PersonalCode", "PersonalCode");
            tableMapping.ColumnMappings.Add("InOutCard", "InOutCard");
            tableMapping.ColumnMappings.Add("Name", "Name");
            tableMapping.ColumnMappings.Add("Family", "Family");
            this._adapter.TableMappings.Add(tableMapping);
        }

        [DebuggerNonUserCode()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // Used only while no connection has been assigned through the Connection setter.
            this._connection.ConnectionString = global::InOutControl.Base.DataLayer.Properties.Settings.Default.TimerInOutConnectionString;
        }
        
        [DebuggerNonUserCode()]
        private void InitCommandCollection() {
            // The three slots are fixed, and the fill methods pick a command by index, 0 to 2.
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[3];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            // DeleteFlag != 1 also drops rows whose DeleteFlag is NULL, because a comparison with
            // NULL is unknown in SQL and fails the WHERE clause.
            this._commandCollection[0].CommandText = "SELECT     PersonalCode, InOutCard, Name, Family\r\nFROM         tblPersonalDa" +
                "ta\r\nwhere DeleteFlag !=1";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[1] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[1].Connection = this.Connection;
            // Same filter as index 0, plus a PersonalCode that appears in
            // tblCyleriaBabyFeederList.PersonnelCode.
            this._commandCollection[1].CommandText = "SELECT     PersonalCode, InOutCard, Name, Family\r\nFROM         tblPersonalDa" +
                "ta\r\nWHERE     (DeleteFlag <> 1) AND (PersonalCode IN\r\n                 " +
                "         (SELECT     PersonnelCode\r\n                             FROM        " +
                " tblCyleriaBabyFeederList))";
            this._commandCollection[1].CommandType = global::System.Data.CommandType.Text;
            this._commandCollection[2] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[2].Connection = this.Connection;
            // Same filter as index 0, plus a PersonalCode found in
            // tblRenbetorStudentsData.PersonnelCode.
            this._commandCollection[2].CommandText = "SELECT     PersonalCode, InOutCard, Name, Family\r\nFROM         tblPersonalDa" +
                "ta\r\nWHERE     (DeleteFlag <> 1) AND (PersonalCode IN\r\n                 " +
                "         (SELECT     PersonnelCode\r\n                             FROM        " +
                " tblRenbetorStudentsData))";
            this._commandCollection[2].CommandType = global::System.Data.CommandType.Text;
        }
        
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DSCyleriaPersonnelData.tblPersonalDataDataTable dataTable) {
            // Uses query 0, all rows not flagged as deleted.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // The return value is the number of rows added to the table, not the table's total row
            // count.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Select, true)]
        public virtual DSCyleriaPersonnelData.tblPersonalDataDataTable GetData() {
            // Fills a fresh table, so ClearBeforeFill is not consulted and the caller's existing
            // tables are not touched.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            DSCyleriaPersonnelData.tblPersonalDataDataTable dataTable = new DSCyleriaPersonnelData.tblPersonalDataDataTable();
            this.Adapter.Fill(dataTable);
            return dataTable;
        }
        
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillByFeeders(DSCyleriaPersonnelData.tblPersonalDataDataTable dataTable) {
            // Uses query 1, the feeder-list subset, with the same clearing rule as Fill.
            this.Adapter.SelectCommand = this.CommandCollection[1];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
        
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.Design.HelpKeywordAttribute("vs.data.TableAdapter")]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, false)]
        public virtual int FillWithChilds(DSCyleriaPersonnelData.tblPersonalDataDataTable dataTable) {
            // Uses query 2 with the same clearing rule as Fill, and returns the number of rows
            // added.
            this.Adapter.SelectCommand = this.CommandCollection[2];
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
