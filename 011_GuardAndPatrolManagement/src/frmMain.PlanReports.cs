/*
 * Builds two patrol compliance reports and deletes in-order plan entries for the main form. Each
 * report loads plan rows and received checkpoint readings. It expands every plan over each day of
 * the chosen date range and each of its checkpoints into expected slots. It then looks for a
 * reading with the same tag and day whose time falls inside the slot's window, and marks the slot
 * OnTime or Missed. The in-order report takes its window straight from the plan's start and end
 * times. The order-time report builds cumulative windows per checkpoint, drops slots whose
 * checkpoint has no route link, and applies the check-box filters; results go to Janus grids with
 * status colours, and exceptions are written to the event log.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Resources;
using System.Timers;
using System.Security;
using Janus.Windows.UI.CommandBars;
using Janus.Windows.UI.Dock;
using Janus.Windows.ExplorerBar;
using FarsiLibrary.Win;
using Communication;
using SylaDor;
using General;
using LayoutDesigner;
using DatabaseManager;
using Janus.Windows.GridEX;

namespace GuardAndPatrolManagement
{
    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, 
        IMainNavigatorTabContainer, IMainWorkspaceTabContainer, IMainMenuContainer,
            IMainToolBarContainer, IMainStatusBarContainer, LicenseManager.ILicenseData, IDatabaseConnection, IApplicationAccessLevel
    {
        /// <summary>
        /// Produces one report row per route, day and checkpoint slot for the in-order plans and
        /// binds the result to gridReportRouteInOrderTime. For example, one plan with 4 checkpoints
        /// over a 3-day range gives 12 slots and therefore 12 rows, each either OnTime or Missed.
        /// The grid gets a new DataSource only at the very end, so any exception leaves the
        /// previous report on screen.
        /// </summary>
        private void DoReportInOrderTime()
        {
            try
            {
                // The same resource base name is used for the messages, the status texts and the
                // format-condition values, so the status strings written to rows always equal the
                // ones the grid colours match on.
                ResourceManager Res = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                // Only the calendar dates are compared, so a same-day range with different clock
                // times is accepted and reported as one day.
                if(this.fDateEndInOrderTime.SelectedDateTime.Date < this.fDateStartInOrderTime.SelectedDateTime.Date)
                {
                    MessageBox.Show(Res.GetString("message_StartDateGreateeThanEndDate"));
                    return;
                }

                // The plan view is read in full each run; every plan row is later expanded
                // independently against the whole received-data table.
                DS.vw_RouteInOrderDataTable dtPlan = new DS.vw_RouteInOrderDataTable();
                vw_RouteInOrderTableAdapter.Connection.ConnectionString = conString;
                vw_RouteInOrderTableAdapter.Fill(dtPlan);

                // All received readings are loaded once and scanned again for every slot, so the
                // matching cost grows with slots times readings.
                DS.vw_DataRecievedDataTable dtRecieve = new DS.vw_DataRecievedDataTable();
                vw_DataRecievedAdapter.Fill(dtRecieve);

                // Columns are untyped (string) and their order matters: rows below are filled by
                // index 0 to 8, so adding or moving a column here means changing every dr[n]
                // assignment.
                DataTable result = new DataTable();
                result.Columns.Add("StartTime");
                result.Columns.Add("EndTime");
                result.Columns.Add("Date");
                result.Columns.Add("RouteName");
                result.Columns.Add("PersonnelName");
                result.Columns.Add("CheckpointTag");
                result.Columns.Add("CheckpointName");
                result.Columns.Add("Status");
                result.Columns.Add("PersianDateAndTime");

                // Scratch table of expected slots for the current plan row only; it is cleared at
                // the start of each plan iteration and its columns are also read by index when
                // filled.
                DataTable dtTimeInterval = new DataTable();
                dtTimeInterval.Columns.Add("RouteID");
                dtTimeInterval.Columns.Add("Date");
                dtTimeInterval.Columns.Add("StartTime");
                dtTimeInterval.Columns.Add("EndTime");
                dtTimeInterval.Columns.Add("CheckpointTag");
                dtTimeInterval.Columns.Add("CheckpointName");


                // With no plans the method returns before touching the grid, so the last report
                // stays visible alongside the message.
                if(dtPlan.Rows.Count == 0)
                {
                    MessageBox.Show(Res.GetString("ThereIsNoPlan"));
                    return;
                }

                for(int i = 0; i < dtPlan.Rows.Count; i++)
                {
                    // Round-tripping through ToShortDateString strips the time part so the day
                    // loop below steps cleanly from midnight to midnight. It is recomputed for
                    // each plan because the day loop advances start in place.
                    DateTime start = Convert.ToDateTime(fDateStartInOrderTime.SelectedDateTime.ToShortDateString());
                    DateTime end = Convert.ToDateTime(fDateEndInOrderTime.SelectedDateTime.ToShortDateString());

                    // Clear keeps the column schema but drops the previous plan's slots; without
                    // it slots from earlier plans would be reported again under this plan's route
                    // name.
                    dtTimeInterval.Clear();

                    DS.vw_RouteInOrderCheckPointDataTable dtCheckPoints = new DS.vw_RouteInOrderCheckPointDataTable();
                    vw_RouteInOrderTimeCheckpointsTableAdapter.Connection.ConnectionString = conString;

                    // Checkpoints are selected by route and the plan's start and end times, so two
                    // plans on the same route with different windows get their own checkpoint
                    // lists.
                    vw_RouteInOrderTimeCheckpointsTableAdapter.FillByRoute(dtCheckPoints,
                        int.Parse(dtPlan.Rows[i]["RouteID"].ToString()),
                        dtPlan.Rows[i]["StartTime"].ToString(), dtPlan.Rows[i]["EndTime"].ToString());


                    // Inclusive on both ends: a range from one date to the next day yields two
                    // days of slots. The inner loop repeats the plan's start and end time for
                    // every checkpoint, so all checkpoints of a plan share the same window.
                    for(; start <= end; start = start.AddDays(1))
                    {
                        for(int j = 0; j < dtCheckPoints.Rows.Count; j++)
                        {
                            DataRow r = dtTimeInterval.NewRow();
                            r[0] = dtPlan.Rows[i]["RouteID"].ToString();
                            r[1] = start.ToShortDateString();                            
                            r[2] = dtPlan.Rows[i]["StartTime"].ToString();
                            r[3] = dtPlan.Rows[i]["EndTime"].ToString();
                            r[4] = dtCheckPoints.Rows[j]["CheckpointTag"].ToString();
                            r[5] = dtCheckPoints.Rows[j]["CheckpointName"].ToString();

                            dtTimeInterval.Rows.Add(r);
                        }
                    }

                    // These hold the matched reading's details between the scan and the row build;
                    // they are only read in the OnTime branch, right after a match has set them.
                    bool isOk = false;
                    string visitDate = "";
                    string time = "";
                    string personnel = "";


                    // For each slot, every reading is tested in turn and the first match wins
                    // through the break; later readings for the same slot are ignored.
                    for(int k = 0; k < dtTimeInterval.Rows.Count; k++)
                    {
                        for(int l = 0; l < dtRecieve.Rows.Count; l++)
                        {
                            string from = dtTimeInterval.Rows[k]["StartTime"].ToString();
                            string to = dtTimeInterval.Rows[k]["EndTime"].ToString();

                            // Readings without a tag are skipped entirely and leave isOk
                            // unchanged.
                            if(dtRecieve.Rows[l]["CheckpointTag"].ToString() != string.Empty)
                            {
                                if(dtRecieve.Rows[l]["CheckpointTag"].ToString() == dtTimeInterval.Rows[k]["CheckpointTag"].ToString())
                                {
                                    // The reading's date is reduced to a short date string and
                                    // parsed back, so only its day is compared with the slot day.
                                    // Both strings are produced and parsed under the current
                                    // culture.
                                    if(Convert.ToDateTime(Convert.ToDateTime(dtRecieve.Rows[l]["Date"].ToString()).ToShortDateString()) == Convert.ToDateTime(dtTimeInterval.Rows[k]["Date"].ToString()))
                                    {
                                        // TimeSpan.Parse requires the reading time and the plan's
                                        // StartTime and EndTime to be time-of-day strings; a
                                        // malformed value throws and aborts the whole report into
                                        // the catch. Both bounds are inclusive, so a reading
                                        // exactly at 08:00 for a 08:00–10:00 window counts.
                                        if(
                                            TimeSpan.Parse(dtRecieve.Rows[l]["Time"].ToString()) >= TimeSpan.Parse(from)
                                            && TimeSpan.Parse(dtRecieve.Rows[l]["Time"].ToString()) <= TimeSpan.Parse(to))
                                        {

                                            visitDate = ConvertToShamsiDate(Convert.ToDateTime(dtRecieve.Rows[l]["Date"].ToString()));
                                            time = dtRecieve.Rows[l]["Time"].ToString();
                                            personnel = dtRecieve.Rows[l]["PersonnelName"].ToString();

                                            // Because the loop breaks here, isOk can only stay
                                            // true when a match was found; non-matching readings
                                            // before it reset it to false.
                                            isOk = true;
                                            break;
                                        }
                                        else
                                            isOk = false;
                                    }
                                    else
                                        isOk = false;
                                }
                                else
                                    isOk = false;
                            }
                        }

                        // Every slot yields exactly one row in this report: on time with the
                        // reading's personnel and Shamsi date plus time, or missed with those two
                        // columns left empty.
                        if(isOk)
                        {
                            DataRow dr = result.NewRow();
                            dr[0] = dtPlan.Rows[i]["StartTime"].ToString();
                            dr[1] = dtPlan.Rows[i]["EndTime"].ToString();
                            dr[2] = ConvertToShamsiDate(Convert.ToDateTime(Convert.ToDateTime(dtTimeInterval.Rows[k]["Date"].ToString()).ToShortDateString()));
                            dr[3] = dtPlan.Rows[i]["RouteName"].ToString();
                            dr[4] = personnel;
                            dr[5] = dtTimeInterval.Rows[k]["CheckpointTag"].ToString();
                            dr[6] = dtTimeInterval.Rows[k]["CheckpointName"].ToString();
                            dr[7] = Res.GetString("OnTime");
                            dr[8] = visitDate + " " + time;

                            result.Rows.Add(dr);
                        }
                        else
                        {
                            // The Missed row repeats the slot's plan and checkpoint data so
                            // unvisited checkpoints still appear with their route, day and tag.
                            DataRow dr = result.NewRow();
                            dr[0] = dtPlan.Rows[i]["StartTime"].ToString();
                            dr[1] = dtPlan.Rows[i]["EndTime"].ToString();
                            dr[2] = ConvertToShamsiDate(Convert.ToDateTime(Convert.ToDateTime(dtTimeInterval.Rows[k]["Date"].ToString()).ToShortDateString()));
                            dr[3] = dtPlan.Rows[i]["RouteName"].ToString();
                            dr[4] = null;
                            dr[5] = dtTimeInterval.Rows[k]["CheckpointTag"].ToString();
                            dr[6] = dtTimeInterval.Rows[k]["CheckpointName"].ToString();
                            dr[7] = Res.GetString("Missed");
                            dr[8] = null;

                            result.Rows.Add(dr);
                        }

                        // Reset before the next slot so a match on one checkpoint cannot carry
                        // over to the next.
                        isOk = false;
                    }
                }

                // FormatConditions are cleared before adding new ones, otherwise each report run
                // would stack another pair of identical conditions on the grid.
                gridReportRouteInOrderTime.DataSource = result;
                gridReportRouteInOrderTime.RootTable.FormatConditions.Clear();

                // The condition compares against the localized status text, so it matches only
                // because the rows were written with the same resource strings.
                GridEXFormatCondition condOnTime = new GridEXFormatCondition(gridReportRouteInOrderTime.RootTable.Columns["Status"], ConditionOperator.Equal, Res.GetString("OnTime"));
                condOnTime.FormatStyle.BackColor = Color.Thistle;
                gridReportRouteInOrderTime.RootTable.FormatConditions.Add(condOnTime);


                GridEXFormatCondition condMissed = new GridEXFormatCondition(gridReportRouteInOrderTime.RootTable.Columns["Status"], ConditionOperator.Equal, Res.GetString("Missed"));
                condMissed.FormatStyle.BackColor = Color.Beige;
                gridReportRouteInOrderTime.RootTable.FormatConditions.Add(condMissed);
            }
            catch(Exception ex)
            {
                // Errors are only logged with the exception message and method name; the user gets
                // no dialog and the grid keeps its earlier content.
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Deletes the in-order plan entry selected in gridInOrderPlan after a Yes/No confirmation.
        /// The entry is identified by its RouteID, StartTime and EndTime.
        /// </summary>
        private void DeleteInOrderTime()
        {
            try
            {
                ResourceManager Res = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                DialogResult result;
                string caption = Res.GetString("Warning");
                string message = Res.GetString("msgWarningDelete");
                // Any answer other than Yes, including closing the box, leaves the data untouched.
                result = MessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if(result == DialogResult.Yes)
                {
                    tblRouteInorderTableAdapter.Connection.ConnectionString = conString;
                    // The key values come from the grid's current row. An exception from reading
                    // them or from the delete goes to the catch, so fetch is then skipped.
                    tblRouteInorderTableAdapter.Delete1(int.Parse(gridInOrderPlan.CurrentRow.Cells["RouteID"].Value.ToString()),
                        gridInOrderPlan.CurrentRow.Cells["StartTime"].Value.ToString(),
                        gridInOrderPlan.CurrentRow.Cells["EndTime"].Value.ToString());

                    // fetch runs only after a delete call that returned without throwing.
                    fetch();
                }
            }
            catch(Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
            }
        }
        /// <summary>
        /// Produces the order-time report: each plan row has one start time and its checkpoints
        /// carry minimum and maximum intervals. Those intervals become cumulative minute windows
        /// per day; each window is matched against received readings, checked for a
        /// route-checkpoint link, and then filtered by the check boxes before being bound to
        /// gridReportOrderTime.
        /// </summary>
        private void DoReportOrderTime()
        {
            try
            {
                ResourceManager Res = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                // Same date-only range check as the in-order report; an inverted range stops
                // before any data is loaded.
                if(this.fDateEndOrderTime.SelectedDateTime.Date < this.fDateStartOrderTime.SelectedDateTime.Date)
                {
                    MessageBox.Show(Res.GetString("message_StartDateGreateeThanEndDate"));
                    return;
                }

                // Plans come from the timed-route view; each row supplies RouteID, RouteName and a
                // single StartTime used as the base of all its windows.
                DS.vw_RouteTimeDataTable dtPlan = new DS.vw_RouteTimeDataTable();
                vw_RouteTimeTableAdapter.Connection.ConnectionString = conString;
                vw_RouteTimeTableAdapter.Fill(dtPlan);

                DS.vw_DataRecievedDataTable dtRecieve = new DS.vw_DataRecievedDataTable();
                vw_DataRecievedAdapter.Fill(dtRecieve);

                DataTable result = new DataTable();
                result.Columns.Add("StartTime");
                result.Columns.Add("PersonnelName");
                result.Columns.Add("RouteName");                
                result.Columns.Add("PlanDate");
                result.Columns.Add("PlanMinTime");
                result.Columns.Add("PlanMaxTime");
                result.Columns.Add("CheckpointTag");
                result.Columns.Add("CheckpointName");
                result.Columns.Add("Status");
                result.Columns.Add("PersianDateAndTime");

                // MinTime and MaxTime hold minutes after midnight as numbers, not clock strings;
                // they are converted to HH:mm only when result rows are built.
                DataTable dtTimeInterval = new DataTable();
                dtTimeInterval.Columns.Add("RouteID");
                dtTimeInterval.Columns.Add("Date");
                dtTimeInterval.Columns.Add("MinTime");
                dtTimeInterval.Columns.Add("MaxTime");
                dtTimeInterval.Columns.Add("CheckpointTag");
                dtTimeInterval.Columns.Add("CheckpointName");

                bool isOk = false;

                // Unlike the in-order report, this shows the message without returning, and the
                // grid binding sits inside the else, so an empty plan still leaves the grid
                // unchanged.
                if(dtPlan.Rows.Count == 0)
                {
                    MessageBox.Show(Res.GetString("ThereIsNoPlan"));
                }
                else
                {
                    for(int i = 0; i < dtPlan.Rows.Count; i++)
                    {
                        // Clears the previous plan's slots while keeping the columns, so each plan
                        // is matched only against its own windows.
                        dtTimeInterval.Clear();

                        DS.vw_RouteTimeChechpointsDataTable dtChkTime = new DS.vw_RouteTimeChechpointsDataTable();
                        vw_RouteTimeCheckpointsTableAdapter.Connection.ConnectionString = conString;
                        // Checkpoint rows are read in the order the adapter returns them, and that
                        // order decides the cumulative windows computed below.
                        vw_RouteTimeCheckpointsTableAdapter.FillByRoute(dtChkTime, int.Parse(dtPlan.Rows[i]["RouteID"].ToString()), dtPlan.Rows[i]["StartTime"].ToString());


                        DateTime start = Convert.ToDateTime(fDateStartOrderTime.SelectedDateTime.ToShortDateString());
                        DateTime end = Convert.ToDateTime(fDateEndOrderTime.SelectedDateTime.ToShortDateString());

                        // spanFrom accumulates across checkpoints within a day and is reset from
                        // the plan start at the start of each day.
                        double spanFrom = 0;
                        double spanTo = 0;
                        TimeSpan span;

                        for(; start <= end; start = start.AddDays(1))
                        {
                            // A fixed date is prefixed only so Convert.ToDateTime accepts the time
                            // string; just the TimeOfDay is kept. For example, a StartTime of
                            // 08:00 gives 480 minutes.
                            span = Convert.ToDateTime("2011/12/12 " + dtPlan.Rows[i]["StartTime"].ToString()).TimeOfDay;
                            spanFrom = span.TotalMinutes;
                            spanTo = spanFrom;

                            for(int j = 0; j < dtChkTime.Rows.Count; j++)
                            {
                                DataRow r = dtTimeInterval.NewRow();
                                r[0] = dtPlan.Rows[i]["RouteID"].ToString();
                                r[1] = start.ToShortDateString();

                                // Each checkpoint's earliest time is the plan start plus the sum
                                // of all MinInterval values so far. With a 480 start and
                                // MinIntervals 10 and 15, the first two checkpoints open at 490
                                // and 505.
                                spanFrom = spanFrom + Convert.ToDouble(dtChkTime.Rows[j]["MinInterval"].ToString().Trim());

                                r[2] = spanFrom;

                                // MaxInterval only widens this checkpoint's window and is not
                                // carried forward. With MaxInterval 5, the windows in the example
                                // are 490–495 and 505–510.
                                spanTo = spanFrom + Convert.ToDouble(dtChkTime.Rows[j]["MaxInterval"].ToString().Trim());

                                r[3] = spanTo;
                                r[4] = dtChkTime.Rows[j]["CheckpointTag"].ToString();
                                r[5] = dtChkTime.Rows[j]["CheckpointName"].ToString();

                                dtTimeInterval.Rows.Add(r);

                            }
                        }

                        string personnel = "";
                        string date = "";
                        string time = "";
                        TimeSpan spn;


                        for(int k = 0; k < dtTimeInterval.Rows.Count; k++)
                        {
                            // The flag is cleared for each interval row so that one match does
                            // not mark the next checkpoint as on time.
                            isOk = false;
                            for(int l = 0; l < dtRecieve.Rows.Count; l++)
                            {
                                if(dtRecieve.Rows[l]["CheckpointTag"].ToString() != string.Empty)
                                {
                                    // Tag and day must both match; the days are compared as short
                                    // date strings of the parsed values.
                                    if(dtRecieve.Rows[l]["CheckpointTag"].ToString() == dtTimeInterval.Rows[k]["CheckpointTag"].ToString() && Convert.ToDateTime(dtRecieve.Rows[l]["Date"].ToString()).ToShortDateString() == Convert.ToDateTime(dtTimeInterval.Rows[k]["Date"]).ToShortDateString())
                                    {
                                        spn = TimeSpan.Parse(dtRecieve.Rows[l]["Time"].ToString());


                                        // The reading's time is turned into minutes after midnight
                                        // and tested inclusively against the window, for example
                                        // 08:12 gives 492, which falls inside 490–495.
                                        if(spn.TotalMinutes >= Convert.ToDouble(dtTimeInterval.Rows[k]["MinTime"].ToString()) && spn.TotalMinutes <= Convert.ToDouble(dtTimeInterval.Rows[k]["MaxTime"].ToString()))
                                        {
                                            isOk = true;
                                            personnel = dtRecieve.Rows[l]["PersonnelName"].ToString();
                                            date = dtRecieve.Rows[l]["Date"].ToString();
                                            time = dtRecieve.Rows[l]["Time"].ToString();
                                            break;
                                        }
                                        else
                                            isOk = false;
                                    }
                                }
                            }

                            // A new adapter and a database query run for every slot. The slot is
                            // reported only if the route still lists this checkpoint tag;
                            // otherwise it is dropped silently.
                            DS.vw_RouteCheckPointDataTable dtcheck = new DS.vw_RouteCheckPointDataTable();
                            GuardAndPatrolManagement.DSTableAdapters.vw_RouteCheckPointTableAdapter adap = new GuardAndPatrolManagement.DSTableAdapters.vw_RouteCheckPointTableAdapter();
                            adap.Connection.ConnectionString = conString;
                            adap.FillByRouteCheckpoint(dtcheck, int.Parse(dtTimeInterval.Rows[k]["RouteID"].ToString()), dtTimeInterval.Rows[k]["CheckpointTag"].ToString());

                            // When the route-checkpoint lookup returns nothing, neither an OnTime
                            // nor a Missed row is produced for the slot.
                            if(dtcheck.Rows.Count > 0)
                            {
                                if(isOk)
                                {
                                    DataRow dr = result.NewRow();
                                    dr[0] = dtPlan.Rows[i]["StartTime"].ToString();
                                    dr[1] = personnel;
                                    dr[2] = dtPlan.Rows[i]["RouteName"].ToString();
                                    dr[3] = ConvertToShamsiDate(Convert.ToDateTime(dtTimeInterval.Rows[k]["Date"].ToString()));
                                    // The minute values are shown as HH:mm using the TimeSpan's
                                    // Hours and Minutes, so 505 becomes 08:25. Whole days are not
                                    // shown, so 1450 minutes appears as 00:10.
                                    dr[4] = string.Format("{0:D2}:{1:D2}", TimeSpan.FromMinutes(Convert.ToDouble(dtTimeInterval.Rows[k]["MinTime"].ToString())).Hours, TimeSpan.FromMinutes(Convert.ToDouble(dtTimeInterval.Rows[k]["MinTime"].ToString())).Minutes);
                                    dr[5] = string.Format("{0:D2}:{1:D2}", TimeSpan.FromMinutes(Convert.ToDouble(dtTimeInterval.Rows[k]["MaxTime"].ToString())).Hours, TimeSpan.FromMinutes(Convert.ToDouble(dtTimeInterval.Rows[k]["MaxTime"].ToString())).Minutes);
                                    dr[6] = dtTimeInterval.Rows[k]["CheckpointTag"].ToString();
                                    dr[7] = dtTimeInterval.Rows[k]["CheckpointName"].ToString();
                                    dr[8] = Res.GetString("OnTime");
                                    dr[9] = time + " " + ConvertToShamsiDate(Convert.ToDateTime(date));

                                    result.Rows.Add(dr);

                                    // Each row is added first and removed if a checked filter
                                    // rejects it; rowremoved stops a second Remove of the same row
                                    // when several filters disagree.
                                    bool rowremoved = false;

                                    // The filters run in this order: route name, checkpoint name,
                                    // personnel name, then status, comparing the row's values with
                                    // the current combo-box texts.
                                    if(chkRouteInorderTime.Checked)
                                    {
                                        if(dr[2].ToString() != cmbInorderTimeRoute.Text)
                                        {
                                            rowremoved = true;
                                            result.Rows.Remove(dr);
                                        }
                                    }

                                    if(chkCheckPointOrderTime.Checked && !rowremoved)
                                    {
                                        if(dr[7].ToString() != cmbInorderTimeCheckPoint.Text)
                                        {
                                            rowremoved = true;
                                            result.Rows.Remove(dr);
                                        }
                                    }

                                    if(chkPersonnelOrderTime.Checked && !rowremoved)
                                    {
                                        if(dr[1].ToString() != cmbPersonnelOrdertime.Text)
                                        {
                                            rowremoved = true;
                                            result.Rows.Remove(dr);
                                        }
                                    }

                                    // The status filter ignores the row's own value and keeps an
                                    // on-time row only when the status combo shows the localized
                                    // OnTime text.
                                    if(chkStatusOrderTime.Checked && !rowremoved)
                                    {
                                        if(cmbStatrusOrdertime.Text != Res.GetString("OnTime"))
                                        {
                                            rowremoved = true;
                                            result.Rows.Remove(dr);
                                        }
                                    }
                                }
                                else
                                {
                                    // A Missed row leaves the personnel and reading-time columns
                                    // empty but still shows the planned window, so the missing
                                    // visit can be traced to its expected time.
                                    DataRow dr = result.NewRow();
                                    dr[0] = dtPlan.Rows[i]["StartTime"].ToString();
                                    dr[1] = null;
                                    dr[2] = dtPlan.Rows[i]["RouteName"].ToString();
                                    dr[3] = ConvertToShamsiDate(Convert.ToDateTime(dtTimeInterval.Rows[k]["Date"].ToString()));
                                    dr[4] = string.Format("{0:D2}:{1:D2}", TimeSpan.FromMinutes(Convert.ToDouble(dtTimeInterval.Rows[k]["MinTime"].ToString())).Hours, TimeSpan.FromMinutes(Convert.ToDouble(dtTimeInterval.Rows[k]["MinTime"].ToString())).Minutes);
                                    dr[5] = string.Format("{0:D2}:{1:D2}", TimeSpan.FromMinutes(Convert.ToDouble(dtTimeInterval.Rows[k]["MaxTime"].ToString())).Hours, TimeSpan.FromMinutes(Convert.ToDouble(dtTimeInterval.Rows[k]["MaxTime"].ToString())).Minutes);
                                    dr[6] = dtTimeInterval.Rows[k]["CheckpointTag"].ToString();
                                    dr[7] = dtTimeInterval.Rows[k]["CheckpointName"].ToString();
                                    dr[8] = Res.GetString("Missed");
                                    dr[9] = null;

                                    result.Rows.Add(dr);

                                    // Same add-then-filter sequence as the on-time branch; both
                                    // branches must be kept in step when a filter changes.
                                    bool rowremoved = false;

                                    if(chkRouteInorderTime.Checked)
                                    {
                                        if(dr[2].ToString() != cmbInorderTimeRoute.Text)
                                        {
                                            rowremoved = true;
                                            result.Rows.Remove(dr);
                                        }
                                    }

                                    if(chkCheckPointOrderTime.Checked && !rowremoved)
                                    {
                                        if(dr[7].ToString() != cmbInorderTimeCheckPoint.Text)
                                        {
                                            rowremoved = true;
                                            result.Rows.Remove(dr);
                                        }
                                    }

                                    if(chkPersonnelOrderTime.Checked && !rowremoved)
                                    {
                                        if(dr[1].ToString() != cmbPersonnelOrdertime.Text)
                                        {
                                            rowremoved = true;
                                            result.Rows.Remove(dr);
                                        }
                                    }

                                    // Here the mirror rule applies: with the status filter on, a
                                    // missed row stays only when the combo shows the localized
                                    // Missed text.
                                    if(chkStatusOrderTime.Checked && !rowremoved)
                                    {
                                        if(cmbStatrusOrdertime.Text != Res.GetString("Missed"))
                                        {
                                            rowremoved = true;
                                            result.Rows.Remove(dr);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    // Binding happens once after all plans are processed, so no partial report is
                    // ever shown.
                    gridReportOrderTime.DataSource = result;
                    gridReportOrderTime.RootTable.FormatConditions.Clear();

                    GridEXFormatCondition condOnTime = new GridEXFormatCondition(gridReportOrderTime.RootTable.Columns["Status"], ConditionOperator.Equal, Res.GetString("OnTime"));
                    condOnTime.FormatStyle.BackColor = Color.Thistle;
                    gridReportOrderTime.RootTable.FormatConditions.Add(condOnTime);


                    GridEXFormatCondition condMissed = new GridEXFormatCondition(gridReportOrderTime.RootTable.Columns["Status"], ConditionOperator.Equal, Res.GetString("Missed"));
                    condMissed.FormatStyle.BackColor = Color.Beige;
                    gridReportOrderTime.RootTable.FormatConditions.Add(condMissed);                    
                }

            }
            catch(Exception ex)
            {
                // As in the other methods, failures such as unparsable times or intervals are only
                // logged, and the grid keeps whatever it showed before.
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + MethodInfo.GetCurrentMethod().Name);
            }
        }
    }
}
