/*
 * Holds nested helper types and shared static data for the main form. There is a license-parameter
 * subclass and a checkbox-list item that displays its Text. There is also a connection string read
 * once from application settings, and static checkpoint and patrolman tables.
 */
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Security.AccessControl;
using System.Security.Principal;

//Licensing
using LicenseManager;

//LayoutDesigner
using LayoutDesigner;

//Appearance
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using Janus.Windows.ExplorerBar;
using Janus.Windows.UI.StatusBar;

using DatabaseManager;
using FarsiLibrary.Win;

namespace GuardAndPatrolManagement
{
    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer, IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer, ILicenseData, IDatabaseConnection, IApplicationAccessLevel
    {
        //کلاس فعال سازی
        private class CLicenseData : CLicenseParameters
        {
            /// <summary>
            /// Adds nothing of its own and passes construction to the parameterless
            /// CLicenseParameters constructor.
            /// </summary>
            public CLicenseData()
                : base()
            {
            }
        }
        // class for contain new items of CheckboxList
        public class NewCheckboxListItem
        {
            public string Text;
            public string Tag;
            /// <summary>
            /// List controls call ToString to show an item, so the user sees Text while Tag keeps a
            /// separate string alongside it.
            /// </summary>
            public override string ToString()
            {
                return Text;
            }
        }

        #region IDatabaseConnection Members

        //رشته ارتباط کاربر با بانک اطلاعاتی برنامه
        public static string conString = GuardAndPatrolManagement.Properties.Settings.Default.dbGuardAndPatrolConnectionString;

        #endregion

        /// <summary>
        /// These are static, so all frmMain instances and any other code share one copy of each
        /// table, and each table starts empty.
        /// </summary>
        public static DS.tblCheckpointsDataTable tableCheckpointGroup = new DS.tblCheckpointsDataTable();
        public static DS.tableCheckpointDataTable tableCheckpoint = new DS.tableCheckpointDataTable();
        public static DS.tableCheckpointDataTable tableCheckpoint2 = new DS.tableCheckpointDataTable();
        public static DS.tablePatrolmanDataTable tablePatrolman = new DS.tablePatrolmanDataTable();

        /// <summary>
        /// The handler receives a string along with the sender.
        /// </summary>
        public delegate void CloseEventHandler(object sender, string s);
    }
}
