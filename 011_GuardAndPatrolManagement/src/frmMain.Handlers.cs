/*
 * Connects the main form's controls to its work. fetch reloads every screen's grids and combos
 * from the database through typed table adapters, and wraps each table's load in FetchGrid so that
 * a failing table is logged while the rest still load. Navigation shows a screen by making its
 * tabMain page visible and selecting it, and hides it again by walking up from the clicked control
 * to its page. On each record screen, New and Edit unlock the fields and lock the grid and
 * buttons, leaving the mode for the save methods to read, while the SelectionChanged handlers copy
 * the current grid row into those fields. Report handlers feed frmReport or a print preview, and
 * most other handlers only forward to the form's worker methods.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;

namespace GuardAndPatrolManagement
{
    /// <summary>
    /// The handlers the designer parts wire: each starts the worker of its screen, and the
    /// navigation (explorer bar, main menu, Exit items) shows or closes the screens of tabMain.
    /// </summary>
    public partial class frmMain
    {
        #region Reload

        /// <summary>
        /// Reloads every grid and combo of the screens from the database (after each save or
        /// delete, and when the module loads).
        /// </summary>
        internal void fetch()
        {
            // Each table's reload is its own delegate so that FetchGrid can catch and log its
            // failure alone. Every adapter is given conString before Fill, so each load runs
            // against the form's current connection string. A fresh typed table is filled and
            // bound on every call, so the grid's data is replaced rather than added to.
            FetchGrid(delegate
            {
                EventsAdapter.Connection.ConnectionString = conString;
                DS.tblEventsDataTable table = new DS.tblEventsDataTable();
                EventsAdapter.Fill(table);
                gridEvents.DataSource = table;
            });
            FetchGrid(delegate
            {
                DeviceAdapter.Connection.ConnectionString = conString;
                DS.tblDeviceDataTable table = new DS.tblDeviceDataTable();
                DeviceAdapter.Fill(table);
                gridDevice.DataSource = table;
            });
            FetchGrid(delegate
            {
                CheckpointsAdapter.Connection.ConnectionString = conString;
                DS.tblCheckpointsDataTable table = new DS.tblCheckpointsDataTable();
                CheckpointsAdapter.Fill(table);
                // The visit reports' post lists hold the checkpoints' names.
                foreach (CheckedListBox list in new CheckedListBox[] { PostscheckedListBox, PostscheckedListBox2, PostscheckedListBox3 })
                {
                    // Items are cleared before refilling so repeated reloads do not duplicate the
                    // names; this also drops any ticks the user had made in the post lists.
                    list.Items.Clear();
                    foreach (DataRow checkpoint in table.Rows)
                        list.Items.Add(checkpoint["CheckpointName"].ToString());
                }
                // The grid gets the table itself and the combo below gets a copy, so the two keep
                // separate current rows.
                gridCheckpoints.DataSource = table;
                // The group screen's Add takes the chosen tag (value) and name (text); a copy of
                // the table, so that choosing in the combo does not move the grid. Mono lists a
                // bound combo's rows only if it has a binding context when bound, and the group
                // page is out of tabMain until it is shown.
                comboCheckpoints.BindingContext = BindingContext;
                comboCheckpoints.DisplayMember = "CheckpointName";
                comboCheckpoints.ValueMember = "CheckpointTag";
                comboCheckpoints.DataSource = table.Copy();
            });
            FetchGrid(delegate
            {
                GroupsAdapter.Connection.ConnectionString = conString;
                DS.tblGroupsDataTable table = new DS.tblGroupsDataTable();
                GroupsAdapter.Fill(table);
                // A guard's group is picked from the groups' names, and the absence report's group
                // filter lists them after "همه" (all groups).
                cmbGroupName.Items.Clear();
                // Both combos are cleared so that a reload does not append the groups a second
                // time. In cmbGroup each group sits one index past its row in the table, because
                // the all-groups entry takes index 0.
                cmbGroup.Items.Clear();
                cmbGroup.Items.Add("همه");
                foreach (DataRow group in table.Rows)
                {
                    cmbGroupName.Items.Add(group["GroupName"].ToString());
                    cmbGroup.Items.Add(group["GroupName"].ToString());
                }
                // After every reload the absence report's group filter goes back to the all-groups
                // entry.
                cmbGroup.SelectedIndex = 0;
                gridGroups.DataSource = table;
            });
            FetchGrid(delegate
            {
                PatrolMansAdapter.Connection.ConnectionString = conString;
                DS.tblPatrolMansDataTable table = new DS.tblPatrolMansDataTable();
                PatrolMansAdapter.Fill(table);
                gridGuards.DataSource = table;
            });
            FetchGrid(delegate
            {
                WorkingGroupAdapter.Connection.ConnectionString = conString;
                DS.tblWorkingGroupDataTable table = new DS.tblWorkingGroupDataTable();
                WorkingGroupAdapter.Fill(table);
                // The Persian start date the grid shows is not part of the table.
                table.Columns.Add("PersianStartDate");
                foreach (DataRow row in table.Rows)
                    row["PersianStartDate"] = ConvertToShamsiDate((DateTime)row["WorkGroupStartDate"]);
                gridWorkGroup.DataSource = table;
            });
            FetchGrid(delegate
            {
                // A new route adapter is built on each reload, so conString has to be set on it
                // every time before Fill.
                DSTableAdapters.tblRouteTableAdapter tblRouteTableAdapter = new DSTableAdapters.tblRouteTableAdapter();
                tblRouteTableAdapter.Connection.ConnectionString = conString;
                DS.tblRouteDataTable table = new DS.tblRouteDataTable();
                tblRouteTableAdapter.Fill(table);
                gridRoute.DataSource = table;
            });
            FetchGrid(delegate
            {
                vw_RouteDateTableAdapter.Connection.ConnectionString = conString;
                DS.vw_RouteDateDataTable table = new DS.vw_RouteDateDataTable();
                vw_RouteDateTableAdapter.Fill(table);
                // So are the Persian dates of the plans.
                table.Columns.Add("PersianStartDate");
                table.Columns.Add("PersianEndDate");
                foreach (DataRow row in table.Rows)
                {
                    row["PersianStartDate"] = ConvertToShamsiDate((DateTime)row["StartDate"]);
                    row["PersianEndDate"] = ConvertToShamsiDate((DateTime)row["EndDate"]);
                }
                gridMultiDayPlan.DataSource = table;
            });
            FetchGrid(delegate
            {
                vw_RouteTimeTableAdapter.Connection.ConnectionString = conString;
                DS.vw_RouteTimeDataTable table = new DS.vw_RouteTimeDataTable();
                vw_RouteTimeTableAdapter.Fill(table);
                gridRoutesAndStartTimes.DataSource = table;
            });
            FetchGrid(delegate
            {
                vw_RouteInOrderTableAdapter.Connection.ConnectionString = conString;
                DS.vw_RouteInOrderDataTable table = new DS.vw_RouteInOrderDataTable();
                vw_RouteInOrderTableAdapter.Fill(table);
                gridInOrderPlan.DataSource = table;
            });
            // Unlike the loads above, these calls are not wrapped by FetchGrid, so anything they
            // let escape ends fetch at that point and skips the steps after it.
            FillComboRoute();
            FillComboPersonnel();
            FillComboCalendar();
            // FillCmbCheckPoint and FillReportFilters take no arguments and return nothing, so
            // they convert to MethodInvoker as method groups and get the same logging as the
            // inline loads.
            FetchGrid(FillCmbCheckPoint);
            FillCheckBoxList();
            // The fixed lists are filled once, so a reload keeps what the user chose in them.
            if (cmbStatrusOrdertime.Items.Count == 0) FillCmbStatus();
            if (cmbMiladiYear.Items.Count == 0) FillCmbMiladiYear();
            if (cmbMonth.Items.Count == 0) FillComboMonth();
            // The COM port list is refilled regardless of its contents only by
            // btnResetApplication_Click.
            if (cmbComPorts.Items.Count == 0) FillComportCombo();
            // FillReportFilters reads the routes again with its own adapter instead of reusing
            // gridRoute's table, so the blank first row it inserts never reaches the route grid.
            FetchGrid(FillReportFilters);
        }

        /// <summary>
        /// Runs one screen's reload; a table that can't be read is logged and the next one loads.
        /// </summary>
        private void FetchGrid(MethodInvoker fill)
        {
            // Any exception is reduced to its message and written to the event log under the fetch
            // source. The user sees no message, and the screen whose fill failed keeps whatever it
            // showed before.
            try
            {
                fill();
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + ".fetch");
            }
        }

        #endregion

        #region Navigation

        /// <summary>
        /// Shows a screen's page of tabMain and selects it.
        /// </summary>
        private void ShowScreen(UITabPage page)
        {
            // The page is made visible before it is selected. Showing a screen that is already
            // open only selects it again.
            page.TabVisible = true;
            tabMain.SelectedTab = page;
        }

        /// <summary>
        /// Closes the screen that holds the clicked Exit item: its page of tabMain is hidden
        /// until the explorer bar or the menu opens it again.
        /// </summary>
        private void CloseScreen(object sender)
        {
            // The sender is a Control for buttons, a ToolStripItem for menu and toolbar items, or
            // a ContextMenuStrip for the ItemClicked handlers. A ToolStripItem starts the walk at
            // the strip that owns it.
            Control control = sender as Control;
            ToolStripItem item = sender as ToolStripItem;
            if (item != null)
                control = item.Owner;
            // The walk climbs parents until it reaches a UITabPage. A context menu is not a child
            // of any page, so the walk jumps to the control it was opened on. For example, an Exit
            // item on a tool strip placed in tabDevice gives the strip as Owner, and the strip's
            // parent chain leads to tabDevice.
            while (control != null && !(control is UITabPage))
                control = control is ContextMenuStrip ? ((ContextMenuStrip)control).SourceControl : control.Parent;
            // If the walk runs out of parents without finding a page, for example from a context
            // menu opened on no control, nothing is hidden.
            if (control != null)
                ((UITabPage)control).TabVisible = false;
        }

        /// <summary>
        /// Dispatches on the item's Key string as set in the designer; a key not listed here does
        /// nothing. expReporting opens the Checkpoints report through frmReport instead of a page,
        /// and expCalendar goes through ShowCalendar.
        /// </summary>
        private void explorerBar1_ItemClick(object sender, Janus.Windows.ExplorerBar.ItemEventArgs e)
        {
            switch (e.Item.Key)
            {
                case "expPatrolMans": ShowScreen(tabGuards); break;
                case "expDevice": ShowScreen(tabDevice); break;
                case "expCheckpoints": ShowScreen(tabCheckpoints); break;
                case "expEvent": ShowScreen(tabEvents); break;
                case "expSystemSetup": ShowScreen(TabSystemSetup); break;
                case "expCalendar": ShowCalendar(); break;
                case "expRoute": ShowScreen(tabRoute); break;
                case "expRouteMultiDay": ShowScreen(tabMultiDayPlan); break;
                case "expRouteAndStartTime": ShowScreen(tabRoutesAndStartTimes); break;
                case "expRouteInOrder": ShowScreen(tabInOrderPlan); break;
                case "expWorkingGroup": ShowScreen(tabWorkGroup); break;
                case "expDataCollect": ShowScreen(tabDataGathering); break;
                case "expCorrectData": ShowScreen(tabCorrectData); break;
                case "expReporting": ShowReport("Checkpoints"); break;
                case "expReportRouteDate": ShowScreen(tabReportRouteDate); break;
                case "expReportRouteOrderTime": ShowScreen(tabReportRouteOrdetTime); break;
                case "expReportRouteInOrderTime": ShowScreen(tabReportRouteInOrderTime); break;
                case "expReportDevices": ShowScreen(uiTabPage1); break;
                case "expReportDaily": ShowScreen(uiTabPage2); break;
                case "expReportPosts": ShowScreen(uiTabPage3); break;
            }
        }

        /// <summary>
        /// The menu items open the same pages as the explorer bar; mnuReport and
        /// toolStripMenuItemUC both show tabReport.
        /// </summary>
        private void mnuDataGathering_Click(object sender, EventArgs e) { ShowScreen(tabDataGathering); }
        private void mnuCorrectData_Click(object sender, EventArgs e) { ShowScreen(tabCorrectData); }
        private void mnuPatrolmans_Click(object sender, EventArgs e) { ShowScreen(tabGuards); }
        private void mnuCheckpoints_Click(object sender, EventArgs e) { ShowScreen(tabCheckpoints); }
        private void mnuGroups_Click(object sender, EventArgs e) { ShowScreen(tabGroups); }
        private void mnuEvents_Click(object sender, EventArgs e) { ShowScreen(tabEvents); }
        private void mnuSystemSetup_Click(object sender, EventArgs e) { ShowScreen(TabSystemSetup); }
        private void mnuDevice_Click(object sender, EventArgs e) { ShowScreen(tabDevice); }
        private void mnuCalendar_Click(object sender, EventArgs e) { ShowCalendar(); }
        private void mnuWorkGroup_Click(object sender, EventArgs e) { ShowScreen(tabWorkGroup); }
        private void mnuRoutSetup_Click(object sender, EventArgs e) { ShowScreen(tabRoute); }
        private void mnuReport_Click(object sender, EventArgs e) { ShowScreen(tabReport); }
        /// <summary>
        /// The report items pass the Type that frmReport is given. checkpointToolStripMenuItem asks
        /// for Checkpoints2, while mnuCheckpointsReport and the explorer bar's expReporting ask for
        /// Checkpoints.
        /// </summary>
        private void mnuEventsListReport_Click(object sender, EventArgs e) { ShowReport("EventsList"); }
        private void mnuCheckpointsListReport_Click(object sender, EventArgs e) { ShowReport("CheckpointsList"); }
        private void mnuPatrolmansListReport_Click(object sender, EventArgs e) { ShowReport("PatrolmansList"); }
        private void mnuCheckpointsReport_Click(object sender, EventArgs e) { ShowReport("Checkpoints"); }
        private void checkpointToolStripMenuItem_Click(object sender, EventArgs e) { ShowReport("Checkpoints2"); }
        private void mnuPatrolmansReport_Click(object sender, EventArgs e) { ShowReport("Patrolmans"); }
        private void toolStripMenuItemUC_Click(object sender, EventArgs e) { ShowScreen(tabReport); }

        /// <summary>
        /// Closes the whole form, not just one screen.
        /// </summary>
        private void mnuExit_Click(object sender, EventArgs e) { Close(); }

        private void tabMain_SelectedTabChanged(object sender, TabEventArgs e) { }

        // The Exit items and Close buttons of the screens.
        private void mnuExitEvent_Click(object sender, EventArgs e) { CloseScreen(sender); }
        /// <summary>
        /// Every one of these hides whichever page holds its sender, so the same call is correct
        /// wherever the designer placed the item.
        /// </summary>
        private void mnuExitDevice_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void mnuExitCheckpoint_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void mnuExitGroup_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void mnuExitGuard_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void mnuExitCalendar_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripMenuItem3_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripButton14_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripMenuItem4_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripMenuItem5_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void btnCorrectedDateExit_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripButton17_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripMenuItem6_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripButton16_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripMenuItemWorkGroup_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void brnExitMultiDayPlan_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void exitToolStripMenuItem4_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void exitToolStripMenuItem3_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void btnExitRouteAndStartTime_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void btnExitInOrderPlan_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void exitToolStripMenuItem2_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void ReportRouteDateexitToolStripMenuItem_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void btnExitRouteDate_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void btnExitReportOrderTime_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void exitToolStripMenuItem_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void btnExitReportInorderTime_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void exitToolStripMenuItem1_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripButton3_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripButton6_Click(object sender, EventArgs e) { CloseScreen(sender); }
        private void toolStripButton11_Click(object sender, EventArgs e) { CloseScreen(sender); }
        /// <summary>
        /// The context menus' ItemClicked handlers pass the menu itself as the sender, so a click
        /// on any of their items hides the page the menu was opened on.
        /// </summary>
        private void contextMenuStripReportDevice_ItemClicked(object sender, ToolStripItemClickedEventArgs e) { CloseScreen(sender); }
        private void contextMenuStripReportDaily_ItemClicked(object sender, ToolStripItemClickedEventArgs e) { CloseScreen(sender); }
        private void contextMenuStripReportPost_ItemClicked(object sender, ToolStripItemClickedEventArgs e) { CloseScreen(sender); }

        /// <summary>
        /// RemoveReport runs first, and only then is the page the menu belongs to hidden.
        /// </summary>
        private void contextMenuStripReportExit_Click(object sender, EventArgs e)
        {
            RemoveReport();
            CloseScreen(sender);
        }

        #endregion

        #region Event information

        /// <summary>
        /// The event screen's toolbar sends every click here. New and Edit share one path that
        /// differs only in clearing the fields and in whether the code box can be typed in.
        /// </summary>
        private void toolStripEvent_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == toolStripEvent.tlbNew || e.ClickedItem == toolStripEvent.tlbEdit)
            {
                // An enabled code box is new-record mode for SaveE, a disabled one edit mode.
                bool newRecord = e.ClickedItem == toolStripEvent.tlbNew;
                if (newRecord)
                {
                    txtEventCode.Text = string.Empty;
                    txtEventName.Text = string.Empty;
                }
                txtEventCode.Enabled = newRecord;
                txtEventName.Enabled = true;
                comboImportance.Enabled = true;
                // The grid is disabled during an edit so that a selection change cannot overwrite
                // the fields through gridEvents_SelectionChanged.
                gridEvents.Enabled = false;
                // From here until the edit ends, only Save and Cancel can be clicked.
                toolStripEvent.tlbNew.Enabled = false;
                toolStripEvent.tlbEdit.Enabled = false;
                toolStripEvent.tlbDelete.Enabled = false;
                toolStripEvent.tlbSave.Enabled = true;
                toolStripEvent.tlbCancel.Enabled = true;
            }
            else if (e.ClickedItem == toolStripEvent.tlbSave) btnSaveE_Click(sender, e);
            else if (e.ClickedItem == toolStripEvent.tlbCancel) btnCancelE_Click_1(sender, e);
            else if (e.ClickedItem == toolStripEvent.tlbDelete) btnDeleteE_Click(sender, e);
            else if (e.ClickedItem == toolStripEvent.tlbClose) CloseScreen(e.ClickedItem);
        }

        private void gridEvents_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid raises this event while it is empty or rebinding, when there is no
                // current row to read.
                if (gridEvents.RowCount == 0 || gridEvents.CurrentRow == null) return;
                txtEventCode.Text = gridEvents.CurrentRow.Cells["EventCode"].Text;
                txtEventName.Text = gridEvents.CurrentRow.Cells["EventName"].Text;
                int importance;
                // The Importance text becomes the combo's index directly, so a value of 2 selects
                // the third item. Text that is not a number, or a number not below the item count,
                // leaves the combo as it was.
                if (int.TryParse(gridEvents.CurrentRow.Cells["Importance"].Text, out importance) && importance < comboImportance.Items.Count)
                    comboImportance.SelectedIndex = importance;
            }
            catch (Exception ex)
            {
                // The log source is _LogError followed by this method's name, found through
                // reflection.
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void txtEventCode_TextChanged(object sender, EventArgs e) { }

        #endregion

        #region Device information

        private void btnEditD_Click(object sender, EventArgs e)
        {
            // Only the name can be edited. The device code is not enabled here, so it keeps the
            // value read from the selected grid row.
            txtDeviceName.Enabled = true;
            // The grid is locked so that gridDevice_SelectionChanged cannot replace the fields
            // during the edit.
            gridDevice.Enabled = false;
            btnEditD.Enabled = false;
            btnDeleteD.Enabled = false;
            btnSaveD.Enabled = true;
            btnCancelD.Enabled = true;
        }

        private void gridDevice_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridDevice.RowCount == 0 || gridDevice.CurrentRow == null) return;
                // The device screen's code goes to txtDeviceCode1; txtDeviceCode belongs to the
                // group screen.
                txtDeviceCode1.Text = gridDevice.CurrentRow.Cells["DeviceCode"].Text;
                txtDeviceName.Text = gridDevice.CurrentRow.Cells["DeviceName"].Text;
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Has the same effect as btnCollectData_Click on the setup screen.
        /// </summary>
        private void btnGetFromDeviceD_Click(object sender, EventArgs e) { DumpMarkerMan6339(); }
        private void btnHelpD_Click(object sender, EventArgs e) { }

        #endregion

        #region Check point information

        private void btnNewC_Click(object sender, EventArgs e) { EditC(true); }
        private void btnEditC_Click(object sender, EventArgs e) { EditC(false); }

        /// <summary>
        /// Opens the checkpoint fields: a new checkpoint gets an empty, enabled tag box (insert
        /// mode for SaveC); on edit the tag box stays disabled and SaveC renames that tag.
        /// </summary>
        private void EditC(bool newRecord)
        {
            if (newRecord)
            {
                txtTag.Text = string.Empty;
                txtCheckpointName.Text = string.Empty;
            }
            txtTag.Enabled = newRecord;
            txtCheckpointName.Enabled = true;
            // The grid is locked during the edit so that gridCheckpoints_SelectionChanged cannot
            // replace what is being typed.
            gridCheckpoints.Enabled = false;
            btnNewC.Enabled = false;
            btnEditC.Enabled = false;
            btnDeleteC.Enabled = false;
            btnSaveC.Enabled = true;
            btnCancelC.Enabled = true;
        }

        private void gridCheckpoints_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridCheckpoints.RowCount == 0 || gridCheckpoints.CurrentRow == null) return;
                // Cells are read by column key, and Text is the value as the grid shows it.
                txtTag.Text = gridCheckpoints.CurrentRow.Cells["CheckpointTag"].Text;
                txtCheckpointName.Text = gridCheckpoints.CurrentRow.Cells["CheckpointName"].Text;
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btnCheckPointsGetFromDevice_Click(object sender, EventArgs e)
        {
            // Runs the device read and then the database save, one after the other. Neither call
            // is wrapped here, so any failure is handled, if at all, inside those methods.
            DumpMarkerManForCheckpoints();
            SaveCheckpointsToDatabase();
        }

        private void btnHelpC_Click(object sender, EventArgs e) { }

        #endregion

        #region Group information

        private void btnNewG_Click(object sender, EventArgs e)
        {
            // An enabled device-code box is new-record mode for btnSaveG_Click.
            txtDeviceCode.Text = string.Empty;
            txtGroupName.Text = string.Empty;
            // The shared checkpoint table is emptied and rebound, so a new group starts with an
            // empty list that Add and Remove then fill.
            tableCheckpointGroup.Rows.Clear();
            gridGroupsCheckpoints.DataSource = tableCheckpointGroup;
            txtDeviceCode.Enabled = true;
            txtGroupName.Enabled = true;
            btnAdd.Enabled = true;
            btnRemove.Enabled = true;
            btnNewG.Enabled = false;
        }

        private void btnEditG_Click(object sender, EventArgs e)
        {
            // There is nothing to edit when the group grid has no rows.
            if (gridGroups.RowCount == 0) return;
            txtDeviceCode.Text = gridGroups.CurrentRow.Cells["DeviceCode"].Text;
            txtGroupName.Text = gridGroups.CurrentRow.Cells["GroupName"].Text;
            // On edit the device code stays locked; only the name and the checkpoint list can
            // change.
            txtDeviceCode.Enabled = false;
            txtGroupName.Enabled = true;
            btnAdd.Enabled = true;
            btnRemove.Enabled = true;
            btnNewG.Enabled = false;
        }

        /// <summary>
        /// The checkpoint list below the groups follows the selected group.
        /// </summary>
        private void gridGroups_SelectionChanged(object sender, EventArgs e)
        {
            // CancelG reads the current row whenever the grid has rows; while the grid rebinds
            // (its page first shown) it has rows but no current row for a moment.
            if (gridGroups.RowCount == 0 || gridGroups.CurrentRow != null) CancelG();
        }

        private void btnNewG_EnabledChanged(object sender, EventArgs e) { }
        private void txtGroupName_TextChanged(object sender, EventArgs e) { }

        #endregion

        #region Guard information

        private void btnNewP_Click(object sender, EventArgs e) { EditP(true); }
        private void btnEditP_Click(object sender, EventArgs e) { EditP(false); }

        /// <summary>
        /// Opens the guard fields: a new guard gets empty fields and an enabled ID box (insert
        /// mode for SaveP); on edit the ID box stays disabled and SaveP updates the guard with that ID.
        /// </summary>
        private void EditP(bool newRecord)
        {
            if (newRecord)
            {
                txtID.Text = string.Empty;
                txtFirstName.Text = string.Empty;
                txtLastName.Text = string.Empty;
                txtPersonnelCode.Text = string.Empty;
                cmbGroupName.Text = string.Empty;
                // Clearing the picture box makes a new guard start without a photo.
                picGuard.Image = null;
            }
            txtID.Enabled = newRecord;
            txtFirstName.Enabled = true;
            txtLastName.Enabled = true;
            txtPersonnelCode.Enabled = true;
            cmbGroupName.Enabled = true;
            picGuard.Enabled = true;
            linklblSelectPic.Enabled = true;
            linklblDeletePic.Enabled = true;
            // The guard grid is locked so that gridGuards_SelectionChanged cannot refill the
            // fields during the edit.
            gridGuards.Enabled = false;
            btnEditP.Enabled = false;
            btnDeleteP.Enabled = false;
            btnSaveP.Enabled = true;
            btnCancelP.Enabled = true;
        }

        private void gridGuards_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridGuards.RowCount == 0 || gridGuards.CurrentRow == null) return;
                txtID.Text = gridGuards.CurrentRow.Cells["ID"].Text;
                txtFirstName.Text = gridGuards.CurrentRow.Cells["FirstName"].Text;
                txtLastName.Text = gridGuards.CurrentRow.Cells["LastName"].Text;
                txtPersonnelCode.Text = gridGuards.CurrentRow.Cells["PersonnelCode"].Text;
                // The group is set as combo text, so a group name the combo does not list still
                // shows.
                cmbGroupName.Text = gridGuards.CurrentRow.Cells["GroupName"].Text;
                // The photo is shown, so that an edit saves it again rather than the placeholder.
                byte[] picture = gridGuards.CurrentRow.Cells["Picture"].Value as byte[];
                // An empty or missing picture clears the box; otherwise the bytes are decoded
                // through a MemoryStream. Bytes that are not an image throw, and the exception is
                // logged, leaving the text fields already filled from this row.
                picGuard.Image = picture == null || picture.Length == 0 ? null : Image.FromStream(new System.IO.MemoryStream(picture));
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void picGuard_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog keeps the current photo; otherwise the chosen file becomes the
            // new image.
            if (openFileDlg.ShowDialog() == DialogResult.OK)
                picGuard.Image = Image.FromFile(openFileDlg.FileName);
        }

        private void linklblDeletePic_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e) { picGuard.Image = null; }

        private void btnPatrolManGetFromDevice_Click(object sender, EventArgs e)
        {
            // As on the checkpoint screen, the device read runs first and the database save after
            // it.
            DumpMarkerManForPatrolMan();
            SavePatrolmanToDatabase();
        }

        private void btnHelpP_Click(object sender, EventArgs e) { }
        private void txtPersonnelCode_ButtonClick(object sender, EventArgs e) { }
        private void txtPersonnelCode_TextChanged(object sender, EventArgs e) { }

        #endregion

        #region System setup

        /// <summary>
        /// The setup screen's toolbar button stores the settings.
        /// </summary>
        private void toolStripButton12_Click(object sender, EventArgs e) { SaveSettings(); }
        private void btnCollectData_Click(object sender, EventArgs e) { DumpMarkerMan6339(); }

        private void btnResetApplication_Click(object sender, EventArgs e)
        {
            // The settings go back to their defaults, and the port combo is then refilled to
            // match. This is the only refill that happens while the combo already has items,
            // because fetch fills it only when it is empty.
            GuardAndPatrolManagement.Properties.Settings.Default.Reset();
            FillComportCombo();
        }

        /// <summary>
        /// The port list matters only for a serial reader.
        /// </summary>
        private void uxSerialPortCheckbox_CheckedChanged(object sender, EventArgs e) { cmbComPorts.Enabled = uxSerialPortCheckbox.Checked; }

        private void TabSystemSetup_Leave(object sender, EventArgs e) { }

        #endregion

        #region Data gathering and correction

        private void btnDGDataGathering_Click(object sender, EventArgs e) { DumpAndGatheringData(); }
        private void toolStripButton18_Click(object sender, EventArgs e) { ImportDataFromFile(); }
        /// <summary>
        /// With a route chosen, the absence report of that route over the chosen days, for the
        /// chosen group and state; without one, the data received between the days.
        /// </summary>
        private void btnDataOK_Click(object sender, EventArgs e)
        {
            // Index 0 is the blank route that FillReportFilters inserts, and -1 means nothing is
            // selected. In both cases the received data is shown instead of the absence report.
            if (cmbRouteReport.SelectedIndex <= 0)
            {
                ViewDataGathering();
                return;
            }
            try
            {
                // ShowAbsenseReport reads these fields, so they must be set before it runs.
                // SelectedValue is the RouteID of the chosen row.
                routeid = cmbRouteReport.SelectedValue.ToString();
                // Date drops the time of day, so both bounds are the midnights of the chosen days.
                mindate = faDateDataStartDate.SelectedDateTime.Date;
                maxdate = faDateDataEndDate.SelectedDateTime.Date;
                // The states are all, present (visits in time) and absent (missed or late).
                prvIsJustAbsence = cmbState.SelectedIndex == 1 ? false : cmbState.SelectedIndex == 2 ? (bool?)true : null;
                // The old result is unbound before the report runs, so a failure leaves the grid
                // empty rather than showing the previous report.
                dataGridView1.DataSource = null;
                ShowAbsenseReport();
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
            }
        }
        private void btnPrintDataGathering_Click(object sender, EventArgs e) { }
        private void btnHelpDG_Click(object sender, EventArgs e) { }

        private void btnCorrectOK_Click(object sender, EventArgs e) { ViewDataCorrect(); }
        private void gridCorrectData_UpdatingCell(object sender, UpdatingCellEventArgs e) { }
        /// <summary>
        /// Committing a row in the correction grid saves the date and then the checkpoint. e.Cancel
        /// is never set, so the grid's own update goes ahead.
        /// </summary>
        private void gridCorrectData_UpdatingRecord(object sender, CancelEventArgs e)
        {
            SaveCorrectedDate();
            SaveCorrectedCheckpoint();
        }
        /// <summary>
        /// The correction grid prints through the same shared preview as the reports.
        /// </summary>
        private void btnPrintCorrectData_Click(object sender, EventArgs e) { PrintGrid(gridCorrectData); }

        private void btnViewReport_Click(object sender, EventArgs e) { ViewPatrolManAndRoute(); }
        private void btnCorrectedRouteSave_Click(object sender, EventArgs e) { SaveCorrectedRoute(); }

        /// <summary>
        /// With all personnel chosen, the personnel combo takes no part in the view.
        /// </summary>
        private void chkSelectAllPersonnel_CheckedChanged(object sender, EventArgs e) { cmbPersonnel.Enabled = !chkSelectAllPersonnel.Checked; }

        #endregion

        #region Routes and work groups

        private void btnRouteNew_Click(object sender, EventArgs e) { SaveRoute(); }
        private void contextmnuDelete_Click(object sender, EventArgs e) { DeleteRoute(); }
        private void btnRouteStup_Click(object sender, EventArgs e) { SetupRoute(); }
        private void btnSaveRouteCheckpoint_Click(object sender, EventArgs e) { SaveCheckpointRoute(); }
        private void btnPreview_Click(object sender, EventArgs e) { ShowPreview(); }
        private void gridRoute_UpdatingCell(object sender, UpdatingCellEventArgs e) { }
        private void gridRoute_KeyDown(object sender, KeyEventArgs e) { }

        /// <summary>
        /// Shows the checkpoints of the chosen route.
        /// </summary>
        private void cmbRoute_SelectedIndexChanged(object sender, EventArgs e)
        {
            // While the combo is being bound its value is not yet a RouteID.
            int routeID;
            if (cmbRoute.SelectedValue == null || !int.TryParse(cmbRoute.SelectedValue.ToString(), out routeID)) return;
            try
            {
                // A route's checkpoints are fetched through GetByRouteID with a new adapter each
                // time, which gets conString first.
                DSTableAdapters.vw_RouteCheckPointTableAdapter vw_RouteCheckPointTableAdapter = new DSTableAdapters.vw_RouteCheckPointTableAdapter();
                vw_RouteCheckPointTableAdapter.Connection.ConnectionString = conString;
                gridRouteCheckpoints.DataSource = vw_RouteCheckPointTableAdapter.GetByRouteID(routeID);
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Follows the event screen's pattern, except that the mode is kept in NewW rather than in
        /// a control's Enabled state, and New also unbinds the period grid.
        /// </summary>
        private void toolStripWorlGroup_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == toolStripWorlGroup.tlbNew || e.ClickedItem == toolStripWorlGroup.tlbEdit)
            {
                NewW = e.ClickedItem == toolStripWorlGroup.tlbNew;
                if (NewW)
                {
                    txtWorkGroupCode.Text = string.Empty;
                    txtWorkGroupName.Text = string.Empty;
                    txtWorkingGroupPeriod.Text = string.Empty;
                    gridSelectPeriod.DataSource = null;
                }
                txtWorkGroupName.Enabled = true;
                grpSelectPeriod.Enabled = true;
                txtWorkingGroupPeriod.Enabled = true;
                faDatePickerWorkGroup.Enabled = true;
                cmbCalendar.Enabled = true;
                // The work-group grid is locked so that gridWorkGroup_SelectionChanged cannot
                // refill the fields during the edit.
                gridWorkGroup.Enabled = false;
                toolStripWorlGroup.tlbNew.Enabled = false;
                toolStripWorlGroup.tlbEdit.Enabled = false;
                toolStripWorlGroup.tlbDelete.Enabled = false;
                toolStripWorlGroup.tlbSave.Enabled = true;
                toolStripWorlGroup.tlbCancel.Enabled = true;
            }
            else if (e.ClickedItem == toolStripWorlGroup.tlbSave) btnSaveW_Click(sender, e);
            else if (e.ClickedItem == toolStripWorlGroup.tlbCancel) btnCancelW_Click(sender, e);
            else if (e.ClickedItem == toolStripWorlGroup.tlbDelete) btnDeleteW_Click(sender, e);
            else if (e.ClickedItem == toolStripWorlGroup.tlbClose) CloseScreen(e.ClickedItem);
        }

        /// <summary>
        /// Shows the selected work group in the fields that Edit saves, and its rotation.
        /// </summary>
        private void gridWorkGroup_SelectionChanged(object sender, EventArgs e)
        {
            try
            {
                if (gridWorkGroup.RowCount == 0 || gridWorkGroup.CurrentRow == null) return;
                // positionWorkGroup keeps the grid's current row position.
                positionWorkGroup = gridWorkGroup.Row;
                int workGroupCode;
                // A code that does not parse leaves all the fields and the period grid as they
                // were.
                if (int.TryParse(gridWorkGroup.CurrentRow.Cells["WorkGroupCode"].Text, out workGroupCode))
                {
                    GridEXRow row = gridWorkGroup.CurrentRow;
                    txtWorkGroupCode.Text = workGroupCode.ToString();
                    txtWorkGroupName.Text = row.Cells["WorkGroupName"].Text;
                    txtWorkingGroupPeriod.Text = row.Cells["WorkGroupPeriod"].Text;
                    faDatePickerWorkGroup.SelectedDateTime = Convert.ToDateTime(row.Cells["WorkGroupStartDate"].Value);
                    cmbCalendar.SelectedValue = row.Cells["CalendarCode"].Value;
                    // FillGridSelected gets the parsed code, so it loads the rotation of the work
                    // group whose fields were just shown.
                    FillGridSelected(workGroupCode);
                }
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Leaving the start date or the period box, or pressing Enter in the period box, runs
        /// AddDay, so the rotation follows whichever of the two changed last.
        /// </summary>
        private void faDatePickerWorkGroup_Leave(object sender, EventArgs e) { AddDay(); }
        private void txtWorkingGroupPeriod_Leave(object sender, EventArgs e) { AddDay(); }

        private void txtWorkingGroupPeriod_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) AddDay();
        }

        #endregion

        #region Plans

        private void MultiDaySave_Click(object sender, EventArgs e) { SaveMultiDayPlan(); }
        private void btnMultiDayDelete_Click(object sender, EventArgs e) { DeleteRouteDate(); }
        /// <summary>
        /// Choosing a month runs LoadMonth.
        /// </summary>
        private void cmbMonth_SelectedIndexChanged(object sender, EventArgs e) { LoadMonth(); }
        private void chkListMultiDay_SelectedIndexChanged(object sender, EventArgs e) { }
        private void chkListMultiDay_MouseUp(object sender, MouseEventArgs e) { }
        private void contextMenuStripRouteDate_Opening(object sender, CancelEventArgs e) { }

        private void btnSaveRouteTime_Click(object sender, EventArgs e) { SaveRouteTimes(); }
        /// <summary>
        /// The Save and Delete buttons of the start-time and in-order plans forward to their worker
        /// methods.
        /// </summary>
        private void btnDeleteOrdetTime_Click(object sender, EventArgs e) { DeleteOrderTime(); }
        private void btnInOrderSave_Click(object sender, EventArgs e) { SaveRouteInOrderplan(); }
        private void btnDeleteInorderPlan_Click(object sender, EventArgs e) { DeleteInOrderTime(); }

        #endregion

        #region Reports

        /// <summary>
        /// Opens frmReport's report of the given Type in the report view tab; its Close takes the
        /// tab away again.
        /// </summary>
        private void ShowReport(string type)
        {
            // The report view is added before frmReport is built. The report's Workspace control
            // is placed in cfrmReportPreview's panel, so frmReport is not shown as a window of its
            // own.
            try
            {
                AddreportView();
                frmReport report = new frmReport();
                report.Type = type;
                // The Closing handler is attached before frmReport_Loading, so it is already in
                // place for any close from that point on.
                report.Closing += frmReport_Closing;
                cfrmReportPreview.panelGuardanReportView.Controls.Add(report.Workspace);
                report.frmReport_Loading(this);
            }
            catch (Exception ex)
            {
                // If anything above throws, the message is logged, and a view that was already
                // added stays in place.
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
            }
        }

        private void frmReport_Closing(object sender, string type)
        {
            // The view is removed first, and then the sender, cast to Form, is disposed.
            RemoveReportView();
            ((Form)sender).Dispose();
        }

        /// <summary>
        /// The routes of the absence report's filter, an empty one (no route) first. Its groups and
        /// the visit reports' posts are filled with the groups and checkpoints fetch() reads.
        /// </summary>
        private void FillReportFilters()
        {
            // A route table separate from gridRoute's is used because a blank row is inserted at
            // its top.
            DSTableAdapters.tblRouteTableAdapter routeAdapter = new DSTableAdapters.tblRouteTableAdapter();
            routeAdapter.Connection.ConnectionString = conString;
            DS.tblRouteDataTable routes = new DS.tblRouteDataTable();
            routeAdapter.Fill(routes);
            DataRow none = routes.NewRow();
            none["RouteName"] = string.Empty;
            // The blank row goes in at index 0, which is why btnDataOK_Click treats index 0 as no
            // route.
            routes.Rows.InsertAt(none, 0);
            // DisplayMember and ValueMember are set before DataSource, so the combo binds to these
            // columns as soon as it gets its data.
            cmbRouteReport.DisplayMember = "RouteName";
            cmbRouteReport.ValueMember = "RouteID";
            cmbRouteReport.DataSource = routes;
        }

        /// <summary>
        /// Print preview of a report grid.
        /// </summary>
        private void PrintGrid(GridEX grid)
        {
            // One print document serves every grid; each call points it at the grid to print
            // before the preview opens.
            gridEXPrintDocument1.GridEX = grid;
            printPreviewDialog1.Document = gridEXPrintDocument1;
            // The preview is modal, so this call returns only when the user closes it.
            printPreviewDialog1.ShowDialog();
        }

        private void btnDoReportRouteDate_Click(object sender, EventArgs e) { DoReportRouteDate(); }
        private void btnPrintRouteDate_Click(object sender, EventArgs e) { PrintGrid(gridReportRouteDate); }
        /// <summary>
        /// The Do and OK buttons of each report run the same method.
        /// </summary>
        private void btnDoReportOrderTime_Click(object sender, EventArgs e) { DoReportOrderTime(); }
        private void btnOKOrderTime_Click(object sender, EventArgs e) { DoReportOrderTime(); }
        private void btnPrintReportOrderTime_Click(object sender, EventArgs e) { PrintGrid(gridReportOrderTime); }
        private void btnDoReportInOrderTime_Click(object sender, EventArgs e) { DoReportInOrderTime(); }
        private void btnOkInOrderTime_Click(object sender, EventArgs e) { DoReportInOrderTime(); }
        private void btnPrintReportIn_Click(object sender, EventArgs e) { PrintGrid(gridReportRouteInOrderTime); }
        /// <summary>
        /// Each report toolbar pairs a run button with a print button for its own grid.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e) { DoDeviceReport(); }
        private void toolStripButton2_Click(object sender, EventArgs e) { PrintGrid(gridEX2); }
        private void toolStripButton4_Click(object sender, EventArgs e) { DoDailyReport(); }
        private void toolStripButton5_Click(object sender, EventArgs e) { PrintGrid(gridEX3); }
        private void toolStripButton9_Click(object sender, EventArgs e) { DoPostsReport(); }
        private void toolStripButton10_Click(object sender, EventArgs e) { PrintGrid(gridEX4); }

        // Each filter of the start-time report takes part only while its box is ticked.
        private void chkTimeOrderTime_CheckedChanged(object sender, EventArgs e)
        {
            txtStartTimeOrderTime.Enabled = chkTimeOrderTime.Checked;
            txtEndTimeOrderTime.Enabled = chkTimeOrderTime.Checked;
        }
        private void chkCheckPointOrderTime_CheckedChanged(object sender, EventArgs e) { cmbInorderTimeCheckPoint.Enabled = chkCheckPointOrderTime.Checked; }
        private void chkRouteInorderTime_CheckedChanged(object sender, EventArgs e) { cmbInorderTimeRoute.Enabled = chkRouteInorderTime.Checked; }
        private void chkPersonnelOrderTime_CheckedChanged(object sender, EventArgs e) { cmbPersonnelOrdertime.Enabled = chkPersonnelOrderTime.Checked; }
        private void chkStatusOrderTime_CheckedChanged(object sender, EventArgs e) { cmbStatrusOrdertime.Enabled = chkStatusOrderTime.Checked; }

        /// <summary>
        /// The post filters of the visit reports: a click on the box opens the list of posts, a
        /// tick writes the ticked posts into the box, and the list closes when the mouse leaves it.
        /// </summary>
        private void ShowPostList(CheckedListBox list)
        {
            // BringToFront puts the list above the controls it overlaps, so it can open over the
            // screen.
            list.Visible = true;
            list.BringToFront();
        }

        private void CopyCheckedPosts(CheckedListBox list, TextBox box)
        {
            // Joins the checked items with commas and no spaces; for example, A and B checked give
            // "A,B", and nothing checked empties the box.
            string posts = string.Empty;
            foreach (object item in list.CheckedItems)
                posts += (posts == string.Empty ? string.Empty : ",") + item;
            box.Text = posts;
        }

        private void PostsTextBox_Click(object sender, EventArgs e) { ShowPostList(PostscheckedListBox); }
        private void textBox7_Click(object sender, EventArgs e) { ShowPostList(PostscheckedListBox2); }
        private void textBox11_Click(object sender, EventArgs e) { ShowPostList(PostscheckedListBox3); }
        /// <summary>
        /// The text is built on MouseUp rather than ItemCheck because by then CheckedItems already
        /// includes the click.
        /// </summary>
        private void PostscheckedListBox_MouseUp(object sender, MouseEventArgs e) { CopyCheckedPosts(PostscheckedListBox, PostsTextBox); }
        private void PostscheckedListBox2_MouseUp(object sender, MouseEventArgs e) { CopyCheckedPosts(PostscheckedListBox2, textBox7); }
        private void PostscheckedListBox3_MouseUp(object sender, MouseEventArgs e) { CopyCheckedPosts(PostscheckedListBox3, textBox11); }
        /// <summary>
        /// Hides the first post list when the mouse leaves it.
        /// </summary>
        private void PostscheckedListBox_MouseLeave(object sender, EventArgs e) { PostscheckedListBox.Visible = false; }

        // Handlers the designer made for clicks that do nothing on these report screens.
        private void gridReportOrderTime_FormattingRow(object sender, RowLoadEventArgs e) { }
        private void gridEX2_FormattingRow(object sender, RowLoadEventArgs e) { }
        private void contextMenuStripReport_Click(object sender, EventArgs e) { }
        private void lblStartDateInOrder_Click(object sender, EventArgs e) { }
        private void PostsTextBox_TextChanged(object sender, EventArgs e) { }
        private void tableLayoutPanel47_Click(object sender, EventArgs e) { }
        private void tableLayoutPanel47_Paint(object sender, PaintEventArgs e) { }
        private void tableLayoutPanel48_Click(object sender, EventArgs e) { }
        private void tableLayoutPanel49_Click(object sender, EventArgs e) { }
        private void faDatePicker3_SelectedDateTimeChanged(object sender, EventArgs e) { }
        private void faDatePicker6_SelectedDateTimeChanged(object sender, EventArgs e) { }
        private void faDatePicker3_Click(object sender, EventArgs e) { }
        private void faDatePicker4_Click(object sender, EventArgs e) { }
        private void faDatePicker5_Click(object sender, EventArgs e) { }
        private void faDatePicker6_Click(object sender, EventArgs e) { }
        private void faDatePicker7_Click(object sender, EventArgs e) { }
        private void faDatePicker8_Click(object sender, EventArgs e) { }
        private void maskedTextBox1_Click(object sender, EventArgs e) { }
        private void maskedTextBox2_Click(object sender, EventArgs e) { }
        private void maskedTextBox3_Click(object sender, EventArgs e) { }
        private void maskedTextBox4_Click(object sender, EventArgs e) { }
        private void maskedTextBox5_Click(object sender, EventArgs e) { }
        private void maskedTextBox6_Click(object sender, EventArgs e) { }
        private void label1_TextChanged(object sender, EventArgs e) { }
        private void label7_TextChanged(object sender, EventArgs e) { }
        private void textBox1_Click(object sender, EventArgs e) { }
        private void textBox2_Click(object sender, EventArgs e) { }
        private void textBox5_Click(object sender, EventArgs e) { }
        private void textBox6_Click(object sender, EventArgs e) { }
        private void textBox9_Click(object sender, EventArgs e) { }
        private void textBox10_Click(object sender, EventArgs e) { }

        #endregion
    }
}
