/*
 * Reads patrol records from a hand reader, stores them as visits in tblDeviceData, builds a route
 * absence report from them, and saves edits made in the correction grids. DumpAndGatheringData
 * reaches the reader in one of two ways. Over the serial port it sends one-byte hex commands, and
 * ReadDumpRecords parses the reply text left in MasterString. Otherwise GetDataFromXDevice reads
 * records through prvComm and converts them. Both paths fill ds3, which SaveGatheredData writes.
 * Along the way SaveGatheredData sets routeid, PatrolManName, mindate and maxdate through
 * clean_data_bound and calculate_data_bounds, and ShowAbsenseReport reads that shared state.
 * SaveCorrectedDate must run before SaveCorrectedCheckpoint.
 */
#region Using

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Diagnostics;
using Models;
using System.IO.Ports;

using System.Resources;
using System.Threading;

using System.Windows.Forms;

using DatabaseManager;



using Janus.Windows.GridEX;
using DataTable = System.Data.DataTable;

using FarsiLibrary.Utils;

using LayoutDesigner;

using LicenseManager;

using ICommunication;

using System.Data.SqlClient;
#endregion

namespace GuardAndPatrolManagement
{
	public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass,
									 IMainNavigatorTabContainer, IMainWorkspaceTabContainer,
									 IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer,
									 ILicenseData, IDatabaseConnection, IApplicationAccessLevel
	{
        /// <summary>
        /// Reads every record from the reader into ds3 and saves it; uxSerialPortCheckbox chooses
        /// the serial path or the prvComm path. clearEnable only changes what is sent. Over serial,
        /// the current minute, hour, day, month and two-digit year are sent after the dump. On the
        /// other path, DeleteDeviceData is called after the read. Any exception is logged, and on
        /// the serial path the port is then closed.
        /// </summary>
        private void DumpAndGatheringData()
        {

            bool clearEnable = false;

            // The question is asked before any I/O, so its answer holds for the whole run, even if
            // the read later fails.
            clearEnable = (MessageBox.Show("آیا اطلاعات دستگاه پاک شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes);

            try
            {
                var resMan = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement",
                System.Reflection.Assembly.GetExecutingAssembly());

                DeviceDataAdapter.Connection.ConnectionString = conString;

                // ds1 and ds2 are lookup sets of patrolman IDs and event codes, and ds3 collects
                // the visits to save. Both paths fill ds3's columns in this order: device code,
                // tag, time, patrolman, event, date.
                DS.tblPatrolMansDataTable ds1 = new DS.tblPatrolMansDataTable();
                DS.tblEventsDataTable ds2 = new DS.tblEventsDataTable();
                DS.tblDeviceDataDataTable ds3 = new DS.tblDeviceDataDataTable();

                if (this.uxSerialPortCheckbox.Checked)
                {


                    #region Serial Port Handling
                    // The line settings are fixed at 9600 baud, 8 data bits, one stop bit and no
                    // parity; only the port name comes from the form.
                    comport.BaudRate = 9600;
                    comport.DataBits = 8;
                    comport.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                    comport.Parity = (Parity)Enum.Parse(typeof(Parity), "None");

                    // resu carries the result of each setup step. An empty port name or a name the
                    // port rejects stops before Open, and a failed Open stops before any command
                    // is sent. A port that is already open skips Open and keeps resu true.
                    bool resu = false;

                    try
                    {
                        if (!String.IsNullOrEmpty(cmbComPorts.Text))
                        {
                            comport.PortName = cmbComPorts.Text;
                            resu = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                        resu = false;
                    }

                    if (resu)
                    {
                        try
                        {
                            if (!comport.IsOpen)
                            {
                                comport.Open();
                                resu = true;
                            }

                        }
                        catch (Exception ex)
                        {
                            EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                            resu = false;
                        }

                        if (resu)
                        {
                            // MasterString is emptied so that the reply checks below only see text
                            // that arrives after this point, and arr is emptied for
                            // ReadDumpRecords. The command list starts as 55, 04, 00. Entries
                            // appended while the loop runs are still sent, because Count is read
                            // on every pass.
                            MasterString = "";
                            arrCommand.Clear();
                            arr.Clear();
                            arrCommand.Add("55");
                            arrCommand.Add("04");
                            arrCommand.Add("00");


                            for (int i = 0; i < arrCommand.Count; i++)
                            {


                                // Each entry is sent as one byte: it goes into data_tx with
                                // size_data_tx set to 1, then txDataReady is signalled. A 00 entry
                                // is handled differently. Unless today's day and month follow it,
                                // it means "wait for the dump to finish".
                                if (arrCommand[i].ToString() == "00")
                                {

                                    string month = "";
                                    string day = "";

                                    month = DateTime.Now.Month.ToString();
                                    day = DateTime.Now.Day.ToString();

                                    if (DateTime.Now.Month < 10)
                                        month = "0" + month;

                                    if (DateTime.Now.Day < 10)
                                        day = "0" + day;


                                    // This is true only when at least two entries follow, which
                                    // happens only for the appended time bytes. A 00 there is the
                                    // hour field at midnight, and it is followed by the day and
                                    // month, so it is sent as a plain byte. Example: at 00:15 on 7
                                    // March the tail is 15, 00, 07, 03, year, and the 00 at index
                                    // 4 is followed by 07 and 03.
                                    if (!(i > (arrCommand.Count - 3)))
                                    {
                                        if ((arrCommand[i + 1].ToString() == day) && (arrCommand[i + 2].ToString() == month))
                                        {
                                            Thread.Sleep(50);
                                            data_tx = this.HexStringToByteArray(arrCommand[i].ToString());
                                            size_data_tx = 1;
                                            txDataReady.Set();
                                        }
                                        else
                                        {


                                            // This waits on the dump reply. Six 00 bytes in a row,
                                            // or ReaderFellSilent on the tracked length and time,
                                            // is taken to mean the reader is off. Otherwise 00 is
                                            // sent again every 20 ms until eight FF bytes appear;
                                            // those bytes are also where ReadDumpRecords stops.
                                            int replyLength = MasterString.Length;
                                            DateTime replyTime = DateTime.Now;
                                            while (true)
                                            {

                                                if (MasterString.Contains("00 00 00 00 00 00") || ReaderFellSilent(ref replyLength, ref replyTime))
                                                {

                                                    MessageBox.Show(resMan.GetString("message_device_is_off"));
                                                    break;
                                                }
                                                else if (!MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
                                                {
                                                    Thread.Sleep(20);
                                                    data_tx = this.HexStringToByteArray(arrCommand[i].ToString());
                                                    size_data_tx = 1;
                                                    txDataReady.Set();

                                                }
                                                else
                                                {

                                                    // Once the eight FF bytes are seen, the current
                                                    // minute, hour, day, month and two-digit year are
                                                    // appended as two-digit entries, so the for loop
                                                    // sends them next. If the user declined clearing,
                                                    // nothing is appended.
                                                    if (clearEnable)
                                                    {
                                                        string year = "";
                                                        string month1 = "";
                                                        string day1 = "";
                                                        string hour = "";
                                                        string minute = "";

                                                        year = DateTime.Now.Year.ToString().Substring(2);
                                                        month1 = DateTime.Now.Month.ToString();
                                                        day1 = DateTime.Now.Day.ToString();
                                                        hour = DateTime.Now.TimeOfDay.Hours.ToString();
                                                        minute = DateTime.Now.Minute.ToString();

                                                        if (DateTime.Now.Month < 10)
                                                            month1 = "0" + month1;

                                                        if (DateTime.Now.Day < 10)
                                                            day1 = "0" + day1;

                                                        if (DateTime.Now.Hour < 10)
                                                            hour = "0" + hour;

                                                        if (DateTime.Now.Minute < 10)
                                                            minute = "0" + minute;

                                                        // A minute of 00 is sent as 01. At index 3, a 00 is
                                                        // followed by the hour and day rather than the day
                                                        // and month, so it would be taken as a wait and not
                                                        // sent as a byte.
                                                        if (minute == "00")
                                                            minute = "01";

                                                        arrCommand.Add(minute.ToString());
                                                        arrCommand.Add(hour.ToString());
                                                        arrCommand.Add(day1.ToString());
                                                        arrCommand.Add(month1.ToString());
                                                        arrCommand.Add(year.ToString());
                                                    }

                                                    break;

                                                }

                                            }
                                        }

                                    }
                                    else
                                    {

                                        // The initial 00 of 55, 04, 00 is handled here, because it
                                        // is the last entry. The wait works as above, except that
                                        // an empty MasterString also counts as the reader being
                                        // off, and resends are 50 ms apart.
                                        int replyLength = MasterString.Length;
                                        DateTime replyTime = DateTime.Now;
                                        while (true)
                                        {

                                            if (MasterString.Contains("00 00 00 00 00 00") || MasterString == "" || ReaderFellSilent(ref replyLength, ref replyTime))
                                            {

                                                MessageBox.Show(resMan.GetString("message_device_is_off"));
                                                break;
                                            }
                                            else if (!MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
                                            {
                                                Thread.Sleep(50);
                                                data_tx = this.HexStringToByteArray(arrCommand[i].ToString());
                                                size_data_tx = 1;
                                                txDataReady.Set();

                                            }
                                            else
                                            {

                                                if (clearEnable)
                                                {
                                                    string year = "";
                                                    string month1 = "";
                                                    string day1 = "";
                                                    string hour = "";
                                                    string minute = "";

                                                    year = DateTime.Now.Year.ToString().Substring(2);
                                                    month1 = DateTime.Now.Month.ToString();
                                                    day1 = DateTime.Now.Day.ToString();
                                                    hour = DateTime.Now.TimeOfDay.Hours.ToString();
                                                    minute = DateTime.Now.Minute.ToString();

                                                    if (DateTime.Now.Month < 10)
                                                        month1 = "0" + month1;

                                                    if (DateTime.Now.Day < 10)
                                                        day1 = "0" + day1;

                                                    if (DateTime.Now.Hour < 10)
                                                        hour = "0" + hour;

                                                    if (DateTime.Now.Minute < 10)
                                                        minute = "0" + minute;

                                                    if (minute == "00")
                                                        minute = "01";

                                                    arrCommand.Add(minute.ToString());
                                                    arrCommand.Add(hour.ToString());
                                                    arrCommand.Add(day1.ToString());
                                                    arrCommand.Add(month1.ToString());
                                                    arrCommand.Add(year.ToString());
                                                }


                                                break;

                                            }

                                        }

                                    }

                                }
                                else
                                {
                                    // Plain entries (55, 04 and the appended time bytes) are each
                                    // sent after a 50 ms pause.
                                    Thread.Sleep(50);
                                    data_tx = this.HexStringToByteArray(arrCommand[i].ToString());
                                    size_data_tx = 1;
                                    txDataReady.Set();
                                }
                            }

                            // Parsing follows the command loop however the loop ended. The port is
                            // closed 2.5 seconds after parsing.
                            ReadDumpRecords(ds1, ds2, ds3);
                            Thread.Sleep(2500);
                            comport.Close();
                        }
                        else
                        {
                            MessageBox.Show(resMan.GetString("message_failed"));
                        }
                    }
                    else
                    {
                        MessageBox.Show(resMan.GetString("message_failed"));

                    }

                    #endregion
                }
                else
                {
                    #region USB Port Handling
                    // This path fills the lookup tables itself, because ReadDumpRecords is not
                    // used here.
                    PatrolMansAdapter.Connection.ConnectionString = conString;
                    EventsAdapter.Connection.ConnectionString = conString;
                    PatrolMansAdapter.Fill(ds1);
                    EventsAdapter.Fill(ds2);
                    DeviceDataAdapter.Connection.ConnectionString = conString;


                    // An empty list (from a failed read or an empty reader) skips both the loop
                    // and DeleteDeviceData, so SaveGatheredData then finds no rows.
                    List<DeviceData> data = GetDataFromXDevice();

                    if (data.Count > 0)
                    {
                        // The first record gives the device code and the starting guard. If its ID
                        // is not a known patrolman, the last patrolman stored for this device is
                        // used instead; if there is none, the first record's ID is kept.
                        Device_Code = data[0].DeviceCode;
                        string personnelID = data[0].PatrolManID;
                        if (ds1.Select("Id='" + personnelID + "'").Length < 1)
                        {
                            object res = DeviceDataAdapter.GetLastPatrolManIByDeviceCode(Device_Code);

                            if (res != null)
                            {
                                personnelID = res.ToString();
                            }
                        }

                        string eventTag = "";
                        // Each record is a guard, an event or a checkpoint. A guard tag becomes
                        // the current guard and its item gets event 0; it does not clear the held
                        // event. An event tag is held in eventTag for the next record. A
                        // checkpoint becomes a ds3 row with the current guard and the held event,
                        // and then the held event is cleared. Example: guard G, then event E, then
                        // tag T gives one row (T, guard G, event E).
                        foreach (var item in data)
                        {
                            item.Event = eventTag;
                            if (ds1.Select("Id='" + item.PatrolManID + "'").Length != 0)
                            {
                                personnelID = item.PatrolManID;
                                item.Event = "0";
                                continue;
                            }
                            if (ds2.Select("EventCode='" + item.TagCode + "'").Length != 0)
                            {

                                eventTag = item.TagCode;

                            }

                            else
                            {

                                eventTag = "";
                                DataRow d = ds3.NewRow();
                                d[0] = Device_Code;
                                d[1] = item.TagCode;
                                d[2] = item.Time;
                                d[3] = personnelID;
                                d[4] = item.Event;
                                d[5] = item.DateTime;
                                // If the table rejects a row on Add, the row is dropped without
                                // notice.
                                try
                                {
                                    ds3.Rows.Add(d);

                                }
                                catch
                                {

                                }
                            }
                        }
                        // Clearing happens only after the whole list is in ds3 and a 2.5 second
                        // pause, and before SaveGatheredData runs, so the clear does not depend on
                        // whether the save succeeds.
                        Thread.Sleep(2500);
                        if (clearEnable) { prvComm.DeleteDeviceData(); }

                    }
                    #endregion

                }

                // Both paths end here, with ds3 holding only the newly read visits.
                SaveGatheredData(ds3);

            }
            catch (Exception ex)
            {

                // The serial port is closed here as well, because an exception skips the close on
                // the normal path; the prvComm path has nothing to close.
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                Thread.Sleep(2500);
                if (uxSerialPortCheckbox.Checked)
                {
                    comport.Close();

                }


            }
        }

        /// <summary>
        /// Splits the reader's reply (MasterString) into its 9-byte records and turns them into rows
        /// of ds3: a tag in ds1 (guards) makes that guard current, a tag in ds2 (events) is held as
        /// the pending event, any other tag is a visit of the current guard with that event.
        /// </summary>
        private void ReadDumpRecords(DS.tblPatrolMansDataTable ds1, DS.tblEventsDataTable ds2, DS.tblDeviceDataDataTable ds3)
        {
            // The reply is hex text with a space after each byte, so each byte takes 3 characters.
            // Parsing skips the first byte (y starts at 3), then takes 24 characters (8 bytes)
            // every 27 characters (9 bytes), so records start at 3, 30, 57 and so on. The chunk
            // holding eight FF bytes ends the loop and is also added to arr. If that chunk never
            // comes, Substring runs past the end of MasterString and throws, and the caller's
            // catch logs the exception.
            int y = 3;
            string temp;

            temp = "";

            while (!temp.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
            {
                arr.Add(MasterString.Substring(y, 24));
                temp = MasterString.Substring(y, 24);
                y = y + 27;
            }

            // ds3 is filled and then cleared below, so it keeps its schema but holds only the rows
            // built here.
            PatrolMansAdapter.Connection.ConnectionString = conString;
            PatrolMansAdapter.Fill(ds1);
            EventsAdapter.Connection.ConnectionString = conString;
            EventsAdapter.Fill(ds2);
            DeviceDataAdapter.Connection.ConnectionString = conString;
            DeviceDataAdapter.Fill(ds3);

            // Record 0 is not stored as a visit: its first two bytes give Device_Code, and its
            // bytes 4 to 7 give the starting guard's ID.
            Device_Code = arr[0].ToString().Substring(0, 5);
            string PersonnelID = "";
            string EventTag = "";
            string CPTag = "";
            string LastEventTag = "";

            ds3.Clear();


            // The loop reverses the order of the hex-digit pairs. For 12345678, z=0 gives 12, z=2
            // gives 3412, and the end result is 78563412.
            string PatrolManID = arr[0].ToString().Substring(12, 11).Replace(" ", "");
            string p_id = "";


            for (int z = 0; z < PatrolManID.Length - 1; z += 2)
            {
                p_id = PatrolManID[z + 1] + p_id;
                p_id = PatrolManID[z] + p_id;
            }

            // If the reversed ID is not a patrolman, the last patrolman stored for this device is
            // used; if there is none, the ID is left empty.
            if (ds1.Select("Id='" + p_id + "'").Length < 1)
            {
                object res = DeviceDataAdapter.GetLastPatrolManIByDeviceCode(Device_Code.Replace(" ", ""));

                if (res != null)
                {
                    PatrolManID = res.ToString();
                }
                else
                {
                    PatrolManID = "";
                }
            }
            else
            {
                PatrolManID = p_id;
            }
            // x runs from 1 to Count-2, because record 0 was read above and the last entry is the
            // FF chunk. LastEventTag holds the tag from the record just before, so an event tag
            // applies only to the record that immediately follows it.
            for (int x = 1; x < arr.Count - 1; x++)
            {
                LastEventTag = EventTag;
                PersonnelID = arr[x].ToString().Substring(12, 11);

                ArrayList myAL = new ArrayList();

                // Bytes 4 to 7 start at characters 12, 15, 18 and 21. Joined in reverse, they give
                // the tag, which is checked first as a patrolman ID and then as an event code.
                // Example: 01 02 03 04 becomes 04030201.
                myAL.Add(PersonnelID.Substring(0, 2));
                myAL.Add(PersonnelID.Substring(3, 2));
                myAL.Add(PersonnelID.Substring(6, 2));
                myAL.Add(PersonnelID.Substring(9, 2));

                PersonnelID = myAL[3].ToString() + myAL[2].ToString() + myAL[1].ToString() + myAL[0].ToString();
                CPTag = myAL[3].ToString() + myAL[2].ToString() + myAL[1].ToString() + myAL[0].ToString();


                if (ds1.Select("Id='" + PersonnelID + "'").Length != 0)
                {
                    PatrolManID = PersonnelID;
                    EventTag = "";
                }
                else if (ds2.Select("EventCode='" + CPTag + "'").Length != 0)
                {

                    EventTag = CPTag;
                }
                else
                {
                    EventTag = "";

                    DataRow d = ds3.NewRow();

                    // The month is the second hex digit of byte 3. Digits 1 to 9 are used as they
                    // are, and A, B and C become 10, 11 and 12.
                    string month1 = arr[x].ToString().Substring(10, 1);

                    switch (arr[x].ToString().Substring(10, 1).ToUpper())
                    {
                        case "A":
                            month1 = Convert.ToString(10);
                            break;
                        case "B":
                            month1 = Convert.ToString(11);
                            break;
                        case "C":
                            month1 = Convert.ToString(12);
                            break;
                    }

                    #region Convert to Miladi DateTime

                    try
                    {
                        DateTime myDate = DateTime.Now;

                        if (!string.IsNullOrEmpty(cmbMiladiYear.Text))
                            myDate = new DateTime(Int32.Parse(cmbMiladiYear.Text), Int32.Parse(month1), Int32.Parse(arr[x].ToString().Substring(6, 2)));
                        else
                            myDate = new DateTime(DateTime.Now.Year, Int32.Parse(month1), Int32.Parse(arr[x].ToString().Substring(6, 2)));

                        // The visit date uses the current year, the month from above, and the day
                        // from byte 2 parsed as a decimal number.
                        myDate = new DateTime(DateTime.Now.Year, Int32.Parse(month1), Int32.Parse(arr[x].ToString().Substring(6, 2)));

                        /// یعنی تاریخ انتخاب شده در گزارش بزرگتر از تاریخ جاری می باشد پس باید تاریخ را یک سال به عقب ببریم
                        if (myDate > DateTime.Now)
                        {
                            myDate = myDate.AddYears(-1);
                        }

                        d[0] = Device_Code.Replace(" ", "");

                        d[1] = CPTag;

                        // The time is stored as hour:minute, taken from bytes 1 and 0.
                        d[2] = arr[x].ToString().Substring(3, 2) + ":" + arr[x].ToString().Substring(0, 2);

                        d[3] = PatrolManID;

                        // The event is the tag of the record just before this one, or empty if
                        // that record was not an event.
                        d[4] = LastEventTag;

                        // The date is stored as a short date string in the current culture.
                        // SaveGatheredData parses it back with Convert.ToDateTime.
                        d[5] = myDate.ToShortDateString();

                    }
                    catch
                    {
                    }
                    #endregion

                    // If the month or day did not parse, d keeps its fields unset. If Add then
                    // throws, the row is skipped silently.
                    try
                    {
                        ds3.Rows.Add(d);
                    }
                    catch
                    {
                    }


                }
            }
        }

        /// <summary>
        /// Sets the report bounds from the gathered rows and inserts those dated no later than now
        /// into tblDeviceData.
        /// </summary>
        private void SaveGatheredData(DS.tblDeviceDataDataTable ds3)
        {
            if (ds3.Rows.Count > 0)
            {

                try
                {
                    // The bounds are reset first, so routeid, PatrolManName and the date range
                    // come from this batch only.
                    clean_data_bound();
                    for (int i = 0; i < ds3.Rows.Count; i++)
                    {
                        // For the bounds only, a row dated after now has its date moved back one
                        // year. The insert loop below does not store such rows at all.
                        if (Convert.ToDateTime(ds3.Rows[i][5].ToString().Trim()) > DateTime.Now)
                            calculate_data_bounds(Device_Code.Replace(" ", ""), ds3.Rows[i][1].ToString().Trim(), ds3.Rows[i][2].ToString().Trim(),
                          ds3.Rows[i][3].ToString().Trim(), ds3.Rows[i][4].ToString().Trim(), Convert.ToDateTime(ds3.Rows[i][5].ToString().Trim()).AddYears(-1));
                        else
                            calculate_data_bounds(Device_Code.Replace(" ", ""), ds3.Rows[i][1].ToString().Trim(), ds3.Rows[i][2].ToString().Trim(),
                         ds3.Rows[i][3].ToString().Trim(), ds3.Rows[i][4].ToString().Trim(), Convert.ToDateTime(ds3.Rows[i][5].ToString().Trim()));

                    }

                    string insertError = null;
                    for (int o = 0; o < ds3.Rows.Count; o++)
                    {
                        try
                        {
                            // Only rows dated no later than now are inserted. A row whose
                            // insert throws is skipped, and the rest are still written. The
                            // reader may already be wiped, so the error is shown after the loop.
                            if (Convert.ToDateTime(ds3.Rows[o][5].ToString().Trim()) <= DateTime.Now)
                                this.DeviceDataAdapter.Insert1(Device_Code.Replace(" ", ""), ds3.Rows[o][1].ToString().Trim(), ds3.Rows[o][2].ToString().Trim(),
                           ds3.Rows[o][3].ToString().Trim(), ds3.Rows[o][4].ToString().Trim(), Convert.ToDateTime(ds3.Rows[o][5].ToString().Trim()));
                        }
                        catch (Exception ex)
                        {
                            insertError = ex.Message;
                        }
                    }
                    if (insertError != null)
                        MessageBox.Show(insertError);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Reads all records through prvComm and turns each into a DeviceData. PatrolManID and
        /// TagCode both get the same byte-reversed Sign_ID, so the caller decides whether it is a
        /// guard, an event or a checkpoint. A failed read or an empty reader shows a message and
        /// returns an empty list.
        /// </summary>
        private List<DeviceData> GetDataFromXDevice()
        {
            DateTime dateTime = DateTime.Now;
            bool res = prvComm.Upload_Record(dateTime);
            List<DeviceData> result = new List<DeviceData>();
            if (res)
            {
                var data = prvComm.GetResult();
                if (data.Count == 0)
                {
                    MessageBox.Show("دستگاه خالی می باشد");
                    return result;
                }

                foreach (var item in data)
                {
                    // Only the last four characters of the device ID are kept; for example, 001234
                    // becomes 1234.
                    if (item.Device_ID.Length > 4)
                    {
                        item.Device_ID = item.Device_ID.Substring(item.Device_ID.Length - 4);
                    }
                    string p_id = "";
                    // Sign_ID is reversed in pairs of characters, the same way ReadDumpRecords
                    // reverses the serial record IDs. If the length is odd, the last character is
                    // dropped.
                    for (int z = 0; z < item.Sign_ID.Length - 1; z += 2)
                    {
                        p_id = item.Sign_ID[z + 1] + p_id;
                        p_id = item.Sign_ID[z] + p_id;
                    }
                    // Patrol_Time is parsed twice: once into a short date string for the date, and
                    // once into a 24-hour HH:mm string for the time.
                    result.Add(new DeviceData()
                    {
                        DeviceCode = item.Device_ID,
                        PatrolManID = p_id,
                        Event = item.Event_ID,
                        TagCode = p_id,
                        DateTime = System.Convert.ToDateTime(item.Patrol_Time).ToShortDateString(),
                        Time = System.Convert.ToDateTime(item.Patrol_Time).ToString("HH:mm")
                    });
                }
            }
            else
            {
                var error = prvComm.GetError();
                MessageBox.Show("دریافت اطلاعات با خطا مواجه شد\r\n" + error);

            }
            return result;
        }

        /// <summary>
        /// Updates the shared report state for one gathered row: the route of its tag, the guard's
        /// full name, mindate and maxdate. The route is looked up on the first call after
        /// clean_data_bound and again on the 10th, 100th and 2000th calls, so routeid follows the
        /// tag of one of those rows. The name is looked up on each call until a lookup gives one.
        /// </summary>
        void calculate_data_bounds(string DeviceCode, string TagCode, string Time, string PatrolManId, string Event, DateTime Date)
        {
            data_counter += 1;
            if (routeid == "" || data_counter == 10 || data_counter == 100 || data_counter == 2000)
            {
                // The batch first switches to dbguardandpatrol, so the query runs there whatever
                // database conString names.
                SqlCommand route_command = new SqlCommand(@"use dbguardandpatrol
                    select RouteID from tblRouteCheckpoint
                    where CheckpointTag = @TagCode");
                route_command.Parameters.AddWithValue("@TagCode", TagCode ?? "");
                route_command.Connection = new SqlConnection(conString);
                route_command.Connection.Open();
                try
                {
                    // If no route holds this tag, ExecuteScalar returns null and ToString throws.
                    // The empty catch then leaves routeid at its previous value.
                    routeid = route_command.ExecuteScalar().ToString();
                }
                catch
                {

                }
                route_command.Connection.Close();
            }

            if (PatrolManName == "" && PatrolManId != "")
            {

                SqlCommand pat_command = new SqlCommand(@"use dbguardandpatrol
                    select FirstName + ' ' + LastName from tblPatrolMans
                    where ID = @PatrolManId");
                pat_command.Parameters.AddWithValue("@PatrolManId", PatrolManId ?? "");
                pat_command.Connection = new SqlConnection(conString);
                pat_command.Connection.Open();
                try
                {
                    // A guard ID with no patrolman row also throws here, so PatrolManName stays
                    // empty and the lookup is tried again on the next row.
                    PatrolManName = pat_command.ExecuteScalar().ToString();
                }
                catch
                {

                }
                pat_command.Connection.Close();
            }

            // maxdate is capped at the current time, but mindate is not. Because clean_data_bound
            // starts them at MinValue and MaxValue, the first row sets both.
            if (Date > maxdate)
                maxdate = Date;

            if (maxdate > DateTime.Now)
                maxdate = DateTime.Now;

            if (Date < mindate)
                mindate = Date;

        }
        /// <summary>
        /// Resets the state that calculate_data_bounds builds; this must run before a batch is
        /// passed to it.
        /// </summary>
        void clean_data_bound()
        {
            routeid = "";
            mindate = DateTime.MaxValue;
            maxdate = DateTime.MinValue;
            PatrolManName = "";
            data_counter = 0;
            // Puts the route report selector back on its first entry, when it has one.
            if (cmbRouteReport.Items.Count > 0) cmbRouteReport.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns the time and the full name of the first visit to TagCode on date dt between
        /// s_time and e_time. It returns null when there is no such visit; a failed query is
        /// thrown on, so the report does not show it as a missed visit.
        /// </summary>
        string[] tag_time(string TagCode, DateTime dt, string s_time, string e_time, string groupName)
        {
            string[] res = null;
            SqlCommand final_command = null;
            try
            {
                // The year is formatted with at least two digits and the month and day with two,
                // giving yyyy-MM-dd 00:00:00.000 for four-digit years; this text is compared with
                // the stored date.
                string date = dt.Year.ToString("00") + "-" + dt.Month.ToString("00") + "-" + dt.Day.ToString("00") + " 00:00:00.000";

                // An empty group name, or the value همه, leaves the group filter out of the query.
                if (String.IsNullOrEmpty(groupName) || groupName == "همه")
                {
                    final_command = new SqlCommand(@"use dbguardandpatrol
                SELECT        dbo.tblDeviceData.Time, dbo.tblPatrolMans.FirstName,dbo.tblPatrolMans.LastName 
                    FROM            dbo.tblDeviceData LEFT OUTER JOIN
                         dbo.tblPatrolMans ON dbo.tblDeviceData.PatrolManId = dbo.tblPatrolMans.ID
                where TagCode= @TagCode and [date]= @Date and [time]>= @StartTime and [time]<= @EndTime");
                }
                else
                {
                    final_command = new SqlCommand(@"use dbguardandpatrol
                SELECT        dbo.tblDeviceData.Time, dbo.tblPatrolMans.FirstName,dbo.tblPatrolMans.LastName 
                    FROM            dbo.tblDeviceData LEFT OUTER JOIN
                         dbo.tblPatrolMans ON dbo.tblDeviceData.PatrolManId = dbo.tblPatrolMans.ID
                where TagCode= @TagCode and [date]= @Date and [time]>= @StartTime and [time]<= @EndTime and [GroupName]= @GroupName");
                    final_command.Parameters.AddWithValue("@GroupName", groupName);
                }
                final_command.Parameters.AddWithValue("@TagCode", TagCode.Trim());
                final_command.Parameters.AddWithValue("@Date", date);
                final_command.Parameters.AddWithValue("@StartTime", s_time ?? "");
                final_command.Parameters.AddWithValue("@EndTime", e_time ?? "");
                final_command.Connection = new SqlConnection(conString);

                final_command.Connection.Open();
                SqlDataReader dataReader = final_command.ExecuteReader();
                // Only the first row the reader returns is used, and with no ORDER BY the server
                // decides which row that is. Because the patrolman is joined with LEFT OUTER JOIN,
                // a visit with no matching patrolman gets a name of a single space.
                if (dataReader.HasRows)
                {
                    dataReader.Read();
                    res = new string[] { dataReader[0].ToString(), dataReader[1].ToString() + " " + dataReader[2].ToString() };
                }
            }
            catch (Exception ex)
            {
                final_command.Connection.Close();
                throw;
            }
            // The connection is closed here when the query ran. If the SqlCommand constructor had
            // thrown, final_command would be null at this point.
            if (final_command.Connection.State == ConnectionState.Open)
            {

                final_command.Connection.Close();
            }
            return res;

        }

        /// <summary>
        /// Fills dataGridView1 for the route in routeid, for every day from mindate to maxdate as
        /// set by calculate_data_bounds. It adds one row per checkpoint, per time window, per day.
        /// Each visit is looked up with tag_time between the window's start and its end plus
        /// textBox3 minutes. prvIsJustAbsence decides which rows are kept.
        /// </summary>
        void ShowAbsenseReport()
        {
            string RouteID = routeid;
            DateTime StartDate = mindate;
            DateTime EndDate = maxdate;
            // textBox3 must hold a whole number within Int16 range; anything else throws before
            // the grid is touched.
            int graceMinutes = Convert.ToInt16(textBox3.Text);
            try
            {
                // If a date picker rejects a bound, it keeps its previous date.
                faDateDataStartDate.SelectedDateTime = StartDate;
                faDateDataEndDate.SelectedDateTime = EndDate;
            }
            catch { }
            var resMan = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement",
                System.Reflection.Assembly.GetExecutingAssembly());
            int cnt = 0;
            // The grid may still show the received data (ViewDataGathering) bound to it.
            dataGridView1.DataSource = null;
            dataGridView1.Rows.Clear();
            string RouteName = "";
            string group = cmbGroup.Text;
            // Both ends are included, because the loop runs while dt is before the day after
            // EndDate.
            for (DateTime dt = StartDate; dt < EndDate.AddDays(1); dt=dt.AddDays(1))
            {
            // For each day, the route, its time windows and its checkpoints are queried again, and
            // each reader uses its own connection.
            SqlCommand cmd2 = new SqlCommand(@"use dbguardandpatrol
                select * from tblRoute
                where RouteID = @RouteID");
            cmd2.Parameters.AddWithValue("@RouteID", RouteID ?? "");

            cmd2.Connection = new SqlConnection(conString);

            cmd2.Connection.Open();
            SqlDataReader reader2 = cmd2.ExecuteReader();
            while (reader2.Read())
            {
                RouteName = reader2["RouteName"].ToString();
                string RouteId = reader2["RouteID"].ToString();

                SqlCommand cmd3 = new SqlCommand(@"use dbguardandpatrol
                    select * from tblRouteInorder 
                    where RouteID = @RouteID");
                cmd3.Parameters.AddWithValue("@RouteID", RouteId);
                cmd3.Connection = new SqlConnection(conString);

                cmd3.Connection.Open();
                SqlDataReader reader3 = cmd3.ExecuteReader();
                while (reader3.Read())
                {
                    string st_time = reader3["StartTime"].ToString();
                    string en_time = reader3["EndTime"].ToString();

                    SqlCommand cmd = new SqlCommand(@"use dbguardandpatrol
                            select * from tblRouteCheckpoint join tblRoute
                            on  tblRouteCheckpoint.RouteID = tblRoute.RouteID
                            join tblCheckpoints
                            on  tblCheckpoints.CheckpointTag = tblRouteCheckpoint.CheckpointTag
                            where tblRoute.RouteID = @RouteID");
                    cmd.Parameters.AddWithValue("@RouteID", RouteId);

                    cmd.Connection = new SqlConnection(conString);

                    cmd.Connection.Open();
                    SqlDataReader reader = cmd.ExecuteReader();
                    int abscence_num = 0;
                    int all_num = 0;
                    Dictionary<int, string> strlist = new Dictionary<int, string>();
                    int cc = 0;
                    string str = "";
                    while (reader.Read())
                    {


                        str = "";
                        DateTime tdt;
                        // If the window end does not parse, tdt stays at DateTime.MinValue, so the
                        // extended end becomes the grace time alone. For a window ending 09:00
                        // with 10 grace minutes, the extended end is 09:10.
                        DateTime.TryParse(en_time, out tdt);
                        tdt = tdt.AddMinutes(graceMinutes);
                        string add_en_time = tdt.Hour.ToString("00") + ":" +
                            tdt.Minute.ToString("00");
                        string cheName = reader["checkpointname"].ToString();
                        string cheTag = reader["checkpointtag"].ToString();

                        string[] s_p = tag_time(cheTag, dt, st_time, add_en_time, group);
                        // The fields, in order, are: the day name (a resource keyed by the
                        // lower-case English day, for example monday), the Persian date without
                        // zero padding, the window start, the window end, the visit time, the
                        // guard name, the route name, the checkpoint name, and the visit time
                        // again. They are joined into str with @ after each field.
                        object[] a = {
                                resMan.GetString(dt.DayOfWeek.ToString().ToLower()),
                                PersianDateConverter.ToPersianDate(dt).Year+"/"+PersianDateConverter.ToPersianDate(dt).Month+"/"+PersianDateConverter.ToPersianDate(dt).Day,
                                st_time, en_time, s_p!=null? s_p[0]:"",s_p!=null? s_p[1]:"", RouteName, cheName,s_p!=null?s_p[0]:""};
                        for (int i = 0; i < a.Length; i++)
                            str += a[i] + "@";
                        // When prvIsJustAbsence is null, every row is kept. When it is true,
                        // missing visits and visits after the window end are kept. When it is
                        // false, only visits before the end are kept. A visit exactly at the end
                        // is therefore kept only in the null mode. The comparisons are done on the
                        // HH:mm text.
                        if (!prvIsJustAbsence.HasValue)
                            strlist.Add(cc++, str);
                        else if (prvIsJustAbsence.Value)
                        {
                            if (s_p == null || (String.Compare(s_p[0], en_time) == 1))
                                strlist.Add(cc++, str);
                        }
                        else
                        {
                            if (s_p != null && (String.Compare(s_p[0], en_time) == -1))
                                strlist.Add(cc++, str);
                        }
                        // all_num counts the route's checkpoints, and abscence_num counts those
                        // with no visit in the window.
                        all_num++;
                        if (s_p == null)
                            abscence_num++;
                        cnt++;
                    }
                    cmd.Connection.Close();
                    // When no checkpoint in the window was visited, the window is shown as one
                    // whole-route absence row, using the day and window fields of the last
                    // checkpoint. A route with no checkpoints adds no row.
                    if ((abscence_num == all_num) && all_num > 0 && (!prvIsJustAbsence.HasValue || prvIsJustAbsence.Value))
                    {
                        object[] c1 = { str.Split('@')[0], str.Split('@')[1],
                                    str.Split('@')[2], str.Split('@')[3],"",PatrolManName
                                    ,str.Split('@')[6],"تمام مسیر" ,"غیبت"};
                        dataGridView1.Rows.Add(c1);
                    }
                    else
                        for (int i = 0; i < strlist.Count; i++)
                        {
                            string res = "";

                            // No visit time gives the absence label. A visit after the window end,
                            // which can only be found within the grace minutes, gets تاخیر. Any
                            // other visit shows its time. Example: a window ending 09:00 with 10
                            // grace minutes shows 08:55 as 08:55, marks 09:05 تاخیر, and treats
                            // 09:15 as not found, so it is absent.
                            if (strlist[i].Split('@')[4] == "")
                                res = "غیبت";
                            else if (String.Compare(strlist[i].Split('@')[4], strlist[i].Split('@')[3]) == 1)
                                res = "تاخیر";
                            else res = strlist[i].Split('@')[8];
                            object[] c = { strlist[i].Split('@')[0], strlist[i].Split('@')[1],
                                    strlist[i].Split('@')[2], strlist[i].Split('@')[3]
                            ,strlist[i].Split('@')[4], strlist[i].Split('@')[5], strlist[i].Split('@')[6]
                            ,strlist[i].Split('@')[7],res};
                            dataGridView1.Rows.Add(c);
                        }
                }
                cmd3.Connection.Close();
            }
            cmd2.Connection.Close();
            }
        }

        private void FillDropDownGridPersonnel()
        {
            try
            {
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Walks the correction grid and warns on each row that lacks a checkpoint tag or a
        /// patrolman ID; the other rows' guard, date and time are saved. Then reloads through
        /// fetch.
        /// </summary>
        private void SaveCorrectedDate()
        {

            try
            {
                var resMan = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement",
                System.Reflection.Assembly.GetExecutingAssembly());

                DeviceDataAdapter.Connection.ConnectionString = conString;

                string PersonnelID = "";

                for (int i = 0; i < gridCorrectData.RowCount; i++)
                {
                    // Setting Row makes row i the CurrentRow that the lines below read.
                    gridCorrectData.Row = i;

                    if (gridCorrectData.CurrentRow.Cells["PatrolManId"].Value != null)
                        PersonnelID = gridCorrectData.CurrentRow.Cells["PatrolManId"].Value.ToString().Trim();

                    if (String.IsNullOrEmpty(gridCorrectData.CurrentRow.Cells["CheckpointTag"].Value.ToString()) ||
                        String.IsNullOrEmpty(gridCorrectData.CurrentRow.Cells["PatrolManId"].Value.ToString()))
                    {
                        string Title = resMan.GetString("Warning");
                        string Message = resMan.GetString("msgEditable");
                        MessageBox.Show(Message, Title, System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        continue;
                    }

                    // The visit's record is found by the values it was read with.
                    DataRow visit = ((DataRowView)gridCorrectData.CurrentRow.DataRow).Row;
                    // UpdateVisit receives the tag, guard, date and time to store, followed by the
                    // device code, tag, guard, date and time the row was read with, which are used
                    // to find the record. The tag stays as read, because SaveCorrectedCheckpoint
                    // saves a new tag afterwards.
                    DeviceDataAdapter.UpdateVisit(Original(visit, "TagCode"), PersonnelID, Convert.ToDateTime(visit["Date"]), visit["Time"].ToString().Trim(),
                        Original(visit, "DeviceCode"), Original(visit, "TagCode"), Original(visit, "PatrolManId"), (DateTime)visit["Date", DataRowVersion.Original], Original(visit, "Time"));
                }

                // fetch runs only if the loop finishes without an exception; otherwise the
                // exception is logged and fetch is skipped.
                fetch();
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Saves the route chosen for each row of gridCorrectedRoute against that row's work group
        /// and RouteDate, then reloads through fetch.
        /// </summary>
        private void SaveCorrectedRoute()
        {
            try
            {
                var resMan = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement",
                System.Reflection.Assembly.GetExecutingAssembly());

                DSTableAdapters.tblRouteTableAdapter rTA = new GuardAndPatrolManagement.DSTableAdapters.tblRouteTableAdapter();
                rTA.Connection.ConnectionString = conString;

                WorkGroupDateRouteTableAdapter.Connection.ConnectionString = conString;

                int WorkGroupCode = 0;
                int RouteCode = 0;
                for (int i = 0; i < gridCorrectedRoute.RowCount; i++)
                {
                    gridCorrectedRoute.Row = i;

                    // A row with a blank WorkGroupCode or RouteID is left as it is, so it does not
                    // take the values of the row above.
                    if (gridCorrectedRoute.CurrentRow.Cells["WorkGroupCode"].Value != null)
                        WorkGroupCode = int.Parse(gridCorrectedRoute.CurrentRow.Cells["WorkGroupCode"].Value.ToString().Trim());
                    else continue;

                    if (gridCorrectedRoute.CurrentRow.Cells["RouteID"].Text.ToString() != "")
                    {
                        // SelectRouteName turns the route cell's text into a route code, and the
                        // result is parsed as an int. A result that is null or not a number
                        // throws, and the outer catch logs it, so the later rows and fetch are
                        // skipped.
                        RouteCode = int.Parse(rTA.SelectRouteName(gridCorrectedRoute.CurrentRow.Cells["RouteID"].Text.ToString()).ToString());
                    }
                    else continue;

                    // RouteDate is parsed from the cell text with the current culture.
                    WorkGroupDateRouteTableAdapter.UpdateRoute(RouteCode, WorkGroupCode,
                        Convert.ToDateTime(gridCorrectedRoute.CurrentRow.Cells["RouteDate"].Value.ToString()));
                   }
                fetch();
            }
            catch (Exception ex)
            {

                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }


        /// <summary>
        /// The value a column of a correction-grid row was read with.
        /// </summary>
        private static string Original(DataRow visit, string column)
        {
            // Reading the Original version throws for a row added since the last AcceptChanges,
            // because such a row has no original values.
            return visit[column, DataRowVersion.Original].ToString().Trim();
        }

        private void FillDropDownGridCheckPoint()
        {
        }

        /// <summary>
        /// Saves the checkpoint chosen for each visit of the correction grid (after
        /// SaveCorrectedDate has saved its guard, date and time); the rows then hold what the
        /// database holds.
        /// </summary>
        private void SaveCorrectedCheckpoint()
        {
            try
            {
                DeviceDataAdapter.Connection.ConnectionString = conString;
                for (int i = 0; i < gridCorrectData.RowCount; i++)
                {
                    // Rows are fetched by index through GetRow, so the grid's current row does not
                    // move.
                    DataRow visit = ((DataRowView)gridCorrectData.GetRow(i).DataRow).Row;
                    string checkpointTag = visit["CheckpointTag"].ToString().Trim();
                    // RowState is tested first, so Original is never read for added rows. Only a
                    // non-empty tag that differs from the one read is saved. The lookup key uses
                    // the device code and tag as read, together with the current guard, date and
                    // time, which are the values SaveCorrectedDate has already stored.
                    if (visit.RowState != DataRowState.Added && checkpointTag != "" && checkpointTag != Original(visit, "TagCode"))
                        DeviceDataAdapter.UpdateVisit(checkpointTag, visit["PatrolManId"].ToString().Trim(), Convert.ToDateTime(visit["Date"]), visit["Time"].ToString().Trim(),
                            Original(visit, "DeviceCode"), Original(visit, "TagCode"), visit["PatrolManId"].ToString().Trim(), Convert.ToDateTime(visit["Date"]), visit["Time"].ToString().Trim());
                    // AcceptChanges makes the current values the original ones, so a later save
                    // finds the row by what was just stored. It runs for every row, including rows
                    // that were not updated.
                    visit.AcceptChanges();
                }
            }
            catch (Exception ex)
            {

                EventLogHandler.WriteLog(ex.Message, EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
