using System.Reflection;
using System.Resources;
using Janus.Windows.ExplorerBar;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Tab;
using Xunit;
using frmMain = GuardAndPatrolManagement.frmMain;

namespace Tests
{
    [Collection("GuardAndPatrol")]
    public class StartTests
    {
        readonly GuardAndPatrolFixture db;
        public StartTests(GuardAndPatrolFixture db) { this.db = db; }

        static T Field<T>(frmMain form, string name)
        {
            return (T)typeof(frmMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// The program's start: the resource captions (to the last one, so UpdateLayoutResource ran to its end), the
        /// rows the database held before the start in the grids, and an explorer-bar item opening its screen.
        /// </summary>
        [Fact]
        public void StartShowsTheResourceCaptionsAndTheDatabaseRowsAndTheExplorerBarOpensAScreen()
        {
            db.Execute("INSERT INTO tblEvents (EventCode, EventName, Importance) VALUES (@p0, @p1, @p2)", "E1", "Fire door open", "1");
            db.Execute("INSERT INTO tblDevice (DeviceCode, DeviceName) VALUES (@p0, @p1)", "D7", "Gate reader");
            using (MessageBoxAnswer boxes = new MessageBoxAnswer("OK"))
            {
                frmMain form = db.StartProgram();
                Assert.Empty(boxes.Texts);

                ResourceManager rm = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", typeof(frmMain).Assembly);
                ExplorerBar bar = Field<ExplorerBar>(form, "explorerBar1");
                Assert.Equal(rm.GetString("frmMain"), form.Text);
                Assert.Equal(rm.GetString("mnuDataDownload"), bar.Groups["expDataDownLoad"].Text);
                Assert.Equal(rm.GetString("PatrolmansList"), bar.Groups["expConfiguration"].Items["expPatrolMans"].Text);
                Assert.Equal(rm.GetString("uxSerialPortCheckBox"), Field<System.Windows.Forms.CheckBox>(form, "uxSerialPortCheckbox").Text);

                Assert.Equal("Fire door open", Field<GridEX>(form, "gridEvents").GetRow(0).Cells["EventName"].Value);
                Assert.Equal("Gate reader", Field<GridEX>(form, "gridDevice").GetRow(0).Cells["DeviceName"].Value);

                UITab tabMain = Field<UITab>(form, "tabMain");
                Assert.Same(Field<UITabPage>(form, "tabEvents"), tabMain.SelectedTab);
                typeof(frmMain).GetMethod("explorerBar1_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(form, new object[] { bar, new ItemEventArgs(bar.Groups["expConfiguration"].Items["expDevice"]) });
                Assert.Same(Field<UITabPage>(form, "tabDevice"), tabMain.SelectedTab);
            }
        }
    }
}
