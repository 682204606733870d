/*
 * Saves the main form's four editing panels (events, checkpoints, checkpoint groups and guards)
 * through typed table adapters. The event, checkpoint and guard paths load the whole table into a
 * fresh typed DataTable and run the panel's validate method. They then check for a duplicate name
 * with a DataTable.Select filter built through EscapeFilterValue, and insert when the key box is
 * enabled or update otherwise. After a write they clear the inputs, call fetch to reload the grids
 * and, when the write returns 1, put the panel's buttons back in browse mode. Exceptions from the
 * writes are logged to the event log and shown with localized captions and messages read from the
 * same resource set.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using System.Reflection;
using System.Data;
using System.Diagnostics;
using System.Drawing;

namespace GuardAndPatrolManagement
{
    public partial class frmMain
    {
        /// <summary>
        /// Doubles each single quote so typed text can sit inside a quoted literal in a
        /// DataTable.Select filter; for example O'Neil becomes O''Neil, which the filter reads back
        /// as O'Neil. Null is returned as null, and concatenating null into a filter gives an empty
        /// literal.
        /// </summary>
        private static string EscapeFilterValue(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        /// <summary>
        /// Saves the event panel. An enabled txtEventCode marks a new event, so that case inserts;
        /// otherwise the existing code is kept and its name and importance are updated. Nothing
        /// happens unless the toolbar's Save button is enabled, so calls that do not come from that
        /// button are guarded too.
        /// </summary>
        private void SaveE()
        {

            if (toolStripEvent.tlbSave.Enabled)
            {

                // Lookups are case-sensitive, so keys used below such as msgDuplicate must match
                // the resource names exactly.
                System.Resources.ResourceManager resourceManagerEventManagement = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                resourceManagerEventManagement.IgnoreCase = false;

                // Validation runs before the table is loaded, but its result is only acted on
                // after the load succeeds.
                bool bolWork = validateE();
                int result = 0;
                DS.tblEventsDataTable tblEventsDT = new DS.tblEventsDataTable();


                EventsAdapter.Connection.ConnectionString = conString;
                try
                {
                    // The whole events table is loaded so duplicate names can be checked locally;
                    // if the load throws, the method returns with no message and leaves the
                    // buttons as they are.
                    EventsAdapter.Fill(tblEventsDT);
                }
                catch
                {
                    return;
                }

                if (bolWork)
                {
                    if (txtEventCode.Enabled)
                    {

                        try
                        {
                            // New event: a name already present in any row, compared exactly,
                            // blocks the insert. Importance is stored as the combo's index in text
                            // form, so with nothing selected it is "-1".
                            if (tblEventsDT.Select("EventName ='" + EscapeFilterValue(txtEventName.Text) + "'").Length == 0)
                            {
                                result = EventsAdapter.Insert1(
                                    txtEventCode.Text,
                                    txtEventName.Text, comboImportance.SelectedIndex.ToString());
                                // Inputs are cleared and the grid reloaded right after the write,
                                // before the result check below switches the toolbar.
                                toolStripEvent.tlbNew.Enabled = true;
                                txtEventCode.Text = string.Empty;
                                txtEventName.Text = string.Empty;
                                comboImportance.SelectedIndex = -1;
                                fetch();
                            }
                            else
                            {
                                string caption = resourceManagerEventManagement.GetString("Exclamation");
                                string message = resourceManagerEventManagement.GetString("msgDuplicate");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }

                        }
                        catch (Exception ex)
                        {
                            // The log source is _LogError followed by a dot and the current
                            // method's name, here SaveE.
                            EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                            result = 0;
                            // The database may still reject a row the local check let through; a
                            // message containing the lowercase word duplicate is shown as a
                            // duplicate warning, anything else as a save error.
                            if (ex.Message.Contains("duplicate"))
                            {
                                string caption = resourceManagerEventManagement.GetString("Exclamation");
                                string message = resourceManagerEventManagement.GetString("msgDuplicate");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                string caption = resourceManagerEventManagement.GetString("Error");
                                string message = resourceManagerEventManagement.GetString("msgErrorSave");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                    else
                    {

                        try
                        {
                            // Edit: the name must not belong to any other event, so the row with
                            // this event's own code is excluded. For example, renaming code E1 to
                            // Gate is refused only if a code other than E1 already has the name
                            // Gate.
                            if (tblEventsDT.Select("EventCode <>'" + EscapeFilterValue(txtEventCode.Text) + "' and EventName ='" + EscapeFilterValue(txtEventName.Text) + "'").Length == 0)
                            {

                                // Update1 takes the new name and importance first and the event
                                // code last, as the row to change.
                                result = EventsAdapter.Update1(txtEventName.Text, comboImportance.SelectedIndex.ToString(), txtEventCode.Text);
                                toolStripEvent.tlbNew.Enabled = true;
                                txtEventCode.Text = string.Empty;
                                txtEventName.Text = string.Empty;
                                comboImportance.SelectedIndex = -1;
                                fetch();
                            }
                            else
                            {
                                string caption = resourceManagerEventManagement.GetString("Exclamation");
                                string message = resourceManagerEventManagement.GetString("msgDuplicate");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }

                        }
                        catch (Exception ex)
                        {
                            EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                            result = 0;
                            string caption = resourceManagerEventManagement.GetString("Error");
                            string message = resourceManagerEventManagement.GetString("msgErrorSave");
                            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // A return of 1 counts as success. A duplicate warning, a failed write or any
                // other count leaves Save and Cancel enabled so the user can correct the entry.
                if (result == 1)
                {
                    toolStripEvent.tlbCancel.Enabled = false;
                    toolStripEvent.tlbSave.Enabled = false;
                    toolStripEvent.tlbNew.Enabled = true;
                    toolStripEvent.tlbEdit.Enabled = true;
                    toolStripEvent.tlbDelete.Enabled = true;
                    gridEvents.Enabled = true;
                    txtEventName.Enabled = false;
                    comboImportance.Enabled = false;
                }
            }
        }

        private void btnSaveE_Click(object sender, EventArgs e)
        {
            // Routes the click to SaveE, which checks the toolbar Save button's state itself.
            SaveE();
        }

        /// <summary>
        /// Searches the grid for a row whose first column equals txtCode, and adds a format
        /// condition that paints matching rows in the GradientInactiveCaption colour. The condition
        /// is stored in fc and added whether or not the search found a row. Each call adds another
        /// condition and none of the earlier ones are removed here. Returns false only when Find
        /// reports no match; the callers in this file ignore the result.
        /// </summary>
        private bool FoundCurrentRecord(GridEX gridX, string txtCode)
        {
            bool FoundCurrentRecord = true;
            bool found = gridX.Find(gridX.RootTable.Columns[0], Janus.Windows.GridEX.ConditionOperator.Equal, txtCode, -1, 1);
            if (!found) FoundCurrentRecord = false;
            fc = new Janus.Windows.GridEX.GridEXFormatCondition
                (gridX.RootTable.Columns[0], Janus.Windows.GridEX.ConditionOperator.Equal, txtCode);
            fc.FormatStyle.BackColor = SystemColors.GradientInactiveCaption;
            gridX.RootTable.FormatConditions.Add(fc);

            return FoundCurrentRecord;
        }


        /// <summary>
        /// Saves the checkpoint panel, inserting when the tag box is enabled and updating
        /// otherwise. Unlike SaveE, the connection string is set even when Save is disabled, and
        /// the table is loaded only after validation passes.
        /// </summary>
        private void SaveC()
        {
            CheckpointsAdapter.Connection.ConnectionString = conString;
            if (btnSaveC.Enabled)
            {

                System.Resources.ResourceManager resourceManagerUser = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                resourceManagerUser.IgnoreCase = false;

                int result = 0;
                bool bolWork = validateC();

                if (bolWork)
                {
                    DS.tblCheckpointsDataTable tblChekpointsDT = new DS.tblCheckpointsDataTable();
                    try
                    {
                        CheckpointsAdapter.Fill(tblChekpointsDT);
                    }
                    catch
                    {
                        return;
                    }

                    if (txtTag.Enabled)
                    {
                        try
                        {

                            // A checkpoint name used by any existing row blocks the insert. The
                            // tag is stored in upper case, so "a1" is saved as "A1".
                            if (tblChekpointsDT.Select("CheckpointName='" + EscapeFilterValue(txtCheckpointName.Text) + "'").Length == 0)
                            {
                                result = CheckpointsAdapter.Insert(
                                    txtTag.Text.ToUpper(),
                                    txtCheckpointName.Text);

                                btnNewC.Enabled = true;
                                txtCheckpointName.Text = string.Empty;
                                fetch();
                                // After the reload, the checkpoint grid row whose first column
                                // equals txtCodeEvent is searched for and highlighted.
                                FoundCurrentRecord(gridCheckpoints, txtCodeEvent);
                            }
                            else
                            {
                                string caption = resourceManagerUser.GetString("Exclamation");
                                string message = resourceManagerUser.GetString("msgDuplicate");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }

                        }

                        catch (Exception ex)
                        {
                            EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                            result = 0;
                            if (ex.Message.Contains("duplicate"))
                            {
                                string caption = resourceManagerUser.GetString("Exclamation");
                                string message = resourceManagerUser.GetString("msgDuplicate");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                string caption = resourceManagerUser.GetString("Error");
                                string message = resourceManagerUser.GetString("msgErrorSave");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }

                    else
                    {
                        try
                        {

                            // Edit: the name may repeat only on the row with this tag, so a
                            // checkpoint can keep its own name while other fields change.
                            if (tblChekpointsDT.Select("CheckpointTag <>'" + EscapeFilterValue(txtTag.Text) + "' and CheckpointName='" + EscapeFilterValue(txtCheckpointName.Text) + "'").Length == 0)
                            {
                                result = CheckpointsAdapter.Update(
                                    txtTag.Text.ToUpper(),
                                    txtCheckpointName.Text);
                                btnNewC.Enabled = true;
                                // Unlike the insert branch, the edit branch also clears the tag
                                // box.
                                txtTag.Text = string.Empty;
                                txtCheckpointName.Text = string.Empty;
                                fetch();
                                FoundCurrentRecord(gridCheckpoints, txtCodeEvent);
                            }
                            else
                            {
                                string caption = resourceManagerUser.GetString("Exclamation");
                                string message = resourceManagerUser.GetString("msgDuplicate");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }

                        }
                        catch (Exception ex)
                        {
                            EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                            result = 0;
                            string caption = resourceManagerUser.GetString("Error");
                            string message = resourceManagerUser.GetString("msgErrorSave");
                            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                // On success the panel returns to browse mode, fetch runs a second time and
                // FillCheckBoxList is called after it.
                if (result == 1)
                {


                    btnSaveC.Enabled = false;
                    btnCancelC.Enabled = false;
                    btnEditC.Enabled = true;
                    btnDeleteC.Enabled = true;
                    btnNewC.Enabled = true;
                    gridCheckpoints.Enabled = true;
                    txtCheckpointName.Enabled = false;
                    fetch();
                    FillCheckBoxList();
                }
            }
        }

        /// <summary>
        /// Routes the click to SaveC, which checks btnSaveC's state itself.
        /// </summary>
        private void btnSaveC_Click(object sender, EventArgs e)
        {
            SaveC();
        }

        /// <summary>
        /// Saves a checkpoint group: the group row plus one junction row for each checkpoint listed
        /// in tableCheckpointGroup, whose first column holds the checkpoint tag. There is no
        /// Enabled guard here and no local duplicate check, so duplicates are detected only from
        /// the database exception's message. An enabled key box selects insert; otherwise the group
        /// is edited.
        /// </summary>
        private void btnSaveG_Click(object sender, EventArgs e)
        {

            System.Resources.ResourceManager resourceManagerUser = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            resourceManagerUser.IgnoreCase = false;

            bool bolWork = validateG();
            if (bolWork)
            {
                if (txtDeviceCode.Enabled)
                {
                    try
                    {
                        // The group is written before its junction rows. If a junction insert
                        // throws, the group row and any junctions already written stay in the
                        // database, and the catch below reports the error.
                        GroupsAdapter.Insert(txtDeviceCode.Text, txtGroupName.Text);
                        foreach (DataRow row in tableCheckpointGroup.Rows)
                        {
                            JunctionsAdapter.Insert(txtDeviceCode.Text, row[0].ToString());
                        }


                        btnNewG.Enabled = true;
                        // The pending list is emptied here and rebuilt below from the stored data.
                        tableCheckpointGroup.Rows.Clear();


                        txtDeviceCode.Text = string.Empty;
                        txtGroupName.Text = string.Empty;

                        btnAdd.Enabled = false;
                        btnRemove.Enabled = false;

                        DS.tblJunctionsDataTable tblJunction = new DS.tblJunctionsDataTable();
                        JunctionsAdapter.Fill(tblJunction);
                        // When the grid has at least one group, the list is rebuilt for the grid's
                        // current row, whose second cell is used as the device code to filter
                        // junctions.
                        if (gridGroups.RowCount != 0)
                        {
                            DataRow[] rows = tblJunction.Select("DeviceCode='" + gridGroups.CurrentRow.Cells[1].Value + "'");

                            DS.tblCheckpointsDataTable Checkpoint_table = new DS.tblCheckpointsDataTable();
                            CheckpointsAdapter.Fill(Checkpoint_table);
                            tableCheckpointGroup.Rows.Clear();
                            foreach (DataRow row in rows)
                            {
                                try
                                {
                                    // Each junction's second column is a checkpoint tag, and the
                                    // checkpoint with that tag supplies its name from column 1,
                                    // giving rows of tag, name, 0, 0. When no checkpoint has the
                                    // tag, Select returns an empty array, indexing it throws, and
                                    // the empty catch skips that junction.
                                    tableCheckpointGroup.Rows.Add
                                        (new object[] { row[1], Checkpoint_table.Select("CheckpointTag='" + row[1] + "'")[0][1], 0, 0 });
                                }
                                catch { }
                            }
                        }

                        gridGroupsCheckpoints.DataSource = tableCheckpointGroup;
                        fetch();
                        btnNewG.Focus();
                        // The groups grid row matching txtCodeEvent is highlighted, as after a
                        // checkpoint save.
                        FoundCurrentRecord(gridGroups, txtCodeEvent);
                    }
                    catch (Exception ex)
                    {
                        EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                        // Only the insert branch maps a duplicate message to the warning; the edit
                        // branch below always shows the save error.
                        if (ex.Message.Contains("duplicate"))
                        {
                            string caption = resourceManagerUser.GetString("Exclamation");
                            string message = resourceManagerUser.GetString("msgDuplicate");
                            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }
                        else
                        {
                            string caption = resourceManagerUser.GetString("Error");
                            string message = resourceManagerUser.GetString("msgErrorSave");
                            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }

                else
                {
                    // In edit mode the group's name and its checkpoints are written over the saved
                    // ones; then the form is cleared and the list reloaded for the selected grid row.
                    try
                    {
                        GroupsAdapter.Update(txtGroupName.Text, txtDeviceCode.Text);
                        // The saved checkpoint set is replaced as a whole: every junction of this
                        // device code is deleted and the current list is re-inserted. For example,
                        // a group holding A and B that is saved with B and C ends with exactly B
                        // and C.
                        JunctionsAdapter.Delete(txtDeviceCode.Text);
                        foreach (DataRow row in tableCheckpointGroup.Rows)
                        {
                            JunctionsAdapter.Insert(txtDeviceCode.Text, row[0].ToString());
                        }

                        btnNewG.Enabled = true;
                        tableCheckpointGroup.Rows.Clear();

                        txtDeviceCode.Text = string.Empty;
                        txtGroupName.Text = string.Empty;

                        btnAdd.Enabled = false;
                        btnRemove.Enabled = false;

                        DS.tblJunctionsDataTable tblJunction_table = new DS.tblJunctionsDataTable();
                        JunctionsAdapter.Fill(tblJunction_table);
                        if (gridGroups.RowCount != 0)
                        {
                            // Same rebuild as after an insert: junctions of the grid's current
                            // group become tag and name rows, and tags with no checkpoint are
                            // skipped.
                            DataRow[] rows = tblJunction_table.Select("DeviceCode='" + gridGroups.CurrentRow.Cells[1].Value + "'");
                            DS.tblCheckpointsDataTable Checkpoint_table = new DS.tblCheckpointsDataTable();
                            CheckpointsAdapter.Fill(Checkpoint_table);
                            tableCheckpointGroup.Rows.Clear();
                            foreach (DataRow row in rows)
                            {
                                try
                                {
                                    tableCheckpointGroup.Rows.Add
                                        (new object[] { row[1], Checkpoint_table.Select("CheckpointTag='" + row[1] + "'")[0][1], 0, 0 });
                                }
                                catch { }
                            }
                        }

                        gridGroupsCheckpoints.DataSource = tableCheckpointGroup;
                        fetch();
                        btnNewG.Focus();
                        FoundCurrentRecord(gridGroups, txtCodeEvent);
                    }
                    catch (Exception ex)
                    {
                        EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                        string caption = resourceManagerUser.GetString("Error");
                        string message = resourceManagerUser.GetString("msgErrorSave");
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }

        /// <summary>
        /// Saves the guard panel. An enabled ID box marks a new guard; otherwise the selected
        /// guard's device code, names, personnel code, group name and picture are updated.
        /// </summary>
        private void SaveP()
        {
            if (btnSaveP.Enabled)
            {
                System.Resources.ResourceManager resourceManagerUser = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());

                PatrolMansAdapter.Connection.ConnectionString = conString;
                PatrolMansPicAdapter.Connection.ConnectionString = conString;
                resourceManagerUser.IgnoreCase = false;
                int result = 0;


                DS.tblPatrolMansDataTable tblPatrolMansDT = new DS.tblPatrolMansDataTable();
                try
                {
                    // The table is loaded before validation so both branches can run their
                    // duplicate checks on it; a failed load returns without a message.
                    PatrolMansAdapter.Fill(tblPatrolMansDT);
                }
                catch
                {
                    return;
                }

                if (txtID.Enabled)
                {

                    // Validation runs here for new guards. The edit branch below validates before
                    // its duplicate check.
                    bool bolWork = validateP();
                    if (bolWork)
                    {
                        try
                        {
                            // A new guard is refused if its ID is taken, or if the same first and
                            // last name pair already exists; both cases show the same duplicate
                            // warning.
                            if (tblPatrolMansDT.Select("ID='" + EscapeFilterValue(txtID.Text) + "'").Length == 0)
                            {
                                if (tblPatrolMansDT.Select("FirstName ='" + EscapeFilterValue(txtFirstName.Text) + "' And LastName='" + EscapeFilterValue(txtLastName.Text) + "'").Length == 0)
                                {


                                    System.IO.MemoryStream stream = new System.IO.MemoryStream();
                                    // As on edit, a guard without a picture gets the default portrait.
                                    if (picGuard.Image == null) picGuard.Image = GuardAndPatrolManagement.Properties.Resources.photo_portrait;
                                    // The picture is stored as PNG bytes, whatever format it was
                                    // loaded in.
                                    picGuard.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);



                                    // The device code is sent as an empty string and the
                                    // next-to-last argument as null, and a blank group name is
                                    // stored as null. int.Parse throws on a personnel code that is
                                    // not a whole number, and the catch below reports that as a
                                    // save error.
                                    result = PatrolMansAdapter.Insert("", txtID.Text, txtFirstName.Text, txtLastName.Text, stream.ToArray(),
                                        int.Parse(txtPersonnelCode.Text), null, cmbGroupName.Text.Trim() == "" ? null : cmbGroupName.Text.Trim());



                                    // On insert the inputs are cleared and disabled at once; the
                                    // result block below disables them again when the insert
                                    // returns 1.
                                    txtFirstName.Text = string.Empty;
                                    txtLastName.Text = string.Empty;

                                    txtPersonnelCode.Enabled = false;
                                    txtFirstName.Enabled = false;
                                    txtLastName.Enabled = false;
                                    cmbGroupName.SelectedIndex = -1;
                                    txtID.Text = string.Empty;
                                    txtPersonnelCode.Text = string.Empty;


                                    picGuard.Image = null;

                                    fetch();

                                }

                                else
                                {
                                    string caption = resourceManagerUser.GetString("Exclamation");
                                    string message = resourceManagerUser.GetString("msgDuplicate");
                                    MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                }

                            }

                            else
                            {


                                result = 0;
                                string caption = resourceManagerUser.GetString("Exclamation");
                                string message = resourceManagerUser.GetString("msgDuplicate");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

                            }

                        }
                        catch (Exception ex)
                        {
                            EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                            result = 0;

                            if (ex.Message.Contains("duplicate"))
                            {
                                string caption = resourceManagerUser.GetString("Exclamation");
                                string message = resourceManagerUser.GetString("msgDuplicate");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            }
                            else
                            {
                                string caption = resourceManagerUser.GetString("Error");
                                string message = resourceManagerUser.GetString("msgErrorSave");
                                MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                    }
                }

                else if (validateP())
                {
                    try
                    {

                        // Edit: the first and last name pair may exist only on this guard's own
                        // ID.
                        if (tblPatrolMansDT.Select("ID<>'" + EscapeFilterValue(txtID.Text) + "' and FirstName ='" + EscapeFilterValue(txtFirstName.Text) + "' And LastName='" + EscapeFilterValue(txtLastName.Text) + "'").Length == 0)
                        {

                            // The device code falls back in order: the Device_Code field, then the
                            // saved setting with spaces removed, then cell 5 of the selected guard
                            // row. Once set, the field keeps that value for later saves.
                            if (Device_Code == "") Device_Code = GuardAndPatrolManagement.Properties.Settings.Default.Device_Code.Replace(" ", "");
                            if (Device_Code == "") Device_Code = gridGuards.CurrentRow.Cells[5].Value.ToString();

                            System.IO.MemoryStream stream = new System.IO.MemoryStream();
                            if (picGuard.Image == null) picGuard.Image = GuardAndPatrolManagement.Properties.Resources.photo_portrait;

                            picGuard.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Png);
                            // The guard keeps its work group; the image bytes go through the
                            // separate picture adapter.
                            int? workGroupCode = gridGuards.CurrentRow.Cells["WorkGroupCode"].Value as int?;


                            PatrolMansAdapter.Connection.ConnectionString = conString;
                            PatrolMansPicAdapter.Connection.ConnectionString = conString;
                            // Besides the edited values, the update receives the work group read
                            // from the grid and cells 5 and 3 of the selected grid row as strings.
                            // The picture is written by the second call, keyed by the device code
                            // and ID.
                            result = PatrolMansAdapter.Update(
                                Device_Code.Replace(" ", ""), txtID.Text, txtFirstName.Text, txtLastName.Text, int.Parse(txtPersonnelCode.Text),
                                workGroupCode, cmbGroupName.Text.Trim() == "" ? null : cmbGroupName.Text.Trim(), gridGuards.CurrentRow.Cells[5].Value.ToString(),
                                gridGuards.CurrentRow.Cells[3].Value.ToString());

                            // result is overwritten here, so the switch to browse mode below
                            // depends on the picture update's return value, not on the first
                            // update's.
                            result = PatrolMansPicAdapter.Update(stream.ToArray(), Device_Code.Replace(" ", ""), txtID.Text);


                            txtPersonnelCode.Enabled = false;

                            txtFirstName.Text = string.Empty;
                            txtLastName.Text = string.Empty;
                            cmbGroupName.SelectedIndex = -1;
                            txtID.Text = string.Empty;
                            txtPersonnelCode.Text = string.Empty;
                            
                            picGuard.Image = null;
                            
                            fetch();
                        }

                        else
                        {
                            string caption = resourceManagerUser.GetString("Exclamation");
                            string message = resourceManagerUser.GetString("msgDuplicate");
                            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        }

                    }
                    catch (Exception ex)
                    {
                        EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                        result = 0;
                        string caption = resourceManagerUser.GetString("Error");
                        string message = resourceManagerUser.GetString("msgErrorSave");
                        MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // FillComboPersonnel runs inside its own try with an empty catch, so a failure
                // there does not stop the panel from returning to browse mode.
                if (result == 1)
                {
                    try
                    {
                        FillComboPersonnel();
                    }
                    catch
                    { }

                    btnSaveP.Enabled = false;
                    btnCancelP.Enabled = false;
                    btnEditP.Enabled = true;
                    btnDeleteP.Enabled = true;
                    txtPersonnelCode.Enabled = false;
                    txtFirstName.Enabled = false;
                    picGuard.Enabled = false;
                    linklblSelectPic.Enabled = false;
                    linklblDeletePic.Enabled = false;
                    txtLastName.Enabled = false;
                    txtID.Enabled = false;
                    cmbGroupName.Enabled = false;
                    gridGuards.Enabled = true;
                }
            }
        }

        private void btnSaveP_Click(object sender, EventArgs e)
        {
            // Routes the click to SaveP, which checks btnSaveP's state itself.
            SaveP();
        }
    }
}
