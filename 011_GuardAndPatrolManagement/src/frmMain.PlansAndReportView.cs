/*
 * Handles the main form's patrol planning, data and report screens. The view methods read patrol,
 * received-data and route views between two chosen dates, add Persian-date text columns and bind
 * the tables to grids. The save methods check their inputs and write route plans, start times and
 * in-order windows through table adapters, then call fetch to refresh. DoReportRouteDate compares
 * each plan's checkpoints with the received reads to build an on-time/missed report. Most methods
 * assign conString to an adapter's connection before querying, report input errors through err,
 * and log exceptions with EventLogHandler, tagged with _LogError and the method name.
 */
using System;
using System.Net.Sockets;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO.Ports;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using System.Collections;
using DatabaseManager;
using LicenseManager;
using LayoutDesigner;
using General;
using Janus.Windows.GridEX;
using FarsiLibrary.Utils;
using ICommunication;
using Stimulsoft.Report;
using Communication;
using Janus.Windows.UI.Dock;
using GuardAndPatrolManagement.DSTableAdapters;
using Janus.Windows.UI.Tab;
using Models;

using GuardAndPatrolManagement.Properties;

namespace GuardAndPatrolManagement
{
    public partial class frmMain : Form, IFormLayoutContainer , IApplicationClass , IMainNavigatorTabContainer,
                                          IMainWorkspaceTabContainer,
                                          IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer,
                                          ILicenseData, IDatabaseConnection, IApplicationAccessLevel
    {
        #region ==ViewDataGridData==
        /// <summary>
        /// Loads patrol men and their routes between the two pickers' dates, for all personnel or
        /// only the one chosen in cmbPersonnel. It adds Persian date text columns, makes RouteID a
        /// combo listing route names, and binds the result to gridCorrectedRoute.
        /// </summary>
        private void ViewPatrolManAndRoute()
        {
            try
            {
                // Set before any query so the view adapter reads from the configured database.
                vw_PatrolMansAndRouteTableAdapter.Connection.ConnectionString = conString;
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                // DateTime.MinValue is treated as "no date chosen"; the method shows a message and
                // returns before any query runs.
                if (faDatePickerEDate.SelectedDateTime.Date == DateTime.MinValue || faDatePickerSDate.SelectedDateTime.Date == DateTime.MinValue)
                {
                    MessageBox.Show(resources.GetString("message_SelectDate"));
                    return;
                }
                // Start and end on the same day are accepted; only an end strictly earlier than
                // the start is rejected.
                if (faDatePickerEDate.SelectedDateTime.Date < faDatePickerSDate.SelectedDateTime.Date)
                {
                    MessageBox.Show(resources.GetString("message_StartDateGreateeThanEndDate"));
                    return;
                }


                // The empty typed table is the default. If "all personnel" is unchecked and the
                // combo has no selection, an empty table is bound to the grid.
                DS.vw_PatrolMansAndRouteDataTable dtPatrolManAndRoute = new DS.vw_PatrolMansAndRouteDataTable();
                if (chkSelectAllPersonnel.Checked)
                {
                    dtPatrolManAndRoute = vw_PatrolMansAndRouteTableAdapter.GetByDate(faDatePickerSDate.SelectedDateTime.Date, faDatePickerEDate.SelectedDateTime.Date);
                }
                else
                {
                    if (cmbPersonnel.SelectedValue != null)
                        dtPatrolManAndRoute = vw_PatrolMansAndRouteTableAdapter.GetByPersonnel(faDatePickerSDate.SelectedDateTime.Date, faDatePickerEDate.SelectedDateTime.Date, cmbPersonnel.SelectedValue.ToString());
                }

                DSTableAdapters.tblRouteTableAdapter adptrRoute = new DSTableAdapters.tblRouteTableAdapter();
                DS.tblRouteDataTable dtRoute = new DS.tblRouteDataTable();

                // The new route adapter gets the same connection string as the view adapter.
                adptrRoute.Connection.ConnectionString = conString;
                adptrRoute.Fill(dtRoute);
                // These text columns are added after loading because the filled table does not
                // carry them; each row's value comes from ConvertToShamsiDate.
                dtPatrolManAndRoute.Columns.Add("PersianWorkGroupDate");
                dtPatrolManAndRoute.Columns.Add("PersianRouteDate");
                foreach (DataRow dr in dtPatrolManAndRoute)
                {
                    // Each value goes through ToString and Convert.ToDateTime, so parsing follows
                    // the current culture. An empty value makes Convert throw, which jumps to the
                    // outer catch before the grid is bound.
                    dr["PersianWorkGroupDate"] = ConvertToShamsiDate(Convert.ToDateTime(dr["WorkGroupStartDate"].ToString()) );
                    dr["PersianRouteDate"] = ConvertToShamsiDate(Convert.ToDateTime(dr["RouteDate"].ToString()));
                }

                // The inner try keeps a failure in the route value-list setup from stopping the
                // binding at the end of the method. The failure is logged and the grid is still
                // filled.
                try
                {
                    dtRoute = adptrRoute.SelectAll();
                    gridCorrectedRoute.RootTable.Columns["RouteID"].HasValueList = true;
                    gridCorrectedRoute.RootTable.Columns["RouteID"].EditType = EditType.Combo;
                    gridCorrectedRoute.RootTable.Columns["RouteID"].Selectable = true;
                    // The value list maps each stored RouteID to its RouteName, so the grid shows
                    // names while the row keeps the ID.
                    gridCorrectedRoute.RootTable.Columns["RouteID"].ValueList.PopulateValueList(dtRoute, "RouteID", "RouteName");

                }
                catch (Exception ex)
                {
                    EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

                }
              
                gridCorrectedRoute.DataSource = dtPatrolManAndRoute;
            }
            catch (Exception ex)
            {
                // The outer catch logs the message, with the method name appended to _LogError as
                // the source.
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
        }
        /// <summary>
        /// Does the same date checks as ViewPatrolManAndRoute against the data-gathering pickers,
        /// fills received data for the range, adds PersianDate and binds dataGridView1. Its catch
        /// block is empty, so a failure leaves the grid as it was, with no message or log.
        /// </summary>
        private void ViewDataGathering()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                if (faDateDataEndDate.SelectedDateTime.Date == DateTime.MinValue || faDateDataStartDate.SelectedDateTime.Date == DateTime.MinValue)
                {
                    MessageBox.Show(resources.GetString("message_SelectDate"));
                    return;
                }
                if (faDateDataEndDate.SelectedDateTime.Date < faDateDataStartDate.SelectedDateTime.Date)
                {
                    MessageBox.Show(resources.GetString("message_StartDateGreateeThanEndDate"));
                    return;
                }


                DS.vw_DataRecievedDataTable dtDataRecieved = new DS.vw_DataRecievedDataTable();
                 // The received data between the dates, with its Persian date, in the screen's grid.
                 vw_DataRecievedAdapter.FillBy(dtDataRecieved, faDateDataStartDate.SelectedDateTime.Date,faDateDataEndDate.SelectedDateTime.Date);
                dtDataRecieved.Columns.Add("PersianDate");
                foreach (DataRow dr in dtDataRecieved)
                {
                    // Trim removes any surrounding spaces from the converted Persian date text.
                    dr["PersianDate"] = ConvertToShamsiDate(Convert.ToDateTime(dr["Date"].ToString())).Trim();
                }
                dataGridView1.DataSource = dtDataRecieved;

            }
                          
            catch
            {
               
            }
            
        }
        /// <summary>
        /// Follows the same steps as ViewDataGathering, but with the correction pickers and
        /// gridCorrectData, and it logs exceptions instead of discarding them.
        /// </summary>
        private void ViewDataCorrect()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                if (faDateCorrectEndDate.SelectedDateTime.Date == DateTime.MinValue || faDateCorrectStartDate.SelectedDateTime.Date == DateTime.MinValue)
                {
                    MessageBox.Show(resources.GetString("message_SelectDate"));
                    return;
                }
                if (faDateCorrectEndDate.SelectedDateTime.Date < faDateCorrectStartDate.SelectedDateTime.Date)
                {
                    MessageBox.Show(resources.GetString("message_StartDateGreateeThanEndDate"));
                    return;
                }

