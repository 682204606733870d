/*
 * Checks that CLayout, given a main form through its static frmMainReference, finds tab pages by
 * name in the workspace and navigator tab controls and switches the selected page of each. The
 * workspace control sits inside a panel while the navigator is a direct child of the form, so the
 * lookups have to reach nested controls too.
 */
using System.Windows.Forms;
using LayoutDesigner;
using Xunit;

namespace Tests
{
    public class LayoutDesignerTests
    {
        [Fact]
        public void CLayoutFindsAndActivatesWorkspaceAndNavigatorPages()
        {
            using (Form main = new Form())
            {
                TabControl workspace = new TabControl { Name = "tabWorkspaceMain" };
                TabControl navigator = new TabControl { Name = "tabNavigatorMain" };
                Panel holder = new Panel();
                holder.Controls.Add(workspace);
                main.Controls.Add(holder);
                main.Controls.Add(navigator);
                workspace.TabPages.Add(new TabPage("Events") { Name = "tabEvents" });
                workspace.TabPages.Add(new TabPage("Report") { Name = "ReportView" });
                navigator.TabPages.Add(new TabPage("Menu") { Name = "tabMenu" });
                navigator.TabPages.Add(new TabPage("Tree") { Name = "tabTree" });
                // Set before any CLayout call, because the static form is the only way the calls
                // below can reach the two tab controls.
                CLayout.frmMainReference = main;

                Assert.True(CLayout.IsWorkspaceTabPageExist("ReportView", ""));
                Assert.False(CLayout.IsWorkspaceTabPageExist("Missing", ""));
                Assert.True(CLayout.IsNavigatorTabPageExist("tabTree", ""));

                CLayout.SetActiveWorkspaceTabPage("ReportView", "");
                Assert.Equal("ReportView", CLayout.GetActiveWorkspaceTabPage().Name);
                CLayout.SetActiveNavigatorTabPage("tabTree", "");
                Assert.Equal("tabTree", CLayout.GetActiveNavigatorTabPage().Name);
            }
        }
    }
}
