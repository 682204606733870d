/*
 * Reads patrol records from a guard device, either over a serial port or through prvComm, or from
 * an exported text file, and stores the device and its records through the table adapters. On the
 * serial path, DumpMarkerMan6339 sends one-byte commands by setting data_tx and size_data_tx and
 * signalling txDataReady. Meanwhile port_DataReceived, as the handler of the port's DataReceived
 * event (which SerialPort raises on a secondary thread), appends each received byte to
 * MasterString as hex text, and the dump polls that shared string for its end and off patterns.
 * ImportDataFromFile also clears MasterString and refills it with decoded file text. Both the dump
 * and the old file format cut that text into nine-byte records and read the device code from the
 * first one. SaveSettings and FillComportCombo write and read the same application settings, and
 * the serial flag is kept as the strings "True" and "False".
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO.Ports;
using System.Data.OleDb;
using System.Collections;
using System.Data;
using System.IO;
using System.Resources;
using System.Reflection;
using System.Threading;

using System.Text;

using System.Xml.Serialization;
using System.Diagnostics;
using Models;
using FarsiLibrary.Utils;
using LayoutDesigner;
using General;
using ICommunication;
using Communication;
using System.Transactions;

namespace GuardAndPatrolManagement
{
    public partial class frmMain : Form, LayoutDesigner.IFormLayoutContainer, LayoutDesigner.IApplicationClass, LayoutDesigner.IMainNavigatorTabContainer, LayoutDesigner.IMainWorkspaceTabContainer, LayoutDesigner.IMainMenuContainer, LayoutDesigner.IMainToolBarContainer, LayoutDesigner.IMainStatusBarContainer, LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection, LayoutDesigner.IApplicationAccessLevel
    {
        #region METHODS

        /// <summary>
        /// Reads the device code from the reader, adds it to the device table if it is new, and can
        /// clear the device. The yes/no question comes before any port work, but the answer only
        /// takes effect once the end marker arrives (serial) or once the code is stored (prvComm
        /// path). Failures are logged through EventLogHandler.
        /// </summary>
        private void DumpMarkerMan6339()
        {
            #region اصلاح عملکردی

            
            
            bool isClearData = false;

            // Only Yes asks for the clear. Any other answer leaves the device data in place.
            isClearData = MessageBox.Show("آیا اطلاعات دستگاه پاک شود؟","", MessageBoxButtons.YesNo) == DialogResult.Yes;

            try
            {

                



                // The resource set supplies the localized messages shown on failure or when the
                // device does not answer.
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                // The checkbox picks between the serial protocol below and the prvComm path in the
                // else branch.
                if (uxSerialPortCheckbox.Checked)
                {
                    #region serialPort
                    
                    // Fixed line settings: 9600 baud, 8 data bits, one stop bit, no parity.
                    comport.BaudRate = 9600;
                    comport.DataBits = 8;
                    comport.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                    comport.Parity = (Parity)Enum.Parse(typeof(Parity), "None");
                    bool sucess = false;
                    try
                    {
                        // With no port chosen, sucess stays false and only the failure message is
                        // shown. Setting PortName throws when the port is already open or the name
                        // is invalid; that is logged and treated as a failure.
                        if (cmbComPorts.Text != null && cmbComPorts.Text != "")
                        {
                            comport.PortName = cmbComPorts.Text;
                            sucess = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
                        sucess = false;
                    }
                    if (sucess)
                    {
                        try
                        {
                            
                            // A port that is already open is reused, and sucess keeps its true
                            // value from the name step.
                            if (comport.IsOpen == false)
                            {
                                comport.Open();
                                sucess = true;
                            }
                        }
                        catch (Exception ex)
                        {
                            EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
                            sucess = false;
                            if (ex.Message.Contains("does not exist."))
                            {
                                
                            }
                        }
                        if (sucess)
                        {
                            // MasterString and the lists are cleared first, so the reply patterns
                            // checked below match only bytes from this session.
                            MasterString = "";
                            arrCommand.Clear();
                            arr.Clear();

                            // The list starts with three entries, and "00" is the poll. The for
                            // loop rereads Count on each pass, so up to five time entries appended
                            // while it runs are also sent.
                            arrCommand.Add("55");                                              
                            arrCommand.Add("04");

                            arrCommand.Add("00");
                            
                            for (int i = 0; i < arrCommand.Count; i++)
                            {
                                // Each entry other than "00" is sent once, with a 50 ms pause
                                // before it.
                                if (arrCommand[i].ToString() != "00")
                                {

                                    Thread.Sleep(50);
                                    
                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                    // Every command is sent as a single byte. The sender waiting
                                    // on txDataReady is woken to transmit data_tx.
                                    size_data_tx = 1;
                                    txDataReady.Set();
                                }
                                else
                                {
                                    // Two-digit day and month, e.g. 5 March gives "05" and "03".
                                    // They tell a "00" hour in the appended time apart from the
                                    // poll command.
                                    string month = "";
                                    string day = "";

                                    month = DateTime.Now.Month.ToString();
                                    day = DateTime.Now.Day.ToString();

                                    if (DateTime.Now.Month < 10)
                                        month = "0" + month;

                                    if (DateTime.Now.Day < 10)
                                        day = "0" + day;

                                    // The appended time sits at indexes 3 to 7 as minute, hour,
                                    // day, month, year. A "00" hour at index 4 is followed by day
                                    // and month, so it is sent once like any other byte. The
                                    // starting poll at index 2 of the three-entry list fails i <=
                                    // Count-3 (2 > 0) and goes to the polling loop in the else
                                    // branch.
                                    if (i <= arrCommand.Count - 3)
                                    {
                                        if (arrCommand[i + 1].ToString() == day && arrCommand[i + 2].ToString() == month)
                                        {
                                            Thread.Sleep(50);

                                            data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                            size_data_tx = 1;
                                            txDataReady.Set();
                                        }
                                        else
                                        {
                                            // Resends the "00" byte every 20 ms. The loop leaves
                                            // only when the reply holds five zero bytes or has not
                                            // grown for five seconds (device off), or eight FF
                                            // bytes (end of data).
                                            int replyLength = MasterString.Length;
                                            DateTime replyTime = DateTime.Now;
                                            while (true)
                                            {
                                                // Unlike the loop in the else branch, an empty reply
                                                // does not count as the device being off here.
                                                if (MasterString.Contains("00 00 00 00 00") || ReaderFellSilent(ref replyLength, ref replyTime))
                                                {
                                                    MessageBox.Show(rm.GetString("message_device_is_off"));
                                                    break;
                                                }
                                                else if (MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF") == false)
                                                {
                                                    Thread.Sleep(20);

                                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                    size_data_tx = 1;
                                                    txDataReady.Set();                                                     
                                                }
                                                else
                                                {
                                                    // The clear is requested by appending the current
                                                    // time to the command list. The enclosing for loop
                                                    // then sends it one byte per entry.
                                                    if (isClearData)
                                                    {
                                                        #region NEW CODE

                                                        string zcurrentDay = "";
                                                        string zcurrentMonth = "";
                                                        string zcurrentHour = "";
                                                        string zcurrentMinute = "";
                                                        string zcurrentYear = "";

                                                        // Two-digit year from the last two digits, e.g. 2031
                                                        // gives "31". Month, day, hour and minute are
                                                        // zero-padded below.
                                                        zcurrentYear = DateTime.Now.Year.ToString().Substring(2);

                                                        zcurrentMonth = DateTime.Now.Month.ToString();
                                                        zcurrentDay = DateTime.Now.Day.ToString();
                                                        zcurrentHour = DateTime.Now.TimeOfDay.Hours.ToString();
                                                        zcurrentMinute = DateTime.Now.Minute.ToString();

                                                        if (DateTime.Now.Month < 10)
                                                            zcurrentMonth = "0" + zcurrentMonth;

                                                        if (DateTime.Now.Day < 10)
                                                            zcurrentDay = "0" + zcurrentDay;

                                                        if (DateTime.Now.Hour < 10)
                                                            zcurrentHour = "0" + zcurrentHour;

                                                        if (DateTime.Now.Minute < 10)
                                                            zcurrentMinute = "0" + zcurrentMinute;

                                                        // A "00" minute at index 3 would normally fail the
                                                        // day-and-month check and be polled instead of sent,
                                                        // so it is moved to "01".
                                                        if (zcurrentMinute == "00")
                                                            zcurrentMinute = "01";

                                                        arrCommand.Add(zcurrentMinute.ToString());
                                                        arrCommand.Add(zcurrentHour.ToString());
                                                        arrCommand.Add(zcurrentDay.ToString());
                                                        arrCommand.Add(zcurrentMonth.ToString());
                                                        arrCommand.Add(zcurrentYear.ToString());
                                                        #endregion
                                                    }
                                                    break;
                                                }
                                            
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Same polling as above. The loop ends on the "device off"
                                        // pattern, on a reader that has not answered at all, or on
                                        // the eight-FF end marker.
                                        int replyLength = MasterString.Length;
                                        DateTime replyTime = DateTime.Now;
                                        while (true)
                                        {
                                            // An empty MasterString also counts as off here. If
                                            // nothing has arrived for the 55 and 04 bytes when
                                            // this poll starts, the off message shows before any
                                            // "00" is sent.
                                            if (MasterString.Contains("00 00 00 00 00") || MasterString == "" || ReaderFellSilent(ref replyLength, ref replyTime))
                                            {
                                                MessageBox.Show(rm.GetString("message_device_is_off"));
                                                break;
                                            }
                                            else if (MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF") == false)
                                            {
                                                Thread.Sleep(20);

                                                data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                size_data_tx = 1;
                                                txDataReady.Set(); 
                                            }
                                            else
                                            {
                                                // Same time append as in the branch above. It is
                                                // reached on the first pass through the poll, since
                                                // the starting poll always lands in this branch.
                                                if (isClearData)
                                                {
                                                    #region NEW CODE
                                                    string zcurrentDay = "";
                                                    string zcurrentMonth = "";
                                                    string zcurrentHour = "";
                                                    string zcurrentMinute = "";
                                                    string zcurrentYear = "";

                                                    zcurrentYear = DateTime.Now.Year.ToString().Substring(2);

                                                    zcurrentMonth = DateTime.Now.Month.ToString();
                                                    zcurrentDay = DateTime.Now.Day.ToString();
                                                    zcurrentHour = DateTime.Now.TimeOfDay.Hours.ToString();
                                                    zcurrentMinute = DateTime.Now.Minute.ToString();

                                                    if (DateTime.Now.Month < 10)
                                                        zcurrentMonth = "0" + zcurrentMonth;

                                                    if (DateTime.Now.Day < 10)
                                                        zcurrentDay = "0" + zcurrentDay;

                                                    if (DateTime.Now.Hour < 10)
                                                        zcurrentHour = "0" + zcurrentHour;

                                                    if (DateTime.Now.Minute < 10)
                                                        zcurrentMinute = "0" + zcurrentMinute;

                                                    if (zcurrentMinute == "00")
                                                        zcurrentMinute = "01";

                                                    arrCommand.Add(zcurrentMinute.ToString());
                                                    arrCommand.Add(zcurrentHour.ToString());
                                                    arrCommand.Add(zcurrentDay.ToString());
                                                    arrCommand.Add(zcurrentMonth.ToString());
                                                    arrCommand.Add(zcurrentYear.ToString());
                                                    #endregion
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            
                            
                            // Each received byte takes three characters ("xx "). Offset 3 skips
                            // the first byte, 24 characters cover the next eight bytes, and the
                            // step of 27 moves on by one nine-byte record. Only the first chunk is
                            // used, so the loop stops once a second one has been added. For a
                            // reply "aa 12 34 ..." the first chunk starts "12 34".
                            int j = 3;
                            string STR = "";
                            arr.Clear();
                            while ((STR.ToUpper().Contains("FF FF FF FF FF FF FF FF") == false))
                            {
                                arr.Add(MasterString.Substring(j, 24));

                                if(arr.Count>1)
                                {
                                    break;
                                }

                                STR = MasterString.Substring(j, 24);
                                j += 27;
                                
                            }

                            // Device_Code keeps the space between its two hex bytes, e.g. "12 34".
                            // The text box and the database get "1234".
                            Device_Code =   arr[0].ToString().Substring(0, 5);
                            txtDevice.Text = (Device_Code.Split(' ')[0].ToString() + Device_Code.Split(' ')[1].ToString()).Replace(" ", "");                            
                            

                            // Waits before Close so the sender signalled through txDataReady has
                            // time to finish.
                            Thread.Sleep(2500);
                            comport.Close();
                            // The device is inserted with an empty second value only when no row
                            // already has this code.
                            DS.tblDeviceDataTable dtDevice = new DS.tblDeviceDataTable();
                            DeviceAdapter.Connection.ConnectionString = conString;
                            DeviceAdapter.Fill(dtDevice);
                            if (dtDevice.Select("DeviceCode='" + Device_Code.Replace(" ", "") + "'").Length == 0)
                                DeviceAdapter.Insert(Device_Code.Replace(" ", ""), "");
                        }
                        else
                        {
                            // Reached when the port could not be opened.
                            MessageBox.Show(rm.GetString("message_failed"));
                        }
                    }
                    else
                    {
                        // Reached when no port name was set or setting it failed.
                        MessageBox.Show(rm.GetString("message_failed"));
                    }
                    #endregion
                }//if checked
                else    //if != checked
                {
                    //-------------------------
                    #region XDevice

                    List<DeviceData> records = GetDataFromXDevice();
                    // With no records, the device is neither stored nor cleared, but the time
                    // correction below still runs.
                    if (records.Count > 0)
                    {
                        // On this path the code comes from the first record as it is, with no
                        // space removal.
                        Device_Code = records[0].DeviceCode;

                        txtDevice.Text = Device_Code;

                        DS.tblDeviceDataTable dtDevice = new DS.tblDeviceDataTable();
                        DeviceAdapter.Connection.ConnectionString = conString;
                        DeviceAdapter.Fill(dtDevice);
                        if (dtDevice.Select("DeviceCode='" + Device_Code + "'").Length == 0)
                            DeviceAdapter.Insert(Device_Code, "");

                        // The clear runs only after the device code is stored, and only after a
                        // 2.5 s pause.
                        if (isClearData)
                        {

                            Thread.Sleep(2500);
                            prvComm.DeleteDeviceData();
                        }
                    }

                    // prvComm.CorrectionTime gets the current local time on every pass through
                    // this branch, whether or not records were read or cleared.
                    Thread.Sleep(2500);
                    //اصلاح عملکردی ساعت دستگاه
                    prvComm.CorrectionTime(DateTime.Now);

                    #endregion
                    //--------------------------
                }//else != checked
            }
            catch (Exception ex)
            {
                // Any exception from either branch lands here. It is logged, and after a 2.5 s
                // pause the serial port is closed if serial mode is on. The user sees no message
                // on this path.
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);
                Thread.Sleep(2500);
                if (uxSerialPortCheckbox.Checked)
                {
                    comport.Close();
                }
            }            



            #endregion
        }

        /// <summary>
        /// Writes the connection mode, port, Gregorian year combo, device code and company name to
        /// the application settings and saves them. Empty values are skipped, so the stored ones
        /// remain.
        /// </summary>
        void SaveSettings()
        {
            if (uxSerialPortCheckbox.Checked)
            {
                if (cmbComPorts.Items.Count > 0)
                {
                    // Text is preferred, then SelectedText, then SelectedItem, then SelectedValue.
                    // The port name is kept only when at least one port is listed, and the saved
                    // one stays when none of them is chosen.
                    if (cmbComPorts.Text != "") GuardAndPatrolManagement.Properties.Settings.Default.PortName = cmbComPorts.Text;
                    else if (cmbComPorts.SelectedText != "") GuardAndPatrolManagement.Properties.Settings.Default.PortName = cmbComPorts.SelectedText;
                    else if (cmbComPorts.SelectedItem != null && !string.IsNullOrEmpty(cmbComPorts.SelectedItem.ToString())) GuardAndPatrolManagement.Properties.Settings.Default.PortName = cmbComPorts.SelectedItem.ToString();
                    else if (cmbComPorts.SelectedValue != null) GuardAndPatrolManagement.Properties.Settings.Default.PortName = cmbComPorts.SelectedValue.ToString();
                }
                // FillComportCombo reads this string back with Boolean.Parse, so only these two
                // values round-trip.
                GuardAndPatrolManagement.Properties.Settings.Default.IsSerialDevice = "True";
            }
            else
            {
                GuardAndPatrolManagement.Properties.Settings.Default.IsSerialDevice = "False";
            }
            // The year combo uses the same Text, SelectedText, SelectedItem, SelectedValue order
            // as the port, whatever the serial mode.
            if (cmbMiladiYear.Text != "") GuardAndPatrolManagement.Properties.Settings.Default.MiladiYear = cmbMiladiYear.Text;
            else if (cmbMiladiYear.SelectedText != "") GuardAndPatrolManagement.Properties.Settings.Default.MiladiYear = cmbMiladiYear.SelectedText;
            else if (cmbMiladiYear.SelectedItem != null && !string.IsNullOrEmpty(cmbMiladiYear.SelectedItem.ToString())) GuardAndPatrolManagement.Properties.Settings.Default.MiladiYear = cmbMiladiYear.SelectedItem.ToString();
            else if (cmbMiladiYear.SelectedValue != null) GuardAndPatrolManagement.Properties.Settings.Default.MiladiYear = cmbMiladiYear.SelectedValue.ToString();
            // The device code is saved without spaces, the same form the dump writes into
            // txtDevice.
            if (txtDevice.Text != "") GuardAndPatrolManagement.Properties.Settings.Default.Device_Code = txtDevice.Text.Replace(" ", "");
            if (txtCompanyName.Text != "") GuardAndPatrolManagement.Properties.Settings.Default.CompanyName = txtCompanyName.Text;

            // Nothing is kept until Save runs.
            GuardAndPatrolManagement.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// Reads whatever is buffered and passes each byte to add_to_fifo. It also appends each
        /// byte to MasterString as two lowercase hex digits and a space, e.g. 10 becomes "0a " and
        /// 255 becomes "ff ". That is why the end-marker checks upper-case MasterString before
        /// looking for "FF". The dump loop reads MasterString while this handler writes it.
        /// </summary>
        private void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            int number_of_bytes = comport.BytesToRead;
            Byte[] buf = new Byte[number_of_bytes];
            // The buffer is sized from the first BytesToRead. A count of zero leaves MasterString
            // unchanged.
            if (comport.BytesToRead > 0)
            {
                comport.Read(buf, 0, number_of_bytes);

                foreach (Byte r in buf)
                {
                    add_to_fifo(r);
                    MasterString += Convert.ToString(r, 16).PadLeft(2, '0').PadRight(3, ' ');
                }
            }
        }

        /// <summary>
        /// Lists every serial port except COM1 and restores the saved mode, port, year, company
        /// name and device code into the controls. It then fills the checkpoint list if that list
        /// is still empty.
        /// </summary>
        private void FillComportCombo()
        {
            try
            {
                cmbComPorts.Items.Clear();
                foreach (string s in SerialPort.GetPortNames())
                {
                    if(s != "COM1")
                        cmbComPorts.Items.Add(s);
                }
                // Boolean.Parse accepts only "True" or "False" in any case. Any other stored value
                // throws; the error is logged, and the year, company, device and checkpoint list
                // are left unset.
                if (Boolean.Parse(GuardAndPatrolManagement.Properties.Settings.Default.IsSerialDevice))
                {
                    uxSerialPortCheckbox.Checked = true;
                    // The saved port is chosen only if it is still listed. Otherwise the first
                    // listed port is chosen, and with none listed nothing is selected.
                    if (cmbComPorts.Items.Contains(GuardAndPatrolManagement.Properties.Settings.Default.PortName)) cmbComPorts.Text = GuardAndPatrolManagement.Properties.Settings.Default.PortName;
                    else if (cmbComPorts.Items.Count > 0) cmbComPorts.SelectedIndex = 0;
                }
                else
                {
                    uxSerialPortCheckbox.Checked = false;

                }
                // The saved year is chosen only if it is among the combo's current items;
                // otherwise the first item is chosen.
                if (cmbMiladiYear.Items.Contains(GuardAndPatrolManagement.Properties.Settings.Default.MiladiYear)) cmbMiladiYear.Text = GuardAndPatrolManagement.Properties.Settings.Default.MiladiYear;
                else if (cmbMiladiYear.Items.Count > 0) cmbMiladiYear.SelectedIndex = 0;
                txtCompanyName.Text = GuardAndPatrolManagement.Properties.Settings.Default.CompanyName;
                txtDevice.Text = GuardAndPatrolManagement.Properties.Settings.Default.Device_Code.Replace(" ", "");
                // The checkpoint list is filled once, and later calls leave it as it is.
                if (checkboxlistCheckpoint.Items.Count == 0)
                {
                    FillCheckBoxList();
                }
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);                
            }
        }
        /// <summary>
        /// Loads a text file taken from a device and decodes it into MasterString. It parses the
        /// text in the new ("G100") or old format into device data rows, inserts each row, and
        /// reports how many were saved. A parsing error reaches the outer empty catch, which ends
        /// the import with no message and nothing saved.
        /// </summary>
        private void ImportDataFromFile()
        {


            try
            {
                System.Resources.ResourceManager rm = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", System.Reflection.Assembly.GetExecutingAssembly());
                DeviceDataAdapter.Connection.ConnectionString = conString;
                DS.tblPatrolMansDataTable dtPatrolMan = new DS.tblPatrolMansDataTable();


                DS.tblEventsDataTable dtEvent = new DS.tblEventsDataTable();

                DS.tblDeviceDataDataTable dtDeviceData = new DS.tblDeviceDataDataTable();
                OpenFileDialog od = new OpenFileDialog();
                od.Filter = "Text|*.txt";


                od.ShowDialog();
                // Cancelling the dialog leaves FileName empty, which ends the import before
                // MasterString is touched.
                if (od.FileName.Length < 1)
                    return;

                MasterString = "";
                char character;
                System.IO.StreamReader stream = new System.IO.StreamReader(od.FileName);
                // Each character read is XORed with a fixed value and appended, so MasterString
                // holds the decoded text. The do/while reads at least one character.
                do
                {
                    character = (char)stream.Read();
                    MasterString += ((char)(character ^ 41429)).ToString();
                } while (!stream.EndOfStream);

                // Text containing "G100" anywhere is taken as the new format. Anything else is
                // parsed as the old fixed-width byte dump.
                if (MasterString.Contains("G100"))
                {    //if NEW
                    List<DeviceData> newData = new List<DeviceData>();


                    // The part before the first '*' is skipped. Each later part needs six ';'
                    // fields, in the order DateTime, DeviceCode, Event, PatrolManID, TagCode,
                    // Time; fewer fields throw an index error that ends the whole import.
                    string[] records = MasterString.Split('*');
                    for (int ix = 1; ix < records.Length;ix++ )
                    {
                        string[] fields = records[ix].Split(';');
                        newData.Add(new DeviceData()
                        {
                            DateTime = fields[0],DeviceCode = fields[1],Event = fields[2],PatrolManID = fields[3],TagCode = fields[4],Time = fields[5]
                        });
                    }

                    PatrolMansAdapter.Connection.ConnectionString = conString;
                    EventsAdapter.Connection.ConnectionString = conString;

                    PatrolMansAdapter.Fill(dtPatrolMan);                    
                    EventsAdapter.Fill(dtEvent);

                    DeviceDataAdapter.Connection.ConnectionString = conString;

                    if (newData.Count > 0)
                    {
                        // The starting guard is the first record's guard. If that id is not a
                        // known guard, it becomes the last guard stored for this device, and if
                        // there is none it stays the unknown id.
                        Device_Code = newData[0].DeviceCode;
                        string PatrolManID = newData[0].PatrolManID;
                        if (dtPatrolMan.Select("Id='" + PatrolManID + "'").Length < 1)
                        {
                            object obj = DeviceDataAdapter.GetLastPatrolManIByDeviceCode(Device_Code);
                            if (obj != null)
                            {
                                PatrolManID = obj.ToString();
                            }
                        }

                        string eventId = "";

                        // Records are handled in order. One whose guard field is a known guard
                        // only makes that guard current. One whose tag is an event code sets the
                        // event for the next stored record. Any other record is stored with the
                        // current guard and the pending event, then clears the event. E.g. event
                        // tag E followed by checkpoint T stores T with event E, and the checkpoint
                        // after that gets an empty event.
                        foreach (DeviceData item in newData)
                        {
                            item.Event =""+ eventId;
                            if (dtPatrolMan.Select("Id='" + item.PatrolManID + "'").Length != 0)
                            {
                                PatrolManID = item.PatrolManID;
                                item.Event = "0";
                            }
                            else if (dtEvent.Select("EventCode='" + item.TagCode + "'").Length != 0)
                            {
                                eventId = item.TagCode;
                            }
                            else
                            {
                                eventId = "";

                                DataRow dr = dtDeviceData.NewRow();

                                dr[0] = Device_Code;
                                dr[1] = item.TagCode;
                                dr[2] = item.Time;
                                dr[3] = PatrolManID;
                                dr[4] = item.Event;
                                dr[5] = item.DateTime;

                                // A row the table rejects is dropped without notice.
                                try { dtDeviceData.Rows.Add(dr); }
                                catch { }

                            }

                        }
                    }
                }
                else
                {
                    #region OLD FILE CODE


                    // Same nine-byte chunking as the serial dump, but every chunk is kept up to
                    // and including the one that holds the FF end marker. Text without the marker
                    // makes Substring run past the end, and the import ends in the outer catch.
                    int j = 3;
                    string STR = "";
                    arr.Clear();
                    while ((STR.ToUpper().Contains("FF FF FF FF FF FF FF FF") == false))
                    {                        
                        arr.Add(MasterString.Substring(j, 24));
                        STR = MasterString.Substring(j, 24);
                        j += 27;
                    }


                    PatrolMansAdapter.Connection.ConnectionString = conString;

                    PatrolMansAdapter.Fill(dtPatrolMan);

                    EventsAdapter.Connection.ConnectionString = conString;

                    EventsAdapter.Fill(dtEvent);

                    DeviceDataAdapter.Connection.ConnectionString = conString;    
                
                    DeviceDataAdapter.Fill(dtDeviceData);

                    // lastDate falls back to 1 January 1980 when the query fails, for example when
                    // the table is empty and max returns a null that Convert.ToDateTime cannot
                    // cast.
                    DateTime lastDate = new DateTime(1980, 1, 1);
                    try
                    {
                        lastDate = Convert.ToDateTime(DatabaseManager.SqlHelper.ExecuteScalar(conString, CommandType.Text, "select max(Date) from tbldevicedata"));
                    }
                    catch { }

                    Device_Code = arr[0].ToString().Substring(0, 5);

                    Int32 currentYear = DateTime.Now.Year;

                    string tag = "";
                    string tagCode = "";
                    string patrolManId = "";

                    string eventId = "0";
                    

                    // The rows loaded by Fill are discarded, so only the rows parsed from this
                    // file are saved below.
                    dtDeviceData.Clear();
                    Device_Code = arr[0].ToString().Substring(0, 5);

                    // Characters 12 to 22 of the header chunk are its fifth to eighth bytes. With
                    // spaces removed, the loop below reverses their byte order, e.g. "12 34 56 78"
                    // becomes "78563412", the same form the tag ids take below.
                    patrolManId = arr[0].ToString().Substring(12, 11).Replace(" ", "");

                    string headerPatrolManId = "";
                    string pendingEventCode = "";
                    for (int i = 0; i < patrolManId.Length - 1; i += 2)
                    {
                        headerPatrolManId = patrolManId[i + 1] + headerPatrolManId;
                        headerPatrolManId = patrolManId[i] + headerPatrolManId;
                    }

                    // A known header guard is the current guard; an unknown one falls back to the
                    // device's last stored guard, or to empty if there is none.
                    if (dtPatrolMan.Select("Id='" + headerPatrolManId + "'").Length < 1)
                    {
                        object obj = DeviceDataAdapter.GetLastPatrolManIByDeviceCode(Device_Code.Replace(" ", ""));
                        if (obj != null)
                        {
                            patrolManId = obj.ToString();
                        }
                        else
                            patrolManId = "";
                    }
                    else
                        patrolManId = headerPatrolManId;

                    // Index 0 is the header and the last chunk is the end marker, so only the
                    // chunks between them are records.
                    for (int i = 1; i < arr.Count - 1; i++)
                    {
                        // The event held from the previous chunk applies to this one only if this
                        // one is stored as a checkpoint.
                        eventId = pendingEventCode;
                        tag = arr[i].ToString().Substring(12, 11);

                        ArrayList lstday = new ArrayList();
                        lstday.Add(tag.Substring(0, 2));
                        lstday.Add(tag.Substring(3, 2));
                        lstday.Add(tag.Substring(6, 2));
                        lstday.Add(tag.Substring(9, 2));

                        tag = lstday[3].ToString() + lstday[2].ToString() + lstday[1].ToString() + lstday[0].ToString();

                        tagCode = lstday[3].ToString() + lstday[2].ToString() + lstday[1].ToString() + lstday[0].ToString();

                        // A guard tag switches the current guard and cancels any pending event. An
                        // event tag is held for the next checkpoint. Anything else is stored as a
                        // checkpoint visit.
                        if (dtPatrolMan.Select("Id='" + tag + "'").Length != 0)
                        {
                            patrolManId = tag;
                            pendingEventCode = "";
                        }
                        else if (dtEvent.Select("EventCode='" + tagCode + "'").Length != 0)
                        {
                            pendingEventCode = tagCode;
                        }
                        else
                        {
                            pendingEventCode = "";
                            DataRow dr = dtDeviceData.NewRow();

                            // The month is the single hex digit at character 10, the low digit of
                            // the fourth byte. 1 to 9 pass through, and A, B, C map to 10, 11, 12.
                            string zMonth = arr[i].ToString().Substring(10, 1);
                            switch (arr[i].ToString().Substring(10, 1).ToUpper())
                            {
                                case "A": zMonth = Convert.ToString(10);
                                    break;

                                case "B": zMonth = Convert.ToString(11);
                                    break;

                                case "C": zMonth = Convert.ToString(12);
                                    break;

                            }

                            try
                            {
                                DateTime curDateTime = DateTime.Now;
                                PersianCalendar pCalendar = new PersianCalendar();

                                if (!string.IsNullOrEmpty(cmbMiladiYear.Text))
                                    curDateTime = new DateTime(Int32.Parse(cmbMiladiYear.Text), Int32.Parse(zMonth), Int32.Parse(arr[i].ToString().Substring(6, 2)));
                                else
                                    curDateTime = new DateTime(DateTime.Now.Year, Int32.Parse(zMonth), Int32.Parse(arr[i].ToString().Substring(6, 2)));

                                // The date is built with the current year, the month above and the
                                // day from characters 6–7.
                                curDateTime = new DateTime(currentYear, Int32.Parse(zMonth), Int32.Parse(arr[i].ToString().Substring(6, 2)));

                                var PersianMonth = pCalendar.GetMonth(curDateTime);
                                var PersianDay = pCalendar.GetDayOfMonth(curDateTime);
                                var PersianYear = pCalendar.GetYear(curDateTime);

                                ////اصلاح  تاریخ های بین دو سال
                                if (lastDate.Month - curDateTime.Month >= 6)
                                {
                                    // Year correction against the newest stored date. With
                                    // lastDate in December (12) and a record in February (2), 12 −
                                    // 2 = 10 ≥ 6, so the record moves to the next year. With the
                                    // 1980 fallback, lastDate is January and this never fires.
                                    curDateTime = curDateTime.AddYears(1);
                                }

                                // A record at least eight months after the current month is taken
                                // as last year's, e.g. now January and a record in October: 10 − 1
                                // = 9 ≥ 8.
                                if(curDateTime.Month - DateTime.Now.Month >= 8)
                                    curDateTime = curDateTime.AddYears(-1);

                                dr[0] = Device_Code.Replace(" ", "");
                                dr[1] = tagCode;
                                // The time is the second byte then the first, so a chunk starting
                                // "30 14" gives "14:30". The date is stored as a short date string
                                // in the current culture and parsed back with Convert.ToDateTime
                                // when saving.
                                dr[2] = arr[i].ToString().Substring(3, 2) + ":" + arr[i].ToString().Substring(0, 2);
                                dr[3] = patrolManId;
                                dr[4] = eventId;
                                dr[5] = curDateTime.ToShortDateString();
                            }
                            catch
                            {
                            }
                            // If the date could not be built, dr has no values here. If the table
                            // still accepts it, its empty date fails Convert.ToDateTime when
                            // saving, and that row is logged and skipped.
                            try { dtDeviceData.Rows.Add(dr); }
                            catch { }
                        }
                    }
                    #endregion
                }

                

                //ذخیره در بانک اطلاعاتی
                if (dtDeviceData.Rows.Count > 0)
                {
                    // Each row is inserted on its own, so a failure is logged and the rest go on.
                    // count holds only successful inserts and is shown to the user. The device
                    // code comes from Device_Code, not from column 0.
                    int count = 0;
                    for (int i = 0; i < dtDeviceData.Rows.Count; i++)
                    {
                        try
                        {
                            DeviceDataAdapter.Insert1(Device_Code.Replace(" ", ""), dtDeviceData.Rows[i][1].ToString().Trim(), dtDeviceData.Rows[i][2].ToString().Trim(), dtDeviceData.Rows[i][3].ToString().Trim(), dtDeviceData.Rows[i][4].ToString().Trim(), Convert.ToDateTime(dtDeviceData.Rows[i][5].ToString().Trim()));
                            count += 1;
                        }
                        catch (Exception ex) {
                            EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + MethodBase.GetCurrentMethod().Name);                            
                        }
                    }
                    MessageBox.Show(String.Format("تعداد {0} رکورد ذخیره شد", count));
                }
            }
            catch { }

        }
        #endregion METHODS
    }
}
