/*
 * Fills the main form's visible text in the current UI language. A single ResourceManager over the
 * executing assembly's GuardAndPatrolManagement resource set supplies strings and an icon for the
 * title, menus, explorer-bar navigation, tab pages, buttons, labels, alarm messages and Janus
 * GridEX column headers. All lookups sit in one try block, so the first key, control or column
 * that fails stops every later assignment, while the earlier ones stay applied; the failure is
 * logged and a warning box appears. Controls and grid columns are reached by field and by string
 * key, so they must already exist. When Options.txt exists, six report navigation entries are
 * hidden.
 */
using Janus.Windows.GridEX;
using General;
using LayoutDesigner;
using GuardAndPatrolManagement.Properties;
using Models;
using System;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using System.Data;

namespace GuardAndPatrolManagement
{
    /// <summary>
    /// Represents the main form of the application.
    /// </summary>
    public partial class frmMain : Form, IFormLayoutContainer, IApplicationClass, IMainNavigatorTabContainer, IMainWorkspaceTabContainer, IMainMenuContainer, IMainToolBarContainer, IMainStatusBarContainer, LicenseManager.ILicenseData, DatabaseManager.IDatabaseConnection, IApplicationAccessLevel
    {
        #region Localization
        /// <summary>
        /// Each call looks up strings for the thread's CurrentUICulture at that moment. Running it
        /// again after that culture changes re-applies every caption in the new language, and the
        /// ResourceManager falls back to the neutral resources for any key the culture lacks. Keys
        /// are shared freely: one key such as btnExit or Exit feeds many controls, so changing one
        /// resource value changes every control that reads it.
        /// </summary>
        private void UpdateLayoutResource()
        {
            // This one try covers every assignment below. A missing key that is then dereferenced
            // throws NullReferenceException, skips all remaining captions and lands in the catch.
            // Examples are a null from GetString followed by Replace, or a null from GetObject
            // followed by ToString. Captions set before the failing line are kept.
            try
            {
                // The base name is the namespace-qualified name of the embedded .resources set in
                // the running assembly. If it does not match an embedded resource, the first
                // lookup throws MissingManifestResourceException, which the catch turns into the
                // warning box. Constructing the manager loads nothing; resources are read on the
                // first GetObject or GetString call.
                System.Resources.ResourceManager Resource = new System.Resources.ResourceManager("GuardAndPatrolManagement.Properties.GuardAndPatrolManagement"
       , System.Reflection.Assembly.GetExecutingAssembly());
                // With IgnoreCase false, keys match case-sensitively, so keys such as Ok and OK
                // are distinct entries. A key whose case differs from the resource entry returns
                // null instead of the intended text.
                Resource.IgnoreCase = false;
                #region frmMain
                // 
                // frmMain
                //
                this.Text = Resource.GetObject("frmMain").ToString();
                // 
                // frmMain
                //
                this.Icon = ((System.Drawing.Icon)(Resource.GetObject(this.Name + "_Icon")));
                //
                this.mnuCheckpoints.Text = Resource.GetString("SetupCheckPoints");
                //
                this.groupboxAddRoute.Text = Resource.GetString("SetupRoute");
                //
                this.grpSelectPeriod.Text = Resource.GetString("grpSelectPeriod");
                //
                this.groupboxSelectArea.Text = Resource.GetString("SelectCheckpoint");
                //
                this.checkpointToolStripMenuItem.Text = Resource.GetString("Checkpoints2");
                //
                this.mnuConfiguration.Text = Resource.GetString("Configuration");
                //
                this.explorerBar1.Groups["expConfiguration"].Text = Resource.GetString("Configuration");
                //
                this.explorerBar1.Groups["expFunctionSetup"].Text = Resource.GetString("FunctionSetup");
                //
                this.explorerBar1.Groups["expDataDownLoad"].Text = Resource.GetString("mnuDataDownload");
                //
                this.explorerBar1.Groups["expReport"].Text = Resource.GetString("Report");
                //
                this.explorerBar1.Groups["expHelp"].Text = Resource.GetString("Help");
                //
                this.explorerBar1.Groups["expConfiguration"].Items["expPatrolMans"].Text = Resource.GetString("PatrolmansList");
                //
                this.explorerBar1.Groups["expConfiguration"].Items["expDevice"].Text = Resource.GetString("DeviceList");
                //
                this.explorerBar1.Groups["expConfiguration"].Items["expCheckpoints"].Text = Resource.GetString("CheckpointsList");
                //
                this.explorerBar1.Groups["expConfiguration"].Items["expEvent"].Text = Resource.GetString("EventsList");
                //
                this.explorerBar1.Groups["expConfiguration"].Items["expSystemSetup"].Text = Resource.GetString("SetupSystem");
                //
                this.explorerBar1.Groups["expFunctionSetup"].Items["expCalendar"].Text = Resource.GetString("Calendar");
                //
                this.explorerBar1.Groups["expFunctionSetup"].Items["expRoute"].Text = Resource.GetString("RouteSetup");
                //
                this.explorerBar1.Groups["expFunctionSetup"].Items["expRouteMultiDay"].Text = Resource.GetString("MultiDayPlan");
                //
                this.explorerBar1.Groups["expFunctionSetup"].Items["expRouteAndStartTime"].Text = Resource.GetString("RouteAndStartTime");
                //
                this.explorerBar1.Groups["expFunctionSetup"].Items["expRouteInOrder"].Text = Resource.GetString("InOrderPlan");
                //
                this.explorerBar1.Groups["expFunctionSetup"].Items["expWorkingGroup"].Text = Resource.GetString("WorkingGroup");
                //
                this.explorerBar1.Groups["expDataDownLoad"].Items["expDataCollect"].Text = Resource.GetString("mnuDataGathering");
                //
                this.explorerBar1.Groups["expDataDownLoad"].Items["expCorrectData"].Text = Resource.GetString("mnuCorrectData");
                //
                this.explorerBar1.Groups["expReport"].Items["expReporting"].Text = Resource.GetString("Report");
                //
                this.explorerBar1.Groups["expReport"].Items["expReportRouteDate"].Text = Resource.GetString("ReportRouteDate");
                //
                this.explorerBar1.Groups["expReport"].Items["expReportRouteOrderTime"].Text = Resource.GetString("ReportRouteStartTime");
                //
                this.explorerBar1.Groups["expReport"].Items["expReportRouteInOrderTime"].Text = Resource.GetString("ReportRouteTime");
                // 
                this.explorerBar1.Groups["expReport"].Items["expReportDevices"].Text = Resource.GetString("ReportDevice");
                // 
                this.explorerBar1.Groups["expReport"].Items["expReportDaily"].Text = Resource.GetString("ReportDaily");
                // 
                this.explorerBar1.Groups["expReport"].Items["expReportPosts"].Text = Resource.GetString("ReportPosts");
                // 
                this.explorerBar1.Groups["expHelp"].Items["expHelping"].Text = Resource.GetString("Help");
                //
                this.lblMiladiYear.Text = Resource.GetString("MiladiYear");
                //
                this.mnuEvents.Text = Resource.GetString("SetupEvents");
                //
                this.mnuCalendar.Text = Resource.GetString("Calendar");
                //
                this.mnuSystemSetup.Text = Resource.GetString("SetupSystem");
                //
                this.mnuReaderNumber.Text = Resource.GetString("SetupReaderNumber");
                //
                this.mnuExitCheckpoint.Text = Resource.GetString("Exit");
                //
                this.mnuExitEvent.Text = Resource.GetString("Exit");
                //
                this.mnuExitGroup.Text = Resource.GetString("Exit");
                //
                this.mnuExitGuard.Text = Resource.GetString("Exit");
                //
                this.mnuExitSystem.Text = Resource.GetString("Exit");
                //
                this.mnuExitWorkGroup.Text = Resource.GetString("Exit");
                //
                this.mnuExitCalendar.Text = Resource.GetString("Exit");
                //
                this.mnuExitCorrectData.Text = Resource.GetString("Exit");
                //
                this.mnuExitDataGathering.Text = Resource.GetString("Exit");
                //
                this.mnuExitRoute.Text = Resource.GetString("Exit");
                //
                this.mnuExitDevice.Text = Resource.GetString("Exit");
                //
                this.contextMenuReportRouteDate.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripInOrderTime.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripOrderTime.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripReportExit.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripReportInOrderTime.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripReportOrderTime.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripRouteDate.Text = Resource.GetString("btnExit");
                //
                this.contextMenuReportRouteDateExit.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripInOrderTimeExit.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripOrderTimeExit.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripReportInOrderTimeExit.Text = Resource.GetString("btnExit");
                //
                this.contextMenuStripReportOrderTimeExit.Text = Resource.GetString("btnExit");
                //
                this.contextMenuRouteDateExit.Text = Resource.GetString("btnExit");
                //
                this.linklblDeletePic.Text = Resource.GetString("DeletePic");
                //
                this.linklblSelectPic.Text = Resource.GetString("SelectPic");
                //
                this.btnExitC.ToolTipText = Resource.GetString("Exit");
                //
                this.btnExitD.ToolTipText = Resource.GetString("Exit");
                //
                this.toolStripEvent.tlbClose.ToolTipText = Resource.GetString("Exit");
                //
                this.btnExitP.ToolTipText = Resource.GetString("Exit");
                //
                this.toolStripWorlGroup.tlbClose.ToolTipText = Resource.GetString("Exit");
                //
                this.btnDGExit.ToolTipText = Resource.GetString("Exit");
                //
                this.btnCorrectedDateExit.ToolTipText = Resource.GetString("Exit");
                // 
                this.btnCorrectedRouteExit.ToolTipText = Resource.GetString("Exit");
                //
                this.btnExitC.Text = Resource.GetString("btnExit");
                //
                this.btnExitD.Text = Resource.GetString("btnExit");
                //
                this.toolStripEvent.tlbClose.Text = Resource.GetString("btnExit");
                //
                this.btnExitP.Text = Resource.GetString("btnExit");
                //
                this.toolStripWorlGroup.tlbClose.Text = Resource.GetString("btnExit");
                //
                this.btnDGExit.Text = Resource.GetString("btnExit");
                //
                this.btnCorrectedDateExit.Text = Resource.GetString("btnExit");
                // 
                this.btnCorrectedRouteExit.Text = Resource.GetString("btnExit");
                //
                this.btnCancelC.Text = Resource.GetString("btnCancel");
                //
                this.btnCancelD.Text = Resource.GetString("btnCancel");
                //
                this.toolStripEvent.tlbCancel.Text = Resource.GetString("btnCancel");
                //
                this.btnCancelG.Text = Resource.GetString("btnCancel");
                //
                this.btnCancelP.Text = Resource.GetString("btnCancel");
                //
                this.toolStripWorlGroup.tlbCancel.Text = Resource.GetString("btnCancel");
                //
                this.btnCancelC.ToolTipText = Resource.GetString("Cancel");
                //
                this.btnCancelD.ToolTipText = Resource.GetString("Cancel");
                //
                this.toolStripEvent.tlbCancel.ToolTipText = Resource.GetString("Cancel");
                // 
                this.btnCancelG.ToolTipText = Resource.GetString("Cancel");
                //
                this.btnCancelP.ToolTipText = Resource.GetString("Cancel");
                // 
                this.toolStripWorlGroup.tlbCancel.ToolTipText = Resource.GetString("Cancel");
                //
                this.btnMultiDayDelete.Text = Resource.GetString("btnDelete");
                //
                this.btnMultiDaySave.Text = Resource.GetString("btnSave");
                //
                this.mnuGroups.Text = Resource.GetString("Groups");
                //
                this.mnuPatrolmans.Text = Resource.GetString("SetupPatrolmans");
                //
                this.mnuDevice.Text = Resource.GetString("Device");
                //
                this.mnuReport.Text = Resource.GetString("Report");
                //
                this.mnuCheckpointsListReport.Text = Resource.GetString("CheckpointsList");
                //
                this.mnuCheckpointsReport.Text = Resource.GetString("Checkpoints");
                //
                this.mnuDataDownload.Text = Resource.GetString("mnuDataDownload");
                //
                this.mnuDataGathering.Text = Resource.GetString("mnuDataGathering");
                //
                this.mnuCorrectData.Text = Resource.GetString("mnuCorrectData");
                //
                this.mnuFunctionSetup.Text = Resource.GetString("FunctionSetup");
                //
                this.mnuRoutSetup.Text = Resource.GetString("RouteSetup");
                //
                this.mnuWorkGroup.Text = Resource.GetString("WorkingGroup");
                //
                this.checkpointToolStripMenuItem.Text = Resource.GetString("Checkpoints2");
                //
                this.mnuEventsListReport.Text = Resource.GetString("EventsList");
                //
                this.mnuPatrolmansListReport.Text = Resource.GetString("PatrolmansList");
                //
                this.mnuPatrolmansReport.Text = Resource.GetString("Patrolmans");

                #region datagridviews handling

                #region gridCheckpoints
                // Grid headers reuse the form-label keys, which carry a colon for display beside
                // input fields. Replace strips every colon, so a value like "Checkpoint Tag:"
                // becomes the header "Checkpoint Tag". Because Replace runs on the looked-up
                // string, a missing key here throws rather than leaving a blank header.
                this.gridCheckpoints.RootTable.Columns["CheckpointTag"].Caption = Resource.GetString("lblCheckpointTag").Replace(":", "");
                // The column indexer takes the column key from the grid's layout, not the header
                // text. If a bound column is renamed in the layout, the key string here must
                // change too, or localization stops at this point.
                this.gridCheckpoints.RootTable.Columns["CheckpointName"].Caption = Resource.GetString("lblCheckpointName").Replace(":", "");
                #endregion
                #region gridEvents
                // gridEvents takes its three headers from the same keys that label the event entry
                // fields. Header and field label therefore stay worded alike in every language,
                // differing only by the stripped colon.
                this.gridEvents.RootTable.Columns["EventName"].Caption = Resource.GetString("lblEventName").Replace(":", "");
                // EventCode and Importance follow the same colon-stripping rule. If a translation
                // puts a colon inside the text rather than only at its end, Replace removes that
                // colon as well.
                this.gridEvents.RootTable.Columns["EventCode"].Caption = Resource.GetString("lblEventCode").Replace(":", "");
                this.gridEvents.RootTable.Columns["Importance"].Caption = Resource.GetString("lblImportance").Replace(":", "");
                #endregion
                #region gridGroups
                // gridGroupsCheckpoints uses the same tag and name keys as gridCheckpoints. Its
                // captions are assigned again with identical values in the work-group block, so
                // the final headers are the same either way.
                this.gridGroupsCheckpoints.RootTable.Columns["CheckpointTag"].Caption = Resource.GetString("lblCheckpointTag").Replace(":", "");
                this.gridGroupsCheckpoints.RootTable.Columns["CheckpointName"].Caption = Resource.GetString("lblCheckpointName").Replace(":", "");
                // The device column of gridGroups takes lblDeviceCode, the colon-suffixed label
                // key, whereas gridDevice and gridCorrectData use Device_Code. The two keys can
                // hold different wording in the resource file.
                this.gridGroups.RootTable.Columns["DeviceCode"].Caption = Resource.GetString("lblDeviceCode").Replace(":", "");
                // lblGroupName also supplies the group-name label further down, where the colon is
                // kept because no Replace is applied there.
                this.gridGroups.RootTable.Columns["GroupName"].Caption = Resource.GetString("lblGroupName").Replace(":", "");
                #endregion
                #region gridGuards
                // gridGuards headers use plain keys with no colon, so no Replace is needed. The
                // matching form labels further down append ":" by concatenation instead, for
                // example FirstName becoming "First Name:" if the resource holds "First Name".
                this.gridGuards.RootTable.Columns["FirstName"].Caption = Resource.GetString("FirstName");
                this.gridGuards.RootTable.Columns["LastName"].Caption = Resource.GetString("LastName");
                this.gridGuards.RootTable.Columns["ID"].Caption = Resource.GetString("ID");
                this.gridGuards.RootTable.Columns["Picture"].Caption = Resource.GetString("Picture");
                #endregion
                #region gridCorrectData
                // gridCorrectData mixes plain keys with colon-stripped label keys. The order of
                // the assignments in this block has no effect because each one targets a different
                // column.
                this.gridCorrectData.RootTable.Columns["PersonnelName"].Caption = Resource.GetString("PersonnelName");
                this.gridCorrectData.RootTable.Columns["CheckpointTag"].Caption = Resource.GetString("lblCheckpointTag").Replace(":", "");
                this.gridCorrectData.RootTable.Columns["CheckpointName"].Caption = Resource.GetString("lblCheckpointName").Replace(":", "");
                this.gridCorrectData.RootTable.Columns["Date"].Caption = Resource.GetString("Date");
                // Date and PersianDate both receive the Date caption, so whichever of the two is
                // visible is headed the same. Both columns must exist in the grid, because a
                // missing column stops the method here whatever the indexer does on an unknown
                // key.
                this.gridCorrectData.RootTable.Columns["PersianDate"].Caption = Resource.GetString("Date");
                this.gridCorrectData.RootTable.Columns["Time"].Caption = Resource.GetString("Time");
                this.gridCorrectData.RootTable.Columns["EventName"].Caption = Resource.GetString("EventName");
                this.gridCorrectData.RootTable.Columns["DeviceCode"].Caption = Resource.GetString("Device_Code");
                // BuiltInTexts overrides the grid's own fixed prompt text for the group-by box, so
                // that hint also follows the chosen language instead of keeping the component's
                // built-in wording.
                this.gridCorrectData.BuiltInTexts[GridEXBuiltInText.GroupByBoxInfo] = Resource.GetString("GroupByBoxInfo");
                #endregion
                #region gridRoute
                // gridRoute and gridRoutesAndStartTimes share the RouteName and StartTime keys.
                // Both route grids therefore show identical headers, and a change to either
                // resource value reaches both at once.
                this.gridRoute.RootTable.Columns["RouteName"].Caption = Resource.GetString("RouteName");
                this.gridRoute.RootTable.Columns["StartTime"].Caption = Resource.GetString("StartTime");
                #endregion
                #region gridRoutesAndStartTimes
                this.gridRoutesAndStartTimes.RootTable.Columns["RouteName"].Caption = Resource.GetString("RouteName");
                this.gridRoutesAndStartTimes.RootTable.Columns["StartTime"].Caption = Resource.GetString("StartTime");
                #endregion
                #region gridInOrderPlan
                this.gridInOrderPlan.RootTable.Columns["RouteName"].Caption = Resource.GetString("RouteName");
                this.gridInOrderPlan.RootTable.Columns["StartTime"].Caption = Resource.GetString("StartTime");
                // gridInOrderPlan adds an EndTime column. The same EndTime key later labels the
                // in-order end-time input, which keeps the grid and the editor worded alike.
                this.gridInOrderPlan.RootTable.Columns["EndTime"].Caption = Resource.GetString("EndTime");
                #endregion
                #region gridReportRouteDate
                // Each report grid is captioned column by column. A column key absent from a
                // grid's layout stops localization at that point, so adding or removing report
                // columns requires a matching change here.
                this.gridReportRouteDate.RootTable.Columns["RouteName"].Caption = Resource.GetString("RouteName");
                // StartDate and EndDate come from the same keys as the date-range labels on the
                // report pages, so the filter fields and the result headers use the same wording.
                this.gridReportRouteDate.RootTable.Columns["StartDate"].Caption = Resource.GetString("StartDate");
                this.gridReportRouteDate.RootTable.Columns["PersonnelName"].Caption = Resource.GetString("PersonnelName");
                this.gridReportRouteDate.RootTable.Columns["EndDate"].Caption = Resource.GetString("EndDate");
                this.gridReportRouteDate.RootTable.Columns["CheckpointTag"].Caption = Resource.GetString("lblCheckpointTag").Replace(":", "");
                this.gridReportRouteDate.RootTable.Columns["CheckpointName"].Caption = Resource.GetString("lblCheckpointName").Replace(":", "");
                this.gridReportRouteDate.RootTable.Columns["Status"].Caption = Resource.GetString("Status");
                // In this report PersianDateAndTime takes the generic Date caption. The two
                // time-based reports below head their column of the same name with the
                // RecievedDateTime key.
                this.gridReportRouteDate.RootTable.Columns["PersianDateAndTime"].Caption = Resource.GetString("Date");
                #endregion
                #region gridReportRouteInOrderTime
                this.gridReportRouteInOrderTime.RootTable.Columns["RouteName"].Caption = Resource.GetString("RouteName");
                this.gridReportRouteInOrderTime.RootTable.Columns["StartTime"].Caption = Resource.GetString("StartTime");
                this.gridReportRouteInOrderTime.RootTable.Columns["PersonnelName"].Caption = Resource.GetString("PersonnelName");
                this.gridReportRouteInOrderTime.RootTable.Columns["EndTime"].Caption = Resource.GetString("EndTime");
                this.gridReportRouteInOrderTime.RootTable.Columns["CheckpointTag"].Caption = Resource.GetString("lblCheckpointTag").Replace(":", "");
                this.gridReportRouteInOrderTime.RootTable.Columns["CheckpointName"].Caption = Resource.GetString("lblCheckpointName").Replace(":", "");
                this.gridReportRouteInOrderTime.RootTable.Columns["Status"].Caption = Resource.GetString("Status");
                // Here PersianDateAndTime is headed by RecievedDateTime while the separate Date
                // column gets the plain Date key, so the two date-related columns carry different
                // headers.
                this.gridReportRouteInOrderTime.RootTable.Columns["PersianDateAndTime"].Caption = Resource.GetString("RecievedDateTime");
                this.gridReportRouteInOrderTime.RootTable.Columns["Date"].Caption = Resource.GetString("Date");
                #endregion
                #region gridReportOrderTime
                // This grid captions ten columns, and all ten must be present in its layout for
                // the method to get past it.
                this.gridReportOrderTime.RootTable.Columns["RouteName"].Caption = Resource.GetString("RouteName");
                this.gridReportOrderTime.RootTable.Columns["StartTime"].Caption = Resource.GetString("StartTime");
                this.gridReportOrderTime.RootTable.Columns["CheckpointTag"].Caption = Resource.GetString("lblCheckpointTag").Replace(":", "");
                this.gridReportOrderTime.RootTable.Columns["CheckpointName"].Caption = Resource.GetString("lblCheckpointName").Replace(":", "");
                this.gridReportOrderTime.RootTable.Columns["PersonnelName"].Caption = Resource.GetString("PersonnelName");
                // PlanDate, PlanMinTime and PlanMaxTime take their captions from the
                // EstimatedDateTime, PlanMinTime and PlanMaxTime keys. Each of the three columns
                // can therefore be worded independently.
                this.gridReportOrderTime.RootTable.Columns["PlanDate"].Caption = Resource.GetString("EstimatedDateTime");
                this.gridReportOrderTime.RootTable.Columns["PlanMinTime"].Caption = Resource.GetString("PlanMinTime");
                this.gridReportOrderTime.RootTable.Columns["PlanMaxTime"].Caption = Resource.GetString("PlanMaxTime");
                this.gridReportOrderTime.RootTable.Columns["Status"].Caption = Resource.GetString("Status");
                this.gridReportOrderTime.RootTable.Columns["PersianDateAndTime"].Caption = Resource.GetString("RecievedDateTime");
                #endregion
                #region gridMultiDayPlan
                this.gridMultiDayPlan.RootTable.Columns["RouteName"].Caption = Resource.GetString("RouteName");
                // Only the Persian display columns of gridMultiDayPlan are captioned here, under
                // the generic StartDate and EndDate keys shared with the report date labels.
                this.gridMultiDayPlan.RootTable.Columns["PersianStartDate"].Caption = Resource.GetString("StartDate");
                this.gridMultiDayPlan.RootTable.Columns["PersianEndDate"].Caption = Resource.GetString("EndDate");
                #endregion
                #region gridDevice
                // gridDevice uses Device_Code and DeviceName, the same keys that label the device
                // editor fields lblDeviceCode1 and lblDeviceName further down.
                this.gridDevice.RootTable.Columns["DeviceCode"].Caption = Resource.GetString("Device_Code");
                this.gridDevice.RootTable.Columns["DeviceName"].Caption = Resource.GetString("DeviceName");
                #endregion
                #region gridRouteCheckpoints (اضافه کردن ناحیه به مسیر)
                // gridRouteCheckpoints gets six headers, among them MinInterval, MaxInterval and
                // Order. Each uses its own key except the tag and name columns, which reuse the
                // colon-stripped checkpoint label keys.
                this.gridRouteCheckpoints.RootTable.Columns["RouteName"].Caption = Resource.GetString("RouteName");
                this.gridRouteCheckpoints.RootTable.Columns["CheckpointTag"].Caption = Resource.GetString("lblCheckpointTag").Replace(":", "");
                this.gridRouteCheckpoints.RootTable.Columns["CheckpointName"].Caption = Resource.GetString("lblCheckpointName").Replace(":", "");
                this.gridRouteCheckpoints.RootTable.Columns["MinInterval"].Caption = Resource.GetString("MinInterval");
                this.gridRouteCheckpoints.RootTable.Columns["MaxInterval"].Caption = Resource.GetString("MaxInterval");
                this.gridRouteCheckpoints.RootTable.Columns["Order"].Caption = Resource.GetString("Order");
                #endregion
                #region gridWorkGroup
                // gridWorkGroup has both WorkGroupStartDate and PersianStartDate columns,
                // captioned from different keys. The two date columns can therefore be told apart
                // wherever the resource wording differs.
                this.gridWorkGroup.RootTable.Columns["WorkGroupName"].Caption = Resource.GetString("WorkGroupName");
                this.gridWorkGroup.RootTable.Columns["WorkGroupStartDate"].Caption = Resource.GetString("WorkGroupStartDate");
                this.gridWorkGroup.RootTable.Columns["PersianStartDate"].Caption = Resource.GetString("StartDate");
                this.gridWorkGroup.RootTable.Columns["WorkGroupPeriod"].Caption = Resource.GetString("WorkGroupPeriod");
                this.gridWorkGroup.RootTable.Columns["CalendarCode"].Caption = Resource.GetString("CalendarCode");
                this.gridGroupsCheckpoints.RootTable.Columns["CheckpointTag"].Caption = Resource.GetString("lblCheckpointTag").Replace(":", "");
                this.gridGroupsCheckpoints.RootTable.Columns["CheckpointName"].Caption = Resource.GetString("lblCheckpointName").Replace(":", "");
                #endregion
                #region gridCorrectedRoute
                gridCorrectedRoute.RootTable.Columns["WorkGroupName"].Caption = Resource.GetString("lblCheckpointTag").Replace(":", "");
                gridCorrectedRoute.RootTable.Columns["WorkGroupStartDate"].Caption = Resource.GetString("WorkGroupStartDate").Replace(":", "");
                gridCorrectedRoute.RootTable.Columns["PersonnelName"].Caption = Resource.GetString("PersonnelName");
                gridCorrectedRoute.RootTable.Columns["RouteDate"].Caption = Resource.GetString("RouteDate");
                gridCorrectedRoute.RootTable.Columns["StartTime"].Caption = Resource.GetString("StartTime");
                gridCorrectedRoute.RootTable.Columns["ID"].Caption = Resource.GetString("ID");
                gridCorrectedRoute.RootTable.Columns["RouteID"].Caption = Resource.GetString("RouteName");
                // PersianWorkGroupDate and PersianRouteDate reuse the WorkGroupStartDate and
                // RouteDate keys of their non-Persian counterparts, so each pair shows matching
                // headers. Omitting this. has no effect on a form field.
                gridCorrectedRoute.RootTable.Columns["PersianWorkGroupDate"].Caption = Resource.GetString("WorkGroupStartDate");
                gridCorrectedRoute.RootTable.Columns["PersianRouteDate"].Caption = Resource.GetString("RouteDate");
                // The group-by prompt is overwritten with the same GroupByBoxInfo key used for
                // gridCorrectData, so both grids show one translated hint.
                gridCorrectedRoute.BuiltInTexts[GridEXBuiltInText.GroupByBoxInfo] = Resource.GetString("GroupByBoxInfo");
                #endregion
                #endregion

                #region Messages
                // Three alarm group boxes, told apart by their C, D and P suffixes, get one shared
                // Alarm title. Their labels all get the same msgDataMustBeComplete text, which is
                // fixed here rather than built for each error.
                this.grpMessageC.Text = Resource.GetString("Alarm");
                this.lblMessageC.Text = Resource.GetString("msgDataMustBeComplete");
                this.grpMessageD.Text = Resource.GetString("Alarm");
                this.lblMessageD.Text = Resource.GetString("msgDataMustBeComplete");
                this.grpMessageP.Text = Resource.GetString("Alarm");
                this.lblMessageP.Text = Resource.GetString("msgDataMustBeComplete");
                #endregion

                #region tabPagesMain
                // Tab titles reuse navigation keys where they exist, such as Calendar, Report and
                // SetupSystem. A tab and the explorer-bar item or menu entry using the same key
                // therefore read alike.
                this.tabCheckpoints.Text = Resource.GetString("Checkpoints");
                // btnCollectData is set here and again in the Buttons region with the same key, so
                // the result does not depend on which of the two assignments runs last.
                this.btnCollectData.Text = Resource.GetString("CollectData");
                this.tabEvents.Text = Resource.GetString("Events");
                this.tabGroups.Text = Resource.GetString("Groups");
                this.tabGuards.Text = Resource.GetString("Patrolmans");
                this.tabDataGathering.Text = Resource.GetString("mnuDataGathering");
                this.tabWorkGroup.Text = Resource.GetString("WorkingGroup");
                this.tabCalendar.Text = Resource.GetString("Calendar");
                this.tabRoute.Text = Resource.GetString("Route");
                this.tabCorrectData.Text = Resource.GetString("CorrectData");
                this.TabSystemSetup.Text = Resource.GetString("SetupSystem");
                this.tabDevice.Text = Resource.GetString("Device");
                this.tabReport.Text = Resource.GetString("Report");
                // tabPageCorrectDate and tabPageCorrectRoute take the CorrectedDate and
                // CorrectedRoute keys. These are separate from the CorrectData key used for
                // tabCorrectData, so the three pages can be worded differently.
                this.tabPageCorrectDate.Text = Resource.GetString("CorrectedDate");
                this.tabPageCorrectRoute.Text = Resource.GetString("CorrectedRoute");
                this.btnPreview.Text = Resource.GetString("Preview");
                #endregion

                #region ButtonsTabeDataGathering
                // The visible Text of the delete buttons comes from the tooltipDelete and
                // tooltipDeleteAll keys, and their ToolTipText from Delete and DeleteAll. Editing
                // a resource entry whose name starts with tooltip therefore changes the button
                // face.
                this.btnDGDelete.Text = Resource.GetString("tooltipDelete");
                //
                this.btnDeleteRoute.Text = Resource.GetString("tooltipDelete");
                //
                this.btnDGDelete.ToolTipText = Resource.GetString("Delete");
                //
                this.btnDGDeleteAll.Text = Resource.GetString("tooltipDeleteAll");
                //
                this.btnDGDeleteAll.ToolTipText = Resource.GetString("DeleteAll");
                //
                this.btnDGDataGathering.Text = Resource.GetString("mnuDataGathering");
                #endregion

                #region ButtonsToolstrip 1-- ButtonsTabeCheckPoint
                // toolStripEvent and toolStripWorlGroup expose their buttons, tlbNew through
                // tlbHelp, as members, so both strips are localized through the same button names.
                // The btn-prefixed key goes to Text and the bare word, such as Save, goes to
                // ToolTipText.
                this.toolStripWorlGroup.tlbSave.Text = Resource.GetString("btnSave");
                //
                this.toolStripEvent.tlbDelete.Text = Resource.GetString("btnDelete");
                //
                this.toolStripEvent.tlbDelete.ToolTipText = Resource.GetString("Delete");
                //
                this.toolStripEvent.tlbSave.Text = Resource.GetString("btnSave");
                //
                this.toolStripEvent.tlbSave.ToolTipText = Resource.GetString("Save");
                //
                this.toolStripEvent.tlbNew.Text = Resource.GetString("btnNew");
                //
                this.toolStripEvent.tlbNew.ToolTipText = Resource.GetString("New");
                //
                this.toolStripWorlGroup.tlbDelete.Text = Resource.GetString("btnDelete");
                //
                this.toolStripWorlGroup.tlbDelete.ToolTipText = Resource.GetString("Delete");
                //
                this.toolStripButton18.Text = Resource.GetString("mnuImportFromFile");

                this.toolStripWorlGroup.tlbSave.ToolTipText = Resource.GetString("Save");
                //
                this.toolStripWorlGroup.tlbNew.Text = Resource.GetString("btnNew");
                //
                this.toolStripWorlGroup.tlbNew.ToolTipText = Resource.GetString("New");
                //
                this.toolStripWorlGroup.tlbEdit.Text = Resource.GetString("btnEdit");
                //
                this.toolStripWorlGroup.tlbEdit.ToolTipText = Resource.GetString("Edit");
                #endregion

                #region ButtonsTabeCalendar
                // The D-suffixed buttons follow the same pairing as the tool strips. The
                // btnDelete, btnSave, btnCancel and btnEdit keys supply the face text, and Delete,
                // Save, Cancel and Edit supply the tooltips.
                this.btnDeleteD.Text = Resource.GetString("btnDelete");
                //
                this.btnDeleteD.ToolTipText = Resource.GetString("Delete");
                //
                this.btnSaveD.Text = Resource.GetString("btnSave");
                //
                this.btnSaveD.ToolTipText = Resource.GetString("Save");
                //
                this.btnCancelD.Text = Resource.GetString("btnCancel");
                //
                this.btnCancelD.ToolTipText = Resource.GetString("Cancel");
                //
                this.btnEditD.Text = Resource.GetString("btnEdit");
                //
                this.btnEditD.ToolTipText = Resource.GetString("Edit");
                //
                this.btnViewReport.Text = Resource.GetString("OK");
                #endregion

                #region Buttons
                // The G, P and C button sets repeat the Text and ToolTipText pairing. The Cancel
                // tooltips assigned earlier are set again here from identical keys, which leaves
                // their values unchanged.
                this.btnDeleteG.Text = Resource.GetString("btnDelete");
                //
                this.btnDeleteG.ToolTipText = Resource.GetString("Delete");
                //
                this.btnSaveG.Text = Resource.GetString("btnSave");
                //
                this.btnSaveG.ToolTipText = Resource.GetString("Save");
                //
                this.btnNewG.Text = Resource.GetString("btnNew");
                //
                this.btnNewG.ToolTipText = Resource.GetString("New");
                //
                this.btnDeleteP.Text = Resource.GetString("btnDelete");
                //
                this.btnDeleteP.ToolTipText = Resource.GetString("Delete");
                //
                this.btnSaveP.Text = Resource.GetString("btnSave");
                //
                this.btnSaveP.ToolTipText = Resource.GetString("Save");
                //
                this.btnDeleteC.Text = Resource.GetString("btnDelete");
                //
                this.btnDeleteC.ToolTipText = Resource.GetString("Delete");
                //
                this.btnSaveC.Text = Resource.GetString("btnSave");
                //
                this.btnSaveC.ToolTipText = Resource.GetString("Save");
                //
                this.btnCancelC.ToolTipText = Resource.GetString("Cancel");
                // 
                this.toolStripEvent.tlbCancel.ToolTipText = Resource.GetString("Cancel");
                //
                this.btnCancelG.ToolTipText = Resource.GetString("Cancel");
                //
                this.btnCancelP.ToolTipText = Resource.GetString("Cancel");
                // 
                this.toolStripWorlGroup.tlbCancel.ToolTipText = Resource.GetString("Cancel");
                // 
                this.btnRouteSave.Text = Resource.GetString("toolstrip_save");
                // 
                this.btnSaveRouteCheckpoint.Text = Resource.GetString("toolstrip_save");
                // 
                this.btnRouteStup.Text = Resource.GetString("toolstrip_save");
                // 
                this.toolStripButton12.Text = Resource.GetString("btnSave");
                // 
                this.toolStripButton14.Text = Resource.GetString("btnExit");
                // 
                this.toolStripButton17.Text = Resource.GetString("btnExit");
                // 
                this.toolStripButton16.Text = Resource.GetString("btnExit");
                // 
                this.contextmnuDelete.Text = Resource.GetString("btnDelete");
                // 
                this.contextmnuDelete.ToolTipText = Resource.GetString("Delete");
                // 
                this.btnCheckPointsGetFromDevice.Text = Resource.GetString("btnGetFromDevice");
                // 
                this.btnPatrolManGetFromDevice.Text = Resource.GetString("btnGetFromDevice");
                // 
                this.btnCollectData.Text = Resource.GetString("CollectData");
                // 
                this.btnResetApplication.Text = Resource.GetString("ResetApplication");
                // 
                this.btnGetFromDeviceD.Text = Resource.GetString("btnGetFromDevice");
                // 
                this.lblSelectRoute.Text = Resource.GetString("SelectRoute");
                // 
                this.lblDevice.Text = Resource.GetString("lblDeviceCode").Replace(":", "");
                // 
                this.lblCompanyName.Text = Resource.GetString("lblCompanyName");
                // 
                this.lblSerialPort.Text = Resource.GetString("lblSerialPort");
                // 
                this.lblEventCode.Text = Resource.GetString("lblEventCode");
                //
                this.lblEventName.Text = Resource.GetString("lblEventName");
                //
                this.lblImportance.Text = Resource.GetString("lblImportance");
                // 
                this.lblCheckpointTag.Text = Resource.GetString("lblCheckpointTag");
                //
                this.lblCheckpointName.Text = Resource.GetString("lblCheckpointName");
                //
                this.lblSDate.Text = Resource.GetString("StartDate");
                //
                this.lblEDate.Text = Resource.GetString("EndDate");
                //
                this.lblDStartDate.Text = Resource.GetString("StartDate");
                //
                this.lblDEndDate.Text = Resource.GetString("EndDate");
                //
                this.lblCorrectStartDate.Text = Resource.GetString("StartDate");
                //
                this.lblCorrectEndDate.Text = Resource.GetString("EndDate");
                // 
                this.lblDeviceCode1.Text = Resource.GetString("Device_Code");
                //
                this.lblDeviceName.Text = Resource.GetString("DeviceName");
                //
                this.lblSelectPersonnel.Text = Resource.GetString("SelectPersonnel");
                //
                this.lblFirstName.Text = Resource.GetString("FirstName") + ":";
                //
                this.lblLastName.Text = Resource.GetString("LastName") + ":";
                //
                this.lblGroups.Text = Resource.GetString("Group") + ":";
                // 
                this.lblID.Text = Resource.GetString("ID") + ":";
                // 
                this.lblDeviceCode.Text = Resource.GetString("lblDeviceCode");
                // 
                this.lblGroupName.Text = Resource.GetString("lblGroupName");
                //
                this.btnEditC.Text = Resource.GetString("btnEdit");
                //
                this.btnEditC.ToolTipText = Resource.GetString("Edit");
                //
                this.toolStripEvent.tlbEdit.Text = Resource.GetString("btnEdit");
                //
                this.toolStripEvent.tlbEdit.ToolTipText = Resource.GetString("Edit");
                //
                this.btnEditG.Text = Resource.GetString("btnEdit");
                //
                this.btnEditG.ToolTipText = Resource.GetString("Edit");
                //
                this.btnEditP.Text = Resource.GetString("btnEdit");
                // 
                this.btnEditP.ToolTipText = Resource.GetString("Edit");
                //
                this.btnAdd.Text = Resource.GetString("Add");
                //
                this.btnRemove.Text = Resource.GetString("btnDelete");
                //
                this.btnRemove.ToolTipText = Resource.GetString("Delete");
                //
                this.lblWorkGroupName.Text = Resource.GetString("lblWorkGroupName");
                //
                this.lblWorkGroupStartDate.Text = Resource.GetString("StartDate");
                //
                this.lblWorkingGroupPeriod.Text = Resource.GetString("lblWorkingGroupPeriod");
                //
                this.lblSelectCalendar.Text = Resource.GetString("lblSelectCalendar");
                //
                this.lblPersonnelCode.Text = Resource.GetString("PersonnelCode");
                //
                this.chkSelectAllPersonnel.Text = Resource.GetString("AllPersonnel");
                // 
                this.btnViewReport.Text = Resource.GetString("Ok");
                // 
                this.btnCorrectOK.Text = Resource.GetString("Ok");
                //
                this.btnDataOK.Text = Resource.GetString("Ok");
                //
                this.toolStripEvent.tlbHelp.Text = Resource.GetString("Help");
                // 
                this.toolStripWorlGroup.tlbHelp.Text = Resource.GetString("Help");
                // 
                this.btnHelpC.Text = Resource.GetString("Help");
                // 
                this.btnHelpD.Text = Resource.GetString("Help");
                // 
                this.btnHelpDG.Text = Resource.GetString("Help");
                // 
                this.btnHelpP.Text = Resource.GetString("Help");
                // 
                this.btnSaveCorrected.Text = Resource.GetString("btnSave");
                // 
                this.btnSaveCorrected.ToolTipText = Resource.GetString("Save");
                // 
                this.lblInOrderEndTime.Text = Resource.GetString("EndTime");
                // 
                this.lblInOrderStartTime.Text = Resource.GetString("StartTime");
                // 
                this.btnInOrderSave.Text = Resource.GetString("btnSave");
                // 
                this.lblInOrderRoute.Text = Resource.GetString("Route");
                //
                this.lblRouteStartTime.Text = Resource.GetString("StartTime");
                //  
                this.lblRouteTime.Text = Resource.GetString("Route");
                //
                this.btnSaveRouteTime.Text = Resource.GetString("btnSave");
                //
                this.lblRouteMultiDay.Text = Resource.GetString("Route");
                //
                this.tabMultiDayPlan.Text = Resource.GetString("MultiDayPlan");
                //
                this.tabInOrderPlan.Text = Resource.GetString("InOrderPlan");
                //
                this.tabRoutesAndStartTimes.Text = Resource.GetString("RouteAndStartTime");
                //
                this.lblChooseMonth.Text = Resource.GetString("ChooseMonth");
                // 
                this.btnDoReportRouteDate.Text = Resource.GetString("View");
                //
                this.btnPrintRouteDate.Text = Resource.GetString("Print");
                //
                this.btnExitRouteDate.Text = Resource.GetString("btnExit");
                //
                this.btnPrintCorrectData.Text = Resource.GetString("Print");
                //
                this.btnDoReportOrderTime.Text = Resource.GetString("View");
                //
                this.btnPrintReportOrderTime.Text = Resource.GetString("Print");
                //
                this.btnExitReportOrderTime.Text = Resource.GetString("btnExit");
                //
                this.btnDoReportInOrderTime.Text = Resource.GetString("View");
                //
                this.btnPrintReportIn.Text = Resource.GetString("Print");
                //
                this.btnPrintDataGathering.Text = Resource.GetString("Print");
                //
                this.btnExitReportInorderTime.Text = Resource.GetString("btnExit");
                //
                this.brnExitMultiDayPlan.Text = Resource.GetString("btnExit");
                //
                this.btnExitRouteAndStartTime.Text = Resource.GetString("btnExit");
                //
                this.btnExitInOrderPlan.Text = Resource.GetString("btnExit");
                //
                this.tabReportRouteDate.Text = Resource.GetString("ReportRouteDate");
                //
                this.tabReportRouteInOrderTime.Text = Resource.GetString("ReportRouteTime");
                //
                this.tabReportRouteOrdetTime.Text = Resource.GetString("ReportRouteStartTime");
                // 
                this.lblEndDateOrderTime.Text = Resource.GetString("EndDate");
                //
                this.lblEndDateInOrder.Text = Resource.GetString("EndDate");
                //
                this.lblStartDateOrderTime.Text = Resource.GetString("StartDate");
                //
                this.lblStartDateInOrder.Text = Resource.GetString("StartDate");
                //
                this.lblReportRouteDateStart.Text = Resource.GetString("StartDate");
                // 
                this.lblReportRouteDateEnd.Text = Resource.GetString("EndDate");
                // 
                this.btnOkInOrderTime.Text = Resource.GetString("Ok");
                // 
                this.btnOKOrderTime.Text = Resource.GetString("Ok");
                // 
                this.chkRouteInorderTime.Text = Resource.GetString("Route");
                //
                this.chkCheckPointOrderTime.Text = Resource.GetString("lblCheckpointName").Replace(":", "");
                //
                this.chkPersonnelOrderTime.Text = Resource.GetString("PersonnelName");
                //
                this.btnDeleteInorderPlan.Text = Resource.GetString("btnDelete");
                //
                this.btnDeleteOrdetTime.Text = Resource.GetString("btnDelete");
                // 
                this.chkStatusOrderTime.Text = Resource.GetString("Status");
                // 
                this.chkTimeOrderTime.Text = Resource.GetString("FromTime");
                // 
                this.lblTo.Text = Resource.GetString("ToTime");
                // --------------                ReportDevice
                this.uiTabPage1.Text = Resource.GetString("ReportDevice");

                // The three report tabs for devices, daily and posts are built alike: start and
                // end date, time, duration, to, device and post labels plus a View, Print and Exit
                // strip. label1 through label7 serve the first of these tabs.
                this.label1.Text = Resource.GetString("StartDate");

                this.label2.Text = Resource.GetString("EndDate");

                this.label6.Text = Resource.GetString("Time");

                this.label3.Text = Resource.GetString("Duration");

                this.label5.Text = Resource.GetString("To");

                this.label4.Text = Resource.GetString("Device");

                this.label7.Text = Resource.GetString("Post");

                this.label10.Text = Resource.GetString("ReportType");

                // toolStripMenuItem1, 3 and 4 take the same btnExit text as the other context-menu
                // exit entries set earlier.
                this.toolStripMenuItem1.Text = Resource.GetString("btnExit");

                this.toolStripMenuItem3.Text = Resource.GetString("btnExit");

                this.toolStripMenuItem4.Text = Resource.GetString("btnExit");

                this.toolStripButton1.Text = Resource.GetString("View");

                this.toolStripButton2.Text = Resource.GetString("Print");

                // The strip is shown only after its buttons have their text. If any earlier lookup
                // throws, Show is never reached and the strip keeps its designer visibility.
                this.toolStripButton3.Text = Resource.GetString("btnExit");
                //
                toolStripReportDevices.Show();

                // gridEX2's seven headers use plain keys without colons, so no Replace is applied.
                // Every named column must exist, or the daily and posts tabs below stay
                // unlocalized.
                gridEX2.RootTable.Columns["DeviceName"].Caption = Resource.GetString("DeviceName");

                gridEX2.RootTable.Columns["DeviceID"].Caption = Resource.GetString("DeviceID");

                gridEX2.RootTable.Columns["Date"].Caption = Resource.GetString("Date");

                gridEX2.RootTable.Columns["Time"].Caption = Resource.GetString("Time");

                gridEX2.RootTable.Columns["PostName"].Caption = Resource.GetString("PostName");

                gridEX2.RootTable.Columns["PostID"].Caption = Resource.GetString("PostID");

                gridEX2.RootTable.Columns["Description"].Caption = Resource.GetString("Description");
                // --------------                ReportDaily
                this.uiTabPage2.Text = Resource.GetString("ReportDaily");

                // The daily-report tab repeats the devices layout using label9 through label15 and
                // toolStripButton4 through 6.
                this.label9.Text = Resource.GetString("StartDate");

                this.label10.Text = Resource.GetString("EndDate");

                this.label14.Text = Resource.GetString("Time");

                this.label11.Text = Resource.GetString("Duration");

                this.label13.Text = Resource.GetString("To");

                this.label12.Text = Resource.GetString("Device");

                this.label15.Text = Resource.GetString("Post");

                this.toolStripButton4.Text = Resource.GetString("View");

                this.toolStripButton5.Text = Resource.GetString("Print");

                this.toolStripButton6.Text = Resource.GetString("btnExit");

                gridEX3.RootTable.Columns["DeviceName"].Caption = Resource.GetString("DeviceName");

                gridEX3.RootTable.Columns["DeviceID"].Caption = Resource.GetString("DeviceID");

                gridEX3.RootTable.Columns["Date"].Caption = Resource.GetString("Date");

                gridEX3.RootTable.Columns["Time"].Caption = Resource.GetString("Time");

                gridEX3.RootTable.Columns["PostName"].Caption = Resource.GetString("PostName");

                gridEX3.RootTable.Columns["PostID"].Caption = Resource.GetString("PostID");

                gridEX3.RootTable.Columns["Description"].Caption = Resource.GetString("Description");

                // gridEX3 has the same seven columns as gridEX2 plus PatrolMan, captioned from the
                // Patrolman key. The column key and resource key differ only in letter case, which
                // matters for the resource lookup because IgnoreCase is off.
                gridEX3.RootTable.Columns["PatrolMan"].Caption = Resource.GetString("Patrolman");
                // --------------                ReportPosts
                this.uiTabPage3.Text = Resource.GetString("ReportPosts");

                this.label17.Text = Resource.GetString("StartDate");

                this.label18.Text = Resource.GetString("EndDate");

                this.label22.Text = Resource.GetString("Time");

                this.label19.Text = Resource.GetString("Duration");

                this.label21.Text = Resource.GetString("To");

                this.label20.Text = Resource.GetString("Device");

                this.label23.Text = Resource.GetString("Post");

                // toolStripButton9 through 11 take the View, Print and btnExit keys, the same
                // three keys used by the other two report strips.
                this.toolStripButton9.Text = Resource.GetString("View");

                this.toolStripButton10.Text = Resource.GetString("Print");

                this.toolStripButton11.Text = Resource.GetString("btnExit");

                // gridEX4 gets the same seven headers as gridEX2 and has no patrolman column.
                gridEX4.RootTable.Columns["DeviceName"].Caption = Resource.GetString("DeviceName");

                gridEX4.RootTable.Columns["DeviceID"].Caption = Resource.GetString("DeviceID");

                gridEX4.RootTable.Columns["Date"].Caption = Resource.GetString("Date");

                gridEX4.RootTable.Columns["Time"].Caption = Resource.GetString("Time");

                gridEX4.RootTable.Columns["PostName"].Caption = Resource.GetString("PostName");

                gridEX4.RootTable.Columns["PostID"].Caption = Resource.GetString("PostID");

                gridEX4.RootTable.Columns["Description"].Caption = Resource.GetString("Description");
                
                // File.Exists with a bare file name resolves against the process's current working
                // directory, which need not be the executable's folder. Only the file's presence
                // is checked and its content is never read, so an empty Options.txt has the same
                // effect as a full one.
                if (System.IO.File.Exists("Options.txt"))
                {
                    // When the file is present, six entries in the explorer bar's report group are
                    // hidden, while expReporting is left as the designer set it. Only the
                    // navigation items change; the mnuReport menus and the report tab pages are
                    // not touched by this block.
                    explorerBar1.Groups["expReport"].Items["expReportRouteDate"].Visible = false;

                    explorerBar1.Groups["expReport"].Items["expReportRouteOrderTime"].Visible = false;

                    explorerBar1.Groups["expReport"].Items["expReportRouteInOrderTime"].Visible = false;

                    explorerBar1.Groups["expReport"].Items["expReportDevices"].Visible = false;

                    explorerBar1.Groups["expReport"].Items["expReportDaily"].Visible = false;

                    explorerBar1.Groups["expReport"].Items["expReportPosts"].Visible = false;
                }
               
                // The resource key uxSerialPortCheckBox differs in case from the control name, and
                // it must match the resource entry's case exactly. toolStrip4 is shown next as the
                // last step of the try block, so it is made visible only when every preceding
                // lookup succeeded.
                this.uxSerialPortCheckbox.Text = Resource.GetString("uxSerialPortCheckBox");
                //
                this.toolStrip4.Show();

                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // The log source joins the _LogError prefix with the method name found by
                // reflection, giving a name that ends in .UpdateLayoutResource. Only ex.Message is
                // written, so neither the stack trace nor the failing key or control is recorded.
                EventLogHandler.WriteLog(ex.Message, System.Diagnostics.EventLogEntryType.Error,
                _LogError + "." + System.Reflection.MethodBase.GetCurrentMethod().Name);
                // The warning text is a literal, so it still shows when the resource set itself
                // cannot be loaded. The same message appears whether the resource set is missing,
                // a key is absent, or a named control or grid column does not exist. The form
                // keeps every caption applied before the failure.
                MessageBox.Show("Resources files not found!", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion
    }
}