                DS.vw_DataRecievedDataTable dtDataRecieved = new DS.vw_DataRecievedDataTable();
                vw_DataRecievedAdapter.FillBy(dtDataRecieved, faDateCorrectStartDate.SelectedDateTime.Date, faDateCorrectEndDate.SelectedDateTime.Date);
                dtDataRecieved.Columns.Add("PersianDate");
                foreach (DataRow dr in dtDataRecieved)
                {
                    dr["PersianDate"] = ConvertToShamsiDate(Convert.ToDateTime(dr["Date"].ToString())).Trim();
                }
                // Bound once the Persian date column is filled, so the grid shows it.
                gridCorrectData.DataSource = dtDataRecieved;


            }

            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }

        }
       

        #endregion

        #region ==Tools==

        /// <summary>
        /// Searches tabCntrl's pages in order and stops at the first page whose Name equals tabName
        /// exactly (case-sensitive). It returns false when the control has no pages or no page
        /// matches.
        /// </summary>
        private static bool checkTabPage(string tabName, TabControl tabCntrl)
        {
            bool isExist = false;
            foreach (TabPage tbPage in tabCntrl.TabPages)
                if (tbPage.Name == tabName)
                {
                    isExist = true;
                    break;
                }
            return isExist;
        }

        #endregion
        #region====Create Tab

        /// <summary>
        /// Replaces the report view in the host's workspace with a fresh one: the host shows
        /// cfrmReportPreview's panel in a tab of its own.
        /// </summary>
        public void AddreportView()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                // The removal has its own try. A failure removing the previous tab is logged and
                // does not stop the new tab from being added.
                try
                {
                    DeleteWorkspaceControl(this, ctabReportView);
                }
                catch (Exception ex)
                {
                    EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

                }
                // The form passes itself to the new report view. The field is replaced on every
                // call, and the tab descriptor is kept in ctabReportView so RemoveReportView can
                // later remove that same tab.
                cfrmReportPreview = new frmReportView(this);
                // The descriptor wraps the preview's panel with the name "ReportView", the
                // localized "ReportView" caption and the "GuardAndPatrolManagement" text argument.
                ctabReportView = new CApplicationTabPageEventArgs
                (cfrmReportPreview.panelGuardanReportView, "ReportView", resources.GetString("ReportView"), "GuardAndPatrolManagement");
                this.AddWorkspaceControl(this, ctabReportView);
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
        }
        /// <summary>
        /// Builds a descriptor for pnlMainReport, with its name and the localized "report" caption,
        /// and asks the host to delete it. The local ctabReportView hides the field of the same
        /// name, so the stored report-view descriptor is not changed.
        /// </summary>
        public void RemoveReport()
        {
            try
            {


                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                CApplicationTabPageEventArgs ctabReportView = new CApplicationTabPageEventArgs();
                ctabReportView.ControlName = "pnlMainReport";
                ctabReportView.TabControl = pnlMainReport;
                ctabReportView.ControlText = resources.GetString("report");
                DeleteWorkspaceControl(this, ctabReportView);

            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
        }
        /// <summary>
        /// Deletes the tab whose descriptor AddreportView stored in ctabReportView. The field is
        /// not cleared afterwards, so a second call passes the same descriptor again.
        /// </summary>
        public void RemoveReportView()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                DeleteWorkspaceControl(this, ctabReportView);
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
        }
        #endregion
        #region ====MultiDayPlan

        /// <summary>
        /// Fills cmbMonth with a single space at index 0, meaning "no month", followed by "1" to
        /// "12", and selects the blank item. Because of this layout, index j holds month j, which
        /// LoadMonth and SaveMultiDayPlan rely on.
        /// </summary>
        private void FillComboMonth()
        {
            try
            {
                cmbMonth.Items.Clear();
                cmbMonth.Items.Add(" ");
                for (int i = 1; i < 13; i++)
                {
                    cmbMonth.Items.Add(i.ToString());
                }
                cmbMonth.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }



        }
        /// <summary>
        /// Rebuilds the day checklist for the selected month of the current Persian year, with one
        /// unchecked item per day, numbered from 1. For example, month 1 has 31 days, so items "1"
        /// to "31" are added.
        /// </summary>
        private void LoadMonth()
        {
            try
            {
                chkListMultiDay.Items.Clear();
                PersianCalendar pc = new PersianCalendar();
                DateTime dt = DateTime.Now;
                // A null selection or the blank month both leave the list empty after the Clear
                // above.
                if (cmbMonth.SelectedItem != null)
                    if ((string)cmbMonth.SelectedItem != " ")
                    {
                        // GetDaysInMonth is recomputed on every loop iteration, using the current
                        // year and the parsed month number.
                        for (int i = 1; i <= pc.GetDaysInMonth(pc.GetYear(DateTime.Now), int.Parse(cmbMonth.SelectedItem.ToString())); i++)
                        {
                            chkListMultiDay.Items.Add(i.ToString(), false);
                        }
                    }
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
        }
        /// <summary>
        /// Saves one multi-day plan whose start and end are the only two checked days. i counts the
        /// checked items, and arDays collects their day numbers in list order, so arDays[0] is
        /// always the earlier day.
        /// </summary>
        private void SaveMultiDayPlan()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());

                err.Clear();
                int i = 0;
                ArrayList arDays = new ArrayList();
                for (int j = 0; j < chkListMultiDay.Items.Count; j++)
                {
                    if (chkListMultiDay.GetItemChecked(j))
                    {
                        i += 1;
                        // Item j holds day j+1 because LoadMonth adds days starting at 1.
                        arDays.Add((j + 1).ToString());
                    }
                }
                // Zero, one or more than two checked days all show the same message; only exactly
                // two continue. For example, checking days 5 and 12 gives arDays = ["5", "12"].
                if (i == 0)
                    MessageBox.Show(resources.GetString("msg_MustEnterStartDateAndEndDate"));
                else
                    if (i == 1)
                        MessageBox.Show(resources.GetString("msg_MustEnterStartDateAndEndDate"));
                    else
                        if (i > 2)
                            MessageBox.Show(resources.GetString("msg_MustEnterStartDateAndEndDate"));
                        else
                            if (i == 2)
                            {
                                if (cmbRouteMultiDay.SelectedValue != null)
                                {
                                    PersianCalendar pc = new PersianCalendar();
                                    DS.tblRouteDateDataTable dt = new DS.tblRouteDateDataTable();
                                    tblRouteDateTableAdapter.Connection.ConnectionString = conString;

                                    // Both dates are built as text in the form year/month/day from
                                    // the current Persian year, the selected month and the checked
                                    // day (for example, year/3/5 and year/3/12). Each is converted
                                    // with ConvertToMiladiDate and inserted with the route ID as
                                    // start and end.
                                    tblRouteDateTableAdapter.Insert(Convert.ToInt32(cmbRouteMultiDay.SelectedValue.ToString()), ConvertToMiladiDate(pc.GetYear(DateTime.Now).ToString() + "/" + cmbMonth.SelectedItem.ToString() + "/" + arDays[0].ToString()), ConvertToMiladiDate(pc.GetYear(DateTime.Now).ToString() + "/" + cmbMonth.SelectedItem.ToString() + "/" + arDays[1].ToString()));
                                }
                                else
                                    err.SetError(cmbRouteMultiDay, resources.GetString("msg_name"));
                            }
                // fetch runs after every outcome inside the try, including validation messages,
                // but not after an exception.
                fetch();
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
        }
        #endregion
        #region == Store Route Time and Inorder Route===
        /// <summary>
        /// Saves a start time for a route after checkTime accepts the text and a route is selected.
        /// A count query on route plus start time lets the insert run only when no such row exists,
        /// so a duplicate is skipped with no message.
        /// </summary>
        private void SaveRouteTimes()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());

                err.Clear();
                clsDateTime clsDate = new clsDateTime();

                if (clsDate.checkTime(txtStartTime.Text))
                {
                    if (cmbRouteTime.SelectedValue != null)
                    {
                        DS.tblRouteTimeDataTable dt = new DS.tblRouteTimeDataTable();
                        tblRouteTimeTableAdapter.Connection.ConnectionString = conString;

                        // The batch starts with a "use dbguardandpatrol" statement, so the count
                        // is read from that database whatever the connection's initial catalog is.
                        // Route and time are passed as parameters.
                        string strSQl ="use dbguardandpatrol select count(*) from tblRouteTime where RouteID= @RouteID and starttime=@StartTime";
                        string count = DatabaseManager.SqlHelper.ExecuteScalar(conString, CommandType.Text, strSQl,
                            new SqlParameter("@RouteID", int.Parse(cmbRouteTime.SelectedValue.ToString())),
                            new SqlParameter("@StartTime", txtStartTime.Text)).ToString();
                        // The scalar result is compared as the string "0" after ToString.
                        if (count == "0")
                            tblRouteTimeTableAdapter.Insert(int.Parse(cmbRouteTime.SelectedValue.ToString()), txtStartTime.Text);
                    }
                    else
                        err.SetError(cmbRouteTime, resources.GetString("msg_name"));
                }
                else
                {
                    err.SetError(txtStartTime, resources.GetString("InsertCorrectedTime"));
                }
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
            // This call is outside the try, so the grids refresh even when the save threw.
            fetch();
        }
        /// <summary>
        /// Saves an in-order window for a route. Both times must pass checkTime, a route must be
        /// selected, and the start must not be later than the end. A duplicate check on route,
        /// start and end comes before the insert. The nesting decides which control err marks: the
        /// start time first, then the end time, then the route, then the order.
        /// </summary>
        private void SaveRouteInOrderplan()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                err.Clear();

                clsDateTime clsDate = new clsDateTime();

                if (clsDate.checkTime(txtInorderStartTime.Text))
                {
                    if (clsDate.checkTime(txtEndTime.Text))
                    {
                        if (cmbInOrderRoute.SelectedValue != null)
                        {
                            // Compares the times in minutes; equal times pass. For example, 08:00
                            // to 07:30 gives 480 > 450, so err marks txtEndTime. A window that
                            // runs past midnight, such as 22:00 to 02:00, is rejected the same
                            // way.
                            if (TimeSpan.Parse(txtInorderStartTime.Text).TotalMinutes <= TimeSpan.Parse(txtEndTime.Text).TotalMinutes)
                            {
                                DS.tblRouteInorderDataTable dt = new DS.tblRouteInorderDataTable();
                                tblRouteInorderTableAdapter.Connection.ConnectionString = conString;

                                string strSQl ="use dbguardandpatrol select count(*) from tblRouteInorder where RouteID= @RouteID and starttime=@StartTime and endtime=@EndTime";
                                string count = DatabaseManager.SqlHelper.ExecuteScalar(conString, CommandType.Text, strSQl,
                                    new SqlParameter("@RouteID", int.Parse(cmbInOrderRoute.SelectedValue.ToString())),
                                    new SqlParameter("@StartTime", txtInorderStartTime.Text),
                                    new SqlParameter("@EndTime", txtEndTime.Text)).ToString();
                                if (count == "0")
                                    tblRouteInorderTableAdapter.Insert(Convert.ToInt32(cmbInOrderRoute.SelectedValue.ToString()), txtInorderStartTime.Text, txtEndTime.Text);
                            }
                            else
                                err.SetError(txtEndTime, resources.GetString("message_StartTimeGreateeThanEndTime"));
                        }
                        else
                            err.SetError(cmbInOrderRoute, resources.GetString("msg_name"));
                    }
                    else
                    {
                        err.SetError(txtEndTime, resources.GetString("InsertCorrectedTime"));
                    }
                }
                else
                {
                    err.SetError(txtInorderStartTime, resources.GetString("InsertCorrectedTime"));
                }
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
            // As in SaveRouteTimes, the refresh sits outside the try and runs after failures too.
            fetch();
        }
        #endregion
        #region==ReportsSection==
        /// <summary>
        /// Builds the route-date report. It takes every plan that lies wholly inside the report
        /// range, loads that plan's checkpoints, and looks through all received data for a read of
        /// each tagged checkpoint dated within the plan. It writes one row per checkpoint, marked
        /// OnTime with the person and time, or Missed. It then binds the grid and colours the rows
        /// by status.
        /// </summary>
        private void DoReportRouteDate()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                vw_RouteDateTableAdapter.Connection.ConnectionString = conString;
                DS.vw_RouteDateDataTable dtRouteDate = new DS.vw_RouteDateDataTable();
                vw_RouteDateTableAdapter.Fill(dtRouteDate);

                DS.vw_DataRecievedDataTable dtDataRecieved = new DS.vw_DataRecievedDataTable();
                // Fill loads all received data with no date filter; the date test is applied per
                // plan in the loop.
                vw_DataRecievedAdapter.Fill(dtDataRecieved);
                // The report columns are set by position, and the indices 0–7 written below must
                // follow this order.
                DataTable dtReport = new DataTable();
                dtReport.Columns.Add("RouteName");
                dtReport.Columns.Add("PersonnelName");
                dtReport.Columns.Add("StartDate");
                dtReport.Columns.Add("EndDate");
                dtReport.Columns.Add("CheckpointTag");
                dtReport.Columns.Add("CheckpointName");
                dtReport.Columns.Add("Status");
                dtReport.Columns.Add("PersianDateAndTime");
                DataTable dtGetRouteCheckpoints = new DataTable();
                dtGetRouteCheckpoints.Columns.Add("RouteID");
                dtGetRouteCheckpoints.Columns.Add("StartDate");
                dtGetRouteCheckpoints.Columns.Add("EndDate");
                dtGetRouteCheckpoints.Columns.Add("CheckpointTag");
                dtGetRouteCheckpoints.Columns.Add("CheckpointName");

                // When there are no plans, only a message is shown; the grid and its format
                // conditions stay as they were.
                if (dtRouteDate.Rows.Count == 0)
                {
                    MessageBox.Show(resources.GetString("ThereIsNoPlan"));
                }
                else
                {
                    for (int i = 0; i < dtRouteDate.Rows.Count; i++)
                    {

                        // The picker values are turned into short date text and parsed back, which
                        // drops the time part. These values are recomputed for every plan.
                        DateTime ReportStart = Convert.ToDateTime(faDateReportRouteDateStart.SelectedDateTime.ToShortDateString());
                        DateTime ReportEnd = Convert.ToDateTime(faDateReportRouteDateEnd.SelectedDateTime.ToShortDateString());
                        DateTime RouteDatesStartDate = Convert.ToDateTime(dtRouteDate.Rows[i]["StartDate"].ToString());
                        DateTime RouteDatesEndDate = Convert.ToDateTime(dtRouteDate.Rows[i]["EndDate"].ToString());
                        bool keyRecieve = false;

                        DS.vw_RouteDateCheckpointsDataTable dtRouteDateCheckpoints = new DS.vw_RouteDateCheckpointsDataTable();
                        vw_RouteDateCheckpointsTableAdapter.Connection.ConnectionString = conString;
                        // Loads the checkpoints for this plan's route and its start and end dates,
                        // with the time part removed.
                        vw_RouteDateCheckpointsTableAdapter.FillBy(dtRouteDateCheckpoints, Convert.ToInt32(dtRouteDate.Rows[i]["RouteID"].ToString()), Convert.ToDateTime(Convert.ToDateTime(dtRouteDate.Rows[i]["StartDate"].ToString()).ToShortDateString()), Convert.ToDateTime(Convert.ToDateTime(dtRouteDate.Rows[i]["EndDate"].ToString()).ToShortDateString()));

                        // These hold the matched read's values. They are used only when keyRecieve
                        // was set to true in the same checkpoint's scan.
                        string PersonnelName = "";
                        string Date = "";
                        string Time = "";

                        // The plan counts only when both its start and end fall within the report
                        // range; a plan that only partly overlaps is left out. For example, a
                        // report range of days 1–10 excludes a plan for days 8–12.
                        if (ReportStart <= RouteDatesStartDate && ReportEnd >= RouteDatesStartDate && ReportStart <= RouteDatesEndDate && ReportEnd >= RouteDatesEndDate)
                        {
                            for (int j = 0; j < dtRouteDateCheckpoints.Rows.Count; j++)
                            {
                                // Checkpoints with an empty tag produce no report row.
                                if (dtRouteDateCheckpoints.Rows[j]["CheckpointTag"].ToString() != string.Empty)
                                {
                                    keyRecieve = false;
                                    // The scan is linear over all received rows, and the first
                                    // read with the same tag inside the plan's dates wins. The
                                    // work grows with plans × checkpoints × received rows.
                                    for (int n = 0; n < dtDataRecieved.Rows.Count; n++)
                                    {
                                        if (dtDataRecieved.Rows[n]["CheckpointTag"].ToString() == dtRouteDateCheckpoints.Rows[j]["CheckpointTag"].ToString())
                                        {
                                            // Both bounds are inclusive. The end bound is the
                                            // stored EndDate as parsed, without the time trimming
                                            // applied to the checkpoint query.
                                            if (Convert.ToDateTime(dtDataRecieved.Rows[n]["Date"].ToString()) >= RouteDatesStartDate && Convert.ToDateTime(dtDataRecieved.Rows[n]["Date"].ToString()) <= RouteDatesEndDate)
                                            {
                                                keyRecieve = true;
                                                PersonnelName = dtDataRecieved.Rows[n]["PersonnelName"].ToString();
                                                Date = dtDataRecieved.Rows[n]["Date"].ToString();
                                                Time = dtDataRecieved.Rows[n]["Time"].ToString();
                                                break;

                                            }
                                            else
                                                keyRecieve = false;
                                        }


                                    }
                                    if (keyRecieve == true)
                                    {

                                        System.Data.DataRow dtData = dtReport.NewRow();
                                        dtData[0] = dtRouteDate.Rows[i]["RouteName"].ToString();
                                        dtData[1] = PersonnelName;
                                        dtData[2] = ConvertToShamsiDate(Convert.ToDateTime(Convert.ToDateTime(dtRouteDate.Rows[i]["StartDate"].ToString()).ToShortDateString()));
                                        dtData[3] = ConvertToShamsiDate(Convert.ToDateTime(Convert.ToDateTime(dtRouteDate.Rows[i]["EndDate"].ToString()).ToShortDateString()));
                                        dtData[4] = dtRouteDateCheckpoints.Rows[j]["CheckpointTag"].ToString();
                                        dtData[5] = dtRouteDateCheckpoints.Rows[j]["CheckpointName"].ToString();
                                        dtData[6] = resources.GetString("OnTime");
                                        // The time and the Persian date are joined with a single
                                        // space.
                                        dtData[7] =Time +" "+ ConvertToShamsiDate(Convert.ToDateTime( Date));
                                        dtReport.Rows.Add(dtData);
                                    }
                                    else
                                    {
                                        System.Data.DataRow dtData = dtReport.NewRow();
                                        dtData[0] = dtRouteDate.Rows[i]["RouteName"].ToString();
                                        // Missed rows leave the personnel and date/time cells
                                        // null.
                                        dtData[1] = null;
                                        dtData[2] = ConvertToShamsiDate(Convert.ToDateTime(Convert.ToDateTime(dtRouteDate.Rows[i]["StartDate"].ToString()).ToShortDateString()));
                                        dtData[3] = ConvertToShamsiDate(Convert.ToDateTime(Convert.ToDateTime(dtRouteDate.Rows[i]["EndDate"].ToString()).ToShortDateString()));
                                        dtData[4] = dtRouteDateCheckpoints.Rows[j]["CheckpointTag"].ToString();
                                        dtData[5] = dtRouteDateCheckpoints.Rows[j]["CheckpointName"].ToString();
                                        dtData[6] = resources.GetString("Missed");
                                        dtData[7] = null;
                                        dtReport.Rows.Add(dtData);
                                    }
                                }
                            }

                        }

                    }
                    gridReportRouteDate.DataSource = dtReport;
                    // Old conditions are cleared first so repeated runs do not stack duplicate
                    // colour rules.
                    gridReportRouteDate.RootTable.FormatConditions.Clear();

                    Janus.Windows.GridEX.GridEXFormatCondition Condition;
                    // Rows are matched by the localized status text, so the values written above
                    // and these conditions must use the same resource keys. OnTime rows get
                    // Thistle and Missed rows get Beige.
                    Condition = new GridEXFormatCondition(gridReportRouteDate.RootTable.Columns["Status"], ConditionOperator.Equal, resources.GetString("OnTime"));
                    Condition.FormatStyle.BackColor = Color.Thistle;
                    gridReportRouteDate.RootTable.FormatConditions.Add(Condition);

                    Janus.Windows.GridEX.GridEXFormatCondition Condition2;
                    Condition2 = new GridEXFormatCondition(gridReportRouteDate.RootTable.Columns["Status"], ConditionOperator.Equal, resources.GetString("Missed"));
                    Condition2.FormatStyle.BackColor = Color.Beige;
                    gridReportRouteDate.RootTable.FormatConditions.Add(Condition2);

                }
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }

        }
        #endregion
        #region==Delete in gridViews Recods==
        /// <summary>
        /// After a Yes confirmation, deletes the plan identified by RouteID, StartDate and EndDate
        /// of gridMultiDayPlan's current row, then refreshes. With no current row, the cell access
        /// throws and the exception is logged.
        /// </summary>
        private void DeleteRouteDate()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                DialogResult result;
                string title = resources.GetString("Warning");
                string msg = resources.GetString("msgWarningDelete");
                result = MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                tblRouteDateTableAdapter.Connection.ConnectionString = conString;

                // The cell values are converted to text and parsed back into an int and two
                // DateTimes for the delete.
                tblRouteDateTableAdapter.Delete1(int.Parse(gridMultiDayPlan.CurrentRow.Cells["RouteID"].Value.ToString()), Convert.ToDateTime(gridMultiDayPlan.CurrentRow.Cells["StartDate"].Value.ToString()), Convert.ToDateTime(gridMultiDayPlan.CurrentRow.Cells["EndDate"].Value.ToString()));

                fetch();
                }
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
        }
        /// <summary>
        /// After a Yes confirmation, deletes the route start time identified by RouteID and
        /// StartTime text from gridRoutesAndStartTimes' current row, then refreshes. This is the
        /// same pair SaveRouteTimes checks for duplicates.
        /// </summary>
        private void DeleteOrderTime()
        {
            try
            {
                ResourceManager resources = new ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement", Assembly.GetExecutingAssembly());
                DialogResult result;
                string title = resources.GetString("Warning");
                string msg = resources.GetString("msgWarningDelete");
                result = MessageBox.Show(msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
                if (result == DialogResult.Yes)
                {
                    tblRouteTimeTableAdapter.Connection.ConnectionString = conString;

                    tblRouteTimeTableAdapter.Delete1(int.Parse(gridRoutesAndStartTimes.CurrentRow.Cells["RouteID"].Value.ToString()), gridRoutesAndStartTimes.CurrentRow.Cells["StartTime"].Value.ToString());
                    fetch();
                }
            }
            catch (Exception ex)
            {
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error, _LogError + "." + System.Reflection.MethodInfo.GetCurrentMethod().Name);

            }
        }
        #endregion
    }
}
