using System;
using System.Configuration;
using System.Windows.Forms;
using LayoutDesigner;

namespace GuardAndPatrolManagement
{
    /// <summary>
    /// Starts the module on its own: frmMain is the main window, and the program plays the part of
    /// the host framework that frmMain needs. Its workspace is frmMain's own tabMain: a control
    /// the module hands to the workspace goes into a page of tabMain and out of it again.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(Start());
        }

        /// <summary>
        /// Makes frmMain and takes the host's steps: the database the exe's config names, the
        /// reference CLayout searches, the workspace events, then the captions
        /// (FrameworkInitialized) and the data (FrameworkLoad).
        /// </summary>
        internal static frmMain Start()
        {
            // The connection string of the exe's config points the whole program at its database:
            // the setting the table adapters open (Mono's settings keep the compiled default of a
            // connection string), frmMain's, and the one 007's look-ups read.
            ConnectionStringSettings database = ConfigurationManager.ConnectionStrings["GuardAndPatrolManagement.Properties.Settings.dbGuardAndPatrolConnectionString"];
            if (database != null)
            {
                Properties.Settings.Default["dbGuardAndPatrolConnectionString"] = database.ConnectionString;
                frmMain.conString = database.ConnectionString;
                GPBaseInformationManagementBll.CBaseInformation.ConnectionString = database.ConnectionString;
            }
            frmMain form = new frmMain();
            CLayout.frmMainReference = form;
            form.AddWorkspaceControl += AddWorkspaceControl;
            form.DeleteWorkspaceControl += DeleteWorkspaceControl;
            form.FrameworkInitialized();
            form.FrameworkLoad();
            return form;
        }

        private static TabControl Workspace(object module)
        {
            return (TabControl)CLayout.FindControl((Control)module, "tabMain");
        }

        /// <summary>
        /// Wraps the control in a page named and titled as the module asks, and shows it.
        /// </summary>
        private static void AddWorkspaceControl(object sender, CApplicationTabPageEventArgs e)
        {
            TabControl workspace = Workspace(sender);
            Janus.Windows.UI.Tab.UITabPage page = new Janus.Windows.UI.Tab.UITabPage();
            page.Name = e.ControlName;
            page.Key = e.ControlName;
            page.Text = e.ControlText;
            page.Tag = e.ControlTag;
            e.TabControl.Dock = DockStyle.Fill;
            page.Controls.Add(e.TabControl);
            workspace.TabPages.Add(page);
            if (e.SetFocus)
                workspace.SelectedTab = page;
        }

        /// <summary>
        /// Removes the workspace page the module names, by CLayout's rule: a given name must match
        /// and so must a given text; without a name, the text alone.
        /// </summary>
        private static void DeleteWorkspaceControl(object sender, CApplicationTabPageEventArgs e)
        {
            TabControl workspace = Workspace(sender);
            bool byName = !string.IsNullOrEmpty(e.ControlName), byText = !string.IsNullOrEmpty(e.ControlText);
            foreach (TabPage page in workspace.TabPages)
                if ((byName || byText) && (!byName || page.Name == e.ControlName) && (!byText || page.Text == e.ControlText))
                {
                    workspace.TabPages.Remove(page);
                    break;
                }
        }
    }
}
