/*
 * Reads rows from the stored procedure dbo.pr_BaseEngineSelectInOutInRange into the typed table of
 * the same name; it builds no insert, update or delete commands. The connection, the command array
 * and the adapter are each created on first access through their properties. Fill writes its five
 * arguments into the single command by position, clears the table if asked, and runs the adapter.
 * The adapter's table mapping sends the result set to the typed table's columns.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
namespace InOutControl.Base.DataLayer.DSBaseCalculationEngineTableAdapters {
    /// <summary>
    ///Represents the connection and commands used to retrieve and save data.
    ///</summary>
    [global::System.ComponentModel.DesignerCategoryAttribute("code")]
    [global::System.ComponentModel.ToolboxItem(true)]
    [DataObject(true)]
    public class tblBaseEngineSelectInOutInRangeTableAdapter : global::System.ComponentModel.Component {
        
        /// <summary>
        /// Typed dataset adapter for tblBaseEngineSelectInOutInRange: the swipes of one card in a
        /// range of days and, within each day, in a range of minutes.
        /// </summary>
        private global::System.Data.SqlClient.SqlDataAdapter _adapter;
        
        /// <summary>
        /// Holds the one connection shared by every command. It is built from the settings string
        /// on first read of Connection unless a caller assigned one earlier.
        /// </summary>
        private global::System.Data.SqlClient.SqlConnection _connection;
        
        /// <summary>
        /// Has exactly one element; index 0 is the select command that Fill uses.
        /// </summary>
        private global::System.Data.SqlClient.SqlCommand[] _commandCollection;

        /// <summary>
        /// When false, Fill appends rows to whatever the table already holds instead of replacing
        /// them.
        /// </summary>
        private bool _clearBeforeFill;

        [DebuggerNonUserCode()]
        public tblBaseEngineSelectInOutInRangeTableAdapter() {
            // Defaults to true, so calling Fill again replaces the table's rows rather than piling
            // them up.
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
            set {
                this._connection = value;
                // Reading CommandCollection here builds the commands if they don't exist yet. Each
                // one then picks up the value just stored, so every command shares the assigned
                // connection.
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
            // "Table" is the name DataAdapter.Fill gives the first result set; this mapping routes
            // it to the typed table. Column names must match the procedure's output exactly, so
            // renaming a result column means changing it here too.
            tableMapping.SourceTable = "Table";
            tableMapping.DataSetTable = "tblBaseEngineSelectInOutInRange";
            tableMapping.ColumnMappings.Add("OrderID", "OrderID");
            tableMapping.ColumnMappings.Add("InOutCard", "InOutCard");
            tableMapping.ColumnMappings.Add("InOutDate", "InOutDate");
            tableMapping.ColumnMappings.Add("InOutTime", "InOutTime");
            tableMapping.ColumnMappings.Add("InOutType", "InOutType");
            tableMapping.ColumnMappings.Add("InOutHasExtraProperty", "InOutHasExtraProperty");
            tableMapping.ColumnMappings.Add("DeviceNumber", "DeviceNumber");
            this._adapter.TableMappings.Add(tableMapping);
        }

        [DebuggerNonUserCode()]
        private void InitConnection() {
            this._connection = new global::System.Data.SqlClient.SqlConnection();
            // The string is read only when the connection is first built, so an existing
            // connection keeps its original string.
            this._connection.ConnectionString = global::InOutControl.Base.DataLayer.Properties.Settings.Default.TimerInOutConnectionString;
        }
        
        [DebuggerNonUserCode()]
        private void InitCommandCollection() {
            this._commandCollection = new global::System.Data.SqlClient.SqlCommand[1];
            this._commandCollection[0] = new global::System.Data.SqlClient.SqlCommand();
            this._commandCollection[0].Connection = this.Connection;
            this._commandCollection[0].CommandText = "dbo.pr_BaseEngineSelectInOutInRange";
            this._commandCollection[0].CommandType = global::System.Data.CommandType.StoredProcedure;
            // Fill sets values by index (1 to 5), so the order of these Add calls must stay fixed;
            // index 0 only receives the procedure's return value.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@RETURN_VALUE", global::System.Data.SqlDbType.Int, 4, global::System.Data.ParameterDirection.ReturnValue, 10, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@InOutCard", global::System.Data.SqlDbType.NChar, 10, global::System.Data.ParameterDirection.Input, 0, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // A SmallDateTime parameter only accepts dates from 1900-01-01 to 2079-06-06. A
            // DateTime outside that range makes the command fail when it runs.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartDate", global::System.Data.SqlDbType.SmallDateTime, 4, global::System.Data.ParameterDirection.Input, 16, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndDate", global::System.Data.SqlDbType.SmallDateTime, 4, global::System.Data.ParameterDirection.Input, 16, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            // A SmallInt has the same range as a C# short, so any StartTime or EndTime value
            // passes through unchanged.
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@StartTime", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, 5, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
            this._commandCollection[0].Parameters.Add(new global::System.Data.SqlClient.SqlParameter("@EndTime", global::System.Data.SqlDbType.SmallInt, 2, global::System.Data.ParameterDirection.Input, 5, 0, null, global::System.Data.DataRowVersion.Current, false, null, "", "", ""));
        }
        
        [DebuggerNonUserCode()]
        [global::System.ComponentModel.DataObjectMethodAttribute(global::System.ComponentModel.DataObjectMethodType.Fill, true)]
        public virtual int Fill(DSBaseCalculationEngine.tblBaseEngineSelectInOutInRangeDataTable dataTable, string InOutCard, global::System.DateTime StartDate, global::System.DateTime EndDate, short StartTime, short EndTime) {
            // The select command is reassigned on every call, so the adapter always runs command 0
            // with the values set below.
            this.Adapter.SelectCommand = this.CommandCollection[0];
            // A null card is sent as DBNull so the parameter still carries a value when the
            // command executes.
            if ((InOutCard == null)) {
                this.Adapter.SelectCommand.Parameters[1].Value = global::System.DBNull.Value;
            }
            else {
                this.Adapter.SelectCommand.Parameters[1].Value = ((string)(InOutCard));
            }
            // The dates and times are value types and can't be null, so they are assigned directly
            // without a DBNull branch.
            this.Adapter.SelectCommand.Parameters[2].Value = ((global::System.DateTime)(StartDate));
            this.Adapter.SelectCommand.Parameters[3].Value = ((global::System.DateTime)(EndDate));
            this.Adapter.SelectCommand.Parameters[4].Value = ((short)(StartTime));
            this.Adapter.SelectCommand.Parameters[5].Value = ((short)(EndTime));
            if ((this.ClearBeforeFill == true)) {
                dataTable.Clear();
            }
            // If the connection is closed, DataAdapter.Fill opens it and closes it again
            // afterwards. The value returned is the number of rows added or refreshed, and 0 means
            // the procedure returned no rows.
            int returnValue = this.Adapter.Fill(dataTable);
            return returnValue;
        }
    }
}
