/*
 * Declares part of the main form: fields for tab items and layout panels, four shared lock flags,
 * and a builder for the Exit menu item whose click runs mnuExit_Click.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO.Ports;
using System.Threading;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using LayoutDesigner;
using LicenseManager;
using DatabaseManager;
using Communication;
using ICommunication;
using Stimulsoft.Report;
using Timer = System.Windows.Forms.Timer;
using FarsiLibrary.Utils;
using SylaDor;

using FarsiLibrary.Win;
using Stimulsoft.Base;

namespace GuardAndPatrolManagement
{
    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer,
       IMainWorkspaceTabContainer, IMainMenuContainer,
       IMainToolBarContainer, IMainStatusBarContainer, ILicenseData, IDatabaseConnection, IApplicationAccessLevel
    {
        FarsiLibrary.Win.Controls.FaTabStripItem subTab;
        System.Windows.Forms.TableLayoutPanel PostreportdynamicTab;
        System.Windows.Forms.TableLayoutPanel PostreportdynamictoolbarTab;
        FarsiLibrary.Win.Controls.FaTabStripItem BasetabCalendar;
        System.Windows.Forms.Panel pnlMainCalendar;

        /// <summary>
        /// These flags are static, so every frmMain instance shares one value of each, and any code
        /// can read or set them without a form reference. All four start false.
        /// </summary>
        public static bool AtxtOrderFileEventImportFileLock = false;
        public static bool AtxtOrderFileCheckPointImportFileLock = false;
        public static bool ATxtFileSmsReceiverFileLock = false;
        public static bool ATxtFileSmsSenderFileLock = false;

        /// <summary>
        /// Creates mnuExit but adds it to no menu, so it shows only once placed in some strip's
        /// items.
        /// </summary>
        private void InitializeComponentPart7()
        {
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Size = new System.Drawing.Size(137, 22);
            this.mnuExit.Tag = "GuardAndPatrolManagement";
            this.mnuExit.Text = "Exit";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
        }
    }
}
