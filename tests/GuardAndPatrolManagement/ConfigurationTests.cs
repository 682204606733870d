using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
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
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly GuardAndPatrolFixture db;
        public ConfigurationTests(GuardAndPatrolFixture db) { this.db = db; }

        static T Field<T>(frmMain form, string name)
        {
            return (T)typeof(frmMain).GetField(name, Private).GetValue(form);
        }

        static void Call(frmMain form, string method, params object[] args)
        {
            typeof(frmMain).GetMethod(method, Private).Invoke(form, args);
        }

        /// <summary>A click on a button: its handler, by name.</summary>
        static void Click(frmMain form, string handler)
        {
            Call(form, handler, null, EventArgs.Empty);
        }

        static void SetText(frmMain form, string control, string text)
        {
            Field<Control>(form, control).Text = text;
        }

        /// <summary>Makes the grid row whose cell holds the value the current row, as a click on it does.</summary>
        static void Select(frmMain form, string grid, string key, object value)
        {
            GridEX gridEX = Field<GridEX>(form, grid);
            gridEX.Row = Enumerable.Range(0, gridEX.RowCount).First(i => value.Equals(gridEX.GetRow(i).Cells[key].Value));
        }

        string Rows(string sql)
        {
            return string.Join(" | ", db.Query(sql).Rows.Cast<DataRow>().Select(r => string.Join(",", r.ItemArray)));
        }

        [Fact]
        public void EventsAreAddedEditedAndDeletedFromTheToolbarAndADuplicateNameIsRefused()
        {
            db.Execute("DELETE FROM tblEvents; INSERT INTO tblEvents VALUES ('E1', 'Fire door', '1')");
            frmMain form = db.StartProgram();
            SylaDor.ToolStrip strip = Field<SylaDor.ToolStrip>(form, "toolStripEvent");
            Action<ToolStripItem> press = item => Call(form, "toolStripEvent_ItemClicked", strip, new ToolStripItemClickedEventArgs(item));
            ComboBox importance = Field<ComboBox>(form, "comboImportance");
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("OK", "No", "Yes"))
            {
                press(strip.tlbNew);
                SetText(form, "txtEventCode", "E2");
                SetText(form, "txtEventName", "Fire door");
                importance.SelectedIndex = 2;
                press(strip.tlbSave);
                SetText(form, "txtEventName", "Window");
                press(strip.tlbSave);
                Assert.Equal("E1,Fire door,1 | E2,Window,2", Rows("SELECT * FROM tblEvents ORDER BY EventCode"));

                Select(form, "gridEvents", "EventCode", "E1");
                press(strip.tlbEdit);
                SetText(form, "txtEventName", "Fire exit");
                importance.SelectedIndex = 0;
                press(strip.tlbSave);
                press(strip.tlbEdit);
                SetText(form, "txtEventName", "Not saved");
                press(strip.tlbCancel);
                Assert.Equal("E1,Fire exit,0 | E2,Window,2", Rows("SELECT * FROM tblEvents ORDER BY EventCode"));
                Assert.False(Field<Control>(form, "txtEventName").Enabled);

                Select(form, "gridEvents", "EventCode", "E2");
                press(strip.tlbDelete);
                press(strip.tlbDelete);
                Assert.Equal("E1,Fire exit,0", Rows("SELECT * FROM tblEvents"));
                Assert.Equal(new[] { "Attention: This name already exists.", "Warning: Do you want to delete the selected item?",
                    "Warning: Do you want to delete the selected item?" }, boxes.Texts);
            }
        }
    }
}
