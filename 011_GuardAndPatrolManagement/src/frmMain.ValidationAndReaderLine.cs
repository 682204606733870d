/*
 * Handles several jobs for the main form. It deletes stored device data, edits checkpoint group
 * rows and validates each entry form by setting or clearing an error text per control in err. It
 * checks that two selected routes do not overlap in time. It moves bytes through a ring buffer and
 * a send loop. It reads checkpoint tags from a reader, either over a serial port or through
 * GetDataFromXDevice. On the serial path, DumpMarkerManForCheckpoints puts one byte in data_tx and
 * size_data_tx and signals txDataReady, and thread_process_tx writes it. Replies are then read
 * back from MasterString as space-separated hex text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Resources;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DatabaseManager;
using FarsiLibrary.Win;
using Janus.Windows.GridEX;
using LayoutDesigner;
using LicenseManager;
using System.IO.Ports;

using ICommunication;

using System.Diagnostics;
using Models;
using Janus.Windows.UI.Dock;
using Janus.Windows.UI.Tab;
using System.Linq;


namespace GuardAndPatrolManagement
{
    public partial class frmMain : Form, IFormLayoutContainer,
        IApplicationClass, IMainNavigatorTabContainer, IMainWorkspaceTabContainer,
        IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer, ILicenseData, IDatabaseConnection,
        IApplicationAccessLevel
    {      
        /// <summary>
        /// On a confirmed prompt, the device data table is filled and DeleteAll is run on the
        /// adapter, and then fetch is called.
        /// </summary>
        private void DeleteAllDG()
        {
            // Any failure is swallowed without a log or a message, whether it is a missing
            // resource, a bad connection or a failed delete.
            try
            {
                // With IgnoreCase off, resource keys such as "Warning" must match the stored names
                // exactly, including case.
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;
                DialogResult diallogResult;
                String messageBoxText = resources.GetString("Warning");
                String message = resources.GetString("msgWarningDeleteAll");
                diallogResult = MessageBox.Show(message, messageBoxText, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                // Only Yes goes on; No leaves the stored data untouched.
                if (diallogResult == DialogResult.Yes)
                {
                    DS.tblDeviceDataDataTable tbl= new DS.tblDeviceDataDataTable();
                    // The connection string is assigned before Fill so that both calls run against
                    // the current conString.
                    DeviceDataAdapter.Connection.ConnectionString = conString;
                    DeviceDataAdapter.Fill(tbl);
                    DeviceDataAdapter.DeleteAll();
                    fetch();
                }
            }
            catch
            {
            }
        }

        private void btnDGDeleteAll_Click(object sender, EventArgs e)
        {
            DeleteAllDG();
        }

        /// <summary>
        /// These RowCount handlers have empty bodies, so a change in row count triggers no action.
        /// </summary>
        private void gridEvents_RowCountChanged(object sender, EventArgs e)
        {
            
        }

        private void gridCheckpoints_RowCountChanged(object sender, EventArgs e)
        {
            
        }

        private void gridGroupsCheckpoints_RowCountChanged(object sender, EventArgs e)
        {
        }

        private void gridGroups_RowCountChanged(object sender, EventArgs e)
        {
        }

        private void gridGuards_RowCountChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The grid's current row index is used as the index into tableCheckpointGroup, so the two
        /// must list their rows in the same order.
        /// </summary>
        private void btnRemove_Click(object sender, EventArgs e)
        {     
            try
            {
                // With no current row, CurrentRow is null; the exception is swallowed and nothing
                // is removed.
                tableCheckpointGroup.Rows.RemoveAt(gridGroupsCheckpoints.CurrentRow.RowIndex);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the selected checkpoint's value and text with two zero columns to
        /// tableCheckpointGroup.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;
            try
            {
                // Every failure is logged and reported with the duplicate message, whatever its
                // cause, including a null SelectedValue rejected by the table.
                tableCheckpointGroup.Rows.Add(new object[] {
                        comboCheckpoints.SelectedValue,comboCheckpoints.Text, 0,0});
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
                String messageBoxText = resources.GetString("Exclamation");
                String message = resources.GetString("msgDuplicate");
                MessageBox.Show(message, messageBoxText, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void btnAdd_EnabledChanged(object sender, EventArgs e)
        {
            // Keeps the checkpoint combo usable exactly when the add button is, so no checkpoint
            // can be picked while adding is disabled.
            comboCheckpoints.Enabled = btnAdd.Enabled;
        }

        #region ILicenseData Members

        /// <summary>
        /// All four explicit ILicenseData members throw on every call, so any caller through that
        /// interface must expect an exception.
        /// </summary>
        LicenseManager.enLicenseManagerResponse ILicenseData.SetApplicationLimitationCount(int LimitationCount)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        LicenseManager.enLicenseManagerResponse ILicenseData.SetApplicationProductEdition(LicenseManager.enProductEdition ProductEdition)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        LicenseManager.enLicenseManagerResponse ILicenseData.SetApplicationProfile(string Profile)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        LicenseManager.enLicenseManagerResponse ILicenseData.SetApplicationVersionType(LicenseManager.enVersionType VersionType)
        {
            throw new Exception("The method or operation is not implemented.");
        }

        #endregion

        /// <summary>
        /// Sets or clears the error text on the event code, event name and importance controls,
        /// then returns true only when all three are clear.
        /// </summary>
        private bool validateE()   // Event
        {
            ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;
            // The code is not trimmed, so a code made only of spaces passes. A null Text also
            // reaches the inner test, which marks it as an error.
            if (txtEventCode.Text != String.Empty)
            {
                if (String.IsNullOrEmpty(txtEventCode.Text))
                    err.SetError(txtEventCode, resources.GetString("Error"));
                else
                    err.SetError(txtEventCode, "");
            }
            else
            {
                err.SetError(txtEventCode, resources.GetString("Error"));
            }
            if (txtEventName.Text.Trim() == String.Empty)
                err.SetError(txtEventName, resources.GetString("Error"));
            else
                err.SetError(txtEventName, "");
            // SelectedIndex -1 means no importance has been chosen.
            if (comboImportance.SelectedIndex == -1)
                err.SetError(comboImportance, resources.GetString("Error"));
            else
                err.SetError(comboImportance, "");
            

            // Each control's error text is set on every call, so a mark left by an earlier failed
            // attempt is cleared once the field is filled.
            if (err.GetError(txtEventCode) == String.Empty &  err.GetError(txtEventName)==String.Empty &
                err.GetError(comboImportance) == String.Empty )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Working group form: the period must be non-empty, untrimmed, so spaces pass. The name
        /// must be non-blank after trimming, and a calendar must be selected.
        /// </summary>
        private bool validateW()   // Working group
        {
            ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;
            if (txtWorkingGroupPeriod.Text != String.Empty)
            {
                err.SetError(txtWorkingGroupPeriod, "");
            }
            else
            {
                err.SetError(txtWorkingGroupPeriod, resources.GetString("Error"));
            }
            if (txtWorkGroupName.Text.Trim() == String.Empty)
                err.SetError(txtWorkGroupName, resources.GetString("Error"));
            else
                err.SetError(txtWorkGroupName, "");
            if (cmbCalendar.SelectedIndex ==-1)
                err.SetError(cmbCalendar, resources.GetString("Error"));
            else
                err.SetError(cmbCalendar, "");


            if (err.GetError(txtWorkingGroupPeriod) == String.Empty &
                err.GetError(txtWorkGroupName) == String.Empty &
                err.GetError(cmbCalendar) == String.Empty )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Checkpoint form: both name and tag must be non-blank after trimming.
        /// </summary>
        private bool validateC()   // check Points
        {
            ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;
            if (txtCheckpointName.Text.Trim() == String.Empty)
                err.SetError(txtCheckpointName, resources.GetString("Error"));
            else
                err.SetError(txtCheckpointName, "");
            if (txtTag.Text.Trim() == String.Empty)
                err.SetError(txtTag, resources.GetString("Error"));
            else
                err.SetError(txtTag, "");


            if (err.GetError(txtTag) == String.Empty &
                err.GetError(txtCheckpointName) == String.Empty )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Device form: the name and txtDeviceCode1 must be non-blank after trimming.
        /// </summary>
        private bool validateD()   // Device
        {
            ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;
            if (txtDeviceName.Text.Trim() == String.Empty)
                err.SetError(txtDeviceName, resources.GetString("Error"));
            else
                err.SetError(txtDeviceName, "");
            if (txtDeviceCode1.Text.Trim() == String.Empty)
                err.SetError(txtDeviceCode1, resources.GetString("Error"));
            else
                err.SetError(txtDeviceCode1, "");


            if (err.GetError(txtDeviceCode1) == String.Empty &
                err.GetError(txtDeviceName) == String.Empty )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Group form: the name and txtDeviceCode must be non-blank after trimming.
        /// </summary>
        private bool validateG()   // Groups
        {
            ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;
            if (txtGroupName.Text.Trim() == String.Empty)
                err.SetError(txtGroupName, resources.GetString("Error"));
            else
                err.SetError(txtGroupName, "");
            if (txtDeviceCode.Text.Trim() == String.Empty)
                err.SetError(txtDeviceCode, resources.GetString("Error"));
            else
                err.SetError(txtDeviceCode, "");


            if (err.GetError(txtDeviceCode) == String.Empty &
                err.GetError(txtGroupName) == String.Empty )
                return true;
            else
                return false;
        }

        /// <summary>
        /// Person form: first name, last name and ID must each be non-blank after trimming.
        /// </summary>
        private bool validateP()   // person
        {
            ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;
            if (txtFirstName.Text.Trim() == String.Empty)
                err.SetError(txtFirstName, resources.GetString("Error"));
            else
                err.SetError(txtFirstName, "");
            if (txtLastName.Text.Trim() == String.Empty)
                err.SetError(txtLastName, resources.GetString("Error"));
            else
                err.SetError(txtLastName, "");
            if (txtID.Text.Trim() == String.Empty)
                err.SetError(txtID, resources.GetString("Error"));
            else
                err.SetError(txtID, "");


            if (err.GetError(txtID) == String.Empty &
                err.GetError(txtLastName) == String.Empty &
                err.GetError(txtFirstName) == String.Empty )
                return true;
            else
                return false;
        }

        /// <summary>
        /// For each selected period row with a route, this computes when the route finishes at its
        /// fastest (sum of MinInterval) and at its slowest (sum of MaxInterval), counted from
        /// StartTime. Only the first two collected rows are compared. It returns true when the
        /// first route's fastest finish falls before the second's and its slowest finish is not
        /// later than the second's. A rotation of one day passes; with no row, Rows[0] throws and
        /// the catch returns false, as it does for any parse or database error.
        /// </summary>
        private bool CheckOverlapRoute()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                
                // These adapters and tables are local to this call. Both connections are pointed
                // at conString before any query runs.
                DSTableAdapters.tblRouteTableAdapter RouteAdapter = new GuardAndPatrolManagement.DSTableAdapters.tblRouteTableAdapter();
                DSTableAdapters.tblRouteCheckpointTableAdapter RouteCheckpointAdapter = new GuardAndPatrolManagement.DSTableAdapters.tblRouteCheckpointTableAdapter();
                DS.tblRouteDataTable tblRoute = new DS.tblRouteDataTable();
                DS.tblRouteCheckpointDataTable tblRouteCheckpoint = new DS.tblRouteCheckpointDataTable();

                RouteAdapter.Connection.ConnectionString = conString;
                RouteCheckpointAdapter.Connection.ConnectionString = conString;

                // The columns have no type given, so they hold strings. The TimeSpan finish values
                // become text and are read back later with TimeSpan.Parse.
                System.Data.DataTable dttemp = new DataTable();
                dttemp.Columns.Add("RouteID");
                dttemp.Columns.Add("MinTime");
                dttemp.Columns.Add("MaxTime");
                dttemp.Columns.Add("StartDate");

                int routeid=0;
                DateTime RouteTime,RouteMaxTime;
                for (int i = 0; i < gridSelectPeriod.RowCount; i++)
                {
                    RouteTime = DateTime.Now;
                    RouteMaxTime = DateTime.Now;
                    DateTime StartDate = DateTime.Now;
                    // Setting Row moves the grid's current row so that CurrentRow reads row i. The
                    // grid's position changes as a side effect.
                    gridSelectPeriod.Row = i;
                    if (gridSelectPeriod.CurrentRow.Cells["RouteID"].Text.ToString() != String.Empty)
                    {
                        // Select Routetime
                        routeid = int.Parse(RouteAdapter.SelectRouteName(gridSelectPeriod.CurrentRow.Cells["RouteID"].Text.ToString()).ToString());
                        tblRoute = RouteAdapter.GetByID(routeid);

                        // A route that is not found, or has a blank StartTime, adds no row and is
                        // left out of the comparison.
                        if (tblRoute.Rows.Count > 0)
                            if (tblRoute.Rows[0]["StartTime"].ToString().Trim() != String.Empty)
                            {
                                RouteTime = Convert.ToDateTime(tblRoute.Rows[0]["StartTime"].ToString());
                                RouteMaxTime = Convert.ToDateTime(tblRoute.Rows[0]["StartTime"].ToString());
                                DateTime startDay = RouteTime.Date;
                                tblRouteCheckpoint = RouteCheckpointAdapter.GetByRouteID(routeid);
                                // Each checkpoint adds its minimum and its maximum interval in
                                // minutes. Example: start 08:00 with intervals (10,20) and (15,30)
                                // gives a fastest finish of 08:25 and a slowest of 08:50.
                                for (int j = 0; j < tblRouteCheckpoint.Rows.Count; j++)
                                {
                                    RouteTime = RouteTime.AddMinutes(Convert.ToDouble(tblRouteCheckpoint.Rows[j]["MinInterval"].ToString()));
                                    RouteMaxTime = RouteMaxTime.AddMinutes(Convert.ToDouble(tblRouteCheckpoint.Rows[j]["MaxInterval"].ToString()));
                                }
                                DataRow dr = dttemp.NewRow();
                                dr[0] = routeid;
                                // The finish is kept as the time since midnight of the start day,
                                // so a route running past midnight keeps its day: 23:50 + 20 min
                                // is stored as 1.00:10:00.
                                dr[1] = RouteTime - startDay;
                                dr[2] = RouteMaxTime - startDay;
                                // The date cell is looked up by the localized "Date" resource
                                // text, so the grid's column key must equal that text.
                                dr[3] = gridSelectPeriod.CurrentRow.Cells[resources.GetString("Date")].Text;
                                dttemp.Rows.Add(dr);
                            }

                    }
                }

                DateTime firstRouteTime=DateTime.Now;
                DateTime secondRouteTime=DateTime.Now;

                DateTime dt;
                if (dttemp.Rows.Count == 1)
                    return true;
                // A finish is rebuilt as the row's date plus the stored time since midnight.
                // Example: day D with MinTime 08:25 gives D 08:25, and a second row on day D with
                // 09:10 gives D 09:10.
                dt = Convert.ToDateTime(dttemp.Rows[0]["StartDate"].ToString());
                firstRouteTime = dt.AddMinutes(TimeSpan.Parse(dttemp.Rows[0]["MinTime"].ToString()).TotalMinutes);

                dt = Convert.ToDateTime(dttemp.Rows[1]["StartDate"].ToString());
                secondRouteTime = dt.AddMinutes(TimeSpan.Parse(dttemp.Rows[1]["MinTime"].ToString()).TotalMinutes);
                // Continuing the example, 08:25 < 09:10, so the slowest finishes are compared:
                // 08:50 against 09:40 is not later, and the check passes.
                if (firstRouteTime < secondRouteTime)
                {
                    dt = Convert.ToDateTime(dttemp.Rows[0]["StartDate"].ToString());
                    firstRouteTime = dt.AddMinutes(TimeSpan.Parse(dttemp.Rows[0]["MaxTime"].ToString()).TotalMinutes);

                    dt = Convert.ToDateTime(dttemp.Rows[1]["StartDate"].ToString());
                    secondRouteTime = dt.AddMinutes(TimeSpan.Parse(dttemp.Rows[1]["MaxTime"].ToString()).TotalMinutes);

                    if (firstRouteTime > secondRouteTime)
                        return false;
                    return true;
                }
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

        #region serial port

        /// <summary>
        /// Stores one byte at head and advances it, wrapping to 0 at size_fifo. head, tail and
        /// data_rx_fifo are shared with del_from_fifo, and head equal to tail is the empty state.
        /// </summary>
        public void add_to_fifo(byte b)
        {
            data_rx_fifo[head] = b;
            head++;
            if (head >= size_fifo)
            {
                head = 0;
            }
        }

        /// <summary>
        /// Returns int rather than byte so that -1 can mean empty, apart from every byte value
        /// 0–255.
        /// </summary>
        public int del_from_fifo()
        {
            if (head == tail)
            {
                return -1;
            }
            else
            {
                // Reads at tail and advances it with the same wrap at size_fifo as head.
                byte a = data_rx_fifo[tail];
                tail++;
                if (tail >= size_fifo)
                {
                    tail = 0;
                }
                return a;
            }
        }

        /// <summary>
        /// Drains the ring buffer forever and never returns. It sleeps 10 ms whenever the buffer is
        /// empty, so it must run on its own thread.
        /// </summary>
        public void thread_process_rx()
        {
            int b;
            byte a;
            while (true)
            {
                b = del_from_fifo();
                if (b == -1)
                {
                    Thread.Sleep(10);
                }
                else
                {
                    a = (byte)b;
                }
            }
        }

        /// <summary>
        /// One write per Set: the event is reset right after waking, so several Sets before the
        /// write wakes the loop only once and sends the current data_tx. A null data_tx sends
        /// nothing. A port exception is logged and ends the call; the send loop started by the
        /// constructor then calls it again.
        /// </summary>
        public void thread_process_tx()
        {
            try
            {
                // Resetting before the loop drops any signal raised before the thread began
                // waiting.
                txDataReady.Reset();
                while (true)
                {
                    txDataReady.WaitOne();
                    txDataReady.Reset();
                    if (data_tx != null)
                    {
                        // Writes size_data_tx bytes from the start of data_tx, which every caller
                        // in this part sets to 1.
                        comport.Write(data_tx, 0, size_data_tx);
                    }
                }
            }

            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
            }

        }

        /// <summary>
        /// True once MasterString has not grown for five seconds, so a reader that stops answering
        /// ends a wait as a switched-off one does. replyLength and replyTime keep what the last
        /// call saw.
        /// </summary>
        private bool ReaderFellSilent(ref int replyLength, ref DateTime replyTime)
        {
            if (MasterString.Length != replyLength)
            {
                replyLength = MasterString.Length;
                replyTime = DateTime.Now;
            }
            // Example: if the length stays at 40 from time t, this first returns true just past t
            // + 5 s. Any growth resets the clock.
            return DateTime.Now - replyTime > TimeSpan.FromSeconds(5);
        }

        /// <summary>
        /// Turns hex text such as "0A FF" into bytes {0x0A, 0xFF}. Spaces and commas are removed,
        /// and two digits make each byte. After spaces are stripped, an odd number of hex digits
        /// makes Substring throw.
        /// </summary>
        private byte[] HexStringToByteArray(string str)
        {
            str = str.Replace(" ", "");
            byte[] bytes = new byte[str.Length / 2];
            // This branch applies only to "00" once the reply holds eight FF bytes. Then "00"
            // converts only when the current hour is 00 and the reply's last byte text equals the
            // current minute; otherwise null is returned and thread_process_tx sends nothing.
            if (str == "00" && MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
            {
                string myhour = "";
                string myminute = "";
                myhour = System.DateTime.Now.TimeOfDay.Hours.ToString();
                myminute = System.DateTime.Now.Minute.ToString();
                // Hour and minute are padded to two digits to match the reply's two-digit hex
                // text. For example, 7:05 gives "07" and "05".
                if (DateTime.Now.Hour < 10)
                    myhour = "0" + myhour;
                if (DateTime.Now.Minute < 10)
                    myminute = "0" + myminute;

                if (myminute == "0")
                    myminute = "01";

                // Substring(Length - 3, 2) takes the last "XX " group, that is, the final byte's
                // two hex digits without its trailing space.
                if (str == myhour && MasterString.Substring(MasterString.Length - 3, 2) == myminute)
                {
                    str = str.Replace(",", "");
                    for (int i = 0; i < str.Length; i += 2)
                        bytes[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                    return bytes;
                }
                else
                    return null;
            }
            else
            {
                str = str.Replace(",", "");
                for (int i = 0; i < str.Length; i += 2)
                    bytes[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                return bytes;
            }
        }

        /// <summary>
        /// Writes each byte as two hex digits, zero-padded, followed by one space, then upper-cases
        /// the whole string. {0x0A, 0xFF} gives "0A FF " with a trailing space, matching the "FF FF
        /// ..." patterns searched in MasterString.
        /// </summary>
        private string ByteArrayToHexString(byte[] data)
        {
            StringBuilder builder = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                builder.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            return builder.ToString().ToUpper();
        }


        #endregion
        private void DumpMarkerManForCheckpoints()
        {
            bool autoSyncDate = false;
            // The answer is kept in autoSyncDate. On the serial path it decides whether time
            // values are appended to arrCommand. The USB path asks the same question again before
            // calling DeleteDeviceData.
            autoSyncDate = MessageBox.Show("آیا اطلاعات دستگاه پاک شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes;
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                if (uxSerialPortCheckbox.Checked)
                {
                    // The port is set to 9600 baud, 8 data bits, one stop bit and no parity on
                    // every call, before it is opened.
                    comport.BaudRate = 9600;
                    comport.DataBits = 8;
                    comport.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                    comport.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    bool finded = false;
                    try
                    {
                        // With an empty name, finded stays false and message_failed is shown. A
                        // name the port rejects is logged and handled the same way.
                        if (!string.IsNullOrEmpty(cmbComPorts.Text))
                        {
                            comport.PortName = cmbComPorts.Text;
                            finded = true;
                        }
                    }
                    catch (Exception ex)
                    {

                        EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);

                        finded = false;
                    }
                    if (finded)
                    {
                        try
                        {
                            // A port that is already open is used as it is.
                            if (!comport.IsOpen)
                            {
                                comport.Open();
                                finded = true;
                            }
                        }
                        catch (Exception ex)
                        {

                            EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
                            finded = false;

                        }
                        if (finded)
                        {
                            // MasterString, arrCommand and arr are cleared so that a reply or
                            // queue left from an earlier read cannot be mistaken for this one.
                            MasterString = "";
                            arrCommand.Clear();
                            arr.Clear();
                            arrCommand.Add("55");//loop
                            arrCommand.Add("04");//Start Dump Marker Manager
                            arrCommand.Add("00");//Check device Is ready

                            // Count is read again on every pass, so time values appended inside
                            // the loop are also sent one byte each on later passes.
                            for (int i = 0; i < arrCommand.Count; i++)
                            {
                                if (arrCommand[i].ToString() == "00")
                                {
                                    string mymonth = "";
                                    string myday = "";
                                    mymonth = System.DateTime.Now.Month.ToString();
                                    myday = System.DateTime.Now.Day.ToString();
                                    if (DateTime.Now.Month < 10)
                                        mymonth = "0" + mymonth;
                                    if (DateTime.Now.Day < 10)
                                        myday = "0" + myday;

                                    // With the initial three commands, the "00" sits at index 2,
                                    // so this test is false and the else branch runs. The true
                                    // branch is reached only by a later "00", which can be an
                                    // appended hour of "00" when day and month follow it. Such a
                                    // value is sent as a plain byte.
                                    if (i <= arrCommand.Count - 3)
                                    {
                                        // This case holds when an appended hour of "00" is
                                        // followed by today's day and month. The byte goes out
                                        // after 50 ms with no wait for a reply.
                                        if (arrCommand[i + 1].ToString() == myday && arrCommand[i + 2].ToString() == mymonth)
                                        {
                                            Thread.Sleep(50);
                                            data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                            size_data_tx = 1;
                                            txDataReady.Set();
                                            continue;
                                        }
                                        else
                                        {
                                            // Busy-waits on MasterString and resends "00" every 20
                                            // ms. It stops on five zero bytes or a reply that has
                                            // not grown for five seconds, which are reported as the
                                            // device being off, or once the eight-FF sequence
                                            // appears.
                                            int replyLength = MasterString.Length;
                                            DateTime replyTime = DateTime.Now;
                                            for (; ; )
                                            {
                                                // Five zero bytes in a row, or a reply silent for
                                                // five seconds, both count as the device being off.
                                                if (MasterString.Contains("00 00 00 00 00") || ReaderFellSilent(ref replyLength, ref replyTime))
                                                {
                                                    MessageBox.Show(resources.GetString("message_device_is_off"));
                                                    break;
                                                }
                                                else if (!MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
                                                {
                                                    Thread.Sleep(20);
                                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                    size_data_tx = 1;
                                                    txDataReady.Set();
                                                    continue;
                                                }
                                                else
                                                {
                                                    // With autoSyncDate, the time is queued as minute,
                                                    // hour, day, month and the last two digits of the
                                                    // year. Example: 9:05 on day 3 of month 7 gives
                                                    // "05", "09", "03", "07".
                                                    if (autoSyncDate)
                                                    {
                                                        string mymonth2 = "";
                                                        string myday2 = "";
                                                        string myhour2 = "";
                                                        string myminute2 = "";
                                                        string year2 = "";
                                                        year2 = System.DateTime.Now.Year.ToString().Substring(2);
                                                        mymonth2 = System.DateTime.Now.Month.ToString();
                                                        myday2 = System.DateTime.Now.Day.ToString();
                                                        myhour2 = System.DateTime.Now.TimeOfDay.Hours.ToString();
                                                        myminute2 = System.DateTime.Now.Minute.ToString();
                                                        if (DateTime.Now.Month < 10)
                                                            mymonth2 = "0" + mymonth2;
                                                        if (DateTime.Now.Day < 10)
                                                            myday2 = "0" + myday2;
                                                        if (DateTime.Now.Hour < 10)
                                                            myhour2 = "0" + myhour2;
                                                        if (DateTime.Now.Minute < 10)
                                                            myminute2 = "0" + myminute2;
                                                        // The minute is never queued as "00", so it cannot
                                                        // be taken as a ready check when the loop reaches
                                                        // it.
                                                        if (myminute2 == "00")
                                                            myminute2 = "01";
                                                        arrCommand.Add(myminute2.ToString());//minute
                                                        arrCommand.Add(myhour2.ToString());//hour
                                                        arrCommand.Add(myday2.ToString());//day
                                                        arrCommand.Add(mymonth2.ToString());//month
                                                        arrCommand.Add(year2.ToString());
                                                    }
                                                    // Leaving the wait lets the outer loop go on to the
                                                    // next queued command.
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        int replyLength = MasterString.Length;
                                        DateTime replyTime = DateTime.Now;
                                        for (; ; )
                                        {
                                            // Unlike the other wait, an empty MasterString counts
                                            // as off at once. Some reply to "55" and "04" must
                                            // already be present by the first check.
                                            if (MasterString.Contains("00 00 00 00 00") || MasterString == "" || ReaderFellSilent(ref replyLength, ref replyTime))
                                            {
                                                MessageBox.Show(resources.GetString("message_device_is_off"));
                                                break;
                                            }
                                            else if (!MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
                                            {
                                                Thread.Sleep(30);
                                                data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                size_data_tx = 1;
                                                txDataReady.Set();
                                                continue;
                                            }
                                            else
                                            {
                                                if (autoSyncDate)
                                                {
                                                    string mymonth2 = "";
                                                    string myday2 = "";
                                                    string myhour2 = "";
                                                    string myminute2 = "";
                                                    string year2 = "";
                                                    year2 = System.DateTime.Now.Year.ToString().Substring(2);
                                                    mymonth2 = System.DateTime.Now.Month.ToString();
                                                    myday2 = System.DateTime.Now.Day.ToString();
                                                    myhour2 = System.DateTime.Now.TimeOfDay.Hours.ToString();
                                                    myminute2 = System.DateTime.Now.Minute.ToString();
                                                    if (DateTime.Now.Month < 10)
                                                        mymonth2 = "0" + mymonth2;
                                                    if (DateTime.Now.Day < 10)
                                                        myday2 = "0" + myday2;
                                                    if (DateTime.Now.Hour < 10)
                                                        myhour2 = "0" + myhour2;
                                                    if (DateTime.Now.Minute < 10)
                                                        myminute2 = "0" + myminute2;

                                                    if (myminute2 == "00")
                                                        myminute2 = "01";
                                                    arrCommand.Add(myminute2.ToString());//minute
                                                    arrCommand.Add(myhour2.ToString());//hour
                                                    arrCommand.Add(myday2.ToString());//day
                                                    arrCommand.Add(mymonth2.ToString());//month
                                                    arrCommand.Add(year2.ToString());
                                                }
                                                break;
                                            }
                                        }
                                    }

                                }
                                else
                                {
                                    // Commands other than "00" are sent one byte each after a 50
                                    // ms pause, without waiting for any reply.
                                    Thread.Sleep(50);
                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                    size_data_tx = 1;
                                    txDataReady.Set();
                                }
                            }

                            // Records are 24 characters, eight "XX " groups, spaced 27 apart, one
                            // byte more than a record. Starting at 3 skips the reply's first byte.
                            // The loop stops after taking the record that holds eight FF; if none
                            // appears, Substring runs past the end and the catch below handles it.
                            int k = 3;
                            string str = "";

                            while (!str.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
                            {
                                arr.Add(MasterString.Substring(k, 24));
                                str = MasterString.Substring(k, 24);
                                k = k + 27;
                            }
                            // The first five characters are the first record's first two bytes,
                            // for example "AB CD". Spaces are removed below, giving "ABCD".
                            Device_Code = arr[0].ToString().Substring(0, 5);
                            DS.tblCheckpointsDataTable tbl = new DS.tblCheckpointsDataTable();

                            DS.tblPatrolMansDataTable tblPatrolMan = new DS.tblPatrolMansDataTable();

                            string myDeviceCode = "";
                            // A configured Device_Code setting takes precedence over the one read
                            // from the device. Spaces are removed from either.
                            if (GuardAndPatrolManagement.Properties.Settings.Default.Device_Code != "")
                                myDeviceCode = GuardAndPatrolManagement.Properties.Settings.Default.Device_Code.Replace(" ", "");
                            else if (Device_Code != "")
                                myDeviceCode = Device_Code.Replace(" ", "");
                            else
                                myDeviceCode = "";
                            PatrolMansAdapter.Connection.ConnectionString = conString;
                            PatrolMansAdapter.Fill(tblPatrolMan);

                            tbl.Rows.Clear();
                            // The first record, used for the device code, and the last one, the FF
                            // record, are skipped.
                            for (int j = 1; j < arr.Count - 1; ++j)
                            {
                                DataRow dr = tbl.NewRow();
                                ArrayList arrTemp = new ArrayList();
                                // Characters 12–22 are bytes 5–8 of the record. They are joined in
                                // reverse, so "01 02 03 04" becomes the tag "04030201".
                                string cp = arr[j].ToString().Substring(12, 11);
                                arrTemp.Add(cp.Substring(0, 2));
                                arrTemp.Add(cp.Substring(3, 2));
                                arrTemp.Add(cp.Substring(6, 2));
                                arrTemp.Add(cp.Substring(9, 2));
                                cp = arrTemp[3].ToString() + arrTemp[2].ToString() + arrTemp[1].ToString() + arrTemp[0].ToString();
                                dr[0] = cp;
                                dr[1] = "";
                                try
                                {
                                    // A tag that equals a patrol man ID stored for this device
                                    // code is left out of the list. A filter error drops that row
                                    // silently.
                                    if (tblPatrolMan.Select("ID='" + cp + "' and DeviceCode='" + myDeviceCode + "'").Length == 0)
                                    {
                                        tbl.Rows.Add(dr);
                                    }
                                }
                                catch
                                {

                                }
                            }
                            // Each grid row replaces any read row with the same tag and keeps its
                            // stored name. Tags read but not in the grid keep an empty name, and
                            // the grid rows come after the read ones.
                            for (int j = 0; j < gridCheckpoints.RowCount; j++)
                            {
                                gridCheckpoints.Row = j;
                                DataRow dr = tbl.NewRow();
                                if (tbl.Select("CheckpointTag='" + gridCheckpoints.CurrentRow.Cells["CheckpointTag"].Text + "'").Length != 0)
                                {
                                    DataRow[] dtTemp = tbl.Select("CheckpointTag='" + gridCheckpoints.CurrentRow.Cells["CheckpointTag"].Text + "'");
                                    tbl.Rows.Remove(dtTemp[0]);
                                }
                                dr[0] = gridCheckpoints.CurrentRow.Cells["CheckpointTag"].Text;
                                dr[1] = gridCheckpoints.CurrentRow.Cells["CheckpointName"].Text;
                                tbl.Rows.Add(dr);
                            }
                            // The grid's rows are read from its old source throughout the loop
                            // above. The new table is bound only here.
                            gridCheckpoints.DataSource = tbl;
                            Thread.Sleep(2500);
                            comport.Close();
                        }
                        else
                        {
                            MessageBox.Show(resources.GetString("message_failed"));
                        }
                    }
                    else
                    {
                        MessageBox.Show(resources.GetString("message_failed"));
                    }
                }
                else //through usb port
                {
                    // With the checkbox cleared, the data comes from GetDataFromXDevice instead of
                    // the serial port. An empty list leaves the grid unchanged and shows no
                    // message.
                    List<DeviceData> myDeviceData = GetDataFromXDevice();

                    if (myDeviceData.Count > 0)
                    {
                        // The first entry's DeviceCode is used as given, without the space removal
                        // done on the serial path.
                        Device_Code = myDeviceData[0].DeviceCode;
                        DS.tblCheckpointsDataTable tbl = new DS.tblCheckpointsDataTable();
                        DS.tblPatrolMansDataTable tblPatrolMan = new DS.tblPatrolMansDataTable();
                        string myDeviceCode = "";
                        if (GuardAndPatrolManagement.Properties.Settings.Default.Device_Code != "")
                            myDeviceCode = GuardAndPatrolManagement.Properties.Settings.Default.Device_Code.Replace(" ", "");
                        else if (Device_Code != "")
                            myDeviceCode = Device_Code;
                        else
                            myDeviceCode = "";
                        PatrolMansAdapter.Connection.ConnectionString = conString;
                        PatrolMansAdapter.Fill(tblPatrolMan);
                        tbl.Rows.Clear();

                        foreach (DeviceData currentDeviceData in myDeviceData)
                        {
                            DataRow dr = tbl.NewRow();

                            dr[0] = currentDeviceData.PatrolManID;
                            dr[1] = "";
                            try
                            {
                                if (tblPatrolMan.Select("ID='" + currentDeviceData.PatrolManID + "' and DeviceCode='" + myDeviceCode + "'").Length == 0)
                                {
                                    tbl.Rows.Add(dr);
                                }
                            }
                            catch
                            {

                            }
                           
                        }

                        for (int j = 0; j < gridCheckpoints.RowCount; j++)
                        {
                            gridCheckpoints.Row = j;
                            DataRow dr = tbl.NewRow();
                            if (tbl.Select("CheckpointTag='" + gridCheckpoints.CurrentRow.Cells["CheckpointTag"].Text + "'").Length != 0)
                            {
                                DataRow[] dtTemp = tbl.Select("CheckpointTag='" + gridCheckpoints.CurrentRow.Cells["CheckpointTag"].Text + "'");
                                tbl.Rows.Remove(dtTemp[0]);
                            }
                            dr[0] = gridCheckpoints.CurrentRow.Cells["CheckpointTag"].Text;
                            dr[1] = gridCheckpoints.CurrentRow.Cells["CheckpointName"].Text;
                            tbl.Rows.Add(dr);
                        }
                        gridCheckpoints.DataSource = tbl;
                        Thread.Sleep(2500);
                        // The device data is cleared only after this second Yes, and only on this
                        // path.
                        if (MessageBox.Show("آیا اطلاعات دستگاه پاک شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {

                            prvComm.DeleteDeviceData();
                        }


                    }
                }
            }
            catch (Exception ex)
            {
                // Errors, including a failed parse of the reply, are logged but not shown. The
                // port is closed only when the serial path was in use.
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
                Thread.Sleep(2500);

                if (uxSerialPortCheckbox.Checked)
                {
                    comport.Close();
                }

            }
        }

        /// <summary>
        /// Inserts each grid row whose tag is not yet in the database table. Existing tags keep
        /// their stored name. tbl is not refilled after inserts, and an error stops the loop and
        /// is shown.
        /// </summary>
        private void SaveCheckpointsToDatabase()
        {
            try 
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            DS.tblCheckpointsDataTable tbl = new DS.tblCheckpointsDataTable();
            CheckpointsAdapter.Connection.ConnectionString = conString;
            CheckpointsAdapter.Fill(tbl);
            for (int i = 0; i < gridCheckpoints.RowCount; i++)
            {
                gridCheckpoints.Row = i;
                // Single quotes in the tag are doubled so that the filter expression stays valid
                // for tags that contain one.
                if (tbl.Select("CheckpointTag='" + gridCheckpoints.CurrentRow.Cells["CheckpointTag"].Text.Replace("'", "''") + "'").Length == 0)
                {
                    CheckpointsAdapter.Insert(gridCheckpoints.CurrentRow.Cells["CheckpointTag"].Text, gridCheckpoints.CurrentRow.Cells["CheckpointName"].Text);
                    // Each inserted row enables btnNewC and clears the checkpoint name box.
                    btnNewC.Enabled = true;
                    txtCheckpointName.Text=string.Empty;
                }
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
