/*
 * Saves, cancels and deletes records on the main form's tabs for work groups, devices, checkpoint
 * groups, events, guards, checkpoints and received device visits. Each action is gated by the
 * tab's Save button: saving runs only while it is enabled, and most deletes run only while it is
 * disabled, so the enabled state of the toolbar or buttons acts as the edit-mode flag shared by
 * these methods. Writes go through typed table adapters whose connection strings are set from
 * conString before use. Every save or delete ends with fetch() to reload the grids, and failures
 * are written to the event log under _LogError plus the method name, then reported with localized
 * message boxes. Deletes first check the related tables in memory and refuse when the record is
 * still referenced.
 */
using System;
using System.Windows.Forms;
using LicenseManager;
using System.Reflection;
using DatabaseManager;
using LayoutDesigner;
using System.Data;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Data.OleDb;
using FarsiLibrary.Win;
using System.Text.RegularExpressions;
using System.Net.Sockets;
using FarsiLibrary.Utils;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.GridEX;
using System.IO.Ports;
using System.Diagnostics;
using Janus.Windows.GridEX.Export;
using Stimulsoft.Report;

namespace GuardAndPatrolManagement
{
    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer, IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer, ILicenseData, IDatabaseConnection, IApplicationAccessLevel
    {
        #region Work Group information
        /// <summary>
        /// Inserts a new work group (NewW) or updates the selected one, rewrites its rotation rows
        /// from gridSelectPeriod, and then rebuilds its dated route schedule. The local result
        /// counter decides every later step: the schedule rebuild and the switch back to view mode
        /// happen only when the last adapter call returned 1.
        /// </summary>
        private void SaveW()
        {
            // The Save button is enabled only in insert or edit mode, so a call outside those
            // modes does nothing.
            if (toolStripWorlGroup.tlbSave.Enabled)
            {

                // Captions and messages come from the assembly's resource file. Lookups are
                // case-sensitive, and the keys "DayNumber" and "WorkGroupCode" also supply the
                // rotation grid's column keys.
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;

                // This local adapter is used only to turn the route text in each grid row into a
                // route id.
                DSTableAdapters.tblRouteTableAdapter tblRouteTableAdapter = new DSTableAdapters.tblRouteTableAdapter();
                DS.tblRouteDataTable tblRouteTable = new DS.tblRouteDataTable();
                tblRouteTableAdapter.Connection.ConnectionString = conString;
                WorkingGroupJunctionAdapter.Connection.ConnectionString = conString;
                WorkGroupDateRouteTableAdapter.Connection.ConnectionString = conString;

                // If validateW fails, result stays 0, so neither the schedule rebuild nor the UI
                // reset below runs.
                bool bIsOK = validateW();
                int result = 0;
                int routeID = 0;
                bool isOkGrid = true;
                if (bIsOK == true)
                {
                    #region Insert & Update information
                    // NewW selects the insert branch. Otherwise the record with the code in
                    // txtWorkGroupCode is updated.
                    if (NewW == true)
                    {
                        try
                        {
                            // A new work group with an empty rotation grid is not inserted at all,
                            // and result stays 0 without any message.
                            if (gridSelectPeriod.RowCount > 0)
                            {
                                // Setting Row moves the grid's current row, which is how each
                                // row's cells are read through CurrentRow.
                                for (int a = 0; a < gridSelectPeriod.RowCount; a++)
                                {
                                    gridSelectPeriod.Row = a;
                                    // Every rotation day must have a route. The first empty one
                                    // shows the message, stops the scan and blocks the insert.
                                    if (gridSelectPeriod.CurrentRow.Cells["RouteID"].Text.ToString() == string.Empty)
                                    {
                                        result = 0;
                                        isOkGrid = false;
                                        string sErrormesage = resources.GetString("Error");
                                        string smessage = resources.GetString("msg_SelectAllRoute");
                                        MessageBox.Show(smessage, sErrormesage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        break;
                                    }
                                }
                                if (isOkGrid)
                                {

                                    // CheckOverlapRoute must also approve the rotation. When it
                                    // returns false, result stays 0 and this method shows no
                                    // message of its own.
                                    if (CheckOverlapRoute())
                                    {
                                        // Convert.ToByte throws for a period that is not a number
                                        // from 0 to 255. The catch below then treats it as a
                                        // failed save.
                                        result = WorkingGroupAdapter.Insert(txtWorkGroupName.Text, "", faDatePickerWorkGroup.SelectedDateTime.Date, Convert.ToByte(txtWorkingGroupPeriod.Text), int.Parse(cmbCalendar.SelectedValue.ToString()), false);
                                        // Insert returns a row count rather than the new key, so
                                        // the code is read back by the same name, start date and
                                        // period.
                                        int code = int.Parse(WorkingGroupAdapter.SelectCode(txtWorkGroupName.Text, faDatePickerWorkGroup.SelectedDateTime.Date, Convert.ToInt32(txtWorkingGroupPeriod.Text)).ToString());
                                        // Any junction rows already stored under this code are
                                        // cleared first, so the inserts below do not duplicate
                                        // them.
                                        WorkingGroupJunctionAdapter.Delete(code);
                                        for (int i = 0; i < gridSelectPeriod.RowCount; i++)
                                        {
                                            gridSelectPeriod.Row = i;
                                            if (gridSelectPeriod.CurrentRow.Cells["RouteID"].Text.ToString() != string.Empty)
                                            {
                                                // SelectRouteName is queried with the route text
                                                // shown in the cell, and its scalar result is parsed
                                                // as the route id stored in the junction row.
                                                routeID = int.Parse(tblRouteTableAdapter.SelectRouteName(gridSelectPeriod.CurrentRow.Cells["RouteID"].Text.ToString()).ToString());
                                                // result is overwritten by each junction insert, so
                                                // its final value is the count from the last
                                                // rotation row.
                                                result = WorkingGroupJunctionAdapter.Insert(code, Convert.ToByte(gridSelectPeriod.CurrentRow.Cells[resources.GetString("DayNumber")].Text), routeID);
                                            }
                                        }
                                    }

                                }
                            }



                            // The form is reset only after a successful insert (the start date once
                            // the schedule below has read it). A failed save leaves the entered
                            // values in place so they can be corrected.
                            if (result == 1)
                            {
                                toolStripWorlGroup.tlbNew.Enabled = true;
                                cmbCalendar.SelectedIndex = -1;

                            }
                        }
                        catch (Exception ex)
                        {
                            // The error is logged first. A message containing "duplicate" is shown
                            // as a warning about a repeated entry, and any other error as a
                            // generic save failure.
                            EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                            result = 0;
                            if (ex.Message.Contains("duplicate"))
                            {
                                String sError = resources.GetString("Exclamation");
                                String sDuplicate = resources.GetString("msgDuplicate");
                                MessageBox.Show(sDuplicate, sError, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }
                            else
                            {
                                String sError = resources.GetString("Error");
                                String sDuplicate = resources.GetString("msgErrorSave");
                                MessageBox.Show(sDuplicate, sError, MessageBoxButtons.OK, MessageBoxIcon.Error);

                            }

                        }
                    }
                    else
                    {
                        // The update branch runs the same per-row route check but has no RowCount
                        // guard. With an empty grid the scan passes and only the header update
                        // takes place.
                        try
                        {
                            for (int a = 0; a < gridSelectPeriod.RowCount; a++)
                            {
                                gridSelectPeriod.Row = a;
                                if (gridSelectPeriod.CurrentRow.Cells["RouteID"].Text.ToString() == string.Empty)
                                {
                                    result = 0;
                                    isOkGrid = false;
                                    string sErrormesage = resources.GetString("Error");
                                    string sSelectGuardMessage = resources.GetString("msg_SelectAllRoute");
                                    MessageBox.Show(sSelectGuardMessage, sErrormesage, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            }
                            if (isOkGrid)
                            {
                                if (CheckOverlapRoute())
                                {
                                    // The period is still limited to the byte range before being
                                    // widened to int. The key is taken from txtWorkGroupCode.
                                    result = WorkingGroupAdapter.Update(txtWorkGroupName.Text, "", faDatePickerWorkGroup.SelectedDateTime.Date, (int)Convert.ToByte(txtWorkingGroupPeriod.Text), int.Parse(cmbCalendar.SelectedValue.ToString()), int.Parse(txtWorkGroupCode.Text));
                                    // The junction rows to clear are found by the work-group code
                                    // in the rotation grid's current row, which the scan above
                                    // left on its last row, not by txtWorkGroupCode.
                                    WorkingGroupJunctionAdapter.Delete(int.Parse(gridSelectPeriod.CurrentRow.Cells[resources.GetString("WorkGroupCode")].Text));

                                    if (gridSelectPeriod.RowCount > 0)
                                    {
                                        for (int i = 0; i < gridSelectPeriod.RowCount; i++)
                                        {
                                            gridSelectPeriod.Row = i;
                                            if (gridSelectPeriod.CurrentRow.Cells["RouteID"].Text.ToString() != string.Empty)
                                            {
                                                routeID = int.Parse(tblRouteTableAdapter.SelectRouteName(gridSelectPeriod.CurrentRow.Cells["RouteID"].Text.ToString()).ToString());
                                                // Each row is reinserted under the work-group code
                                                // held in its own cell. result ends as the count
                                                // from the last insert, or as the Update count when
                                                // no row has a route.
                                                result = WorkingGroupJunctionAdapter.Insert(int.Parse(gridSelectPeriod.CurrentRow.Cells[resources.GetString("WorkGroupCode")].Text),
                                                    Convert.ToByte(gridSelectPeriod.CurrentRow.Cells[resources.GetString("DayNumber")].Text), routeID);
                                            }
                                        }
                                    }
                                }

                            }
                        }
                        catch (Exception ex)
                        {
                            EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                            result = 0;
                            String sError = resources.GetString("Error");
                            String sDuplicate = resources.GetString("msgErrorSave");
                            MessageBox.Show(sDuplicate, sError, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }

                    #endregion
                    // The dated schedule is rebuilt only after a save that ended with result 1.
                    try
                    {
                        if (result == 1)
                        {
                            FarsiLibrary.Utils.PersianCalendar persianCalendar = new FarsiLibrary.Utils.PersianCalendar();
                            // The schedule runs up to the first day of the next Persian year,
                            // measured from today's Persian year. For Persian year Y, ToDate is
                            // the Gregorian date of Y+1/01/01 as returned by ConvertToMiladiDate.
                            DateTime ToDate = ConvertToMiladiDate(Convert.ToString(persianCalendar.GetYear(DateTime.Now) + 1) + "/01/01");
                            DateTime FromDate = faDatePickerWorkGroup.SelectedDateTime.Date;
                            int routIndex = 0;
                            // The code is read back by name, start date and period, which serves
                            // both the insert and the update case because those fields hold the
                            // saved values.
                            int workGroupCodee = int.Parse(WorkingGroupAdapter.SelectCode(txtWorkGroupName.Text, faDatePickerWorkGroup.SelectedDateTime.Date, Convert.ToInt32(txtWorkingGroupPeriod.Text)).ToString());
                            // Dated rows from an earlier save are removed first, so re-saving
                            // replaces the schedule instead of adding to it.
                            WorkGroupDateRouteTableAdapter.DeleteByWorkGroup(workGroupCodee);
                            if (gridSelectPeriod.RowCount > 0)
                            {
                                // One dated row is written per day from the start date up to, but
                                // not including, ToDate. A start date on or after ToDate writes
                                // nothing.
                                for (; FromDate < ToDate; FromDate = FromDate.AddDays(1))
                                {
                                    // The route index cycles through the rotation by days elapsed
                                    // since the start date. With 3 rows, day 0 gives 0, day 4
                                    // gives 4 % 3 = 1 and day 5 gives 2.
                                    routIndex = FromDate.Subtract(faDatePickerWorkGroup.SelectedDateTime.Date).Days % gridSelectPeriod.RowCount;
                                    // GetrouteId is asked for the junction row matching this
                                    // zero-based index. If no row matches, Rows[0] throws and the
                                    // rebuild stops at that day.
                                    int route = int.Parse((WorkingGroupJunctionAdapter.GetrouteId(workGroupCodee, routIndex)).Rows[0]["RouteID"].ToString());
                                    WorkGroupDateRouteTableAdapter.Insert(workGroupCodee, route, FromDate);
                                }
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while building the schedule is only logged. result is still 1,
                        // so the form below still treats the save as successful.
                        EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                    }

                }
                // After a successful save the grids are reloaded, the work group at
                // positionWorkGroup is reselected with its rotation, and the tab returns to view
                // mode.
                if (result == 1)
                {
                    // The date picker is reset only now, after the schedule above has used the
                    // entered start date.
                    if (NewW) faDatePickerWorkGroup.SelectedDateTime = DateTime.Now.Date;
                    fetch();
                    gridWorkGroup.Row = positionWorkGroup;
                    FillGridSelected(int.Parse(gridWorkGroup.CurrentRow.Cells["WorkGroupCode"].Text));
                    // The row is set again after FillGridSelected so the work-group grid ends on
                    // the saved record.
                    gridWorkGroup.Row = positionWorkGroup;
                    toolStripWorlGroup.tlbSave.Enabled = false;
                    toolStripWorlGroup.tlbNew.Enabled = true;
                    toolStripWorlGroup.tlbEdit.Enabled = true;
                    toolStripWorlGroup.tlbDelete.Enabled = true;
                    toolStripWorlGroup.tlbCancel.Enabled = false;
                    txtWorkGroupName.Enabled = false;
                    grpSelectPeriod.Enabled = false;
                    txtWorkingGroupPeriod.Enabled = false;
                    faDatePickerWorkGroup.Enabled = false;
                    cmbCalendar.Enabled = false;
                    gridWorkGroup.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Runs SaveW, which itself checks that the tab is in edit mode.
        /// </summary>
        private void btnSaveW_Click(object sender, EventArgs e)
        {
            SaveW();
        }
        #endregion


        #region Device information
        /// <summary>
        /// Updates the name of the device whose code is in txtDeviceCode1. Devices are never
        /// inserted here, only renamed, and a device limit from nLimitationCount is applied first.
        /// </summary>
        private void SaveD()
        {
            // As with the other tabs, nothing happens unless the Save button shows edit mode.
            if (btnSaveD.Enabled)
            {

                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;
                int result = 0;
                // A limit of -1 means unlimited. Otherwise more grid rows than the limit refuses
                // the save: with a limit of 5, 6 rows are refused and 5 are allowed.
                if (nLimitationCount != -1)
                {
                    #region check number allowed
                    if (gridDevice.RowCount > nLimitationCount)
                    {
                        string sError = resources.GetString("Error");
                        string sDuplicate = resources.GetString("You cant insert new Device : Access is denied");
                        MessageBox.Show(sDuplicate, sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // On refusal the code box is cleared and the edit and delete buttons
                        // return, but txtDeviceName and btnCancelD keep their current state.
                        txtDeviceCode1.Text = string.Empty;
                        btnEditD.Enabled = true;
                        btnDeleteD.Enabled = true;
                        btnSaveD.Enabled = false;

                        return;
                    }
                    #endregion
                }
                bool bIsOK;
                bIsOK = validateD();
                if (bIsOK)
                {
                    // The same limit is checked again after validateD, with a different message
                    // key.
                    if (nLimitationCount != -1)
                        if (gridDevice.RowCount > nLimitationCount)
                        {
                            string sError = resources.GetString("Error");
                            string sDuplicate = resources.GetString("You cant insert neew check point : Access is denied");
                            MessageBox.Show(sDuplicate, sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            txtDeviceCode1.Text = string.Empty;
                            btnEditD.Enabled = true;
                            btnDeleteD.Enabled = true;
                            btnSaveD.Enabled = false;

                            return;
                        }
                    #region Insert & Update information
                    try
                    {
                        // The code is uppercased to match how device codes are looked up
                        // elsewhere, such as in DeleteD. The name box is cleared and the grids
                        // reloaded whatever count Update1 returns.
                        result = DeviceAdapter.Update1(txtDeviceName.Text, txtDeviceCode1.Text.ToUpper());
                        txtDeviceName.Text = string.Empty;
                        fetch();

                    }
                    catch (Exception ex)
                    {
                        EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        result = 0;
                        String sError = resources.GetString("Error");
                        String sDuplicate = resources.GetString("msgErrorSave");
                        MessageBox.Show(sDuplicate, sError, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    #endregion
                }
                // The device tab leaves edit mode only when exactly one row was updated. Otherwise
                // the inputs stay enabled for another try.
                if (result == 1)
                {
                    txtDeviceName.Enabled = false;
                    btnSaveD.Enabled = false;
                    btnCancelD.Enabled = false;
                    btnEditD.Enabled = true;
                    btnDeleteD.Enabled = true;
                    gridDevice.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Delegates to SaveD.
        /// </summary>
        private void btnSaveD_Click(object sender, EventArgs e)
        {

            SaveD();

        }
        #endregion

        #region Group information
        /// <summary>
        /// Discards group edits by clearing the inputs and rebuilding tableCheckpointGroup from the
        /// database for the group selected in gridGroups.
        /// </summary>
        private void CancelG()
        {
            btnNewG.Enabled = true;
            txtDeviceCode.Text = string.Empty;
            txtGroupName.Text = string.Empty;
            // The checkpoint list is cleared first, so it ends up empty when gridGroups has no
            // rows.
            tableCheckpointGroup.Rows.Clear();
            btnAdd.Enabled = false;
            btnRemove.Enabled = false;
            DS.tblJunctionsDataTable tblJunctionsTable = new DS.tblJunctionsDataTable();
            // All junction rows are loaded and then filtered in memory by the selected group's
            // DeviceCode, taken from cell 1.
            JunctionsAdapter.Fill(tblJunctionsTable);
            DataRow[] rowCheckpoints;

            if (gridGroups.RowCount != 0)
            {
                rowCheckpoints = tblJunctionsTable.Select("DeviceCode='" + gridGroups.CurrentRow.Cells[1].Value + "'");
                DS.tblCheckpointsDataTable dt = new DS.tblCheckpointsDataTable();
                CheckpointsAdapter.Fill(dt);
                tableCheckpointGroup.Rows.Clear();
                foreach (DataRow r in rowCheckpoints)
                {
                    try
                    {
                        // Each list row holds the junction's tag, the name in column 1 of the
                        // matching checkpoint, and two zeros. A tag with no checkpoint makes [0]
                        // throw, and the empty catch drops that row.
                        tableCheckpointGroup.Rows.Add(r[1],
                                                 dt.Select("CheckpointTag='" + r[1] + "'")[0][1], 0, 0);
                    }
                    catch
                    {

                    }
                }

            }

            // Rebinding shows the rebuilt table in the group's checkpoint grid.
            gridGroupsCheckpoints.DataSource = tableCheckpointGroup;
            // The error marks on the two group inputs are cleared so stale validation errors do
            // not stay visible.
            err.SetError(txtDeviceCode, string.Empty);
            err.SetError(txtGroupName, string.Empty);
            btnNewG.Focus();
        }
        private void btnCancelG_Click(object sender, EventArgs e)
        {
            CancelG();

        }
        #endregion

        #region Device information
        /// <summary>
        /// Leaves device edit mode by toggling enabled states only. The text in the boxes is not
        /// reloaded here.
        /// </summary>
        private void CancelD()
        {
            btnCancelD.Enabled = false;
            btnSaveD.Enabled = false;
            btnEditD.Enabled = true;
            btnDeleteD.Enabled = true;
            txtDeviceName.Enabled = false;
            txtDeviceCode1.Enabled = false;
            gridDevice.Enabled = true;
        }
        private void btnCancelD_Click(object sender, EventArgs e)
        {
            CancelD();
        }
        #endregion

        #region Work Group information
        /// <summary>
        /// Leaves work-group edit mode by resetting the toolstrip and locking the inputs. The
        /// entered values and the rotation grid are not reloaded.
        /// </summary>
        private void CancelW()
        {
            toolStripWorlGroup.tlbNew.Enabled = true;
            toolStripWorlGroup.tlbEdit.Enabled = true;
            toolStripWorlGroup.tlbSave.Enabled = false;
            toolStripWorlGroup.tlbDelete.Enabled = true;
            toolStripWorlGroup.tlbCancel.Enabled = false;
            txtWorkGroupName.Enabled = false;
            grpSelectPeriod.Enabled = false;
            txtWorkingGroupPeriod.Enabled = false;

            faDatePickerWorkGroup.Enabled = false;
            cmbCalendar.Enabled = false;
            gridWorkGroup.Enabled = true;
        }
        private void btnCancelW_Click(object sender, EventArgs e)
        {
            CancelW();
        }
        #endregion

        #region Event information
        /// <summary>
        /// Leaves event edit mode and clears every error mark on the form with err.Clear().
        /// </summary>
        private void CancelE()
        {
            toolStripEvent.tlbCancel.Enabled = false;
            toolStripEvent.tlbSave.Enabled = false;
            toolStripEvent.tlbNew.Enabled = true;
            toolStripEvent.tlbEdit.Enabled = true;
            toolStripEvent.tlbDelete.Enabled = true;
            txtEventName.Enabled = false;
            comboImportance.Enabled = false;
            err.Clear();
            gridEvents.Enabled = true;
            txtEventCode.Enabled = false;
        }
        private void btnCancelE_Click_1(object sender, EventArgs e)
        {
            CancelE();
        }
        #endregion

        #region Guard information
        /// <summary>
        /// Leaves guard edit mode, including the picture controls and their select and delete
        /// links. Unlike CancelE and CancelC, it does not clear error marks.
        /// </summary>
        private void CancelP()
        {
            btnCancelP.Enabled = false;
            btnSaveP.Enabled = false;
            btnEditP.Enabled = true;
            btnDeleteP.Enabled = true;
            txtPersonnelCode.Enabled = false;
            txtFirstName.Enabled = false;
            picGuard.Enabled = false;
            linklblDeletePic.Enabled = false;
            linklblSelectPic.Enabled = false;
            txtLastName.Enabled = false;
            txtID.Enabled = false;
            cmbGroupName.Enabled = false;
            gridGuards.Enabled = true;
        }
        private void btnCancelP_Click_1(object sender, EventArgs e)
        {
            CancelP();
        }
        #endregion

        #region Check point information
        /// <summary>
        /// Leaves checkpoint edit mode, leaves the New button enabled, and clears every error mark.
        /// </summary>
        private void CancelC()
        {
            btnCancelC.Enabled = false;
            btnSaveC.Enabled = false;
            btnNewC.Enabled = true;
            btnEditC.Enabled = true;
            btnDeleteC.Enabled = true;
            txtCheckpointName.Enabled = false;
            err.Clear();

            txtTag.Enabled = false;
            gridCheckpoints.Enabled = true;
        }
        private void btnCancelC_Click_1(object sender, EventArgs e)
        {
            CancelC();
        }
        #endregion

        #region Event information
        /// <summary>
        /// Deletes the event selected in gridEvents after confirmation. It runs only when the event
        /// tab is not in edit mode.
        /// </summary>
        private void DeleteE()
        {
            if (!toolStripEvent.tlbSave.Enabled)
            {
                EventsAdapter.Connection.ConnectionString = conString;

                //##################################################
                #region get Resource
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;
                #endregion
                //##################################################
                DialogResult result;
                String sWarning = resources.GetString("Warning");
                String sDelete = resources.GetString("msgWarningDelete");
                result = MessageBox.Show(sDelete, sWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {

                    try
                    {
                        // The event is deleted by the value in cell 0 of the selected row, and the
                        // grids are then reloaded.
                        EventsAdapter.Delete1(gridEvents.CurrentRow.Cells[0].Value.ToString());
                        fetch();

                    }
                    catch (Exception ex)
                    {
                        // On failure the grids are not reloaded. The error is logged and a
                        // delete-error message is shown.
                        EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        sWarning = resources.GetString("Error");
                        sDelete = resources.GetString("msgErrorDelete");
                        MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
            }
        }
        private void btnDeleteE_Click(object sender, EventArgs e)
        {
            DeleteE();
        }
        #endregion

        #region Check point information
        /// <summary>
        /// Deletes the selected checkpoint only when no group junction and no route refers to its
        /// uppercased tag. It runs only when the checkpoint tab is not in edit mode.
        /// </summary>
        private void DeleteC()
        {
            if (!btnSaveC.Enabled)
            {
                //##################################################
                #region get Resource
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;
                #endregion
                //##################################################
                DialogResult result;
                String sWarning = resources.GetString("Warning");
                String sDelete = resources.GetString("msgWarningDelete");
                // The confirmation is asked before the route checkpoints are loaded. If loading
                // them fails, the method returns silently even after the user answered Yes.
                result = MessageBox.Show(sDelete, sWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                DSTableAdapters.tblRouteCheckpointTableAdapter tblRouteCheckpointTableAdapterr = new DSTableAdapters.tblRouteCheckpointTableAdapter();
                DS.tblRouteCheckpointDataTable tblRouteCheckpointTablee = new DS.tblRouteCheckpointDataTable();
                tblRouteCheckpointTableAdapterr.Connection.ConnectionString = conString;
                JunctionsAdapter.Connection.ConnectionString = conString;
                CheckpointsAdapter.Connection.ConnectionString = conString;
                try
                {
                    tblRouteCheckpointTableAdapterr.Fill(tblRouteCheckpointTablee);
                }
                catch
                {

                    return;
                }
                if (result == DialogResult.Yes)
                {
                    DS.tblJunctionsDataTable tblJunctionsTable = new DS.tblJunctionsDataTable();
                    JunctionsAdapter.Fill(tblJunctionsTable);
                    // The junction check, the route check and the delete all use the grid's
                    // selected row.
                    if (tblJunctionsTable.Select("CheckpointTag='" + gridCheckpoints.CurrentRow.Cells[0].Value.ToString().ToUpper() + "'").Length == 0)
                    {
                        try
                        {
                            // A checkpoint that is in no group but is used on a route is kept, and
                            // the same "assigned" warning is shown.
                            if (tblRouteCheckpointTablee.Select("CheckpointTag ='" + gridCheckpoints.CurrentRow.Cells[0].Value.ToString().ToUpper() + "'").Length == 0)
                                CheckpointsAdapter.Delete(gridCheckpoints.CurrentRow.Cells[0].Value.ToString().ToUpper());
                            else
                            {
                                sWarning = resources.GetString("Exclamation");
                                sDelete = resources.GetString("msgAssignedCheckpoint");
                                MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            }

                            // The checkbox list and grids are refreshed after the route check
                            // whether or not the delete took place.
                            FillCheckBoxList();
                            fetch();
                        }
                        catch (Exception ex)
                        {
                            EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                            sWarning = resources.GetString("Error");
                            sDelete = resources.GetString("msgErrorDelete");
                            MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                    else
                    {
                        sWarning = resources.GetString("Exclamation");
                        sDelete = resources.GetString("msgAssignedCheckpoint");
                        MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
                // The checkbox list is refreshed whether or not the user confirmed. The call after
                // this block also runs when the tab is in edit mode.
                FillCheckBoxList();
            }
            FillCheckBoxList();
        }
        private void btnDeleteC_Click(object sender, EventArgs e)
        {
            DeleteC();
        }
        #endregion

        #region Group information
        /// <summary>
        /// Deletes the selected checkpoint group after confirmation, unless a guard record still
        /// uses its DeviceCode. It then rebuilds the group's checkpoint list in the same way as
        /// CancelG. Unlike the other deletes, it is not gated by the Save button.
        /// </summary>
        private void btnDeleteG_Click(object sender, EventArgs e)
        {
            //##################################################
            #region get Resource
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;
            #endregion
            //##################################################
            DialogResult result;
            String sWarning = resources.GetString("Warning");
            String sDelete = resources.GetString("msgWarningDelete");
            result = MessageBox.Show(sDelete, sWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {


                DS.tblPatrolMansDataTable tblPatrolManTable = new DS.tblPatrolMansDataTable();
                PatrolMansAdapter.Connection.ConnectionString = conString;
                PatrolMansAdapter.Fill(tblPatrolManTable);
                // The group key is the DeviceCode in cell 1 of the selected group row. Any guard
                // with that code blocks the delete.
                if (tblPatrolManTable.Select("DeviceCode='" + gridGroups.CurrentRow.Cells[1].Value.ToString() + "'").Length == 0)
                {
                    try
                    {
                        // The group row is deleted first and its checkpoint junctions second, then
                        // the grids are reloaded.
                        GroupsAdapter.Delete(gridGroups.CurrentRow.Cells[1].Value.ToString());
                        JunctionsAdapter.Delete(gridGroups.CurrentRow.Cells[1].Value.ToString());
                        fetch();

                    }
                    catch (Exception ex)
                    {
                        EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        sWarning = resources.GetString("Error");
                        sDelete = resources.GetString("msgErrorDelete");
                        MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
                else
                {
                    sWarning = resources.GetString("Exclamation");
                    sDelete = resources.GetString("msgAssignedGroup");
                    MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
            }
            // After any outcome, the checkpoint list is rebuilt for whichever group is now
            // current. Tags without a checkpoint are skipped by the empty catch.
            DS.tblJunctionsDataTable tblJunctionsTable = new DS.tblJunctionsDataTable();
            JunctionsAdapter.Fill(tblJunctionsTable);
            DataRow[] rowCheckpoints;

            if (gridGroups.RowCount != 0)
            {

                rowCheckpoints = tblJunctionsTable.Select("DeviceCode='" + gridGroups.CurrentRow.Cells[1].Value + "'");
                DS.tblCheckpointsDataTable dt = new DS.tblCheckpointsDataTable();
                CheckpointsAdapter.Fill(dt);
                tableCheckpointGroup.Rows.Clear();
                foreach (DataRow r in rowCheckpoints)
                {
                    try
                    {
                        tableCheckpointGroup.Rows.Add(r[1],
                                                 dt.Select("CheckpointTag='" + r[1] + "'")[0][1],
                                                 0
                                                 , 0);
                    }
                    catch
                    {


                    }
                }
            }

            gridGroupsCheckpoints.DataSource = tableCheckpointGroup;
            btnNewG.Focus();
        }
        #endregion

        #region Guard information
        /// <summary>
        /// Deletes the guard selected in gridGuards after confirmation, only when the guard tab is
        /// not in edit mode.
        /// </summary>
        private void DeleteP()
        {
            if (!btnSaveP.Enabled)
            {
                PatrolMansAdapter.Connection.ConnectionString = conString;


                //##################################################
                #region get Resource
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;
                #endregion
                //##################################################
                DialogResult result;
                String sWarning = resources.GetString("Warning");
                String sDelete = resources.GetString("msgWarningDelete");
                result = MessageBox.Show(sDelete, sWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {

                    try
                    {
                        // The delete is keyed by the values in cells 5 and 3 of the selected guard
                        // row.
                        PatrolMansAdapter.Delete(gridGuards.CurrentRow.Cells[5].Value.ToString(), gridGuards.CurrentRow.Cells[3].Value.ToString());
                        fetch();

                    }
                    catch (Exception ex)
                    {
                        EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        sWarning = resources.GetString("Error");
                        sDelete = resources.GetString("msgErrorDelete");
                        MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
        }

        private void btnDeleteP_Click(object sender, EventArgs e)
        {
            DeleteP();
        }
        #endregion

        #region Work Group information
        /// <summary>
        /// Deletes the selected work group, its rotation rows and its dated routes. This is refused
        /// when any guard record still carries its code, and it runs only when the tab is not in
        /// edit mode.
        /// </summary>
        private void DeleteW()
        {
            if (!toolStripWorlGroup.tlbSave.Enabled)
            {

                //##################################################
                #region get Resource
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;
                #endregion
                //##################################################
                DialogResult result;
                String sWarning = resources.GetString("Warning");
                String sDelete = resources.GetString("msgWarningDelete");
                PatrolMansAdapter.Connection.ConnectionString = conString;
                WorkingGroupAdapter.Connection.ConnectionString = conString;

                DS.tblPatrolMansDataTable tblPatrolMansTable = new DS.tblPatrolMansDataTable();
                PatrolMansAdapter.Fill(tblPatrolMansTable);
                // The code from cell 0 is parsed to an int so the filter compares numbers. When a
                // guard uses the group, the user is warned without a confirmation prompt.
                if (tblPatrolMansTable.Select("WorkGroupCode =" + int.Parse(gridWorkGroup.CurrentRow.Cells[0].Value.ToString())).Length == 0)
                {
                    result = MessageBox.Show(sDelete, sWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                    if (result == DialogResult.Yes)
                    {
                        DS.tblWorkingGroupDataTable tblWorkingGroupTable = new DS.tblWorkingGroupDataTable();
                        WorkingGroupAdapter.Fill(tblWorkingGroupTable);
                        try
                        {
                            // The work-group row goes first. If it throws, the rotation and dated
                            // rows are left in place and the error is shown.
                            WorkingGroupAdapter.Delete(int.Parse(gridWorkGroup.CurrentRow.Cells[0].Value.ToString()));
                            // Its rotation and dated routes go with it, or its routes would stay in use.
                            WorkingGroupJunctionAdapter.Connection.ConnectionString = conString;
                            WorkGroupDateRouteTableAdapter.Connection.ConnectionString = conString;
                            WorkingGroupJunctionAdapter.Delete(int.Parse(gridWorkGroup.CurrentRow.Cells[0].Value.ToString()));
                            WorkGroupDateRouteTableAdapter.DeleteByWorkGroup(int.Parse(gridWorkGroup.CurrentRow.Cells[0].Value.ToString()));
                            fetch();

                        }
                        catch (Exception ex)
                        {
                            EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                            sWarning = resources.GetString("Error");
                            sDelete = resources.GetString("msgErrorDelete");
                            MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Error);

                        }
                    }
                }
                else
                {
                    sWarning = resources.GetString("Exclamation");
                    sDelete = resources.GetString("msgAssignedWorkgroup");
                    MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Warning);

                }
                // New stays available whatever the outcome. When the last work group is gone, the
                // rotation grid is unbound so it does not show the deleted group's days.
                toolStripWorlGroup.tlbNew.Enabled = true;
                if (gridWorkGroup.RowCount == 0)
                    gridSelectPeriod.DataSource = null;
            }
        }
        private void btnDeleteW_Click(object sender, EventArgs e)
        {
            DeleteW();
        }
        #endregion


        #region Device information
        /// <summary>
        /// Deletes the device selected in gridDevice by its uppercased code after confirmation,
        /// only outside edit mode.
        /// </summary>
        private void DeleteD()
        {
            if (!btnSaveD.Enabled)
            {
                DeviceAdapter.Connection.ConnectionString = conString;
                //##################################################
                #region get Resource
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;
                #endregion
                //##################################################
                DialogResult result;
                String sWarning = resources.GetString("Warning");
                String sDelete = resources.GetString("msgWarningDelete");
                result = MessageBox.Show(sDelete, sWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {

                    try
                    {

                        DeviceAdapter.DeletebyCode(gridDevice.CurrentRow.Cells[0].Value.ToString().ToUpper());
                        fetch();
                    }
                    catch (Exception ex)
                    {
                        EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        sWarning = resources.GetString("Error");
                        sDelete = resources.GetString("msgErrorDelete");
                        MessageBox.Show(sDelete, sWarning, MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }
            }
        }
        private void btnDeleteD_Click(object sender, EventArgs e)
        {
            DeleteD();
        }
        #endregion

        #region DeviceData
        /// <summary>
        /// After confirmation, the received visit selected in the data-gathering grid is deleted
        /// and the grids are refreshed.
        /// </summary>
        private void DeleteDG()
        {
            // Any exception in this method, including a failed delete, is swallowed by the empty
            // catch below, with no log entry or message.
            try
            {
                System.Resources.ResourceManager resources = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;
                DialogResult result;
                String sWarning = resources.GetString("Warning");
                String sDelete = resources.GetString("msgWarningDelete");
                result = MessageBox.Show(sDelete, sWarning, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    DS.tblDeviceDataDataTable tblDeviceData = new DS.tblDeviceDataDataTable();
                    DeviceDataAdapter.Connection.ConnectionString = conString;
                    DeviceDataAdapter.Fill(tblDeviceData);
                    // The visit is the DataRowView behind dataGridView1's current row. It is null
                    // when no row is selected or the row is not bound to a DataView, and then
                    // nothing is deleted.
                    DataRowView visit = dataGridView1.CurrentRow == null ? null : dataGridView1.CurrentRow.DataBoundItem as DataRowView;
                    if (visit != null)
                    {
                        // The stored visit is matched on device code, tag code, guard id, date and
                        // time. The cast throws if Date holds no DateTime, and the catch below
                        // hides that.
                        DeviceDataAdapter.DeleteVisit(visit["DeviceCode"].ToString(), visit["TagCode"].ToString(), visit["PatrolManId"].ToString(), (DateTime)visit["Date"], visit["Time"].ToString());
                        // Marking the bound row deleted removes it from the view immediately,
                        // before fetch reloads the grids.
                        visit.Delete();
                    }
                    fetch();
                }
            }
            catch { }
        }
        private void btnDGDelete_Click(object sender, EventArgs e)
        {
            DeleteDG();
        }
        #endregion
    }
}
