/*
 * Shows one of six patrol reports in a Stimulsoft preview, chosen by the Type string the host
 * sets. Once Type is set, frmReport_Loading applies the per-report permissions through accessLevel
 * and then calls ReportType. ReportType fills DS tables through the designer's table adapters,
 * registers one table under the name "ds", loads the matching .mrt template and renders it. The
 * three processed reports get their table from Process, which walks the device data rows in order.
 * It carries guard, date and location state from one row to the next, then trims rows by the
 * static filter values of frmReportFilter. Preview reruns ReportType after the filter dialog,
 * Design reruns it after the designer closes, and Close raises Closing for the host.
 */
using System;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
namespace GuardAndPatrolManagement
{
    public partial class frmReport : Form
    {
        public delegate void LoadEventHandler(object sender);
        /// <summary>
        /// Raised only by btnClose_Click, which passes this form and its Type.
        /// </summary>
        public event frmMain.CloseEventHandler Closing;
        public Panel Workspace
        {
            // pnlMain is docked over the whole client area and holds both the preview and the
            // button bar.
            get { return pnlMain; }
        }
        /// <summary>
        /// Compared against six strings by accessLevel, ReportType and btnPreview_Click. With any
        /// other value no template is loaded, and Render works on whatever Report already holds.
        /// </summary>
        string type;
        public string Type
        {
            set{ type=value;}
            get { return type; }
        }
        public frmReport()
        {
            // accessLevel runs here before any Type can be set, so only its software type check
            // can take effect. frmReport_Loading runs it again once Type is known.
            InitializeComponent();
            UpdateLayoutResource();
            accessLevel();
        }
        public void frmReport_Loading(object sender)
        {
            // Must be called after Type is set, because both steps branch on it. The single sender
            // parameter matches the LoadEventHandler shape.
            accessLevel();
            ReportType();
        }
        private void accessLevel()
        {
            // For each report type, the Identity item of its permission governs both the print and
            // export buttons, and the Read item governs whether Design is shown. Outside the
            // framework nothing here runs, so the designer defaults stay: print, export and Design
            // are all hidden.
            if (AppDomain.CurrentDomain.ToString().Contains("Framework"))
            {
                //report
                if (Type == "EventsList") View.ShowPrint = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "EventsListReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "CheckpointsList") View.ShowPrint = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "CheckpointsListReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "PatrolmansList") View.ShowPrint = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "PatrolmansListReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "Checkpoints") View.ShowPrint = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "CheckpointsReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "Checkpoints2") View.ShowPrint = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "CheckpointsReportPermission2", General.CGeneral.IdentityItem.Identity);
                if (Type == "Patrolmans") View.ShowPrint = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "PatrolmansReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "EventsList") View.ShowExport = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "EventsListReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "CheckpointsList") View.ShowExport = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "CheckpointsListReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "PatrolmansList") View.ShowExport = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "PatrolmansListReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "Checkpoints") View.ShowExport = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "CheckpointsReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "Checkpoints2") View.ShowExport = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "CheckpointsReportPermission2", General.CGeneral.IdentityItem.Identity);
                if (Type == "Patrolmans") View.ShowExport = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "PatrolmansReportPermission", General.CGeneral.IdentityItem.Identity);
                if (Type == "EventsList") btnDesign.Visible = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "EventsListReportPermission", General.CGeneral.IdentityItem.Read);
                if (Type == "CheckpointsList") btnDesign.Visible = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "CheckpointsListReportPermission", General.CGeneral.IdentityItem.Read);
                if (Type == "PatrolmansList") btnDesign.Visible = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "PatrolmansListReportPermission", General.CGeneral.IdentityItem.Read);
                if (Type == "Checkpoints") btnDesign.Visible = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "CheckpointsReportPermission", General.CGeneral.IdentityItem.Read);
                if (Type == "Checkpoints2") btnDesign.Visible = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "CheckpointsReportPermission2", General.CGeneral.IdentityItem.Read);
                if (Type == "Patrolmans") btnDesign.Visible = General.CGeneral.GetAccessLevelIdentity(frmMain.accesslevel, "PatrolmansReportPermission", General.CGeneral.IdentityItem.Read);
                // Software type code 1 overrides every per-type grant above and also hides e-mail
                // sending, so this check has to come after them.
                if (General.CGeneral.GetSoftwareTypeCode(frmMain.accesslevel).ToString() == "1")
                {
                    btnDesign.Visible = false;
                    View.ShowPrint = false;
                    View.ShowExport = false;
                    View.ShowSendEMail = false;
                }
            }
        }
        public void ReportType()
        {
            string reportFolder;
            // This is the same test as in accessLevel. It selects the folder from which the .mrt
            // templates are loaded: under the framework the GuardAndPatrolReports folder beside
            // the framework's own, run on its own the one beside the program.
            if (AppDomain.CurrentDomain.ToString().Contains("Framework"))
            {
                reportFolder = System.Windows.Forms.Application.StartupPath + "\\..\\GuardAndPatrolReports\\";
            }
            else
                reportFolder = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GuardAndPatrolReports") + System.IO.Path.DirectorySeparatorChar;
            
            // The adapters take frmMain.conString on every call, and this must happen before any
            // Fill below. Because the tables are refilled each time, each Preview or Design run
            // shows current data.
            GroupsAdapter.Connection.ConnectionString = frmMain.conString;
            CheckpointsAdapter.Connection.ConnectionString = frmMain.conString;
            PatrolMansAdapter.Connection.ConnectionString = frmMain.conString;
            EventsAdapter.Connection.ConnectionString = frmMain.conString;
            DeviceDataAdapter.Connection.ConnectionString = frmMain.conString;

            DS.tblEventsDataTable TBLEVENTS;
            DS.tblCheckpointsDataTable TBLCHECKPOINTS;
            DS.tblPatrolsDataTable TBLPATROLS;
            DS.tblPatrolMansDataTable TBLPATROLMANS;
            DS.tblGroupsDataTable TBLGROUPS;
            DS.tableProcessDeviceDataTable TBL;
            // Every template reads its data under the name "ds", so each case registers exactly
            // one table under that name.
            switch (Type)
            {
                case "EventsList":
                    TBLEVENTS = new DS.tblEventsDataTable();
                    EventsAdapter.Fill(TBLEVENTS);
                    Report.RegData("ds", TBLEVENTS);
                    Report.Load(reportFolder + "ReportEventsList.mrt");
                    break;
                case "CheckpointsList":
                    TBLCHECKPOINTS = new DS.tblCheckpointsDataTable();
                    CheckpointsAdapter.Fill(TBLCHECKPOINTS);
                    Report.RegData("ds", TBLCHECKPOINTS);
                    Report.Load(reportFolder + "ReportCheckpointsList.mrt");
                    break;
                case "PatrolmansList":
                    // Each tblPatrols row takes the patrolman columns in the order 1, 2, 3, 0, 4,
                    // followed by the group name.
                    TBLPATROLS = new DS.tblPatrolsDataTable();
                    TBLPATROLMANS = new DS.tblPatrolMansDataTable();
                    TBLGROUPS = new DS.tblGroupsDataTable();
                    GroupsAdapter.Fill(TBLGROUPS);
                    PatrolMansAdapter.Fill(TBLPATROLMANS);
                    foreach (System.Data.DataRow r in TBLPATROLMANS)
                    {
                        // Each patrolman's group is looked up by DeviceCode through r[0], and
                        // column 1 of the first match (GroupName) is taken. This throws when no
                        // group matches.
                        TBLPATROLS.Rows.Add(r[1], r[2], r[3], r[0], r[4], TBLGROUPS.Select("DeviceCode='" + r[0].ToString() + "'")[0][1]);
                    }
                    Report.RegData("ds", TBLPATROLS);
                    Report.Load(reportFolder + "ReportPatrolsList.mrt");
                    break;
                case "Checkpoints":
                    TBL = Process();
                    Report.RegData("ds", TBL);
                    Report.Load(reportFolder + "ReportCheckpoints.mrt");
                    break;
                case "Checkpoints2":
                    TBL = Process();
                    Report.RegData("ds", TBL);
                    Report.Load(reportFolder + "ReportCheckpoints2.mrt");
                    break;
                case "Patrolmans":
                    TBL = Process();
                    Report.RegData("ds", TBL);
                    Report.Load(reportFolder + "ReportPatrols.mrt");
                    break;
            }
            // View.Report is this same Report object, so the rendered pages appear in the preview.
            Report.Render();
        }
        /// <summary>
        /// Fills all five source tables fresh. It then turns the device rows into report rows with
        /// the columns GuardCode, GuardID, CheckpointTag, msgID, msgDate, msgTime, Hour, Minute,
        /// Location, StartShift and GuardStation. The filters at the end read these by index: 1 is
        /// GuardID, 2 the tag, 4 the date and 5 the time.
        /// </summary>
        private DS.tableProcessDeviceDataTable Process()
        {
            DS.tblDeviceDataDataTable TBLDEVICEDATA = new DS.tblDeviceDataDataTable();
            DS.tableProcessDeviceDataTable TBL = new DS.tableProcessDeviceDataTable();
            DS.tblCheckpointsDataTable TBLCHECKPOINTS = new DS.tblCheckpointsDataTable();
            DS.tblEventsDataTable TBLEVENTS = new DS.tblEventsDataTable();
            DS.tblGroupsDataTable TBLGROUPS = new DS.tblGroupsDataTable();
            DS.tblPatrolMansDataTable TBLPATROLMANS = new DS.tblPatrolMansDataTable();
            DeviceDataAdapter.Fill(TBLDEVICEDATA);
            GroupsAdapter.Fill(TBLGROUPS);
            CheckpointsAdapter.Fill(TBLCHECKPOINTS);
            PatrolMansAdapter.Fill(TBLPATROLMANS);
            EventsAdapter.Fill(TBLEVENTS);

            // These values persist across iterations. A guard row sets the guard fields, and later
            // checkpoint and event rows reuse them until the next guard row. Rows seen before any
            // guard carry empty guard fields.
            String GuardCode = String.Empty;
            String GuardID = String.Empty;
            String msgDate = String.Empty;
            String CheckpointTag = "";
            Int16 msgID = 0;
            String msgTime = String.Empty;
            String Hour = String.Empty;
            String Minute = String.Empty;
            String Location = String.Empty;
            String GuardStation = String.Empty;
            String StartShift = String.Empty;
            ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
            resources.IgnoreCase = false;
            // The event branch also advances loop, so it skips the rows it has consumed.
            for (int loop = 0; loop < TBLDEVICEDATA.Rows.Count; loop++)
            {
                // The first two characters of column 1 pick the branch: "08" starts an event code
                // spread over several rows, and anything else is a guard or checkpoint record.
                // Substring needs at least two characters here.
                if (TBLDEVICEDATA.Rows[loop][1].ToString().Substring(0, 2) != "08")
                {
                    System.Data.DataRow[] rowpatrolmans = TBLPATROLMANS.Select("ID='" + TBLDEVICEDATA.Rows[loop][1].ToString() + "'");//guard searching
                    // 011's gathering and import store no guard rows: a record names its guard in
                    // PatrolManId (006's rows hold their own tag there), and is taken as a guard row
                    // followed by the record itself.
                    bool guardOfRecord = rowpatrolmans.Length == 0 && (rowpatrolmans = TBLPATROLMANS.Select("ID='" + TBLDEVICEDATA.Rows[loop]["PatrolManId"].ToString() + "'")).Length != 0;
                    // A plain guard row only updates the carried state and adds no report row.
                    // When guardOfRecord is set, the same row is also handled as a record below.
                    if (rowpatrolmans.Length != 0)//yes
                    {
                        GuardCode = TBLDEVICEDATA.Rows[loop][0].ToString();
                        GuardID = TBLDEVICEDATA.Rows[loop][guardOfRecord ? "PatrolManId" : "TagCode"].ToString();
                        CheckpointTag = String.Empty;
                        msgID = 0;
                        // The invariant yyyy/MM/dd form is zero-padded. Under a Persian culture it
                        // is replaced by y/M/d in the Persian calendar, which is not padded (e.g.
                        // 1402/7/5), and this is why the date filter pads month and day.
                        msgDate = Convert.ToDateTime(TBLDEVICEDATA.Rows[loop]["Date"]).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                        if (System.Threading.Thread.CurrentThread.CurrentCulture.DisplayName.Contains("Persian"))
                        {
                            System.Globalization.PersianCalendar PersianCal = new System.Globalization.PersianCalendar();
                            msgDate = PersianCal.GetYear(System.DateTime.Parse(msgDate)).ToString() + "/" + PersianCal.GetMonth(System.DateTime.Parse(msgDate)).ToString() + "/" + PersianCal.GetDayOfMonth(System.DateTime.Parse(msgDate)).ToString();
                        }
                        msgTime = TBLDEVICEDATA.Rows[loop]["Time"].ToString();
                        // Hour and Minute come from patrolman columns 2 and 3 and carry into every
                        // following row.
                        Hour = rowpatrolmans[0][2].ToString();
                        Minute = rowpatrolmans[0][3].ToString();
                        // If the code as read matches no group, the second lookup uses its Int16
                        // value, which drops leading zeros: "007" becomes "7". It throws if
                        // neither lookup matches or if the code is not a number.
                        try
                        {
                            GuardStation = TBLGROUPS.Select("DeviceCode='" + GuardCode + "'")[0][1].ToString();
                        }
                        catch
                        {
                            GuardStation = TBLGROUPS.Select("DeviceCode='" + Convert.ToInt16(GuardCode) + "'")[0][1].ToString();
                        }

                        // Resource strings fill Location and StartShift for the guard case. A
                        // guardOfRecord row overwrites both below.
                        Location = resources.GetString("GuardStation");
                        StartShift = resources.GetString("StartShift");
                    }
                    if (rowpatrolmans.Length == 0 || guardOfRecord)//no
                    {
                        // The tag, date and time are taken from the record even when the tag is
                        // unknown. Only Location differs between the found and not-found branches.
                        System.Data.DataRow[] rowcheckpoints = TBLCHECKPOINTS.Select("CheckpointTag='" + TBLDEVICEDATA.Rows[loop][1].ToString() + "'");//checkpoint searching
                        if (rowcheckpoints.Length != 0)//yes
                        {
                            CheckpointTag = TBLDEVICEDATA.Rows[loop][1].ToString();
                            msgID = 0;
                            Location = rowcheckpoints[0][1].ToString() ;
                            msgDate = Convert.ToDateTime(TBLDEVICEDATA.Rows[loop]["Date"]).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                            if (System.Threading.Thread.CurrentThread.CurrentCulture.DisplayName.Contains("Persian"))
                            {
                                System.Globalization.PersianCalendar PersianCal = new System.Globalization.PersianCalendar();
                                msgDate = PersianCal.GetYear(System.DateTime.Parse(msgDate)).ToString() + "/" + PersianCal.GetMonth(System.DateTime.Parse(msgDate)).ToString() + "/" + PersianCal.GetDayOfMonth(System.DateTime.Parse(msgDate)).ToString();
                            }
                            msgTime = TBLDEVICEDATA.Rows[loop]["Time"].ToString();
                            StartShift = "---";
                        }
                        else//no
                        {
                            CheckpointTag = TBLDEVICEDATA.Rows[loop][1].ToString();
                            msgID = 0;
                            Location = resources.GetString("Unknown");
                            msgDate = Convert.ToDateTime(TBLDEVICEDATA.Rows[loop]["Date"]).ToString("yyyy/MM/dd", System.Globalization.CultureInfo.InvariantCulture);
                            if (System.Threading.Thread.CurrentThread.CurrentCulture.DisplayName.Contains("Persian"))
                            {
                                System.Globalization.PersianCalendar PersianCal = new System.Globalization.PersianCalendar();
                                msgDate = PersianCal.GetYear(System.DateTime.Parse(msgDate)).ToString() + "/" + PersianCal.GetMonth(System.DateTime.Parse(msgDate)).ToString() + "/" + PersianCal.GetDayOfMonth(System.DateTime.Parse(msgDate)).ToString();
                            }
                            msgTime = TBLDEVICEDATA.Rows[loop]["Time"].ToString();
                            StartShift = "---";
                        }
                        // A record's own event (011's Event column) names the event.
                        System.Data.DataRow[] rowevent = TBLEVENTS.Select("EventCode='" + TBLDEVICEDATA.Rows[loop]["Event"].ToString() + "'");
                        // A matching event replaces the "---" in StartShift. With no match, "---"
                        // stays.
                        if (rowevent.Length != 0)
                            StartShift = rowevent[0][1].ToString();
                        // msgID is always 0 for these rows; only the event branch sets a code.
                        TBL.Rows.Add(GuardCode, GuardID, CheckpointTag, msgID, msgDate, msgTime, Hour, Minute, Location, StartShift, GuardStation);
                    }

                }
                else//event
                {
                    // Digits are read from position 9 of up to four consecutive rows until a row
                    // with 'A' at that position ends the code. E.g. characters '1', '3', 'A' give
                    // ss "13" and msgID 13. loop is then set to the 'A' row, so the next pass
                    // starts after it.
                    string ss=string.Empty;
                    // If no 'A' appears within four rows or before the table ends, nothing is
                    // added and the outer loop resumes at the next row.
                    for (int i = loop; i < loop + 4 && i < TBLDEVICEDATA.Rows.Count; i++)
                    {
                        if (TBLDEVICEDATA.Rows[i][1].ToString().Substring(9, 1) == "A")
                        {
                            msgID = Int16.Parse(ss);
                            System.Data.DataRow[] rowevents = TBLEVENTS.Select("EventCode=" + msgID.ToString());//event searching
                            if (rowevents.Length != 0)
                                StartShift = rowevents[0][1].ToString();
                            else
                                StartShift = resources.GetString("Unknown");
                            // The added row reuses the guard, tag, date, time and location carried
                            // from the last record.
                            TBL.Rows.Add(GuardCode, GuardID, CheckpointTag, msgID, msgDate, msgTime, Hour, Minute, Location, StartShift, GuardStation);
                            loop = i;
                            break;
                        }
                        ss += TBLDEVICEDATA.Rows[i][1].ToString().Substring(9, 1);
                    }
                }
            }
            // The filter values are static fields of frmReportFilter, and "0" means no filter.
            // Each loop runs backward so that RemoveAt does not shift rows not yet checked.
            if (frmReportFilter.msgID != "0")
            {
                for (int i = TBL.Rows.Count - 1; i > -1; i--)
                {
                    if (TBL.Rows[i][1].ToString().ToUpper() != frmReportFilter.msgID.ToUpper())
                        TBL.Rows.RemoveAt(i);
                }
            }
            if (frmReportFilter.msgTag != "0")
            {
                for (int i = TBL.Rows.Count - 1; i > -1; i--)
                {
                    // The tag match ignores case, as the guard ID match above does.
                    if(TBL.Rows[i][2].ToString().ToUpper()!=frmReportFilter.msgTag.ToUpper())
                        TBL.Rows.RemoveAt(i);
                }
            }
            // Times are compared as integers with the colons removed, and both bounds are
            // inclusive. E.g. "08:30" becomes 830 and passes a range from "08:00" (800) to "17:00"
            // (1700). Only msgTimeFrom switches this filter on, but msgTimeTo is read as well.
            if (frmReportFilter.msgTimeFrom != "0")
            {
                for (int i = TBL.Rows.Count - 1; i > -1; i--)
                {
                    string t = TBL.Rows[i][5].ToString().Replace(":", "");
                    if (int.Parse(t) < int.Parse(frmReportFilter.msgTimeFrom.Replace(":", "")) || int.Parse(t) > int.Parse(frmReportFilter.msgTimeTo.Replace(":", "")))
                        TBL.Rows.RemoveAt(i);
                }
            }
            // The date filter always runs. Month and day are padded to two digits, so "1402/7/5"
            // gives 14020705, which is compared with the filter dates with their slashes removed.
            // Both sides must therefore use the same calendar and padded form.
            for (int i = TBL.Rows.Count - 1; i > -1; i--)
            {
                string k = TBL.Rows[i][4].ToString();
                string[] kk = k.Split('/');
                k = kk[0];
                if (kk[1].Length == 1)
                    k += "0" + kk[1];
                else
                    k += kk[1];
                if (kk[2].Length == 1)
                    k += "0" + kk[2];
                else
                    k += kk[2];
                if (int.Parse(k) < int.Parse(frmReportFilter.msgDateFrom.Replace("/", "")) || int.Parse(k) > int.Parse(frmReportFilter.msgDateTo.Replace("/", "")))
                    TBL.Rows.RemoveAt(i);
            }
            return TBL;
        }
        private void UpdateLayoutResource()
        {
            // Right-to-left cultures mirror the form.
            if (System.Threading.Thread.CurrentThread.CurrentCulture.TextInfo.IsRightToLeft)
            {
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            }
            // Button texts come from the same resource set that Process uses. If the resource set
            // cannot be loaded, the first lookup throws, a warning is shown and the designer texts
            // stay.
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                resources.IgnoreCase = false;
                btnDesign.Text = resources.GetString("Design");
                btnClose.Text = resources.GetString("Exit");
                btnPreview.Text = resources.GetString("Preview");
            }
            catch
            {
                MessageBox.Show("Resources files not found!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // With no handler attached this call throws, and the empty catch also hides any
                // exception thrown by a handler.
                Closing(this, Type);
            }
            catch { }
        }
        private void btnDesign_Click(object sender, EventArgs e)
        {
            // Opens the designer on the current report. ReportType then refills the data, reloads
            // the template from the report folder and renders again.
            Report.Design();
            ReportType();
        }
        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Only the three Process-based reports ask for filters. cancel is a static field of
            // frmReportFilter, so for the list reports it keeps whatever value the last dialog
            // left.
            if (Type == "Patrolmans" || Type == "Checkpoints" || Type == "Checkpoints2")
            {
                frmReportFilter frm = new frmReportFilter(Type);
                frm.ShowDialog();
            }
            if (!frmReportFilter.cancel)
            {
                ReportType();
            }
        }
        private void frmReport_Load(object sender, EventArgs e)
        {

        }
    }


}
