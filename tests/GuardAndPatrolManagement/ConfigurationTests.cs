/*
 * Drives the Configuration screens of a started frmMain through reflection and checks what they
 * write to the fixture's database. Private fields are read to reach controls, and private handlers
 * are invoked as a click or toolbar press would invoke them. Table rows are read back as joined
 * strings for comparison. Each test first resets the tables it touches with raw SQL, then starts
 * the program so its grids load from that state, then alternates handler calls with assertions.
 * Dialog answers come from MessageBoxAnswer or UserAnswers scopes, and the texts those scopes
 * record are compared in order at the end. All tests share one database through the
 * "GuardAndPatrol" collection, so xUnit runs them one after another.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Janus.Windows.GridEX;
using Xunit;
using frmMain = GuardAndPatrolManagement.frmMain;

namespace Tests
{
    /// <summary>
    /// The Configuration screens of frmMain as the program starts it: events, checkpoints, groups,
    /// guards, devices and system setup, driven through their buttons, the rows checked in
    /// dbGuardAndPatrol.
    /// </summary>
    [Collection("GuardAndPatrol")]
    public class ConfigurationTests
    {
        /// <summary>
        /// Both flags are needed: without NonPublic the designer fields and handlers are not found,
        /// the lookup returns null, and the following GetValue or Invoke throws a
        /// NullReferenceException.
        /// </summary>
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// The fixture is shared by every test in the collection, so each test clears the tables it
        /// reads instead of relying on an empty database.
        /// </summary>
        readonly GuardAndPatrolFixture db;
        public ConfigurationTests(GuardAndPatrolFixture db) { this.db = db; }

        /// <summary>
        /// A misspelt name gives a NullReferenceException from the null FieldInfo; a field of
        /// another type gives an InvalidCastException.
        /// </summary>
        static T Field<T>(frmMain form, string name)
        {
            return (T)typeof(frmMain).GetField(name, Private).GetValue(form);
        }

        /// <summary>
        /// An exception thrown inside the invoked handler reaches the test wrapped in a
        /// TargetInvocationException.
        /// </summary>
        static void Call(frmMain form, string method, params object[] args)
        {
            typeof(frmMain).GetMethod(method, Private).Invoke(form, args);
        }

        /// <summary>A click on a button: its handler, by name.</summary>
        static void Click(frmMain form, string handler)
        {
            // The sender is passed as null, so this helper only suits handlers that never read
            // their sender.
            Call(form, handler, null, EventArgs.Empty);
        }

        static void SetText(frmMain form, string control, string text)
        {
            // Assigning Text raises TextChanged when the value differs, as typing into the box
            // would.
            Field<Control>(form, control).Text = text;
        }

        /// <summary>Makes the grid row whose cell holds the value the current row, as a click on it does.</summary>
        static void Select(frmMain form, string grid, string key, object value)
        {
            GridEX gridEX = Field<GridEX>(form, grid);
            // Matching uses value.Equals, so the argument must have the cell's exact type; the
            // string "E1" matches a string cell only. First throws InvalidOperationException when
            // no row matches. Setting Row makes that row current, which the edit and delete
            // handlers then act on.
            gridEX.Row = Enumerable.Range(0, gridEX.RowCount).First(i => value.Equals(gridEX.GetRow(i).Cells[key].Value));
        }

        string Rows(string sql)
        {
            // Row (E1, Fire door, 1) then (E2, Window, 2) gives "E1,Fire door,1 | E2,Window,2". An
            // empty result gives "", and a DBNull field joins as an empty string.
            return string.Join(" | ", db.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void EventsAreAddedEditedAndDeletedFromTheToolbarAndADuplicateNameIsRefused()
        {
            // E1 already carries the name "Fire door", so the first save of E2 under the same name
            // must be refused.
            db.Execute("DELETE FROM tblEvents; INSERT INTO tblEvents VALUES ('E1', 'Fire door', '1')");
            frmMain form = db.StartProgram();
            SylaDor.ToolStrip strip = Field<SylaDor.ToolStrip>(form, "toolStripEvent");
            // Toolbar buttons go through toolStripEvent_ItemClicked with the pressed item, the
            // same path a click on the strip takes.
            Action<ToolStripItem> press = item => Call(form, "toolStripEvent_ItemClicked", strip, new ToolStripItemClickedEventArgs(item));
            ComboBox importance = Field<ComboBox>(form, "comboImportance");
            // The answers line up with the three boxes expected at the end: OK for the
            // duplicate-name notice, No for the first delete question and Yes for the second.
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("OK", "No", "Yes"))
            {
                press(strip.tlbNew);
                SetText(form, "txtEventCode", "E2");
                SetText(form, "txtEventName", "Fire door");
                importance.SelectedIndex = 2;
                // Refused because the name is taken; the form stays in add mode, so the renamed
                // entry saved next becomes E2.
                press(strip.tlbSave);
                SetText(form, "txtEventName", "Window");
                press(strip.tlbSave);
                // Importance is stored as the combo's selected index, so index 2 appears as "2".
                Assert.Equal("E1,Fire door,1 | E2,Window,2", Rows("SELECT * FROM tblEvents ORDER BY EventCode"));

                Select(form, "gridEvents", "EventCode", "E1");
                press(strip.tlbEdit);
                SetText(form, "txtEventName", "Fire exit");
                importance.SelectedIndex = 0;
                press(strip.tlbSave);
                // An edit that is cancelled leaves the row as last saved and disables the name box
                // again.
                press(strip.tlbEdit);
                SetText(form, "txtEventName", "Not saved");
                press(strip.tlbCancel);
                Assert.Equal("E1,Fire exit,0 | E2,Window,2", Rows("SELECT * FROM tblEvents ORDER BY EventCode"));
                Assert.False(Field<Control>(form, "txtEventName").Enabled);

                Select(form, "gridEvents", "EventCode", "E2");
                // The first delete is declined, and only the second removes E2.
                press(strip.tlbDelete);
                press(strip.tlbDelete);
                Assert.Equal("E1,Fire exit,0", Rows("SELECT * FROM tblEvents"));
                Assert.Equal(new[] { "Attention: This name already exists.", "Warning: Do you want to delete the selected item?",
                    "Warning: Do you want to delete the selected item?" }, boxes.Texts);
            }
        }

        [Fact]
        public void CheckpointsAreAddedUpperCasedEditedAndDeletedUnlessAGroupOrARouteUsesThem()
        {
            // The junction and route tables are cleared too, so no checkpoint starts out assigned.
            db.Execute("DELETE FROM tblCheckpoints; DELETE FROM tblJunctions; DELETE FROM tblRouteCheckpoint");
            frmMain form = db.StartProgram();
            using (UserAnswers answers = new UserAnswers { Button = "Yes" })
            {
                Click(form, "btnNewC_Click");
                SetText(form, "txtTag", "c100");
                SetText(form, "txtCheckpointName", "Gate");
                // The lower-case tag "c100" is stored upper-cased as "C100", as the row check
                // below shows.
                Click(form, "btnSaveC_Click");
                Click(form, "btnNewC_Click");
                SetText(form, "txtTag", "C200");
                SetText(form, "txtCheckpointName", "Gate");
                Click(form, "btnSaveC_Click");                                  // refused: the name is taken
                SetText(form, "txtCheckpointName", "");
                Click(form, "btnSaveC_Click");                                  // refused: no name
                // A missing name is reported through the ErrorProvider on the name box rather than
                // through a dialog.
                Assert.NotEqual("", Field<ErrorProvider>(form, "err").GetError(Field<Control>(form, "txtCheckpointName")));
                SetText(form, "txtCheckpointName", "Yard");
                Click(form, "btnSaveC_Click");
                Assert.Equal("C100,Gate | C200,Yard", Rows("SELECT CheckpointTag, CheckpointName FROM tblCheckpoints ORDER BY 1"));

                Select(form, "gridCheckpoints", "CheckpointTag", "C100");
                Click(form, "btnEditC_Click");
                SetText(form, "txtCheckpointName", "Main gate");
                Click(form, "btnSaveC_Click");
                Click(form, "btnEditC_Click");
                SetText(form, "txtCheckpointName", "Not saved");
                Click(form, "btnCancelC_Click_1");
                // After this cancel the tag box still holds C9, while the grid's current row is
                // still C100.
                Click(form, "btnNewC_Click");
                SetText(form, "txtTag", "C9");
                Click(form, "btnCancelC_Click_1");
                Assert.Equal("C100,Main gate | C200,Yard", Rows("SELECT CheckpointTag, CheckpointName FROM tblCheckpoints ORDER BY 1"));

                // C100 is put into a group's junction under device D7, and C200 into route 1, so
                // that both deletes below hit the assignment check.
                db.Execute("INSERT INTO tblJunctions VALUES ('D7', 'C100'); INSERT INTO tblRouteCheckpoint (RouteID, CheckpointTag) VALUES (1, 'C200')");
                Click(form, "btnDeleteC_Click");                                // C100, in a group (the tag box still says C9)
                Select(form, "gridCheckpoints", "CheckpointTag", "C200");
                Click(form, "btnDeleteC_Click");                                // in a route
                // Once the route link is removed, C200 is no longer assigned and the third delete
                // succeeds.
                db.Execute("DELETE FROM tblRouteCheckpoint");
                Select(form, "gridCheckpoints", "CheckpointTag", "C200");
                Click(form, "btnDeleteC_Click");
                Assert.Equal("C100,Main gate", Rows("SELECT CheckpointTag, CheckpointName FROM tblCheckpoints"));
                string assigned = "This checkpoint is assigned to a group or a route and cannot be deleted.", sure = "Do you want to delete the selected item?";
                // Each delete attempt asks its question first; for an assigned checkpoint the
                // refusal follows the Yes answer.
                Assert.Equal(new[] { "This name already exists.", sure, assigned, sure, assigned, sure }, answers.Messages);
            }
        }

        [Fact]
        public void GroupsAreSavedWithTheirCheckpointsEditedAndNotDeletedWhileAGuardUsesTheDeviceCode()
        {
            // Two checkpoints are seeded so the group screen's checkpoint combo has values to add.
            db.Execute("DELETE FROM tblCheckpoints; DELETE FROM tblGroups; DELETE FROM tblJunctions; DELETE FROM tblPatrolMans;" +
                " INSERT INTO tblCheckpoints (CheckpointTag, CheckpointName) VALUES ('C100', 'Gate'); INSERT INTO tblCheckpoints (CheckpointTag, CheckpointName) VALUES ('C200', 'Yard')");
            frmMain form = db.StartProgram();
            // The groups screen is opened first, since its controls and lists are used from here
            // on.
            Click(form, "mnuGroups_Click");
            ComboBox checkpoints = Field<ComboBox>(form, "comboCheckpoints");
            GridEX list = Field<GridEX>(form, "gridGroupsCheckpoints");
            string junctions = "SELECT DeviceCode, CheckpointTag FROM tblJunctions ORDER BY 2";
            using (UserAnswers answers = new UserAnswers { Button = "Yes" })
            {
                Click(form, "btnNewG_Click");
                SetText(form, "txtGroupName", "North");
                Click(form, "btnSaveG_Click");                                  // refused: no device code
                SetText(form, "txtDeviceCode", "D7");
                foreach (string tag in new[] { "C100", "C200", "C200" })        // the second C200 is refused
                {
                    // SelectedValue is set by tag, so the combo's value member is the checkpoint
                    // tag.
                    checkpoints.SelectedValue = tag;
                    Click(form, "btnAdd_Click");
                }
                Click(form, "btnSaveG_Click");
                Assert.Equal("D7,North", Rows("SELECT * FROM tblGroups"));
                Assert.Equal("D7,C100 | D7,C200", Rows(junctions));

                Select(form, "gridGroups", "DeviceCode", "D7");
                // Selecting a group loads its saved checkpoints, C100 and C200, into the list
                // grid.
                Assert.Equal(2, list.RowCount);
                Click(form, "btnEditG_Click");
                SetText(form, "txtGroupName", "North gate");
                Select(form, "gridGroupsCheckpoints", "CheckpointTag", "C100");
                Click(form, "btnRemove_Click");
                // Saving rewrites the junctions from the list, so removing C100 from the list
                // drops its junction row.
                Click(form, "btnSaveG_Click");
                Assert.Equal("D7,North gate", Rows("SELECT * FROM tblGroups"));
                Assert.Equal("D7,C200", Rows(junctions));

                Click(form, "btnNewG_Click");
                SetText(form, "txtDeviceCode", "D7");
                SetText(form, "txtGroupName", "South");
                Click(form, "btnSaveG_Click");                                  // refused: D7 has a group
                Click(form, "btnCancelG_Click");
                // Cancel reloads the current group D7, whose list now holds only C200.
                Assert.Equal(1, list.RowCount);
                Assert.Equal("C200", list.GetRow(0).Cells["CheckpointTag"].Value);

                db.Execute("INSERT INTO tblPatrolMans (DeviceCode, ID, FirstName) VALUES ('D7', 'A1', 'Ali')");
                Click(form, "btnDeleteG_Click");                                // refused: a guard uses D7
                db.Execute("DELETE FROM tblPatrolMans");
                Click(form, "btnDeleteG_Click");
                // Both queries must come back empty, so their concatenation is "".
                Assert.Equal("", Rows("SELECT * FROM tblGroups") + Rows(junctions));
                string sure = "Do you want to delete the selected item?";
                Assert.Equal(new[] { "This name already exists.", "This name already exists.", sure,
                    "This group is assigned to a patrolman and cannot be deleted.", sure }, answers.Messages);
            }
        }

        [Fact]
        public void GuardsAreSavedWithTheChosenGroupAndPhotoOrThePlaceholderAndEditKeepsTheWorkGroup()
        {
            // A1 has a device code, personnel code 10 and work group 5; the edit below must keep
            // all three.
            db.Execute("DELETE FROM tblPatrolMans; INSERT INTO tblPatrolMans (DeviceCode, ID, FirstName, LastName, PersonnelCode, WorkGroupCode) VALUES ('D7', 'A1', 'Ali', 'Rad', 10, 5)");
            db.Execute("DELETE FROM tblJunctions; DELETE FROM tblGroups; INSERT INTO tblGroups VALUES ('D7', 'North')");
            // the photo alone in its folder: Mono's file dialog, closed while it makes the thumbnails of
            // many images, waits for itself
            string folder = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName;
            string photo = System.IO.Path.Combine(folder, "photo.bmp");
            // A 3 by 2 bitmap, whose size sets it apart from the placeholder image when pictures
            // are compared by size.
            new System.Drawing.Bitmap(3, 2).Save(photo, System.Drawing.Imaging.ImageFormat.Bmp);
            frmMain form = db.StartProgram();
            // Decodes the stored Picture bytes of the guard with that ID and returns the image
            // size; bytes are not compared directly.
            Func<string, System.Drawing.Size> pictureOf = id =>
                System.Drawing.Image.FromStream(new System.IO.MemoryStream((byte[])db.Query("SELECT Picture FROM tblPatrolMans WHERE ID = @p0", id).Rows[0][0])).Size;
            // FileName is the answer given to the file dialog that picGuard_Click opens.
            using (UserAnswers answers = new UserAnswers { Button = "Yes", FileName = photo })
            {
                Click(form, "btnNewP_Click");
                SetText(form, "txtID", "B2");
                SetText(form, "txtFirstName", "Ali");
                SetText(form, "txtLastName", "Rad");
                SetText(form, "txtPersonnelCode", "12");
                ComboBox groups = Field<ComboBox>(form, "cmbGroupName");           // the group picked from the list
                // IndexOf returns -1 when "North" is not listed, and that would leave no group
                // selected.
                groups.SelectedIndex = groups.Items.IndexOf("North");
                Click(form, "btnSaveP_Click");                                  // refused: Ali Rad is there
                SetText(form, "txtFirstName", "");
                Click(form, "btnSaveP_Click");                                  // refused: no first name
                SetText(form, "txtFirstName", "Sara");
                Click(form, "btnSaveP_Click");
                // The new guard gets the group name but no device code or work group; those DBNull
                // fields join as empty strings.
                Assert.Equal(",B2,Sara,Rad,12,,North", Rows("SELECT DeviceCode, ID, FirstName, LastName, PersonnelCode, WorkGroupCode, GroupName FROM tblPatrolMans WHERE ID = 'B2'"));
                // The placeholder is the private static resource photo_portrait; a guard saved
                // without a chosen photo must get an image of that size.
                System.Drawing.Size placeholder = ((System.Drawing.Image)typeof(frmMain).Assembly.GetType("GuardAndPatrolManagement.Properties.Resources")
                    .GetProperty("photo_portrait", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null)).Size;
                Assert.Equal(placeholder, pictureOf("B2"));

                Select(form, "gridGuards", "ID", "A1");
                Click(form, "btnEditP_Click");
                SetText(form, "txtFirstName", "");
                Click(form, "btnSaveP_Click");                                  // refused: no first name
                SetText(form, "txtFirstName", "Reza");
                Call(form, "picGuard_Click", null, EventArgs.Empty);           // linklblSelectPic, the file dialog answered
                Click(form, "btnSaveP_Click");
                // The device code, personnel code and work group survive the edit even though only
                // the name and photo were changed.
                Assert.Equal("D7,A1,Reza,Rad,10,5", Rows("SELECT DeviceCode, ID, FirstName, LastName, PersonnelCode, WorkGroupCode FROM tblPatrolMans WHERE ID = 'A1'"));
                Assert.Equal(new System.Drawing.Size(3, 2), pictureOf("A1"));
                Select(form, "gridGuards", "ID", "A1");
                Click(form, "btnEditP_Click");
                // Removing the photo and saving stores the placeholder in place of the 3 by 2
                // image.
                Call(form, "linklblDeletePic_LinkClicked", null, null);
                Click(form, "btnSaveP_Click");
                Assert.Equal(placeholder, pictureOf("A1"));
                Click(form, "btnEditP_Click");
                SetText(form, "txtLastName", "Not saved");
                Click(form, "btnCancelP_Click_1");

                Select(form, "gridGuards", "ID", "B2");
                Click(form, "btnDeleteP_Click");
                Assert.Equal("A1,Reza,Rad", Rows("SELECT ID, FirstName, LastName FROM tblPatrolMans"));
                Assert.Equal(new[] { "This name already exists.", "Do you want to delete the selected item?" }, answers.Messages);
            }
            System.IO.Directory.Delete(folder, true);
        }

        [Fact]
        public void DeviceNamesAreSavedOnlyUnderALicenceAndDevicesAreDeleted()
        {
            // Two devices are seeded: D7 to rename and D8 to delete.
            db.Execute("DELETE FROM tblDevice; INSERT INTO tblDevice VALUES ('D7', 'Gate reader'); INSERT INTO tblDevice VALUES ('D8', 'Old reader')");
            frmMain form = db.StartProgram();
            string devices = "SELECT * FROM tblDevice ORDER BY 1";
            using (UserAnswers answers = new UserAnswers { Button = "Yes" })
            {
                Select(form, "gridDevice", "DeviceCode", "D7");
                Click(form, "btnEditD_Click");
                SetText(form, "txtDeviceName", "Main gate");
                // Without a licence the rename is refused with an access message and both rows
                // stay unchanged.
                Click(form, "btnSaveD_Click");                                  // refused: no licence
                Assert.Equal("D7,Gate reader | D8,Old reader", Rows(devices));

                typeof(frmMain).GetField("nLimitationCount", Private).SetValue(form, -1);   // what a licence sets
                Select(form, "gridDevice", "DeviceCode", "D8");                 // the refusal emptied the code box
                Select(form, "gridDevice", "DeviceCode", "D7");
                Click(form, "btnEditD_Click");
                SetText(form, "txtDeviceName", "");
                Click(form, "btnSaveD_Click");                                  // refused: no name
                SetText(form, "txtDeviceName", "Main gate");
                Click(form, "btnSaveD_Click");
                Click(form, "btnEditD_Click");
                SetText(form, "txtDeviceName", "Not saved");
                Click(form, "btnCancelD_Click");
                // Cancelling the edit disables the name box and leaves "Main gate" as saved.
                Assert.False(Field<Control>(form, "txtDeviceName").Enabled);
                Assert.Equal("D7,Main gate | D8,Old reader", Rows(devices));

                Select(form, "gridDevice", "DeviceCode", "D8");
                // The delete question is answered Yes, so D8 is removed.
                Click(form, "btnDeleteD_Click");
                Assert.Equal("D7,Main gate", Rows(devices));
                Assert.Equal(new[] { "You cant insert new Device : Access is denied", "Do you want to delete the selected item?" }, answers.Messages);
            }
        }

        [Fact]
        public void SystemSetupIsSavedToTheUserSettingsAndShownAtTheNextStart()
        {
            // Settings.Default is reached by reflection so that the test can reload and reset it.
            System.Configuration.ApplicationSettingsBase settings = (System.Configuration.ApplicationSettingsBase)typeof(frmMain).Assembly
                .GetType("GuardAndPatrolManagement.Properties.Settings").GetProperty("Default").GetValue(null);
            // the file the settings were last saved to, under the user's local application data
            Func<string, string> saved = name => XDocument.Load(System.IO.Directory.GetFiles(Environment.GetFolderPath(
                    Environment.SpecialFolder.LocalApplicationData), "user.config", System.IO.SearchOption.AllDirectories).OrderBy(System.IO.File.GetLastWriteTimeUtc).Last())
                .Descendants("GuardAndPatrolManagement.Properties.Settings").Elements("setting").Single(e => (string)e.Attribute("name") == name).Element("value").Value;
            // The expected port list is every serial port name except COM1, and the form's combo
            // must list exactly these.
            string[] ports = System.IO.Ports.SerialPort.GetPortNames().Where(p => p != "COM1").ToArray();
            try
            {
                frmMain form = db.StartProgram();
                Assert.Equal(ports, Field<ComboBox>(form, "cmbComPorts").Items.Cast<string>());
                Field<CheckBox>(form, "uxSerialPortCheckbox").Checked = true;
                Field<ComboBox>(form, "cmbMiladiYear").SelectedItem = "2015";
                SetText(form, "txtCompanyName", "Acme");
                // The space is dropped on save, so "AB 12" is stored and shown at the next start
                // as "AB12".
                SetText(form, "txtDevice", "AB 12");
                Click(form, "toolStripButton12_Click");
                // With no serial ports present the saved PortName is "", hence the FirstOrDefault
                // fallback.
                Assert.Equal(new[] { "True", ports.FirstOrDefault() ?? "", "2015", "Acme", "AB12" },
                    new[] { "IsSerialDevice", "PortName", "MiladiYear", "CompanyName", "Device_Code" }.Select(saved));

                settings.Reload();                                              // the next start reads the file
                form = db.StartProgram();
                // A second program start must show what the first one saved.
                Assert.True(Field<CheckBox>(form, "uxSerialPortCheckbox").Checked);
                Assert.Equal(ports.FirstOrDefault() ?? "", Field<ComboBox>(form, "cmbComPorts").Text);
                Assert.Equal("2015", Field<ComboBox>(form, "cmbMiladiYear").Text);
                Assert.Equal("Acme", Field<Control>(form, "txtCompanyName").Text);
                Assert.Equal("AB12", Field<Control>(form, "txtDevice").Text);
                Field<CheckBox>(form, "uxSerialPortCheckbox").Checked = false;  // a USB reader
                Click(form, "toolStripButton12_Click");
                Assert.Equal("False", saved("IsSerialDevice"));

                // a serial reader again, with a port listed and none chosen: the port saved before stays
                Field<CheckBox>(form, "uxSerialPortCheckbox").Checked = true;
                ComboBox portList = Field<ComboBox>(form, "cmbComPorts");
                portList.Items.Add("COM9");
                portList.SelectedIndex = -1;
                Click(form, "toolStripButton12_Click");
                Assert.Equal(new[] { "True", ports.FirstOrDefault() ?? "" }, new[] { "IsSerialDevice", "PortName" }.Select(saved));
            }
            finally
            {
                // Runs even when an assertion fails, so later tests start from default settings.
                settings.Reset();
                settings["dbGuardAndPatrolConnectionString"] = db.ConnectionString;   // the fixture's database, which Reset forgot
            }
        }
    }
}
