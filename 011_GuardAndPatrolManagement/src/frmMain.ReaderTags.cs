/*
 * Reads tag records from a reader device, shows them in the guard and event grids, and saves those
 * grids to the database. There are two transfer paths. With uxSerialPortCheckbox checked, the dump
 * methods send one byte at a time by setting data_tx and size_data_tx and signalling txDataReady,
 * then parse the reply text that builds up in MasterString. Otherwise they take a list from
 * GetDataFromXDevice. Both dump methods drop tags already known in the database, merge the rest
 * with rows already in the grid, rebind the grid and keep one row per key through
 * RemoveDuplicateRows. SaveEventsToDatabase and SavePatrolmanToDatabase then insert grid rows
 * whose key is not yet stored, so they work on what a dump left in the grids.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Diagnostics;
using Models;
using System.Windows.Forms;
using System.Reflection;
using System.IO.Ports;
using LayoutDesigner;
using ICommunication;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Resources;
using Janus.Windows.GridEX;
using System.Collections;
using System.Security.Cryptography.X509Certificates;
using System.Drawing.Imaging;
using System.Security.Cryptography;

using DatabaseManager;
namespace GuardAndPatrolManagement
{
    public partial class frmMain : Form, LayoutDesigner.IFormLayoutContainer, LayoutDesigner.IApplicationClass, LayoutDesigner.IMainNavigatorTabContainer, LayoutDesigner.IMainWorkspaceTabContainer, LayoutDesigner.IMainMenuContainer, LayoutDesigner.IMainToolBarContainer, LayoutDesigner.IMainStatusBarContainer, LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection, LayoutDesigner.IApplicationAccessLevel
    {
        /// <summary>
        /// Reads guard tags from the reader into gridGuards while keeping the guards already listed
        /// there. Each unknown tag becomes a row with only an ID. IDs that match a stored
        /// CheckpointTag are left out. The clear question is asked before any transfer. On the
        /// serial path, a Yes makes the exchange end by sending the current time to the device. Any
        /// exception is logged and the port closed; the user sees no error message.
        /// </summary>
        private void DumpMarkerManForPatrolMan()
        {
            bool ClearDevice = false;
            // The answer is taken before the port is touched. The serial path reads it only when
            // the end marker arrives. The XDevice path does not use it and asks again after the
            // grid is filled.
            ClearDevice = MessageBox.Show("آیا اطلاعات دستگاه پاک شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes;
            
            try
            {
                // Res supplies only the message_device_is_off and message_failed texts shown to
                // the user.
                ResourceManager Res = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                if (uxSerialPortCheckbox.Checked)
                {
                    // Line settings are fixed at 9600 baud, 8 data bits, one stop bit and no
                    // parity, and are applied on every call.
                    comport.BaudRate = 9600;
                    comport.DataBits = 8;
                    comport.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                    comport.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    bool IsPortOpen = false;
                    try
                    {
                        // IsPortOpen here only means a port name was chosen and accepted. Setting
                        // PortName on a SerialPort that is already open throws, and the catch then
                        // turns this into a failure.
                        if (!(string.IsNullOrEmpty(cmbComPorts.Text)))
                        {
                            comport.PortName = cmbComPorts.Text;
                            IsPortOpen = true;
                        }
                    }
                    catch
                    {
                        // Any exception while setting the name ends in the message_failed message
                        // below.
                        IsPortOpen = false;
                    }

                    // An empty port name skips opening and goes straight to message_failed.
                    if (IsPortOpen == true)
                    {
                        try
                        {
                            // An open port is reused as is. A failed Open, for example for a port
                            // that does not exist, sets IsPortOpen to false and leads to
                            // message_failed.
                            if (comport.IsOpen == false)
                            {
                                comport.Open();
                                IsPortOpen = true;
                            }
                        }
                        catch (Exception ex)
                        {

                            IsPortOpen = false;
                            if (ex.Message.Contains("does not exist."))
                            {
                            }
                        }

                        if (IsPortOpen == true)
                        {
                            // Shared state is reset for each dump: MasterString holds the reply
                            // text, arrCommand holds the bytes to send in order, and arr holds the
                            // parsed records. This method only clears MasterString and then reads
                            // it while the reply grows.
                            MasterString = "";
                            arrCommand.Clear();
                            arr.Clear();
                            // The request is the three bytes 55, 04 and 00. Each is a two-digit
                            // hex string that HexStringToByteArray turns into one byte.
                            arrCommand.Add("55");
                            arrCommand.Add("04");
                            arrCommand.Add("00");
                            // recordOffset and record are only used by the parse after the send
                            // loop.
                            int recordOffset = 3;
                            string record = "";


                            // arrCommand.Count is read again on every pass, so time entries
                            // appended inside this loop are sent by later passes of the same loop.
                            for (int i = 0; i < arrCommand.Count; i++)
                            {
                                // A "00" entry is normally the read request and is polled until
                                // the reply is complete. If it is followed by today's day and
                                // month, it is instead a time value of zero, such as hour 00 in
                                // the queued time, and is sent once.
                                if (arrCommand[i].ToString() == "00")
                                {
                                    #region 00
                                    string strMonth = "";
                                    string strDay = "";
                                    // Day and month are padded to two digits so they compare equal
                                    // to the padded entries queued at the end of the dump; day 5
                                    // of month 3 gives "05" and "03".
                                    strMonth = System.DateTime.Now.Month.ToString();
                                    strDay = System.DateTime.Now.Day.ToString();
                                    if (System.DateTime.Now.Month < 10)
                                        strMonth = "0" + strMonth;

                                    if (System.DateTime.Now.Day < 10)
                                        strDay = "0" + strDay;

                                    // With only "55 04 00" queued, i is 2 and Count - 3 is 0, so
                                    // the first dump always takes the else branch below. This
                                    // branch is reached only when more entries follow a "00".
                                    if (i <= arrCommand.Count - 3)
                                    {
                                        // After a time write is queued as minute, hour, day, month
                                        // and year, an hour of "00" sits at index i with day and
                                        // month at i+1 and i+2. This match sends that hour like
                                        // any other byte instead of polling on it.
                                        if (arrCommand[i + 1].ToString() == strDay && arrCommand[i + 2].ToString() == strMonth)
                                        {
                                            // data_tx and size_data_tx are assigned before
                                            // txDataReady is signalled, so whatever waits on that
                                            // event sees the new byte.
                                            Thread.Sleep(50);
                                            data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                            size_data_tx = 1;
                                            txDataReady.Set();
                                        }
                                        else
                                        {
                                            // replyLength and replyTime start at the current reply
                                            // size and time and are passed by reference to
                                            // ReaderFellSilent on each pass. The loop ends only
                                            // through one of its two breaks.
                                            int replyLength = MasterString.Length;
                                            DateTime replyTime = DateTime.Now;
                                            while (true)
                                            {
                                                // Five zero bytes in the reply, or ReaderFellSilent
                                                // returning true, end the wait with
                                                // message_device_is_off. Parsing still runs
                                                // afterwards. If MasterString holds no FF run, that
                                                // parse reads past its end and throws into the outer
                                                // catch.
                                                if (MasterString.Contains("00 00 00 00 00") || ReaderFellSilent(ref replyLength, ref replyTime))//Check Device Is ON
                                                {
                                                    MessageBox.Show(Res.GetString("message_device_is_off"));
                                                    break;
                                                }

                                                // Eight FF bytes in a row mark the end of the dump.
                                                // Until they appear, the request byte is resent
                                                // every 20 ms.
                                                if (!(MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF")))
                                                {
                                                    Thread.Sleep(20);
                                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                    size_data_tx = 1;
                                                    txDataReady.Set();
                                                }
                                                else
                                                {
                                                    // On Yes, the current time is queued as minute,
                                                    // hour, day, month and two-digit year, each padded
                                                    // to two digits. At 9:05 the first two entries are
                                                    // "05" and "09".
                                                    if (ClearDevice == true)
                                                    {
                                                        string strMonth1 = "";
                                                        string strDay1 = "";
                                                        string strHour = "";
                                                        string strMinute = "";
                                                        string strYear = "";
                                                        // Substring(2) keeps the last two digits of the
                                                        // four-digit year.
                                                        strYear = System.DateTime.Now.Year.ToString().Substring(2);
                                                        strMonth1 = System.DateTime.Now.Month.ToString();
                                                        strDay1 = System.DateTime.Now.Day.ToString();
                                                        strHour = System.DateTime.Now.TimeOfDay.Hours.ToString();
                                                        strMinute = System.DateTime.Now.Minute.ToString();


                                                        if (System.DateTime.Now.Month < 10)
                                                            strMonth1 = "0" + strMonth1;

                                                        if (System.DateTime.Now.Day < 10)
                                                            strDay1 = "0" + strDay1;

                                                        if (System.DateTime.Now.Hour < 10)
                                                            strHour = "0" + strHour;

                                                        if (System.DateTime.Now.Minute < 10)
                                                            strMinute = "0" + strMinute;

                                                        // A minute of "00" would be picked up by the "00"
                                                        // branch in a later pass. There the next entries are
                                                        // the hour and day, not the day and month, so it
                                                        // would be polled instead of sent. The value sent is
                                                        // therefore changed to "01".
                                                        if (strMinute == "00")
                                                            strMinute = "01";

                                                        // The order sent is minute, hour, day, month, year.
                                                        // The for loop sends each of these with the plain 50
                                                        // ms branch at the bottom, apart from an hour of
                                                        // "00".
                                                        arrCommand.Add(strMinute.ToString());
                                                        arrCommand.Add(strHour.ToString());
                                                        arrCommand.Add(strDay1.ToString());
                                                        arrCommand.Add(strMonth1.ToString());
                                                        arrCommand.Add(strYear.ToString());
                                                    }
                                                    // Both outcomes leave the polling loop. Without Yes,
                                                    // nothing more is queued and the for loop ends after
                                                    // this entry.
                                                    break;
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {
                                        // This is the same polling as the branch above, with one
                                        // more stop: an empty MasterString counts as the device
                                        // being off. So some reply to 55 and 04 must already have
                                        // arrived by the first check, or the dump ends here.
                                        int replyLength = MasterString.Length;
                                        DateTime replyTime = DateTime.Now;
                                        while (true)
                                        {
                                            if ((MasterString.Contains("00 00 00 00 00")) || (MasterString == "") || ReaderFellSilent(ref replyLength, ref replyTime))//Check Device Is ON
                                            {
                                                MessageBox.Show(Res.GetString("message_device_is_off"));
                                                break;
                                            }

                                            if (!(MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF")))
                                            {
                                                Thread.Sleep(20);
                                                data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                size_data_tx = 1;
                                                txDataReady.Set();
                                            }
                                            else
                                            {
                                                // The time is queued exactly as in the branch above,
                                                // including the "00" minute becoming "01".
                                                if (ClearDevice == true)
                                                {
                                                    string strMonth1 = "";
                                                    string strDay1 = "";
                                                    string strHour = "";
                                                    string strMinute = "";
                                                    string strYear = "";
                                                    strYear = System.DateTime.Now.Year.ToString().Substring(2);
                                                    strMonth1 = System.DateTime.Now.Month.ToString();
                                                    strDay1 = System.DateTime.Now.Day.ToString();
                                                    strHour = System.DateTime.Now.TimeOfDay.Hours.ToString();
                                                    strMinute = System.DateTime.Now.Minute.ToString();


                                                    if (System.DateTime.Now.Month < 10)
                                                        strMonth1 = "0" + strMonth1;

                                                    if (System.DateTime.Now.Day < 10)
                                                        strDay1 = "0" + strDay1;

                                                    if (System.DateTime.Now.Hour < 10)
                                                        strHour = "0" + strHour;

                                                    if (System.DateTime.Now.Minute < 10)
                                                        strMinute = "0" + strMinute;

                                                    if (strMinute == "00")
                                                        strMinute = "01";

                                                    arrCommand.Add(strMinute.ToString());
                                                    arrCommand.Add(strHour.ToString());
                                                    arrCommand.Add(strDay1.ToString());
                                                    arrCommand.Add(strMonth1.ToString());
                                                    arrCommand.Add(strYear.ToString());
                                                }
                                                break;
                                            }

                                        }
                                    }
                                    #endregion
                                }
                                else
                                {
                                    // Every other entry is sent as one byte after a 50 ms pause,
                                    // without waiting for a reply.
                                    Thread.Sleep(50);
                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                    size_data_tx = 1;
                                    txDataReady.Set();
                                }
                            }
                            // MasterString is read as space-separated hex, three characters per
                            // byte. Records start after the first byte (offset 3). Each one takes
                            // 24 characters, eight bytes with their spaces, and the next starts 27
                            // characters on, so one byte between records is skipped. The first
                            // record with eight FF bytes ends the scan and is kept as the last
                            // entry of arr.
                            recordOffset = 3;
                            record = "";
                            while (!(record.ToUpper().Contains("FF FF FF FF FF FF FF FF")))
                            {
                                arr.Add(MasterString.Substring(recordOffset, 24));
                                record = MasterString.Substring(recordOffset, 24);
                                recordOffset = recordOffset + 27;
                            }

                            // Stored checkpoints are loaded so that tags registered as checkpoints
                            // are not offered as guards.
                            DS.tblCheckpointsDataTable tblCheckpointsData = new DS.tblCheckpointsDataTable();
                            CheckpointsAdapter.Connection.ConnectionString = conString;
                            CheckpointsAdapter.Fill(tblCheckpointsData);
                            // The device code is the first two bytes of the header record, space
                            // included, for example "12 34". SavePatrolmanToDatabase removes the
                            // space.
                            Device_Code = arr[0].ToString().Substring(0, 5);
                            DS.tblPatrolsDataTable tblPatrolsData = new DS.tblPatrolsDataTable();
                            tblPatrolsData.Rows.Clear();
                            // Index 0 (the header) and the last index (the FF end record) are
                            // skipped.
                            for (int i = 1; i < arr.Count - 1; i++)
                            {
                                DataRow temp = tblPatrolsData.NewRow();
                                ArrayList data = new ArrayList();
                                // Characters 12 to 22 hold bytes five to eight of the record. They
                                // are joined in reverse order into one eight-digit ID, so "0A 1B
                                // 2C 3D" becomes "3D2C1B0A".
                                string temp1 = arr[i].ToString().Substring(12, 11);
                                data.Add(temp1.Substring(0, 2));
                                data.Add(temp1.Substring(3, 2));
                                data.Add(temp1.Substring(6, 2));
                                data.Add(temp1.Substring(9, 2));
                                temp1 = data[3].ToString() + data[2].ToString() + data[1].ToString() + data[0].ToString();
                                // Column 0 takes the ID. The other columns are left blank for the
                                // user, and column 4 is set to null.
                                temp[0] = temp1;
                                temp[1] = "";
                                temp[2] = "";
                                temp[3] = "";
                                temp[4] = null;
                                temp[5] = "";
                                // IDs that match a stored CheckpointTag are not added.
                                if (tblCheckpointsData.Select("CheckpointTag='" + temp1 + "'").Length == 0)
                                {
                                    tblPatrolsData.Rows.Add(temp);
                                }
                            }
                            // A tag read several times gives several rows; only the first row per
                            // ID is kept.
                            RemoveDuplicateRows(tblPatrolsData, "ID");
                            // Each guard already in the grid replaces its dumped row, so names,
                            // device code and picture entered earlier survive a new dump. Setting
                            // gridGuards.Row moves CurrentRow to row i.
                            for (int i = 0; i < gridGuards.RowCount; i++)
                            {
                                gridGuards.Row = i;
                                DataRow temp = tblPatrolsData.NewRow();
                                if (tblPatrolsData.Select("ID='" + gridGuards.CurrentRow.Cells["ID"].Text + "'").Length != 0)
                                {
                                    DataRow[] temp1 = tblPatrolsData.Select("ID='" + gridGuards.CurrentRow.Cells["ID"].Text + "'");
                                    tblPatrolsData.Rows.Remove(temp1[0]);
                                }

                                // The stored picture is decoded into picGuard and written again as
                                // PNG. With no picture, the stream stays empty and an empty array
                                // is stored. picGuard is left showing the last grid row's picture.
                                MemoryStream pictureStream = new MemoryStream();
                                byte[] picture = gridGuards.CurrentRow.Cells["Picture"].Value as byte[];
                                picGuard.Image = picture == null || picture.Length == 0 ? null : Image.FromStream(new MemoryStream(picture));
                                if (picGuard.Image != null)
                                    picGuard.Image.Save(pictureStream, ImageFormat.Png);
                                // The values fill the first five columns in order; column 5 keeps
                                // its default.
                                tblPatrolsData.Rows.Add(gridGuards.CurrentRow.Cells["ID"].Text,
                                    gridGuards.CurrentRow.Cells["FirstName"].Text,
                                    gridGuards.CurrentRow.Cells["LastName"].Text,
                                    gridGuards.CurrentRow.Cells["DeviceCode"].Text,
                                    pictureStream.ToArray());
                            }
                            // The grid rows were copied into tblPatrolsData above, so rebinding
                            // does not lose them.
                            gridGuards.DataSource = tblPatrolsData;
                            Thread.Sleep(2500);
                            comport.Close();
                        }
                        else
                        {
                            // Reached when Open failed.
                            MessageBox.Show(Res.GetString("message_failed"));
                        }
                    }
                    else
                    {
                        MessageBox.Show(Res.GetString("message_failed"));
                    }
                }
                else
                {
                    // The XDevice path reads each guard ID directly from PatrolManID without
                    // parsing records. An empty list leaves the grid unchanged and shows no
                    // message.
                    List<DeviceData> lstDevicesData = GetDataFromXDevice();
                    if (lstDevicesData.Count > 0)
                    {
                        DS.tblCheckpointsDataTable tblCheckpointsData = new DS.tblCheckpointsDataTable();
                        CheckpointsAdapter.Connection.ConnectionString = conString;
                        CheckpointsAdapter.Fill(tblCheckpointsData);
                        // Only the first entry supplies Device_Code.
                        Device_Code = lstDevicesData[0].DeviceCode;
                        DS.tblPatrolsDataTable tblPatrolsData = new DS.tblPatrolsDataTable();
                        tblPatrolsData.Rows.Clear();
                        foreach (DeviceData deviceD in lstDevicesData)
                        {
                            DataRow temp = tblPatrolsData.NewRow();
                            temp[0] = deviceD.PatrolManID;
                            temp[1] = "";
                            temp[2] = "";
                            temp[3] = "";
                            temp[4] = null;
                            temp[5] = "";
                            if (tblCheckpointsData.Select("CheckpointTag='" + deviceD.PatrolManID + "'").Length == 0)
                            {
                                tblPatrolsData.Rows.Add(temp);
                            }
                        }
                        // From here, duplicate removal and the merge with existing grid rows match
                        // the serial path.
                        RemoveDuplicateRows(tblPatrolsData, "ID");
                        for (int i = 0; i < gridGuards.RowCount; i++)
                        {
                            gridGuards.Row = i;
                            DataRow temp = tblPatrolsData.NewRow();
                            if (tblPatrolsData.Select("ID='" + gridGuards.CurrentRow.Cells["ID"].Text + "'").Length != 0)
                            {
                                DataRow[] temp1 = tblPatrolsData.Select("ID='" + gridGuards.CurrentRow.Cells["ID"].Text + "'");
                                tblPatrolsData.Rows.Remove(temp1[0]);
                            }

                            MemoryStream pictureStream = new MemoryStream();
                            byte[] picture = gridGuards.CurrentRow.Cells["Picture"].Value as byte[];
                            picGuard.Image = picture == null || picture.Length == 0 ? null : Image.FromStream(new MemoryStream(picture));
                            if (picGuard.Image != null)
                                picGuard.Image.Save(pictureStream, ImageFormat.Png);

                            tblPatrolsData.Rows.Add(gridGuards.CurrentRow.Cells["ID"].Text,
                                gridGuards.CurrentRow.Cells["FirstName"].Text,
                                gridGuards.CurrentRow.Cells["LastName"].Text,
                                gridGuards.CurrentRow.Cells["DeviceCode"].Text,
                                pictureStream.ToArray());
                        }
                        gridGuards.DataSource = tblPatrolsData;
                        Thread.Sleep(2500);
                        // On this path, clearing depends on this second question and is done
                        // through prvComm.DeleteDeviceData after the grid is shown.
                        if (MessageBox.Show("آیا اطلاعات دستگاه پاک شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            prvComm.DeleteDeviceData();
                        }
                    }
                }
            
            
            }
            catch (Exception ex)
            {
                // The failure is logged under _LogError plus this method's name. The port is
                // closed only on the serial path, after the same 2.5 s pause used on success.
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                Thread.Sleep(2500);
                if (uxSerialPortCheckbox.Checked)
                {
                    comport.Close();
                }
            }

        }
        /// <summary>
        /// Reads event tags with the same serial exchange as DumpMarkerManForPatrolMan and lists
        /// them in gridEvents. Unlike the guard dump, the table starts with every stored event. New
        /// codes are added next to those, and codes already stored are skipped. The clear question
        /// and the error handling work as in the guard dump.
        /// </summary>
        private void DumpMarkerForEvents()
        {
            bool ClearDevice = false;
            // As in the guard dump, the serial path reads this answer when the end marker arrives,
            // and the XDevice path asks again.
            ClearDevice = MessageBox.Show("آیا اطلاعات دستگاه پاک شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes;
            try
            {
                // Only the message_device_is_off and message_failed texts are read from Res.
                ResourceManager Res = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                if (uxSerialPortCheckbox.Checked)
                {
                    comport.BaudRate = 9600;
                    comport.DataBits = 8;
                    comport.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                    comport.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    bool IsPortOpen = false;
                    try
                    {
                        // An empty port name or an error while setting it leads to message_failed.
                        if (!(string.IsNullOrEmpty(cmbComPorts.Text)))
                        {
                            comport.PortName = cmbComPorts.Text;
                            IsPortOpen = true;
                        }
                    }
                    catch
                    {
                        IsPortOpen = false;
                    }

                    if (IsPortOpen == true)
                    {
                        try
                        {
                            // An already open port is reused. A failed Open leads to
                            // message_failed.
                            if (comport.IsOpen == false)
                            {
                                comport.Open();
                                IsPortOpen = true;
                            }
                        }
                        catch (Exception ex)
                        {

                            IsPortOpen = false;
                            if (ex.Message.Contains("does not exist."))
                            {
                            }
                        }

                        if (IsPortOpen == true)
                        {
                            // From here to the record parse, the exchange matches
                            // DumpMarkerManForPatrolMan: send 55 04 00, poll with 00 until eight
                            // FF bytes arrive, and optionally queue the current time.
                            MasterString = "";
                            arrCommand.Clear();
                            arr.Clear();
                            
                            arrCommand.Add("55");
                            arrCommand.Add("04");
                            arrCommand.Add("00");

                            int recordOffset = 3;
                            string record = "";

                            // The loop bound is read again on each pass, so queued time entries
                            // are sent by this same loop.
                            for (int i = 0; i < arrCommand.Count; i++)
                            {
                                if (arrCommand[i].ToString() == "00")
                                {
                                    string strMonth = "";
                                    string strDay = "";
                                    strMonth = System.DateTime.Now.Month.ToString();
                                    strDay = System.DateTime.Now.Day.ToString();
                                    if (System.DateTime.Now.Month < 10)
                                        strMonth = "0" + strMonth;

                                    if (System.DateTime.Now.Day < 10)
                                        strDay = "0" + strDay;

                                    // As in the guard dump, a "00" followed by today's day and
                                    // month is a queued time value and is sent once instead of
                                    // polled.
                                    if (i <= arrCommand.Count - 3)
                                    {
                                        if (arrCommand[i + 1].ToString() == strDay && arrCommand[i + 2].ToString() == strMonth)
                                        {
                                            Thread.Sleep(50);
                                            data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                            size_data_tx = 1;
                                            txDataReady.Set();
                                        }
                                        else
                                        {
                                            int replyLength = MasterString.Length;
                                            DateTime replyTime = DateTime.Now;
                                            while (true)
                                            {
                                                // Five zero bytes or ReaderFellSilent end the wait
                                                // with message_device_is_off. Without an FF run, the
                                                // parse below throws into the outer catch.
                                                if (MasterString.Contains("00 00 00 00 00") || ReaderFellSilent(ref replyLength, ref replyTime))//Check Device Is ON
                                                {
                                                    MessageBox.Show(Res.GetString("message_device_is_off"));
                                                    break;
                                                }

                                                if (!(MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF")))
                                                {
                                                    Thread.Sleep(20);
                                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                    size_data_tx = 1;
                                                    txDataReady.Set();
                                                }
                                                else
                                                {
                                                    // On Yes, minute, hour, day, month and two-digit
                                                    // year are queued, each padded to two digits.
                                                    if (ClearDevice == true)
                                                    {
                                                        string strMonth1 = "";
                                                        string strDay1 = "";
                                                        string strHour = "";
                                                        string strMinute = "";
                                                        string strYear = "";
                                                        strYear = System.DateTime.Now.Year.ToString().Substring(2);
                                                        strMonth1 = System.DateTime.Now.Month.ToString();
                                                        strDay1 = System.DateTime.Now.Day.ToString();
                                                        strHour = System.DateTime.Now.TimeOfDay.Hours.ToString();
                                                        strMinute = System.DateTime.Now.Minute.ToString();


                                                        if (System.DateTime.Now.Month < 10)
                                                            strMonth1 = "0" + strMonth1;

                                                        if (System.DateTime.Now.Day < 10)
                                                            strDay1 = "0" + strDay1;

                                                        if (System.DateTime.Now.Hour < 10)
                                                            strHour = "0" + strHour;

                                                        if (System.DateTime.Now.Minute < 10)
                                                            strMinute = "0" + strMinute;

                                                        // A minute of "00" is sent as "01" so that later
                                                        // passes do not poll on it as a request.
                                                        if (strMinute == "00")
                                                            strMinute = "01";

                                                        arrCommand.Add(strMinute.ToString());
                                                        arrCommand.Add(strHour.ToString());
                                                        arrCommand.Add(strDay1.ToString());
                                                        arrCommand.Add(strMonth1.ToString());
                                                        arrCommand.Add(strYear.ToString());
                                                    }
                                                    break;
                                                }

                                            }
                                        }
                                    }
                                    else
                                    {
                                        int replyLength = MasterString.Length;
                                        DateTime replyTime = DateTime.Now;
                                        while (true)
                                        {
                                            // An empty MasterString also counts as the device
                                            // being off.
                                            if ((MasterString.Contains("00 00 00 00 00")) || (MasterString == "") || ReaderFellSilent(ref replyLength, ref replyTime))//Check Device Is ON
                                            {
                                                MessageBox.Show(Res.GetString("message_device_is_off"));
                                                break;
                                            }

                                            if (!(MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF")))
                                            {
                                                Thread.Sleep(20);
                                                data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                size_data_tx = 1;
                                                txDataReady.Set();
                                            }
                                            else
                                            {
                                                // The time is queued as in the branch above.
                                                if (ClearDevice == true)
                                                {
                                                    string strMonth1 = "";
                                                    string strDay1 = "";
                                                    string strHour = "";
                                                    string strMinute = "";
                                                    string strYear = "";
                                                    strYear = System.DateTime.Now.Year.ToString().Substring(2);
                                                    strMonth1 = System.DateTime.Now.Month.ToString();
                                                    strDay1 = System.DateTime.Now.Day.ToString();
                                                    strHour = System.DateTime.Now.TimeOfDay.Hours.ToString();
                                                    strMinute = System.DateTime.Now.Minute.ToString();


                                                    if (System.DateTime.Now.Month < 10)
                                                        strMonth1 = "0" + strMonth1;

                                                    if (System.DateTime.Now.Day < 10)
                                                        strDay1 = "0" + strDay1;

                                                    if (System.DateTime.Now.Hour < 10)
                                                        strHour = "0" + strHour;

                                                    if (System.DateTime.Now.Minute < 10)
                                                        strMinute = "0" + strMinute;

                                                    if (strMinute == "00")
                                                        strMinute = "01";

                                                    arrCommand.Add(strMinute.ToString());
                                                    arrCommand.Add(strHour.ToString());
                                                    arrCommand.Add(strDay1.ToString());
                                                    arrCommand.Add(strMonth1.ToString());
                                                    arrCommand.Add(strYear.ToString());
                                                }
                                                break;
                                            }

                                        }
                                    }
                                }
                                else
                                {
                                    // Other entries are sent as single bytes 50 ms apart.
                                    Thread.Sleep(50);
                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                    size_data_tx = 1;
                                    txDataReady.Set();
                                }
                            }
                            // The records are parsed the same way as in the guard dump: 24
                            // characters each, 27 apart, starting at offset 3, up to the FF
                            // record.
                            recordOffset = 3;
                            record = "";
                            while (!(record.ToUpper().Contains("FF FF FF FF FF FF FF FF")))
                            {
                                arr.Add(MasterString.Substring(recordOffset, 24));
                                record = MasterString.Substring(recordOffset, 24);
                                recordOffset = recordOffset + 27;
                            }

                            // tblEventsData starts with all stored events. The Select below
                            // therefore skips codes already in the database and codes added
                            // earlier in this loop.
                            DS.tblEventsDataTable tblEventsData = new DS.tblEventsDataTable();
                            EventsAdapter.Connection.ConnectionString = conString;
                            EventsAdapter.Fill(tblEventsData);
                            // Device_Code is taken from the header record as in the guard dump.
                            Device_Code = arr[0].ToString().Substring(0, 5);
                            // The header and the FF end record are skipped.
                            for (int i = 1; i < arr.Count - 1; i++)
                            {
                                DataRow temp = tblEventsData.NewRow();
                                ArrayList data = new ArrayList();
                                // Bytes five to eight are reversed into the event code, so "0A 1B
                                // 2C 3D" becomes "3D2C1B0A".
                                string temp1 = arr[i].ToString().Substring(12, 11);
                                data.Add(temp1.Substring(0, 2));
                                data.Add(temp1.Substring(3, 2));
                                data.Add(temp1.Substring(6, 2));
                                data.Add(temp1.Substring(9, 2));
                                temp1 = data[3].ToString() + data[2].ToString() + data[1].ToString() + data[0].ToString();
                                // EventName and Importance are left empty for the user to fill.
                                temp[0] = temp1;
                                temp[1] = "";
                                temp[2] = "";
                                if (tblEventsData.Select("EventCode='" + temp1 + "'").Length == 0)
                                {
                                    tblEventsData.Rows.Add(temp);
                                }
                            }
                            // Keeps the first row per EventCode.
                            RemoveDuplicateRows(tblEventsData, "EventCode");
                            // Grid rows replace table rows with the same code, so names and
                            // importance already typed into the grid are kept in the new source.
                            for (int i = 0; i < gridEvents.RowCount; i++)
                            {
                                gridEvents.Row = i;
                                DataRow temp = tblEventsData.NewRow();
                                if (tblEventsData.Select("EventCode='" + gridEvents.CurrentRow.Cells["EventCode"].Text + "'").Length != 0)
                                {
                                    DataRow[] temp1 = tblEventsData.Select("EventCode='" + gridEvents.CurrentRow.Cells["EventCode"].Text + "'");
                                    tblEventsData.Rows.Remove(temp1[0]);
                                }
                                tblEventsData.Rows.Add(gridEvents.CurrentRow.Cells["EventCode"].Text,
                                    gridEvents.CurrentRow.Cells["EventName"].Text,
                                    gridEvents.CurrentRow.Cells["Importance"].Text);
                            }
                            gridEvents.DataSource = tblEventsData;
                            Thread.Sleep(2500);
                            comport.Close();
                        }
                        else
                        {
                            MessageBox.Show(Res.GetString("message_failed"));
                        }
                    }
                    else
                    {
                        MessageBox.Show(Res.GetString("message_failed"));
                    }
                }
                else
                {
                    // The XDevice path uses TagCode, not PatrolManID. It sets Importance to "0"
                    // and skips the duplicate removal and the merge with existing grid rows.
                    // Device_Code is not changed. An empty list does nothing.
                    List<DeviceData> lstDevicesData = GetDataFromXDevice();
                    if (lstDevicesData.Count > 0)
                    {
                        DS.tblEventsDataTable tblEventsData = new DS.tblEventsDataTable();
                        EventsAdapter.Connection.ConnectionString = conString;
                        EventsAdapter.Fill(tblEventsData);
                        foreach (DeviceData deviceD in lstDevicesData)
                        {
                            // Codes already stored, or added earlier in this loop, are skipped.
                            if (tblEventsData.Select("EventCode='" + deviceD.TagCode + "'").Length == 0)
                            {
                                DataRow temp = tblEventsData.NewRow();
                                temp[0] = deviceD.TagCode;
                                temp[1] = "";
                                temp[2] = "0";
                                tblEventsData.Rows.Add(temp);
                            }
                        }
                        gridEvents.DataSource = tblEventsData;
                        Thread.Sleep(2500);
                        // On this path, clearing depends on this second question.
                        if (MessageBox.Show("آیا اطلاعات دستگاه پاک شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            prvComm.DeleteDeviceData();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logged under this method's name. The port is closed only when the serial path
                // was chosen.
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
                Thread.Sleep(2500);
                if (uxSerialPortCheckbox.Checked)
                {
                    comport.Close();
                }
            }
        }
        /// <summary>
        /// Inserts each grid event whose EventCode is not in the database yet, using
        /// EventsAdapter.Insert1. Rows that are already stored are not updated, so edits to their
        /// name or importance are not saved here. Exceptions are logged and end the loop.
        /// </summary>
        private void SaveEventsToDatabase()
        {
            try
            {
                DS.tblEventsDataTable tblEventsData = new DS.tblEventsDataTable();
                EventsAdapter.Connection.ConnectionString = conString;
                // This lookup table is filled once before the loop, and the inserts below are not
                // added to it.
                EventsAdapter.Fill(tblEventsData);

                for (int i = 0; i < gridEvents.RowCount; i++)
                {
                    // Setting Row moves CurrentRow to grid row i.
                    gridEvents.Row = i;
                    if (tblEventsData.Select("EventCode='" + gridEvents.CurrentRow.Cells["EventCode"].Text + "'").Length == 0)
                    {
                        EventsAdapter.Insert1(gridEvents.CurrentRow.Cells["EventCode"].Text,
                            gridEvents.CurrentRow.Cells["EventName"].Text,
                            gridEvents.CurrentRow.Cells["Importance"].Text);
                    }
                }
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
            }

        }
        /// <summary>
        /// Inserts each grid guard whose ID is not stored yet. The row gets empty names and an
        /// empty picture, the current PersonnelCode, 0, and the group chosen in cmbGroupName. Names
        /// and pictures shown in the grid are not written here. Every new guard gets Device_Code
        /// from the last dump with its spaces removed, so "12 34" is stored as "1234". Exceptions
        /// are logged and end the loop.
        /// </summary>
        private void SavePatrolmanToDatabase()
        {
            try
            {
                DS.tblPatrolMansDataTable tblPatrolmanData = new DS.tblPatrolMansDataTable();
                PatrolMansAdapter.Connection.ConnectionString = conString;
                PatrolMansAdapter.Fill(tblPatrolmanData);
                // The group is read once before the loop, because the loop clears cmbGroupName
                // after the first insert.
                string selectedGroupName = cmbGroupName.Text;

                for (int i = 0; i < gridGuards.RowCount; i++)
                {
                    gridGuards.Row = i;

                    MemoryStream picture = new MemoryStream();
                    picGuard.Image = GuardAndPatrolManagement.Properties.Resources.photo_portrait;
                    picGuard.Image.Save(picture, ImageFormat.Png);
                    // Only IDs missing from the database are inserted. The lookup is not refreshed
                    // by the inserts.
                    if (tblPatrolmanData.Select("ID='" + gridGuards.CurrentRow.Cells["ID"].Text + "'").Length == 0)
                    {
                        PatrolMansAdapter.Insert(Device_Code.Replace(" ", ""),
                            gridGuards.CurrentRow.Cells["ID"].Text,
                            "",
                            "",
                            new byte[0],
                            PersonnelCode,
                            0,
                            selectedGroupName);
                        // The entry fields are cleared after each insert. The group is cleared
                        // too, but every inserted guard gets the group name selected before the loop.
                        txtFirstName.Text = string.Empty;
                        txtLastName.Text = string.Empty;
                        cmbGroupName.SelectedIndex = -1;
                        txtID.Text = string.Empty;
                        txtPersonnelCode.Text = string.Empty;
                       
                    }
                }
                // picGuard is cleared once saving finishes.
                picGuard.Image = null;
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
            }
        }
        #region Remove Duplicate from Table

        /// <summary>
        /// Removes, in place, every row whose colName value already appeared in an earlier row, so
        /// the first occurrence in row order survives, and returns the same table. Rows are
        /// collected first and removed after the scan, because removing from Rows inside the
        /// foreach would break the enumeration. Rows whose value is DBNull share the key
        /// DBNull.Value, so only the first of them stays.
        /// </summary>
        public DataTable RemoveDuplicateRows(DataTable dTable, string colName)
        {
            System.Collections.Hashtable hTable = new Hashtable();
            System.Collections.ArrayList duplicateList = new System.Collections.ArrayList();
            foreach (DataRow drow in dTable.Rows)
            {
                // Keys are compared with the values' own Equals, so for strings the check is
                // case-sensitive and "1a" and "1A" both stay.
                if (hTable.Contains(drow[colName]))
                    duplicateList.Add(drow);
                else
                    hTable.Add(drow[colName], string.Empty);
            }
            foreach (DataRow dRow in duplicateList)
                dTable.Rows.Remove(dRow);
            return dTable;
        }

        #endregion Remove Duplicate from Table
    }
}
