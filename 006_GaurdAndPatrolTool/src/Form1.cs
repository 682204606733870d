/*
 * Runs a Windows Forms tool that reads patrol records from a reader device, either over a serial
 * port or through the prvComm service. It saves them to a text file with every character XORed by
 * 41429, and imports a saved serial dump into SQL Server tables. On the serial path the UI thread
 * puts one command byte at a time in data_tx and signals txDataReady; a background worker started
 * by the constructor waits on that handle and writes the byte. Meanwhile port_DataReceived appends
 * every incoming byte to MasterString as two hex digits and a space. The UI thread polls
 * MasterString for a run of eight FF bytes that ends the reply, and WriteDumpFile and
 * button2_Click both cut that text into 27-character frames. button3_Click stores the connection
 * string that the import queries use.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Globalization;
using System.IO.Ports;
using DatabaseManager;
using Models;

namespace GaurdAndPatrolTool
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Used only when the serial radio button is off: GetDataFromXDevice reads records through
        /// it, and DumpAndGatheringData calls its DeleteDeviceData when the user chose to clear the
        /// device.
        /// </summary>
        private readonly ICommunication.ICommService prvComm = new Communication.LHID();
        /// <summary>
        /// Shared by the UI thread, which configures, opens and closes it, and the transmit worker,
        /// which writes to it; its DataReceived handler is attached once in the constructor.
        /// </summary>
        SerialPort comport = new SerialPort();
        /// <summary>
        /// Only sizes the initial data_tx and data_rx buffers; the dump loop later replaces data_tx
        /// with one-byte arrays and sets size_data_tx to 1.
        /// </summary>
        const int max_size_tx_data = 1000;
        /// <summary>
        /// Holds the reply cut into 24-character frame texts; WriteDumpFile fills it during a dump,
        /// and button2_Click clears and refills it from a file.
        /// </summary>
        ArrayList arr = new ArrayList();
        /// <summary>
        /// Queue of command bytes, each a two-digit hex string; DumpAndGatheringData walks it by
        /// index and may append five time entries while walking.
        /// </summary>
        ArrayList arrCommand = new ArrayList();
        string Device_Code = "";
        /// <summary>
        /// Every byte received on comport is appended here as two lowercase hex digits and a space,
        /// so byte n of the reply starts at character 3n; a serial dump clears it first and
        /// button2_Click overwrites it with a file's text.
        /// </summary>
        public string MasterString = "";
        /// <summary>
        /// Set by the UI thread and read by the transmit worker after txDataReady is signalled; a
        /// null value makes the worker skip the write.
        /// </summary>
        byte[] data_tx = new byte[max_size_tx_data];
        byte[] data_rx = new byte[max_size_tx_data];
        int size_data_tx = 0;
        int head = 0;
        int tail = 0;
        string _LogError = "GuardAndPatrolManagement.frmMain";
        string CorrectedTime = "";
        string CorrectedDate = "";
        public Form1()
        {
            InitializeComponent();
            // DataReceived is raised on a thread other than the UI thread, so MasterString is
            // written there while the dump loop reads it on the UI thread.
            comport.DataReceived += new SerialDataReceivedEventHandler(port_DataReceived);
            // The worker runs for the life of the form, since Bg_tx_DoWork loops without an exit.
            System.ComponentModel.BackgroundWorker bg_tx = new System.ComponentModel.BackgroundWorker();
            bg_tx.DoWork += Bg_tx_DoWork;
            bg_tx.RunWorkerAsync();
        }
        private void Bg_tx_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // If thread_process_tx returns after catching an exception, for example from a write
            // on a closed port, this loop calls it again, which resets txDataReady and waits for
            // the next signal.
            while (true)
                thread_process_tx();
        }
        const int size_fifo = 100000;
        byte[] data_rx_fifo = new byte[size_fifo];
        byte[] data_tx_fifo = new byte[size_fifo];
        /// <summary>
        /// The whole dump runs on the UI thread, so the form does not respond while the polling
        /// loops and sleeps run.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            DumpAndGatheringData();
        }
        bool NewW = false;
        int PersonnelCode = 0;
        /// <summary>
        /// True once MasterString has not grown for five seconds, so a reader that stops answering
        /// ends a wait as a switched-off one does. replyLength and replyTime keep what the last
        /// call saw.
        /// </summary>
        private bool ReaderFellSilent(ref int replyLength, ref DateTime replyTime)
        {
            // Any change in length restarts the five-second window; the caller seeds replyLength
            // with the length at the start of its wait.
            if (MasterString.Length != replyLength)
            {
                replyLength = MasterString.Length;
                replyTime = DateTime.Now;
            }
            // For example, if the last byte arrived at 10:00:02 and no more follow, calls up to
            // 10:00:07 return false and the first call after that returns true.
            return DateTime.Now - replyTime > TimeSpan.FromSeconds(5);
        }
        private byte[] HexStringToByteArray(string str)
        {
            // Spaces are removed first, and the array is sized from this length, before commas are
            // removed below.
            str = str.Replace(" ", "");
            byte[] array = new byte[str.Length / 2];
            // A lone "00" is handled apart once the reply already holds its eight-FF terminator,
            // as when an appended hour entry of "00" is sent after the reply ended.
            if (str == "00" && MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
            {
                string hour = "";
                string minute = "";
                hour = DateTime.Now.TimeOfDay.Hours.ToString();
                minute = DateTime.Now.Minute.ToString();
                if (DateTime.Now.Hour < 10)
                    hour = "0" + hour;
                if (DateTime.Now.Minute < 10)
                    minute = "0" + minute;
                if (minute == "0")
                    minute = "01";
                // The byte is produced only when the current hour is "00" and the last byte in
                // MasterString, as two hex digits, equals the current minute: at 00:07 with
                // MasterString ending in "07 " this returns {0x00}. Otherwise it returns null, and
                // the worker writes nothing for that signal.
                if (str == hour && MasterString.Substring(MasterString.Length - 3, 2) == minute)
                {
                    str = str.Replace(",", "");
                    for (int i = 0; i < str.Length; i += 2)
                        array[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                    return array;
                }
                else
                    return null;
            }
            else
            {
                // Each pair of hex digits becomes one byte, so "55" gives 0x55 and "04" gives
                // 0x04.
                str = str.Replace(",", "");
                for (int i = 0; i < str.Length; i += 2)
                    array[i / 2] = Convert.ToByte(str.Substring(i, 2), 16);
                return array;
            }
        }
        /// <summary>
        /// Runs on the background worker: waits until the UI thread sets txDataReady, clears it,
        /// then writes the first size_data_tx bytes of data_tx. Because the handle is manual-reset
        /// and cleared right after waking, several Set calls made before the worker wakes give one
        /// write of whatever data_tx holds then.
        /// </summary>
        public void thread_process_tx()
        {
            try
            {
                // A signal left over from before this call is discarded, so only Set calls made
                // after it cause a write.
                txDataReady.Reset();
                while (true)
                {
                    txDataReady.WaitOne();
                    txDataReady.Reset();
                    if (data_tx != null)
                    {
                        comport.Write(data_tx, 0, size_data_tx);
                    }
                }
            }
            catch (Exception exception)
            {

            }
        }
        /// <summary>
        /// Manual-reset handle between the UI thread, which sets it after filling data_tx and
        /// size_data_tx, and the transmit worker, which resets it itself after waking.
        /// </summary>
        EventWaitHandle txDataReady = new EventWaitHandle(false, EventResetMode.ManualReset);
        void port_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // The count is taken once and used for both the buffer and the Read, so bytes arriving
            // after this line wait for the next DataReceived event.
            int bytes = comport.BytesToRead;
            byte[] buffer = new byte[bytes];
            if (comport.BytesToRead > 0)
            {
                comport.Read(buffer, 0, bytes);
                foreach (byte b in buffer)
                {
                    // Convert.ToString(b, 16) gives lowercase digits without padding, so 0x0A
                    // becomes "0a " and 0xFF becomes "ff "; readers compare against "FF" after
                    // ToUpper for this reason.
                    MasterString = MasterString + Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' ');
                }
            }
        }

        private void DumpAndGatheringData()
        {

            bool Clear_data = false;
            // The answer decides whether five time entries are appended and sent after the reply
            // on the serial path, or whether prvComm.DeleteDeviceData is called on the other path.
            Clear_data = MessageBox.Show("آیا اطلاعات دستگاه پاک شود؟", "", MessageBoxButtons.YesNo) == DialogResult.Yes;
            try
            {
                SaveFileDialog saveFileDialog = new SaveFileDialog();
                saveFileDialog.Filter = "Text|*.txt";
                saveFileDialog.ShowDialog();
                // Cancelling the dialog leaves FileName empty, so nothing is read from the device.
                if (saveFileDialog.FileName.Length < 1)
                {
                    return;
                }

                // The serial radio selects the byte-command exchange on comport; otherwise records
                // come through prvComm.
                if (uxPortRadio.Checked)
                {
                    // The port is set to 9600 baud, 8 data bits, one stop bit and no parity on
                    // every dump.
                    comport.BaudRate = 9600;
                    comport.DataBits = 8;
                    comport.StopBits = (StopBits)Enum.Parse(typeof(StopBits), "One");
                    comport.Parity = (Parity)Enum.Parse(typeof(Parity), "None");

                    bool ok = false;
                    try
                    {
                        // An empty name leaves ok false, and so does a name the setter rejects,
                        // for example while the port is open; the error message below is then
                        // shown.
                        if (!string.IsNullOrEmpty(cmbComPorts.Text))
                        {
                            comport.PortName = cmbComPorts.Text;
                            ok = true;
                        }
                    }
                    catch (Exception)
                    {
                        ok = false;
                    }
                    if (ok)
                    {
                        try
                        {
                            // An already open port is reused, and ok keeps its true value from
                            // above.
                            if (!comport.IsOpen)
                            {
                                comport.Open();
                                ok = true;
                            }
                        }
                        catch (Exception exc)
                        {
                            ok = false;
                            if (exc.Message.Contains("does not exist."))
                            {
                            }
                        }
                        if (ok)
                        {

                            // Cleared so that frame parsing in WriteDumpFile starts at the first
                            // byte of this reply.
                            MasterString = "";
                            arrCommand.Clear();
                            arr.Clear();
                            // Command sequence 55, 04, 00, each sent as a single byte; "00" is
                            // repeated while polling for the reply.
                            arrCommand.Add("55");
                            arrCommand.Add("04");
                            arrCommand.Add("00");

                            // Count is read on every pass, so the five time entries appended
                            // inside the loop are sent by later passes.
                            for (int i = 0; i < arrCommand.Count; i++)
                            {
                                // Besides the polling command at index 2, an appended hour entry
                                // of "00" also comes here.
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
                                    // At index 2 the list still has three entries, so this test
                                    // fails and the polling branch below runs; it holds for an
                                    // appended hour entry, which has the day and month right after
                                    // it.
                                    if (i <= arrCommand.Count - 2)
                                    {
                                        // Matches an hour entry of "00" followed by today's day
                                        // and month; it is sent once, through the special case in
                                        // HexStringToByteArray.
                                        if (arrCommand[i + 1].ToString() == day && arrCommand[i + 2].ToString() == month)
                                        {
                                            Thread.Sleep(50);
                                            data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                            size_data_tx = 1;
                                            txDataReady.Set();
                                        }
                                        else
                                        {
                                            // Same poll as the branch below, without the
                                            // empty-reply check; reached when the two entries
                                            // after an "00" are not today's day and month.
                                            int replyLength = MasterString.Length;
                                            DateTime replyTime = DateTime.Now;
                                            while (true)
                                            {
                                                if (MasterString.Contains("00 00 00 00 00 00") || ReaderFellSilent(ref replyLength, ref replyTime))
                                                {
                                                    break;
                                                }
                                                if (!MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
                                                {
                                                    Thread.Sleep(20);
                                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                    size_data_tx = 1;
                                                    txDataReady.Set();
                                                }
                                                else
                                                {
                                                    if (Clear_data)
                                                    {
                                                        string year = "";
                                                        string mounth = "";
                                                        string day1 = "";
                                                        string hour = "";
                                                        string minute = "";
                                                        year = DateTime.Now.Year.ToString().Substring(2);
                                                        mounth = DateTime.Now.Month.ToString();
                                                        day1 = DateTime.Now.Day.ToString();
                                                        hour = DateTime.Now.TimeOfDay.Hours.ToString();
                                                        minute = DateTime.Now.Minute.ToString();
                                                        if (DateTime.Now.Month < 10)
                                                            mounth = "0" + mounth;
                                                        if (DateTime.Now.Day < 10)
                                                            day1 = "0" + day1;
                                                        if (DateTime.Now.Hour < 10)
                                                            hour = "0" + hour;
                                                        if (DateTime.Now.Minute < 10)
                                                            minute = "0" + minute;
                                                        // A minute of "00" becomes "01"; without this a
                                                        // minute entry would equal "00" and take the polling
                                                        // branch of the loop.
                                                        if (minute == "00")
                                                            minute = "01";
                                                        // Entries go minute, hour, day, month, year, each
                                                        // two digits: a time of 9:05 gives minute 05 and
                                                        // hour 09, and the year keeps only its last two
                                                        // digits.
                                                        arrCommand.Add(minute.ToString());
                                                        arrCommand.Add(hour.ToString());
                                                        arrCommand.Add(day1.ToString());
                                                        arrCommand.Add(mounth.ToString());
                                                        arrCommand.Add(year.ToString());
                                                    }
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // Polls for the reply to the first "00", sending another
                                        // 00 byte every 20 ms while the eight-FF terminator is
                                        // absent.
                                        int replyLength = MasterString.Length;
                                        DateTime replyTime = DateTime.Now;
                                        while (true)
                                        {
                                            // The wait ends when six zero bytes arrive, when the
                                            // reply stops growing for five seconds, or at once if
                                            // no byte has arrived yet after 55 and 04 were sent.
                                            if (MasterString.Contains("00 00 00 00 00 00") || MasterString == "" || ReaderFellSilent(ref replyLength, ref replyTime))
                                            {
                                                break;
                                            }
                                            // Signals sent faster than the worker writes may merge
                                            // into one write.
                                            if (!MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
                                            {
                                                Thread.Sleep(20);
                                                data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                                size_data_tx = 1;
                                                txDataReady.Set();
                                            }
                                            else
                                            {
                                                // After the terminator, time entries are appended
                                                // only if the user chose to clear the device; either
                                                // way polling stops.
                                                if (Clear_data)
                                                {
                                                    string year = "";
                                                    string mounth = "";
                                                    string day1 = "";
                                                    string hour = "";
                                                    string minute = "";
                                                    year = DateTime.Now.Year.ToString().Substring(2);
                                                    mounth = DateTime.Now.Month.ToString();
                                                    day1 = DateTime.Now.Day.ToString();
                                                    hour = DateTime.Now.TimeOfDay.Hours.ToString();
                                                    minute = DateTime.Now.Minute.ToString();
                                                    if (DateTime.Now.Month < 10)
                                                        mounth = "0" + mounth;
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
                                                    arrCommand.Add(mounth.ToString());
                                                    arrCommand.Add(year.ToString());
                                                }
                                                break;
                                            }
                                        }
                                    }
                                }
                                else
                                {
                                    // Entries other than "00", such as 55, 04 and most appended
                                    // time values, are each sent once, 50 ms after the previous
                                    // command.
                                    Thread.Sleep(50);
                                    data_tx = HexStringToByteArray(arrCommand[i].ToString());
                                    size_data_tx = 1;
                                    txDataReady.Set();
                                }

                            }
                            // WriteDumpFile reads MasterString as it stands right after the last
                            // command is signalled; the port is closed 2.5 s later.
                            WriteDumpFile(saveFileDialog);
                            Thread.Sleep(2500);
                            comport.Close();
                        }
                        else
                        {
                            // Opening the port failed.
                            MessageBox.Show("خطا، امکان تخلیه ی دستگاه وجود ندارد");
                        }
                    }
                    else
                    {
                        // No port name was chosen, or it could not be set.
                        MessageBox.Show("خطا، امکان تخلیه ی دستگاه وجود ندارد");
                    }
                }
                else
                {
                    DateTime dt = new DateTime(1980, 1, 1);
                    // GetDataFromXDevice has already shown a message if the device returned
                    // nothing or an error, so an empty list only leads to the message below.
                    List<DeviceData> records = GetDataFromXDevice();

                    if (records.Count > 0)
                    {
                        // Layout: G100, then one '*'-separated block per record with six
                        // ';'-separated fields: date, device code, event, patrol man id, tag code
                        // and time.
                        string Data = "G100*";
                        foreach (DeviceData item in records)
                        {
                            Data = Data + item.DateTime + ";" + item.DeviceCode + ";" + item.Event + ";" + item.PatrolManID + ";" + item.TagCode + ";" + item.Time + "*";
                        }
                        // Trim drops the '*' after the last record and leaves the leading 'G', so
                        // one record gives "G100*date;device;event;id;tag;time".
                        Data = Data.Trim(new char[] { '*' });
                        char[] ecdata = Data.ToCharArray();
                        for (long i = 0; i < Data.Length; i++)
                        {
                            // XOR with 41429 (0xA1D5) moves every ASCII character outside the
                            // ASCII range, e.g. 'G' 0x47 becomes 0xA192; XORing twice with the
                            // same value restores the character.
                            ecdata[i] = (char)((long)ecdata[i] ^ 41429);
                        }
                        Thread.Sleep(2500);
                        if (saveFileDialog.FileName.Length > 1)
                        {
                            StreamWriter writer = new StreamWriter(saveFileDialog.FileName);
                            writer.Write(ecdata);
                            writer.Close();
                        }
                        if (Clear_data)
                        {
                            // The device is cleared only after the file has been written.
                            prvComm.DeleteDeviceData();
                        }
                        MessageBox.Show("  تعداد رکورد ها = " + records.Count.ToString());
                    }
                    else
                    {
                        MessageBox.Show("دستگاه خالی است");
                    }
                }
            }
            catch (Exception exc)
            {
                // Also reached when WriteDumpFile finds no eight-FF frame and Substring runs past
                // the end of MasterString; the port is then closed and the error message shown.
                Thread.Sleep(2500);
                comport.Close();
                MessageBox.Show("خطا، امکان تخلیه ی دستگاه وجود ندارد");
            }
        }

        /// <summary>
        /// Splits the reader's reply (MasterString) into its 9-byte frames, writes the reply to the
        /// chosen file in the dump layout and shows the number of records.
        /// </summary>
        private void WriteDumpFile(SaveFileDialog saveFileDialog)
        {
            // Skips the first received byte (3 characters), then takes 24 characters from every
            // 27, starting at 3, 30, 57 and so on, until a slice holds eight FF bytes; a reply
            // without one makes Substring throw.
            int offset = 3;
            string str = "";
            while (!str.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
            {
                arr.Add(MasterString.Substring(offset, 24));
                str = MasterString.Substring(offset, 24);
                offset = offset + 27;
            }
            // The whole MasterString, including its first byte and any bytes after the terminator,
            // is XORed and written; button2_Click applies the same XOR when it reads such a file.
            char[] data = MasterString.ToCharArray();
            for (long i = 0; i < MasterString.Length; i++)
            {
                data[i] = (char)((long)data[i] ^ 41429);
            }
            if (saveFileDialog.FileName.Length > 1)
            {
                StreamWriter writer = new StreamWriter(saveFileDialog.FileName);
                writer.Write(data);
                writer.Close();
            }
            // The header frame and the FF terminator frame are no records.
            if (arr.Count > 2)
            {
                MessageBox.Show("  تعداد رکورد ها = " + (arr.Count - 2).ToString());
            }
            else
            {
                MessageBox.Show("دستگاه خالی است");
            }
        }

        /// <summary>
        /// Imports a saved serial dump: reads the file, undoes the XOR when needed, cuts the frames
        /// and inserts one tblDeviceData row per record frame.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog = new OpenFileDialog();
            openFileDialog.Filter = "Text|*.txt";
            openFileDialog.ShowDialog();
            if (openFileDialog.FileName.Length < 1)
                return;
            DateTime dt = new DateTime(1980, 1, 1);
            try
            {
                // dt is the newest Date already stored; if the query throws, it keeps 1 January
                // 1980, whose month 1 never passes the year-forward test below.
                dt = Convert.ToDateTime(SqlHelper.ExecuteScalar(Properties.Settings.Default.CS, "select max(Date) from tbldevicedata", CommandType.Text, new SqlParameter[0]));
            }
            catch
            {

            }

                MasterString = File.ReadAllText(openFileDialog.FileName);
                // A file from WriteDumpFile has every character XORed, so the FF text is absent
                // and the XOR is applied again to restore it; plain hex text holding the
                // terminator is used as it is.
                if (!MasterString.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
                {
                    char[] fileData = MasterString.ToCharArray();
                    for (int i = 0; i < fileData.Length; i++)
                    {
                        fileData[i] = (char)((long)fileData[i] ^ 41429);
                    }
                    MasterString = new string(fileData);
                }
                arr.Clear();
                // Same framing as WriteDumpFile: 24 characters from every 27, starting after the
                // first byte.
                int offset = 3;
                string str = "";
                while (!str.ToUpper().Contains("FF FF FF FF FF FF FF FF"))
                {
                    arr.Add(MasterString.Substring(offset, 24));
                    str = MasterString.Substring(offset, 24);
                    offset = offset + 27;
                }
                // The first frame is the header; its first five characters are two bytes, e.g. "12
                // 34", stored as "1234" with spaces removed.
                Device_Code = arr[0].ToString().Substring(0, 5);
                string Sign_ID = "";
                string Tag_Code = "";
                string Person_code = "";
                string autoId = "0";
                // Frames from 1 to Count-2 are records; frame 0 is the header and the last frame
                // is the FF terminator.
                for (int i = 1; i < arr.Count - 1; i++)
                {
                    #region Dump
                    // Characters 12-22 are bytes 4 to 7 of the frame; they are reversed byte-wise,
                    // so "78 56 34 12" gives "12345678", used as person code, tag code and the id
                    // looked up in tblPatrolMans.
                    Sign_ID = arr[i].ToString().Substring(12, 11);
                    
                    ArrayList signBytes = new ArrayList();
                    signBytes.Add(Sign_ID.Substring(0, 2));
                    signBytes.Add(Sign_ID.Substring(3, 2));
                    signBytes.Add(Sign_ID.Substring(6, 2));
                    signBytes.Add(Sign_ID.Substring(9, 2));
                    Sign_ID = signBytes[3].ToString() + signBytes[2].ToString() + signBytes[1].ToString() + signBytes[0].ToString();
                    Person_code = signBytes[3].ToString() + signBytes[2].ToString() + signBytes[1].ToString() + signBytes[0].ToString();
                    Tag_Code = Sign_ID;
                    int personelId = 1;
                    // If the id exists in tblPatrolMans autoId is "0"; otherwise it is the first
                    // hex digit of byte 3 (character 9).
                    int personelCount=Convert.ToInt16(SqlHelper.ExecuteScalar(Properties.Settings.Default.CS, "select count(*) FROM [dbGuardAndPatrol].[dbo].[tblPatrolMans] where id=@id", CommandType.Text, new SqlParameter[] { new SqlParameter("@id", Sign_ID) }));
                    if (personelCount>0)
                    {
                        autoId = "0";
                    }
                    else
                    {
                        autoId = arr[i].ToString().Substring(9, 1);
                    }
                    string dbCommand = "";
                    SqlParameter[] insertParameters = new SqlParameter[0];
                    // Character 10, the second hex digit of byte 3, holds the month: A, B and C
                    // become 10, 11 and 12, and digits 1 to 9 are used as they are.
                    string Var_Month=arr[i].ToString().Substring(10,1);
                    switch (arr[i].ToString().Substring(10, 1).ToUpper())
                    { 
                        case "A":
                            Var_Month = Convert.ToString(10);
                            break;
                        case "B":
                            Var_Month = Convert.ToString(11);
                            break;
                        case "C":
                            Var_Month = Convert.ToString(12);
                            break;
                    }
                    try
                    {
                        DateTime now = DateTime.Now;
                        PersianCalendar myPc = new PersianCalendar();
                        // The day is byte 2 (characters 6-7) read as decimal digits; a month digit
                        // of 0 or D to F, or a day the month lacks, throws, and the frame is
                        // reported and skipped.
                        now = new DateTime(DateTime.Now.Year, Int32.Parse(Var_Month), Int32.Parse(arr[i].ToString().Substring(6, 2)));
                        int persianMonth = myPc.GetMonth(now);
                        int persianDayOfMonth = myPc.GetDayOfMonth(now);
                        int persianYear = myPc.GetYear(now);
                        // The record starts in the current year and moves a year forward if dt's
                        // month exceeds its month by six or more, and a year back if its month
                        // exceeds the current month by eight or more. In February a month-B record
                        // gives November, 11-2=9, so last year's November.
                        if ((dt.Month - now.Month) >= 6)
                        {
                            now = now.AddYears(1);
                        }
                        if ((now.Month - DateTime.Now.Month) >= 8)
                            now = now.AddYears(-1);
                        // Time is byte 1, then byte 0, so a frame starting "30 14" gives "14:30";
                        // the date uses the current culture's short date format.
                        insertParameters = new SqlParameter[]
                        {
                            new SqlParameter("@deviceCode", Device_Code.Replace(" ", "")),
                            new SqlParameter("@personCode", Person_code),
                            new SqlParameter("@tagCode", Tag_Code),
                            new SqlParameter("@date", now.ToShortDateString()),
                            new SqlParameter("@time", arr[i].ToString().Substring(3, 2) + ":" + arr[i].ToString().Substring(0, 2)),
                            new SqlParameter("@autoId", autoId)
                        };
                        // The insert lists no column names, so these six values must follow
                        // tblDeviceData's column order.
                        dbCommand = "@deviceCode,@personCode,@tagCode,@date,@time,@autoId";
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(arr[i].ToString() + "\r\n" + ex.Message);
                        continue;
                    }
                    #endregion
                    try
                    {
                        // An insert failure is reported with the frame text, and the loop goes on
                        // with the next frame.
                        SqlHelper.ExecuteScalar(Properties.Settings.Default.CS, "insert into [dbGuardAndPatrol].[dbo].[tblDeviceData] values(" + dbCommand+ ")", CommandType.Text, insertParameters);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(arr[i].ToString() + "\r\n" + ex.Message);
                    }
                }
        }

        private void button3_Click(object sender, EventArgs e)
        {
            string connectionString;
            if (TryGetDataConnectionStringFromUser(out connectionString))
            {
                // Upon success, cache the connection string for future user into a well-known setting
                Properties.Settings.Default.CS = connectionString;
                // Save persists the setting, so later runs use the same connection string.
                Properties.Settings.Default.Save();
            }
        }
        private bool TryGetDataConnectionStringFromUser(out string outConnectionString)
        {
            // Only the SQL Server data source is offered; the dialog is disposed when the method
            // returns.
            using (Microsoft.Data.ConnectionUI.DataConnectionDialog dlg = new Microsoft.Data.ConnectionUI.DataConnectionDialog())
            {
                dlg.DataSources.Add(Microsoft.Data.ConnectionUI.DataSource.SqlDataSource);
                DialogResult result = Microsoft.Data.ConnectionUI.DataConnectionDialog.Show(dlg);
                if (result == DialogResult.OK)
                {
                    outConnectionString = dlg.ConnectionString;
                    return true;
                }
                else
                {
                    // Cancel gives null and false, and the caller leaves the stored setting as it
                    // was.
                    outConnectionString = null;
                    return false;
                }
            }
        }

        private void cmbComPorts_DropDown(object sender, EventArgs e)
        {
            // Rebuilt on every dropdown, so ports added or removed since the last look appear.
            cmbComPorts.Items.Clear();
            string[] names = SerialPort.GetPortNames();
            foreach (string n in names)
            {
                cmbComPorts.Items.Add(n);
            }
        }

        private void uxPortRadio_CheckedChanged(object sender, EventArgs e)
        {
            // The port list can be used only while the serial path is selected.
            cmbComPorts.Enabled = uxPortRadio.Checked;
        }

        private List<DeviceData> GetDataFromXDevice()
        {
            DateTime now = DateTime.Now;
            // Only when Upload_Record returns true are the records read with GetResult; otherwise
            // GetError's text is shown and an empty list returned.
            bool ret = prvComm.Upload_Record(now);
            List<DeviceData> retVal = new List<DeviceData>();
            if (ret)
            {
                List<Models.RecordModel> recordModels = prvComm.GetResult();

                if (recordModels.Count == 0)
                {
                    MessageBox.Show("دستگاه خالی می باشد");
                    return retVal;
                }
                foreach (Models.RecordModel recordModelvar in recordModels)
                {
                    #region Reverse Devicecode, SignID
                    // Keeps only the last four characters, e.g. "001234" becomes "1234".
                    if (recordModelvar.Device_ID.Length > 4)
                    {
                        recordModelvar.Device_ID = recordModelvar.Device_ID.Substring(recordModelvar.Device_ID.Length - 4);
                    }
                    string person_code = "";
                    // Reverses Sign_ID two characters at a time: "12345678" becomes "78563412";
                    // with an odd length the last character is dropped.
                    for (int i = 0; i < recordModelvar.Sign_ID.Length - 1; i += 2)
                    {
                        person_code = recordModelvar.Sign_ID[i + 1].ToString() + person_code;
                        person_code = recordModelvar.Sign_ID[i].ToString() + person_code;
                    }
                    #endregion
                    // The same reversed string fills both PatrolManID and TagCode; Patrol_Time is
                    // parsed once for the short date and again for the 24-hour time.
                    retVal.Add(new DeviceData()
                    {
                        DeviceCode = recordModelvar.Device_ID,
                        PatrolManID = person_code,
                        Event = recordModelvar.Event_ID,
                        TagCode = person_code,
                        DateTime = Convert.ToDateTime(recordModelvar.Patrol_Time).ToShortDateString(),
                        Time = Convert.ToDateTime(recordModelvar.Patrol_Time).ToString("HH:mm")
                    });
                }
            }
            else
            {
                string errtext = prvComm.GetError();
                MessageBox.Show("دریافت اطلاعات با خطا مواجه شد\r\n" + errtext);
            }
            return retVal;
        }
    }
}
