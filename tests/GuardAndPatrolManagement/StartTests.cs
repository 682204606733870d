using System;
using System.IO;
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

        /// <summary>
        /// The start against a database on another port, which only the exe's config names: the program (in an
        /// application domain of its own, with that config) shows that database's rows and hands it to 007's look-ups.
        /// </summary>
        [Fact]
        public void StartTakesTheDatabaseTheExesConfigNames()
        {
            using (SqlServerStandIn sql = SqlServerStandIn.Start("011_GuardAndPatrolManagement/Database/dbGuardAndPatrol.sql"))
            {
                string cs = sql.ConnectionString("dbGuardAndPatrol");
                new System.Data.SqlClient.SqlDataAdapter("INSERT INTO tblEvents (EventCode, EventName) VALUES ('E9', 'Roof hatch open')", cs).Fill(new System.Data.DataTable());
                string exe = new Uri(typeof(frmMain).Assembly.CodeBase).LocalPath;
                string config = Path.GetTempFileName();
                File.WriteAllText(config, File.ReadAllText(exe + ".config").Replace("127.0.0.1,1433", "127.0.0.1," + sql.Port));
                AppDomain program = AppDomain.CreateDomain("GuardAndPatrolManagement", null,
                    new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(exe), ConfigurationFile = config });
                try
                {
                    program.DoCallBack(StartInThisDomain);
                    Assert.Equal("Roof hatch open", program.GetData("event"));
                    Assert.Contains("127.0.0.1," + sql.Port + ";", (string)program.GetData("lookups"));
                }
                finally
                {
                    // not unloaded: frmMain's send thread waits there for a command to send, and Mono's unload
                    // waits for that thread
                    File.Delete(config);
                }
            }
        }

        static void StartInThisDomain()
        {
            frmMain form = (frmMain)typeof(frmMain).Assembly.GetType("GuardAndPatrolManagement.Program")
                .GetMethod("Start", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            GridEXRow row = Field<GridEX>(form, "gridEvents").GetRow(0);
            AppDomain.CurrentDomain.SetData("event", row == null ? null : row.Cells["EventName"].Value);
            AppDomain.CurrentDomain.SetData("lookups", GPBaseInformationManagementBll.CBaseInformation.ConnectionString);
            form.Dispose();
        }
    }
}
