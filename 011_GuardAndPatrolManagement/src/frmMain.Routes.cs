/*
 * Keeps patrol routes and their checkpoints in the database, fills the route, personnel, calendar,
 * checkpoint, status and year pickers, and builds the per-day route table for a work group. Each
 * database step sets an adapter's connection string from conString before filling or writing, and
 * most methods catch exceptions and write them to the event log under _LogError plus the method
 * name. SaveRoute writes the route grid and then calls FillComboRoute and FillCheckBoxList.
 * SetupRoute and SaveCheckpointRoute write checkpoints for the route selected in cmbRoute and then
 * rebind gridRouteCheckpoints from the route-checkpoint view. AddDay and FillGridSelected bind
 * gridSelectPeriod to the same seven-column temporary table, with RouteID shown as a route picker.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using LayoutDesigner;
using System.Text;
using System.Resources;
using System.Reflection;
using System.Transactions;
using Janus.Windows.GridEX.EditControls;
using System.Diagnostics;
namespace GuardAndPatrolManagement
{
    public partial class frmMain : System.Windows.Forms.Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer, IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer, LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection, IApplicationAccessLevel
    {
        /// <summary>
        /// ذخیره سازی مسیر
        /// </summary>
        private void SaveRoute()
        {
            try
            {
                // A new adapter is created on each call, and its connection string must be set
                // before the first Fill, or it would use whatever string it was built with.
                DSTableAdapters.tblRouteTableAdapter tblRouteTableAdapter = new DSTableAdapters.tblRouteTableAdapter();
                tblRouteTableAdapter.Connection.ConnectionString = conString;
                DS.tblRouteDataTable tblRouteDataTable = new DS.tblRouteDataTable();
                // Loads every stored route so that each grid row can be classed as new or existing
                // by looking up its RouteID.
                tblRouteTableAdapter.Fill(tblRouteDataTable);
                GridEXRow[] rows = gridRoute.GetDataRows();
                foreach (GridEXRow row in rows)
                {
                    // An empty name in any row stops the whole save before the first row is
                    // written, because each Insert or Update runs on its own with no transaction
                    // around the loop, and new rows written before it would be inserted again.
                    if (Array.Exists(rows, r => r.Cells["RouteName"].Value.ToString() == ""))
                    {
                        MessageBox.Show("نام مسیر وارد شود");
                        return;
                    }
                    // A row whose RouteID matches no loaded route is treated as new. The Insert
                    // call passes only the trimmed name, so the route's ID comes from the
                    // database.
                    if (tblRouteDataTable.Select("RouteID ='" + row.Cells["RouteID"].Value.ToString().Trim() + "'").Length == 0)
                    {
                       
                        tblRouteTableAdapter.Insert(row.Cells["RouteName"].Value.ToString().Trim());
                    }
                    else
                    {

                        // Existing rows are updated by ID. int.Parse throws on a non-numeric
                        // RouteID, which goes to the outer catch and is only logged, and rows
                        // already handled in this loop stay written.
                        tblRouteTableAdapter.Update(row.Cells["RouteName"].Value.ToString().Trim(), int.Parse(row.Cells["RouteID"].Value.ToString()));
                    }
                }
                // Reloads after writing so the grid shows what the database now holds, including
                // IDs given to newly inserted routes.
                tblRouteTableAdapter.Fill(tblRouteDataTable);
                gridRoute.DataSource = tblRouteDataTable;
                // Rebinds all route combos so that new and renamed routes show up in the other
                // tabs.
                FillComboRoute();

                // A failure while refreshing the route list of gridSelectPeriod is ignored on
                // purpose, so that FillCheckBoxList below still runs.
                try
                {
                    tblRouteDataTable = tblRouteTableAdapter.SelectAll();
                    gridSelectPeriod.RootTable.Columns["RouteID"].ValueList.PopulateValueList(tblRouteDataTable, "RouteID", "RouteName");
                }
                catch { }

                // Rebuilds the checkpoint checkbox list after the route list has changed.
                FillCheckBoxList();
            }
            catch (Exception err)
            {
                // Only the exception message is logged; the user gets no message when the save
                // fails.
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }
        }
        /// <summary>
        /// پر کردن لیست مسیر ها
        /// </summary>
        private void FillComboRoute()
        {
            try
            {
                // Each call creates a fresh table, so the combos are rebound to new data rather
                // than refreshed in place.
                DSTableAdapters.tblRouteTableAdapter tblRouteTableAdapter = new DSTableAdapters.tblRouteTableAdapter();
                tblRouteTableAdapter.Connection.ConnectionString = conString;
                DS.tblRouteDataTable tblRouteDataTable = new DS.tblRouteDataTable();
                tblRouteTableAdapter.Fill(tblRouteDataTable);

                // All five route combos share one DataTable instance, so they share its data; only
                // cmbRoute starts with no selection, while the others select the first row, if any.
                cmbRoute.DataSource = tblRouteDataTable;
                cmbRoute.DisplayMember = "RouteName";
                cmbRoute.ValueMember = "RouteID";
                // cmbRoute starts with no route selected.
                cmbRoute.SelectedIndex = -1;

                cmbRouteMultiDay.DataSource = tblRouteDataTable;
                cmbRouteMultiDay.DisplayMember = "RouteName";
                cmbRouteMultiDay.ValueMember = "RouteID";
                // The row-count guard matters because setting SelectedIndex to 0 on an empty
                // ComboBox throws ArgumentOutOfRangeException. With no routes, the combo gets -1
                // instead.
                cmbRouteMultiDay.SelectedIndex = tblRouteDataTable.Rows.Count > 0 ? 0 : -1;

                cmbRouteTime.DataSource = tblRouteDataTable;
                cmbRouteTime.DisplayMember = "RouteName";
                cmbRouteTime.ValueMember = "RouteID";
                cmbRouteTime.SelectedIndex = tblRouteDataTable.Rows.Count > 0 ? 0 : -1;

                cmbInOrderRoute.DataSource = tblRouteDataTable;
                cmbInOrderRoute.DisplayMember = "RouteName";
                cmbInOrderRoute.ValueMember = "RouteID";
                cmbInOrderRoute.SelectedIndex = tblRouteDataTable.Rows.Count > 0 ? 0 : -1;

                cmbInorderTimeRoute.DataSource = tblRouteDataTable;
                cmbInorderTimeRoute.DisplayMember = "RouteName";
                cmbInorderTimeRoute.ValueMember = "RouteID";
                cmbInorderTimeRoute.SelectedIndex = tblRouteDataTable.Rows.Count > 0 ? 0 : -1;
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }
        }
        /// <summary>
        ///پر کردن لیست پرسنل
        /// </summary>
        private void FillComboPersonnel()
        {
            try
            {
                // This is a form-level adapter, not a local one, and its connection string is set
                // again on each call.
                vw_PatrolMansAndWorkGroupTableAdapter.Connection.ConnectionString = conString;
                DS.vw_PatrolMansAndWorkGroupDataTable vw_PatrolMansAndWorkGroupDataTable = new DS.vw_PatrolMansAndWorkGroupDataTable();
                vw_PatrolMansAndWorkGroupTableAdapter.Fill(vw_PatrolMansAndWorkGroupDataTable);

                // Both personnel combos share one table, showing PersonnelName and returning ID as
                // the selected value.
                cmbPersonnel.DataSource = vw_PatrolMansAndWorkGroupDataTable;
                cmbPersonnel.DisplayMember = "PersonnelName";
                cmbPersonnel.ValueMember = "ID";

                cmbPersonnelOrdertime.DataSource = vw_PatrolMansAndWorkGroupDataTable;
                cmbPersonnelOrdertime.DisplayMember = "PersonnelName";
                cmbPersonnelOrdertime.ValueMember = "ID";
                // Unlike the route combos, this index is set without a row-count check. With no
                // personnel rows it throws, and the catch below logs the error.
                cmbPersonnelOrdertime.SelectedIndex = 0;
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }
        }
        /// <summary>
        /// پر کردن لیست تقویم ها
        /// </summary>
        private void FillComboCalendar()
        {
            try
            {
                DSTableAdapters.tblCalendarTableAdapter tblCalendarTableAdapter = new DSTableAdapters.tblCalendarTableAdapter();
                tblCalendarTableAdapter.Connection.ConnectionString = conString;
                DS.tblCalendarDataTable tblCalendarDataTable = new DS.tblCalendarDataTable();
                tblCalendarTableAdapter.Fill(tblCalendarDataTable);

                // The calendar combo returns CalendarCode as its SelectedValue and shows
                // CalendarName.
                cmbCalendar.DataSource = tblCalendarDataTable;
                cmbCalendar.DisplayMember = "CalendarName";
                cmbCalendar.ValueMember = "CalendarCode";
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }

        }                
        /// <summary>
        /// ذخیره سازی ایستگاه های مسیر
        /// </summary>
        private void SaveCheckpointRoute()
        {
            try
            {
                // The resource manager supplies the localized messages shown below. Its base name
                // must match the embedded resource, or GetString fails.
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());

                // This flag stays true only while no Order value has been seen twice.
                bool CheckForValidate = true;

                DSTableAdapters.tblRouteCheckpointTableAdapter tblRouteCheckpointTableAdapter = new DSTableAdapters.tblRouteCheckpointTableAdapter();
                tblRouteCheckpointTableAdapter.Connection.ConnectionString = conString;
                DSTableAdapters.vw_RouteCheckPointTableAdapter vw_RouteCheckPointTableAdapter = new DSTableAdapters.vw_RouteCheckPointTableAdapter();
                vw_RouteCheckPointTableAdapter.Connection.ConnectionString = conString;
                GridEXRow[] rows = gridRouteCheckpoints.GetDataRows();

                // Order values are read from the DataTable behind the grid, not from the GridEX
                // rows. The cast throws if the grid is bound to anything else, and the outer catch
                // logs it.
                System.Data.DataTable dtTemp = (DataTable)gridRouteCheckpoints.DataSource;
                // The Hashtable is used as a set of trimmed Order strings, so the test compares
                // text. Orders 1, 2, 2 stop at the second "2", nothing is written and
                // msg_OrderRepeated is shown. "1" and "01" count as different values.
                Hashtable seenOrders = new Hashtable();
                foreach (DataRow item in dtTemp.Rows)
                {
                    if (seenOrders.Contains( item["Order"].ToString().Trim()))
                    {
                        CheckForValidate = false;
                        break;
                    }
                    seenOrders.Add(item["Order"].ToString().Trim(), string.Empty);
                }
                
                if (CheckForValidate == true)
                {
                    // Each row is checked and written in turn, so a row that fails a check returns
                    // only after the rows before it have been saved.
                    foreach (GridEXRow row in rows)
                    {
                        if (row.Cells["RouteName"].Value.ToString() == "")
                        {
                            MessageBox.Show("نام مسیر وارد شود");
                            return;
                        }
                        // MinInterval must not exceed MaxInterval, and equal values pass. Min 5
                        // and max 10 is written; min 10 and max 5 shows MinGreaterthanMax and
                        // stops. A non-numeric or empty value makes Convert.ToDecimal throw, and
                        // the error is logged.
                        if (Convert.ToDecimal(row.Cells["MinInterval"].Value.ToString().Trim()) <= Convert.ToDecimal(row.Cells["MaxInterval"].Value.ToString().Trim()))
                             tblRouteCheckpointTableAdapter.UpdateMinMaxOrder(row.Cells["MinInterval"].Value.ToString().Trim(), row.Cells["MaxInterval"].Value.ToString().Trim(), row.Cells["Order"].Value.ToString().Trim(), int.Parse(row.Cells["RouteID"].Value.ToString().Trim()), row.Cells["CheckpointTag"].Value.ToString().Trim());
                        else
                        {
                           MessageBox.Show(resources.GetString("MinGreaterthanMax"));
                            return;
                        }
                    }
                    // The rows are reloaded from the view so that the grid shows the stored values
                    // for the selected route.
                    vw_RouteCheckPointTableAdapter.Connection.ConnectionString = conString;
                    // The two if statements have no braces, so the inner one is the body of the
                    // outer one. A null or empty SelectedValue leaves the grid bound as it was.
                    if (cmbRoute.SelectedValue != null)

                        if (cmbRoute.SelectedValue.ToString() != "")
                            gridRouteCheckpoints.DataSource = vw_RouteCheckPointTableAdapter.GetByRouteID(int.Parse(cmbRoute.SelectedValue.ToString()));

                }
                else
                {
                    // Reached only when the duplicate check failed; in that case no row was
                    // written.
                    MessageBox.Show(resources.GetString("msg_OrderRepeated"));
                }
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }
        }
        /// <summary>
        /// پر کردن لیست ایستگاه ها داخل چک باکس
        /// </summary>
        private void FillCheckBoxList()
        {
            try
            {
                // When cmbRoute has no items, the checkbox list is left as it is and is not even
                // cleared.
                if (cmbRoute.Items.Count > 0)
                {
                    DSTableAdapters.tblCheckpointsTableAdapter tblCheckpointsTableAdapter = new DSTableAdapters.tblCheckpointsTableAdapter();
                    tblCheckpointsTableAdapter.Connection.ConnectionString = conString;
                    DS.tblCheckpointsDataTable tblCheckpointsDataTable = new DS.tblCheckpointsDataTable();
                    // The list is cleared before it is filled, so repeated calls, such as from
                    // SaveRoute, do not add duplicate items.
                    checkboxlistCheckpoint.Items.Clear();
                    tblCheckpointsTableAdapter.Fill(tblCheckpointsDataTable);

                    NewCheckboxListItem NewItem;
                    // Columns are read by position: the second column gives the item's text and
                    // the first gives its Tag, which SetupRoute later passes as the checkpoint
                    // key. Rows with an empty second column are skipped.
                    foreach (DataRow row in tblCheckpointsDataTable)
                    {
                        if (row[1].ToString() != "")
                        {
                            NewItem = new NewCheckboxListItem();
                            NewItem.Text = row[1].ToString();
                            NewItem.Tag = row[0].ToString();
                            checkboxlistCheckpoint.Items.Add(NewItem);
                        }
                    }
                }
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }
        }
        /// <summary>
        /// پر کردن در ماندگی ها
        /// </summary>
        private void FillCmbStatus()
        {
            // The items are cleared first so that calling this again does not add the two
            // localized statuses twice; the first one, OnTime, is preselected.
            cmbStatrusOrdertime.Items.Clear();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
            cmbStatrusOrdertime.Items.Add(resources.GetString("OnTime"));
            cmbStatrusOrdertime.Items.Add(resources.GetString("Missed"));
            cmbStatrusOrdertime.SelectedIndex = 0;
        }
        /// <summary>
        /// پر کردن سال میلادی
        /// </summary>
        private void FillCmbMiladiYear()
        {
            cmbMiladiYear.Items.Clear();
            // Adds eleven year strings, 2010 through 2020 inclusive, and preselects 2010.
            for (int i = 2010; i <= 2020; i++)
            {
                cmbMiladiYear.Items.Add(i.ToString());
            }
            cmbMiladiYear.SelectedIndex = 0;
        }
        /// <summary>
        /// پر کردن نقاط گشت زنی
        /// </summary>
        private void FillCmbCheckPoint()
        {
            DSTableAdapters.tblCheckpointsTableAdapter tblCheckpointsTableAdapter = new DSTableAdapters.tblCheckpointsTableAdapter();

            tblCheckpointsTableAdapter.Connection.ConnectionString = conString;
            DS.tblCheckpointsDataTable tblCheckpointsDataTable = new DS.tblCheckpointsDataTable();
            // There is no try/catch, so a database failure reaches the caller.
            tblCheckpointsTableAdapter.Fill(tblCheckpointsDataTable);

            // The checkpoint combo shows CheckpointName and returns CheckpointTag as its
            // SelectedValue.
            cmbInorderTimeCheckPoint.DataSource = tblCheckpointsDataTable;
            cmbInorderTimeCheckPoint.DisplayMember = "CheckpointName";
            cmbInorderTimeCheckPoint.ValueMember = "CheckpointTag";
        }
        /// <summary>
        /// حذف یک مسیر
        /// </summary>
        private void DeleteRoute()
        {
            try
            {
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                // Resource keys below must match their case exactly.
                resources.IgnoreCase = false;
                DialogResult result;

                string Caption = resources.GetString("Warning");
                string Message;

                Message = resources.GetString("msgWarningDelete");
                // The confirmation is asked first, but the working-group table below is loaded
                // whatever the answer is.
                result = MessageBox.Show(Message, Caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                DSTableAdapters.tblRouteTableAdapter tblRouteTableAdapter = new DSTableAdapters.tblRouteTableAdapter();
                tblRouteTableAdapter.Connection.ConnectionString = conString;
                DS.tblRouteDataTable tblRouteDataTable = new DS.tblRouteDataTable();

                //جدول تنظیمات گروه کاری
                WorkingGroupJunctionAdapter.Connection.ConnectionString = conString;
                DS.tblWorkingGroupJunctionDataTable tblWorkingGroupJunctionDataTable = new DS.tblWorkingGroupJunctionDataTable();
                // The whole junction table is loaded so that the code can test whether any work
                // group still uses the route.
                WorkingGroupJunctionAdapter.Fill(tblWorkingGroupJunctionDataTable);


                if (result == DialogResult.Yes)
                {
                    try
                    {
                        //جدول تاریخ ها
                        vw_RouteDateTableAdapter.Connection.ConnectionString = conString;
                        DS.vw_RouteDateDataTable vw_RouteDateDataTable = new DS.vw_RouteDateDataTable();
                        // The route ID is read from cell index 1 of the current grid row. If there
                        // is no current row, or the value is not numeric, this throws into the
                        // inner catch, which shows msgErrorDelete.
                        vw_RouteDateTableAdapter.FillByRoute(vw_RouteDateDataTable, int.Parse(gridRoute.CurrentRow.Cells[1].Value.ToString()));

                        //جدول زمان ها
                        vw_RouteTimeTableAdapter.Connection.ConnectionString = conString;
                        DS.vw_RouteTimeDataTable vw_RouteTimeDataTable = new DS.vw_RouteTimeDataTable();
                        vw_RouteTimeTableAdapter.FillByRoute(vw_RouteTimeDataTable, int.Parse(gridRoute.CurrentRow.Cells[1].Value.ToString()));

                        //جدول ترتیبی
                        vw_RouteInOrderTableAdapter.Connection.ConnectionString = conString;
                        DS.vw_RouteInOrderDataTable vw_RouteInOrderDataTable = new DS.vw_RouteInOrderDataTable();
                        vw_RouteInOrderTableAdapter.FillByRoute(vw_RouteInOrderDataTable, int.Parse(gridRoute.CurrentRow.Cells[1].Value.ToString()));


                        //اگر برای مسیر مورد نظر ازجدول تنظیمات گروه کاری در نظر گرفته نشده باشد
                        if (tblWorkingGroupJunctionDataTable.Select("RouteID=" + int.Parse(gridRoute.CurrentRow.Cells[1].Value.ToString())).Length == 0)
                        {
                            if (vw_RouteDateDataTable.Rows.Count == 0)
                            {
                                if (vw_RouteTimeDataTable.Rows.Count == 0)
                                {
                                    if (vw_RouteInOrderDataTable.Rows.Count == 0)
                                    {
                                        tblRouteTableAdapter.DeleteByID(int.Parse(gridRoute.CurrentRow.Cells[1].Value.ToString()));
                                    }
                                    else
                                    {
                                        Caption = resources.GetString("Exclamation");
                                        Message = resources.GetString("msg_AssigntoRouteInOrderTime");
                                        MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                    }
                                }
                                else
                                {
                                    Caption = resources.GetString("Exclamation");
                                    Message = resources.GetString("msg_AssigntoRouteOrderTime");
                                    MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                }
                            }
                            else
                            {
                                Caption = resources.GetString("Exclamation");
                                Message = resources.GetString("msg_AssigntoRouteDate");
                                MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                        }
                        else
                        {
                            Caption = resources.GetString("Exclamation");
                            Message = resources.GetString("msgAssignedRoute");
                            MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }


                    }
                    catch (Exception err)
                    {
                        // A failure here is both logged and shown to the user, unlike most
                        // failures in this file, which are only logged.
                        EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
                        Caption = resources.GetString("Error");
                        Message = resources.GetString("msgErrorDelete");
                        MessageBox.Show(Message, Caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

               // fetch is called whether the user answered Yes or No.
               fetch();

                //پر کردن کمبو بعد از حذف
                try
                {
                    // Reloads the route list of gridSelectPeriod so that a deleted route no longer
                    // appears there. This inner failure is logged separately so that the steps
                    // after it still run.
                    tblRouteDataTable = tblRouteTableAdapter.SelectAll();
                    gridSelectPeriod.RootTable.Columns["RouteID"].ValueList.PopulateValueList(tblRouteDataTable, "RouteID", "RouteName");
                }
                catch (Exception err)
                {
                    EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
                }

                // When no routes remain, the checkpoint grid is detached so that it stops showing
                // rows of a route that no longer exists.
                if (cmbRoute.Items.Count == 0)
                {
                    gridRouteCheckpoints.DataSource = null;
                }
                btnRouteSave.Focus();
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }

        }
        /// <summary>
        /// اخذ نقاط گشت زنی برای یک مسیر
        /// </summary>
        private void SetupRoute()
        {
            try
            {
                DSTableAdapters.tblRouteCheckpointTableAdapter tblRouteCheckpointTableAdapter = new DSTableAdapters.tblRouteCheckpointTableAdapter();
                tblRouteCheckpointTableAdapter.Connection.ConnectionString = conString;
                DS.tblRouteCheckpointDataTable tblRouteCheckpointDataTable = new DS.tblRouteCheckpointDataTable();
                // _Order keeps its value across iterations, so if the max-order query fails, the
                // last order read, or 0 at first, is used again.
                int _Order = 0;
                for (int i = 0; i < checkboxlistCheckpoint.Items.Count; i++)
                {
                    // The checked state of each item mirrors the route's checkpoints: checked
                    // items are inserted and unchecked ones deleted. Every checked item gets an
                    // insert on every call, not only newly checked ones.
                    if (checkboxlistCheckpoint.GetItemChecked(i))
                    {
                        try
                        {
                            try
                            {
                                //Select Max Order in Root with this Root ID
                                _Order = int.Parse(tblRouteCheckpointTableAdapter.SelectMaxOrder(int.Parse(cmbRoute.SelectedValue.ToString())).Value.ToString());
                            }
                            catch { }
                            // New links start with "10" for both the minimum and maximum interval
                            // and with the next order as a string. Any failure in this insert is
                            // swallowed without a log entry or message, and the loop goes on.
                            tblRouteCheckpointTableAdapter.Insert(int.Parse(cmbRoute.SelectedValue.ToString()), ((NewCheckboxListItem)this.checkboxlistCheckpoint.Items[i]).Tag, "10", "10", _Order + 1 + "");
                        }
                        catch { }
                    }
                    else
                    {

                        // Deletes are outside the inner try blocks, so a failure here ends the
                        // loop through the outer catch. A null SelectedValue also throws here.
                        tblRouteCheckpointTableAdapter.DeleteByRouteAndCheckpoint(int.Parse(cmbRoute.SelectedValue.ToString()), ((NewCheckboxListItem)this.checkboxlistCheckpoint.Items[i]).Tag);
                    }
                }

                DSTableAdapters.vw_RouteCheckPointTableAdapter vw_RouteCheckPointTableAdapter = new DSTableAdapters.vw_RouteCheckPointTableAdapter();
                vw_RouteCheckPointTableAdapter.Connection.ConnectionString = conString;

                // The same braceless nested check as in SaveCheckpointRoute: rebinding happens
                // only for a non-empty selected route.
                if (cmbRoute.SelectedValue != null)

                    if (cmbRoute.SelectedValue.ToString() != "")
                        gridRouteCheckpoints.DataSource = vw_RouteCheckPointTableAdapter.GetByRouteID(int.Parse(cmbRoute.SelectedValue.ToString()));
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }
        }
        /// <summary>
        /// پیش نمایش یک مسیر
        /// </summary>
        private void ShowPreview()
        {
            try
            {
                // The box is cleared first, so a failure later in the method leaves it empty
                // rather than showing an old preview.
                txtPreview.Text = "";
                string PreviewText = "";
                DSTableAdapters.vw_RouteCheckPointTableAdapter vw_RouteCheckPointTableAdapter = new DSTableAdapters.vw_RouteCheckPointTableAdapter();
                vw_RouteCheckPointTableAdapter.Connection.ConnectionString = conString;
                DS.vw_RouteCheckPointDataTable vw_RouteCheckPointDataTable = new DS.vw_RouteCheckPointDataTable();

                // With no route selected, the table stays empty and the preview becomes an empty
                // string.
                if (cmbRoute.SelectedValue != null)

                    if (cmbRoute.SelectedValue.ToString() != "")
                    {
                        vw_RouteCheckPointDataTable = vw_RouteCheckPointTableAdapter.GetByRouteID(int.Parse(cmbRoute.SelectedValue.ToString()));
                    }

                foreach (DataRow row in vw_RouteCheckPointDataTable.Rows)
                {
                    // Each checkpoint, in the order the view returns them, adds a bracketed name
                    // followed by fixed Persian text around its MinInterval and MaxInterval
                    // minutes and a closing arrow. Two checkpoints A and B give two such segments
                    // joined end to end, with A first.
                    PreviewText = PreviewText + "[ " + row["CheckpointName"] + " ]" + "<-حداقل" + row["MinInterval"] + " دقیقه" + " تا حداکثر" + row["MaxInterval"] + " دقیقه" + "->";
                }

                txtPreview.Text = PreviewText;
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }
        }
        /// <summary>
        /// تبدیل تاریخ میلادی به شمسی
        /// </summary>
        /// <param name="gDate"></param>
        /// <returns></returns>
        private string ConvertToShamsiDate(DateTime gDate)
        {
            try
            {
                // The date parts come from FarsiLibrary's PersianCalendar, not from the Gregorian
                // fields of gDate.
                FarsiLibrary.Utils.PersianCalendar pCalendar = new FarsiLibrary.Utils.PersianCalendar();

                string Day = "";
                string Month = "";
                string Year = "";
                string Date = "";

                Day = pCalendar.GetDayOfMonth(gDate).ToString();
                Month = pCalendar.GetMonth(gDate).ToString();
                Year = pCalendar.GetYear(gDate).ToString();
                // The month and day are padded to two digits and the year is not. Persian year
                // 1390, month 1, day 5 becomes "1390/01/05". Any exception returns an empty
                // string.
                if (pCalendar.GetMonth(gDate) < 10)
                    Month = "0" + Month;
                if (pCalendar.GetDayOfMonth(gDate) < 10)
                    Day = "0" + Day;
                Date = Year + "/" + Month + "/" + Day;
                return Date;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// تبدیل تاریخ شمسی به میلادی
        /// </summary>
        /// <param name="pDate"></param>
        /// <returns></returns>
        private DateTime ConvertToMiladiDate(string pDate)
        {
            try
            {
                FarsiLibrary.Utils.PersianCalendar pCalendar = new FarsiLibrary.Utils.PersianCalendar();


                DateTime Date;
                Date = DateTime.MinValue;

                // Splits on '/' and reads the parts as year, month and day, the same layout that
                // ConvertToShamsiDate produces. "1390/01/05" gives 1390, 1 and 5 at midnight.
                // Fewer than three parts or a non-numeric part returns DateTime.MinValue, so
                // callers must check for it.
                Date = pCalendar.ToDateTime(int.Parse(pDate.Split('/')[0].ToString()), int.Parse(pDate.Split('/')[1].ToString()), int.Parse(pDate.Split('/')[2].ToString()), 0, 0, 0, 0);

                return Date;
            }
            catch { return DateTime.MinValue; }
        }
        /// <summary>
        /// افزودن روز به لیست در قسمت مسیر گشت زنی گروه کاری
        /// </summary>
        private void AddDay()
        {
            try
            {
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                // The temporary table has seven columns, read by position below: 0 order, 1 work
                // group code, 2 Gregorian date, 3 Persian date, 4 day name, 5 day number and 6
                // RouteID. Columns added by name alone are string columns.
                DataTable dt = new DataTable();

                // Five column names come from resources, and the later grid settings look them up
                // with the same resource keys. PersianDate and RouteID use fixed names.
                dt.Columns.Add(resources.GetString("Order"));
                dt.Columns.Add(resources.GetString("WorkGroupCode"));

                dt.Columns.Add(resources.GetString("Date"));
                dt.Columns.Add("PersianDate");

                dt.Columns.Add(resources.GetString("Day"));
                dt.Columns.Add(resources.GetString("DayNumber"));

                dt.Columns.Add("RouteID");


                string WorkGroupCode = "";
                // An empty work group code text leaves the code as an empty string in every row.
                if (this.txtWorkGroupCode.Text != "")
                    WorkGroupCode = this.txtWorkGroupCode.Text;

                // With an empty period the table has no rows, but the grid is still bound and set
                // up. A non-numeric period makes int.Parse throw, and the error is logged without
                // rebinding.
                if (!string.IsNullOrEmpty(txtWorkingGroupPeriod.Text))
                {
                    //الحاق روز های بازه گشت زنی به لیست موقت گشت زنی
                    for (int i = 0; i < int.Parse(this.txtWorkingGroupPeriod.Text); i++)
                    {
                        DataRow dtRow = dt.NewRow();
                        dtRow[1] = WorkGroupCode;//کد گروه کاری
                        // Day i is the picked date plus i days. A period of 3 from date D gives
                        // rows with orders 1, 2 and 3, day numbers 0, 1 and 2, and dates D, D+1
                        // and D+2. ToShortDateString follows the current culture.
                        dtRow[2] = faDatePickerWorkGroup.SelectedDateTime.Date.AddDays(i).Date.ToShortDateString();//ذخیره تاریخ میلادی
                        dtRow[3] = this.ConvertToShamsiDate(faDatePickerWorkGroup.SelectedDateTime.Date.AddDays(i).Date);//تبدیل به شمسی
                        // The resource key is the English DayOfWeek name in lower case, such as
                        // "monday", so that each language resource can give its own day name.
                        dtRow[4] = resources.GetString(faDatePickerWorkGroup.SelectedDateTime.Date.AddDays(i).Date.DayOfWeek.ToString().ToLower());//تبدیل روز تاریخ به روز مورد قبول در دات نت در زبان های مختلف
                        dtRow[5] = i;//شماره روز
                        // Each new day starts with no route; the user picks one in the RouteID
                        // column.
                        dtRow[6] = "";


                        dtRow[0] = i + 1;

                        dt.Rows.Add(dtRow);
                    }
                }
                //نمایش لیست در گرید لیست گشت زنی
                gridSelectPeriod.SetDataBinding(dt, "");
                gridSelectPeriod.RetrieveStructure();

                //Fill Combo Route in Grid Select Period
                DSTableAdapters.tblRouteTableAdapter tblRouteTableAdapter = new DSTableAdapters.tblRouteTableAdapter();
                DS.tblRouteDataTable tblRouteDataTable = new DS.tblRouteDataTable();
                tblRouteTableAdapter.Connection.ConnectionString = conString;
                // The RouteID column keeps route IDs but shows route names through a value list
                // filled from every route. Comparing by Text makes sorting and comparison use the
                // shown name.
                tblRouteDataTable = tblRouteTableAdapter.SelectAll();
                gridSelectPeriod.RootTable.Columns["RouteID"].EditType = Janus.Windows.GridEX.EditType.MultiColumnCombo;
                gridSelectPeriod.RootTable.Columns["RouteID"].Selectable = true;
                gridSelectPeriod.RootTable.Columns["RouteID"].Caption = resources.GetString("Route");
                gridSelectPeriod.RootTable.Columns["RouteID"].Width = 200;
                gridSelectPeriod.RootTable.Columns["RouteID"].HasValueList = true;
                gridSelectPeriod.RootTable.Columns["RouteID"].ValueList.PopulateValueList(tblRouteDataTable, "RouteID", "RouteName");
                gridSelectPeriod.RootTable.Columns["RouteID"].DefaultGroupInterval = GroupInterval.Value;
                gridSelectPeriod.RootTable.Columns["RouteID"].CompareTarget = Janus.Windows.GridEX.ColumnCompareTarget.Text;

                // Every visible column except RouteID is made read-only. WorkGroupCode, DayNumber
                // and Date stay in the table but are hidden.
                gridSelectPeriod.RootTable.Columns[resources.GetString("WorkGroupCode")].Visible = false;
                gridSelectPeriod.RootTable.Columns[resources.GetString("WorkGroupCode")].EditType = Janus.Windows.GridEX.EditType.NoEdit;

                gridSelectPeriod.RootTable.Columns[resources.GetString("DayNumber")].Visible = false;
                gridSelectPeriod.RootTable.Columns[resources.GetString("Day")].EditType = Janus.Windows.GridEX.EditType.NoEdit;



                gridSelectPeriod.RootTable.Columns[resources.GetString("Order")].EditType = Janus.Windows.GridEX.EditType.NoEdit;


                gridSelectPeriod.RootTable.Columns[resources.GetString("Date")].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                gridSelectPeriod.RootTable.Columns[resources.GetString("Date")].Visible = false;

                gridSelectPeriod.RootTable.Columns["PersianDate"].Caption = resources.GetString("PersianDate");
                gridSelectPeriod.RootTable.Columns["PersianDate"].EditType = Janus.Windows.GridEX.EditType.NoEdit;

                gridSelectPeriod.RootTable.Columns[resources.GetString("WorkGroupCode")].EditType = Janus.Windows.GridEX.EditType.NoEdit;
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }
        }
        /// <summary>
        /// پرکردن جدول گشت زنی گروه کاری بعد از انتخاب گروه کاری
        /// </summary>
        /// <param name="workGroupCode"></param>
        private void FillGridSelected(int workGroupCode)
        {
            try
            {
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                DS.vw_WorkingGroupJunctionDataTable vw_WorkingGroupJunctionDataTable = new DS.vw_WorkingGroupJunctionDataTable();
                vw_WorkingGroupJunctionAdapter.Connection.ConnectionString = conString;
                // When gridWorkGroup has no rows, gridSelectPeriod is left bound as it was.
                if (gridWorkGroup.RowCount > 0)
                {
                    // بازیابی جدول تنظیمات گروه کاری
                    vw_WorkingGroupJunctionDataTable = vw_WorkingGroupJunctionAdapter.GetByWorkGroupCode(workGroupCode);

                    //ایجاد جدول موقت تنظیمات گروه کاری
                    DataTable dt = new DataTable();

                    // Builds the same seven columns, in the same order, as AddDay, so that both
                    // methods feed gridSelectPeriod alike.
                    dt.Columns.Add(resources.GetString("Order"));
                    dt.Columns.Add(resources.GetString("WorkGroupCode"));

                    dt.Columns.Add(resources.GetString("Date"));
                    dt.Columns.Add("PersianDate");

                    dt.Columns.Add(resources.GetString("Day"));
                    dt.Columns.Add(resources.GetString("DayNumber"));

                    dt.Columns.Add("RouteID");



                    for (int i = 0; i < vw_WorkingGroupJunctionDataTable.Rows.Count; i++)
                    {
                        DataRow dtRow = dt.NewRow();
                        dtRow[1] = vw_WorkingGroupJunctionDataTable.Rows[i]["WorkGroupCode"].ToString();//کد گروه کاری
                        // Each row's date is WorkGroupStartDate plus the stored DayNumber days. A
                        // start date D with DayNumber 2 gives D+2. Both values are converted from
                        // their string form, so the start date is parsed with the current culture.
                        dtRow[2] = Convert.ToDateTime(vw_WorkingGroupJunctionDataTable.Rows[i]["WorkGroupStartDate"].ToString()).AddDays(Convert.ToInt32(vw_WorkingGroupJunctionDataTable.Rows[i]["DayNumber"].ToString())).Date.ToShortDateString();//ذخیره تاریخ میلادی
                        dtRow[3] = this.ConvertToShamsiDate(Convert.ToDateTime(vw_WorkingGroupJunctionDataTable.Rows[i]["WorkGroupStartDate"].ToString()).AddDays(Convert.ToInt32(vw_WorkingGroupJunctionDataTable.Rows[i]["DayNumber"].ToString())).Date);//تبدیل به شمسی
                        dtRow[4] = resources.GetString(Convert.ToDateTime(vw_WorkingGroupJunctionDataTable.Rows[i]["WorkGroupStartDate"].ToString()).AddDays(Convert.ToInt32(vw_WorkingGroupJunctionDataTable.Rows[i]["DayNumber"].ToString())).Date.DayOfWeek.ToString().ToLower());//تبدیل روز تاریخ به روز مورد قبول در دات نت در زبان های مختلف
                        string RouteID = "";
                        // A stored RouteID is kept only when the joined RouteName is non-empty.
                        // Otherwise the cell stays blank and the day shows no route.
                        if (vw_WorkingGroupJunctionDataTable.Rows[i]["RouteName"].ToString() != "")
                            RouteID = vw_WorkingGroupJunctionDataTable.Rows[i]["RouteID"].ToString();
                        dtRow[6] = RouteID;
                        // The DayNumber column gets the loop index and Order gets the index plus
                        // one, not the DayNumber stored in the view.
                        dtRow[5] = i;//شماره روز
                        dtRow[0] = i + 1;
                        dt.Rows.Add(dtRow);
                    }

                    //نمایش موقت لیست تنظیمات گروه کاری در گرید لیست گشت زنی
                    gridSelectPeriod.SetDataBinding(dt, "");
                    gridSelectPeriod.RetrieveStructure();

                    //پر کردن لیست مسیر در گرید تنظیمات گشت زنی گروه کاری
                    DSTableAdapters.tblRouteTableAdapter tblRouteTableAdapter = new DSTableAdapters.tblRouteTableAdapter();
                    DS.tblRouteDataTable tblRouteDataTable = new DS.tblRouteDataTable();
                    tblRouteTableAdapter.Connection.ConnectionString = conString;
                    // Loads every route for the RouteID picker, so a day's stored route ID is
                    // shown as its name.
                    tblRouteDataTable = tblRouteTableAdapter.SelectAll();
                    gridSelectPeriod.RootTable.Columns["RouteID"].EditType = Janus.Windows.GridEX.EditType.MultiColumnCombo;
                    gridSelectPeriod.RootTable.Columns["RouteID"].Selectable = true;
                    gridSelectPeriod.RootTable.Columns["RouteID"].Caption = resources.GetString("Route");
                    gridSelectPeriod.RootTable.Columns["RouteID"].Width = 200;
                    gridSelectPeriod.RootTable.Columns["RouteID"].HasValueList = true;
                    gridSelectPeriod.RootTable.Columns["RouteID"].ValueList.PopulateValueList(tblRouteDataTable, "RouteID", "RouteName");
                    gridSelectPeriod.RootTable.Columns["RouteID"].DefaultGroupInterval = GroupInterval.Value;
                    gridSelectPeriod.RootTable.Columns["RouteID"].CompareTarget = Janus.Windows.GridEX.ColumnCompareTarget.Text;

                    gridSelectPeriod.RootTable.Columns[resources.GetString("WorkGroupCode")].Visible = false;
                    gridSelectPeriod.RootTable.Columns[resources.GetString("WorkGroupCode")].EditType = Janus.Windows.GridEX.EditType.NoEdit;

                    // Unlike AddDay, this method also marks the hidden DayNumber column read-only.
                    gridSelectPeriod.RootTable.Columns[resources.GetString("DayNumber")].Visible = false;
                    gridSelectPeriod.RootTable.Columns[resources.GetString("DayNumber")].EditType = Janus.Windows.GridEX.EditType.NoEdit;

                    gridSelectPeriod.RootTable.Columns[resources.GetString("Date")].EditType = Janus.Windows.GridEX.EditType.NoEdit;
                    gridSelectPeriod.RootTable.Columns[resources.GetString("Date")].Visible = false;

                    gridSelectPeriod.RootTable.Columns["PersianDate"].Caption = resources.GetString("PersianDate");
                    gridSelectPeriod.RootTable.Columns["PersianDate"].EditType = Janus.Windows.GridEX.EditType.NoEdit;

                    gridSelectPeriod.RootTable.Columns[resources.GetString("WorkGroupCode")].EditType = Janus.Windows.GridEX.EditType.NoEdit;


                    // Order is read-only, so RouteID remains the only editable visible column.
                    gridSelectPeriod.RootTable.Columns[resources.GetString("Order")].EditType = Janus.Windows.GridEX.EditType.NoEdit;


                }
            }
            catch (Exception err)
            {
                EventLogHandler.WriteLog(err.Message, EventLogEntryType.Error, this._LogError + "." + MethodInfo.GetCurrentMethod().Name );
            }

        }
    }
}
