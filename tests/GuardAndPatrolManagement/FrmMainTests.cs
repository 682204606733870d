using System.Collections.Generic;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Janus.Windows.ExplorerBar;
using Xunit;
using frmMain = GuardAndPatrolManagement.frmMain;

namespace Tests
{
    /// <summary>
    /// frmMain builds some hundred controls; under Mono, fonts made on two threads at once can stop
    /// libgdiplus (fontconfig), so its tests run alone.
    /// </summary>
    [CollectionDefinition("frmMain", DisableParallelization = true)]
    public class FrmMainCollection
    {
    }

    [Collection("frmMain")]
    public class FrmMainTests
    {
        /// <summary>
        /// The host's first call: UpdateLayoutResource puts the resource captions on the explorer
        /// bar and runs to its end (a failure would show "Resources files not found!").
        /// </summary>
        [Fact]
        public void FrameworkInitializedGivesTheExplorerBarItsResourceCaptions()
        {
            List<string> messages = new List<string>();
            using (frmMain form = new frmMain())
            using (Timer answer = new Timer { Interval = 200 })
            {
                answer.Tick += delegate
                {
                    foreach (Form open in new List<Form>(OpenForms()))
                        if (open != form) { messages.Add(open.Text); open.Close(); }
                };
                answer.Start();
                form.FrameworkInitialized();

                ExplorerBar bar = (ExplorerBar)typeof(frmMain).GetField("explorerBar1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                ResourceManager rm = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", typeof(frmMain).Assembly);
                Assert.Empty(messages);
                Assert.Equal(rm.GetString("mnuDataDownload"), bar.Groups["expDataDownLoad"].Text);
                Assert.Equal(rm.GetString("PatrolmansList"), bar.Groups["expConfiguration"].Items["expPatrolMans"].Text);
                Assert.Equal(rm.GetString("InOrderPlan"), bar.Groups["expFunctionSetup"].Items["expRouteInOrder"].Text);
                Assert.Equal(rm.GetString("ReportRouteStartTime"), bar.Groups["expReport"].Items["expReportRouteOrderTime"].Text);
                Assert.Equal(rm.GetString("frmMain"), form.Text);
            }
        }

        private static IEnumerable<Form> OpenForms()
        {
            foreach (Form open in Application.OpenForms)
                yield return open;
        }
    }
}
