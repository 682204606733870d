using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using LayoutDesigner;

namespace GuardAndPatrolManagement
{
    /// <summary>
    /// The module's side of the host framework: the constructor, the container events the host
    /// subscribes to, the lifecycle and key methods the host calls, and the access level it hands
    /// in.
    /// </summary>
    public partial class frmMain
    {
        /// <summary>
        /// Source prefix of every event-log entry written by this form.
        /// </summary>
        string _LogError = "GuardAndPatrolManagement.frmMain";

        /// <summary>
        /// The access-level DataSet the host handed in through SetProductAccessLevel; frmReport
        /// reads it through General.CGeneral. Null until the host calls SetProductAccessLevel.
        /// </summary>
        public static DataSet accesslevel;

        #region State of the screens and of the reader

        // Reader line: the port, the send buffer the tx thread writes, the receive FIFO.
        SerialPort comport = new SerialPort();
        // The USB reader, as 006 makes it.
        ICommunication.ICommService prvComm = new Communication.LHID();
        const int max_size_tx_data = 1000;
        byte[] data_tx = new byte[max_size_tx_data];
        int size_data_tx = 0;
        EventWaitHandle txDataReady = new EventWaitHandle(false, EventResetMode.ManualReset);
        const int size_fifo = 100000;
        byte[] data_rx_fifo = new byte[size_fifo];
        int head = 0;
        int tail = 0;
        public string MasterString = "";
        ArrayList arr = new ArrayList();
        ArrayList arrCommand = new ArrayList();
        string Device_Code = "";

        // Gathering and the absence report that follows it.
        int data_counter = 0;
        string routeid = "";
        string PatrolManName = "";
        DateTime mindate = DateTime.MaxValue;
        DateTime maxdate = DateTime.MinValue;
        bool? prvIsJustAbsence;

        // Editing state of the screens.
        string txtCodeEvent = "";
        Janus.Windows.GridEX.GridEXFormatCondition fc;
        bool NewW = false;
        int positionWorkGroup = 0;
        int PersonnelCode = 0;

        /// <summary>
        /// The number of devices the licence allows (-1: no limit). It is set by a licence only.
        /// </summary>
        int nLimitationCount;

        // The report view hosted in the workspace.
        frmReportView cfrmReportPreview;
        CApplicationTabPageEventArgs ctabReportView;

        #endregion

        public frmMain()
        {
            InitializeComponent();
            InitializeComponentPart8();
            // The serial reader: received bytes go to MasterString, the send thread writes data_tx
            // whenever txDataReady is set.
            comport.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
            BackgroundWorker bg_tx = new BackgroundWorker();
            bg_tx.DoWork += delegate { while (true) thread_process_tx(); };
            bg_tx.RunWorkerAsync();
        }

        #region IMainMenuContainer Members

        public event DApplicationMenuEventDelegate AddMainMenuPadItem;
        public event DApplicationMenuEventDelegate DeleteMainMenuPadItem;
        public event DApplicationMenuEventDelegate InsertMainMenuPadItem;
        public event DApplicationMenuEventDelegate AddMainMenuPad;
        public event DApplicationMenuEventDelegate DeleteMainMenuPad;
        public event DApplicationMenuEventDelegate InsertMainMenuPad;
        public event DApplicationMenuEventDelegate AddMainMenuItem;
        public event DApplicationMenuEventDelegate DeleteMainMenuItem;
        public event DApplicationMenuEventDelegate InsertMainMenuItem;
        public event DApplicationMenuEventDelegate AddToProductMenuPad;
        public event DApplicationMenuEventDelegate DeleteFromProductMenuPad;
        public event DApplicationMenuEventDelegate InsertToProductMenuPad;
        public event DApplicationMenuEventDelegate AddToViewMenuPad;
        public event DApplicationMenuEventDelegate DeleteFromViewMenuPad;
        public event DApplicationMenuEventDelegate InsertToViewMenuPad;
        public event DApplicationMenuEventDelegate AddToToolsMenuPad;
        public event DApplicationMenuEventDelegate DeleteFromToolsMenuPad;
        public event DApplicationMenuEventDelegate InsertToToolsMenuPad;

        #endregion

        #region IMainToolBarContainer Members

        public event DApplicationToolBarEventDelegate AddMainToolBarPad;
        public event DApplicationToolBarEventDelegate DeleteMainToolBarPad;

        #endregion

        #region IMainStatusBarContainer Members

        public event DApplicationStatusBarEventDelegate AddMainStatusBarPad;
        public event DApplicationStatusBarEventDelegate DeleteMainStatusBarPad;

        #endregion

        #region IMainWorkspaceTabContainer Members

        public event DApplicationTabPageEventDelegate AddWorkspaceTabPage;
        public event DApplicationTabPageEventDelegate DeleteWorkspaceTabPage;
        public event DApplicationTabPageEventDelegate AddWorkspaceControl;
        public event DApplicationTabPageEventDelegate DeleteWorkspaceControl;
        public event DApplicationTabPageEventDelegate GetWorkspaceTabPage;
        public event DApplicationTabPageEventDelegate GetWorkspaceControl;

        #endregion

        #region IMainNavigatorTabContainer Members

        public event DApplicationTabPageEventDelegate AddNavigatorTabPage;
        public event DApplicationTabPageEventDelegate DeleteNavigatorTabPage;
        public event DApplicationTabPageEventDelegate AddNavigatorControl;
        public event DApplicationTabPageEventDelegate DeleteNavigatorControl;
        public event DApplicationTabPageEventDelegate GetNavigatorTabPage;
        public event DApplicationTabPageEventDelegate GetNavigatorControl;
        public event DNavigatorWorkspacePropertiesEventDelegate SetNavigatorWorkspaceProperties;

        #endregion

        #region IApplicationClass Members

        /// <summary>
        /// Called by the host once it has subscribed to the container events: the captions.
        /// </summary>
        public void FrameworkInitialized()
        {
            UpdateLayoutResource();
        }

        /// <summary>
        /// Called by the host when the module is activated: the data of every screen, then the
        /// first screen.
        /// </summary>
        public void FrameworkLoad()
        {
            fetch();
            tabMain.SelectedTab = tabEvents;
        }

        public bool FrameworkUnload()
        {
            return true;
        }

        public bool FrameworkProcessCmdKey(ref Message msg, Keys keyData)
        {
            return ProcessCmdKey(ref msg, keyData);
        }

        public void FrameworkKeyDown(object sender, KeyEventArgs e)
        {
            OnKeyDown(e);
        }

        public void FrameworkKeyUp(object sender, KeyEventArgs e)
        {
            OnKeyUp(e);
        }

        public void FrameworkKeyPress(object sender, KeyPressEventArgs e)
        {
            OnKeyPress(e);
        }

        #endregion

        #region IApplicationAccessLevel Members

        public bool SetProductAccessLevel(DataSet dsAccessLevel)
        {
            accesslevel = dsAccessLevel;
            return true;
        }

        #endregion
    }
}
